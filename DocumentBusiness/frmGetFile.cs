using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using model;

namespace DocumentBusiness
{
	/// <summary>
	/// Summary description for frmGetFile.
	/// </summary>
	public class frmGetFile : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.ComponentModel.IContainer components;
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

        #region	"使用 frmGetFile 时传入的属性"
        public string	XUserName="";
        /// <summary>
        /// "-1" means no transfer handle is open. Act_GetFile refuses to start with it, and every
        /// cancel path resets to it.
        /// </summary>
        public string	XTransFileName="-1";
        public int	XTransFileSize=0;
        private int _fileType=1;//	路径为exString路径
        public string DefSaveFileName="";
        #endregion

        #region "给所有过程可见的变量"
        private string SaveToFileName="";
        /// <summary>
        /// This holds sGet while the download loop runs, which makes Cancel and Closing ask for
        /// confirmation.
        /// </summary>
        private int TransState=0;
        private Thread TransThread=null;

        public string FilePosition="";
        #endregion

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
            _fileType=fileType;
            {
                try
                {
                    dlgFile.Filter="所有文件(*.*)|*.*";
                }
                catch{}
            }
        }

        #region "Act"
        /// <summary>
        /// Act_SaveAs passes false because SaveFileDialog prompts before overwriting by default.
        /// </summary>
        public void Act_GetFile(string filePath,string fileName ,bool bCheckFileExists)
        {
            if(XTransFileName=="-1")
            {
                return;
            }

            // For example, "C:\out" and "a.doc" give "C:\out\a.doc".
            string saveto=Path.Combine(filePath,fileName);

            if(bCheckFileExists)
            {
                if(File.Exists(saveto)==true)
                {
                    if(MessageBox.Show("文件已存在是否将其覆盖?","提示信息",MessageBoxButtons.OKCancel,MessageBoxIcon.Question)!=DialogResult.OK)
                    {
                        return;
                    }
                }
            }

            SaveToFileName=saveto;
            TransThread=new Thread(new ThreadStart(DoGetTrans));
            TransThread.Priority=ThreadPriority.Lowest;
            TransThread.Start();
        }
        #endregion

        #region "Do"
        private void DoGetTrans()
        {
            this.DoGetTransFile(SaveToFileName,XTransFileSize);
        }

        private void DoGetTransFile(string fileName,int fileSize)
        {
            TransState=(int)TransBufferState.sGet;
            RefreshTransState();
            int	blockSize=TransServer.Global.TransFileBlockSize;

            this.lblNote.Text="正在下载文件...请稍候";
            this.lblNote.Refresh();
            this.Refresh();

            FileStream fso=null;
            string err="";

            try
            {
                fso=new FileStream(fileName,FileMode.Create);
                // TransFileBlockSize counts kilobytes, so a value of 64 gives 65536-byte requests.
                int		nBlockSize=blockSize*1024;
                byte[]  bytes=new byte[nBlockSize];
                int		byteCount=nBlockSize;
                int		startPos=0;
                int		currPos=0;

                pbarTransFile.Minimum=0;
                pbarTransFile.Maximum=fileSize;

                do
                {
                    Thread.Sleep(1);
                    // The result is the byte position reached so far. A negative value signals an
                    // error or a cancel, and 0 retries the same block, because continue jumps to
                    // the loop test with startPos unchanged.
                    currPos=TransServer.Global.netDocEngine.GetFileData(XTransFileName,startPos,byteCount,out bytes);

                    if(currPos==(int)FileTransState.fsCancelled)
                    {
                        err="下载被取消。";
                    }
                    else if(currPos<0)
                    {
                        err="下载过程中发生错误，不能完成下载。";
                    }
                    if(currPos==0)
                    {
                        continue;
                    }

                    fso.Position=startPos;
                    fso.Write(bytes,0,bytes.Length);

                    if(currPos>0)
                    {
                        // The bar counts bytes, since Maximum is fileSize. A 200000-byte file read
                        // in 65536-byte blocks shows 65536, 131072, 196608 and then 200000.
                        pbarTransFile.Value=currPos;
                        pbarTransFile.Refresh();
                    }
                    if(currPos==fileSize)
                    {
                        break;
                    }

                    startPos=currPos;
                }
                while(currPos>=0 && startPos<fileSize);
            }

            catch(Exception e)
            {

                err=e.Message;
                err="下载过程中发生意外错误，下载将被终止。";
            }

            finally
            {
                // The state is cleared on every outcome so that Closing no longer asks to cancel.
                TransState=(int)TransBufferState.sNone;
                RefreshTransState();

                if(fso!=null)
                {
                    try
                    {
                        fso.Flush();
                        fso.Close();
                    }
                    catch
                    {
                        // A failure while flushing or closing replaces any earlier message.
                        err="保存文件时发生错误，下载失败！";
                    }

                }
                this.TopMost=false;

                try
                {
                    // The server-side transfer is finished on every outcome. Its errors are
                    // ignored so the dialog still reports and closes.
                    TransServer.Global.netDocEngine.FinalGetFile(XTransFileName);														
                }
                catch
                {
                }

                bool bResut=false;
                // An empty err means success, and the message then names the saved path.
                if(err.Length<1)
                {
                    err="文件下载完毕！文件被保存到 "+fileName;
                }

                if(!bResut)
                {
                    MessageBox.Show(err,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
                }

                // This is reset before Close, so the Closed handler passes "-1" instead of the
                // finished handle.
                XTransFileName="-1";
                this.Close();
            }
        }

        /// <summary>
        /// This runs from Load. Dismissing the dialog closes the form without starting a transfer.
        /// </summary>
        public void Act_SaveAs()
        {
            this.dlgFile.FileName=this.DefSaveFileName;
            if(dlgFile.ShowDialog()!=DialogResult.OK)
            {
                try
                {
                    this.Close();
                }
                catch{}
                return;
            }

            string fileName=dlgFile.FileName;
            // The chosen name is split into folder and file name, and Act_GetFile joins them again
            // with a backslash.
            string path=Path.GetDirectoryName(fileName);
            string name=Path.GetFileName(fileName);

            Act_GetFile(path,name,false);
        }
        #endregion

        #region Windows Form Designer generated code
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
	
        #endregion

        /// <summary>
        /// This must be called before ShowDialog, because Load immediately uses DefSaveFileName and
        /// XTransFileName. FileType and FilePosition must already be set.
        /// </summary>
        public void SetGetFile(TransFile transFile)
        {
            transFile.types	= this.FileType;
            transFile.exString	= this.FilePosition;

            int fs=0;
            // This opens the server transfer. fs receives the file size in bytes, which bounds the
            // download loop.
            this.XTransFileName=TransServer.Global.netDocEngine.InitGetFile(transFile,out fs);
            this.XTransFileSize=fs;

            string fileSize=TransServer.Share.GetFileSizeWithString(fs);
            lblSize.Text=string.Format("文件大小:{0}",fileSize);
            edtFileName.Text="名称: "+transFile.name;
            DefSaveFileName=transFile.name;
            this.Text=String.Format("下载文件 [{0}]",transFile.name);
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // With an open handle, both branches cancel it on the server. Only a running download
            // asks for confirmation first.
            if(XTransFileName!="-1")
            {
                if(TransState==(int)TransBufferState.sGet)
                {
                    if(MessageBox.Show("正在下载文件，是否取消下载？","提示信息",MessageBoxButtons.YesNo,MessageBoxIcon.Question)!=DialogResult.Yes)
                    {
                        return;
                    }
                    TransServer.Global.netDocEngine.CancelGetFile(XTransFileName);
                    // The transfer thread sees the cancel, reports it and closes the form; it ends first.
                    while(TransThread!=null && !TransThread.Join(10)) Application.DoEvents();
                    XTransFileName="-1";
                    TransState=0;
                    this.DialogResult=DialogResult.Cancel;
                    this.Close();
                }
                else
                {
                    TransServer.Global.netDocEngine.CancelGetFile(XTransFileName);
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
            Act_SaveAs();
        }

        private void frmGetFile_Load(object sender, System.EventArgs e)
        {
            Act_SaveAs();
        }

        private void frmGetFile_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if(this.DialogResult!=DialogResult.OK)
            {
                // Closing during a download asks first. Answering No keeps the form open and the
                // transfer running.
                if(TransState==(int)TransBufferState.sGet)
                {
                    if(MessageBox.Show("正在下载文件，是否取消下载？","提示信息",MessageBoxButtons.YesNo,MessageBoxIcon.Question)!=DialogResult.Yes)
                    {
                        e.Cancel=true;
                        return;
                    }

                    TransServer.Global.netDocEngine.CancelGetFile(XTransFileName);
                    XTransFileName="-1";
                    TransState=0;
                }

            }
        }

        private void frmGetFile_Closed(object sender, System.EventArgs e)
        {
            // This runs on every close, including when the handle is already "-1".
            TransServer.Global.netDocEngine.CancelGetFile(XTransFileName);
            XTransFileName="-1";
        }				
	}
}
