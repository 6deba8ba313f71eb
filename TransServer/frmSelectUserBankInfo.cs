/*
 * Shows the single bank card kept in a user's exInfo and returns it in a different field order.
 * Load parses the semicolon-separated fields into one preselected row, and OK rebuilds the
 * returned string from that row's columns.
 */
using System;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// 选择译员银行卡：lists the bank card kept in user UserName's exInfo
	/// ("证件号;银行名称;银行卡号;持卡人", as frmAddUser writes it). OK hands back the chosen card as
	/// SelectedBank = "持卡人;卡号;银行;证件号", the order FrmAddBankInfo/frmViewBankInfo/frmSelectDate split.
	/// </summary>
	public class frmSelectUserBankInfo : System.Windows.Forms.Form
	{
		public string UserName = "";
		public string SelectedBank = "";

		private ListView lvBank = new ListView();
		private Button btnOk = new Button();
		private Button btnCancel = new Button();

		public frmSelectUserBankInfo()
		{
			Text = "选择译员银行卡";
			ClientSize = new System.Drawing.Size(520, 260);
			StartPosition = FormStartPosition.CenterParent;
			lvBank.View = View.Details;
			lvBank.FullRowSelect = true;
			lvBank.MultiSelect = false;
			lvBank.SetBounds(8, 8, 504, 208);
			lvBank.Columns.Add("持卡人", 90);
			lvBank.Columns.Add("银行卡号", 170);
			lvBank.Columns.Add("银行名称", 120);
			lvBank.Columns.Add("证件号", 120);
			lvBank.DoubleClick += new EventHandler(btnOk_Click);
			btnOk.Text = "确定";
			btnOk.SetBounds(336, 226, 80, 26);
			btnOk.Click += new EventHandler(btnOk_Click);
			btnCancel.Text = "取消";
			btnCancel.SetBounds(424, 226, 80, 26);
			btnCancel.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { lvBank, btnOk, btnCancel });
			AcceptButton = btnOk;
			CancelButton = btnCancel;
			Load += new EventHandler(frm_Load);
		}

		private void frm_Load(object sender, EventArgs e)
		{
			model.User u = null;
			try { u = Share.GetUserByName(UserName); } catch { }
			// The list stays empty when no user is found, when the lookup throws, or when exInfo
			// has no ';'. OK then only shows a warning.
			if (u == null || u.exInfo == null || u.exInfo.IndexOf(";") < 0) return;
			string[] ss = u.exInfo.Split(';');
			// Fields past the fourth are ignored, and a card number that is empty after
			// Share.CutStringSpace also yields no row.
			if (ss.Length < 4 || Share.CutStringSpace(ss[2]).Length < 1) return;
			// Columns run holder, card, bank, ID, so exInfo "ID1;BankA;CARD1;HolderA" gives the
			// row HolderA | CARD1 | BankA | ID1.
			ListViewItem lvi = new ListViewItem(ss[3].Trim());
			lvi.SubItems.Add(Share.CutStringSpace(ss[2]));
			lvi.SubItems.Add(ss[1].Trim());
			lvi.SubItems.Add(ss[0].Trim());
			lvBank.Items.Add(lvi);
			lvi.Selected = true;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (lvBank.SelectedItems.Count < 1)
			{
				MessageBox.Show("请选择银行卡！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			ListViewItem lvi = lvBank.SelectedItems[0];
			// The columns are written back in row order, so the example above returns
			// "HolderA;CARD1;BankA;ID1".
			SelectedBank = string.Format("{0};{1};{2};{3}", lvi.Text, lvi.SubItems[1].Text, lvi.SubItems[2].Text, lvi.SubItems[3].Text);
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
