/*
 * Fetches one file held by the server into a tempfile folder under the application directory and
 * then opens it with the system's default handler. SetGetFile opens the server transfer and Load
 * calls Act_SaveAs, which moves the form off-screen for small files and calls Act_GetFile to check
 * the target path and start a worker thread. The worker pulls blocks through netDocEngine, routes
 * every control update through RunOnUi, finishes the server transfer, closes the form and, when
 * nothing failed, launches the file. Cancel, Closing and Closed share XTransFileName and
 * TransState to cancel the server transfer.
 */
namespace DocumentBusiness
{
	using System;
	using System.IO;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Threading;
	using System.Diagnostics;

	/// <summary>
	/// frmOpenFile 的摘要说明。
	/// </summary>
	public class frmOpenFile : System.Windows.Forms.Form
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
		/// <summary>
		/// 文件类型
		/// 1.库文件
		/// 2.实例文件
		/// </summary>
		public int FileType
		{
			get{return _fileType;}
			set{SetFileType(value);}
		}
		public string XUserName = "";
		/// <summary>
		/// 传送过程中文件名，用文件标识字符串代替
		/// </summary>
		public string XTransFileName = "-1";
		/// <summary>
		/// 传送过程中文件大小
		/// </summary>
		public int XTransFileSize = 0;
		/// <summary>
		/// 当前模块类型
		/// </summary>
		private int _fileType = 1;
		
		/// <summary>
		/// 缺省保存文件名
		/// </summary>
		public string DefSaveFileName="";
		/// <summary>
		/// 另存为文件名
		/// </summary>
		private string  SaveToFileName = "";
		/// <summary>
		/// 状态
		/// 0－无动作
		/// 1－正在发送
		/// 2－正在接受
		/// </summary>
		private int TransState = 0;
		/// <summary>
		/// 接收文件线程
		/// </summary>
		private Thread TransThread = null;
		/// <summary>
		/// SetGetFile copies this into transFile.exString.
		/// </summary>
		public string FilePosition="";


