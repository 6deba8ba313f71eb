/*
 * Serializable record for one queued e-mail: numeric ID, type, priority and body-format codes, a
 * creation timestamp and a send count, plus addresses, subject and body as strings. The object
 * only carries values; nothing here sends mail, counts attempts or checks addresses, so code that
 * queues or dispatches mail reads and writes these properties directly.
 */
using System;

namespace model

{
	[Serializable]
	public class MQS_EmailQueueInfo
	{
		private int _emailID;
		private int _emailType;
		private int _emailPriority;
		private int _emailBodyFormat;
		private DateTime _createdTimestamp;
		/// <summary>
		/// Held as a plain counter; nothing in this class increments it.
		/// </summary>
		private int _sendTimes;
		/// <summary>
		/// Each address field is one string, with no splitting or checks applied here.
		/// </summary>
		private string _emailTo =string.Empty ;
		private string _emailCc =string.Empty ;
		private string _emailBcc =string.Empty ;
		private string _emailFrom =string.Empty ;
		private string _emailSubject =string.Empty ;
		private string _emailBody =string.Empty ;

		public MQS_EmailQueueInfo()
		{}
		/// <summary>
		/// EmailType is not a parameter, so after this constructor it stays 0 until it is set
		/// through its property.
		/// </summary>
		public MQS_EmailQueueInfo(int emailID,int emailPriority,int emailBodyFormat,string emailTo,string emailCc,string emailBcc,string emailFrom,string emailSubject,string emailBody,DateTime createdTimestamp,int sendTimes)
		{
			
			_emailID=emailID;
			_emailPriority=emailPriority;
			_emailBodyFormat=emailBodyFormat;
			_emailTo=emailTo;
			_emailCc=emailCc;
			_emailBcc=emailBcc;
			_emailFrom=emailFrom;
			_emailSubject=emailSubject;
			_emailBody=emailBody;
			_createdTimestamp=createdTimestamp;
			_sendTimes=sendTimes;
		}
		public int EmailID
		{
			get{ return _emailID;} 
			set{ _emailID=value;}
		}
		public int EmailType
		{
			get{ return _emailType;} 
			set{ _emailType=value;}
		}
		public int EmailPriority
		{
			get{ return _emailPriority;} 
			set{ _emailPriority=value;}
		}
		public int EmailBodyFormat
		{
			get{ return _emailBodyFormat;} 
			set{ _emailBodyFormat=value;}
		}
		public string EmailTo
		{
			get{ return _emailTo;} 
			set{ _emailTo=value;}
		}
		public string EmailCc
		{
			get{ return _emailCc;} 
			set{ _emailCc=value;}
		}
		public string EmailBcc
		{
			get{ return _emailBcc;} 
			set{ _emailBcc=value;}
		}
		public string EmailFrom
		{
			get{ return _emailFrom;} 
			set{ _emailFrom=value;}
		}
		public string EmailSubject
		{
			get{ return _emailSubject;} 
			set{ _emailSubject=value;}
		}
		public string EmailBody
		{
			get{ return _emailBody;} 
			set{ _emailBody=value;}
		}
		public DateTime CreatedTimestamp
		{
			get{ return _createdTimestamp;} 
			set{ _createdTimestamp=value;}
		}
		public int SendTimes
		{
			get{ return _sendTimes;} 
			set{ _sendTimes=value;}
		}

		/// <summary>
		/// 生成新实例。
		/// </summary>
		public static MQS_EmailQueueInfo GetMQS_EmailQueueInfo()
		{
			return new MQS_EmailQueueInfo();
		}
	}
}
