/*
 * Downloads a document from the document engine into a tempfile folder under the application
 * directory on a worker thread, then opens it with its associated program. SetGetFile must run
 * first to obtain a transfer handle and size; loading the form calls Act_SaveAs, which builds the
 * target path and hands it to Act_GetFile, which starts DoGetTransFile. The worker pulls blocks,
 * updates the progress bar through RunOnUi, then finishes the transfer, closes the form and
 * launches the file. XTransFileName ("-1" meaning none) and TransState (2 while receiving) are
 * shared with the cancel and close handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DocumentBusiness
{
    public class frmOpenFile : System.Windows.Forms.Form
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
        /// <summary>
        /// The setter goes through SetFileType, and SetGetFile copies the value into the request's
        /// types field.
        /// </summary>
        public int FileType
        {
            get { return _fileType; }
            set { SetFileType(value); }
        }

        public string XUserName = "";
        /// <summary>
        /// Transfer handle returned by InitGetFile; "-1" means no transfer is open, and the paths
        /// that end or cancel a transfer set it back to "-1".
        /// </summary>
        public string XTransFileName = "-1";
        /// <summary>
        /// Total byte count reported by InitGetFile; it is the progress bar maximum, the loop bound
        /// in DoGetTransFile, and the size Act_SaveAs tests to decide whether to hide the window.
        /// </summary>
        public int XTransFileSize = 0;
        private int _fileType = 1;

        public string DefSaveFileName = "";

        /// <summary>
        /// Set by Act_GetFile before the worker thread starts, then read by DoGetTrans on that
        /// thread.
        /// </summary>
        private string SaveToFileName = "";
        /// <summary>
        /// 2 while DoGetTransFile is receiving and 0 otherwise; the Closing handler cancels the
        /// engine transfer only when it is 2.
        /// </summary>
        private int TransState = 0;
        private System.Threading.Thread TransThread = null;
        /// <summary>
        /// Taken from TransServer.Global when the form is constructed; every transfer call goes
        /// through this instance.
        /// </summary>
        LocalService.engine.DocumentEngine netDocEngine = TransServer.Global.netDocEngine;

        public string FilePosition = "";//文件位置


        public frmOpenFile()
        {
            InitializeComponent();
        }


        private void RefreshTransState()
{
}


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Whatever the type, the save dialog filter is reset to all files; any exception from that
        /// assignment is ignored.
        /// </summary>
        public void SetFileType(int fileType)
        {
            _fileType = fileType;
            try
            {
                dlgFile.Filter = "所有文件(*.*)|*.*";
            }
            catch { }



        }

        /// <summary>
        /// Returns without doing anything when no handle is open or the combined path resolves
        /// outside filePath. With bCheckFileExists it asks before overwriting an existing file and
        /// stops unless the user picks OK. Otherwise it stores the path and starts DoGetTrans on a
        /// lowest-priority thread, so the call returns at once.
        /// </summary>
        public void Act_GetFile(string filePath, string fileName, bool bCheckFileExists)
        {
            if (XTransFileName == "-1") return;

            string sFileName = filePath + "\\" + fileName;

            if (!IsPathInsideFolder(filePath, sFileName)) return;

            if (bCheckFileExists)
            {
                if (System.IO.File.Exists(sFileName))
                {
                    if (System.Windows.Forms.MessageBox.Show(
                        "文件已存在是否将其覆盖?",
                        "提示信息",
                        System.Windows.Forms.MessageBoxButtons.OKCancel,
                        System.Windows.Forms.MessageBoxIcon.Question)
                        != System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }
                }
            }

            SaveToFileName = sFileName;

            TransThread = new System.Threading.Thread(new System.Threading.ThreadStart(DoGetTrans));
            TransThread.Priority = System.Threading.ThreadPriority.Lowest;
            TransThread.Start();

        }

        /// <summary>
        /// Requires the file to lie strictly beneath the folder: a folder "D:\app\tempfile" becomes
        /// the base "D:\app\tempfile\", so "D:\app\tempfile\a.doc" passes, a name whose "..\"
        /// resolves elsewhere fails, and an empty name fails because the full path is no longer
        /// than the base. Case is ignored, and any exception from GetFullPath yields false.
        /// </summary>
        private static bool IsPathInsideFolder(string folder, string path)
        {
            try
            {
                string baseDir = System.IO.Path.GetFullPath((folder ?? "").TrimEnd('\\', '/') + "\\");
                string fullPath = System.IO.Path.GetFullPath(path);
                return fullPath.Length > baseDir.Length
                    && fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// ThreadStart takes no arguments, so this wrapper forwards the path and size stored in
        /// fields by Act_GetFile.
        /// </summary>
        private void DoGetTrans()
        {
            DoGetTransFile(SaveToFileName, XTransFileSize);
        }

        /// <summary>
        /// Runs control updates on the form's thread when called from the worker; the two
        /// exceptions are swallowed so a form closed mid-transfer does not end the worker with an
        /// error.
        /// </summary>
        private void RunOnUi(MethodInvoker action)
        {
            try
            {
                if (this.InvokeRequired) this.Invoke(action);
                else action();
            }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
        }
        /// <summary>
        /// The engine's return value is treated as the byte count received so far: it becomes the
        /// next offset, the progress bar value, and ends the loop when it equals fileSize. Every
        /// outcome passes through finally, which closes the file, calls FinalGetFile, shows any
        /// error, clears the handle and closes the form, and opens the file only when no error
        /// message was set.
        /// </summary>
        private void DoGetTransFile(string fileName, int fileSize)
        {
            TransState = 2;
            RefreshTransState();

            int r_blockSize = TransServer.Global.TransFileBlockSize;

            RunOnUi(delegate
            {
                lblNote.Text = "正在准备打开文件......请稍候...";
                lblNote.Refresh();
                this.Refresh();
            });

            System.IO.FileStream a_fs = null;
            string r_strErrorString = "";

            try
            {
                a_fs = new System.IO.FileStream(fileName, System.IO.FileMode.Create);

                // The block size setting is in KB: a setting of 64 gives a 65,536-byte buffer,
                // which is also the amount requested per call.
                int iBlockSize = r_blockSize * 1024;
                byte[] bytes = new byte[iBlockSize];
                int iToReceivedSize = iBlockSize;
                int iFileOffset = 0;
                int iCurrReceivedSize = 0;

                RunOnUi(delegate
                {
                    pbarTransFile.Minimum = 0;
                    pbarTransFile.Maximum = fileSize;
                });

                do
                {
                    System.Threading.Thread.Sleep(1);

                    iCurrReceivedSize = netDocEngine.GetFileData(
                        XTransFileName,
                        iFileOffset,
                        iToReceivedSize,
                        ref bytes);

                    // Cancel and negative results only record a message here; a negative value
                    // then ends the loop through the while condition.
                    if (iCurrReceivedSize == (int)TransServer.Global.GetFileResult.Cancel)
                    {
                        r_strErrorString = "打开文件被取消。";
                    }
                    else if (iCurrReceivedSize < 0)
                    {

                        r_strErrorString = "准备打开过程中发生错误，打开未完成。";
                    }

                    // A zero result writes nothing and keeps the offset, so the next pass requests
                    // the same offset again.
                    if (iCurrReceivedSize != 0)
                    {
                        a_fs.Position = (long)iFileOffset;
                        a_fs.Write(bytes, 0, bytes.Length);

                        if (iCurrReceivedSize > 0)
                        {
                            int iProgress = iCurrReceivedSize;
                            RunOnUi(delegate
                            {
                                pbarTransFile.Value = iProgress;
                                pbarTransFile.Refresh();
                            });
                        }

                        // Stops once the reported count reaches the full size, e.g. fileSize
                        // 100,000 after a second call returning 100,000.
                        if (iCurrReceivedSize == fileSize)
                        {
                            break;
                        }

                        iFileOffset = iCurrReceivedSize;
                    }
                }
                while (iCurrReceivedSize >= 0 && iFileOffset < fileSize);

            }
            catch (System.Exception err)
            {
                r_strErrorString = err.Message;
                r_strErrorString = "准备打开文件时发生错误，文件可能已经打开。";
            }
            finally
            {
                // Reset first so the Closing handler, triggered by the Close below, does not
                // cancel a transfer that has already finished.
                TransState = 0;
                RefreshTransState();

                if (a_fs != null)
                {
                    try
                    {
                        a_fs.Flush();
                        a_fs.Close();
                    }
                    catch
                    {
                        r_strErrorString = "准备打开文件时发生错误，文件可能已经打开。";
                    }
                }
                RunOnUi(delegate { TopMost = false; });

                try
                {
                    // A failure here is ignored so the message, handle reset and close still
                    // happen.
                    netDocEngine.FinalGetFile(XTransFileName);
                }
                catch { }

                bool bShowErrorMsg = false;
                if (!bShowErrorMsg)
                {
                    if (r_strErrorString.Length >= 1)
                    {
                        System.Windows.Forms.MessageBox.Show(
                            r_strErrorString,
                            "提示信息",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                }

                // Cleared before Close so the Closed handler passes "-1" to CancelGetFile instead
                // of the finished handle.
                XTransFileName = "-1";

                RunOnUi(delegate { Close(); });

                // Launch only on success; Process.Start with a document path opens it through its
                // file association, and any failure to start or wait is ignored.
                if (r_strErrorString.Length < 1)
                {
                    System.Diagnostics.Process a_proExec = null;
                    try
                    {
                        a_proExec = System.Diagnostics.Process.Start(fileName);
                        a_proExec.WaitForInputIdle();
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Files no larger than 1024 × block size × 150 bytes move the window off-screen; with a
        /// block size setting of 64 that limit is 9,830,400 bytes. DoEvents lets the form handle
        /// pending messages before the transfer starts. The target is the tempfile folder under the
        /// application directory, created if missing, using DefSaveFileName with no overwrite
        /// prompt.
        /// </summary>
        public void Act_SaveAs()
        {
            if (!(XTransFileSize > 1024 * TransServer.Global.TransFileBlockSize * 150))
            {
                try
                {
                    this.Top = -10000;
                }
                catch { }
            }

            System.Windows.Forms.Application.DoEvents();

            string DefSaveFileName = this.DefSaveFileName;

            string aaa = System.AppDomain.CurrentDomain.BaseDirectory + "tempfile\\";
            try
            {
                if (!System.IO.Directory.Exists(aaa))
                    System.IO.Directory.CreateDirectory(aaa);
            }
            catch { }

            string sFileName = DefSaveFileName;

            Act_GetFile(aaa, sFileName, false);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Load is wired to frmGetFile_Load, which calls Act_SaveAs, so the transfer starts as soon
        /// as the form loads.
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
        /// Copies FileType and FilePosition into the request, opens it with InitGetFile, and shows
        /// name and size. It must run before the form loads, since Act_GetFile does nothing while
        /// XTransFileName is still "-1".
        /// </summary>
        public void SetGetFile(model.TransFile transFile)
        {
            transFile.types = this.FileType;
            transFile.exString = this.FilePosition;//文件位置
            int transFileSize = 0;


            this.XTransFileName = netDocEngine.InitGetFile(transFile, out transFileSize);
            this.XTransFileSize = transFileSize;

            string strPrintSize = TransServer.Share.GetFileSizeWithString(transFileSize);
            lblSize.Text = string.Format("文件大小:{0}", strPrintSize);

            edtFileName.Text = "名称: " + transFile.name;
            this.DefSaveFileName = transFile.name;

            this.Text = string.Format("正在准备打开文件 [{0}]", transFile.name);

        }


        /// <summary>
        /// With a handle open, both branches cancel it with the engine and close with Cancel; the
        /// first branch also resets TransState.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            if (this.XTransFileName != "-1")
            {
                if (this.TransState == 2)
                {
                    this.netDocEngine.CancelGetFile(this.XTransFileName);
                    this.XTransFileName = "-1";
                    this.TransState = 0;
                    this.DialogResult = DialogResult.Cancel;
                    Close();
                }
                else
                {
                    this.netDocEngine.CancelGetFile(this.XTransFileName);
                    this.XTransFileName = "-1";
                    this.DialogResult = DialogResult.Cancel;
                    Close();
                }
            }
            else
            {
                this.TransState = 0;
                this.DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void btnSaveAs_Click(object sender, System.EventArgs e)
        {
            this.Act_SaveAs();
        }

        private void frmGetFile_Load(object sender, System.EventArgs e)
        {
            this.Act_SaveAs();
        }

        /// <summary>
        /// Any close other than OK during receiving cancels the engine transfer; the worker sets
        /// TransState to 0 before its own Close, so that path skips this.
        /// </summary>
        private void frmGetFile_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
            {
                if (this.TransState == 2)
                {
                    this.netDocEngine.CancelGetFile(this.XTransFileName);

                    this.XTransFileName = "-1";
                    this.TransState = 0;
                }
            }
        }

        /// <summary>
        /// Runs on every close and calls CancelGetFile even when the handle is already "-1".
        /// </summary>
        private void frmGetFile_Closed(object sender, System.EventArgs e)
        {
            netDocEngine.CancelGetFile(this.XTransFileName);

            XTransFileName = "-1";

        }

    }
}
