/*
 * Downloads an update program file from the network engine block by block, saves it to a path the
 * user picks, then offers to run it. SetGetFile must be called first: it opens the transfer on the
 * engine and stores its handle and size in XTransFileName and XTransFileSize. On load the save
 * dialog appears, and accepting it starts a lowest-priority thread that pulls blocks, writes them,
 * moves the progress bar and closes the form when finished. XTransFileName of "-1" means no open
 * transfer and TransState 2 means a download is running; the cancel and closing handlers read both
 * to decide whether to ask and cancel on the engine.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace TransServer
{
	/// <summary>
	/// frmUpdateGetFile 的摘要说明。
	/// </summary>
	public class frmUpdateGetFile : System.Windows.Forms.Form
	{
		/// <summary>
		/// Never changed here, so every transfer this form opens is tagged with type 1 through
		/// FileType.
		/// </summary>
		private int _fileType = 1;
		public int FileType
		{
			get
			{
				return this._fileType;
			}
		}


        private System.Windows.Forms.GroupBox groupBox1;
        private System.ComponentModel.IContainer components;

        private Button btnSaveAs;
		private Button btnCancel;
		private SaveFileDialog dlgFile;
		private ProgressBar pbarTransFile;
		private Label lblNote;
		private Panel pnlMain;
		private Panel pnlBody;
		private GroupBox gbxTransFile;
		private TextBox edtFileName;
        private Label lblSize;
        private Label lblSize2;
	
		public string XUserName = "";
		/// <summary>
		/// Engine handle for the open transfer; "-1" means none, and Act_GetFile does nothing while
		/// it holds that value.
		/// </summary>
		public string XTransFileName = "-1";
		public int XTransFileSize = 0;
		public string DefSaveFileName = "";

		private string SaveToFileName = "";
		/// <summary>
		/// 2 while DoGetTransFile runs, 0 otherwise.
		/// </summary>
		private int	TransState = 0;
		private System.Threading.Thread TransThread = null;
		
		public frmUpdateGetFile()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		
		private void RefreshTransState()
		{
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the target path, stores it in SaveToFileName for the worker thread and starts the
		/// download without waiting for it.
		/// </summary>
		public void Act_GetFile( string filePath,string fileName,bool bCheckFileExists )
		{
			if( XTransFileName== "-1" )  return;

			// For example, "C:\Temp" and "setup.exe" give "C:\Temp\setup.exe".
			string fileName1 = filePath + "\\" + fileName;
			if( bCheckFileExists )
			{
			}
			SaveToFileName = fileName1;

			TransThread = new System.Threading.Thread(new System.Threading.ThreadStart(DoGetTrans));			
			TransThread.Priority = System.Threading.ThreadPriority.Lowest;
			TransThread.Start();
		}

		private void DoGetTrans()
		{
			DoGetTransFile( SaveToFileName,XTransFileSize );
		}

		/// <summary>
		/// Runs on the worker thread; the engine returns the byte count reached so far, which
		/// becomes the offset of the next request.
		/// </summary>
		private void DoGetTransFile( string fileName,int fileSize )
		{
			TransState = 2;
			RefreshTransState();

			int blockSize =Global.TransFileBlockSize;


			lblNote.Text = "正在下载文件...请稍候";
			lblNote.Refresh();
			this.Refresh();

			FileStream f1 = null;
			string vErr = "";
			try
			{
				f1 = new FileStream(fileName, FileMode.Create);

				// Global.TransFileBlockSize is in kilobytes; a value of 8 would request 8192 bytes
				// per call.
				int getBlockSize = blockSize*1024;
				byte[] bytea1 = new byte[getBlockSize];
				int nGetBlockSize = getBlockSize;
				int nPos = 0;
				int vRes = 0;

				pbarTransFile.Minimum = 0;
				pbarTransFile.Maximum = fileSize;
			

				do
				{
					System.Threading.Thread.Sleep(1);
					// A return of -2 means cancelled, any other negative means failure, and both
					// end the loop through its condition.
					vRes = Global.netEngine.UpdateGetFileData( XTransFileName,nPos,nGetBlockSize,out bytea1 );
					if( vRes == -2 )
					{
						vErr = "下载被取消。";
					}
					else
						if( vRes < 0 )
						{
							vErr = "下载过程中发生错误，不能完成下载。";
						}


					// A zero return leaves nPos unchanged, so the same offset is requested again.
					if( vRes== 0 )
						continue;


                    // The block is written at its request offset, not appended, so each chunk
                    // lands where it belongs.
                    f1.Position = nPos;
                    f1.Write(bytea1, 0, bytea1.Length);
														
					if( vRes > 0 )
					{
						pbarTransFile.Value = vRes;
						pbarTransFile.Refresh();
					}

					// With fileSize 10000 and 4096-byte blocks, the returns are 4096, 8192 and
					// 10000, and the last one stops the loop here.
					if( vRes == fileSize ) break;

					nPos = vRes;
				} while ( vRes >= 0 && nPos < fileSize ) ;
			}
			catch( Exception ex )
			{
                vErr = ex.Message;
                vErr = "下载过程中发生意外错误，下载将被终止。";
			}
			finally
			{
				// Runs after success, error or cancel, so the file is closed, the engine transfer
				// is finalised and the form closes in every case.
				TransState = 0;
				RefreshTransState();

				if( f1 != null )
				{
					try{
                        f1.Flush();
						f1.Close();
					}catch{ vErr = "保存文件时发生错误，下载失败！"; }
				}
			
				this.TopMost = false;
				try{   
					Global.netEngine.UpdateFinalGetFile( XTransFileName );
				}catch{ }

                // An empty vErr means no step failed, and only then is the user offered to run the
                // saved file.
                bool bNeedRun = false;
                if (vErr.Length < 1)
                {
                	bNeedRun = true;
                    vErr = "升级程序文件保存完毕，是否现在进行安装？";
                }


                if( bNeedRun )
                {
                    if (MessageBox.Show(vErr,
                         "提示信息",
                         MessageBoxButtons.YesNo,
                         MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        Process vP = null;
                        vP = Process.Start(SaveToFileName);
                        vP.Close();
                    }
                }
                else
                {
                    MessageBox.Show(vErr, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);              
                }

                // Marks the transfer as finished so the close handlers that follow do not prompt
                // about it again.
                XTransFileName= "-1";
        		
				this.Close();
			}

		}

		public void Act_SaveAs()
		{
			dlgFile.FileName = DefSaveFileName;
			// OverwritePrompt is off, so an existing file that is chosen is replaced by
			// FileMode.Create without a question.
			if( dlgFile.ShowDialog()  != DialogResult.OK )
			{
                try
                {
                    this.Close();
                }
                catch{}
				return;
			}

			string vFile = dlgFile.FileName;
			string vPath = Share.GetPathFromWholeFileName( vFile );
			string vFileName = Share.GetFileNameFromWholeName( vFile );
			Act_GetFile( vPath,vFileName,false );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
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
			this.lblSize2 = new System.Windows.Forms.Label();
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
			this.pnlMain.Size = new System.Drawing.Size(426, 184);
			this.pnlMain.TabIndex = 1;
			// 
			// pnlBody
			// 
			this.pnlBody.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.gbxTransFile,
																				  this.groupBox1});
			this.pnlBody.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBody.Location = new System.Drawing.Point(0, 0);
			this.pnlBody.Name = "pnlBody";
			this.pnlBody.Size = new System.Drawing.Size(426, 208);
			this.pnlBody.TabIndex = 1;
			// 
			// gbxTransFile
			// 
			this.gbxTransFile.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.lblSize2,
																					   this.edtFileName});
			this.gbxTransFile.Location = new System.Drawing.Point(15, 106);
			this.gbxTransFile.Name = "gbxTransFile";
			this.gbxTransFile.Size = new System.Drawing.Size(395, 56);
			this.gbxTransFile.TabIndex = 0;
			this.gbxTransFile.TabStop = false;
			this.gbxTransFile.Text = "升级文件信息";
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
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.lblSize,
																					this.lblNote,
																					this.btnSaveAs,
																					this.pbarTransFile,
																					this.btnCancel});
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
			this.dlgFile.OverwritePrompt = false;
			this.dlgFile.Title = "升级程序文件保存到.";
			// 
			// lblSize2
			// 
			this.lblSize2.AutoSize = true;
			this.lblSize2.ForeColor = System.Drawing.Color.Black;
			this.lblSize2.Location = new System.Drawing.Point(311, 26);
			this.lblSize2.Name = "lblSize2";
			this.lblSize2.Size = new System.Drawing.Size(42, 17);
			this.lblSize2.TabIndex = 8;
			this.lblSize2.Text = "大小: ";
			this.lblSize2.Click += new System.EventHandler(this.lblSize2_Click);
			// 
			// frmUpdateGetFile
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(426, 184);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.Name = "frmUpdateGetFile";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "下载升级程序文件";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmGetFile_Closing);
			this.Load += new System.EventHandler(this.frmGetFile_Load);
			this.Closed += new System.EventHandler(this.frmGetFile_Closed);
			this.pnlMain.ResumeLayout(false);
			this.pnlBody.ResumeLayout(false);
			this.gbxTransFile.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public void SetGetFile( model.TransFile transFile )
		{
			transFile.types = FileType;
			int vSize = 0;
			// The engine returns the transfer handle and sets vSize to the file's total size in
			// bytes.
			XTransFileName = Global.netEngine.UpdateInitGetFile( transFile,out(vSize) );


			XTransFileSize = vSize;
            string vsFileSize = Share.GetFileSizeWithString( vSize ); 
            lblSize.Text = string.Format("文件大小:{0}",vsFileSize );
            

			edtFileName.Text = "文件名: " + transFile.name;

			DefSaveFileName = transFile.name;
						
            lblSize2.Text = string.Format("大小:{0}",vsFileSize);
		
		}

		/// <summary>
		/// A running download is cancelled only after the user confirms; an open but idle transfer
		/// is cancelled at once.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{	
			if( XTransFileName != "-1" )
			{
				if( TransState == 2 )
				{
					if (MessageBox.Show("正在下载文件，是否取消下载？",
						"提示信息",
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question) != DialogResult.Yes)
					{
						return;
					}	
				
					Global.netEngine.UpdateCancelGetFile(XTransFileName);
					// The transfer thread sees the cancel, reports it and closes the form; it ends first.
					while( TransThread != null && !TransThread.Join( 10 ) ) Application.DoEvents();
					this.XTransFileName = "-1";
					TransState = 0;				
					DialogResult = DialogResult.Cancel;
					this.Close();
				}
				else
				{
					Global.netEngine.UpdateCancelGetFile(XTransFileName);
					this.XTransFileName = "-1";
					DialogResult = DialogResult.Cancel;
					this.Close();
				}
			}
			else
			{
				TransState = 0;				
				DialogResult = DialogResult.Cancel;
				this.Close();
			}
		}

		private void btnSaveAs_Click(object sender, System.EventArgs e)
		{
			Act_SaveAs();
		}

		private void frmGetFile_Load(object sender, System.EventArgs e)
		{
			this.Act_SaveAs();
			edtFileName.Focus();
			edtFileName.Select( 0,0 );
		}

		private void frmGetFile_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// An OK result skips the prompt and any cancel.
			if (DialogResult == DialogResult.OK) return;
			if( TransState == 2 )
			{
				if (MessageBox.Show("正在下载文件，是否取消下载？",
					"提示信息",
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question) != DialogResult.Yes)
				{
					// Keeps the form open and the download running.
					e.Cancel = true;
				}
				else
				{
					Global.netEngine.UpdateCancelGetFile(XTransFileName);
					this.XTransFileName = "-1";
					TransState = 0;
				}
			}
		}

		/// <summary>
		/// Cancels with whatever handle remains, which is "-1" after a normal finish or an earlier
		/// cancel.
		/// </summary>
		private void frmGetFile_Closed(object sender, System.EventArgs e)
		{	
			Global.netEngine.UpdateCancelGetFile(XTransFileName);
			this.XTransFileName = "-1";
		}

		private void lblSize2_Click(object sender, System.EventArgs e)
		{
		
		}
	}
}
