/*
 * Builds one System.Net.Mail message at construction and sends it with Send. The constructor fills
 * the sender, recipient lists, UTF-8 subject and body and file attachments, and keeps the server
 * settings; Send opens an SmtpClient with those settings and reports the outcome as a boolean
 * instead of throwing. IsBodyHtml can be changed any time before Send.
 */
using System;
using System.Net;
using System.Net.Mail;

namespace Mailer.Components
{
    /// <summary>
    /// 通过 SMTP 服务器发送一封邮件。
    /// </summary>
    public class SMTP
    {
        private MailMessage _message;
        private string _server;
        private int _port;
        private string _user;
        private string _password;
        private bool _ssl;

        public SMTP(string fromAddress, string fromName, string[] to, string[] cc, string[] bcc, string subject, string body,
            string[] attachments, string server, int port, string user, string password, bool ssl)
        {
            _message = new MailMessage();
            _message.From = new MailAddress(fromAddress, fromName);
            AddAddresses(_message.To, to);
            AddAddresses(_message.CC, cc);
            AddAddresses(_message.Bcc, bcc);
            _message.Subject = subject;
            _message.Body = body;
            _message.BodyEncoding = System.Text.Encoding.UTF8;
            _message.SubjectEncoding = System.Text.Encoding.UTF8;
            if (attachments != null)
            {
                foreach (string file in attachments)
                {
                    // Null or empty file names are skipped.
                    if (!string.IsNullOrEmpty(file)) _message.Attachments.Add(new Attachment(file));
                }
            }
            _server = server;
            _port = port;
            _user = user;
            _password = password;
            _ssl = ssl;
        }

        public bool IsBodyHtml
        {
            get { return _message.IsBodyHtml; }
            set { _message.IsBodyHtml = value; }
        }


        private static void AddAddresses(MailAddressCollection list, string[] addresses)
        {
            if (addresses == null) return;
            foreach (string a in addresses)
            {
                if (a.Trim().Length > 0) list.Add(a.Trim());
            }
        }

        /// <summary>
        /// 发送邮件，成功返回 true。
        /// </summary>
        public bool Send()
        {
            try
            {
                // The client is disposed after each send, so every call to Send opens a new
                // connection.
                using (SmtpClient client = new SmtpClient(_server, _port))
                {
                    client.EnableSsl = _ssl;
                    // Credentials are set only when a user name is given; otherwise none are
                    // attached.
                    if (!string.IsNullOrEmpty(_user))
                        client.Credentials = new NetworkCredential(_user, _password);
                    client.Send(_message);
                }
                return true;
            }
            catch
            {
                // Any failure, such as connection, authentication or an address refused at send
                // time, becomes false and the exception detail is dropped.
                return false;
            }
        }
    }
}
