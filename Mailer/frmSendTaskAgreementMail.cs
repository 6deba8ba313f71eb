/*
 * Prefills the shared mail form with an order confirmation on Load: it reads the order by
 * ProjectId, chooses the recipient and writes a fixed Chinese body from the order's fields.
 * ProjectId and ProjectName must be set before the form is shown; the subject and name line use
 * ProjectName, not the order's own name.
 */
using System;
using System.Windows.Forms;

namespace Mailer
{
	/// <summary>
	/// 发送项目确认表: the confirmation sheet of order ProjectId (name, languages, amount, dates,
	/// requirements) to the order's customer contact (else the customer's address).
	/// </summary>
	public class frmSendTaskAgreementMail : frmSendMail
	{
		public int ProjectId = -1;
		public string ProjectName = "";

		public frmSendTaskAgreementMail()
		{
			Text = "发送项目确认表";
			Load += new EventHandler(frm_Load);
		}

		private void frm_Load(object sender, EventArgs e)
		{
			model.Project p = TransServer.Global.netProEngine.GetProjectById(ProjectId);
			if (p == null)
			{
				MessageBox.Show("订单不存在！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				btnSend.Enabled = false;
				return;
			}
			model.Customer c = GetCustomer(p.customer);
			if (c != null)
			{
				edtTo.Text = c.email == null ? "" : c.email.Trim();
				// The customer's address is the default; a contact whose trueName or name equals
				// the order's contact and who has an email replaces it, and among several such
				// contacts the last listed wins.
				foreach (model.CustomerContacter cc in TransServer.Global.netCustomerEngine.GetCustomerContacterByCondition(string.Format("customerid={0}", c.id)))
				{
					if ((cc.trueName == p.customerContacter || cc.name == p.customerContacter) && !string.IsNullOrEmpty(cc.email))
						edtTo.Text = cc.email.Trim();
				}
			}
			edtSubject.Text = "项目确认表 - " + ProjectName;
			edtBody.Text = string.Format("{0} {1}：\r\n\r\n您好！请确认以下项目信息：\r\n\r\n项目编号：{2}\r\n项目名称：{3}\r\n语言：{4}\r\n字数：{5}\r\n单价：{6}\r\n总金额：{7}\r\n开始日期：{8}\r\n交稿日期：{9}\r\n要求：{10}\r\n\r\n如无异议，请回复确认。\r\n\r\n{11}\r\n",
				c != null ? c.name : p.customer, p.customerContacter, p.code, ProjectName,
				TransServer.Share.GetLanWayString(p.sourceLanguage, p.targetLanguage, true), p.workCount,
				p.price.ToString("f2"), p.totalPrice.ToString("f2"), p.beginDate, p.proEndDate, p.requirement, TransServer.Global.UserName);
		}
	}
}
