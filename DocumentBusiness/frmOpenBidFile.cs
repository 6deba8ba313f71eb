/*
 * Downloads one file from the shared NetSiteEngine into a tempfile folder under the application
 * directory, then opens it with its associated program while a small tool window shows progress. A
 * caller first passes a transfer description to SetGetFile, which gets a transfer handle and the
 * file size. Loading the form then runs Act_SaveAs, which builds the target path and hands it to
 * Act_GetFile. Act_GetFile checks that the path stays inside the folder and starts a low-priority
 * thread that pulls blocks in DoGetTransFile, sending UI updates through Invoke. TransState and
 * XTransFileName are shared between that thread and the cancel and closing handlers, which cancel
 * the handle while a transfer runs.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Diagnostics;

namespace DocumentBusiness
{
	public class frmOpenBidFile : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnSaveAs;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.SaveFileDialog dlgFile;
		private System.Windows.Forms.ProgressBar pbarTransFile;		
		private System.Windows.Forms.Label lblNote;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Panel pnlBody;
		private System.Windows.Forms.GroupBox gbxTransFile;

		public int FileType
		{
			get{ return _fileType;}	
			set{ SetFileType( value); }
		}

		public string XUserName="";
		/// <summary>
		/// Holds the transfer handle from InitGetFile; "-1" means no handle, and Act_GetFile and
		/// btnCancel_Click test for that value before acting.
		/// </summary>
		public string XTransFileName = "-1";
		public int XTransFileSize = 0;
		private int _fileType = 1;
		private System.Windows.Forms.TextBox edtFileName;

		public string DefSaveFileName = "";
		private string SaveToFileName = "";
		/// <summary>
		/// 0 while idle and 2 while DoGetTransFile runs; btnCancel_Click waits for the thread, and
		/// the Closing handler cancels, only when it is 2.
		/// </summary>
		int TransState = 0;
		Thread TransThread = null;

		/// <summary>
		/// Taken from the global TransServer instance, so every transfer request in this form goes
		/// through that shared engine.
		/// </summary>
		NetSiteEngine.NetSiteEngine netDocEngine = TransServer.Global.netSiteEngine;
		private System.Windows.Forms.Label lblSize;

		public string FilePosition = "";

		public frmOpenBidFile()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		void RefreshTransState()
		{

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}		
		
		public void SetFileType( int fileType)
		{
			_fileType = fileType;

			try
			{
				dlgFile.Filter = "所有文件(*.*)|*.*";			
			}
			catch
			{
			}
		}

		/// <summary>
		/// Returns early, with no message, when no transfer handle exists. Otherwise it resolves
		/// the target, rejects any name that leaves filePath, optionally asks before overwriting,
		/// and starts the worker thread; it returns at once and does not wait for the transfer.
		/// </summary>
		public void Act_GetFile( string filePath , string fileName , bool bCheckFileExists )
		{
			//开始准备打开文件

			if( XTransFileName == "-1")
			{
				return;
			}

			string sFileName = filePath + "\\" + fileName;
			bool insideFolder = false;
			try
			{
				insideFolder = IsInsideFolder( filePath , sFileName );
			}
			catch
			{
				insideFolder = false;
			}
			if( !insideFolder )
			{
				MessageBox.Show( "准备打开过程中发生错误，打开未完成。" , "提示信息" , System.Windows.Forms.MessageBoxButtons.OK , System.Windows.Forms.MessageBoxIcon.Information );
				return;
			}

			if( bCheckFileExists )
			{
				if( File.Exists(sFileName))
				{
					DialogResult dlgResult = MessageBox.Show("文件已存在是否将其覆盖?","提示信息", MessageBoxButtons.OKCancel , MessageBoxIcon.Question);
					if( dlgResult != System.Windows.Forms.DialogResult.OK )
					{
						return;
					}
				}
			}

			SaveToFileName = sFileName;
			// SaveToFileName is set before the thread starts because DoGetTrans reads the target
			// from that field rather than from a parameter.
			TransThread = new Thread(new ThreadStart( DoGetTrans));
			TransThread.Priority = System.Threading.ThreadPriority.Lowest;
			TransThread.Start();
		}

		/// <summary>
		/// Example: folder "C:\app\tempfile\" gives baseDir "C:\app\tempfile\";
		/// "C:\app\tempfile\\a.doc" resolves to "C:\app\tempfile\a.doc", which is longer and starts
		/// with baseDir, so it passes. A name that climbs out with ".." or resolves to the folder
		/// itself fails.
		/// </summary>
		private static bool IsInsideFolder( string folder , string fullName )
		{
			string baseDir = Path.GetFullPath( string.IsNullOrEmpty( folder ) ? "\\" : folder ).TrimEnd( '\\' , '/' ) + "\\";
			string target = Path.GetFullPath( fullName );
			return target.Length > baseDir.Length && target.StartsWith( baseDir , StringComparison.OrdinalIgnoreCase );
		}

		void DoGetTrans()
		{
			DoGetTransFile( SaveToFileName , XTransFileSize );
		}		

		/// <summary>
		/// Runs on the worker thread, so every control access goes through Invoke. It requests
		/// blocks of up to transFileBlockSize KB until the engine reports a cancel (-2), another
		/// negative error, zero, or the full size.
		/// </summary>
		void DoGetTransFile( string fileName , int fileSize )
		{
			TransState = 2;
			RefreshTransState();
			int transFileBlockSize = TransServer.Global.TransFileBlockSize;

			try
			{
				Invoke( (MethodInvoker)delegate
				{
					lblNote.Text = "正在准备打开文件......请稍候...";
					lblNote.Refresh();
					this.Refresh();
				} );
			}
			catch
			{
			}

			FileStream fileDest= null;
			string errorInfo = "";
			try
			{
				fileDest = new FileStream( fileName , FileMode.Create);
				
				int fileBufferSize = transFileBlockSize * 1024;
				byte[] fileBuffer = new byte[ fileBufferSize ];
				int readLength = fileBufferSize;

				int filePosition=0;
				int receivedSize = 0;

				Invoke( (MethodInvoker)delegate
				{
					pbarTransFile.Minimum = 0 ;
					pbarTransFile.Maximum = fileSize;
				} );
				do
				{
					System.Threading.Thread.Sleep( 1 );
					
					// The returned value serves as the next read offset and as the progress value,
					// and is compared with fileSize to end the loop, so the loop treats it as the
					// count of bytes received so far.
					receivedSize = netDocEngine.GetFileData( XTransFileName , filePosition , readLength , out fileBuffer );
					if( receivedSize == -2 )
					{
						errorInfo = "打开文件被取消。";						
						break;
					}
					else if( receivedSize < 0)
					{
						errorInfo = "准备打开过程中发生错误，打开未完成。";
						break;
					}

					if( receivedSize == 0 )
						break;

					fileDest.Position = filePosition;
					fileDest.Write( fileBuffer , 0 , fileBuffer.Length);					

					//
					//inc time to refresh...
					//
					if( receivedSize > 0)
					{
						Invoke( (MethodInvoker)delegate
						{
							pbarTransFile.Value = receivedSize;
							pbarTransFile.Refresh();
						} );
					}					

					if( receivedSize == fileSize)
						break;
					filePosition = receivedSize;

				}while( receivedSize >= 0 && filePosition<fileSize );

			}
			catch( System.Exception e )
			{
				errorInfo = e.Message;
				errorInfo = "准备打开文件时发生错误，文件可能已经打开。";
			}
			finally
			{
				// Runs on every path. The stream is closed before the engine handle is released,
				// any error is shown, and the form is closed before the file is launched.
				TransState = 0;
				RefreshTransState();
				if( fileDest != null)
				{
					try
					{
						fileDest.Flush();
						fileDest.Close();
					}
					catch
					{
						errorInfo = "准备打开文件时发生错误，文件可能已经打开。";
					}
				}

				try
				{
					if( !IsDisposed )
						Invoke( (MethodInvoker)delegate { TopMost = false; } );
				}
				catch
				{
				}

				try
				{
					netDocEngine.FinalGetFile( XTransFileName );
				}
				catch
				{
				}
				
				bool closeComplete = false;
				if( !closeComplete )
				{
					if( errorInfo.Length>0 )
						MessageBox.Show( errorInfo , "提示信息" , System.Windows.Forms.MessageBoxButtons.OK , System.Windows.Forms.MessageBoxIcon.Information );
				}

				// Cleared before Close is invoked, so frmGetFile_Closed passes "-1" rather than
				// the finished handle to CancelGetFile.
				XTransFileName = "-1";				
				try
				{
					if( !IsDisposed )
						Invoke( (MethodInvoker)delegate { Close(); } );
				}
				catch
				{
				}

				if( errorInfo.Length<1 )
				{
					//打开文件					
					System.Diagnostics.Process p = null;
					try
					{
						// Opens the downloaded file through the shell in the program tied to its
						// extension; any failure here is ignored.
						p = System.Diagnostics.Process.Start(fileName);
						p.WaitForInputIdle();
					}
					catch
					{
					}
				}	
			}
		}

		public void Act_SaveAs()
		{
			// Example: with a TransFileBlockSize of 64, the limit is 1024*64*150 = 9,830,400
			// bytes. Files up to that size move the window off-screen, so only larger transfers
			// show progress.
			if( XTransFileSize <= 1024 * TransServer.Global.TransFileBlockSize * 150 )
			{
				try
				{
					this.Top = -10000;
				}
				catch
				{
				}				
			}

			System.Windows.Forms.Application.DoEvents();
			string sFileName = DefSaveFileName;
			 
			//获得目标路径

			string tempFilePath = System.AppDomain.CurrentDomain.BaseDirectory + "tempfile\\";
			// The path already ends with a backslash; Act_GetFile adds another, and GetFullPath in
			// IsInsideFolder collapses the doubled separator.
			try
			{
				if( !Directory.Exists( tempFilePath) )
					Directory.CreateDirectory( tempFilePath );
			}
			catch
			{
			}
			
			string fileName = sFileName;			

			Act_GetFile( tempFilePath , fileName , false );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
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
		/// Must run before the form loads, because the Load handler starts the transfer with the
		/// XTransFileName and DefSaveFileName set here. The second assignment overrides the first,
		/// so the saved name comes from varString.
		/// </summary>
		public void SetGetFile( model.TransFile transFile )
		{
			transFile.types = FileType;
			transFile.exString = FilePosition;
			
			int fileSize = 0;
			XTransFileName = netDocEngine.InitGetFile( transFile , out fileSize );
			XTransFileSize = fileSize;

			string sFileSize = TransServer.Share.GetFileSizeWithString( fileSize );			
			lblSize.Text = string.Format("文件大小:{0}" , sFileSize );

			edtFileName.Text = "名称: " +  transFile.name;
			
			DefSaveFileName = transFile.name ;
			DefSaveFileName = transFile.varString;
			this.Text = string.Format("正在准备打开文件 [{0}]" , transFile.name );
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{			
			if(XTransFileName != "-1" )
			{
				// While a transfer runs, the thread is joined in 10 ms slices with DoEvents
				// between them. Its Invoke calls need the UI thread to keep pumping messages, so a
				// plain Join would block both threads.
				if( TransState == 2 )
				{
					netDocEngine.CancelGetFile( XTransFileName );
					// The transfer thread sees the cancel, reports it and closes the form; it ends first.
					while( TransThread != null && !TransThread.Join( 10 ) ) Application.DoEvents();
					XTransFileName = "-1";
					TransState = 0;
					DialogResult = DialogResult.Cancel;
					Close();
				}
				else
				{
					netDocEngine.CancelGetFile( XTransFileName );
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
			Act_SaveAs();
		}

		private void frmGetFile_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Only a close whose result is not OK cancels a running transfer. The worker sets
			// TransState to 0 before closing the form itself, so its own close skips this.
			if( DialogResult != DialogResult.OK )
			{
				if( TransState == 2 )
				{
					netDocEngine.CancelGetFile( XTransFileName );
					XTransFileName = "-1";
					TransState = 0;
				}
			}
		}

		private void frmGetFile_Closed(object sender, System.EventArgs e)
		{
			// Runs on every close. It releases whatever handle is still stored, then marks the
			// handle empty.
			netDocEngine.CancelGetFile( XTransFileName );
			XTransFileName = "-1";
		}
	}
}
