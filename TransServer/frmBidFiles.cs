/*
 * Three dialogs for bid files. frmViewTextFileForBid shows text through FrmContent's Content.
 * frmAddFileForBid uploads a local file to the bid site and registers it against a bid, and
 * frmGetBidFile is DocumentBusiness.frmOpenBidFile unchanged. The upload calls InitTransFile, then
 * TransFile once per block, then FinalTransFile and AddBidTranslationInfo, in that order on
 * Global.netSiteEngine. Each step stops the sequence with a message when it fails.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// 查看竞标中仅以文本保存的文件内容。
	/// </summary>
	public class frmViewTextFileForBid : FrmContent
	{
		public frmViewTextFileForBid()
		{
			this.Text = "查看文件内容";
		}

		/// <summary>
		/// Another name for the inherited Content property, read and written through it.
		/// </summary>
		public string FileContent
		{
			get { return Content; }
			set { Content = value; }
		}
	}

	/// <summary>
	/// 上传一个文件到竞标网站，并登记为竞标 BidId 的 FileType 类型内容（1 试译原文，3 翻译原文）。
	/// </summary>
	public class frmAddFileForBid : System.Windows.Forms.Form
	{
		public string BidId = "";
		public int UserId = -1;
		/// <summary>
		/// Copied unchanged into ContentType of the registered record.
		/// </summary>
		public int FileType = 1;

		private TextBox edtFileName = new TextBox();
		private Button btnSelect = new Button();
		private Button btnOk = new Button();
		private Button btnCancel = new Button();
		private Label lblNote = new Label();

		public frmAddFileForBid()
		{
			this.Text = "上传竞标文件";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new Size(440, 110);
			edtFileName.SetBounds(12, 12, 330, 22);
			btnSelect.Text = "浏览...";
			btnSelect.SetBounds(350, 11, 80, 24);
			btnSelect.Click += new EventHandler(this.btnSelect_Click);
			lblNote.SetBounds(12, 44, 418, 20);
			btnOk.Text = "上传";
			btnOk.SetBounds(258, 74, 80, 26);
			btnOk.Click += new EventHandler(this.btnOk_Click);
			btnCancel.Text = "取消";
			btnCancel.SetBounds(350, 74, 80, 26);
			btnCancel.DialogResult = DialogResult.Cancel;
			this.Controls.AddRange(new Control[] { edtFileName, btnSelect, lblNote, btnOk, btnCancel });
			this.CancelButton = btnCancel;
		}

		private void btnSelect_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			if (dlg.ShowDialog() == DialogResult.OK) edtFileName.Text = dlg.FileName;
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			string fileName = edtFileName.Text.Trim();
			// An empty or missing path stops here before anything is sent.
			if (!File.Exists(fileName))
			{
				MessageBox.Show("请选择要上传的文件！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// The whole file is read into memory. Its length is declared to InitTransFile and also
			// stored as the attachment size.
			byte[] data = File.ReadAllBytes(fileName);
			model.TransFile transFile = new model.TransFile();
			transFile.fromUser = Global.UserName;
			transFile.name = Path.GetFileName(fileName);
			transFile.len = data.Length;
			transFile.exString = BidId;
			string xName = Global.netSiteEngine.InitTransFile(transFile);
			// A null name, or one beginning with '-', means the transfer could not start.
			// Otherwise the returned name identifies the transfer in every later call.
			if (xName == null || xName.StartsWith("-"))
			{
				MessageBox.Show("初始化上传文件时发生错误，上传不能进行。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			lblNote.Text = "正在上传...";
			// With 8192-byte blocks, a 20000-byte file goes as offsets 0, 8192 and 16384 with
			// lengths 8192, 8192 and 3616. An empty file sends no blocks at all.
			const int block = 8192;
			for (int pos = 0; pos < data.Length; pos += block)
			{
				int len = Math.Min(block, data.Length - pos);
				byte[] buf = new byte[len];
				Array.Copy(data, pos, buf, 0, len);
				if (Global.netSiteEngine.TransFile(xName, pos, len, buf) < 0)
				{
					// A failed block cancels the transfer on the site before the error is shown.
					Global.netSiteEngine.CancelTransFile(xName);
					MessageBox.Show("上传失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
			}
			// A positive result is the attachment id recorded in the bid entry. Zero or less is
			// treated as failure.
			int attachId = Global.netSiteEngine.FinalTransFile(xName);
			if (attachId <= 0)
			{
				MessageBox.Show("上传失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			model.Bid_TranslationInfo info = new model.Bid_TranslationInfo();
			info.ProjectID = BidId;
			info.UserID = UserId;
			info.ContentType = FileType;
			info.ContentName = Path.GetFileNameWithoutExtension(fileName);
			info.AttachementID = attachId.ToString();
			// The extension is stored without its dot, so '.docx' becomes 'docx', while the
			// content name drops the extension entirely.
			info.AttachementExt = Path.GetExtension(fileName).TrimStart('.');
			info.AttachementSize = data.Length;
			info.Content = "";
			info.AddDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			info.ModifyDate = info.AddDate;
			if (Global.netSiteEngine.AddBidTranslationInfo(info) <= 0)
			{
				MessageBox.Show("登记竞标文件失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}

	/// <summary>
	/// 从竞标网站取回一个文件到本地（同 DocumentBusiness.frmOpenBidFile）。
	/// </summary>
	public class frmGetBidFile : DocumentBusiness.frmOpenBidFile
	{
	}
}
