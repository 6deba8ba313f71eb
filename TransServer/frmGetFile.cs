namespace TransServer
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.IO;
	using System.Windows.Forms;
	using System.Threading;
	using model;
	using LocalService.engine;
	using LocalService;


	/// <summary>
	/// Download dialog. Call SetGetFile before showing it: loading the form opens the save dialog
	/// at once, and Act_GetFile does nothing while XTransFileName is still "-1".
	/// </summary>
	public class frmGetFile : Form
	{
		public int FileType
		{
			get { return _fileType; }
			set { SetFileType(value); }
		}

		public string XUserName = "";
		/// <summary>
		/// "-1" means no transfer handle is held. Every path that ends or cancels a transfer resets
		/// it to this.
		/// </summary>
		public string XTransFileName = "-1";
		public int XTransFileSize = 0;

		private int _fileType = 1;
		private System.Windows.Forms.GroupBox groupBox1;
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

		private System.ComponentModel.IContainer components;

		public string DefSaveFileName = "";
		private string SaveToFileName = "";

		/// <summary>
		/// 2 while a download runs, 0 otherwise. Closing and Cancel prompt for confirmation only
		/// when it is 2.
		/// </summary>
		private int TransState = 0;
		private Thread TransThread = null;

		private DocumentEngine netDocEngine = Global.netDocEngine;
		public string FilePosition = "";

		public frmGetFile()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void RefreshTransState()
		{
		}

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
			this._fileType = fileType;
			try 
			{
				dlgFile.Filter = "所有文件(*.*)|*.*";
			}
			catch
			{}
		}

		public void Act_GetFile(string filePath, string fileName, bool bCheckFileExists)
		{
			if(XTransFileName == "-1") return;

			//检查文件是否存在
			string wholeName = System.IO.Path.Combine(filePath, fileName);
			if(bCheckFileExists)
			{
				if(System.IO.File.Exists(wholeName))
				{
					if(System.Windows.Forms.MessageBox.Show("文件已存在是否将其覆盖?", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
				}
			}

			this.SaveToFileName = wholeName;
			this.TransThread = new Thread( new ThreadStart(DoGetTrans) );
			// Lowest priority keeps the block loop from competing with the UI thread.
			this.TransThread.Priority = ThreadPriority.Lowest;
			this.TransThread.Start(  );
		}

		// Runs d on the window's thread; directly when already there or before the window exists.
		private void OnUIThread(MethodInvoker d)
		{
			if(InvokeRequired) Invoke(d); else d();
		}

		private void DoGetTrans()
		{
			DoGetTransFile(SaveToFileName, XTransFileSize);
		}


		private void DoGetTransFile(string fileName, int fileSize)
		{
			TransState = 2;
			RefreshTransState();

			int xnetBlockSize = Global.TransFileBlockSize;

			OnUIThread(delegate
			{
				lblNote.Text = "正在下载文件...请稍候";
				lblNote.Refresh();
				this.Refresh();
			});
			FileStream fileSaver = null;
			string errMsg = "";
			

			try
			{
				fileSaver = new FileStream(fileName, System.IO.FileMode.Create);


				// The setting counts kilobytes, so 64 gives a 65536-byte buffer.
				int blockSize = xnetBlockSize * 1024;
				byte[] outData = new byte[blockSize];
				int sizeToGet = blockSize;
				int readPosition = 0;
				int hadGet = 0;
				OnUIThread(delegate
				{
					pbarTransFile.Minimum = 0;
					pbarTransFile.Maximum = fileSize;
				});
				//开始下载文件
				do
				{
					Thread.Sleep(1);
					// The result is treated as the end offset of the data received so far. -2
					// means cancelled, any other negative means an error, and 0 ends the loop.
					hadGet = netDocEngine.GetFileData(XTransFileName, readPosition, sizeToGet, out outData);

					if(hadGet == -2)	//检测是否被取消
					{
						errMsg = "下载被取消。" ;
					}
					else if(hadGet < 0)
					{
						errMsg = "下载过程中发生错误，不能完成下载。";
					}
					if(hadGet == 0)
					{
						break;
					}
					fileSaver.Position = readPosition;
					if(hadGet > readPosition)
					{
						fileSaver.Write(outData,0,hadGet - readPosition);
					}
					if(hadGet > 0)
					{
						OnUIThread(delegate
						{
							pbarTransFile.Value = hadGet;
							pbarTransFile.Refresh();
						});
					}
					// Ends the loop once the received offset reaches the announced size, so no
					// request is made past the end.
					if(hadGet == fileSize) 
					{
						break;
					}
					readPosition = hadGet;
				}
				while(hadGet >= 0 && readPosition < fileSize);

				
			}
			catch(Exception e1)
			{
				errMsg = e1.Message;
				errMsg = "下载过程中发生意外错误，下载将被终止。";
			}
			finally
			{
				// Reset before Close below, so the Closing handler does not ask the user to
				// confirm cancelling a transfer that has already finished.
				TransState = 0;
				RefreshTransState();

				//关闭文件句柄
				if(fileSaver != null)
				{
					try
					{
						fileSaver.Flush();
						fileSaver.Close();
					}
					catch
					{
						errMsg = "保存文件时发生错误，下载失败！";
					}
				}

				TopMost = false;
				try
				{
					netDocEngine.FinalGetFile(XTransFileName);
				}
				catch
				{}

				bool bShowMsgBox = false;
				//提示信息
				if(errMsg.Length < 1)
				{
					errMsg = "文件下载完毕！文件被保存到 " + fileName;
				}
				if(!bShowMsgBox)
				{
					MessageBox.Show(errMsg,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}

				// Cleared before Close, so later Cancel and Closing paths treat the transfer as
				// over.
				this.XTransFileName = "-1";
				this.Close();
			}
		}

		public void Act_SaveAs()
		{
			dlgFile.FileName = DefSaveFileName;
			if(this.dlgFile.ShowDialog() != DialogResult.OK)
			{
				try
				{
					this.Close();
				}
				catch
				{}
				
				return;
			}
			string sFileName = dlgFile.FileName;
			string sFilePath = Path.GetDirectoryName(sFileName);
			string sFileName1 = Path.GetFileName(sFileName);
			Act_GetFile(sFilePath, sFileName1, false);
		}

		private void InitializeComponent()
		{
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
			this.edtFileName.Text = "";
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
			this.lblSize.Size = new System.Drawing.Size(66, 17);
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
			this.lblNote.Size = new System.Drawing.Size(134, 17);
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
			// frmGetFile
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(426, 104);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.Name = "frmGetFile";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "下载文件";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmGetFile_Closing);
			this.Load += new System.EventHandler(this.frmGetFile_Load);
			this.Closed += new System.EventHandler(this.frmGetFile_Closed);
			this.pnlMain.ResumeLayout(false);
			this.pnlBody.ResumeLayout(false);
			this.gbxTransFile.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// FileType and FilePosition must be set first, because they are copied into the request
		/// here.
		/// </summary>
		public void SetGetFile( TransFile transFile)
		{
			transFile.types = FileType;
			transFile.exString = FilePosition;
			int fSize = 0;
			XTransFileName = netDocEngine.InitGetFile(transFile, out fSize);

			XTransFileSize = fSize;

			string size = Share.GetFileSizeWithString(fSize);
			lblSize.Text = string.Format("文件大小:{0}", size);
			edtFileName.Text = "名称: " + transFile.name;

			DefSaveFileName = transFile.name;
			Text = string.Format("下载文件 [{0}]", transFile.name);
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			if(XTransFileName != "-1")
			{
				if(TransState == 2)	
				{
					if(MessageBox.Show("正在下载文件，是否取消下载？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						netDocEngine.CancelGetFile(XTransFileName);
						// The transfer thread sees the cancel, reports it and closes the form; it ends first.
						while(TransThread != null && !TransThread.Join(10)) Application.DoEvents();
						XTransFileName = "-1";
                        TransState = 0;
						DialogResult = DialogResult.Cancel;
						Close();
					}
				}
				else
				{
                    netDocEngine.CancelGetFile(XTransFileName);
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

		private void btnSaveAs_Click(object sender, System.EventArgs e)
		{
			Act_SaveAs();
		}

		private void frmGetFile_Load(object sender, System.EventArgs e)
		{
            // Opening the form goes straight to the save dialog. Cancelling that dialog closes the
            // form.
            Act_SaveAs();
		}

		private void frmGetFile_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(this.DialogResult != DialogResult.OK)
			{
				if(TransState == 2)
				{
					if(MessageBox.Show("正在下载文件，是否取消下载？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
					{
						e.Cancel = true;
					}
					else
					{
						netDocEngine.CancelGetFile(XTransFileName);
						XTransFileName = "-1";
						TransState = 0;
					}
				}
			}
		}

		private void frmGetFile_Closed(object sender, System.EventArgs e)
		{
            netDocEngine.CancelGetFile(XTransFileName);
			XTransFileName = "-1";
		}
	}

}
