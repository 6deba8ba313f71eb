/*
 * A Windows Forms dialog that shows the reference documents stored for one user's task and edits
 * who the task goes to next. The Load event only starts a 10 ms timer, and its first tick runs
 * Act_Load once. Act_Load lists the documents, restores the forwarding settings from the task
 * state, and fills the recipient combo with project members. The add, delete and copy-from-project
 * actions each call LoadDoc afterwards to rebuild the list. The OK button checks the chosen
 * recipient and writes the forwarding choice back through Global.netProEngine.ModifyProState.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// frmTaskAddRefDoc 的摘要说明。
	/// </summary>
	public class frmTaskAddRefDoc : System.Windows.Forms.Form
	{
        /// <summary>
        /// Callers set ProjectId, UserName and TaskId before showing the form. ProPath and SubPath
        /// are combined with them into the document position used for listing and adding. While
        /// ProjectId stays -1, Act_Load leaves the recipient combo without member entries.
        /// </summary>
        public int ProjectId = -1;
        public string UserName = "";
        public string ProPath = "files\\project";
        public int TaskId = -1;
        public string SubPath = "参考";

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.GroupBox gbxUser;

		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imglistlvUser;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ListView lvList;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ColumnHeader colNo;
        private System.Windows.Forms.ColumnHeader colDocName;
        private System.Windows.Forms.ColumnHeader colAddDate;
        private System.Windows.Forms.ColumnHeader colDocSize;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Timer timerLoad;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.MenuItem pmiDown;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem pmiDelete;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem pmiAdd;
        private CheckBox chbxAutoToNextUser;
        private TextBox edtNextUser;
        private Button btnSelNextUser;
        private Button btnOk;
        private Label label1;
        private Button btnGetDocFromSourceFile;
        private Button btnGetDocFromMidFile;
        private ComboBox cbxToUser;

		public frmTaskAddRefDoc()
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
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTaskAddRefDoc));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnGetDocFromMidFile = new System.Windows.Forms.Button();
            this.cbxToUser = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.edtNextUser = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnSelNextUser = new System.Windows.Forms.Button();
            this.chbxAutoToNextUser = new System.Windows.Forms.CheckBox();
            this.gbxUser = new System.Windows.Forms.GroupBox();
            this.btnGetDocFromSourceFile = new System.Windows.Forms.Button();
            this.lvList = new System.Windows.Forms.ListView();
            this.colNo = new System.Windows.Forms.ColumnHeader();
            this.colDocName = new System.Windows.Forms.ColumnHeader();
            this.colDocSize = new System.Windows.Forms.ColumnHeader();
            this.colAddDate = new System.Windows.Forms.ColumnHeader();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.pmiAdd = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.pmiDown = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.pmiDelete = new System.Windows.Forms.MenuItem();
            this.imglistlvUser = new System.Windows.Forms.ImageList(this.components);
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timerLoad = new System.Windows.Forms.Timer(this.components);
            this.pnlMain.SuspendLayout();
            this.gbxUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.btnGetDocFromMidFile);
            this.pnlMain.Controls.Add(this.cbxToUser);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Controls.Add(this.lblNote);
            this.pnlMain.Controls.Add(this.btnDelete);
            this.pnlMain.Controls.Add(this.edtNextUser);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Controls.Add(this.btnSelNextUser);
            this.pnlMain.Controls.Add(this.chbxAutoToNextUser);
            this.pnlMain.Controls.Add(this.gbxUser);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(586, 359);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // btnGetDocFromMidFile
            // 
            this.btnGetDocFromMidFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGetDocFromMidFile.Location = new System.Drawing.Point(619, 273);
            this.btnGetDocFromMidFile.Name = "btnGetDocFromMidFile";
            this.btnGetDocFromMidFile.Size = new System.Drawing.Size(119, 23);
            this.btnGetDocFromMidFile.TabIndex = 16;
            this.btnGetDocFromMidFile.Text = "从参考文件获取";
            this.btnGetDocFromMidFile.Click += new System.EventHandler(this.btnGetDocFromMidFile_Click);
            // 
            // cbxToUser
            // 
            this.cbxToUser.Location = new System.Drawing.Point(647, 196);
            this.cbxToUser.Name = "cbxToUser";
            this.cbxToUser.Size = new System.Drawing.Size(129, 20);
            this.cbxToUser.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(608, 193);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 23);
            this.label1.TabIndex = 17;
            this.label1.Text = "传给";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(51, 320);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(417, 21);
            this.lblNote.TabIndex = 14;
            this.lblNote.Text = "提示：参考文件非任务稿件，仅供阅读，无需翻译，可以不添加参考文件";
            // 
            // btnDelete
            // 
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelete.Location = new System.Drawing.Point(628, 95);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(77, 23);
            this.btnDelete.TabIndex = 15;
            this.btnDelete.Text = "删除稿件";
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // edtNextUser
            // 
            this.edtNextUser.Location = new System.Drawing.Point(448, 391);
            this.edtNextUser.MaxLength = 100;
            this.edtNextUser.Name = "edtNextUser";
            this.edtNextUser.Size = new System.Drawing.Size(94, 21);
            this.edtNextUser.TabIndex = 7;
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.Location = new System.Drawing.Point(619, 234);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 23);
            this.btnOk.TabIndex = 16;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click_1);
            // 
            // btnSelNextUser
            // 
            this.btnSelNextUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelNextUser.Location = new System.Drawing.Point(225, 388);
            this.btnSelNextUser.Name = "btnSelNextUser";
            this.btnSelNextUser.Size = new System.Drawing.Size(35, 23);
            this.btnSelNextUser.TabIndex = 8;
            this.btnSelNextUser.Text = "...";
            this.btnSelNextUser.Visible = false;
            this.btnSelNextUser.Click += new System.EventHandler(this.btnSelNextUser_Click);
            // 
            // chbxAutoToNextUser
            // 
            this.chbxAutoToNextUser.Location = new System.Drawing.Point(610, 149);
            this.chbxAutoToNextUser.Name = "chbxAutoToNextUser";
            this.chbxAutoToNextUser.Size = new System.Drawing.Size(216, 24);
            this.chbxAutoToNextUser.TabIndex = 6;
            this.chbxAutoToNextUser.Text = "稿件提交后自动传给下一工作人员";
            // 
            // gbxUser
            // 
            this.gbxUser.Controls.Add(this.btnGetDocFromSourceFile);
            this.gbxUser.Controls.Add(this.lvList);
            this.gbxUser.Controls.Add(this.btnAdd);
            this.gbxUser.Controls.Add(this.btnCancel);
            this.gbxUser.Location = new System.Drawing.Point(26, 18);
            this.gbxUser.Name = "gbxUser";
            this.gbxUser.Size = new System.Drawing.Size(528, 285);
            this.gbxUser.TabIndex = 1;
            this.gbxUser.TabStop = false;
            this.gbxUser.Text = "已增加参考文件列表";
            this.gbxUser.Enter += new System.EventHandler(this.gbxUser_Enter);
            // 
            // btnGetDocFromSourceFile
            // 
            this.btnGetDocFromSourceFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGetDocFromSourceFile.Location = new System.Drawing.Point(280, 251);
            this.btnGetDocFromSourceFile.Name = "btnGetDocFromSourceFile";
            this.btnGetDocFromSourceFile.Size = new System.Drawing.Size(131, 23);
            this.btnGetDocFromSourceFile.TabIndex = 15;
            this.btnGetDocFromSourceFile.Text = "从订单参考文件获取";
            this.btnGetDocFromSourceFile.Click += new System.EventHandler(this.btnGetDocFromRefFile_Click);
            // 
            // lvList
            // 
            this.lvList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colNo,
            this.colDocName,
            this.colDocSize,
            this.colAddDate});
            this.lvList.ContextMenu = this.contextMenu1;
            this.lvList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvList.FullRowSelect = true;
            this.lvList.GridLines = true;
            this.lvList.Location = new System.Drawing.Point(15, 24);
            this.lvList.MultiSelect = false;
            this.lvList.Name = "lvList";
            this.lvList.Size = new System.Drawing.Size(495, 215);
            this.lvList.SmallImageList = this.imglistlvUser;
            this.lvList.TabIndex = 5;
            this.lvList.UseCompatibleStateImageBehavior = false;
            this.lvList.View = System.Windows.Forms.View.Details;
            this.lvList.SelectedIndexChanged += new System.EventHandler(this.lvUser_SelectedIndexChanged);
            this.lvList.DoubleClick += new System.EventHandler(this.lvList_DoubleClick);
            // 
            // colNo
            // 
            this.colNo.Text = "序号";
            this.colNo.Width = 44;
            // 
            // colDocName
            // 
            this.colDocName.Text = "文件名";
            this.colDocName.Width = 174;
            // 
            // colDocSize
            // 
            this.colDocSize.Text = "文件大小";
            this.colDocSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colDocSize.Width = 90;
            // 
            // colAddDate
            // 
            this.colAddDate.Text = "日期";
            this.colAddDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colAddDate.Width = 147;
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.pmiAdd,
            this.menuItem4,
            this.pmiDown,
            this.menuItem2,
            this.pmiDelete});
            // 
            // pmiAdd
            // 
            this.pmiAdd.Index = 0;
            this.pmiAdd.Text = "增加文件";
            this.pmiAdd.Click += new System.EventHandler(this.pmiAdd_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 1;
            this.menuItem4.Text = "-";
            // 
            // pmiDown
            // 
            this.pmiDown.Index = 2;
            this.pmiDown.Text = "下载文件";
            this.pmiDown.Click += new System.EventHandler(this.pmiDown_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 3;
            this.menuItem2.Text = "-";
            // 
            // pmiDelete
            // 
            this.pmiDelete.Index = 4;
            this.pmiDelete.Text = "删除文件";
            this.pmiDelete.Click += new System.EventHandler(this.pmiDelete_Click);
            // 
            // imglistlvUser
            // 
            this.imglistlvUser.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglistlvUser.ImageStream")));
            this.imglistlvUser.TransparentColor = System.Drawing.Color.Transparent;
            this.imglistlvUser.Images.SetKeyName(0, "");
            this.imglistlvUser.Images.SetKeyName(1, "");
            this.imglistlvUser.Images.SetKeyName(2, "");
            this.imglistlvUser.Images.SetKeyName(3, "");
            // 
            // btnAdd
            // 
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdd.Location = new System.Drawing.Point(158, 251);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(93, 23);
            this.btnAdd.TabIndex = 13;
            this.btnAdd.Text = "增加参考文件";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(440, 251);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "关闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            // 
            // timerLoad
            // 
            this.timerLoad.Interval = 10;
            this.timerLoad.Tick += new System.EventHandler(this.timerLoad_Tick);
            // 
            // frmTaskAddRefDoc
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(586, 359);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmTaskAddRefDoc";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "任务参考文件";
            this.Load += new System.EventHandler(this.frmOnlineUser_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.gbxUser.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        private void btnOk_Click(object sender, System.EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Only the timer is started here, so the data queries run on a later tick instead of
        /// inside the Load event.
        /// </summary>
        private void frmOnlineUser_Load(object sender, System.EventArgs e) {
            timerLoad.Enabled = true;

        }
        private void Act_Load() {
            // The timer is turned off first so that this body runs once; left on, it would reload
            // every 10 ms.
            timerLoad.Enabled = false;
            LoadDoc();
            model.ProState tagPro = Global.netProEngine.GetProStateById(TaskId);
            // An exIntA of 0 means "auto-forward". btnOk_Click_1 writes back 0 when the box is
            // checked and -1 when it is not.
            chbxAutoToNextUser.Checked = (tagPro.exIntA == 0);
            edtNextUser.Text = tagPro.exStringA;
            // exStringA holds the whole combo text that btnOk_Click_1 saved, such as
            // "member=display", so it can be shown again unchanged.
            cbxToUser.Text = tagPro.exStringA;
            if (ProjectId != -1) {
                try {
                    // The empty first entry lets the user clear the recipient; btnOk_Click_1 then
                    // stores "".
                    cbxToUser.Items.Add("");

                } catch {
                }
                model.Project pp = Global.netProEngine.GetProjectById(ProjectId);
                if (pp != null) {
                    string strUsers = pp.members;

                    // members is a comma-separated list. The current user is left out by a
                    // trimmed, case-insensitive comparison, but the entry text keeps the untrimmed
                    // piece. For example, "alice, bob" with UserName "Alice" adds " bob=" followed
                    // by the display name.
                    string[] cols = strUsers.Split(',');
                    for (int i = 0; i < cols.Length; i++) {
                        if (cols[i].Trim().ToLower() != UserName.ToLower()) {
                            try {
                                cbxToUser.Items.Add(cols[i] + "=" + Global.GetUserNameByName(cols[i]));
                            } catch {
                            }
                        }
                    }
                }

            }
        }

        private void LoadDoc() {
            try {
                lvList.Items.Clear();
            } catch {
            }
            string strPosition = string.Format("{0}\\{1}\\{2}\\{3}\\{4}", ProPath, ProjectId, UserName, TaskId, SubPath);

            // Single quotes are doubled so the position can be embedded in the quoted condition
            // text.
            string strCondition = string.Format("docposition='{0}'", strPosition.Replace("'", "''"));

            model.Document[] docnews = Global.netDocEngine.GetDocumentByCondition(strCondition);

            // Any exception while building rows, including a null result array, ends the listing
            // silently and leaves whatever rows were already added.
            try {

                model.Document docnew = null;

                for (int i = 0; i < docnews.Length; i++) {
                    docnew = docnews[i];

                    if (docnew == null) continue;

                    if (docnew != null) {
                        ListViewItem lvi1 = new ListViewItem();

                        // Numbers come from the array index, so a skipped null entry leaves a gap;
                        // for example, entries 1, null, 3 show as 1 and 3.
                        lvi1.Text = (i + 1).ToString();
                        lvi1.Tag = docnew;
                        lvi1.SubItems.Add(docnew.docName);
                        string strSize = Share.GetFileSizeWithString(docnew.docSize);

                        lvi1.SubItems.Add(strSize);
                        lvi1.SubItems.Add(docnew.docAddDate);

                        lvList.Items.Add(lvi1);
                    }
                }
            } catch {
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e) {
        }

        private void btnCancel_Click(object sender, System.EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();

        }

        private void timerLoad_Tick(object sender, System.EventArgs e) {
            Act_Load();

        }

        private void gbxUser_Enter(object sender, System.EventArgs e) {

        }

        private void lvUser_SelectedIndexChanged(object sender, System.EventArgs e) {

        }

        private void pnlMain_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {

        }

        /// <summary>
        /// This is reached through the context menu as well, because the button is hidden. With
        /// MultiSelect off, SelectedItems[0] is the only selection.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e) {
            if (lvList.Items.Count < 1) return;
            if (lvList.SelectedItems.Count > 0) {
                DialogResult d = MessageBox.Show("确实要删除吗？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (d != DialogResult.Yes) {
                    return;
                }

                model.Document docnew = (model.Document)lvList.SelectedItems[0].Tag;
                // The database record is removed first. The row and the stored file are removed
                // only if that succeeds, and errors from deleting the file are ignored.
                bool b = Global.netDocEngine.DeleteDocument(docnew);
                if (b) {
                    lvList.SelectedItems[0].Remove();
                    try {
                        Global.netEngine.DeleteFile(Share.GetFilebDirFromFilePostion(docnew.docPosition), docnew.docName);
                    } catch {
                    }
                } else {
                    MessageBox.Show("删除失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            } else {
                MessageBox.Show("必须选择一个文件！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        
        }

        private void btnAdd_Click(object sender, System.EventArgs e) {
            // The target position must stay identical to the one in LoadDoc, or uploaded files
            // would not appear in the list.
            string strPosition = string.Format("{0}\\{1}\\{2}\\{3}\\{4}", ProPath, ProjectId, UserName, TaskId, SubPath);
            frmAddFile frmA = new frmAddFile();
            frmA.ProjectId = ProjectId;
            frmA.UserName = UserName;
            frmA.FilePosition = strPosition;
            // The list is rebuilt only when the add dialog returns OK.
            if (frmA.ShowDialog() == DialogResult.OK) {
                LoadDoc();
            }
        }

        private void pmiAdd_Click(object sender, System.EventArgs e) {
            btnAdd_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// Unlike delete, having no selection does nothing here and shows no warning.
        /// </summary>
        private void pmiDown_Click(object sender, System.EventArgs e) {
            if (lvList.Items.Count < 1) return;
            if (lvList.SelectedItems.Count > 0) {

                model.Document docnew = (model.Document)lvList.SelectedItems[0].Tag;

                string filedir = docnew.docPosition;

                frmGetFile frmG1 = new frmGetFile();
                // The download dialog is given the document's stored position and its name, which
                // together locate the file.
                frmG1.FilePosition = filedir;

                model.TransFile transf = new model.TransFile();
                transf.name = docnew.docName;
                frmG1.SetGetFile(transf);
                frmG1.ShowDialog();
            }	
        }

        private void pmiDelete_Click(object sender, System.EventArgs e) {
            btnDelete_Click(null, EventArgs.Empty);
        }

        private void btnOk_Click_1(object sender, EventArgs e) {
            // a is the raw combo text, which may be a "member=display" entry or a typed name.
            // Share.Get1String splits it on '='; when that yields nothing, the whole text is used
            // as the user name.
            string a = this.cbxToUser.Text.Trim();
            string nextUser = Share.Get1String(a,'=');

            if (nextUser.Length < 1) nextUser = a;

            model.Project pp = Global.netProEngine.GetProjectById(ProjectId);
            
            model.ProState tagPro = Global.netProEngine.GetProStateById(TaskId);


            // An id of -10000 is treated as "no task assigned yet", and the method stops before
            // anything is changed.
            if (tagPro.id == -10000) {
                MessageBox.Show("还未分配任务，请先分配！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (chbxAutoToNextUser.Checked)
                tagPro.exIntA = 0;
            else
                tagPro.exIntA = -1;


            if (nextUser.Length > 0) {
                // The comparison ignores case, so "ALICE" is rejected for UserName "alice".
                if (nextUser.ToLower() == UserName.ToLower()) {
                    MessageBox.Show("不能传给自己，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string[] cols = pp.members.Split(',');
                // Membership is checked with Share.IsStringInArray against the raw comma-split
                // members.
                if (!Share.IsStringInArray(nextUser, cols)) {
                    MessageBox.Show("要传给的用户必须在项目成员中，请输入成员用户名！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The full text a is stored, not nextUser, so Act_Load can put the same entry back
                // into the combo.
                tagPro.exStringA = a;
            } else {
                tagPro.exStringA = "";
            
            }

            // The form closes only if the state was saved; on failure it stays open so the user
            // can retry.
            bool b = Global.netProEngine.ModifyProState(tagPro);
            if (b) {
                this.Close();
            } else {
                MessageBox.Show("设置失败，请检查。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }

        private void btnSelNextUser_Click(object sender, EventArgs e) {
            
        }

        private void btnGetDocFromSourceFile_Click(object sender, EventArgs e) {
            frmSelectProjectDoc frmS = new frmSelectProjectDoc();
            frmS.ProjectId = ProjectId;
            frmS.SubPath = "原文";
            if (frmS.ShowDialog() == DialogResult.OK) {
                model.Document[] ds = frmS.SelDocuments;
                if (ds.Length > 0) {
                    for(int i=0;i<ds.Length;i++){
                        string userName = this.UserName;
                        if (userName == null) return;
                        userName = userName.Trim();
                        if (userName.Length < 1) return;
                        
                        model.Document doc1 = ds[i];
                        try {

                            Global.netProEngine.CopyProDocToProUser(doc1.projectId, "原文", doc1.docName,
                                userName, doc1.projectId, this.TaskId.ToString() + "\\原文");
                        }catch{
                        }
                    }
                    LoadDoc();
                }
            }
        }

        /// <summary>
        /// Copies each document selected from the project's "预处理" folder into this user's task
        /// target TaskId\原文. If UserName is null or blank, the method returns before copying
        /// anything and without reloading. A failure on one document is swallowed and the loop goes
        /// on, and the list is rebuilt once at the end.
        /// </summary>
        private void btnGetDocFromMidFile_Click(object sender, EventArgs e) {
            frmSelectProjectDoc frmS = new frmSelectProjectDoc();
            frmS.ProjectId = ProjectId;
            frmS.SubPath = "预处理";
            if (frmS.ShowDialog() == DialogResult.OK) {
                model.Document[] ds = frmS.SelDocuments;
                if (ds.Length > 0) {
                    for (int i = 0; i < ds.Length; i++) {
                        string userName = this.UserName;
                        if (userName == null) return;
                        userName = userName.Trim();
                        if (userName.Length < 1) return;

                        model.Document doc1 = ds[i];
                        try {

                            Global.netProEngine.CopyProDocToProUser(doc1.projectId, "预处理", doc1.docName,
                                userName, doc1.projectId, this.TaskId.ToString() + "\\原文");
                        } catch {
                        }
                    }
                    LoadDoc();
                }
            }
        }

        /// <summary>
        /// This handler is the one the "从订单参考文件获取" button is wired to. It copies the selected
        /// project "参考" documents into TaskId\参考, with the same blank-user early return and
        /// per-document error swallowing as the handler above.
        /// </summary>
        private void btnGetDocFromRefFile_Click(object sender, EventArgs e) {
            frmSelectProjectDoc frmS = new frmSelectProjectDoc();
            frmS.ProjectId = ProjectId;
            frmS.SubPath = "参考";
            if (frmS.ShowDialog() == DialogResult.OK) {
                model.Document[] ds = frmS.SelDocuments;
                if (ds.Length > 0) {
                    for (int i = 0; i < ds.Length; i++) {
                        string userName = this.UserName;
                        if (userName == null) return;
                        userName = userName.Trim();
                        if (userName.Length < 1) return;

                        model.Document doc1 = ds[i];
                        try {

                            Global.netProEngine.CopyProDocToProUser(doc1.projectId, "参考", doc1.docName,
                                userName, doc1.projectId, this.TaskId.ToString() + "\\参考");
                        } catch {
                        }
                    }
                    LoadDoc();
                }
            }
        
        }

        private void lvList_DoubleClick(object sender, EventArgs e) {
            // Opening the file is left to Share.Act_OpenFile, which receives the whole list view
            // rather than a single item.
            Share.Act_OpenFile(lvList);
        }

        private void btnRef_Click(object sender, EventArgs e) {
        
        }

    }
}
