/*
 * Downloads a server-side file through Global.netDocEngine in blocks and saves it to a local path
 * the user picks. SetGetFile opens the transfer and sets XTransFileName and XTransFileSize.
 * Loading the form then shows the save dialog, and Act_GetFile starts a low-priority thread
 * running DoGetTransFile. That thread writes each block, moves the progress bar through RunOnUi,
 * then releases the transfer, reports the outcome and closes the form. XTransFileName "-1" means
 * no open transfer and TransState 2 means a download is running; the cancel and closing handlers
 * check both before calling CancelGetFile.
 */
using System;
using System.IO;
using TransServer;
using model;
using System.Threading;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DocumentBusiness
{
	public class frmFileBoxGetFile : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private int _fileType=1;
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

		public string XUserName="";
		/// <summary>
		/// "-1" means no transfer is open: Act_GetFile returns at once and btnCancel skips the
		/// download prompt.
		/// </summary>
		public string XTransFileName="-1";
		public int XTransFileSize=0;
		private System.Windows.Forms.Button btnSaveAs;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.SaveFileDialog dlgFile;
		private string SaveToFileName="";
		public string DefSaveFileName="";
		/// <summary>
		/// 0 when idle, 2 while DoGetTransFile runs; written by the worker thread, read by the UI
		/// handlers.
		/// </summary>
		private int TransState=0;
		private System.Windows.Forms.ProgressBar pbarTransFile;
		private System.Threading.Thread TransThread=null;
		private System.Windows.Forms.Label lblNote;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Panel pnlBody;
		private System.Windows.Forms.GroupBox gbxTransFile;
		private System.Windows.Forms.TextBox edtFileName;
		private System.Windows.Forms.Label lblSize;
		public string FilePosition="";

		public frmFileBoxGetFile()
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
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The empty catch swallows any failure setting the filter, such as dlgFile not yet
		/// existing.
		/// </summary>
		public void SetFileType(int fileType)
		{
			_fileType=fileType;
			try
			{
				this.dlgFile.Filter="所有文件(*.*)|*.*";
			}
			catch
			{}
		}

		public void Act_GetFile(string filePath, string fileName, bool bCheckFileExists)
		{
			if(XTransFileName == "-1")
			{
				return;
			}
			string strFile=Path.Combine(filePath,fileName);
			if(bCheckFileExists)
			{
				if(File.Exists(strFile))
				{
					if(MessageBox.Show("文件已存在是否将其覆盖?", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)!=DialogResult.OK)
						return;
				}
			}
			// Held in a field because ThreadStart passes no arguments; DoGetTrans reads it back on
			// the worker thread.
			SaveToFileName=strFile;
			
			TransThread= new System.Threading.Thread(new ThreadStart(DoGetTrans));
			TransThread.Priority = System.Threading.ThreadPriority.Lowest;
			TransThread.Start();
		}

		private void DoGetTrans()
		{
			this.DoGetTransFile(SaveToFileName, XTransFileSize);
		}

		// Runs action on the window's thread; directly when already there or the window is gone.
		private void RunOnUi(MethodInvoker action)
		{
			try
			{
				// Invoke blocks the worker until the delegate has run on the UI thread; the catch
				// lets the worker carry on if the window handle is already gone.
				if(this.InvokeRequired) this.Invoke(action);
				else if(!this.IsDisposed) action();
			}
			catch(InvalidOperationException)
			{
			}
		}

		private void DoGetTransFile(string fileName, int fileSize)
		{
			TransState=2;
			this.RefreshTransState();

			int blockSize=Global.TransFileBlockSize;

			RunOnUi(new MethodInvoker(delegate
			{
				this.lblNote.Text="正在下载文件...请稍候";
				this.lblNote.Refresh();
				this.Refresh();
			}));
			FileStream stream=null;
			string errText="";
			try
			{

				stream=new FileStream(fileName, FileMode.Create);
				// The block size is read as kilobytes: a setting of 64 gives requests of 65536
				// bytes.
				int transBytes=blockSize*1024;
				Byte[] buffer=new Byte[transBytes];
				int transCount=transBytes;
				int pos=0;
				int totalSize=0;
				
				RunOnUi(new MethodInvoker(delegate
				{
					this.pbarTransFile.Minimum=0;
					this.pbarTransFile.Maximum=fileSize;
				}));
				
				while(true)
				{
					System.Threading.Thread.Sleep(1);

					// The result is treated as bytes received so far: -2 cancelled, other
					// negatives an error, 0 nothing more. With fileSize 150000 and 65536-byte
					// requests, the loop sees 65536, then 131072, then 150000, which ends it.
					totalSize = Global.netDocEngine.GetFileData(this.XTransFileName, pos, transCount, out buffer);
					if(totalSize==-2)
					{
						errText = "下载被取消。";
						break;
					}
					else if(totalSize<0)
					{
						errText = "下载过程中发生错误，不能完成下载。";
						break;
					}

					if(totalSize==0)
					{
						break;
					}

					// Seeking to pos puts each block at the offset it was requested from. The
					// returned buffer's own length sets how much is written.
					stream.Position=pos;
					stream.Write(buffer, 0, buffer.Length);
					
					if(totalSize>0)
					{
						RunOnUi(new MethodInvoker(delegate
						{
							this.pbarTransFile.Value=totalSize;
							this.pbarTransFile.Refresh();
						}));
					}

					if(totalSize == fileSize)
						break;
					
					// The next request starts where the received total ends.
					pos=totalSize;
				}
			}
			catch(System.Exception e)
			{
				errText = e.Message;
				errText = "下载过程中发生意外错误，下载将被终止。";
			}
			finally
			{
				// Cleared before the user is notified, so the closing handlers no longer treat the
				// download as running.
				TransState=0;
				RefreshTransState();

				if(stream!=null)
				{
					try
					{
						stream.Flush();
						stream.Close();
					}
					catch
					{
						errText = "保存文件时发生错误，下载失败！";
					}
				}

				RunOnUi(new MethodInvoker(delegate
				{
					this.TopMost=false;
				}));
				
				try
				{
					// Wrapped so a failure here does not stop the report and the close below.
					Global.netDocEngine.FinalGetFile(XTransFileName);
				}
				catch
				{}

				bool aa=false;
				
				// An empty errText means no branch above recorded a problem.
				if(errText.Length<1)
				{
					errText="文件下载完毕！文件被保存到 "+fileName;
				}
				if(!aa)
				{
					RunOnUi(new MethodInvoker(delegate
					{
						MessageBox.Show(this, errText, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}));
				}

				// Cleared before Close, so frmGetFile_Closing sees no running transfer and does
				// not prompt.
				XTransFileName="-1";

				RunOnUi(new MethodInvoker(delegate
				{
					this.Close();
				}));
			}
		}

		/// <summary>
		/// Cancelling the dialog closes the form. Otherwise the chosen path is split into folder
		/// and name and the download starts without its own existence check.
		/// </summary>
		public void Act_SaveAs()
		{
			this.dlgFile.FileName=DefSaveFileName;
			if(this.dlgFile.ShowDialog()!=DialogResult.OK)
			{
				try
				{
					this.Close();
				}
				catch{}

				return;
			}
			string s1 = this.dlgFile.FileName;
			
			string s2 = Path.GetDirectoryName(s1);
			string s3 = Path.GetFileName(s1);

		
			this.Act_GetFile(s2, s3, false);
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
			// frmFileBoxGetFile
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
		#endregion
		
		/// <summary>
		/// Must run before the form loads, because Load calls Act_SaveAs and Act_GetFile needs the
		/// transfer name set here. InitGetFile returns that name and reports the size through
		/// fileSize.
		/// </summary>
		public void SetGetFile(model.TransFile transFile)
		{
			transFile.types = this.FileType;
            transFile.exString = this.FilePosition;

			int fileSize=0;
			XTransFileName=Global.netDocEngine.InitGetFile(transFile, out fileSize);
			XTransFileSize=fileSize;
			
			string strFileSize=Share.GetFileSizeWithString(fileSize);
			
			lblSize.Text=string.Format("文件大小:{0}", strFileSize);
			this.edtFileName.Text="名称: "+transFile.name;

			DefSaveFileName=transFile.name;

			this.Text = string.Format("下载文件 [{0}]", transFile.name);
		}

		/// <summary>
		/// During a download, the user confirms, the transfer is cancelled and the worker is
		/// awaited. With a transfer open but idle, it is cancelled directly. With none open, the
		/// form just closes.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			if(XTransFileName!="-1")
			{
				if(TransState==2)
				{
					if(MessageBox.Show("正在下载文件，是否取消下载？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question)!=DialogResult.Yes)
						return;
					
					Global.netDocEngine.CancelGetFile(XTransFileName);
					// The transfer thread sees the cancel, reports it and closes the form; it ends first.
					while(TransThread!=null && !TransThread.Join(10)) Application.DoEvents();
					XTransFileName="-1";
					TransState=0;
					this.DialogResult=DialogResult.Cancel;
					this.Close();
				}
				else
				{
					Global.netDocEngine.CancelGetFile(XTransFileName);
					XTransFileName="-1";
					this.DialogResult=DialogResult.Cancel;
					this.Close();
				}
			}
			else
			{
				TransState=0;
				this.DialogResult=DialogResult.Cancel;
				this.Close();
			}
		}

		private void btnSaveAs_Click(object sender, System.EventArgs e)
		{
			this.Act_SaveAs();
		}

		/// <summary>
		/// The save dialog opens as soon as the form loads.
		/// </summary>
		private void frmGetFile_Load(object sender, System.EventArgs e)
		{
			this.Act_SaveAs();
		}

		/// <summary>
		/// A DialogResult of OK closes without asking. During a download, answering No keeps the
		/// form open.
		/// </summary>
		private void frmGetFile_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(this.DialogResult==DialogResult.OK)
				return;

			if(TransState==2)
			{
				if(MessageBox.Show("正在下载文件，是否取消下载？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question)!=DialogResult.Yes)
				{
					e.Cancel=true;
					return;
				}
					
				Global.netDocEngine.CancelGetFile(XTransFileName);
				XTransFileName="-1";
				TransState=0;
			}
		}

		private void frmGetFile_Closed(object sender, System.EventArgs e)
		{
			// Runs on every close, so CancelGetFile can receive "-1" when no transfer is open.
			Global.netDocEngine.CancelGetFile(XTransFileName);
			XTransFileName="-1";
		}
	}
}
