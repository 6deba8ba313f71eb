/*
 * A dialog that lists, adds, deletes, downloads and opens the attachments of one document.
 * Attachments are found by a storage position built from DocId. After the form loads, a timer tick
 * fills the list and adds DocName to the title. A successful add or delete reloads the list or
 * removes the row, then rewrites the parent document's exinfo field with the current attachment
 * names. IsFilesChanged records any such change so that closing can report it to the caller.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using model;

namespace DocumentBusiness
{
	/// <summary>
	/// frmFileBoxAddAttachDoc 的摘要说明。
	/// </summary>
	public class frmFileBoxAddAttachDoc : System.Windows.Forms.Form
	{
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
        private ContextMenu contextMenu1;
        private MenuItem pmiDown;
        private MenuItem menuItem2;
        private MenuItem pmiDelete;
        private MenuItem menuItem4;
        private MenuItem pmiAdd;
        private Button btnDown;
		/// <summary>
		/// ProjectId and UserName are only forwarded to the add-file dialog; callers set them, with
		/// DocId and DocName, before showing the form.
		/// </summary>
		public int ProjectId=-1;
		public string UserName="";
		public string ProPath="files\\project";
		public string SubPath="";

		/// <summary>
		/// DocId picks the attachment folder: DocId 42 gives the position files\filebox\tank\附件\42.
		/// </summary>
		public int DocId=-1;
		public string DocName="";

        /// <summary>
        /// Set after a successful add or delete; btnCancel_Click turns it into DialogResult.OK.
        /// </summary>
        public bool IsFilesChanged = false;
		public frmFileBoxAddAttachDoc()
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

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFileBoxAddAttachDoc));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblNote = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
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
            this.pnlMain.Controls.Add(this.btnDown);
            this.pnlMain.Controls.Add(this.btnDelete);
            this.pnlMain.Controls.Add(this.lblNote);
            this.pnlMain.Controls.Add(this.btnAdd);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.gbxUser);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(526, 329);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // btnDown
            // 
            this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDown.Location = new System.Drawing.Point(207, 285);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(77, 23);
            this.btnDown.TabIndex = 16;
            this.btnDown.Text = "下载附件 ";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelete.Location = new System.Drawing.Point(308, 285);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(77, 23);
            this.btnDelete.TabIndex = 15;
            this.btnDelete.Text = "删除稿件";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(547, 188);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(185, 12);
            this.lblNote.TabIndex = 14;
            this.lblNote.Text = "提示：提交前请关闭要提交的文件";
            this.lblNote.Visible = false;
            // 
            // btnAdd
            // 
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdd.Location = new System.Drawing.Point(104, 285);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(77, 23);
            this.btnAdd.TabIndex = 13;
            this.btnAdd.Text = "添加附件 ";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(411, 286);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "关闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbxUser
            // 
            this.gbxUser.Controls.Add(this.lvList);
            this.gbxUser.Location = new System.Drawing.Point(15, 18);
            this.gbxUser.Name = "gbxUser";
            this.gbxUser.Size = new System.Drawing.Size(489, 254);
            this.gbxUser.TabIndex = 1;
            this.gbxUser.TabStop = false;
            this.gbxUser.Text = "附件列表";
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
            this.lvList.Location = new System.Drawing.Point(15, 24);
            this.lvList.MultiSelect = false;
            this.lvList.Name = "lvList";
            this.lvList.Size = new System.Drawing.Size(456, 215);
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
            this.colDocSize.Width = 85;
            // 
            // colAddDate
            // 
            this.colAddDate.Text = "说明";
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
            this.pmiAdd.Text = "增加附件";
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
            this.pmiDown.Text = "下载附件";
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
            this.pmiDelete.Text = "删除附件";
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
            // frmFileBoxAddAttachDoc
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(526, 329);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmFileBoxAddAttachDoc";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "稿件附件";
            this.Load += new System.EventHandler(this.frmOnlineUser_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.gbxUser.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		private void btnOk_Click(object sender, System.EventArgs e)
		{
         
			DialogResult=DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Load only starts the 10 ms timer, so the list is filled on the first tick rather than
		/// inside Load itself.
		/// </summary>
		private void frmOnlineUser_Load(object sender, System.EventArgs e)
		{
			 timerLoad.Enabled =true;
		}

		private void Act_Load()
		{
			// The timer is switched off first so the load runs once; left on, each tick would
			// reload the list and add another suffix to the title.
			timerLoad.Enabled =false;
			this.Text = this.Text + string.Format(" [ 原文件：{0} ]",DocName);
			LoadDoc();
		}

		private void LoadDoc()
		{
			try
			{
				lvList.Items.Clear();
			}
			catch
			{
			}
			// Attachments are matched on this exact position string; btnAdd_Click and
			// UpdateDocAttach build the same string, so all three must change together.
			string posi  =string.Format("files\\filebox\\tank\\附件\\{0}",this.DocId);
			string str =string.Format("docposition='{0}'",posi);
			Document[]	docs =TransServer.Global.netDocEngine.GetDocumentByCondition(str);
			try
			{
				Document doc=null;
				for(int i=0;i<docs.Length;i++)
				{
					doc= (Document)docs[i];
					if(doc==null)   continue;
					if(doc!=null)
					{
						ListViewItem item = new ListViewItem();
						// Numbers come from the index in the result array, so skipped null entries
						// leave gaps: results [a, null, b] are shown as 1 and 3.
						item.Text =(i+1).ToString();
						// The Document kept in Tag is what delete, download and open read back
						// from the selected row.
						item.Tag =doc;
						item.SubItems.Add(doc.docName);
						string size=TransServer.Share.GetFileSizeWithString(doc.docSize);
						item.SubItems.Add(size);
						item.SubItems.Add(doc.remark);
						lvList.Items.Add(item);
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

		/// <summary>
		/// The dialog returns OK only if an attachment was added or deleted, so the caller can tell
		/// whether anything changed.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult =DialogResult.Cancel;
            if (this.IsFilesChanged) DialogResult = DialogResult.OK;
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
			if(lvList.Items.Count<1) return ;
			if(this.lvList.SelectedItems.Count>0)
			{
				if( MessageBox.Show("确实要删除吗？","提示信息",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
				{
					// MultiSelect is off, so the first selected item is the only one.
					Document doc =(Document)this.lvList.SelectedItems[0].Tag;
					// The row is removed and exinfo rebuilt only when the engine reports success;
					// on failure the list is left unchanged.
					if( TransServer.Global.netDocEngine.DeleteDocument(doc))
					{							
						this.lvList.SelectedItems[0].Remove();
						this.UpdateDocAttach(DocId);
                        if (!IsFilesChanged) IsFilesChanged = true;
					}
					else
					{
						MessageBox.Show("删除失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
						return;
					}
				}
			}
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			string posi  =string.Format("files\\filebox\\tank\\附件\\{0}",this.DocId);

            TransServer.frmAddFile frm = new TransServer.frmAddFile();
		    frm.ProjectId =this.ProjectId;
			frm.UserName =this.UserName;
			frm.FilePosition =posi;
			// On OK the whole list is reloaded from the server, so the new file appears with its
			// stored size and remark.
			if(frm.ShowDialog()==DialogResult.OK)
			{
                if (!IsFilesChanged) IsFilesChanged = true;
                LoadDoc();
                UpdateDocAttach(DocId);
			}
		}

		/// <summary>
		/// Collects the names of every document stored at docId's attachment position and saves
		/// them, joined by ';', into exinfo of document docId. Names a.doc and b.txt become
		/// ";a.doc;b.txt" and then "a.doc;b.txt" after TrimStart. No attachments give an empty
		/// string. Any exception is swallowed, so exinfo may simply stay stale.
		/// </summary>
		private void UpdateDocAttach(int docId)
		{
			try
			{
				string posi  =string.Format("files\\filebox\\tank\\附件\\{0}",docId);
				string str = string.Format("Select DocName from Document where docPosition ='{0}'",posi);
				string[] docNames= TransServer.Global.netEngine.FindForStrings(str ,"document");
				string docNme="";
				for(int i=0;i<docNames.Length;i++)
				{
					docNme +=";"+docNames[i];
				}
				docNme=docNme.TrimStart(new char[]{';'});
				// Each single quote is doubled so that a name such as O'Neil stays inside the SQL
				// string literal.
				string strSet =string.Format("exinfo='{0}'",docNme.Replace("'","''"));
				bool blDoc=TransServer.Global.netDocEngine.UpdateDocumentByCondition(strSet ,string.Format("id ={0}",docId));
			}
			catch
			{
			}
		}

		private void pmiAdd_Click(object sender, System.EventArgs e)
		{
			this.btnAdd_Click(null,EventArgs.Empty);
		}

		private void pmiDown_Click(object sender, System.EventArgs e)
		{
			if(lvList.Items.Count<1) return ;
			if(this.lvList.SelectedItems.Count>0)
			{
				// The download uses the document's own stored position and name, not the folder
				// path built from DocId.
				Document doc =(Document)this.lvList.SelectedItems[0].Tag;
				string remofilePosi =doc.docPosition;						
				frmGetFile frm = new frmGetFile();
				frm.FilePosition=remofilePosi;
				model.TransFile transFile=new model.TransFile();
				transFile.name=doc.docName;
				frm.SetGetFile(transFile);
				frm.ShowDialog();
			}
		}

		private void pmiDelete_Click(object sender, System.EventArgs e)
		{
			this.btnDelete_Click(null,EventArgs.Empty);
		}

		private void btnDown_Click(object sender, System.EventArgs e)
		{
			this.pmiDown_Click(null,EventArgs.Empty);
		}

		private void lvList_DoubleClick(object sender, System.EventArgs e)
		{
			Act_OpenFile();
		}

		/// <summary>
		/// Works like the download action but uses frmOpenFile. Unlike the download, it prompts the
		/// user when no row is selected.
		/// </summary>
		public void Act_OpenFile()
		{
			if(lvList.Items.Count<1) return ;
			if(this.lvList.SelectedItems.Count>0)
			{
				Document doc =(Document)this.lvList.SelectedItems[0].Tag;
				string remofilePosi =doc.docPosition;						
				frmOpenFile frm = new frmOpenFile();
				frm.FilePosition=remofilePosi;
				model.TransFile transFile=new model.TransFile();
				transFile.name=doc.docName;
				frm.SetGetFile(transFile);
				frm.ShowDialog();
			}
			else
			{
				MessageBox.Show("请选择一个附件！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
		}
	}
}