		public frmOpenFile()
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
		/// The filter is the same for every type; only _fileType changes, and SetGetFile passes it
		/// on as transFile.types.
		/// </summary>
		public void SetFileType(int fileType)
		{
			_fileType=fileType;
			try
			{
				dlgFile.Filter = "所有文件(*.*)|*.*";
			}
			catch
			{
			}
		}
		/// <summary>
		/// With the handle still "-1" nothing starts and the form stays as it is.
		/// </summary>
		public void Act_GetFile(string filePath,string fileName,bool bCheckFileExists)
		{
			if(XTransFileName=="-1")
			{
			}
			else
			{
				string saveFileName= Path.Combine(filePath,fileName);
				// A name that resolves outside filePath closes the form, and the Closed handler
				// then cancels the open server transfer.
				if(!IsPathInFolder(filePath,saveFileName))
				{
					MessageBox.Show("文件名无效，无法打开文件。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
					this.Close();
					return;
				}
				//如果文件已经存在提示给用户
				if(bCheckFileExists)
				{
					if(File.Exists(saveFileName)==true)
					{
						if(MessageBox.Show("文件已存在是否将其覆盖?","提示信息",MessageBoxButtons.OKCancel,MessageBoxIcon.Question)==DialogResult.OK)
						{
						}
						else
						{
							return;
						}
					}
				}
				SaveToFileName = saveFileName;
				//进入处理流程
				TransThread = new Thread(new ThreadStart(DoGetTrans));
				TransThread.Priority = ThreadPriority.Lowest;
				TransThread.Start();
			}
		}
		/// <summary>
		/// Example: folder "C:\app\tempfile" with path "C:\app\tempfile\a.doc" gives true;
		/// "..\a.doc" resolves to "C:\app\a.doc" and gives false; an empty name resolves to the
		/// folder itself, which is not longer than the base, so it also gives false.
		/// </summary>
		private static bool IsPathInFolder(string folder,string path)
		{
			try
			{
				// The separator is trimmed and then added once, so the base always ends in exactly
				// one separator and a sibling folder such as "tempfile2" does not match.
				string baseDir = Path.GetFullPath(folder+Path.DirectorySeparatorChar).TrimEnd('\\','/')+Path.DirectorySeparatorChar;
				string fullPath = Path.GetFullPath(path);
				return fullPath.Length>baseDir.Length && fullPath.StartsWith(baseDir,StringComparison.OrdinalIgnoreCase);
			}
			catch
			{
				// Any path that GetFullPath cannot resolve counts as outside the folder.
				return false;
			}
		}
		private void DoGetTrans()
		{
			DoGetTransFile(SaveToFileName,XTransFileSize);
		}
		/// <summary>
		/// Control updates from the worker thread are marshalled onto the UI thread with Invoke; on
		/// the UI thread the action runs directly unless the form is disposed, and an
		/// InvalidOperationException from a form without a window handle is swallowed.
		/// </summary>
		private void RunOnUi(MethodInvoker action)
		{
			try
			{
				if(this.InvokeRequired) this.Invoke(action);
				else if(!this.IsDisposed) action();
			}
			catch(InvalidOperationException)
			{
			}
		}
		private void DoGetTransFile(string fileName,int fileSize)
		{
			// 2 is the receiving state that btnCancel_Click and Closing check for.
			TransState = 2;
			RefreshTransState();
			//定义文件数据传输缓冲区大小
			int blockSize = TransServer.Global.TransFileBlockSize;

			RunOnUi(delegate
			{
				lblNote.Text="正在准备打开文件......请稍候...";
				lblNote.Refresh();
				this.Refresh();
			});
			FileStream rFile = null;
			string strError="";
			try
			{
				//开始传输
				rFile = new FileStream(fileName, System.IO.FileMode.Create);
				int trans_size = blockSize*1024;
				byte[] buffer=new byte[trans_size];
				int nGet = trans_size;
				int progress=0;
				int retSize=0;
				RunOnUi(delegate
				{
					this.pbarTransFile.Minimum=0;
					this.pbarTransFile.Maximum=fileSize;
				});
				while(true)
				{
					//加缓冲，提高系统响应速度
					System.Threading.Thread.Sleep(1);
					// The result is the byte position reached: -2 means cancelled, other negatives
					// mean an error, and 0 retries from the same offset.
					retSize=TransServer.Global.netDocEngine.GetFileData(XTransFileName,progress,nGet, out buffer);
					if(retSize==-2)
					{
						//用户取消文件
						strError="打开文件被取消。";
						break;
					}
					else if(retSize<0)
					{
						strError="准备打开过程中发生错误，打开未完成。";
						break;
					}
					else if(retSize==0)
					{
						continue;
					}
					// Each block is written at the offset it was requested from.
					rFile.Position=progress;
					rFile.Write(buffer,0,buffer.Length);

					if(retSize>0)
					{
						RunOnUi(delegate
						{
							this.pbarTransFile.Value=retSize;
							this.pbarTransFile.Refresh();
						});
					}
					//文件传输完毕
					if(retSize==fileSize)
					{
						break;
					}
					// The next request starts where the server says this one ended.
					progress=retSize;
				}
			}
			catch(Exception exp)
			{
				strError=exp.Message;
				strError="准备打开文件时发生错误，文件可能已经打开。";
			}
			finally
			{
				TransState = 0;
				RefreshTransState();
				if(rFile!=null)
				{
					try
					{
						rFile.Flush();
						rFile.Close();
					}
					catch
					{
						strError="准备打开文件时发生错误，文件可能已经打开。";
					}
				}
				RunOnUi(delegate{ TopMost=false; });
				
				try
				{
					TransServer.Global.netDocEngine.FinalGetFile(XTransFileName);
				}
				catch
				{
				}
				bool reOpenFile=false;
				//调用文件
				if(reOpenFile==false)
				{
					//弹出错误信息
					if(strError.Length>0)
					{
						MessageBox.Show(strError,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
				}
				// The form is closed before the file is launched, so the launch does not wait on
				// the form.
				RunOnUi(delegate
				{
					XTransFileName="-1";
					this.Close();
				});
				// The file is opened only when no error message was set.
				if(strError.Length<1)
				{
					Process p=null;
					try
					{
						// On Unix the quoted path goes to xdg-open; elsewhere the path goes
						// straight to Process.Start. Any failure while starting or waiting is
						// ignored, so no message follows.
						p=(Environment.OSVersion.Platform==PlatformID.Unix)?Process.Start("xdg-open","\""+fileName+"\""):Process.Start(fileName);
						p.WaitForInputIdle();
					}
					catch
					{}
				}
			}
		}
		/// <summary>
		/// Runs from Load and from the hidden Save As button; it always saves to the tempfile
		/// folder under the application directory, with no save dialog.
		/// </summary>
		public void Act_SaveAs()
		{
			// The limit is 150 blocks; with a block size of 64 that is 1024*64*150 = 9,830,400
			// bytes. Larger files keep the form visible so the progress bar shows, and smaller
			// ones move it far above the screen.
			if(XTransFileSize>(1024*TransServer.Global.TransFileBlockSize*150))
			{
				//如果是打开大文件则显示传输状态窗口
			}
			else
			{
				//如果是打开小文件则不显示传输状态窗口
				try
				{
					this.Top=-10000;
				}
				catch
				{
				}
			}
			// Pending window messages are handled, so the move takes effect before the transfer
			// starts.
			Application.DoEvents();
			string saveFile = this.DefSaveFileName;
			//得到系统运行目录
			string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"tempfile");
			try
			{
				// A failure to create the folder is ignored here, and the error then shows up when
				// the file is created.
				if(Directory.Exists(filePath)==false)Directory.CreateDirectory(filePath);
			}
			catch
			{}
			string siteFileName = saveFile;
			// With false, an earlier copy of the same name in tempfile is overwritten without
			// asking.
			Act_GetFile(filePath,siteFileName,false);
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
			this.lblSize.Location = new System.Drawing.Point(227, 21);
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
			this.lblNote.Location = new System.Drawing.Point(14, 21);
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new System.Drawing.Size(197, 12);
			this.lblNote.TabIndex = 6;
			this.lblNote.Text = "正在准备打开文件.......请稍候...";
			// 
			// btnSaveAs
			// 
			this.btnSaveAs.Location = new System.Drawing.Point(317, 16);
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
			this.pbarTransFile.Size = new System.Drawing.Size(298, 16);
			this.pbarTransFile.Step = 1;
			this.pbarTransFile.TabIndex = 4;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(317, 42);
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
			// frmOpenFile
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(426, 104);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.Name = "frmOpenFile";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "正在准备打开文件";
			this.Closed += new System.EventHandler(this.frmGetFile_Closed);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmGetFile_Closing);
			this.Load += new System.EventHandler(this.frmGetFile_Load);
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
		/// Call this before ShowDialog, because Load uses the handle and DefSaveFileName right
		/// away; it writes FileType and FilePosition into the caller's transFile.
		/// </summary>
		public void SetGetFile(model.TransFile transFile)
		{
			transFile.types=this.FileType;
			transFile.exString=this.FilePosition;
			int fileSize=0;
			this.XTransFileName = TransServer.Global.netDocEngine.InitGetFile(transFile,out fileSize);
			this.XTransFileSize=fileSize;
			string fileSizeString = TransServer.Share.GetFileSizeWithString(fileSize);
			lblSize.Text=string.Format("文件大小:{0}",fileSizeString);
			edtFileName.Text="名称: "+transFile.name;
			DefSaveFileName=transFile.name;
			this.Text=string.Format("正在准备打开文件 [{0}]",transFile.name);
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			if(XTransFileName != "-1")
			{
				if(TransState == 2)
				{
					//正在接受.取消！
					TransServer.Global.netDocEngine.CancelGetFile(XTransFileName);
					// The transfer thread sees the cancel, reports it and closes the form; it ends first.
					while(TransThread != null && !TransThread.Join(10)) Application.DoEvents();
					XTransFileName="-1";
					TransState = 0;
					this.DialogResult = DialogResult.Cancel;
					this.Close();
				}
				else
				{
					//正在接受.取消！
					TransServer.Global.netDocEngine.CancelGetFile(XTransFileName);
					XTransFileName="-1";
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
			Act_SaveAs();
		}

		private void frmGetFile_Load(object sender, System.EventArgs e)
		{
			Act_SaveAs();
		}

		/// <summary>
		/// Unlike the cancel button, closing the form cancels a running transfer without asking for
		/// confirmation.
		/// </summary>
		private void frmGetFile_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(this.DialogResult!=DialogResult.OK)
			{
				if(this.TransState==2)
				{
					//正在接受.取消！
					TransServer.Global.netDocEngine.CancelGetFile(XTransFileName);
					XTransFileName="-1";
					TransState = 0;
				}

			}
		}

		/// <summary>
		/// This runs on every close, including when the handle is already "-1".
		/// </summary>
		private void frmGetFile_Closed(object sender, System.EventArgs e)
		{
			TransServer.Global.netDocEngine.CancelGetFile(XTransFileName);
			XTransFileName="-1";
		}
	}
}
