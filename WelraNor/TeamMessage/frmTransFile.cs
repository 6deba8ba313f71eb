/*
 * A dialog that sends one file to one user through GlobalNetEngines.netEngine. The caller sets the
 * recipient, and optionally a path and filter, through the Set methods before showing it. Load
 * opens the file picker when no path was given. Send checks the file and registers it with
 * InitTransFile, which returns a transfer id kept in XTransFileName. WaitTransTimer then polls
 * WaitTransFile until the recipient accepts, and a background thread pushes blocks with TransFile
 * until the server's offset reaches the file size. XTransFileName, TransState and DialogResult are
 * shared between the Cancel, Closing and Closed handlers, and together they decide whether the
 * server is told to cancel and whether the user is asked to confirm.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Threading;
using TransServer;

namespace WelraNor.TeamMessage
{
	/// <summary>
	/// frmTransFile 的摘要说明。
	/// </summary>
	public class frmTransFile : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Label label1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label edtXUserName;
		private System.Windows.Forms.Button btnSelect;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnSend;
		private System.Windows.Forms.RichTextBox boxSendMsg;
		private System.Windows.Forms.TextBox edtFileName;
		private System.Windows.Forms.OpenFileDialog dlgSelectFile;
		private System.Windows.Forms.ProgressBar pbarTransFile;
		private System.Windows.Forms.Timer WaitTransTimer;
		private System.Windows.Forms.Label lblNote;
		private System.Windows.Forms.Label lblToUser;
		private System.Windows.Forms.GroupBox gbxTransFile;
		private System.Windows.Forms.CheckBox chbxIsTransFileOnMinWindow;
		
		
		/// <summary>
		/// Recipient's user name. It becomes toUser when the transfer is registered, the sender of
		/// the completion notice, and the key used to find that user's talk window.
		/// </summary>
		public string XUserName				= "";
		/// <summary>
		/// Set by Act_TransFile to the value Share.GetFileNameFromWholeName returns for the chosen
		/// path, which is also the name sent to the server.
		/// </summary>
		public string PureTransFileName			= "";
		/// <summary>
		/// "-1" means no transfer is registered with the server. InitTransFile also returns "-1" on
		/// failure, and the cancel path checks this value to decide whether to tell the server to
		/// cancel.
		/// </summary>
		public string XTransFileName			= "-1";
		/// <summary>
		/// Byte length recorded once registration succeeds. DoTrans passes it to DoTransFile as the
		/// end offset and as the progress bar maximum.
		/// </summary>
		public int    TransFileSize				= 0;
		/// <summary>
		/// Filter index for the file picker. The default of 1 selects the first filter entry, which
		/// matches all files.
		/// </summary>
		public int    FileType					= 1;
		
		
		/// <summary>
		/// 0 means idle, 1 means registered and waiting for the recipient to accept, and 2 means
		/// blocks are being sent. RefreshTransState disables Select and Send whenever this is 1 or
		/// more.
		/// </summary>
		private int   TransState				= 0;  //0表示没有在进行传输,1表示正在等待对方接收传输, 2 表示正在传输
		
		/// <summary>
		/// Holds the sending thread that the timer starts once the recipient accepts.
		/// </summary>
		private Thread TransThread				= null;
		
		/// <summary>
		/// Must be set before a transfer finishes, because DoTransFile looks up the recipient's
		/// talk window through it.
		/// </summary>
		public frmTeamMessage ParrentForm		= null;
		
		/// <summary>
		/// Only builds the controls. Recipient, file and filter come from the Set methods, which
		/// the caller uses before the form is shown.
		/// </summary>
		public frmTransFile()
		{
			// Windows 窗体设计器支持所必需的
			this.InitializeComponent();
		}
        #region "************* Function ****************"
		/// <summary>
		/// Keeps the raw name for the network calls and shows the display name that
		/// Global.GetUserTrueNameByName returns for it.
		/// </summary>
		public void SetXUserName(string xUserName)
		{
			this.XUserName			= xUserName;
			this.edtXUserName.Text	= Global.GetUserTrueNameByName(this.XUserName);
		}
		
		/// <summary>
		/// Preselects a file to send. Files larger than int.MaxValue bytes are refused as well,
		/// because their size is later parsed into an int.
		/// </summary>
		public void SetXTransFileName(string xTransFileName)
		{
			// A missing file leaves "-1" in place, so Load opens the picker instead.
			if(!File.Exists(xTransFileName) || Share.GetFileSize(xTransFileName)>int.MaxValue)
			{
				this.XTransFileName	= "-1";
				return;
			}

			this.XTransFileName			= xTransFileName;
			this.edtFileName.Text		= this.XTransFileName;
			//检查文件大小
			int i						= Int32.Parse(Share.GetFileSize(this.XTransFileName).ToString());
			string fileSize				= Share.GetFileSizeWithString(i);
			// The group box title shows the readable size, so the user sees it before sending.
			this.gbxTransFile.Text		= string.Format("发送文件({0})",fileSize);
			this.edtXUserName.Text		= Global.GetUserTrueNameByName(this.XUserName);
		}
		
		public void SetFileType(int fileType)
		{
			this.FileType	= fileType;
			try
			{
				// FilterIndex is 1-based, so the default FileType of 1 selects the first filter
				// entry.
				this.dlgSelectFile.FilterIndex = this.FileType;
			}
			catch
			{}
		}
        #endregion
		
		
		
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container owns WaitTransTimer, so disposing it also releases the timer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region "************ Private Functions ***************"
		/// <summary>
		/// Called by Load when no file was preselected, and by the Select button.
		/// </summary>
		private void Act_SelectFile()
		{
			string tmpFileName		= "";
			try
			{
				this.dlgSelectFile.FilterIndex	= this.FileType;
			}
			catch
			{}
			// Dismissing the file picker closes the whole dialog, because nothing can be sent
			// without a file.
			if(this.dlgSelectFile.ShowDialog()==DialogResult.OK)
				tmpFileName	= this.dlgSelectFile.FileName;
			else
			{
				try
				{
					this.Close();
				}
				catch
				{}
				return;
			}
			// An oversized file leaves the previous selection and the title unchanged.
			if(tmpFileName.Length>0 && Share.GetFileSize(tmpFileName)>int.MaxValue)
			{
				MessageBox.Show("文件过大，不能发送！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			if(tmpFileName.Length>0)
			{
				this.edtFileName.Text	= tmpFileName;
				// Until Act_TransFile registers the transfer, this holds the local path.
				// InitTransFile's return value replaces it.
				this.XTransFileName		= tmpFileName;
				//检查文件大小
				int    i				= Int32.Parse(Share.GetFileSize(tmpFileName).ToString());
				string fileSize				= Share.GetFileSizeWithString(i);
				this.gbxTransFile.Text		= string.Format("发送文件({0})",fileSize);
			}
		}
		/// <summary>
		/// Only checks the file and registers the transfer. Sending starts later, from
		/// WaitTransTimer_Tick, once the recipient accepts.
		/// </summary>
		private void Act_TransFile()
		{
			// Every early return below leaves the state at idle. The buttons are refreshed only
			// after a successful registration.
			this.TransState				= 0;
			// The path is read from the text box, which both SetXTransFileName and Act_SelectFile
			// fill.
			string tmpFileName			= this.edtFileName.Text.Trim();
			if(tmpFileName.Length<1)
			{
				MessageBox.Show("必须选择一个文件才能发送！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			
			
			if(!File.Exists(tmpFileName))
			{
				MessageBox.Show("要传输的文件不存在！请检查。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			//检查文件大小
			int    length				= Int32.Parse(Share.GetFileSize(tmpFileName).ToString());
			string fileSize				= Share.GetFileSizeWithString(length);
			this.gbxTransFile.Text		= string.Format("发送文件({0})",fileSize);
			
			
			// A zero-length file is refused before anything is sent to the server.
			if(length < 1)
			{
				MessageBox.Show("不能传输空文件！请检查。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			// The limit is configured in MB. For example, 10 becomes 10485760 bytes, and a file of
			// exactly that size is refused because the test uses >=.
			if(length >= (Global.MaxTransFileSize*1024*1024))
			{
				MessageBox.Show("传输文件过大！不能进行传输，当前的最大限制为"+Global.MaxTransFileSize+"MB。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			
			
			// Only the name without its directory goes to the server. The full path stays in
			// edtFileName for reading.
			string tmpPureTransFileName				= Share.GetFileNameFromWholeName(tmpFileName);
			this.PureTransFileName					= tmpPureTransFileName;

			model.TransFile tmpTransFile			= new model.TransFile();
			tmpTransFile.fromUser					= Global.UserName;
			tmpTransFile.toUser						= this.XUserName;
			tmpTransFile.types						= 1;
			// The optional note travels with the request. boxSendMsg caps it at 500 characters.
			tmpTransFile.message					= this.boxSendMsg.Text;
			tmpTransFile.name						= tmpPureTransFileName;
			tmpTransFile.len						= length;
			this.XTransFileName						= GlobalNetEngines.netEngine.InitTransFile(tmpTransFile);
			if(this.XTransFileName=="-1")
			{
				MessageBox.Show("初始化传输文件时发生错误，传输不能进行。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			this.TransFileSize						= length;
			// The first poll happens one 2000 ms interval after this point, not immediately.
			this.WaitTransTimer.Enabled				= true;
			this.TransState							= 1;
			if(this.chbxIsTransFileOnMinWindow.Checked)
				this.WindowState							= FormWindowState.Minimized;
			this.RefreshTransState();
		}
		/// <summary>
		/// Cancel is never disabled here, so a waiting or running transfer can always be cancelled.
		/// </summary>
		private void RefreshTransState()
		{
			this.btnSelect.Enabled		= this.TransState<1;
			this.btnSend.Enabled		= this.TransState<1;
		}
		/// <summary>
		/// ThreadStart needs a method with no parameters, so this wrapper supplies the path and the
		/// size recorded at registration.
		/// </summary>
		private void DoTrans()
		{
			this.DoTransFile(this.edtFileName.Text.Trim(),this.TransFileSize);
		}
		/// <summary>
		/// Runs on TransThread. It owns the FileStream from opening to closing, and it reports the
		/// result and closes the form itself.
		/// </summary>
		private void DoTransFile(string fileName,int fileSize)
		{
			this.TransState		= 2;
			this.RefreshTransState();
			
			// Global.TransFileBlockSize is in KB and is converted to bytes below.
			int	  PackSize		= Global.TransFileBlockSize;
			this.lblNote.Text	= "正在传输文件...";
			this.lblNote.Refresh();
			FileStream fs		= null;
			string errInfor		= "";
			#region "=============  定义变量,P2P 传输时需要分块传输 ==============="
			try
			{
				#region "::::::::   以两边同时可以连接的方式传输文件   ::::::::"
				#region "=============   打开文件   ==============="
				fs				= new FileStream(fileName,FileMode.Open,FileAccess.Read);

				#endregion

				#region "=============   初始化   ==============="
				// The block size is configured in KB. For example, 64 gives a 65536-byte buffer.
				int  iPackSize	= PackSize * 1024;
				Byte[] TempDataBuffer	= new Byte[iPackSize];
				// Each read asks for a full block, so only the final block comes back shorter.
				int  PutSize			= iPackSize;
				int  iCurpos			= 0;
				int  dRead				= 0;
				int  dCurPos			= 0;
				#endregion
				#region "=============   传送数据   ==============="
				this.pbarTransFile.Minimum	= 0;
				// The bar's maximum is the file size in bytes, so the server's offset can be used
				// directly as its value.
				this.pbarTransFile.Maximum	= fileSize;
				do
				{
					System.Threading.Thread.Sleep(1);
					// Each pass seeks to the offset reported by the server, not to where the last
					// read ended, so the next block starts where the server says it is.
					fs.Seek(iCurpos,System.IO.SeekOrigin.Begin);
					dRead			= fs.Read(TempDataBuffer,0,PutSize);
					if (dRead==0 && iCurpos<fileSize)
					{
						continue;
					}
					// The engine returns the offset it has now received up to. -2 means the
					// transfer was cancelled and any other value below 1 is an error. For example,
					// sending 65536 bytes from offset 0 returns 65536.
					dCurPos			= GlobalNetEngines.netEngine.TransFile(this.XTransFileName,iCurpos,dRead,TempDataBuffer);
					if(dCurPos==-2)
					{
						errInfor		= "文件传输被取消。";
						break;
					}
					else if(dCurPos<1)
					{
						errInfor					= "传输过程中发生错误，传输将被终止。";
						break;
					}
					else if(dCurPos>0)
					{
						this.pbarTransFile.Value	= dCurPos;
						this.pbarTransFile.Refresh();
					}
					// For example, with 65536-byte blocks and a 100000-byte file, the first call
					// returns 65536. The next read takes 34464 bytes from offset 65536 and returns
					// 100000, which equals the size and ends the loop.
					iCurpos			= dCurPos;
					// The loop stops once the reported offset equals the file size.
					if (iCurpos==fileSize)
						break;
				}while(dRead>0 && dCurPos<fileSize);

				#endregion
				#endregion
			}
			catch(System.Exception ex)
			{
				errInfor			= ex.Message;
				errInfor			= "传输过程中发生意外错误，传输将被终止。";
			}
			finally
			{
				// Runs whether the transfer ends normally, by error or by cancel. It hides the
				// form and clears the state before the result is reported.
				this.Hide();
				this.TransState						= 0;
				this.RefreshTransState();
				this.lblNote.Text					= "";
				if(fs!=null)
				{
					fs.Flush();
					fs.Close();
				}
			}
			#endregion

			#region "============== 显示传输信息 ================"
			// An empty errInfor means the loop ended because the server's offset reached the file
			// size.
			if(errInfor.Length<1)
			{
				// The file name in the notice is taken from the transfer id with Share.Get2String
				// on the '|' separator.
				string tmpTransFileName				= Share.Get2String(this.XTransFileName,'|');
				string recvInfor					= string.Format("文件“{0}”传输完毕！",tmpTransFileName);
				try
				{
					model.Message message		= new model.Message();
					// The notice is stored as coming from the recipient to the local user, so it
					// appears in that conversation as an incoming line.
					message.fromUser			= this.XUserName;
					message.toUser				= Global.UserName;
					message.content				= recvInfor;
					// Timestamp in year-month-day 24-hour form, matching the other message
					// records.
					message.createDate			= System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
					message.types				= 2;
					
					frmTalk dlgTalk				= this.ParrentForm.FindTalkFormByUserName(this.XUserName);
					// An open talk window gets the message through its message queue. Otherwise
					// the message is written to the log and shown in a box.
					if(dlgTalk!=null)
					{
						dlgTalk.NewMessage		= message;
						// PostMessage only queues the notification. The talk window reads
						// NewMessage when it handles WM_SETNEWMESSAGE on its own thread.
						OsApi.PostMessage(dlgTalk.Handle.ToInt32(),dlgTalk.WM_SETNEWMESSAGE,0,0);
					}
					else
					{
						// With no talk window open, the notice is kept in the message log so it is
						// not lost.
						model.MessageLog messageLog		= Share.MessageToMessageLog(message);
                        Global.msgLogEngine.AddMessageLog(messageLog);
						MessageBox.Show(recvInfor,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
				}
				catch {}
			}
			else
			{
				try
				{
					// On an error or cancel the server is told to drop the transfer. A failure of
					// that call is ignored, so the error box is still shown.
					GlobalNetEngines.netEngine.CancelTransFile(this.XTransFileName);
				}
				catch{}
				MessageBox.Show(errInfor,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			// This is reset before Close, so the Closed handler's call to btnCancel_Click takes
			// the "-1" branch and does not cancel the finished transfer a second time.
			this.XTransFileName				= "-1";
			this.Close();
			#endregion
		}
		private void Act_CancelTransFile()
		{
			
		}
		#endregion

		#region "Windows 窗体设计器生成的代码"
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransFile));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.boxSendMsg = new System.Windows.Forms.RichTextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.gbxTransFile = new System.Windows.Forms.GroupBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.edtFileName = new System.Windows.Forms.TextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chbxIsTransFileOnMinWindow = new System.Windows.Forms.CheckBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.pbarTransFile = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblToUser = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.edtXUserName = new System.Windows.Forms.Label();
            this.dlgSelectFile = new System.Windows.Forms.OpenFileDialog();
            this.WaitTransTimer = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.gbxTransFile.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(418, 288);
            this.panel1.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.boxSendMsg);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 32);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(418, 192);
            this.panel4.TabIndex = 0;
            // 
            // boxSendMsg
            // 
            this.boxSendMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.boxSendMsg.Location = new System.Drawing.Point(0, 112);
            this.boxSendMsg.MaxLength = 500;
            this.boxSendMsg.Name = "boxSendMsg";
            this.boxSendMsg.Size = new System.Drawing.Size(418, 80);
            this.boxSendMsg.TabIndex = 0;
            this.boxSendMsg.Text = "";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.gbxTransFile);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(418, 112);
            this.panel5.TabIndex = 0;
            // 
            // gbxTransFile
            // 
            this.gbxTransFile.Controls.Add(this.btnSelect);
            this.gbxTransFile.Controls.Add(this.edtFileName);
            this.gbxTransFile.Location = new System.Drawing.Point(8, 5);
            this.gbxTransFile.Name = "gbxTransFile";
            this.gbxTransFile.Size = new System.Drawing.Size(400, 67);
            this.gbxTransFile.TabIndex = 1;
            this.gbxTransFile.TabStop = false;
            this.gbxTransFile.Text = "发送文件";
            this.gbxTransFile.Enter += new System.EventHandler(this.gbxTransFile_Enter);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(344, 48);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(57, 23);
            this.btnSelect.TabIndex = 3;
            this.btnSelect.Text = "选择...";
            this.btnSelect.Visible = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // edtFileName
            // 
            this.edtFileName.BackColor = System.Drawing.Color.White;
            this.edtFileName.Location = new System.Drawing.Point(16, 27);
            this.edtFileName.Name = "edtFileName";
            this.edtFileName.ReadOnly = true;
            this.edtFileName.Size = new System.Drawing.Size(368, 21);
            this.edtFileName.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 80);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(418, 32);
            this.panel6.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "附加消息(500字以内,可为空)";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 224);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(418, 64);
            this.panel3.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.chbxIsTransFileOnMinWindow);
            this.groupBox1.Controls.Add(this.lblNote);
            this.groupBox1.Controls.Add(this.pbarTransFile);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnSend);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(418, 64);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // chbxIsTransFileOnMinWindow
            // 
            this.chbxIsTransFileOnMinWindow.ForeColor = System.Drawing.Color.Blue;
            this.chbxIsTransFileOnMinWindow.Location = new System.Drawing.Point(251, 40);
            this.chbxIsTransFileOnMinWindow.Name = "chbxIsTransFileOnMinWindow";
            this.chbxIsTransFileOnMinWindow.Size = new System.Drawing.Size(158, 24);
            this.chbxIsTransFileOnMinWindow.TabIndex = 6;
            this.chbxIsTransFileOnMinWindow.Text = "传输过程中最小化窗体";
            this.chbxIsTransFileOnMinWindow.CheckedChanged += new System.EventHandler(this.chbxIsTransFileOnMinWindow_CheckedChanged);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNote.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblNote.Location = new System.Drawing.Point(10, 19);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(197, 12);
            this.lblNote.TabIndex = 5;
            this.lblNote.Text = "准备好后点击“发送”按钮发送文件";
            // 
            // pbarTransFile
            // 
            this.pbarTransFile.Location = new System.Drawing.Point(8, 47);
            this.pbarTransFile.Name = "pbarTransFile";
            this.pbarTransFile.Size = new System.Drawing.Size(232, 10);
            this.pbarTransFile.Step = 1;
            this.pbarTransFile.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Location = new System.Drawing.Point(338, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(69, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSend
            // 
            this.btnSend.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSend.Location = new System.Drawing.Point(250, 14);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(71, 23);
            this.btnSend.TabIndex = 2;
            this.btnSend.Text = "发送";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblToUser);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.edtXUserName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(418, 32);
            this.panel2.TabIndex = 0;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // lblToUser
            // 
            this.lblToUser.AutoSize = true;
            this.lblToUser.BackColor = System.Drawing.Color.Transparent;
            this.lblToUser.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblToUser.Location = new System.Drawing.Point(43, 10);
            this.lblToUser.Name = "lblToUser";
            this.lblToUser.Size = new System.Drawing.Size(41, 12);
            this.lblToUser.TabIndex = 2;
            this.lblToUser.Text = "接收者";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(15, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // edtXUserName
            // 
            this.edtXUserName.AutoSize = true;
            this.edtXUserName.BackColor = System.Drawing.Color.Transparent;
            this.edtXUserName.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.edtXUserName.Location = new System.Drawing.Point(91, 10);
            this.edtXUserName.Name = "edtXUserName";
            this.edtXUserName.Size = new System.Drawing.Size(77, 12);
            this.edtXUserName.TabIndex = 0;
            this.edtXUserName.Text = "用户甲(在线)";
            // 
            // dlgSelectFile
            // 
            this.dlgSelectFile.Filter = "所有文件(*.*)|*.*|图片文件(bmp,jpg,gif)|*.bmp;*jpg;*.gif|视频文件(avi,mpg,vob,da" +
                "t)|*.avi;*.mpg;*.vob;*.dat|其它格式文件|*.*";
            // 
            // WaitTransTimer
            // 
            this.WaitTransTimer.Interval = 2000;
            this.WaitTransTimer.Tick += new System.EventHandler(this.WaitTransTimer_Tick);
            // 
            // frmTransFile
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(418, 288);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmTransFile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "传输文件";
            this.Closed += new System.EventHandler(this.frmTransFile_Closed);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmTransFile_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTransFile_KeyDown);
            this.Load += new System.EventHandler(this.frmTransFile_Load);
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.gbxTransFile.ResumeLayout(false);
            this.gbxTransFile.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region "************** 控制事件函数 ******************"
		/// <summary>
		/// btnSelect is created with Visible false.
		/// </summary>
		private void btnSelect_Click(object sender, System.EventArgs e)
		{
			this.Act_SelectFile();
		}

		/// <summary>
		/// Three cases: a running transfer asks before cancelling, a registered but not running one
		/// cancels at once, and with nothing registered the form simply closes.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			if(this.XTransFileName != "-1")
			{
				if(this.TransState==2)
				{
					if(MessageBox.Show("正在传输文件，是否取消传输？","提示信息",MessageBoxButtons.OKCancel,MessageBoxIcon.Question)==DialogResult.OK)
					{
						//提示服务器取消正在进行的文件传输，并释放资源
						GlobalNetEngines.netEngine.CancelTransFile(this.XTransFileName);
						this.XTransFileName		= "-1";
						this.TransState			= 0;
						// Setting Cancel makes the Closing handler skip its confirmation prompt
						// and stops the Closed handler from calling back into this method.
						this.DialogResult		= DialogResult.Cancel;
						this.Close();
					}
					else
						return;
				}
				else
				{
					//提示服务器取消正在进行的文件传输，并释放资源
					GlobalNetEngines.netEngine.CancelTransFile(this.XTransFileName);
					// This branch leaves DialogResult unset, so the Closed handler calls this
					// method again. Because XTransFileName is now "-1", that second call takes the
					// else branch and does not cancel twice.
					this.XTransFileName		= "-1";
					this.Close();
				}
			}
			else
			{
				this.TransState				= 0;
				// Setting Cancel here keeps the Closing handler from prompting and the Closed
				// handler from calling back into this method.
				this.DialogResult			= DialogResult.Cancel;
				this.Close();
			}
		}
		#endregion

		
		/// <summary>
		/// Also reached through Enter, by way of frmTransFile_KeyDown.
		/// </summary>
		private void btnSend_Click(object sender, System.EventArgs e)
		{
			this.Act_TransFile();
		}

		/// <summary>
		/// The checkbox is set from the shared preference before the picker may open.
		/// </summary>
		private void frmTransFile_Load(object sender, System.EventArgs e)
		{
			// Assigning Checked raises CheckedChanged, which writes the same value back to Global.
			this.chbxIsTransFileOnMinWindow.Checked	= Global.IsTransFileOnMinWindow;
			//传输文件时,首先确定选择文件或者传输空间(共享文件)没有选择一个文件,
			//如果没有选择文件,自动打开和文件传输打开类似的界面选择文件。
			if(this.XTransFileName=="-1")
			{
				try
				{
					this.Act_SelectFile();
				}
				catch{}
			}

			try
			{
				// Puts the caret at the start of the note box so the user can type a message at
				// once.
				this.boxSendMsg.Select(0,0);
			}
			catch
			{}
		}

		/// <summary>
		/// Fires every 2000 ms while a registered transfer waits for the recipient to accept.
		/// </summary>
		private void WaitTransTimer_Tick(object sender, System.EventArgs e)
		{
			this.lblNote.Text			= "正在等待对方接收传输...";
			//检查对方是否已经接收到传输引擎，准备开始向对方发送文件了
			int resultValue				= GlobalNetEngines.netEngine.WaitTransFile(this.XTransFileName);
			// 1 means the recipient accepted and -2 means the transfer was cancelled. Any other
			// value keeps polling on the next 2000 ms tick.
			if(resultValue==1)
			{//如果可以则启动数据传输子线程，完成数据传输
				this.WaitTransTimer.Enabled	= false;
				this.lblNote.Text			= "开始传输文件...";
				this.lblNote.Refresh();
				this.TransThread			= new Thread(new ThreadStart(DoTrans));
				// Sending runs on its own thread so the timer handler returns at once.
				this.TransThread.Priority	= ThreadPriority.Lowest;
				this.TransThread.Start();
			}
			else if(resultValue==-2)
			{
				this.WaitTransTimer.Enabled	= false;
				this.lblNote.Text			= "";
				MessageBox.Show("文件传输被取消。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				this.Close();
			}
		}
		private void frmTransFile_Closing(object sender,CancelEventArgs e)
		{
			// A close not started by Cancel asks for confirmation while blocks are being sent.
			// Answering no keeps the form open.
			if(this.DialogResult!=DialogResult.Cancel)
			{
				if(this.TransState==2)
				{
					if(MessageBox.Show("正在传输文件，是否取消传输？","提示信息",MessageBoxButtons.OKCancel,MessageBoxIcon.Question)==DialogResult.OK)
					{
						this.TransState		= 0;
					}
					else
						e.Cancel		= true;
				}
			}
		}

		private void frmTransFile_Closed(object sender, System.EventArgs e)
		{
			// Closing by any route other than Cancel still goes through btnCancel_Click, so a
			// registered transfer is cancelled on the server.
			if(this.DialogResult!=DialogResult.Cancel)
			{
				//提示服务器取消正在进行的文件传输，并释放资源
				this.btnCancel_Click(null,System.EventArgs.Empty);
			}
		}

		private void frmTransFile_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==System.Windows.Forms.Keys.Enter)
			{
				// KeyPreview is on, so Enter anywhere on the form starts a send, but only while no
				// transfer is waiting or running, the state in which Send is enabled.
				if(this.TransState<1)
					this.btnSend_Click(null,System.EventArgs.Empty);
				e.Handled	= true;
			}
		}

		/// <summary>
		/// Saves the preference globally, so the next transfer form starts with the same choice.
		/// </summary>
		private void chbxIsTransFileOnMinWindow_CheckedChanged(object sender, System.EventArgs e)
		{
			Global.IsTransFileOnMinWindow	= this.chbxIsTransFileOnMinWindow.Checked;
		}

		private void gbxTransFile_Enter(object sender, System.EventArgs e)
		{
			
		}

		private void panel2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}
	}
}
