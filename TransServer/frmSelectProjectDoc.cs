/*
 * Lists the documents stored for one project folder and lets the user tick several, returning them
 * as model.Document objects. The caller sets ProjectId and SubPath before showing the form. Load
 * asks the server for the documents whose docposition equals that folder, and each row keeps its
 * Document in Tag. OK gathers the ticked Tags into SelDocuments.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// 从项目文件（files\project\项目id\SubPath）中勾选文件，选中的放在 SelDocuments。
	/// </summary>
	public class frmSelectProjectDoc : System.Windows.Forms.Form
	{
		public int ProjectId = -1;
		public string SubPath = "原文";
		/// <summary>
		/// Stays an empty array unless OK succeeds, so a cancelled dialog returns no documents.
		/// </summary>
		public model.Document[] SelDocuments = new model.Document[0];

		private ListView lvList = new ListView();
		private CheckBox chkAll = new CheckBox();
		private Button btnOk = new Button();
		private Button btnCancel = new Button();

		public frmSelectProjectDoc()
		{
			this.Text = "选择项目文件";
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new Size(520, 360);
			lvList.View = View.Details;
			lvList.CheckBoxes = true;
			lvList.FullRowSelect = true;
			lvList.Columns.Add("序号", 50, HorizontalAlignment.Left);
			lvList.Columns.Add("文件名", 250, HorizontalAlignment.Left);
			lvList.Columns.Add("大小", 80, HorizontalAlignment.Left);
			lvList.Columns.Add("日期", 120, HorizontalAlignment.Left);
			lvList.SetBounds(8, 8, 504, 306);
			lvList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			chkAll.Text = "全选";
			chkAll.SetBounds(8, 324, 80, 24);
			chkAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			chkAll.CheckedChanged += new EventHandler(this.chkAll_CheckedChanged);
			btnOk.Text = "确定";
			btnOk.SetBounds(340, 322, 80, 26);
			btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnOk.Click += new EventHandler(this.btnOk_Click);
			btnCancel.Text = "取消";
			btnCancel.SetBounds(432, 322, 80, 26);
			btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnCancel.DialogResult = DialogResult.Cancel;
			this.Controls.AddRange(new Control[] { lvList, chkAll, btnOk, btnCancel });
			this.CancelButton = btnCancel;
			this.Load += new EventHandler(this.frmSelectProjectDoc_Load);
		}

		private void frmSelectProjectDoc_Load(object sender, System.EventArgs e)
		{
			this.Text = "选择项目文件 - " + SubPath;
			// 与项目文件上传（Act_AddProFile）的目录格式相同
			string filePosition = string.Format("{0}\\{1}\\{2}", "files\\project", ProjectId, SubPath);
			// Single quotes are doubled so that the path can sit inside the quoted literal of the
			// query condition.
			string strCondition = string.Format("docposition='{0}'", filePosition.Replace("'", "''"));
			model.Document[] docs = Global.netDocEngine.GetDocumentByCondition(strCondition);
			// A null result leaves the list empty.
			if (docs == null) return;
			for (int i = 0; i < docs.Length; i++)
			{
				model.Document d = docs[i];
				if (d == null) continue;
				// The row number comes from the array index, so a skipped null entry leaves a gap
				// in the numbering.
				ListViewItem li = new ListViewItem((i + 1).ToString());
				li.Tag = d;
				li.SubItems.Add(d.docName);
				li.SubItems.Add(Share.GetFileSizeWithString(d.docSize));
				li.SubItems.Add(d.docAddDate);
				lvList.Items.Add(li);
			}
		}

		private void chkAll_CheckedChanged(object sender, System.EventArgs e)
		{
			// Copies the box's state onto every row, so unticking it clears all rows; ticking rows
			// by hand does not change the box.
			foreach (ListViewItem li in lvList.Items) li.Checked = chkAll.Checked;
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			ArrayList sel = new ArrayList();
			foreach (ListViewItem li in lvList.Items)
			{
				if (li.Checked) sel.Add(li.Tag);
			}
			// At least one ticked row is required; otherwise the form stays open.
			if (sel.Count < 1)
			{
				MessageBox.Show("请至少选择一个文件！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			SelDocuments = (model.Document[])sel.ToArray(typeof(model.Document));
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
