/*
 * Lets the user choose one local file, uploads it in blocks through the shared DocumentEngine, and
 * then records it as a document. Loading the form either opens the file picker or, when a file was
 * set beforehand, starts the upload at once. Both paths reach Act_TransFile, which registers the
 * upload and keeps the returned handle in XTransFileName. A one-shot timer then starts DoTrans on
 * a lowest-priority worker thread, which sends the blocks, finalizes the upload, replaces any
 * record with the same name and position, and raises TransFinished. XTransFileName "-1" means no
 * upload is open, and TransState 2 means blocks are being sent.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using model;
using LocalService.engine;


namespace TransServer
{
	/// <summary>
	/// frmAddFileSingle 的摘要说明。
	/// </summary>
	public class frmAddFileSingle : System.Windows.Forms.Form
	{
        /// <summary>
        /// Carries the local path from the file name box to TransFinished handlers once the
        /// document record has been added.
        /// </summary>
        public class TransEventArgs : System.EventArgs
        {
            private string _transFileName;
            public TransEventArgs(string transFileName)
            {
                this._transFileName = transFileName;
            }

            public string TransFileName
            {
                get { return _transFileName; }
            }
        }

        /// <summary>
        /// Signature of TransFinished; sender is the form and e holds the uploaded file's local
        /// path.
        /// </summary>
        public delegate void TransHandle(object sender, TransEventArgs e);

		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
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
        
        public string XUserName = "";
        /// <summary>
        /// "-1" means no upload is open. SetXTransFileName can preset a local path here, and
        /// Act_TransFile then replaces it with the handle from InitTransFile. DoTransFile and the
        /// cancel paths reset it to "-1" when the upload ends.
        /// </summary>
        public string XTransFileName = "-1";
        public string PureTransFileName = "";
        private int _fileType = 1;//文件类型，为普通型文件
        /// <summary>
        /// Set only after InitTransFile succeeds; DoTrans passes it as the number of bytes to send
        /// and as the progress bar maximum.
        /// </summary>
        public int TransFileSize = 0;
        /// <summary>
        /// Becomes true only after the document record is added, so the Closing handler lets the
        /// form close without asking.
        /// </summary>
        public bool IsTransFinished = false;

        /// <summary>
        /// The setter goes through SetFileType, so assigning the property also resets the dialog
        /// filter.
        /// </summary>
        public int FileType
        {
            get { return _fileType; }
            set { SetFileType(value); }
        }

        /// <summary>
        /// 0 means idle, 1 means registered and waiting for the timer, and 2 means DoTransFile is
        /// sending blocks. The cancel button and the Closing handler ask for confirmation only in
        /// state 2.
        /// </summary>
        private int TransState = 0;  // 传输状态
        private Thread TransThread=null;

        /// <summary>
        /// Taken from Global when the form is constructed; every engine call in this form goes
        /// through it.
        /// </summary>
        private LocalService.engine.DocumentEngine netDocEngine = Global.netDocEngine;

        //必须设定的属性值
        public int ProjectId = -1;
        /// <summary>
        /// ProjectId, UserName and FilePosition are copied into the Document record after upload.
        /// FilePosition is also sent as exString and used in the same-name check and in the
        /// deletion.
        /// </summary>
        public string UserName = "";
        public string FilePosition = "";


        /// <summary>
        /// 文件上传完成后的事件
        /// </summary>
        public event frmAddFileSingle.TransHandle TransFinished = null;

        /// <summary>
        /// The value becomes toUser of the TransFile that Act_TransFile registers.
        /// </summary>
        public void SetXUserName(string xUserName)
        {
            this.XUserName = xUserName;
        }

        /// <summary>
        /// Presets the file, so that frmTransFile_Load uploads it without opening the picker; it
        /// shows the path and puts the size in the group box title.
        /// </summary>
        public void SetXTransFileName(string xTransFileName)
        {
            if (!File.Exists(xTransFileName))
            {
                this.XTransFileName = "-1";
            }
            this.XTransFileName = xTransFileName;

            this.edtFileName.Text = this.XTransFileName;
            // The size is turned into an int through its string form, so int.Parse throws for
            // files larger than int.MaxValue bytes.
            int fileSize = int.Parse(Share.GetFileSize(XTransFileName).ToString());
            string strSize = Share.GetFileSizeWithString(fileSize);
            this.gbxTransFile.Text = string.Format("上传文件({0})",strSize);

        }

        /// <summary>
        /// Stores the type. The filter is set to all files whatever the value is, and any exception
        /// from the assignment is swallowed.
        /// </summary>
        public void SetFileType(int fileType)
        {
            this._fileType = fileType;
            try
            {
                this.dlgSelectFile.Filter = "全部文件(*.*)|*.*";
            }
            catch
            { }
        }

		public frmAddFileSingle()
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

        #region 自定义函数

        /// <summary>
        /// 转义条件字符串中的单引号
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Doubles single quotes so a name such as a'b becomes a''b inside the quoted
            // condition; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 选择一个文件
        /// </summary>
        private void Act_SelectFile()
        {
            // Cancelling the dialog closes the form, and so does declining to replace a document
            // with the same name at the same position. Otherwise the path is shown and
            // Act_TransFile starts straight away.
            string fileName="";
            if (this.dlgSelectFile.ShowDialog() == DialogResult.OK)
            {
                fileName = this.dlgSelectFile.FileName;

                //判断是否已经存在该文件
                string pureName = Share.GetPureNameFromFileName(fileName);
                bool isFound = false;
                string position = this.FilePosition;

                // Same name-and-position condition that DoTransFile later uses to delete the old
                // record before adding the new one.
                string condition = string.Format("docname='{0}' and docposition='{1}'",EscapeSqlText(pureName),EscapeSqlText(position));
                isFound = this.netDocEngine.GetDocumentCountByCondition(condition)>0;
                if (isFound)
                {
                    //询问用户是否要跳过
                    if (MessageBox.Show("存在一个相同名称的文件，是否替换？","提示信息",
                        MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                    }
                    else
                    {
                        try
                        {
                            this.Close();
                        }
                        catch
                        { }

                        return;
                    }
                }
            }
            else
            {
                try
                {
                    this.Close();
                }
                catch
                { }
                return;
            }
            if (fileName.Length > 0)
            {
                this.edtFileName.Text = fileName;
                this.XTransFileName = fileName;

                // Sizes are kept as int throughout, so a file above int.MaxValue bytes stops here,
                // before int.Parse below would throw.
                if (Share.GetFileSize(fileName) > int.MaxValue)
                {
                    MessageBox.Show("文件过大，不能上传！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                int fileSize = int.Parse(Share.GetFileSize(fileName).ToString());
                string strSize = Share.GetFileSizeWithString(fileSize);
                this.lblSize.Text = string.Format("大小:{0}", strSize);
                edtFileName.Focus();
                // Puts the caret at the end so the end of a long path stays visible in the
                // read-only box.
                edtFileName.Select(edtFileName.Text.Length, 0);

                Act_TransFile();
            }
        }

        /// <summary>
        /// Checks the file, registers the upload with the engine and arms the timer; it sends no
        /// bytes itself. Any failure shows a message and leaves TransState at 0.
        /// </summary>
        private void Act_TransFile()
        {
            TransState = 0;
            string fileName = edtFileName.Text.Trim();
            if (fileName.Length < 1)
            {
                MessageBox.Show("必须选择一个文件才能上传！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // 检查文件是否存在

            if (!File.Exists(fileName))
            {
                MessageBox.Show("要上传的文件不存在！请检查。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Reached also from frmTransFile_Load with a preset file, which skips Act_SelectFile's
            // size guard, so int.Parse can throw here for files larger than int.MaxValue bytes.
            int fileSize = int.Parse(Share.GetFileSize(fileName).ToString());
            string strSize = Share.GetFileSizeWithString(fileSize);
            this.lblSize.Text = string.Format("大小:{0}", strSize);

            // An empty file is refused before anything is registered with the engine.
            if (fileSize < 1)
            {
                MessageBox.Show("不能上传空文件！请检查。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string pureFileName = Share.GetFileNameFromWholeName(fileName);
            this.PureTransFileName = pureFileName;
            
            model.TransFile transFile = new model.TransFile();
            transFile.fromUser = Global.UserName;
            transFile.toUser = this.XUserName;
            transFile.name = pureFileName;
            transFile.len = fileSize;
            // exString carries FilePosition to the engine together with the name and length.
            transFile.exString = this.FilePosition;
            
            //向网络服务器发出上传申请

            this.XTransFileName = netDocEngine.InitTransFile(transFile);

            // InitTransFile returns "-1" when it refuses the upload; the form then stays open with
            // nothing to cancel.
            if (this.XTransFileName == "-1")
            {
                MessageBox.Show("初始化上传文件时发生错误，上传不能进行。",
                    "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            this.TransFileSize = fileSize;

            // With its 1000 ms interval the timer fires about a second later, and its handler
            // turns itself off before it starts the worker thread.
            this.WaitTransTimer.Enabled = true;
            TransState = 1;
            this.RefreshTransState();


        }

        private void RefreshTransState()
        {
        }

        /// <summary>
        /// Thread entry point for the worker started by WaitTransTimer_Tick; it reads the path back
        /// from the text box.
        /// </summary>
        private void DoTrans()
        {
            DoTransFile(edtFileName.Text.Trim(), this.TransFileSize);
        }
        //具体的上传过程
        private void DoTransFile(string fileName, int fileSize)
        {
            // Runs on the worker thread. State 2 makes the cancel button and the Closing handler
            // ask before cancelling.
            this.TransState = 2;
            RefreshTransState();
            int blockSize = Global.TransFileBlockSize;
            this.lblNote.Text = "正在上传文件...请稍候";
            this.lblNote.Refresh();

            FileStream fileContent = null;
            string errStr = "";
            try
            {
                fileContent = new FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                // The block size from Global is multiplied by 1024, so a setting of 64 gives a
                // 65536-byte buffer.
                int iBlockSize = blockSize * 1024;
                byte[] oBuffer = new byte[iBlockSize];
                int dwWaitingToBeRead = iBlockSize;
                int iTransBytes = 0;
                int iReadBytes = 0;
                //上传开始
                this.pbarTransFile.Minimum = 0;
                this.pbarTransFile.Maximum = fileSize;

                do
                {
                    System.Threading.Thread.Sleep(1);
                    // Each pass seeks to the total that the engine reports as received, because
                    // TransFile returns the new offset. For example, with 65536-byte blocks and a
                    // 100000-byte file, the first read at 0 returns 65536. The second read at
                    // 65536 gets 34464 bytes, and the engine's answer of 100000 ends the loop.
                    fileContent.Seek(iTransBytes, System.IO.SeekOrigin.Begin);

                    iReadBytes = fileContent.Read(oBuffer, 0, dwWaitingToBeRead);
                    // continue jumps to the while test, which ends the loop because iReadBytes is
                    // 0. errStr stays empty, so FinalTransFile below decides the outcome.
                    if (iReadBytes == 0 && iTransBytes < fileSize)
                    {
                        continue;
                    }

                    //调用本地接口
                    iTransBytes = netDocEngine.TransFile(this.XTransFileName, iTransBytes, iReadBytes, oBuffer);
                    //上传出错
                    if (iTransBytes == -2)
                    {
                        // The engine returns -2 when the transfer was cancelled, for example by
                        // CancelTransFile from the cancel button.
                        errStr = "文件上传被取消。";
                        break;
                    }
                    // Any other result below 1 counts as a failure and stops the loop.
                    if (iTransBytes < 1)
                    {
                        errStr = "上传过程中发生错误，上传将被终止。";
                        break;
                    }

                    if (iTransBytes > 0)
                    {
                        this.pbarTransFile.Value = iTransBytes;
                        this.pbarTransFile.Refresh();
                    }
                    // Stops as soon as the engine reports every byte, without another read.
                    if (iTransBytes == fileSize)
                        break;
                }
                while ((iReadBytes > 0) && (iTransBytes < fileSize));
            }
            catch (Exception e)
            {
                errStr = e.Message;
                // The user sees this fixed text instead of the exception message.
                errStr = "上传过程中发生意外错误，上传将被终止。";
            }
            finally
            {
                // Runs whether the loop ended or threw: it returns the state to idle and closes
                // the source file before any result is shown.
                TransState = 0;
                RefreshTransState();
                this.lblNote.Text = "";
                if (fileContent != null)
                {
                    fileContent.Flush();
                    fileContent.Close();
                }
            }

            // Turns TopMost off before the message boxes below are shown.
            this.TopMost = false;
            if (errStr.Length < 1)
            {
                //需要检查是否已经传送完毕
                //若是完毕，则同时写入文件数据库
                
                bool isOk = false;
                
                try
                {
                    //完成文件的传送
                    int iTransfer = netDocEngine.FinalTransFile(this.XTransFileName);
                    // The record is written only when FinalTransFile returns a positive value;
                    // zero or a negative value shows the write error.
                    if (iTransfer > 0)
                    {
                        //如果成功，则需要更新数据库数据
                        Document doc = new Document();
                        doc.docName = Share.GetFileNameFromWholeName(fileName);
                        doc.docSize = fileSize;

                        doc.projectId = this.ProjectId;
                        doc.userName = this.UserName;
                        doc.docAddUser = Global.UserName;
                        doc.docPosition = this.FilePosition;
                        doc.remark = "";

                        //如果是覆盖方式，则需要删除同名的文件
                        string condition = string.Format("docname='{0}' and docposition='{1}'", EscapeSqlText(doc.docName), EscapeSqlText(doc.docPosition));
                        // Removing matching records first leaves one record per name and position
                        // once AddDocument succeeds (it refuses a name and position already taken);
                        // when it fails, the removed records are added back.
                        Document[] oldDocs = netDocEngine.GetDocumentByCondition(condition);
                        netDocEngine.DeleteDocumentByCondition(condition);
                        //向数据库中添加数据记录
                        if (netDocEngine.AddDocument(doc))
                        {
                            isOk = true;
                        }
                        else
                        {
                            foreach (Document oldDoc in oldDocs)
                                netDocEngine.AddDocument(oldDoc);
                            MessageBox.Show("上传文件失败！",
                                "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show("写入文件时发生错误，上传失败！",
                            "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
                catch
                {
                    MessageBox.Show("上传文件失败！",
                        "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                if (isOk)
                {
                    string transFileName = Share.Get2String(XTransFileName,'|');
                    string note = string.Format("文件“{0}”上传完毕！",transFileName);

                    this.DialogResult = DialogResult.OK;
                    this.IsTransFinished = true;

                    // Hide is marshalled to the form's thread with Invoke because this method runs
                    // on the worker thread.
                    this.Invoke(new MethodInvoker(this.Hide));//对话框隐藏（在窗体的线程上）
                    if (TransFinished != null)
                    {
                        // TransFinished handlers are invoked on the worker thread, not on the
                        // form's thread.
                        TransFinished(this, new TransEventArgs(this.edtFileName.Text));
                    }
                }
            }
            else
            {
                this.IsTransFinished = false;
                //发生错误
                try
                {
                    // On any error the open upload is cancelled with the engine, and exceptions
                    // from that call are ignored.
                    netDocEngine.CancelTransFile(this.XTransFileName);
                }
                catch
                { }

                MessageBox.Show(errStr, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Resetting to "-1" before Close makes the Closing handler skip its confirmation.
            this.XTransFileName = "-1";
            this.Close();

        }


        private void Act_CancelTransFile()
        {
        }

        #endregion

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
            this.dlgSelectFile.Title = "选择上传文件";
            // 
            // WaitTransTimer
            // 
            this.WaitTransTimer.Interval = 1000;
            this.WaitTransTimer.Tick += new System.EventHandler(this.WaitTransTimer_Tick);
            // 
            // frmAddFileSingle
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(434, 168);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddFileSingle";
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

        #region 事件处理函数
   

        private void btnSelect_Click(object sender, System.EventArgs e)
        {
            Act_SelectFile();
        }

        /// <summary>
        /// In state 2 this asks before cancelling the upload, and answering No keeps the form open.
        /// With a registered upload in any other state it cancels without asking. With no upload it
        /// just closes with DialogResult.Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            if (XTransFileName != "-1")
			{
				if (TransState == 2)
				{
                    if (MessageBox.Show("正在上传文件，是否取消上传？","提示信息",
                        MessageBoxButtons.YesNo,MessageBoxIcon.Question)== DialogResult.Yes)
                    {
                        this.netDocEngine.CancelTransFile(this.XTransFileName);
                        this.XTransFileName = "-1";
                        TransState = 0;
                        DialogResult = DialogResult.Cancel;
                        this.Close();
                    }
                    else
                    {
                        return;
                    }
				}
				else
				{
                    this.netDocEngine.CancelTransFile(this.XTransFileName);
                    this.XTransFileName = "-1";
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


        private void btnSend_Click(object sender, System.EventArgs e)
        {
            Act_TransFile();
        }


        #endregion 事件处理函数

        #region 事件处理函数的实际内容

        private void frmTransFile_Load(object sender, System.EventArgs e)
        {
            // The picker opens only when no file was set beforehand through SetXTransFileName; a file
            // set beforehand is uploaded at once.
            if (XTransFileName == "-1")
            {
                Act_SelectFile();
            }
            else
            {
                Act_TransFile();
            }


        }

        private void WaitTransTimer_Tick(object sender, System.EventArgs e)
        {
            int iFlag = 1;
            if (iFlag == 1)
            {
                // Turning the timer off first makes it fire only once per Act_TransFile. The
                // upload then runs on a lowest-priority thread so the form stays responsive.
                WaitTransTimer.Enabled = false;
                lblNote.Text = "开始上传文件...";
                lblNote.Refresh();
                TransThread = new System.Threading.Thread(new ThreadStart(this.DoTrans));
                TransThread.Priority = System.Threading.ThreadPriority.Lowest;
                TransThread.Start();
            }
            else if (iFlag == -2)
            {
                WaitTransTimer.Enabled = false;
                lblNote.Text = "";
                MessageBox.Show("文件上传被取消。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
                this.Close();
            }
        }

        #endregion 事件处理函数的实际内容

        /// <summary>
        /// Lets the form close freely when no upload is open or the upload has finished. In state 2
        /// it asks, and answering No sets e.Cancel so the form stays open.
        /// </summary>
        private void frmTransFile_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (XTransFileName != "-1")
			{
                if (IsTransFinished) return;
                if (TransState == 2)
				{
                    if (MessageBox.Show("正在上传文件，是否取消上传？", "提示信息",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        this.netDocEngine.CancelTransFile(this.XTransFileName);
                        this.XTransFileName = "-1";
                        DialogResult = DialogResult.Cancel;
                        this.TransState = 0;
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
				}
			}
        }

        /// <summary>
        /// Calls CancelTransFile with whatever XTransFileName holds at this point and swallows any
        /// exception.
        /// </summary>
        private void frmTransFile_Closed(object sender, System.EventArgs e)
        {
            try { netDocEngine.CancelTransFile(this.XTransFileName); }
            catch { }
        }
    }
}
