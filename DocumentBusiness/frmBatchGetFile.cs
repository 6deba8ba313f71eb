/*
 * Downloads a batch of documents from a remote document engine into one local folder. On load, a
 * timer fires once, asks for a target folder if SaveToPath is empty, and then runs Act_SaveAs. For
 * each entry in Files, Act_SaveAs calls SetGetFile to get a transfer handle and size, then
 * Act_GetFile picks a local name and DoGetTransFile copies the data in blocks. The handle is "-1"
 * when no transfer is open, and TransState is 2 while a download runs. The cancel button and the
 * closing handlers read both to decide whether to cancel on the engine.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Data.OleDb;


namespace DocumentBusiness
{
	/// <summary>
	/// frmBatchGetFile 的摘要说明。
	/// </summary>
	public class frmBatchGetFile : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Button btnSaveAs;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.SaveFileDialog dlgFile;
		private System.Windows.Forms.ProgressBar pbarTransFile;
		private System.Windows.Forms.Label lblNote;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Panel pnlBody;
		private System.Windows.Forms.GroupBox gbxTransFile;
		private System.Windows.Forms.TextBox edtFileName;
		private System.Windows.Forms.Label lblSize;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

		/// <summary>
		/// 文件名，都需要在init时附带提供
		/// </summary>
		public string XUserName = "";
		/// <summary>
		/// Holds the handle returned by InitGetFile in SetGetFile; it is reset to "-1" after each
		/// download, cancel or close.
		/// </summary>
		public string XTransFileName = "-1";
		public int XTransFileSize = 0;
		private int _fileType = 1;
		public int FileType
		{
			get {return _fileType;}
			set {SetFileType(value);}
		}
		public string DefSaveFileName = "";
		private string SaveToFileName = "";
		/// <summary>
		/// Set to 2 only inside DoGetTransFile; the closing handler asks for confirmation only in
		/// that state.
		/// </summary>
		private int TransState = 0;	// 传输状态：传输中、停止传输
		private System.Threading.Thread TransThread = null;
		public string FilePosition = "";
		public model.Document[] Files = new model.Document[0];
		public string SaveToPath = "";
		/// <summary>
		/// Keeps the form's position while the timer moves it off-screen, so that only the folder
		/// dialog shows.
		/// </summary>
		private int oldTop = 0;


		/// <summary>
		/// 刷新传输状态
		/// </summary>
		private void RefreshTransState()
		{
			// 暂未要求实现
		}
		

		public frmBatchGetFile()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		public void SetFileType(int fileType)
		{
			// The stored type is sent to the engine by SetGetFile; the dialog filter is the same
			// for every type.
			_fileType = fileType;
			try
			{
				dlgFile.Filter = "所有文件(*.*)|*.*";
			}
			catch{}
		}

		/// <summary>
		/// 获得文件
		/// </summary>
		public void Act_GetFile(string filePath, string fileName, bool bCheckFileExists)
		{
			// Without an open handle, no local file is created.
			if (XTransFileName == "-1") return;
			// Keeps only the part after the last slash or backslash, so "a/b\c.txt" is saved as
			// "c.txt" inside filePath.
			fileName = GetLeafName(fileName);
			string fs = filePath + Path.DirectorySeparatorChar + fileName;
			if (bCheckFileExists)
			{
				// Prefixes up to five 【新】 markers to avoid existing files: if "r.doc" and
				// "【新】r.doc" exist, the result is "【新】【新】r.doc". The five-marker name is not
				// checked, and FileMode.Create replaces it.
				if (File.Exists(fs))
				{
					fs = filePath + Path.DirectorySeparatorChar + @"【新】" + fileName;
					if (File.Exists(fs))
					{
						fs = filePath + Path.DirectorySeparatorChar + @"【新】【新】" + fileName;
						if (File.Exists(fs))
						{
							fs = filePath + Path.DirectorySeparatorChar + @"【新】【新】【新】" + fileName;
							if (File.Exists(fs))
							{
								fs = filePath + Path.DirectorySeparatorChar + @"【新】【新】【新】【新】" + fileName;
								if (File.Exists(fs))
								{
									fs = filePath + Path.DirectorySeparatorChar + @"【新】【新】【新】【新】【新】" + fileName;
								}
							}
						}
					}
				}
			}
			SaveToFileName = fs;
			DoGetTrans();
			// Lets the form handle pending messages, such as a Cancel click, between files.
			System.Windows.Forms.Application.DoEvents();
		}

		private static string GetLeafName(string name)
		{
			if (name == null) return "";
			int i = name.LastIndexOfAny(new char[] { '\\', '/' });
			return i >= 0 ? name.Substring(i + 1) : name;
		}

		private void DoGetTrans()
		{
			DoGetTransFile(SaveToFileName, XTransFileSize);
		}
		
		private void DoGetTransFile(string fileName,int fileSize)
		{
			TransState = 2;
			RefreshTransState();
			int aBlockSize = TransServer.Global.TransFileBlockSize;

			lblNote.Text = "正在下载文件...请稍候";
			lblNote.Refresh();
			this.Refresh();

			FileStream dstFile = null;
			string err = "";
			try
			{
				dstFile = new FileStream(fileName, FileMode.Create);
				// The engine block size is multiplied by 1024 to get a byte count, so a value of
				// 64 gives 65536-byte requests.
				int aBufferSize = aBlockSize * 1024;
				byte[] buffer = new byte[aBufferSize];
				int len = aBufferSize;
				int iPosition = 0;
				int ret = 0;

				pbarTransFile.Minimum = 0;
				pbarTransFile.Maximum = fileSize;
				do 
				{
					System.Threading.Thread.Sleep(1);

					// The return value is used as the total byte count so far: it becomes the next
					// read position and the progress value. -2 means cancelled, other negatives
					// mean an error, and 0 ends the loop.
					ret = TransServer.Global.netDocEngine.GetFileData(XTransFileName, iPosition, len, out buffer);

					if (ret == -2)
					{
						err = "下载被取消。";
					}
					else if (ret < 0) 
					{
						err = "下载过程中发生错误，不能完成下载。";
					}
					if (ret == 0)
					{
						break;
					}

					dstFile.Position = iPosition;
					dstFile.Write(buffer, 0, buffer.Length);					
					if (ret > 0)
					{
						pbarTransFile.Value = ret;
						pbarTransFile.Refresh();
					}
					// With fileSize 150000 and 65536-byte blocks, ret goes 65536, 131072, 150000,
					// and the loop stops here.
					if (ret == fileSize)
					{
						break;
					}
					iPosition = ret;
				} while (ret >= 0 && iPosition < fileSize); 
			}
			catch (Exception x)
			{
				err = x.Message;
				// The user sees this fixed text, not the exception message.
				err = "下载过程中发生意外错误，下载将被终止。";
			}
			finally 
			{
				// This runs on every exit: it closes the file, tells the engine the transfer has
				// ended, and clears the handle so the next file gets a new one. On any error it
				// closes the form, which Act_SaveAs checks for.
				TransState = 0;
				RefreshTransState();
				if (dstFile != null) 
				{
					try
					{
						dstFile.Flush();
						dstFile.Close();
					}
					catch
					{
						err = "保存文件时发生错误，下载失败！";
					};
					
				}
				try
				{
					TransServer.Global.netDocEngine.FinalGetFile(XTransFileName);
				}
				catch{}
				XTransFileName = "-1";

				if (err.Length > 0) 
				{
					MessageBox.Show(err, "提示信息", MessageBoxButtons.OK,
						MessageBoxIcon.Information);
					Close();
				} 
			}
		}

		public void Act_SaveAs()
		{
			// An empty batch leaves the form open.
			if (Files.Length < 1) return;
			this.TopMost = true;
			
			for(int i = 0;i<Files.Length;i++)
			{
				model.Document aDoc = Files[i];
				string fPos = aDoc.docPosition;
				this.FilePosition = fPos;

				model.TransFile aFile = new model.TransFile();
				aFile.name = aDoc.docName;
				SetGetFile(aFile);
				System.Windows.Forms.Application.DoEvents();
				string filePath = this.SaveToPath;
				string filename = Files[i].docName;
				this.Act_GetFile(filePath, filename, true);
				// Both DoGetTransFile errors and the Cancel button close the form, so the loop
				// stops here after each file.
				if (this.IsDisposed || !this.Visible || this.DialogResult == DialogResult.Cancel) return;	// Mono leaves DialogResult None after Close()
				if (i == Files.Length-1)
				{
					this.TopMost = false;
					// OK is set before Close so that the Closing handler skips its cancel prompt.
					this.DialogResult = DialogResult.OK;
					Close();
					MessageBox.Show("下载完毕！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.pnlBody = new System.Windows.Forms.Panel();
			this.gbxTransFile = new System.Windows.Forms.GroupBox();
			this.edtFileName = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblSize = new System.Windows.Forms.Label();
			this.lblNote = new System.Windows.Forms.Label();
			this.btnSaveAs = new System.Windows.Forms.Button();
			this.pbarTransFile = new System.Windows.Forms.ProgressBar();
			this.btnCancel = new System.Windows.Forms.Button();
			this.dlgFile = new System.Windows.Forms.SaveFileDialog();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.pnlMain.SuspendLayout();
			this.pnlBody.SuspendLayout();
			this.gbxTransFile.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.pnlBody);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(426, 104);
			this.pnlMain.TabIndex = 1;
			// 
			// pnlBody
			// 
			this.pnlBody.Controls.Add(this.gbxTransFile);
			this.pnlBody.Controls.Add(this.groupBox1);
			this.pnlBody.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBody.Location = new System.Drawing.Point(0, 0);
			this.pnlBody.Name = "pnlBody";
			this.pnlBody.Size = new System.Drawing.Size(426, 208);
			this.pnlBody.TabIndex = 1;
			// 
			// gbxTransFile
			// 
			this.gbxTransFile.Controls.Add(this.edtFileName);
			this.gbxTransFile.Location = new System.Drawing.Point(15, 106);
			this.gbxTransFile.Name = "gbxTransFile";
			this.gbxTransFile.Size = new System.Drawing.Size(395, 56);
			this.gbxTransFile.TabIndex = 0;
			this.gbxTransFile.TabStop = false;
			this.gbxTransFile.Text = "库文件信息";
			// 
			// edtFileName
			// 
			this.edtFileName.BackColor = System.Drawing.Color.White;
			this.edtFileName.Location = new System.Drawing.Point(10, 21);
			this.edtFileName.Name = "edtFileName";
			this.edtFileName.ReadOnly = true;
			this.edtFileName.Size = new System.Drawing.Size(294, 21);
			this.edtFileName.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.lblSize);
			this.groupBox1.Controls.Add(this.lblNote);
			this.groupBox1.Controls.Add(this.btnSaveAs);
			this.groupBox1.Controls.Add(this.pbarTransFile);
			this.groupBox1.Controls.Add(this.btnCancel);
			this.groupBox1.Location = new System.Drawing.Point(15, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(395, 72);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			// 
			// lblSize
			// 
			this.lblSize.AutoSize = true;
			this.lblSize.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblSize.Location = new System.Drawing.Point(228, 21);
			this.lblSize.Name = "lblSize";
			this.lblSize.Size = new System.Drawing.Size(65, 12);
			this.lblSize.TabIndex = 7;
			this.lblSize.Text = "文件大小: ";
			// 
			// lblNote
			// 
			this.lblNote.AutoSize = true;
			this.lblNote.BackColor = System.Drawing.Color.Transparent;
			this.lblNote.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblNote.Location = new System.Drawing.Point(10, 21);
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new System.Drawing.Size(131, 12);
			this.lblNote.TabIndex = 6;
			this.lblNote.Text = "正在下载文件...请稍候";
			// 
			// btnSaveAs
			// 
			this.btnSaveAs.Location = new System.Drawing.Point(312, 16);
			this.btnSaveAs.Name = "btnSaveAs";
			this.btnSaveAs.Size = new System.Drawing.Size(69, 23);
			this.btnSaveAs.TabIndex = 5;
			this.btnSaveAs.Text = "另存为";
			this.btnSaveAs.Visible = false;
			this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
			// 
			// pbarTransFile
			// 
			this.pbarTransFile.Location = new System.Drawing.Point(14, 46);
			this.pbarTransFile.Name = "pbarTransFile";
			this.pbarTransFile.Size = new System.Drawing.Size(290, 16);
			this.pbarTransFile.Step = 1;
			this.pbarTransFile.TabIndex = 4;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(312, 42);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(69, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// dlgFile
			// 
			this.dlgFile.Filter = "所有文件(*.*)|*.*";
			this.dlgFile.Title = "保存为";
			// 
			// timer1
			// 
			this.timer1.Interval = 200;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// folderBrowserDialog1
			// 
			this.folderBrowserDialog1.Description = "请选择目标文件夹";
			// 
			// frmBatchGetFile
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(426, 104);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.Name = "frmBatchGetFile";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "下载文件";
			this.Load += new System.EventHandler(this.frmGetFile_Load);
			this.Closed += new System.EventHandler(this.frmGetFile_Closed);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmGetFile_Closing);
			this.pnlMain.ResumeLayout(false);
			this.pnlBody.ResumeLayout(false);
			this.gbxTransFile.ResumeLayout(false);
			this.gbxTransFile.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Must run before Act_GetFile. It sends FileType and FilePosition to the engine and stores
		/// the returned handle and size for DoGetTransFile.
		/// </summary>
		public void SetGetFile(model.TransFile transFile)
		{
			transFile.types = this.FileType;
			transFile.exString = this.FilePosition;
			int aFileSize = 0;
			XTransFileName = TransServer.Global.netDocEngine.InitGetFile(transFile, out aFileSize);
			XTransFileSize = aFileSize;
			string getSize = TransServer.Share.GetFileSizeWithString(aFileSize);
			this.lblSize.Text = string.Format("文件大小:{0}", getSize);
			edtFileName.Text = "名称: " + transFile.name;
			DefSaveFileName = transFile.name;
			this.Text = string.Format("下载文件 [{0}]", transFile.name);
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			{
				// With an open handle, the transfer is cancelled on the engine, after confirmation
				// if it is running. With no handle, the form just closes.
				if (XTransFileName != "-1")
				{
					if (TransState == 2)
					{
						if (MessageBox.Show("正在下载文件，是否取消下载？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
						TransServer.Global.netDocEngine.CancelGetFile(XTransFileName);
						XTransFileName = "-1";
						TransState = 0;
						DialogResult = DialogResult.Cancel;
						Close();

					}
					else
					{
						TransServer.Global.netDocEngine.CancelGetFile(XTransFileName);
						XTransFileName = "-1";
						DialogResult = DialogResult.Cancel;
						Close();
					}
				}
				else
				{
					TransState = 0;
					DialogResult = DialogResult.Cancel;
					Close();
				}

			}
		}

		private void btnSaveAs_Click(object sender, System.EventArgs e)
		{
			Act_SaveAs();
		}

		private void frmGetFile_Load(object sender, System.EventArgs e)
		{
			timer1.Enabled = true;
		}

		private void frmGetFile_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Runs for every Close call; a completed batch closes without a prompt.
			if( this.DialogResult == DialogResult.OK ) return;
			if (TransState == 2)
			{
				if (MessageBox.Show("正在下载文件，是否取消下载？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) 
				{
					// Answering No keeps the form open and the download running.
					e.Cancel = true;
				}
				else
				{
					TransServer.Global.netDocEngine.CancelGetFile(XTransFileName);
					XTransFileName = "-1";
					TransState = 0;
				}
			}
		}

		private void frmGetFile_Closed(object sender, System.EventArgs e)
		{
			// Cancels with the current handle, which is "-1" once a transfer has finished or been
			// cancelled.
			TransServer.Global.netDocEngine.CancelGetFile(XTransFileName);
			XTransFileName = "-1";
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			try
			{
				// Turned off first so this start-up step runs only once, even while the folder
				// dialog's modal loop handles messages.
				timer1.Enabled = false;
				oldTop = this.Top;
				this.Top = -4000;
				//先询问文档的目标目录
				if (this.SaveToPath.Length<1)
				{
					if (this.folderBrowserDialog1.ShowDialog()!=DialogResult.OK)
					{
						Close();
						return;
					}
					this.SaveToPath = this.folderBrowserDialog1.SelectedPath;
				}
				// The position is restored only after a folder is chosen; on cancel, the form
				// closes while still off-screen.
				this.Top = oldTop;
				Act_SaveAs();
			}
			catch{}
			finally{};
		}
	}
}
