/*
 * Shows the documents a user has submitted for one project and lets the operator add, download or
 * delete them. The caller sets ProjectId, UserName and, if needed, ProPath and SubPath before
 * showing the form, because these four values build the storage position that every listing and
 * upload uses. Loading is deferred: the Load event starts a short timer, and its first tick fills
 * the list through LoadDoc. Each list row keeps its model.Document in Tag, which the download and
 * delete handlers read back. The context-menu items reuse the button handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// 收取用户提交的稿件。
	/// </summary>
	public class frmTaskGetDoc : System.Windows.Forms.Form
	{
        
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.GroupBox gbxUser;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imglistlvUser;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Left at -1 unless the caller sets it, in which case the position becomes
        /// ProPath\-1\UserName\SubPath.
        /// </summary>
        public int ProjectId = -1;
        public string UserName = "";
        /// <summary>
        /// Base folder of the document position. The backslashes become the separators of the
        /// position string built in LoadDoc and pmiAdd_Click.
        /// </summary>
        public string ProPath = "files\\project";
        public string SubPath = "译文";
        private System.Windows.Forms.ListView lvList;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ColumnHeader colNo;
        private System.Windows.Forms.ColumnHeader colDocName;
        private System.Windows.Forms.ColumnHeader colAddDate;
        private System.Windows.Forms.ColumnHeader colDocSize;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Timer timerLoad;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.MenuItem pmiAdd;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem pmiDown;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem pmiDelete;

		public frmTaskGetDoc()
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

/// <summary>
/// 设计器支持所需的方法 - 不要使用代码编辑器修改
/// 此方法的内容。
/// </summary>
private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmTaskGetDoc));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnDown = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.gbxUser = new System.Windows.Forms.GroupBox();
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
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.timerLoad = new System.Windows.Forms.Timer(this.components);
			this.pnlMain.SuspendLayout();
			this.gbxUser.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.btnDelete);
			this.pnlMain.Controls.Add(this.btnDown);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.gbxUser);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(506, 320);
			this.pnlMain.TabIndex = 0;
			this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
			// 
			// btnDelete
			// 
			this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnDelete.Location = new System.Drawing.Point(272, 336);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(77, 23);
			this.btnDelete.TabIndex = 15;
			this.btnDelete.Text = "删除稿件";
			this.btnDelete.Visible = false;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnDown
			// 
			this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnDown.Location = new System.Drawing.Point(271, 284);
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(77, 23);
			this.btnDown.TabIndex = 13;
			this.btnDown.Text = "下载稿件";
			this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(393, 284);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 12;
			this.btnCancel.Text = "关闭";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// gbxUser
			// 
			this.gbxUser.Controls.Add(this.lvList);
			this.gbxUser.Location = new System.Drawing.Point(15, 18);
			this.gbxUser.Name = "gbxUser";
			this.gbxUser.Size = new System.Drawing.Size(473, 254);
			this.gbxUser.TabIndex = 1;
			this.gbxUser.TabStop = false;
			this.gbxUser.Text = "用户已提交稿件";
			this.gbxUser.Enter += new System.EventHandler(this.gbxUser_Enter);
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
			this.lvList.Location = new System.Drawing.Point(14, 24);
			this.lvList.MultiSelect = false;
			this.lvList.Name = "lvList";
			this.lvList.Size = new System.Drawing.Size(441, 215);
			this.lvList.SmallImageList = this.imglistlvUser;
			this.lvList.TabIndex = 5;
			this.lvList.View = System.Windows.Forms.View.Details;
			this.lvList.SelectedIndexChanged += new System.EventHandler(this.lvUser_SelectedIndexChanged);
            // 
            // colNo
            // 
            this.colNo.Text = "序号";
            this.colNo.Width = 38;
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
            this.colDocSize.Width = 85;
            // 
            // colAddDate
            // 
            this.colAddDate.Text = "提交日期";
            this.colAddDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colAddDate.Width = 144;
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
            this.pmiAdd.Text = "增加稿件";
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
            this.pmiDown.Text = "下载稿件";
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
            this.pmiDelete.Text = "删除稿件";
            this.pmiDelete.Click += new System.EventHandler(this.pmiDelete_Click);
            // 
            // imglistlvUser
            // 
            this.imglistlvUser.ImageSize = new System.Drawing.Size(16, 16);
            this.imglistlvUser.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglistlvUser.ImageStream")));
            this.imglistlvUser.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // timerLoad
            // 
            this.timerLoad.Interval = 10;
            this.timerLoad.Tick += new System.EventHandler(this.timerLoad_Tick);
            // 
            // frmTaskGetDoc
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(506, 320);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmTaskGetDoc";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收取稿件";
            this.Load += new System.EventHandler(this.frmOnlineUser_Load);
            this.pnlMain.ResumeLayout(false);
            this.gbxUser.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();

        }

        private void frmOnlineUser_Load(object sender, System.EventArgs e)
        {
            // Enabling the timer here defers the query until the message loop runs, so the form is
            // shown before documents are fetched.
            timerLoad.Enabled = true;
        }
        private void Act_Load()
        {
            // The timer is switched off before loading, so the 10 ms timer triggers only one load.
            timerLoad.Enabled = false;
            LoadDoc();
        }
        /// 装载用户已提交的稿件
        private void LoadDoc()
        { 
            #region 清空listview
            try
            {
                this.lvList.Items.Clear();
            }
            catch
            {
            }
            #endregion
            string fileposition="{0}\\{1}\\{2}\\{3}";
            // With ProPath "files\project", ProjectId 7 and UserName "li", this gives
            // "files\project\7\li\" followed by SubPath.
            string position = string.Format(fileposition, ProPath, ProjectId, UserName, SubPath);
            // Single quotes are doubled so the position is valid inside the quoted condition. For
            // example, a user "o'k" becomes "o''k".
            string condition = string.Format("docposition='{0}'", position.Replace("'", "''"));
            #region 装载文档信息
            // The call sits outside the try below, so an exception thrown by the query reaches the
            // caller. Errors raised while filling the list are swallowed.
            model.Document[] dis = Global.netDocEngine.GetDocumentByCondition(condition);
            try
            {
                
                model.Document doc = null;
                for (int i = 0; i < dis.Length; i++)
                {
                    doc = (model.Document)dis[i];
                    // Null entries are skipped, but row numbers come from the array index, so a
                    // skipped entry leaves a gap in the numbering.
                    if (doc == null)
                        continue;
                    if (doc != null)
                    {
                        System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem();
                        lvi.Text = (i + 1).ToString();
                        // The whole Document is stored on the row, because the delete and download
                        // handlers need its docPosition and docName.
                        lvi.Tag = doc;
                        
                        lvi.SubItems.Add(doc.docName);

                        // The raw docSize is shown as a formatted text. Column order must match
                        // colNo, colDocName, colDocSize, colAddDate.
                        string lFileSize = Share.GetFileSizeWithString(doc.docSize);
                        lvi.SubItems.Add(lFileSize);
                        lvi.SubItems.Add(doc.docAddDate);
                        this.lvList.Items.Add(lvi);

                    }
                }
            }
            catch
            {
            }
            #endregion

        }
		private void btnOK_Click(object sender, System.EventArgs e)
		{			
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}

		private void timerLoad_Tick(object sender, System.EventArgs e)
		{
			Act_Load();
		}

		private void gbxUser_Enter(object sender, System.EventArgs e)
		{
		
		}

        private void lvUser_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void pnlMain_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (this.lvList.Items.Count < 1)
                return;
            // MultiSelect is false on lvList, so SelectedItems[0] is the only selected row.
            if (this.lvList.SelectedItems.Count > 0)
            {
                if (System.Windows.Forms.MessageBox.Show("确实要删除吗？", "提示信息",
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    return;

                model.Document doc = (model.Document)this.lvList.SelectedItems[0].Tag;
                // The row and the stored file are removed only after the document record is
                // deleted successfully. Any failure while deleting the file is ignored, so the
                // record can be gone while the file remains.
                if ( Global.netDocEngine.DeleteDocument(doc) )
                {
                    this.lvList.SelectedItems[0].Remove();
                    try
                    {
                        // The file's directory comes from the document's own docPosition, not from
                        // the position this form built, so the stored position is what counts.
                        Global.netEngine.DeleteFile(Share.GetFilebDirFromFilePostion(doc.docPosition), doc.docName);
                    }
                    catch
                    { }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("删除失败！", "提示信息",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("必须选择一个文件！", "提示信息",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void btnDown_Click(object sender, System.EventArgs e)
        {
            if (this.lvList.Items.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show("没有文件可以被下载！", "提示信息",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return;

            }
            // The download dialog gets the document's stored position and its name wrapped in a
            // TransFile. SetGetFile is called before ShowDialog.
            if (this.lvList.SelectedItems.Count > 0)
            {
                model.Document doc = (model.Document)this.lvList.SelectedItems[0].Tag;
                string lFilePosition = doc.docPosition; 
                frmGetFile lfrmGetFile = new frmGetFile();
                lfrmGetFile.FilePosition = lFilePosition;
                model.TransFile tf = new model.TransFile();
                tf.name = doc.docName;
                lfrmGetFile.SetGetFile(tf);
                lfrmGetFile.ShowDialog();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("必须选择一个文件！", "提示信息",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void pmiAdd_Click(object sender, System.EventArgs e)
        {
            // Uploads go to the same position that LoadDoc lists, so added files appear after the
            // reload.
            string fileposition="{0}\\{1}\\{2}\\{3}";
            string lFilePosition = string.Format(fileposition, ProPath, ProjectId, UserName, SubPath);
            frmAddFile lfrmAddFile = new frmAddFile();
            lfrmAddFile.ProjectId = ProjectId;
            lfrmAddFile.UserName = UserName;
            lfrmAddFile.FilePosition = lFilePosition;
            // The list is reloaded only when the add dialog returns OK. Cancelling leaves the
            // current rows unchanged.
            if (lfrmAddFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                LoadDoc();
            }
        }

        private void pmiDown_Click(object sender, System.EventArgs e)
        {
            // Passes a null sender, which is safe here because btnDown_Click only reads lvList.
            btnDown_Click(null, System.EventArgs.Empty);
        }

        private void pmiDelete_Click(object sender, System.EventArgs e)
        {
            // This is the route to deletion, because btnDelete itself is hidden.
            btnDelete_Click(null, System.EventArgs.Empty);
        }

	}
}
