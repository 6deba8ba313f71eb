// Stand-in for the company's SMTP mail server, for runs and tests here: accepts ONE SMTP session on
// 127.0.0.1, takes any login, and stores the message it is given (headers and body as sent,
// dot-unstuffed) in a file a test can read.
// The program sends mail (business.SMSBusiness.SendMail, Mailer.frmSend*Mail) through
// WelteTia.Global.SMSMailSmtp/SMSMailPort/SMSMailAddress/SMSMailUser/SMSMailPwd. InitApp -> LoagConfig ->
// LoadConfig2 reads SMSMailSmtp, SMSMailAddress, SMSMailUser, SMSMailPwd from the <appSettings> of
// TransServer.exe.config (not from the Setting table or AppMain.cfg); the port has no setting (25).
// So, for a run:  <appSettings><add key="SMSMailSmtp" value="127.0.0.1"/></appSettings> in TransServer.exe.config, and
//   mcs stubs/SmtpSink/SmtpSink.cs -out:/tmp/SmtpSink.exe && mono /tmp/SmtpSink.exe 25 /tmp/mail.eml
// In a test: SmtpSink.Start(0, path) listens on a free port (set WelteTia.Global.SMSMailPort to .Port),
//   WaitMessage(ms) returns the stored message.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public class SmtpSink
{
	readonly TcpListener listener;
	readonly string file;
	readonly Thread thread;
	string message;

	public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

	SmtpSink(int port, string file)
	{
		this.file = file;
		listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		thread = new Thread(Serve) { IsBackground = true };
		thread.Start();
	}

	/// <summary>Listens on 127.0.0.1:port (0: any free port) for one session; the message goes to file.</summary>
	public static SmtpSink Start(int port, string file) { return new SmtpSink(port, file); }

	/// <summary>The stored message once the session is over, null if none came within ms.</summary>
	public string WaitMessage(int ms)
	{
		thread.Join(ms);
		return message;
	}

	void Serve()
	{
		try
		{
			using (TcpClient c = listener.AcceptTcpClient())
			using (NetworkStream ns = c.GetStream())
			{
				StreamReader r = new StreamReader(ns, Encoding.ASCII);
				StreamWriter w = new StreamWriter(ns, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
				w.WriteLine("220 127.0.0.1 SmtpSink ready");
				StringBuilder data = new StringBuilder();
				string line;
				while ((line = r.ReadLine()) != null)
				{
					string cmd = line.ToUpperInvariant();
					if (cmd.StartsWith("EHLO")) { w.WriteLine("250-127.0.0.1"); w.WriteLine("250 AUTH LOGIN PLAIN"); }
					else if (cmd.StartsWith("AUTH LOGIN"))
					{
						if (line.Trim().Length <= 10) { w.WriteLine("334 VXNlcm5hbWU6"); r.ReadLine(); }
						w.WriteLine("334 UGFzc3dvcmQ6"); r.ReadLine(); w.WriteLine("235 Authenticated");
					}
					else if (cmd.StartsWith("AUTH PLAIN"))
					{
						if (line.Trim().Length <= 10) { w.WriteLine("334 "); r.ReadLine(); }
						w.WriteLine("235 Authenticated");
					}
					else if (cmd.StartsWith("DATA"))
					{
						w.WriteLine("354 End data with <CR><LF>.<CR><LF>");
						while ((line = r.ReadLine()) != null && line != ".")
							data.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
						File.WriteAllText(file, data.ToString());
						message = data.ToString();
						w.WriteLine("250 OK stored");
					}
					else if (cmd.StartsWith("QUIT")) { w.WriteLine("221 Bye"); break; }
					else w.WriteLine("250 OK"); // HELO, MAIL FROM, RCPT TO, RSET, NOOP
				}
			}
		}
		catch (IOException) { }
		finally { listener.Stop(); }
	}

	public static void Main(string[] args)
	{
		int port = args.Length > 0 ? int.Parse(args[0]) : 25;
		string file = args.Length > 1 ? args[1] : "smtp-sink.eml";
		SmtpSink s = Start(port, file);
		Console.WriteLine("SmtpSink: listening on 127.0.0.1:{0}, message -> {1}", s.Port, Path.GetFullPath(file));
		s.thread.Join();
		Console.WriteLine(s.message == null ? "SmtpSink: no message" : "SmtpSink: message stored");
	}
}
