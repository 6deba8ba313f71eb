/*
 * Downloads a list of documents into one local folder. On load a timer starts; its tick asks for a
 * folder when SaveToPath is empty, then runs Act_SaveAs. For each document, SetGetFile opens a
 * transfer on the shared document engine and stores the returned handle and size. Act_GetFile then
 * picks a free local name, and DoGetTransFile copies blocks into it while moving the progress bar.
 * XTransFileName holds the handle, with "-1" meaning no open transfer. TransState is 2 while a
 * download runs, and the cancel button and the close handlers check both before cancelling on the
 * engine side.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace TransServer
{
	public class frmBatchGetFile : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The setter goes through SetFileType so the save dialog filter is reset as well;
		/// SetGetFile copies this value into each TransFile.types.
		/// </summary>
		public int FileType
		{
			get
			{
				return _fileType;
			}
			set
			{
				SetFileType(value);
			}
		}



		public string XUserName = "";
		/// <summary>
		/// "-1" is the marker for no open transfer: Act_GetFile returns early on it and the cancel
		/// paths compare against it.
		/// </summary>
		public string XTransFileName = "-1";
		public int    XTransFileSize = 0;
		private int _fileType = 1;
		private System.Windows.Forms.Button btnSaveAs;
		private System.Windows.Forms.Button btnCancel;
		public string DefSaveFileName = "";
		private string SaveToFileName = "";
		/// <summary>
		/// Set to 2 only while DoGetTransFile runs and back to 0 afterwards; the cancel button and
		/// Closing ask for confirmation only at 2.
		/// </summary>
		private int TransState = 0;
		private System.Threading.Thread TransThread = null;
		private LocalService.engine.DocumentEngine netDocEngine = Global.netDocEngine;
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
        public string FilePosition = "";
        /// <summary>
        /// Documents to download in array order; with an empty array Act_SaveAs returns at once.
        /// </summary>
        public model.Document[] Files = new model.Document[0];
        public string SaveToPath = "";

		public frmBatchGetFile()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		private void RefreshTransState()
		{

		}
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if(components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		private int oldTop = 0;


		public void SetFileType(int fileType)
		{
			_fileType = fileType;
			try
			{
				dlgFile.Filter = "所有文件(*.*)|*.*";
			}
			catch{}
		}

		public void Act_GetFile(string filePath,string fileName,bool bCheckFileExists)
        {
            // SetGetFile did not yield a handle, so there is nothing to read.
            if (XTransFileName == "-1")
            {
                return;
            }

			// Drops any directory part of the document name so the file is written directly into
			// filePath.
			fileName = GetLeafName(fileName);
			string newFileName = filePath+"\\"+fileName;
			// Example: if a.txt exists, 【新】a.txt is tried, then up to five prefixes; the fifth
			// name is taken even if it exists, and FileMode.Create then replaces it.
			if(bCheckFileExists)
			{
				if(System.IO.File.Exists(newFileName))
				{
					newFileName = filePath+"\\【新】"+fileName;
					if(System.IO.File.Exists(newFileName))
					{
						newFileName = filePath+"\\【新】【新】"+fileName;
						if(System.IO.File.Exists(newFileName))
						{
							newFileName = filePath+"\\【新】【新】【新】"+fileName;
							if(System.IO.File.Exists(newFileName))
							{
								newFileName = filePath+"\\【新】【新】【新】【新】"+fileName;
								if(System.IO.File.Exists(newFileName))
								{
									newFileName = filePath+"\\【新】【新】【新】【新】【新】"+fileName;
								}
							}
						}
					}
				}
			}
			SaveToFileName = newFileName;
            //直接保存文件
            DoGetTrans();
            // Pumps pending messages so repaints and cancel clicks are handled between files.
            Application.DoEvents();
        }

		private static string GetLeafName(string name)
		{
			if (name == null) return name;
			// For "dir/sub\x.doc" the last separator is the backslash, giving "x.doc"; a name
			// without separators comes back whole and null passes through.
			int idx = name.LastIndexOfAny(new char[] { '\\', '/', Path.VolumeSeparatorChar });
			return idx < 0 ? name : name.Substring(idx + 1);
		}

		private void DoGetTrans()
		{
            DoGetTransFile(SaveToFileName,this.XTransFileSize);
		}

		private void DoGetTransFile(string fileName,int fileSize)
		{
			TransState = 2;
			RefreshTransState();
			// The global block size is in kilobytes: a value of 64 gives a 65536-byte buffer.
			int TransFileSize = Global.TransFileBlockSize;
			lblNote.Text = "正在下载文件...请稍候";
			lblNote.Refresh();
			this.Refresh();
			FileStream fs = null;
			string ErrMsg = "";
			try
			{
				//创建文件
				fs = new FileStream(fileName,FileMode.Create);
				int xblockSize = TransFileSize*1024;
				Byte[] fileData = new Byte[xblockSize];
				int  startPos = 0;
				int  readSize = 0;
				int MaxPos = 0;
				pbarTransFile.Minimum = 0;
				pbarTransFile.Maximum = fileSize;
				do
				{
					System.Threading.Thread.Sleep(1);
					try
					{
					// The loop treats the result as the total bytes received so far: it drives the
					// progress bar, becomes the next startPos and ends the loop when it equals
					// fileSize. -2 means cancelled and any other negative value means an error.
					readSize = 
						netDocEngine.GetFileData(
						XTransFileName,startPos,xblockSize,out fileData);
					}catch{throw new Exception("传输的文件不存在的,请停止传输！");}

					if (readSize == -2)
					{
						ErrMsg = "下载被取消。";
					}
					else
						if (readSize < 0)
					{
						ErrMsg = "下载过程中发生错误，不能完成下载。";
					}
					// Zero means no new data; continue goes to the while test, which keeps polling
					// from the same startPos.
					if(readSize == 0)continue;
					//写文件流
					fs.Position = startPos;
					fs.Write(fileData,0,fileData.Length);
					if(readSize > 0)
					{
						pbarTransFile.Value = readSize;
						pbarTransFile.Refresh();
					}

					// Example: fileSize 150000 with 65536-byte blocks gives results 65536, 131072
					// and 150000, and the last one breaks out.
					if(readSize == fileSize)
					{
						break;
					}
					// Each result must be larger than the previous one, otherwise an exception
					// ends the download with the generic message.
					if (MaxPos < readSize) MaxPos = readSize; 
					else throw new Exception("ERROR:下载文件，游标没有加！");
					startPos = MaxPos;
				}
				while((readSize >= 0)&&(startPos < fileSize));
			}
			catch(Exception e)
			{
				ErrMsg = e.Message;
				ErrMsg = "下载过程中发生意外错误，下载将被终止。";
			}
			finally
			{
				TransState = 0;
				RefreshTransState();
				if (fs != null)
				{
					try
					{
						fs.Flush();
						fs.Close();
					}
					catch
					{
						ErrMsg = "保存文件时发生错误，下载失败！";
					}
				}
                // The engine transfer is finalised whether the download succeeded or not, and the
                // handle is then reset.
                try
                {
                    netDocEngine.FinalGetFile(XTransFileName);
                }
                catch
                {
                }

				this.XTransFileName = "-1";
				// On error the form closes, and Act_SaveAs sees Visible is false and stops the
				// batch.
				if (ErrMsg.Length > 0)
				{
					MessageBox.Show(ErrMsg,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					this.Close();
				}
			}
		}

		public void Act_SaveAs()
		{
			if(this.Files.Length < 1) return;

			this.TopMost = true;
			for(int i= 0 ;i< this.Files.Length;i++ )
			{
				model.Document o = Files[i];
				string t = o.docPosition;
				this.FilePosition = t;
				model.TransFile ff = new model.TransFile();
				ff.name = o.docName;
				this.SetGetFile(ff);
				Application.DoEvents();
				// Processing messages after opening the transfer lets a pending cancel click set
				// DialogResult before any bytes are read.
				if(this.DialogResult == DialogResult.Cancel) return;

                string path = SaveToPath;
                string fN = Files[i].docName;
                Act_GetFile(path, fN, true);
                if(!this.Visible || this.DialogResult == DialogResult.Cancel) return;

				// DialogResult is set to OK before Close so the Closing handler returns without
				// prompting.
				if(i == this.Files.Length-1)
				{					
					this.TopMost = false;
					this.DialogResult = DialogResult.OK;
					this.Close();
					MessageBox.Show("下载完毕！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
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
		//
		// 设获取的文档对象
		//
		public void SetGetFile(model.TransFile transFile)
		{			
			// The type and position are sent to the engine, and InitGetFile returns the handle
			// plus the total length through xLen.
			transFile.types = this.FileType;
            transFile.exString = this.FilePosition;
			int xLen = 0;
			this.XTransFileName = netDocEngine.InitGetFile(transFile,out xLen);
			this.XTransFileSize = xLen;
			string szSize	   = Share.GetFileSizeWithString(xLen);
			this.lblSize.Text = string.Format("文件大小:{0}",szSize);			
			this.edtFileName.Text = "名称: "+transFile.name;
			this.DefSaveFileName = transFile.name;
			this.Text = string.Format("下载文件 [{0}]",transFile.name);
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			if(this.XTransFileName != "-1")
			{
				// Only an active download needs confirmation; both branches cancel the engine
				// transfer and clear the handle before closing.
				if(this.TransState == 2)
				{
					if(MessageBox.Show(
						"正在下载文件，是否取消下载？",
						"提示信息",
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question
						) != DialogResult.Yes)return;
					this.netDocEngine.CancelGetFile(this.XTransFileName);
					this.XTransFileName = "-1";
					TransState = 0;
					this.DialogResult = DialogResult.Cancel;
					this.Close();
				}
				else
				{
					this.netDocEngine.CancelGetFile(this.XTransFileName);
					this.XTransFileName = "-1";
					this.DialogResult = DialogResult.Cancel;
					this.Close();
				}
			}
			else
			{
				TransState = 0;
				this.DialogResult = DialogResult.Cancel;
				this.Close();
			}
		}

		private void btnSaveAs_Click(object sender, System.EventArgs e)
		{
			this.Act_SaveAs();
		}

		private void frmGetFile_Load(object sender, System.EventArgs e)
		{
			this.timer1.Enabled = true;
		}

		private void frmGetFile_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// OK marks a finished batch, so no prompt is shown.
			if(this.DialogResult == DialogResult.OK)return;
			if(this.TransState == 2)
			{
				if(MessageBox.Show(
					"正在下载文件，是否取消下载？",
					"提示信息",
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question
					) != DialogResult.Yes)e.Cancel = true;
				else
				{
					this.netDocEngine.CancelGetFile(this.XTransFileName);
					this.XTransFileName = "-1";
					TransState = 0;
				}
			}
		}

		private void frmGetFile_Closed(object sender, System.EventArgs e)
		{
			// Runs on every close, including after a successful batch.
			this.netDocEngine.CancelGetFile(this.XTransFileName);
			this.XTransFileName = "-1";
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			try
			{
				// Disabled first so the tick runs only once; the whole batch then runs inside it
				// on the UI thread.
				timer1.Enabled = false;
				oldTop = this.Top;
				// Moves the form off screen while the folder dialog is open, and restores it
				// before the downloads start.
				this.Top = -4000;

				if (this.SaveToPath.Length < 1)
				{
					if (this.folderBrowserDialog1.ShowDialog() != DialogResult.OK)
					{
						this.Close();
						return;
					}
					this.SaveToPath = this.folderBrowserDialog1.SelectedPath;
				}

				this.Top = oldTop;

				Act_SaveAs();



					
			}
			catch
			{
			}
			finally
			{
			}
		}
	}
}
