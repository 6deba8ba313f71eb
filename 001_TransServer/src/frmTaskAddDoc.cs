/*
 * Shows the documents stored under one project, user and subfolder, and lets the user add,
 * download or delete them. On load it starts a 10 ms timer; the first tick stops the timer and
 * calls LoadDoc, so the list is filled only after the form has appeared. LoadDoc builds a position
 * path from ProPath, ProjectId, UserName and SubPath and asks the document engine for records at
 * exactly that position. The add button passes the same path to the add-file dialog. Each list row
 * keeps its document record in Tag, which download and delete read back. The context-menu items
 * reuse the button handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TransServer
{
	public class frmTaskAddDoc : System.Windows.Forms.Form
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
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem pmiDown;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem pmiDelete;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem pmiAdd;
		/// <summary>
		/// These four values are read when the load timer fires and on each add, so a change made
		/// after loading takes effect only at the next reload.
		/// </summary>
		public int ProjectId=-1;
		public string UserName = "";
		public string ProPath = "files\\project";
		public string SubPath = "";
		
		public frmTaskAddDoc()
		{

			InitializeComponent();
		}

		#region Windows 窗体设计器生成的代码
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
		#endregion

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmTaskAddDoc));
			this.pnlMain = new System.Windows.Forms.Panel();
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
			this.pnlMain.Controls.Add(this.btnDelete);
			this.pnlMain.Controls.Add(this.lblNote);
			this.pnlMain.Controls.Add(this.btnAdd);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.gbxUser);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(522, 320);
			this.pnlMain.TabIndex = 0;
			this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
			// 
			// btnDelete
			// 
			this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnDelete.Location = new System.Drawing.Point(296, 352);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(77, 23);
			this.btnDelete.TabIndex = 15;
			this.btnDelete.Text = "删除稿件";
			this.btnDelete.Visible = false;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// lblNote
			// 
			this.lblNote.Location = new System.Drawing.Point(31, 289);
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new System.Drawing.Size(179, 21);
			this.lblNote.TabIndex = 14;
			this.lblNote.Text = "建议将所有文件放在一个包中";
			// 
			// btnAdd
			// 
			this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnAdd.Location = new System.Drawing.Point(296, 284);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(77, 23);
			this.btnAdd.TabIndex = 13;
			this.btnAdd.Text = "增加稿件 ";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(411, 284);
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
			this.gbxUser.Size = new System.Drawing.Size(489, 254);
			this.gbxUser.TabIndex = 1;
			this.gbxUser.TabStop = false;
			this.gbxUser.Text = "已分派稿件列表";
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
			this.lvList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lvList.FullRowSelect = true;
			this.lvList.GridLines = true;
			this.lvList.Location = new System.Drawing.Point(15, 24);
			this.lvList.MultiSelect = false;
			this.lvList.Name = "lvList";
			this.lvList.Size = new System.Drawing.Size(456, 215);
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
			this.colDocSize.Width = 96;
			// 
			// colAddDate
			// 
			this.colAddDate.Text = "分派日期";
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
			// frmTaskAddDoc
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(522, 320);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmTaskAddDoc";
			this.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "分派稿件";
			this.Load += new System.EventHandler(this.frmOnlineUser_Load);
			this.pnlMain.ResumeLayout(false);
			this.gbxUser.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			this.DialogResult=DialogResult.Cancel;
			this.Close();
		}

		private void frmOnlineUser_Load(object sender, System.EventArgs e)
		{
			this.timerLoad.Enabled = true;
		}

		private void Act_Load()
		{
			// The timer is switched off before loading so the 10 ms tick runs LoadDoc once instead
			// of repeatedly.
			this.timerLoad.Enabled= false;
					
			LoadDoc();

		}

		private void LoadDoc()
		{
			try
			{
				lvList.Items.Clear();
			}
			catch{}
			string sPosition = "{0}\\{1}\\{2}\\{3}";
			// For example, ProPath "files\\project", ProjectId 5, UserName "li" and an empty
			// SubPath give "files\\project\\5\\li\\", with a trailing backslash that must match
			// the stored position exactly.
			sPosition = string.Format(sPosition,ProPath,ProjectId,UserName, SubPath);
			string sCondition;
			// Each single quote is doubled so the path stays inside the quoted literal of the
			// condition string.
			sCondition = string.Format("docposition='{0}'", sPosition.Replace("'", "''"));
			model.Document[] arrDoc = Global.netDocEngine.GetDocumentByCondition(sCondition);
			
			try
			{
				model.Document docClass = null;
				// If the engine returns null, reading Length throws, the catch below swallows it,
				// and the list stays empty.
				for(int i=0;i<arrDoc.Length;i++)
				{
					docClass = arrDoc[i];
					if(docClass == null){continue;}
					if(docClass!= null )
					{
						ListViewItem lvItem = new ListViewItem();
						// The row number comes from the array index, so a skipped null entry
						// leaves a gap in the numbering.
						lvItem.Text = (i+1).ToString();
						// The record is kept on the row so the download and delete handlers can
						// reach it without another query.
						lvItem.Tag = docClass;
						lvItem.SubItems.Add(docClass.docName);
						string sSize = Share.GetFileSizeWithString(docClass.docSize);
						lvItem.SubItems.Add(sSize);
						lvItem.SubItems.Add(docClass.docAddDate);
						lvList.Items.Add(lvItem);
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
				// 设置对话框结果为退出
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
			if(lvList.Items.Count <1)return;
			if( this.lvList.SelectedItems.Count > 0 )
			{
				if(MessageBox.Show("确实要删除吗？","提示信息",
					System.Windows.Forms.MessageBoxButtons.YesNo ,
					System.Windows.Forms.MessageBoxIcon.Question  ) != DialogResult.Yes )return ;
				
				model.Document docInfo = (model.Document)this.lvList.SelectedItems[0].Tag;
				// The database record is deleted first, and the stored file is removed only if
				// that succeeds.
				bool b = Global.netDocEngine.DeleteDocument(docInfo);
				
				if(b)
				{
					this.lvList.SelectedItems[0].Remove();
					try
					{
						// A failure to delete the file is ignored, so the row is gone even if the
						// file remains.
						Global.netEngine.DeleteFile(
							Share.GetFilebDirFromFilePostion(docInfo.docPosition),
							docInfo.docName);
					}
					catch{}

				}
				else
				{
					MessageBox.Show("删除失败！","提示信息",
						System.Windows.Forms.MessageBoxButtons.OK  ,
						System.Windows.Forms.MessageBoxIcon.Information );
					
				}

			}
			else
			{
				MessageBox.Show("必须选择一个文件！","提示信息",
					System.Windows.Forms.MessageBoxButtons.OK ,
					System.Windows.Forms.MessageBoxIcon.Warning  );
			}
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			string sPosition = "{0}\\{1}\\{2}\\{3}";
			sPosition = string.Format(sPosition,ProPath,ProjectId,UserName, SubPath);

			frmAddFile frm = new frmAddFile();
			frm.ProjectId = this.ProjectId;
			frm.UserName = this.UserName;
			frm.FilePosition = sPosition;
			// The list is rebuilt only when the add dialog reports OK.
			if(frm.ShowDialog() == DialogResult.OK)
			{
				LoadDoc();
			}
		}

		private void pmiAdd_Click(object sender, System.EventArgs e)
		{
			// Passes a null sender, which btnAdd_Click never reads.
			btnAdd_Click(null,System.EventArgs.Empty);	
		}

		private void pmiDown_Click(object sender, System.EventArgs e)
		{
			// With no selection this does nothing, whereas delete shows a warning.
			if(lvList.Items.Count <1)return;

			if( this.lvList.SelectedItems.Count > 0 )
			{
				
				model.Document docInfo = (model.Document)this.lvList.SelectedItems[0].Tag;
				string sPosition = docInfo.docPosition;
				
				frmGetFile frm = new frmGetFile();
				// The download uses the record's own stored position rather than a path rebuilt
				// from this form's fields.
				frm.FilePosition = sPosition;
				model.TransFile transFile = new model.TransFile();
				// Only the name is set, which the download dialog combines with FilePosition.
				transFile.name = docInfo.docName;
				frm.SetGetFile(transFile);

				frm.ShowDialog();

			}

	
		}

		private void pmiDelete_Click(object sender, System.EventArgs e)
		{
			// The delete logic, including its confirmation and selection checks, is shared with
			// the hidden delete button.
			btnDelete_Click(null,System.EventArgs.Empty);

		}


	}
}
