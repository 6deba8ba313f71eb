/*
 * Lists the documents stored under one project's shared folder and lets the user download the
 * selected one. Loading is deferred: Load starts timerLoad, and its first tick stops the timer and
 * calls LoadDoc. LoadDoc queries netDocEngine by the folder path and fills lvList with rows tagged
 * by their model.Document. Download and delete read the selected row's Tag, while adding rebuilds
 * the same path from ProPath, ProjectId and SubPath, so callers must set those public fields
 * before the form loads.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DocumentBusiness
{
	/// <summary>
	/// Summary description for frmTaskPubDoc.
	/// </summary>
	public class frmTaskPubDoc : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.GroupBox gbxUser;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ImageList imglistlvUser;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ListView lvList;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.ColumnHeader colNo;
		private System.Windows.Forms.ColumnHeader colDocName;
		private System.Windows.Forms.ColumnHeader colAddDate;
		private System.Windows.Forms.ColumnHeader colDocSize;
		private System.Windows.Forms.Button btnDown;
        public int ProjectId = -1;
        public string UserName = "";
		private System.Windows.Forms.Timer timerLoad;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.MenuItem pmiAdd;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem pmiDown;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem pmiDelete;
        /// <summary>
        /// ProPath, ProjectId and SubPath are joined with backslashes into the stored document
        /// position; an unset ProjectId puts -1 into that path.
        /// </summary>
        public string ProPath = "files\\project";
        public string SubPath = "公共";
        private System.Windows.Forms.Label lblNote;

        public frmTaskPubDoc()
		{
			InitializeComponent();
		}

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

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTaskPubDoc));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblNote = new System.Windows.Forms.Label();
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
            this.pnlMain.Controls.Add(this.lblNote);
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
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(30, 287);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(197, 12);
            this.lblNote.TabIndex = 16;
            this.lblNote.Text = "提示：选中一个文件后可以进行下载";
            // 
            // btnDelete
            // 
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelete.Location = new System.Drawing.Point(272, 320);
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
            this.btnDown.Location = new System.Drawing.Point(273, 281);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(77, 23);
            this.btnDown.TabIndex = 13;
            this.btnDown.Text = "下载";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(395, 281);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "关闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbxUser
            // 
            this.gbxUser.Controls.Add(this.lvList);
            this.gbxUser.Location = new System.Drawing.Point(15, 16);
            this.gbxUser.Name = "gbxUser";
            this.gbxUser.Size = new System.Drawing.Size(473, 256);
            this.gbxUser.TabIndex = 1;
            this.gbxUser.TabStop = false;
            this.gbxUser.Text = "文件列表";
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
            this.lvList.Location = new System.Drawing.Point(14, 23);
            this.lvList.MultiSelect = false;
            this.lvList.Name = "lvList";
            this.lvList.Size = new System.Drawing.Size(441, 218);
            this.lvList.SmallImageList = this.imglistlvUser;
            this.lvList.TabIndex = 5;
            this.lvList.UseCompatibleStateImageBehavior = false;
            this.lvList.View = System.Windows.Forms.View.Details;
            this.lvList.SelectedIndexChanged += new System.EventHandler(this.lvUser_SelectedIndexChanged);
            // 
            // colNo
            // 
            this.colNo.Text = "序号";
            this.colNo.Width = 45;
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
            this.colDocSize.Width = 78;
            // 
            // colAddDate
            // 
            this.colAddDate.Text = "日期";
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
            this.pmiAdd.Visible = false;
            this.pmiAdd.Click += new System.EventHandler(this.pmiAdd_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 1;
            this.menuItem4.Text = "-";
            this.menuItem4.Visible = false;
            // 
            // pmiDown
            // 
            this.pmiDown.Index = 2;
            this.pmiDown.Text = "下载";
            this.pmiDown.Click += new System.EventHandler(this.pmiDown_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 3;
            this.menuItem2.Text = "-";
            this.menuItem2.Visible = false;
            // 
            // pmiDelete
            // 
            this.pmiDelete.Index = 4;
            this.pmiDelete.Text = "删除稿件";
            this.pmiDelete.Visible = false;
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
            // frmTaskPubDoc
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(506, 320);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmTaskPubDoc";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "项目公共文件";
            this.Load += new System.EventHandler(this.frmOnlineUser_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.gbxUser.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void frmOnlineUser_Load(object sender, System.EventArgs e)
		{
			// Only starts the 10 ms timer; the list is filled on its first tick, after Load has
			// returned.
			timerLoad.Enabled=true;
		}
		private void Act_Load()
		{
			// Disabling the timer first keeps later ticks from reloading the list again and again.
			timerLoad.Enabled=false;
			LoadDoc();
		}
        private void LoadDoc()
        {
            try
            {
                this.lvList.Items.Clear();
            }
            catch { }       
            // Builds the same position string that pmiAdd_Click hands to uploads, e.g. ProjectId
            // 12 gives files\project\12\ followed by SubPath.
            string docPosition=string.Format("{0}\\{1}\\{2}",this.ProPath,this.ProjectId,this.SubPath);
            // Doubling single quotes keeps a path containing ' inside the quoted literal of the
            // condition text.
            string condition=string.Format("docposition='{0}'",docPosition.Replace("'", "''"));
            model.Document[] docs=TransServer.Global.netDocEngine.GetDocumentByCondition(condition);
            try
            {
                model.Document doc=null;
                // Row numbers come from the array index, so null entries leave gaps: [a, null, b]
                // shows rows 1 and 3.
                for (int i = 0; i < docs.Length; i++)
                {
                    doc =docs[i];
                    if (doc != null)
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Text = (i + 1).ToString();
                        // The Tag holds the whole document so download and delete can read it back
                        // from the selected row.
                        listViewItem.Tag = doc;
                        listViewItem.SubItems.Add(doc.docName);
                        string fileSizeStr = TransServer.Share.GetFileSizeWithString(doc.docSize);
                        listViewItem.SubItems.Add(fileSizeStr);
                        listViewItem.SubItems.Add(doc.docAddDate);
                        this.lvList.Items.Add(listViewItem);
                    }
                }              
            }
            catch
            {
            }          
        }
		private void btnOK_Click(object sender, System.EventArgs e)
		{
		
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
            this.DialogResult = DialogResult.Cancel;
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
            if (lvList.Items.Count < 1) return;
            // Acts on the first selected row, which is the only one possible because MultiSelect
            // is false.
            if (this.lvList.SelectedItems.Count > 0)
			{
				if(MessageBox.Show("确实要删除吗？", "提示信息",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.No)return;
				model.Document doc =(model.Document)this.lvList.SelectedItems[0].Tag;
                // The row is removed only after the engine reports success, and the other rows
                // keep their numbers, so deleting row 2 of 3 leaves rows 1 and 3.
                if (TransServer.Global.netDocEngine.DeleteDocument(doc))
                {
                    this.lvList.SelectedItems[0].Remove();
                }
                else
                {
                    MessageBox.Show("删除失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                }
			}
		}

        private void btnDown_Click(object sender, System.EventArgs e)
        {
            if (lvList.Items.Count == 0)
            {
                MessageBox.Show("没有文件可以被下载！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.lvList.SelectedItems.Count > 0)
            {
                // frmGetFile receives the stored docPosition and a TransFile holding only the
                // document name, and is shown modally.
                model.Document doc = (model.Document)this.lvList.SelectedItems[0].Tag;
                string uploadFilePosition = doc.docPosition;
                frmGetFile frm = new frmGetFile();
                frm.FilePosition = uploadFilePosition;
                model.TransFile file = new model.TransFile();
                file.name = doc.docName;
                frm.SetGetFile(file);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("必须选择一个文件！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void pmiAdd_Click(object sender, System.EventArgs e)
        {
            // Uses the same position string as LoadDoc, so a file added here matches the query on
            // the next load.
            string proDocpath = string.Format("{0}\\{1}\\{2}", this.ProPath, this.ProjectId, this.SubPath);
            TransServer.frmAddFile frm = new TransServer.frmAddFile();
            frm.ProjectId = this.ProjectId;
            frm.UserName = this.UserName;
            frm.FilePosition = proDocpath;
            frm.ShowDialog();
        }

        private void pmiDown_Click(object sender, System.EventArgs e)
        {
            // Forwards to the button handler with a null sender, which that handler never reads.
            this.btnDown_Click(null, EventArgs.Empty);
        }

        private void pmiDelete_Click(object sender, System.EventArgs e)
        {
            // Forwards to the delete button handler in the same way.
            this.btnDelete_Click(null, EventArgs.Empty);
        }
	}
}
