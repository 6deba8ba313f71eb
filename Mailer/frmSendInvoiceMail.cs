/*
 * Prefills the shared mail form with an invoice on Load: it takes the payment from the customer
 * engine or from the caller, finds the invoiced customer's address, and writes a Chinese or
 * English subject and body. PaymentId, Payment and IsEnglishMail are read only in Load, so they
 * must be set before the form is shown.
 */
using System;
using System.Windows.Forms;

namespace Mailer
{
	/// <summary>
	/// 发送发票邮件: the invoice of payment PaymentId (read from the database), or of Payment as given
	/// when PaymentId is -1 (frmAddPayment sends it before any request is filed), in Chinese or
	/// English, to the invoiced customer (Payment.exStringC).
	/// </summary>
	public class frmSendInvoiceMail : frmSendMail
	{
		public int PaymentId = -1;
		public model.Payment Payment = null;
		public bool IsEnglishMail = false;

		public frmSendInvoiceMail()
		{
			Load += new EventHandler(frm_Load);
		}

		private void frm_Load(object sender, EventArgs e)
		{
			Text = IsEnglishMail ? "发送发票邮件(英文)" : "发送发票邮件";
			// A positive PaymentId replaces any Payment the caller set, even when the lookup
			// yields null.
			if (PaymentId > 0)
				Payment = TransServer.Global.netCustomerEngine.GetPaymentById(PaymentId);
			if (Payment == null)
			{
				MessageBox.Show("发票信息不存在！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				btnSend.Enabled = false;
				return;
			}
			model.Payment p = Payment;
			model.Customer c = GetCustomer(p.exStringC);
			edtTo.Text = c != null && c.email != null ? c.email.Trim() : "";
			string orders = "";
			// Orders come from exStringG when it is non-empty, else from members; entries split on
			// ';' or ',', and "A1=100;A2" gives the lines "A1  金额：100" and "A2".
			foreach (string s in (p.exStringG.Length > 0 ? p.exStringG : p.members).Split(';', ','))
			{
				if (s.Trim().Length < 1) continue;
				string[] kv = s.Split('=');
				orders += "\r\n    " + kv[0].Trim() + (kv.Length > 1 ? (IsEnglishMail ? "  Amount: " : "  金额：") + kv[1].Trim() : "");
			}
			// An id of zero or less leaves the invoice number blank.
			string no = p.id > 0 ? p.id.ToString() : "";
			if (IsEnglishMail)
			{
				edtSubject.Text = "Invoice - " + p.title;
				edtBody.Text = string.Format("Dear {0},\r\n\r\nPlease find the details of our invoice below.\r\n\r\nInvoice No.: {1}\r\nInvoice title: {2}\r\nInvoice type: {3}\r\nItems: {4}\r\nAmount: {5}\r\nOrders:{6}\r\nRemark: {7}\r\n\r\nBest regards,\r\n{8}\r\n",
					TransServer.Share.Get2String(p.exStringC, '='), no, p.title, p.exStringD, p.exStringA, p.price.ToString("f2"), orders, p.description, TransServer.Global.UserName);
			}
			else
			{
				edtSubject.Text = "发票 - " + p.title;
				edtBody.Text = string.Format("{0}：\r\n\r\n您好！以下是我们为您开具的发票信息，请查收。\r\n\r\n申请号：{1}\r\n发票抬头：{2}\r\n发票类别：{3}\r\n发票项目：{4}\r\n发票金额：{5}\r\n订单：{6}\r\n备注：{7}\r\n\r\n此致\r\n{8}\r\n",
					TransServer.Share.Get2String(p.exStringC, '='), no, p.title, p.exStringD, p.exStringA, p.price.ToString("f2"), orders, p.description, TransServer.Global.UserName);
			}
		}
	}
}
