/*
 * A read-only viewer for one bid project, and an editable subclass built on it. frmViewBidProject
 * loads the project for BidId on Load through Global.netSiteEngine into the protected Bid field
 * and shows it in six read-only boxes. frmModifyBidProject reuses that layout, unlocks the boxes
 * and shows the hidden OK button. It then writes the edited fields back with ModifyBidProjectInfo.
 * The fields and controls are protected so the subclass can reach them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// 查看竞标项目 BidId 的信息。
	/// </summary>
	public class frmViewBidProject : System.Windows.Forms.Form
	{
		public string BidId = "";
		/// <summary>
		/// Null until Load runs, and it stays null if the lookup fails. The subclass's OK handler
		/// returns at once in that case.
		/// </summary>
		protected model.Bid_ProjectInfo Bid = null;
		protected TextBox edtName = new TextBox();
		protected TextBox edtWords = new TextBox();
		protected TextBox edtBudget = new TextBox();
		protected TextBox edtBiddingEndDate = new TextBox();
		protected TextBox edtEndDate = new TextBox();
		protected TextBox edtDescription = new TextBox();
		protected Label lblInfo = new Label();
		protected Button btnOk = new Button();
		protected Button btnCancel = new Button();

		public frmViewBidProject()
		{
			this.Text = "查看竞标";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new Size(460, 330);
			lblInfo.SetBounds(12, 10, 436, 20);
			this.Controls.Add(lblInfo);
			string[] labels = new string[] { "竞标名称", "字数", "预算", "竞标截止", "完成日期", "说明" };
			TextBox[] edits = new TextBox[] { edtName, edtWords, edtBudget, edtBiddingEndDate, edtEndDate, edtDescription };
			// Labels and boxes are paired by index, 32 pixels apart, starting with the label at y
			// = 40.
			for (int i = 0; i < labels.Length; i++)
			{
				Label l = new Label();
				l.Text = labels[i];
				l.SetBounds(12, 40 + i * 32, 80, 20);
				edits[i].SetBounds(100, 38 + i * 32, 348, 22);
				edits[i].ReadOnly = true;
				this.Controls.Add(l);
				this.Controls.Add(edits[i]);
			}
			// The description is made taller after the loop. Being the last row, it ends at 38 +
			// 5*32 + 90 = 288, just above the buttons at 294.
			edtDescription.Multiline = true;
			edtDescription.Height = 90;
			btnOk.SetBounds(276, 294, 80, 26);
			btnOk.Text = "确定";
			// Hidden in the viewer. The edit subclass makes it visible and attaches its own
			// handler.
			btnOk.Visible = false;
			btnCancel.SetBounds(368, 294, 80, 26);
			btnCancel.Text = "关闭";
			btnCancel.DialogResult = DialogResult.Cancel;
			this.Controls.Add(btnOk);
			this.Controls.Add(btnCancel);
			this.CancelButton = btnCancel;
			this.Load += new EventHandler(this.frmViewBidProject_Load);
		}

		private void frmViewBidProject_Load(object sender, System.EventArgs e)
		{
			Bid = Global.netSiteEngine.GetBidProjectInfoById(BidId);
			if (Bid == null)
			{
				lblInfo.Text = "提取竞标信息失败！";
				// Disabling OK keeps the edit subclass from saving when nothing was loaded.
				btnOk.Enabled = false;
				return;
			}
			lblInfo.Text = string.Format("竞标编号：{0}  状态：{1}  竞标数：{2}", Bid.ID, Bid.StatusName, Bid.BiddingCount);
			edtName.Text = Bid.Name;
			edtWords.Text = Bid.Words.ToString();
			edtBudget.Text = Bid.Budget.ToString();
			edtBiddingEndDate.Text = Bid.BiddindEndDate;
			edtEndDate.Text = Bid.EndDate;
			edtDescription.Text = Bid.Description;
		}
	}

	/// <summary>
	/// 修改竞标项目 BidId（名称、字数、预算、日期、说明）。
	/// </summary>
	public class frmModifyBidProject : frmViewBidProject
	{
		public frmModifyBidProject()
		{
			this.Text = "修改竞标";
			// This runs after the base constructor has added every control, so each TextBox,
			// including the description, becomes editable.
			foreach (Control c in this.Controls)
			{
				if (c is TextBox) ((TextBox)c).ReadOnly = false;
			}
			btnOk.Visible = true;
			btnCancel.Text = "取消";
			btnOk.Click += new EventHandler(this.btnOk_Click);
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if (Bid == null) return;
			int words;
			float budget;
			// Both numbers are checked before the name, so a bad number is reported first even
			// when the name is also empty.
			if (!int.TryParse(edtWords.Text.Trim(), out words) || !float.TryParse(edtBudget.Text.Trim(), out budget))
			{
				MessageBox.Show("字数和预算必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			if (edtName.Text.Trim().Length < 1)
			{
				MessageBox.Show("请输入竞标名称！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			Bid.Name = edtName.Text.Trim();
			Bid.Words = words;
			Bid.Budget = budget;
			// Both dates are saved as typed text, without parsing. The description keeps its
			// surrounding whitespace, unlike the other fields.
			Bid.BiddindEndDate = edtBiddingEndDate.Text.Trim();
			Bid.EndDate = edtEndDate.Text.Trim();
			Bid.Description = edtDescription.Text;
			Bid.ModifyDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			if (!Global.netSiteEngine.ModifyBidProjectInfo(Bid))
			{
				MessageBox.Show("修改失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
