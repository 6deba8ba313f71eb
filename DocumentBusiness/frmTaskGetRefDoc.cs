/*
 * Shows the reference documents stored under one project-and-user folder position and lets the
 * user download one or all of them; the add and delete menu items and the delete button start
 * hidden. On Load a 10 ms timer is started, and its first tick stops the timer and fills the list
 * by asking the document engine for documents whose docposition equals
 * ProPath\ProjectId\UserName\SubPath. Each list item's Tag keeps its model.Document, which the
 * download, batch-download and delete handlers read back. ProjectId, UserName, ProPath and SubPath
 * must be set before the form loads, because the query is built from them then.
 */
using System;
using System.Windows.Forms;

namespace DocumentBusiness
{
	public class frmTaskGetRefDoc : System.Windows.Forms.Form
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
		private System.Windows.Forms.Timer timerLoad;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem pmiAdd;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem pmiDown;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem pmiDelete;
		private System.Windows.Forms.Label lblNote;
		private System.Windows.Forms.Button btnRef;
		private System.Windows.Forms.Button btnDownAll;

		public int ProjectId = -1;
		public string UserName = "";
		public string ProPath = "files\\project";
		public string SubPath = "参考";

		public frmTaskGetRefDoc()
		{
			InitializeComponent();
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

		#region Windows Form Designer generated code

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTaskGetRefDoc));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.btnRef = new System.Windows.Forms.Button();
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
			this.pnlMain.Controls.Add(this.btnRef);
			this.pnlMain.Controls.Add(this.lblNote);
			this.pnlMain.Controls.Add(this.btnDelete);
			this.pnlMain.Controls.Add(this.btnDown);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.gbxUser);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(565, 320);
			this.pnlMain.TabIndex = 0;
			this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
			// 
			// btnRef
			// 
			this.btnRef.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnRef.Location = new System.Drawing.Point(575, 51);
			this.btnRef.Name = "btnRef";
			this.btnRef.Size = new System.Drawing.Size(89, 23);
			this.btnRef.TabIndex = 17;
			this.btnRef.Text = "查看参考文件";
			// 
			// lblNote
			// 
			this.lblNote.AutoSize = true;
			this.lblNote.Location = new System.Drawing.Point(573, 143);
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new System.Drawing.Size(197, 12);
			this.lblNote.TabIndex = 16;
			this.lblNote.Text = "提示：选中一个文件后可以进行下载";
			this.lblNote.Visible = false;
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
			this.btnDown.Location = new System.Drawing.Point(169, 281);
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(96, 23);
			this.btnDown.TabIndex = 13;
			this.btnDown.Text = "下载参考文件";
			this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(434, 281);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 12;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// gbxUser
			// 
			this.gbxUser.Controls.Add(this.lvList);
			this.gbxUser.Location = new System.Drawing.Point(21, 16);
			this.gbxUser.Name = "gbxUser";
			this.gbxUser.Size = new System.Drawing.Size(513, 256);
			this.gbxUser.TabIndex = 1;
			this.gbxUser.TabStop = false;
			this.gbxUser.Text = "参考文件列表";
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
			this.lvList.Size = new System.Drawing.Size(476, 218);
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
			this.pmiAdd.Text = "增加文件";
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
			this.pmiDown.Text = "下载文件";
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
			this.pmiDelete.Text = "删除文件";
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

			this.timerLoad.Interval = 10;
			this.timerLoad.Tick += new System.EventHandler(this.timerLoad_Tick);
			// 
			// btnDownAll
			// 
			this.btnDownAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnDownAll.Location = new System.Drawing.Point(289, 281);
			this.btnDownAll.Name = "btnDownAll";
			this.btnDownAll.Size = new System.Drawing.Size(121, 23);
			this.btnDownAll.TabIndex = 18;
			this.btnDownAll.Text = "下载全部参考文件";
			this.btnDownAll.Click += new System.EventHandler(this.btnDownAll_Click);
			// 
			// frmTaskGetRefDoc
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(565, 320);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmTaskGetRefDoc";
			this.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "参考文件";
			this.Load += new System.EventHandler(this.frmOnlineUser_Load);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.gbxUser.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Closes with a Cancel result, the same as btnCancel_Click.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void frmOnlineUser_Load(object sender, System.EventArgs e)
		{        
			// Moves the query out of the Load event into the first timer tick.
			this.timerLoad.Enabled = true; 

		}
		private void Act_Load()
		{
			// The timer is switched off before loading; otherwise the list would be cleared and
			// rebuilt every 10 ms.
			this.timerLoad.Enabled = false;		
			this.LoadDoc();
		}

		private void LoadDoc()
		{       
			try
			{
				this.lvList.Items.Clear();
			}
			catch
			{}
			string strPosition = "{0}\\{1}\\{2}\\{3}";
			strPosition = String.Format(strPosition,this.ProPath,this.ProjectId,UserName,SubPath);
			string strCondition = "";
			// Single quotes are doubled so that a quote in any path part cannot end the string
			// literal in the condition.
			strCondition = String.Format("docposition='{0}'",(strPosition ?? "").Replace("'","''")) ;

			// This call is outside the try block, so an exception from the engine reaches the
			// timer tick handler and is not swallowed here.
			model.Document[] docCol = TransServer.Global.netDocEngine.GetDocumentByCondition (strCondition);
			try
			{
				model.Document curDoc = null;
				// A null docCol throws here inside the try and is caught, leaving the list empty.
				for(int i = 0;i < docCol.Length;i++)
				{
					curDoc = docCol[i];
					if(curDoc == null)
					{
						continue;
					}
					else
					{
						System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
						// The number shown comes from the array index, so a skipped null entry
						// leaves a gap, e.g. 1, 3.
						item.Text = (i + 1).ToString();
						// The document object is stored on the item so later handlers can get it
						// back without querying again.
						item.Tag = curDoc;
						item.SubItems.Add(curDoc.docName);

						string size = TransServer.Share.GetFileSizeWithString(curDoc.docSize);
						item.SubItems.Add(size);
						item.SubItems.Add(curDoc.docAddDate);
						this.lvList.Items.Add(item);
					}
				}
			}
			catch{}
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
			this.Act_Load();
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
			// Only the first selected item is used; the list allows a single selection.
			if(this.lvList.Items.Count < 1)
				return;
			if(this.lvList.SelectedItems.Count > 0)
			{
				if(MessageBox.Show("确实要删除吗？","提示信息",MessageBoxButtons.YesNo,MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}
				model.Document doc = (model.Document)(this.lvList.SelectedItems[0].Tag);
				bool bResult = TransServer.Global.netDocEngine.DeleteDocument(doc);
				if(bResult)
				{
					// The row is removed only after the engine reports success; the numbers on the
					// remaining rows are not renumbered.
					this.lvList.SelectedItems[0].Remove();
				}
				else
				{
					MessageBox.Show("删除失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
			}		
		}

		private void btnDown_Click(object sender, System.EventArgs e)
		{   
			if(this.lvList.Items.Count < 1)
			{
				MessageBox.Show("没有文件可以被下载！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);	  
			}
			else if(this.lvList.SelectedItems.Count > 0)
			{	
				model.Document doc = (model.Document)(this.lvList.SelectedItems[0].Tag);
				// The download uses the document's own stored position rather than recomputing the
				// form's path.
				string strPosition = doc.docPosition ;

				frmGetFile frmGet = new frmGetFile();
				frmGet.FilePosition = strPosition;
				model.TransFile transFile = new model.TransFile();
				transFile.name = doc.docName;
				frmGet.SetGetFile(transFile);
				frmGet.ShowDialog();
			}
			else
			{
				MessageBox.Show("必须选择一个文件！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}  
			
		}

		private void pmiAdd_Click(object sender, System.EventArgs e)
		{   
			string strPosition = "{0}\\{1}\\{2}\\{3}";
			strPosition = String.Format(strPosition,this.ProPath,this.ProjectId,UserName,SubPath);
			// The new file goes to the same position the list is queried from, but the list is not
			// reloaded after the dialog closes.
			TransServer.frmAddFile frmAdd = new TransServer.frmAddFile();         
			frmAdd.ProjectId = this.ProjectId;
			frmAdd.UserName = this.UserName; 
			frmAdd.FilePosition = strPosition;
			frmAdd.ShowDialog();
		}

		private void pmiDown_Click(object sender, System.EventArgs e)
		{
			// Passes a null sender, which the button handler does not read.
			btnDown_Click(null,EventArgs.Empty);
		}

		private void pmiDelete_Click(object sender, System.EventArgs e)
		{
			btnDelete_Click(null,EventArgs.Empty);
		}

		private void btnDownAll_Click(object sender, System.EventArgs e)
		{
			ListView lvPath = this.lvList;
			if(lvPath.Items.Count <= 0)
			{
				MessageBox.Show("没有文件可以被下载！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);			
				return;
			}
			// Every listed document is collected in list order, whatever the selection.
			model.Document[] docs = new model.Document[lvPath.Items.Count] ;
			for(int i = 0;i < lvPath.Items.Count;i++)
			{
				docs[i] = (model.Document)(lvPath.Items[i].Tag);
			}
			frmBatchGetFile frmBGet = new frmBatchGetFile();
			frmBGet.Files = docs;
			frmBGet.ShowDialog();
		}
	}
}
