/*
 * A Windows Forms dialog that shows one project feedback record, lets the user edit it, and
 * manages the files attached to it. The caller sets the public fields (ObjFeedback, ManagerType,
 * Customer, UserName) before showing the form. On load it fills the order combo from the
 * customer's projects, copies the record into the inputs and lists its documents. OK validates the
 * inputs, writes them back into the same record, sends it to the server, raises ModifyFinished and
 * closes with DialogResult.OK. The file buttons open, download, add or delete documents stored
 * under a folder built from the record's customer and id.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using model;
using DocumentBusiness;

namespace TransServer
{
    public class frmModifyProFeedback : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.GroupBox gbxMain;
        private System.Windows.Forms.TextBox edtUser;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.DateTimePicker edtDate;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.TextBox edtDesc;
        private System.Windows.Forms.Label lnlRemark;
        private System.Windows.Forms.TextBox edtRemark;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.TextBox edtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblProject;
        private System.Windows.Forms.ComboBox edtProject;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox FileList;
        private System.Windows.Forms.Button btnFileOpen;
        private System.Windows.Forms.Button btnFileAdd;
        private System.Windows.Forms.Button btnFileDelete;
        private System.Windows.Forms.Button btnFileDownload;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Of these caller-set fields, only ObjFeedback, ManagerType, Customer and UserName are
        /// read in this form.
        /// </summary>
        public int ProjectId=-1;
        public string ProjectName = "";
        public int UserId = -1;
        public string UserName = "";
        /// <summary>
        /// The record being shown; OK edits this object in place rather than a copy.
        /// </summary>
        public ProFeedback ObjFeedback = null;
        /// <summary>
        /// "view" makes the form read-only for the record and its files; any other value allows
        /// editing and loads the project list.
        /// </summary>
        public string ManagerType = "modify";
        /// <summary>
        /// Filters the projects offered in the order combo.
        /// </summary>
        public string Customer = "";

        public frmModifyProFeedback()
        {
            InitializeComponent();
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

        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.gbxMain = new System.Windows.Forms.GroupBox();
            this.edtProject = new System.Windows.Forms.ComboBox();
            this.lblProject = new System.Windows.Forms.Label();
            this.edtUser = new System.Windows.Forms.TextBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.edtDate = new System.Windows.Forms.DateTimePicker();
            this.lblDesc = new System.Windows.Forms.Label();
            this.edtDesc = new System.Windows.Forms.TextBox();
            this.lnlRemark = new System.Windows.Forms.Label();
            this.edtRemark = new System.Windows.Forms.TextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.edtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.FileList = new System.Windows.Forms.ListBox();
            this.btnFileOpen = new System.Windows.Forms.Button();
            this.btnFileAdd = new System.Windows.Forms.Button();
            this.btnFileDownload = new System.Windows.Forms.Button();
            this.btnFileDelete = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            this.gbxMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.gbxMain);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(548, 563);
            this.pnlMain.TabIndex = 0;
            // 
            // gbxMain
            // 
            this.gbxMain.Controls.Add(this.edtProject);
            this.gbxMain.Controls.Add(this.lblProject);
            this.gbxMain.Controls.Add(this.edtUser);
            this.gbxMain.Controls.Add(this.lblUser);
            this.gbxMain.Controls.Add(this.edtDate);
            this.gbxMain.Controls.Add(this.lblDesc);
            this.gbxMain.Controls.Add(this.edtDesc);
            this.gbxMain.Controls.Add(this.lnlRemark);
            this.gbxMain.Controls.Add(this.edtRemark);
            this.gbxMain.Controls.Add(this.lblDate);
            this.gbxMain.Controls.Add(this.edtName);
            this.gbxMain.Controls.Add(this.lblName);
            this.gbxMain.Location = new System.Drawing.Point(21, 9);
            this.gbxMain.Name = "gbxMain";
            this.gbxMain.Size = new System.Drawing.Size(492, 408);
            this.gbxMain.TabIndex = 4;
            this.gbxMain.TabStop = false;
            // 
            // edtProject
            // 
            this.edtProject.Location = new System.Drawing.Point(88, 119);
            this.edtProject.Name = "edtProject";
            this.edtProject.Size = new System.Drawing.Size(367, 20);
            this.edtProject.TabIndex = 63;
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.Location = new System.Drawing.Point(25, 121);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(53, 12);
            this.lblProject.TabIndex = 32;
            this.lblProject.Text = "针对订单";
            this.lblProject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtUser
            // 
            this.edtUser.BackColor = System.Drawing.Color.White;
            this.edtUser.Location = new System.Drawing.Point(87, 88);
            this.edtUser.MaxLength = 20;
            this.edtUser.Name = "edtUser";
            this.edtUser.Size = new System.Drawing.Size(368, 21);
            this.edtUser.TabIndex = 3;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(37, 92);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(41, 12);
            this.lblUser.TabIndex = 28;
            this.lblUser.Text = "反馈者";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtDate
            // 
            this.edtDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.edtDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtDate.Location = new System.Drawing.Point(88, 57);
            this.edtDate.Name = "edtDate";
            this.edtDate.Size = new System.Drawing.Size(367, 21);
            this.edtDate.TabIndex = 2;
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(25, 148);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(53, 12);
            this.lblDesc.TabIndex = 27;
            this.lblDesc.Text = "反馈描述";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtDesc
            // 
            this.edtDesc.Location = new System.Drawing.Point(87, 148);
            this.edtDesc.MaxLength = 500;
            this.edtDesc.Multiline = true;
            this.edtDesc.Name = "edtDesc";
            this.edtDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtDesc.Size = new System.Drawing.Size(368, 221);
            this.edtDesc.TabIndex = 4;
            // 
            // lnlRemark
            // 
            this.lnlRemark.AutoSize = true;
            this.lnlRemark.Location = new System.Drawing.Point(50, 386);
            this.lnlRemark.Name = "lnlRemark";
            this.lnlRemark.Size = new System.Drawing.Size(29, 12);
            this.lnlRemark.TabIndex = 25;
            this.lnlRemark.Text = "备注";
            this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtRemark
            // 
            this.edtRemark.Location = new System.Drawing.Point(87, 380);
            this.edtRemark.MaxLength = 500;
            this.edtRemark.Multiline = true;
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.Size = new System.Drawing.Size(368, 22);
            this.edtRemark.TabIndex = 5;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(25, 58);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(53, 12);
            this.lblDate.TabIndex = 6;
            this.lblDate.Text = "反馈日期";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtName
            // 
            this.edtName.BackColor = System.Drawing.Color.White;
            this.edtName.Location = new System.Drawing.Point(87, 24);
            this.edtName.MaxLength = 20;
            this.edtName.Name = "edtName";
            this.edtName.Size = new System.Drawing.Size(368, 21);
            this.edtName.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(49, 27);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(29, 12);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "主题";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(416, 427);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(300, 427);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnFileDelete);
            this.groupBox1.Controls.Add(this.btnFileDownload);
            this.groupBox1.Controls.Add(this.btnFileOpen);
            this.groupBox1.Controls.Add(this.btnFileAdd);
            this.groupBox1.Controls.Add(this.FileList);
            this.groupBox1.Location = new System.Drawing.Point(53, 451);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(469, 101);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "反馈文件";
            // 
            // FileList
            // 
            this.FileList.FormattingEnabled = true;
            this.FileList.HorizontalScrollbar = true;
            this.FileList.ItemHeight = 12;
            this.FileList.Location = new System.Drawing.Point(51, 18);
            this.FileList.Name = "FileList";
            this.FileList.Size = new System.Drawing.Size(387, 52);
            this.FileList.TabIndex = 0;
            this.FileList.DoubleClick += new System.EventHandler(this.FileList_DoubleClick);
            // 
            // btnFileOpen
            // 
            this.btnFileOpen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFileOpen.Location = new System.Drawing.Point(250, 74);
            this.btnFileOpen.Name = "btnFileOpen";
            this.btnFileOpen.Size = new System.Drawing.Size(69, 23);
            this.btnFileOpen.TabIndex = 2;
            this.btnFileOpen.Text = "打开";
            this.btnFileOpen.Click += new System.EventHandler(this.btnFileOpen_Click);
            // 
            // btnFileAdd
            // 
            this.btnFileAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFileAdd.Location = new System.Drawing.Point(64, 74);
            this.btnFileAdd.Name = "btnFileAdd";
            this.btnFileAdd.Size = new System.Drawing.Size(69, 23);
            this.btnFileAdd.TabIndex = 3;
            this.btnFileAdd.Text = "添加";
            this.btnFileAdd.Click += new System.EventHandler(this.btnFileAdd_Click);
            // 
            // btnFileDownload
            // 
            this.btnFileDownload.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFileDownload.Location = new System.Drawing.Point(341, 74);
            this.btnFileDownload.Name = "btnFileDownload";
            this.btnFileDownload.Size = new System.Drawing.Size(69, 23);
            this.btnFileDownload.TabIndex = 4;
            this.btnFileDownload.Text = "下载";
            this.btnFileDownload.Click += new System.EventHandler(this.btnFileDownload_Click);
            // 
            // btnFileDelete
            // 
            this.btnFileDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFileDelete.Location = new System.Drawing.Point(158, 74);
            this.btnFileDelete.Name = "btnFileDelete";
            this.btnFileDelete.Size = new System.Drawing.Size(69, 23);
            this.btnFileDelete.TabIndex = 5;
            this.btnFileDelete.Text = "删除";
            this.btnFileDelete.Click += new System.EventHandler(this.btnFileDelete_Click);
            // 
            // frmModifyProFeedback
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(548, 563);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmModifyProFeedback";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "反馈";
            this.Load += new System.EventHandler(this.frm_Load);
            this.pnlMain.ResumeLayout(false);
            this.gbxMain.ResumeLayout(false);
            this.gbxMain.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            string rMessage="";
            if (!CheckData(ref rMessage))
            {
                MessageBox.Show(rMessage,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return ;
            }
            // With no record, OK does nothing and the form stays open.
            if(ObjFeedback==null) return;
            // h is the caller's object, so its fields are already changed even if the server
            // update below fails.
            ProFeedback h=ObjFeedback;
            h.name = edtName.Text.Trim();
            // Same pattern as the picker's CustomFormat, and frm_Load parses this string back with
            // DateTime.Parse.
            h.date = edtDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
            h.description = edtDesc.Text.Trim();
            h.remark = edtRemark.Text.Trim();
            h.user = edtUser.Text.Trim();
            // When an entry is picked from the list this is the whole "id=name" text, for example
            // "12=Alpha", not just the id.
            h.projectCode = edtProject.Text.Trim();
           
            bool rReturn = false;
            rReturn = Global.netProEngine.ModifyProFeedback(h);
            if (!rReturn)
            {
                MessageBox.Show("修改失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
                return;
            }
            // Raised only after the server update succeeds, and it carries the same edited object.
            if (ModifyFinished != null)
            {
                ModifyFinished(this, new ModifyEventArgs(h));
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Carries the edited record to ModifyFinished subscribers.
        /// </summary>
        public class ModifyEventArgs : EventArgs
        {
            private ProFeedback _proFeedback;  
            public ModifyEventArgs(ProFeedback proFeedback)
            {
                _proFeedback = proFeedback;
            }
            public ProFeedback proFeedback
            {
                get { return _proFeedback; }
            }
        }
        public delegate void ModifyHandle(object sender, ModifyEventArgs e);
        public event ModifyHandle ModifyFinished;
    
        private void frm_Load(object sender, System.EventArgs e)
        {
            ProFeedback a = ObjFeedback;
            if(ManagerType != "view")
            {
              Project[] rPrjs = new Project[0];
              // Quotes are doubled inside the condition string, so a customer O'Neil is sent as
              // O''Neil; a null customer is treated as empty.
              rPrjs = Global.netProEngine.GetProjectByCondition(string.Format("Customer='{0}'", (Customer ?? "").Replace("'", "''")));
              for( int i = 0; i < rPrjs.Length; i++ )
              {
                  // The code is replaced by the id, so combo entries read "id=name".
                  rPrjs[i].code = rPrjs[i].id.ToString();
                  edtProject.Items.Add(rPrjs[i].code + "=" + rPrjs[i].name);
              }
            }
            if(a != null)
            {
                edtName.Text = a.name;
                // Throws if the stored date cannot be parsed; nothing here catches it.
                edtDate.Value = DateTime.Parse(a.date.Trim());
                edtDesc.Text = a.description;
                edtRemark.Text = a.remark;
                edtUser.Text = a.user;
                edtProject.Text = a.projectCode;
                GetDoc(a);
            }
            // View mode hides OK and disables add and delete, but open and download stay usable.
            if(ManagerType == "view")
            {
                btnOk.Visible = false;
                btnFileAdd.Enabled = false;
                btnFileDelete.Enabled = false;
            }
            
        }

        private void GetDoc(ProFeedback obj)
        {
            FileList.Items.Clear();
            if (obj == null) return;
            // For customer "C1" and id 7 this gives files\customer\feedback\C1\7; btnFileAdd_Click
            // builds the same folder, so uploads show up here.
            string position = String.Format("files\\customer\\feedback\\{0}\\{1}", obj.customer, obj.id);
            string tempModel = String.Format("docposition ='{0}'", position.Replace("'", "''"));
            Document[] docs = Global.netDocEngine.GetDocumentByCondition(tempModel);
            // The list shows docName while keeping the Document objects, which the file handlers
            // cast back from the selection.
            FileList.DisplayMember = "docName";
            FileList.Items.AddRange(docs);
        }

        /// <summary>
        /// Reports only the first failing check, subject before description, and returns true when
        /// both are non-blank after trimming.
        /// </summary>
        private bool CheckData(ref string rMessage)
        {
            bool rReturn = false;
            rMessage = "";
            if(edtName.Text.Trim().Length < 1)
            {
                rMessage = "主题不能为空！请检查。";
                return rReturn;
            }
            if(edtDesc.Text.Trim().Length < 1)
            {
                rMessage = "描述不能为空！请检查。";
                return rReturn;
            }
            rReturn = true;
            return rReturn;
        }

        private void btnFileAdd_Click(object sender, System.EventArgs e)
        {
            // Must match the folder GetDoc queries, or added files would not appear in the list.
            string fileposition = "files\\customer\\feedback\\" + ObjFeedback.customer + "\\" + ObjFeedback.id;
            frmAddFile rForm = new frmAddFile();
            rForm.ProjectId = -1;
            rForm.UserName = UserName;
            rForm.FilePosition = fileposition;
            // The list is reloaded only when the upload dialog returns OK.
            if (rForm.ShowDialog() == DialogResult.OK)
            {
                GetDoc(ObjFeedback);
            }
        }

        private void btnFileOpen_Click(object sender, EventArgs e)
        {
            // Any exception raised while opening the file is caught and ignored, with no message.
            try
            {
                if (FileList.Items.Count < 1)
                {
                    System.Windows.Forms.MessageBox.Show("没有文件可以被打开。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (FileList.SelectedItems.Count > 0)
                {
                    // Only the first selected document is opened.
                    Document document = (Document)FileList.SelectedItems[0];
                    string FilePosition = document.docPosition;
                    frmOpenFile openForm = new frmOpenFile();
                    openForm.FilePosition = FilePosition;
                    TransFile transFile = new TransFile();
                    transFile.name = document.docName;
                    openForm.SetGetFile(transFile);
                    openForm.ShowDialog();
                }
                else
                {
                    MessageBox.Show("请选择一个文件！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same steps as the Open button, but with no messages when nothing is selected.
        /// </summary>
        private void FileList_DoubleClick(object sender, EventArgs e)
        {
            if (FileList.Items.Count < 1)
            {
                return;
            }
            if (FileList.SelectedItems.Count > 0)
            {
                Document document = (Document)FileList.SelectedItems[0];
                string FilePosition = document.docPosition;
                frmOpenFile openForm = new frmOpenFile();
                openForm.FilePosition = FilePosition;
                TransFile transFile = new TransFile();
                transFile.name = document.docName;
                openForm.SetGetFile(transFile);
                openForm.ShowDialog();
            }
        }

        private void btnFileDownload_Click(object sender, EventArgs e)
        {
            if (FileList.Items.Count < 1)
            {
                return;
            }
            if (FileList.SelectedItems.Count > 0)
            {
                Document document = (Document)FileList.SelectedItems[0];
                string FilePosition = document.docPosition;
                // Uses the download dialog instead of the viewer, with the same position and name.
                frmGetFile GetForm = new frmGetFile();
                GetForm.FilePosition = FilePosition;
                TransFile transFile = new TransFile();
                transFile.name = document.docName;
                GetForm.SetGetFile(transFile);
                GetForm.ShowDialog();
            }
            else
            {
                MessageBox.Show("必须选择一个文件！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnFileDelete_Click(object sender, EventArgs e)
        {
            if (FileList.Items.Count < 1)
            {
                return;
            }
            if (FileList.SelectedItems.Count > 0)
            {
                // Deletes nothing unless the user answers Yes.
                if (MessageBox.Show("确实要删除文件吗？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                Document document = (Document)FileList.SelectedItems[0];
                // The file on disk is removed only after its document record has been deleted.
                if (Global.netDocEngine.DeleteDocument(document))
                {
                    // Removes the entry from the list directly, so the server is not queried
                    // again.
                    FileList.Items.RemoveAt(FileList.SelectedIndex);
                    try
                    {
                        //删除成功的话，那在目录下也将该文件删除。
                        Global.netEngine.DeleteFile(Share.GetFilebDirFromFilePostion(document.docPosition), document.docName);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    MessageBox.Show("删除失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("必须选择一个文件！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

    }
}
