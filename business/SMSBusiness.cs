/*
 * Sends text messages as UDP datagrams to the server at Global.SMSServerAddress and SMSServerPort.
 * Sends e-mail through an SMTP component built from the Global mail settings. Both methods return
 * false on null or empty input or on any exception, and true once sending finished without error.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net.Sockets;

using org.quanora.comservice;
using org.quanora.helper;


namespace business
{
	/// <summary>
	/// Business 对象业务实现SMSBusiness的摘要说明。
	/// </summary>
	public class SMSBusiness
	{
		public static bool SendSMSMessage(int userId,string toPhone,string msg,string exInfo,string checkString)
		{
			bool bRet=false;
			if(msg==null || toPhone==null)
			{
				return bRet;
			}
			if(msg.Length<1 || toPhone.Length<1)
			{
				return bRet; 
			}
			try
			{
				//短信的发送是通过UDP的形式发送，中心服务器部署了一个UDP服务，负责短信的发送
				UdpClient udpClient=new UdpClient();
				// Connect fixes the default destination, so Send needs no endpoint.
				udpClient.Connect(WelteTia.Global.SMSServerAddress,WelteTia.Global.SMSServerPort);

				string sMessage =msg;
				string sTmp=toPhone+"|"+sMessage;
				string[] strings= toPhone.Split(',');
				// One datagram per comma-separated number, in the form "number|message" encoded as
				// UTF-8, with a 500 ms pause after each. For example, "123, 456" with message "hi"
				// yields "123|hi" and then "456|hi". True means every datagram was handed to the
				// socket, not that it was delivered.
				foreach (string s in strings)
				{
					sTmp=s.Trim()+"|"+sMessage;
					byte[] buf=System.Text.Encoding.UTF8.GetBytes(sTmp);					
					udpClient.Send(buf,buf.Length);
					System.Threading.Thread.Sleep(500);
				}
				udpClient.Close();
				bRet=true;
			}
			catch
			{
			}
			return bRet;
		}

		public static bool SendMail(string toAddress,string subject,string msg)
		{
			// Convenience overload with user id 0, no copy addresses and no attachments.
			return SendMail(0,toAddress,"",subject,msg,new string[] {},"");
		}

		public static bool SendMail(int userId,string toAddress,string copyAddress,string subject,string msg,string[] attachments,string checkString)
		{
			bool bRet=false;
			if(msg==null || toAddress==null)
			{
				return bRet;
			}
			if(msg.Length<1 || toAddress.Length<1)
			{
				return bRet;
			}
			try
			{
				string smtpserver=WelteTia.Global.SMSMailSmtp	;
				string user=WelteTia.Global.SMSMailUser;
				string frmaddress=WelteTia.Global.SMSMailAddress		;
				string pws=WelteTia.Global.SMSMailPwd			;
				int port=WelteTia.Global.SMSMailPort;
				bool ssl=false;
				bool isHtmlFormat=false;
				//邮件的真正发送通过邮件服务器进行
				if(string.IsNullOrEmpty(toAddress))
					return false;
				// An empty subject is refused before the mail component is created.
				if(string.IsNullOrEmpty(subject))
					return false;
				// Recipient and copy lists are split on commas; a null copyAddress throws here and
				// is reported as false.
				Mailer.Components.SMTP obj = new Mailer.Components.SMTP(frmaddress, "",
					toAddress.Split(','), copyAddress.Split(','), "".Split(','), subject, msg, attachments, smtpserver, port, user, pws, ssl);
				obj.IsBodyHtml=isHtmlFormat;
				if(obj.Send())
					return true;
				else
					return false;
			}
			catch
			{
			} 
			return bRet;
		}
	}
}
