/*
 * Uploads one or more local files to a server through the shared document engine and records each
 * one as a Document row under a project and position. On load the form moves itself off screen,
 * and a one-shot timer either opens the file dialog or uses a files array the caller has already
 * set. Each file goes first through Act_TransFile, which opens a server transfer handle, and then
 * through DoTransFile, which sends the file in blocks on the UI thread and registers it.
 * XTransFileName ("-1" when no transfer is open), TransState, NowNum and IsCanceled are shared
 * between that loop and the Cancel and closing handlers, which the Application.DoEvents calls let
 * run in the middle of an upload.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Threading;
using model;
using LocalService;

namespace TransServer
{
	public class frmAddFile : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.OpenFileDialog dlgSelectFile;
		private System.Windows.Forms.ProgressBar pbarTransFile;
		private System.Windows.Forms.Timer WaitTransTimer;
		private System.Windows.Forms.Label lblNote;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Panel pnlBody;
		private System.Windows.Forms.GroupBox gbxTransFile;
		private System.Windows.Forms.TextBox edtFileName;
		private System.Windows.Forms.Label lblSize;
		private System.Windows.Forms.Timer timer1;

		public string XUserName = "";
		/// <summary>
		/// Holds "-1" whenever no server-side transfer is open. Otherwise it holds the local path
		/// being shown or, after InitTransFile, the handle the engine returned, which TransFile,
		/// FinalTransFile and CancelTransFile all take.
		/// </summary>
		public string XTransFileName = "-1";
		public string PureTransFileName = "";
		private int _fileType = 1;
		public int TransFileSize = 0;
		/// <summary>
		/// Set true only when the last file of the batch has been stored, which lets Closing skip
		/// its cancel prompt.
		/// </summary>
		public bool IsTransFinished = false;

		private int TransState = 0;					//没有上传。0： 没有上传。1： 正等待一个上传线路。	2： 正在上传。
		private System.Threading.Thread TransThread = null;
		private LocalService.engine.DocumentEngine netDocEngine = Global.netDocEngine;

		//上传文档
		public int ProjectId = -1;
		public string UserName = "";
		public string FilePosition = "";

		/// <summary>
		/// Files to upload, in order. A caller may fill this before showing the form to skip the
		/// dialog; otherwise the dialog's selection replaces it.
		/// </summary>
		public string[] files = new string[0];
		string NowFileName = "";
		/// <summary>
		/// 1-based position of the file being uploaded. NowNum == files.Length marks the last file,
		/// and NowNum &gt; 1 means the batch has moved past its first file, so the form closes with
		/// DialogResult.OK instead of Cancel.
		/// </summary>
		int NowNum = 0;

		/// <summary>
		/// Setting FileType goes through SetFileType, which also resets the dialog filter.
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


		public void SetXUserName(string xUserName)
		{
			XUserName = xUserName;
		}

		/// <summary>
		/// Vertical position saved on Load; the form stays at Top -2000 until Act_SelectFile moves
		/// it back here.
		/// </summary>
		int OldTop = 0;

		//注：XTransFileName应是全路径信息
		public void SetXTransFileName(string xTransFileName)
		{

			if (File.Exists(xTransFileName) == false)
			{
				XTransFileName = "-1";
			}
			XTransFileName = xTransFileName;
			edtFileName.Text = XTransFileName;

			int fileSize = int.Parse(Share.GetFileSize(XTransFileName).ToString());
			string fileSizeString = Share.GetFileSizeWithString(fileSize);
			gbxTransFile.Text = string.Format("上传文件({0})", fileSizeString);
		}

		public void SetFileType(int fileType)
		{
			_fileType = fileType;
			try
			{
				dlgSelectFile.Filter = "全部文件(*.*)|*.*";
			}
			catch
			{;}
		}

		/// <summary>
		/// Set by the Cancel button. Act_SelectFile and Act_TransFile check it, so a cancel stops
		/// the remaining files of the batch.
		/// </summary>
		bool IsCanceled = false;


		private void Act_SelectFile()
		{
			NowFileName = "";
			NowNum = 0;

			if (files.Length > 0)	//files given by the caller (frmAddProFeedback): no dialog
				this.Top = OldTop;
			else if (this.dlgSelectFile.ShowDialog() == DialogResult.OK)
			{
				this.files = this.dlgSelectFile.FileNames;
				this.Top = OldTop;
				Application.DoEvents();
			}
			else
			{
				try
				{
					Close();
				}
				catch
				{;}
				return;
			}

			if (files.Length < 1)
				return;
			Application.DoEvents();

			string xFileName = "";

			for (int i = 0; i < files.Length; i++)
			{
				if (IsCanceled == true)
				{
					Close();
					return;
				}

				xFileName = files[i];
				NowFileName = xFileName;
				NowNum = i + 1;

				if (xFileName.Length > 0)
				{
					//从dialog获得要上传的文件信息
					edtFileName.Text = xFileName;
					this.XTransFileName = xFileName;

					// The size is read as a long first, so a file over int.MaxValue bytes gets a
					// warning and is skipped instead of overflowing the int used by the engine and
					// the progress bar; the loop then goes on with the next file.
					long longFileSize = long.Parse(Share.GetFileSize(xFileName).ToString());
					if (longFileSize > int.MaxValue)
					{
						MessageBox.Show("文件过大，不能上传！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						continue;
					}
					int fileSize = (int)longFileSize;
					string fileSizeString = Share.GetFileSizeWithString(fileSize);
					lblSize.Text = string.Format("大小:{0}", fileSizeString);
					edtFileName.Focus();
					edtFileName.Select(edtFileName.Text.Length, 0);
					Application.DoEvents();

					//启动上传线程
					Act_TransFile();
					Application.DoEvents();
				}
			}
		}


		public frmAddFile()
		{
			//
			// Windows 窗体设计器支持所需
			//
			InitializeComponent();
		}

		/// <summary> 
		/// 清理任何正在使用的资源。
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
			this.lblSize = new System.Windows.Forms.Label();
			this.edtFileName = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblNote = new System.Windows.Forms.Label();
			this.pbarTransFile = new System.Windows.Forms.ProgressBar();
			this.btnCancel = new System.Windows.Forms.Button();
			this.dlgSelectFile = new System.Windows.Forms.OpenFileDialog();
			this.WaitTransTimer = new System.Windows.Forms.Timer(this.components);
			this.timer1 = new System.Windows.Forms.Timer(this.components);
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
			this.pnlMain.Size = new System.Drawing.Size(434, 168);
			this.pnlMain.TabIndex = 1;
			// 
			// pnlBody
			// 
			this.pnlBody.Controls.Add(this.gbxTransFile);
			this.pnlBody.Controls.Add(this.groupBox1);
			this.pnlBody.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBody.Location = new System.Drawing.Point(0, 0);
			this.pnlBody.Name = "pnlBody";
			this.pnlBody.Size = new System.Drawing.Size(434, 176);
			this.pnlBody.TabIndex = 1;
			// 
			// gbxTransFile
			// 
			this.gbxTransFile.Controls.Add(this.lblSize);
			this.gbxTransFile.Controls.Add(this.edtFileName);
			this.gbxTransFile.Location = new System.Drawing.Point(18, 95);
			this.gbxTransFile.Name = "gbxTransFile";
			this.gbxTransFile.Size = new System.Drawing.Size(401, 56);
			this.gbxTransFile.TabIndex = 0;
			this.gbxTransFile.TabStop = false;
			this.gbxTransFile.Text = "上传文件信息";
			// 
			// lblSize
			// 
			this.lblSize.AutoSize = true;
			this.lblSize.Location = new System.Drawing.Point(322, 26);
			this.lblSize.Name = "lblSize";
			this.lblSize.Size = new System.Drawing.Size(41, 12);
			this.lblSize.TabIndex = 1;
			this.lblSize.Text = "大小: ";
			// 
			// edtFileName
			// 
			this.edtFileName.BackColor = System.Drawing.Color.White;
			this.edtFileName.Location = new System.Drawing.Point(10, 21);
			this.edtFileName.Name = "edtFileName";
			this.edtFileName.ReadOnly = true;
			this.edtFileName.Size = new System.Drawing.Size(302, 21);
			this.edtFileName.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.lblNote);
			this.groupBox1.Controls.Add(this.pbarTransFile);
			this.groupBox1.Controls.Add(this.btnCancel);
			this.groupBox1.Location = new System.Drawing.Point(17, 9);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(402, 68);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			// 
			// lblNote
			// 
			this.lblNote.AutoSize = true;
			this.lblNote.BackColor = System.Drawing.Color.Transparent;
			this.lblNote.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblNote.Location = new System.Drawing.Point(11, 19);
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new System.Drawing.Size(131, 12);
			this.lblNote.TabIndex = 5;
			this.lblNote.Text = "正在上传文件...请稍候";
			// 
			// pbarTransFile
			// 
			this.pbarTransFile.Location = new System.Drawing.Point(10, 42);
			this.pbarTransFile.Name = "pbarTransFile";
			this.pbarTransFile.Size = new System.Drawing.Size(302, 14);
			this.pbarTransFile.Step = 1;
			this.pbarTransFile.TabIndex = 4;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(320, 36);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(67, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// dlgSelectFile
			// 
			this.dlgSelectFile.Filter = "所有文件(*.*)|*.*";
			this.dlgSelectFile.Multiselect = true;
			this.dlgSelectFile.Title = "选择上传文件";
			this.dlgSelectFile.FileOk += new System.ComponentModel.CancelEventHandler(this.dlgSelectFile_FileOk);
			// 
			// WaitTransTimer
			// 
			this.WaitTransTimer.Interval = 1000;
			this.WaitTransTimer.Tick += new System.EventHandler(this.WaitTransTimer_Tick);
			// 
			// timer1
			// 
			this.timer1.Interval = 50;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// frmAddFile
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(434, 168);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAddFile";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "上传文件";
			this.Closed += new System.EventHandler(this.frmTransFile_Closed);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmTransFile_Closing);
			this.Load += new System.EventHandler(this.frmTransFile_Load);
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
		/// Checks the file named in edtFileName, asks the engine for a transfer handle and then
		/// uploads synchronously through DoTrans. Any failed check, or a failed init, shows a
		/// message and closes the form.
		/// </summary>
		private void Act_TransFile()
		{
			if (IsCanceled == true)
			{
				Close();
			}

			TransState = 0;
			Application.DoEvents();

			string DocName = edtFileName.Text.Trim();
			if (DocName.Length < 1)
			{
				MessageBox.Show("必须选择一个文件才能上传！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				Close();
				return;
			}

			//检查文件是否存在
			if (File.Exists(DocName) == false)
			{
				MessageBox.Show("要上传的文件不存在！请检查。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				Close();
				return;
			}

			//获取文件大小
			int FileSize = int.Parse(Share.GetFileSize(DocName).ToString());
			string xFileSize = Share.GetFileSizeWithString(FileSize);
			lblSize.Text = string.Format("大小:{0}", xFileSize);

			// Empty files are refused, so the engine never receives a zero-length transfer.
			if (FileSize < 1)
			{
				MessageBox.Show("不能上传空文件！请检查。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				Close();
				return;
			}

			string TransFileName = Path.GetFileName(DocName);
			PureTransFileName = TransFileName;

			model.TransFile transFile = new model.TransFile();
			transFile.fromUser = Global.UserName;            //上传文件的用户名
			transFile.toUser = XUserName;              //接收上传文件的用户名
			transFile.name = TransFileName;                //要上传的文件名
			transFile.len = FileSize;            //要上传的文件长度
			transFile.exString = FilePosition; 

			//让服务器准备接收要上传的文件
			Application.DoEvents();
			// The engine's return value replaces the local path; "-1" means the server could not
			// prepare the transfer.
			XTransFileName = netDocEngine.InitTransFile(transFile);

			Application.DoEvents();
			if (XTransFileName == "-1")
			{
				MessageBox.Show("初始化上传文件时发生错误，上传不能进行。", "提示信息", MessageBoxButtons.OK,
					MessageBoxIcon.Information);
				Close();
				return;
			}

			TransFileSize = FileSize;
			lblNote.Text = "开始上传文件...";
			lblNote.Refresh();

			Application.DoEvents();
			DoTrans();
      
			Application.DoEvents();
			RefreshTransState();
		}

		private void RefreshTransState()
		{
			Application.DoEvents();
		}

		private void DoTrans()
		{
			DoTransFile(edtFileName.Text.Trim(), TransFileSize);
		}

		/// <summary>
		/// Doubles each single quote so the value fits inside a quoted literal of the condition
		/// string, e.g. O'Neil.doc becomes O''Neil.doc; null is returned as null.
		/// </summary>
		private static string EscapeSqlValue(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Sends the file in blocks of Global.TransFileBlockSize times 1024 bytes, then registers
		/// it. The engine's reply is treated as the number of bytes the server now holds: it
		/// becomes the next read offset and the progress value. With a 64 KB block and a
		/// 150000-byte file, replies of 65536, 131072 and 150000 give three passes, the last
		/// reading 18928 bytes, and the loop stops when the reply equals fileSize. A reply of -2
		/// means cancelled; any other reply below 1 is an error.
		/// </summary>
		private void DoTransFile(string fileName, int fileSize)
		{
			TransState = 2;
			RefreshTransState();

			int BlockSize = Global.TransFileBlockSize;

			string xFileName = Share.GetPureNameFromFileName(fileName);
			lblNote.Text = string.Format("正在上传文件 ({0}/{1}) [{2}] ...请稍候", NowNum, files.Length, xFileName);
			lblNote.Refresh();
			Application.DoEvents();

			FileStream fStream = null;
			string xError = "";
			try
			{
				fStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);

				int TransBufferSize = BlockSize * 1024;
				byte[] TransBuffer = new byte[TransBufferSize];
				int BytesToRead = TransBufferSize;

				int TotalRead = 0;
				int BytesRead = 0;
				int BytesSent = 0;
				pbarTransFile.Minimum = 0;
				pbarTransFile.Maximum = fileSize;
				do
				{
					// These DoEvents calls let the Cancel button, closing and repainting run,
					// because this loop runs on the UI thread.
					Application.DoEvents();
					Thread.Sleep(1);
					// Seeking to the server's count on each pass resends from where the server
					// says it stopped, not from the stream's own position.
					fStream.Seek(TotalRead, System.IO.SeekOrigin.Begin);
					BytesRead = fStream.Read(TransBuffer, 0, BytesToRead);
					// A zero-byte read before fileSize bytes have been sent means the file ended
					// early, and the loop stops.
					if ((BytesRead == 0) && (TotalRead < fileSize))
					{
						break;
					}

					Application.DoEvents();
					BytesSent = netDocEngine.TransFile(XTransFileName, TotalRead, BytesRead, TransBuffer);
					Application.DoEvents();
					if (BytesSent == -2)
					{
						//自己取消了上传。
						xError = "文件上传被取消。";
						Close();
						break;
					}
					else if (BytesSent < 1)
					{
						xError = "上传过程中发生错误，上传将被终止。";
						break;
					}
					else
					{
						if (BytesSent > 0)
						{
							pbarTransFile.Value = BytesSent;
							pbarTransFile.Refresh();
						}
						Application.DoEvents();
						TotalRead = BytesSent;
						if (BytesSent == fileSize)
						{
							break;
						}
						Application.DoEvents();
					}
				} while ((BytesRead > 0) && (TotalRead < fileSize));
				Application.DoEvents();
			}
			catch (System.Exception e)
			{
				xError = e.Message;
				xError = "上传过程中发生意外错误，上传将被终止。";
			}
			finally
			{
				Application.DoEvents();

				TransState = 0;
				RefreshTransState();

				lblNote.Text = "";

				// The stream is closed here whether the upload succeeded or not, before any
				// registration step.
				if (fStream != null)
				{
					fStream.Flush();
					fStream.Close();
				}
				this.TopMost = false;

				if (xError.Length < 1)
				{
					//文件上传完毕
					
					//将上传文件信息放入传送过来的文档库表
					bool bAdd = false;
					try
					{
						// Only a positive result from FinalTransFile leads to a Document record;
						// any other result counts as a failed upload.
						int ret = netDocEngine.FinalTransFile(XTransFileName);
						if (ret > 0)
						{
							Document doc = new Document();
							doc.docName = Path.GetFileName(fileName);
							doc.docSize = fileSize;                            //附件长度
							doc.projectId = this.ProjectId;                    //所属项目
							doc.userName = this.UserName;                    //附件用户名
							doc.docAddUser = Global.UserName;                 //增加人
							doc.docPosition = this.FilePosition;
							doc.remark = "";

							//原文件删掉
							string sqlCondition = string.Format("docname='{0}' and docposition='{1}'", EscapeSqlValue(doc.docName), EscapeSqlValue(doc.docPosition));
							// Existing rows with the same name and position are read before they
							// are deleted, so they can be added back if AddDocument fails; on
							// success the new row replaces them instead of duplicating them.
							Document[] oldDocs = netDocEngine.GetDocumentByCondition(sqlCondition);
							netDocEngine.DeleteDocumentByCondition(sqlCondition);

							if (netDocEngine.AddDocument(doc) == true)
							{
								//上传成功！
								bAdd = true;
							}
							else
							{
								foreach (Document oldDoc in oldDocs)
									netDocEngine.AddDocument(oldDoc);
								MessageBox.Show("上传文件失败！", "提示信息", MessageBoxButtons.OK,
									MessageBoxIcon.Information);
								Close();
							}
						}
						else
						{
							MessageBox.Show("写入文件时发生错误，上传失败！", "提示信息", MessageBoxButtons.OK,
								MessageBoxIcon.Information);
							Close();
						}
					}
					catch
					{
						MessageBox.Show("上传文件失败！", "提示信息", MessageBoxButtons.OK,
							MessageBoxIcon.Information);
						Close();
					}

					if (bAdd == true)
					{
						// Only the last file of the batch sets OK and IsTransFinished; earlier
						// files just raise TransFinished.
						if (NowNum == files.Length)
						{
							DialogResult = DialogResult.OK;
							IsTransFinished = true;
						}

						//向父窗口发出消息，通知已上传完一个文件
						if ( m!=null )
						{
							// Subscribers receive the full local path from edtFileName, once for
							// each stored file.
							m(this, new TransEventArgs(edtFileName.Text));
						}
					}
				}
				else
				{
					IsTransFinished = false;
					try
					{
						// Errors from cancelling the server handle are ignored so the error
						// message still shows.
						netDocEngine.CancelTransFile(XTransFileName);
					}
					catch
					{;}
					MessageBox.Show(xError, "提示信息", MessageBoxButtons.OK, 
						MessageBoxIcon.Information);
					Close();
				}
				// Resetting the handle tells the Cancel button, Closing and timer1 that no
				// transfer is open.
				XTransFileName = "-1";
				Application.DoEvents();
			}
		}

		/// <summary>
		/// Three cases. While uploading, the user confirms before the handle is cancelled. An open
		/// handle that is not yet sending is cancelled at once. With no handle, the form just
		/// closes. Every case sets IsCanceled so the file loop stops, and the first and third close
		/// with OK instead of Cancel once the batch is past its first file.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			if (XTransFileName != "-1")
			{
				if (this.TransState == 2)
				{
					if (
						MessageBox.Show("正在上传文件，是否取消上传？", "提示信息",
						MessageBoxButtons.YesNo, MessageBoxIcon.Question)
						== DialogResult.Yes)
					{
						IsCanceled = true;
						this.netDocEngine.CancelTransFile(XTransFileName);
						XTransFileName = "-1";
						this.TransState = 0;
						DialogResult = DialogResult.Cancel;
						if (NowNum > 1) DialogResult = DialogResult.OK;

						Close();
					}
				}
				else
				{
					IsCanceled = true;
					this.netDocEngine.CancelTransFile(XTransFileName);
					XTransFileName = "-1";
					Close();
				}
			}
			else
			{
				IsCanceled = true;
				TransState = 0;
				DialogResult = DialogResult.Cancel;
				if (NowNum > 1) DialogResult = DialogResult.OK;
					
				Close();
			}
		}

		/// <summary>
		/// Moves the form off screen and starts the one-shot timer, so the file dialog opens from
		/// timer1 after Load has returned instead of inside it.
		/// </summary>
		private void frmTransFile_Load(object sender, System.EventArgs e)
		{

			OldTop = this.Top;
			this.Top = -2000;
			timer1.Enabled = true;
		}

		//在上传文件之前先等待申请到的线路
		private void WaitTransTimer_Tick(object sender, System.EventArgs e)
		{
			int xRet = 1;

			if (xRet == 1)
			{
				// Disabling the timer first keeps a later tick from starting a second upload
				// thread.
				this.WaitTransTimer.Enabled = false;
				lblNote.Text = "开始上传文件...";
				lblNote.Refresh();
				TransThread = new Thread(new ThreadStart(DoTrans));
				TransThread.Priority = ThreadPriority.Lowest;
				TransThread.Start();
			}
			else if (xRet == -2)
			{
				WaitTransTimer.Enabled = false;
				lblNote.Text = "";
				MessageBox.Show("文件上传被取消。", "提示信息", MessageBoxButtons.OK,
					MessageBoxIcon.Information);
				Close();
			}
		}

		/// <summary>
		/// Only an open, unfinished upload in state 2 prompts. Answering No sets e.Cancel and keeps
		/// the form open; Yes cancels the server handle.
		/// </summary>
		private void frmTransFile_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if ((this.XTransFileName != "-1") && (IsTransFinished == false))
			{
				if (this.TransState == 2)
				{
					if (
						MessageBox.Show("正在上传文件，是否取消上传？", "提示信息",
						MessageBoxButtons.YesNo, MessageBoxIcon.Question)
						== DialogResult.Yes)
					{
						this.netDocEngine.CancelTransFile(XTransFileName);
						XTransFileName = "-1";
						DialogResult = DialogResult.Cancel;
						if (NowNum > 1) DialogResult = DialogResult.OK;
						this.TransState = 0;
					}
					else
					{
						e.Cancel = true;
					}
				}
			}
		}

		/// <summary>
		/// Cancels whatever handle is still held, ignoring errors, and reports OK when the batch
		/// got past its first file.
		/// </summary>
		private void frmTransFile_Closed(object sender, System.EventArgs e)
		{
			try
			{
				netDocEngine.CancelTransFile(XTransFileName);
			}
			catch
			{
				;
			}

			if (NowNum > 1)
			{
				DialogResult = DialogResult.OK;
			}
		}

		public class TransEventArgs : System.EventArgs   
		{
			private string _transFileName;
  
			public TransEventArgs(string transFileName) 
			{
				_transFileName = transFileName;
			}
  
			public string TransFileName
			{
				get
				{
					return _transFileName;
				}
			}
		}

		public delegate void TransHandle(object sender, TransEventArgs e);
		private TransHandle m=null;
  
		/// <summary>
		/// Subscribers are added to and removed from m under lock(this); DoTransFile invokes m
		/// directly after each stored file.
		/// </summary>
		public event TransHandle TransFinished 
		{
			add 
			{
				lock(this) 
				{
					this.m += value;
				}
			}

			remove
			{
				lock(this)
				{
					this.m -= value;
				}
			}

		}

		private void dlgSelectFile_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		/// <summary>
		/// One-shot: the timer disables itself, and the dialog or preset list is processed only
		/// when no transfer is already open.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			timer1.Enabled = false;
			if (XTransFileName == "-1")
			{
				Act_SelectFile();
			}
		}
	}
}
