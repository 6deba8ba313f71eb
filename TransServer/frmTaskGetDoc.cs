/*
 * Shows the documents stored for one user's task in a list and lets the user upload, download one
 * or all, delete, or forward them to another user's task. The caller sets ProjectId, TaskId and
 * UserName, and can change ProPath or SubPath, before showing the form, because the folder path
 * that selects the documents is built from them. On Load a 10 ms timer is started, and its first
 * tick turns itself off and calls LoadDoc, so the list fills after the form appears. Each row's
 * Tag holds its model.Document, which the download, delete and forward handlers read back.
 * Context-menu items and buttons call the same handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// frmTaskGetDoc 的摘要说明。
	/// </summary>
	public class frmTaskGetDoc : System.Windows.Forms.Form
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
		/// <summary>
		/// With the defaults unchanged, the derived path is files\project\-1\\-1\译文, because the
		/// empty UserName leaves a doubled separator.
		/// </summary>
		public int ProjectId = -1;
		public int TaskId = -1;
		public string UserName = "";
		public string ProPath = "files\\project";
		public string SubPath = "译文";
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem pmiAdd;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem pmiDown;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem pmiDelete;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem pmiTransmit;
		private System.Windows.Forms.Button btnTransmitFile;
		private System.Windows.Forms.Button btnDownAll;
		private System.Windows.Forms.Button button1;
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

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTaskGetDoc));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.btnDownAll = new System.Windows.Forms.Button();
			this.btnTransmitFile = new System.Windows.Forms.Button();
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
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.pmiTransmit = new System.Windows.Forms.MenuItem();
			this.imglistlvUser = new System.Windows.Forms.ImageList(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.timerLoad = new System.Windows.Forms.Timer(this.components);
			this.button1 = new System.Windows.Forms.Button();
			this.pnlMain.SuspendLayout();
			this.gbxUser.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.button1);
			this.pnlMain.Controls.Add(this.btnDownAll);
			this.pnlMain.Controls.Add(this.btnTransmitFile);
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
			// btnDownAll
			// 
			this.btnDownAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnDownAll.Location = new System.Drawing.Point(212, 283);
			this.btnDownAll.Name = "btnDownAll";
			this.btnDownAll.Size = new System.Drawing.Size(77, 23);
			this.btnDownAll.TabIndex = 17;
			this.btnDownAll.Text = "下载全部";
			this.btnDownAll.Click += new System.EventHandler(this.btnDownAll_Click);
			// 
			// btnTransmitFile
			// 
			this.btnTransmitFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnTransmitFile.Location = new System.Drawing.Point(302, 283);
			this.btnTransmitFile.Name = "btnTransmitFile";
			this.btnTransmitFile.Size = new System.Drawing.Size(77, 23);
			this.btnTransmitFile.TabIndex = 16;
			this.btnTransmitFile.Text = "转发稿件";
			this.btnTransmitFile.Click += new System.EventHandler(this.btnTransmitFile_Click);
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
			this.btnDown.Location = new System.Drawing.Point(122, 283);
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(77, 23);
			this.btnDown.TabIndex = 13;
			this.btnDown.Text = "下载稿件";
			this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(392, 283);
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
			this.gbxUser.Size = new System.Drawing.Size(473, 254);
			this.gbxUser.TabIndex = 1;
			this.gbxUser.TabStop = false;
			this.gbxUser.Text = "用户提交稿件";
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
			this.lvList.Location = new System.Drawing.Point(14, 24);
			this.lvList.MultiSelect = false;
			this.lvList.Name = "lvList";
			this.lvList.Size = new System.Drawing.Size(441, 215);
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
			this.colDocName.Width = 163;
			// 
			// colDocSize
			// 
			this.colDocSize.Text = "文件大小";
			this.colDocSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colDocSize.Width = 88;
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
																						 this.pmiDelete,
																						 this.menuItem1,
																						 this.pmiTransmit});
			// 
			// pmiAdd
			// 
			this.pmiAdd.Index = 0;
			this.pmiAdd.Text = "上传译稿";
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
			// menuItem1
			// 
			this.menuItem1.Index = 5;
			this.menuItem1.Text = "-";
			// 
			// pmiTransmit
			// 
			this.pmiTransmit.Index = 6;
			this.pmiTransmit.Text = "转发稿件";
			this.pmiTransmit.Click += new System.EventHandler(this.pmiTransmit_Click);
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
			// button1
			// 
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button1.Location = new System.Drawing.Point(32, 283);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(77, 23);
			this.button1.TabIndex = 18;
			this.button1.Text = "上传译稿";
			this.button1.Click += new System.EventHandler(this.button1_Click);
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

		#endregion

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void frmOnlineUser_Load(object sender, System.EventArgs e)
		{
			// Loading is deferred to the timer's first tick instead of running inside Load itself.
			this.timerLoad.Enabled = true;
		}
		private void Act_Load()
		{
			// The timer is turned off before loading so the list is filled once, not every 10 ms.
			this.timerLoad.Enabled = false;
			this.LoadDoc();
		}
		/// <summary>
		/// Clears the list, then adds one row per non-null document whose docposition equals the
		/// task's folder path.
		/// </summary>
		private void LoadDoc()
		{
			try
			{
				this.lvList.Items.Clear();
			}
			catch
			{}

			string path = "{0}\\{1}\\{2}\\{3}\\{4}";
			string strPath;
			strPath = string.Format(path,this.ProPath,
				this.ProjectId,this.UserName,this.TaskId,this.SubPath);

			string strCondition;
			// Single quotes are doubled so a quote in the path stays inside the literal, for
			// example O'Neil becomes O''Neil.
			strCondition = string.Format("docposition='{0}'",strPath.Replace("'","''"));
			// This query is outside the try block, so its exceptions reach the caller. A null
			// result throws at docs.Length inside the try and is swallowed, which leaves the list
			// empty.
			model.Document[] docs = Global.netDocEngine.GetDocumentByCondition(strCondition);

			//添加数据项
			try
			{
				model.Document doc = null;
				for(int i=0;i<docs.Length;i++)
				{
					doc = docs[i];
					if(null == doc)
						continue;
					if(null != doc)
					{
						ListViewItem item = new ListViewItem();
						// Row numbers come from the array index, so skipped nulls leave gaps: for
						// [a, null, b] the rows are numbered 1 and 3.
						item.Text = (i+1).ToString();
						// Download, delete and forward all get their document from this Tag.
						item.Tag = doc;
						item.SubItems.Add(doc.docName);
						string docSizeWithString = Share.GetFileSizeWithString(doc.docSize);
						item.SubItems.Add(docSizeWithString);
						item.SubItems.Add(doc.docAddDate);
						this.lvList.Items.Add(item);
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

		/// <summary>
		/// Deletes the record first, then removes the row, then tries to delete the stored file.
		/// Any error from that last step is swallowed, and the row stays removed.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			if(this.lvList.Items.Count<1)
				return;
			if(this.lvList.SelectedItems.Count>0)
			{
				if(MessageBox.Show("确实要删除吗？", "提示信息",
					MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
					return;
				}
				// MultiSelect is false, so index 0 is the only selected row.
				model.Document doc = (model.Document)this.lvList.SelectedItems[0].Tag;
				if(Global.netDocEngine.DeleteDocument(doc))
				{
					this.lvList.SelectedItems[0].Remove();
					//删除物理文件
					try
					{
						// The file's directory is derived from the document's stored position, and
						// the file is addressed by its name.
						Global.netEngine.DeleteFile(Share.GetFilebDirFromFilePostion(doc.docPosition),doc.docName);
					}
					catch
					{
					}
				}
				else
				{
					MessageBox.Show("删除失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
			}
			else
			{
				MessageBox.Show("必须选择一个文件！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}		
		}

		private void btnDown_Click(object sender, System.EventArgs e)
		{
			if(this.lvList.Items.Count<1)
			{
				MessageBox.Show("没有文件可以被下载！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			else if(this.lvList.SelectedItems.Count>0)
			{
				
				// The download dialog gets the document's position and a TransFile with only its
				// name set.
				model.Document doc = (model.Document)this.lvList.SelectedItems[0].Tag;
				string strFilePostion = doc.docPosition;
				//打开选择目录的窗口
				frmGetFile frmGetFile = new frmGetFile();
				frmGetFile.FilePosition = strFilePostion;
				model.TransFile transFile = new model.TransFile();
				transFile.name = doc.docName;
				frmGetFile.SetGetFile(transFile);
				frmGetFile.ShowDialog();
			}
			else
			{
				MessageBox.Show("必须选择一个文件！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
		
		}

		private void pmiAdd_Click(object sender, System.EventArgs e)
		{
			// This must build the same path as LoadDoc, or an uploaded file would not show up when
			// the list reloads.
			string path = "{0}\\{1}\\{2}\\{3}\\{4}";
			string strPath;
			strPath = string.Format(path,this.ProPath,
				this.ProjectId,this.UserName,this.TaskId,this.SubPath);
			
			frmAddFile frm = new frmAddFile();
			frm.ProjectId = this.ProjectId;
			frm.UserName = this.UserName;
			frm.FilePosition = strPath;
			// The list is reloaded only when the upload dialog returns OK.
			if(frm.ShowDialog()== DialogResult.OK)
			{
				this.LoadDoc();
			}
		}

		private void pmiDown_Click(object sender, System.EventArgs e)
		{
			//下载
			this.btnDown_Click(null,EventArgs.Empty);
		}

		private void pmiDelete_Click(object sender, System.EventArgs e)
		{
			this.btnDelete_Click(null,EventArgs.Empty);
		}

		/// <summary>
		/// Forwards the selected document after a dialog picks a target user and task. A cancelled
		/// dialog, or a null or blank user name, ends the handler with no message.
		/// </summary>
		private void pmiTransmit_Click(object sender, System.EventArgs e)
		{
			if(this.lvList.Items.Count<1)
				return;
			if(this.lvList.SelectedItems.Count>0)
			{
				frmTransmitFile frm = new frmTransmitFile();
				frm.UserName = this.UserName;
				frm.ProjectId = this.ProjectId;
				frm.FromTaskId = this.TaskId;
				if(frm.ShowDialog()!=DialogResult.OK)
					return;
				string selUserName = frm.SelUserName;
				if(null==selUserName)
					return;
				selUserName = selUserName.Trim();
				if(selUserName.Length<1)
					return;

				model.Document doc = (model.Document)this.lvList.SelectedItems[0].Tag;
				//复制文件
				if(!Global.netProEngine.CopyUserProDocToOtherUser(doc.userName,doc.projectId,
					this.TaskId.ToString()+"\\译文",
					doc.docName,
					selUserName,doc.projectId,
					frm.ToTaskId.ToString()+"\\原文"))
				{
					MessageBox.Show("转发失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}
				else
				{
					MessageBox.Show("转发完毕！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}

			}
			else
			{
				MessageBox.Show("必须选择一个文件！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}		
		}

		private void btnTransmitFile_Click(object sender, System.EventArgs e)
		{
			this.pmiTransmit_Click(null,EventArgs.Empty);
		}

		/// <summary>
		/// Opening is handed to Share.Act_OpenFile with the whole list view.
		/// </summary>
		private void lvList_DoubleClick(object sender, System.EventArgs e)
		{
			Share.Act_OpenFile(this.lvList);
		}

		/// <summary>
		/// Collects every row's document, in list order, for the batch download dialog, whatever
		/// rows are selected.
		/// </summary>
		private void btnDownAll_Click(object sender, System.EventArgs e)
		{
			ListView lvList = this.lvList;
			if(lvList.Items.Count>0)
			{
				//批量下载
				model.Document[] docs = new model.Document[lvList.Items.Count];
				for(int i=0;i<lvList.Items.Count;i++)
				{
					docs[i] = (model.Document)lvList.Items[i].Tag;
				}
				frmBatchGetFile frmBatchGetFile = new frmBatchGetFile();
				frmBatchGetFile.Files = docs;
				frmBatchGetFile.ShowDialog();
			}
			else
			{
				MessageBox.Show("没有文件可以被下载！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// The button labelled 上传译稿 runs the same upload as the context-menu item.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			this.pmiAdd_Click(null,EventArgs.Empty);
		}
	}
}
