/*
 * Lists the documents stored in one project folder for one user and lets the user download a
 * selected one or all of them. The caller sets ProPath, ProjectId, UserName and SubPath before
 * showing the form, because those four values form the folder path that the query matches. Loading
 * starts on the first timer tick after the form is shown. Each list row keeps its Document in Tag,
 * and the download, delete and batch handlers read it back from there. The context menu items call
 * the button handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DocumentBusiness
{
	/// <summary>
	/// Summary description for frmTaskGetDoc.
	/// </summary>
	public class frmTaskGetDoc : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.GroupBox gbxUser;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ImageList imglistlvUser;
        private Button btnCancel;
        private ListView lvList;
        private Button btnDelete;
        private ColumnHeader colNo;
        private ColumnHeader colDocName;
        private ColumnHeader colAddDate;
        private ColumnHeader colDocSize;
        private Button btnDown;
        private Timer timerLoad;
        private ContextMenu contextMenu1;
        private MenuItem pmiAdd;
        private MenuItem menuItem4;
        private MenuItem pmiDown;
        private MenuItem menuItem2;
        private MenuItem pmiDelete;
        private Label lblNote;
        private Button btnRefFile;
        private Button btnDownAll;
		/// <summary>
		/// ProjectId and UserName are the middle two segments of the folder path.
		/// </summary>
		public int ProjectId=-1;
		public string UserName="";

		public string ProPath="files\\project";
		public string SubPath="译文";

		#region Windows Form Designer generated code
		public frmTaskGetDoc()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();		
		}

		/// <summary>
		/// Clean up any resources being used.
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTaskGetDoc));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnRefFile = new System.Windows.Forms.Button();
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
            this.btnDownAll = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            this.gbxUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.btnDownAll);
            this.pnlMain.Controls.Add(this.btnRefFile);
            this.pnlMain.Controls.Add(this.lblNote);
            this.pnlMain.Controls.Add(this.btnDelete);
            this.pnlMain.Controls.Add(this.btnDown);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.gbxUser);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(557, 320);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // btnRefFile
            // 
            this.btnRefFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRefFile.Location = new System.Drawing.Point(331, 281);
            this.btnRefFile.Name = "btnRefFile";
            this.btnRefFile.Size = new System.Drawing.Size(89, 23);
            this.btnRefFile.TabIndex = 17;
            this.btnRefFile.Text = "查看参考文件";
            this.btnRefFile.Click += new System.EventHandler(this.btnRefFile_Click);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(587, 286);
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
            this.btnDown.Location = new System.Drawing.Point(117, 281);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(77, 23);
            this.btnDown.TabIndex = 13;
            this.btnDown.Text = "下载稿件";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(434, 281);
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
            this.gbxUser.Size = new System.Drawing.Size(513, 256);
            this.gbxUser.TabIndex = 1;
            this.gbxUser.TabStop = false;
            this.gbxUser.Text = "稿件列表";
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
            this.lvList.Size = new System.Drawing.Size(481, 218);
            this.lvList.SmallImageList = this.imglistlvUser;
            this.lvList.TabIndex = 5;
            this.lvList.UseCompatibleStateImageBehavior = false;
            this.lvList.View = System.Windows.Forms.View.Details;
            this.lvList.SelectedIndexChanged += new System.EventHandler(this.lvUser_SelectedIndexChanged);
            // 
            // colNo
            // 
            this.colNo.Text = "序号";
            this.colNo.Width = 46;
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
            this.colDocSize.Width = 76;
            // 
            // colAddDate
            // 
            this.colAddDate.Text = "分派日期";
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
            this.pmiDown.Text = "下载稿件";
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
            // btnDownAll
            // 
            this.btnDownAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDownAll.Location = new System.Drawing.Point(214, 281);
            this.btnDownAll.Name = "btnDownAll";
            this.btnDownAll.Size = new System.Drawing.Size(98, 23);
            this.btnDownAll.TabIndex = 18;
            this.btnDownAll.Text = "下载全部稿件";
            this.btnDownAll.Click += new System.EventHandler(this.btnDownAll_Click);
            // 
            // frmTaskGetDoc
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(557, 320);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmTaskGetDoc";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "下载稿件";
            this.Load += new System.EventHandler(this.frmOnlineUser_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.gbxUser.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            this.DialogResult=DialogResult.Cancel;
			this.Close();		
        }

        /// <summary>
        /// Load only enables the timer, so the query runs after the form has been displayed rather
        /// than during Load.
        /// </summary>
        private void frmOnlineUser_Load(object sender, System.EventArgs e)
        {
            this.timerLoad.Enabled=true;
        }

		private void Act_Load()
		{
			// The timer is switched off before loading; otherwise the list would reload every 10
			// ms.
			this.timerLoad.Enabled=false;

			LoadDoc();			

		}

		private void LoadDoc()
		{
			try
			{
				this.lvList.Items.Clear(); 
			}
			catch
			{
			}
			// This must stay identical to the path built in pmiAdd_Click so that added files land
			// where this query looks.
			string path=string.Format("{0}\\{1}\\{2}\\{3}",this.ProPath,this.ProjectId,this.UserName,this.SubPath);
			// Single quotes are doubled so a name with an apostrophe stays inside the quoted
			// literal. For example, O'Neil becomes O''Neil.
			string cond=string.Format("docposition='{0}'",path.Replace("'","''"));

			model.Document[] arrDoc= TransServer.Global.netDocEngine.GetDocumentByCondition(cond);
			// Any exception while building rows is swallowed, including a null result from the
			// query. Rows added before the failure stay in the list.
			try
			{
				model.Document m=null;
				for(int i=0;i<arrDoc.Length;i++)
				{
					m=(model.Document)arrDoc[i];
					if(m==null)continue;
					
					ListViewItem item=new ListViewItem();		
					// The row number comes from the array index, so null entries leave gaps. For
					// example, [a, null, c] gives rows 1 and 3.
					item.Text=(i+1).ToString();
					// The Document kept here is what the download, delete and download-all
					// handlers act on.
					item.Tag=m;
					item.SubItems.Add(m.docName);
					string fileSize=TransServer.Share.GetFileSizeWithString(m.docSize);
					item.SubItems.Add(fileSize);
					item.SubItems.Add(m.docAddDate);
					this.lvList.Items.Add(item);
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
			this.DialogResult=DialogResult.Cancel;
			this.Close();		
		}

		private void timerLoad_Tick(object sender, System.EventArgs e)
		{
			this.Act_Load();			
		}

		private void gbxUser_Enter(object sender, System.EventArgs e)
		{
		
		}

        private void lvUser_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {

        }



        private void btnDelete_Click(object sender, System.EventArgs e)
        {		
            // With no rows, or with no selection, the handler returns silently.
            if( this.lvList.Items.Count  <1) return;
            if(lvList.SelectedItems.Count>0)
            {
                if(MessageBox.Show("确实要删除吗？","提示信息",MessageBoxButtons.YesNo,MessageBoxIcon.Question)!=DialogResult.Yes)
                {
                    return;
                }
                model.Document doc=(model.Document)(this.lvList.SelectedItems[0].Tag);
                bool b=TransServer.Global.netDocEngine.DeleteDocument(doc);
                if(b==true)
                {
                    // The row is removed only after the engine reports success. The remaining rows
                    // keep their old numbers.
                    this.lvList.SelectedItems[0].Remove();                   
                }
                else
                {
                    MessageBox.Show("删除失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
                }					
            }
        }

        /// <summary>
        /// This handler needs exactly one selected row, which MultiSelect=false guarantees. It
        /// passes that document's stored position and name to the download dialog.
        /// </summary>
        private void btnDown_Click(object sender, System.EventArgs e)
        {
            if(this.lvList.Items.Count<1) 
            {
                MessageBox.Show("没有文件可以被下载！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
                return;
            }
            if(lvList.SelectedItems.Count>0)
            {
                model.Document doc=(model.Document)(this.lvList.SelectedItems[0].Tag);
                string path=doc.docPosition;

                frmGetFile f=new frmGetFile();
                f.FilePosition=path;
                model.TransFile transFile=new model.TransFile();
                transFile.name=doc.docName;
                f.SetGetFile(transFile);
                f.ShowDialog();
            }
            else
            {
                MessageBox.Show("必须选择一个文件！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }	
        }


        /// <summary>
        /// This opens the add-file dialog aimed at the same folder LoadDoc queries. The list is not
        /// reloaded after the dialog closes.
        /// </summary>
        private void pmiAdd_Click(object sender, EventArgs e)
        {
            string path=string.Format("{0}\\{1}\\{2}\\{3}",this.ProPath,this.ProjectId,this.UserName,this.SubPath);
            TransServer.frmAddFile f=new TransServer.frmAddFile();
            f.ProjectId=ProjectId;
            f.UserName=UserName;
            f.FilePosition=path;
            f.ShowDialog();

        }

        private void pmiDown_Click(object sender, EventArgs e)
        {
            // A null sender is passed, which is fine because the button handlers never read it.
            this.btnDown_Click(null,System.EventArgs.Empty);
        }

        private void pmiDelete_Click(object sender, EventArgs e)
        {
            this.btnDelete_Click(null,System.EventArgs.Empty);
        }

        private void btnRefFile_Click(object sender, EventArgs e)
        {
            // This opens the reference-document form for the same project and user.
            DocumentBusiness.frmTaskGetRefDoc f=new frmTaskGetRefDoc();
            f.ProjectId=ProjectId;
            f.UserName=UserName;
            f.ProPath="files\\project";
            // If SubPath lacks the substring being replaced, it is passed through unchanged.
            // ProPath is fixed here rather than copied from this form.
            f.SubPath=SubPath.Replace("原文","参考");

            if(f.ShowDialog()==DialogResult.OK)
            {

            }
        }

        private void btnDownAll_Click(object sender, EventArgs e)
        {
            // Every row's Document is collected in list order, whatever the selection, and the
            // whole array is handed to the batch download form.
            ListView view=lvList;
            if(view.Items.Count>0)
            {
                model.Document[] files=new model.Document[view.Items.Count];
                for(int i=0;i<view.Items.Count;i++)
                {
                    files[i]=(model.Document)view.Items[i].Tag;
                }
                DocumentBusiness.frmBatchGetFile f=new frmBatchGetFile();
                f.Files=files;
                f.ShowDialog();
            }
            else
            {
                MessageBox.Show("没有文件可以被下载！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }




        }

	}
}
