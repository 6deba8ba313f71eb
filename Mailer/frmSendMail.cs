using System;
using System.Windows.Forms;

namespace Mailer
{
	/// <summary>
	/// What frmSendInvoiceMail and frmSendTaskAgreementMail share: a mail the user can edit (to, cc,
	/// subject, body, attachments, text/HTML) and its sending through the SMTP server of the
	/// WelteTia.Global.SMSMail* settings, as business.SMSBusiness.SendMail sends.
	/// </summary>
	public class frmSendMail : Form
	{
		protected TextBox edtTo = new TextBox();
		protected TextBox edtCc = new TextBox();
		protected TextBox edtSubject = new TextBox();
		protected TextBox edtBody = new TextBox();
		protected MailerControls.AddAttachments attachments = new MailerControls.AddAttachments();
		protected Mailer.Controls.MailBodyIsHtmlDropDownList bodyFormat = new Mailer.Controls.MailBodyIsHtmlDropDownList();
		protected Button btnSend = new Button();
		protected Button btnCancel = new Button();

		public frmSendMail()
		{
			ClientSize = new System.Drawing.Size(560, 470);
			StartPosition = FormStartPosition.CenterParent;
			string[] labels = { "收件人", "抄送", "主题" };
			TextBox[] boxes = { edtTo, edtCc, edtSubject };
			for (int i = 0; i < 3; i++)
			{
				Label l = new Label();
				l.Text = labels[i];
				l.SetBounds(8, 12 + i * 28, 60, 20);
				boxes[i].SetBounds(70, 8 + i * 28, 480, 21);
				Controls.Add(l);
				Controls.Add(boxes[i]);
			}
			edtBody.Multiline = true;
			edtBody.ScrollBars = ScrollBars.Both;
			edtBody.SetBounds(8, 92, 542, 250);
			attachments.Location = new System.Drawing.Point(8, 348);
			bodyFormat.Location = new System.Drawing.Point(8, 440);
			btnSend.Text = "发送";
			btnSend.SetBounds(384, 436, 80, 26);
			btnSend.Click += new EventHandler(btnSend_Click);
			btnCancel.Text = "取消";
			btnCancel.SetBounds(470, 436, 80, 26);
			btnCancel.DialogResult = DialogResult.Cancel;
			CancelButton = btnCancel;
			Controls.AddRange(new Control[] { edtBody, attachments, bodyFormat, btnSend, btnCancel });
		}

		/// <summary>Sends the mail as it stands in the form; true when the SMTP server took it.</summary>
		protected bool SendMail()
		{
			Mailer.Components.SMTP smtp = new Mailer.Components.SMTP(WelteTia.Global.SMSMailAddress, "",
				edtTo.Text.Split(',', ';'), edtCc.Text.Split(',', ';'), new string[0], edtSubject.Text.Trim(), edtBody.Text,
				attachments.FileNames, WelteTia.Global.SMSMailSmtp, WelteTia.Global.SMSMailPort,
				WelteTia.Global.SMSMailUser, WelteTia.Global.SMSMailPwd, false);
			smtp.IsBodyHtml = bodyFormat.IsBodyHtml;
			return smtp.Send();
		}

		private void btnSend_Click(object sender, EventArgs e)
		{
			if (edtTo.Text.Trim().Length < 1 || edtSubject.Text.Trim().Length < 1)
			{
				MessageBox.Show("收件人和主题必须填写，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			bool ok = false;
			try { ok = SendMail(); } catch { }
			if (!ok)
			{
				MessageBox.Show("邮件发送失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			MessageBox.Show("邮件发送成功。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>The customer of idText ("12=name" as the invoice keeps it, or "12" as an order
		/// keeps it), null when there is none.</summary>
		protected static model.Customer GetCustomer(string idText)
		{
			int id;
			if (!int.TryParse(TransServer.Share.Get1String(idText + "=", '='), out id)) return null;
			return TransServer.Global.netCustomerEngine.GetCustomerById(id);
		}
	}
}
