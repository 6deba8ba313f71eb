/*
 * Shows the documents assigned to one user's task in one project, and saves who the task's work
 * goes to next. The caller sets ProjectId, UserName, TaskId, ProPath and SubPath before showing
 * the form. These values build a position string, ProPath\ProjectId\UserName\TaskId\SubPath, which
 * is used both to query the list and as the target for new files. Loading runs on the first tick
 * of a 10 ms timer, not in Load: Act_Load fills the list through LoadDoc, then sets the controls
 * from the task's ProState. The confirm button writes the auto-forward flag and the recipient back
 * to that ProState.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using model;
using CfgEngine;

namespace TransServer
{
	/// <summary>
	/// frmTaskAddDoc 的摘要说明。
	/// </summary>
	public class frmTaskAddDoc : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.GroupBox gbxUser;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ImageList imglistlvUser;

		/// <summary>
		/// A value of -1 makes Act_Load skip building the recipient list, and the value is still
		/// formatted into the position string.
		/// </summary>
		public int ProjectId=-1;
		public string UserName="";
		public string ProPath = @"files\project";

		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Also the id passed to GetProStateById, so the task and its state share one number.
		/// </summary>
		public int TaskId = -1;
		private System.Windows.Forms.ListView lvList;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnDelete;
		public string SubPath = "";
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
		private System.Windows.Forms.CheckBox chbxAutoToNextUser;
		private System.Windows.Forms.TextBox edtNextUser;
		private System.Windows.Forms.Button btnSelNextUser;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnGetDocFromSourceFile;
		private System.Windows.Forms.Button btnGetDocFromMidFile;
		private System.Windows.Forms.ComboBox cbxToUser;
		private System.Windows.Forms.Button btnRef;

		public frmTaskAddDoc()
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTaskAddDoc));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.cbxToUser = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.edtNextUser = new System.Windows.Forms.TextBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnSelNextUser = new System.Windows.Forms.Button();
			this.chbxAutoToNextUser = new System.Windows.Forms.CheckBox();
			this.gbxUser = new System.Windows.Forms.GroupBox();
			this.btnGetDocFromMidFile = new System.Windows.Forms.Button();
			this.btnGetDocFromSourceFile = new System.Windows.Forms.Button();
			this.lblNote = new System.Windows.Forms.Label();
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
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.timerLoad = new System.Windows.Forms.Timer(this.components);
			this.btnRef = new System.Windows.Forms.Button();
			this.pnlMain.SuspendLayout();
			this.gbxUser.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.cbxToUser);
			this.pnlMain.Controls.Add(this.label1);
			this.pnlMain.Controls.Add(this.lblNote);
			this.pnlMain.Controls.Add(this.btnDelete);
			this.pnlMain.Controls.Add(this.edtNextUser);
			this.pnlMain.Controls.Add(this.btnOk);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.btnSelNextUser);
			this.pnlMain.Controls.Add(this.chbxAutoToNextUser);
			this.pnlMain.Controls.Add(this.gbxUser);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(584, 363);
			this.pnlMain.TabIndex = 0;
			this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
			// 
			// cbxToUser
			// 
			this.cbxToUser.Location = new System.Drawing.Point(249, 316);
			this.cbxToUser.Name = "cbxToUser";
			this.cbxToUser.Size = new System.Drawing.Size(129, 20);
			this.cbxToUser.TabIndex = 18;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(214, 314);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(33, 23);
			this.label1.TabIndex = 17;
			this.label1.Text = "传给";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.btnOk.Location = new System.Drawing.Point(385, 314);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 23);
			this.btnOk.TabIndex = 16;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click_1);
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(473, 313);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(70, 23);
			this.btnCancel.TabIndex = 12;
			this.btnCancel.Text = "关闭";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
			this.chbxAutoToNextUser.Location = new System.Drawing.Point(14, 314);
			this.chbxAutoToNextUser.Name = "chbxAutoToNextUser";
			this.chbxAutoToNextUser.Size = new System.Drawing.Size(216, 24);
			this.chbxAutoToNextUser.TabIndex = 6;
			this.chbxAutoToNextUser.Text = "稿件提交后自动传给下一工作人员";
			// 
			// gbxUser
			// 
			this.gbxUser.Controls.Add(this.btnRef);
			this.gbxUser.Controls.Add(this.btnGetDocFromMidFile);
			this.gbxUser.Controls.Add(this.btnGetDocFromSourceFile);
			this.gbxUser.Controls.Add(this.lvList);
			this.gbxUser.Controls.Add(this.btnAdd);
			this.gbxUser.Location = new System.Drawing.Point(15, 18);
			this.gbxUser.Name = "gbxUser";
			this.gbxUser.Size = new System.Drawing.Size(544, 278);
			this.gbxUser.TabIndex = 1;
			this.gbxUser.TabStop = false;
			this.gbxUser.Text = "已分派稿件列表";
			this.gbxUser.Enter += new System.EventHandler(this.gbxUser_Enter);
			// 
			// btnGetDocFromMidFile
			// 
			this.btnGetDocFromMidFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnGetDocFromMidFile.Location = new System.Drawing.Point(251, 249);
			this.btnGetDocFromMidFile.Name = "btnGetDocFromMidFile";
			this.btnGetDocFromMidFile.Size = new System.Drawing.Size(119, 23);
			this.btnGetDocFromMidFile.TabIndex = 16;
			this.btnGetDocFromMidFile.Text = "从预处理文件获取";
			this.btnGetDocFromMidFile.Click += new System.EventHandler(this.btnGetDocFromMidFile_Click);
			// 
			// btnGetDocFromSourceFile
			// 
			this.btnGetDocFromSourceFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnGetDocFromSourceFile.Location = new System.Drawing.Point(137, 249);
			this.btnGetDocFromSourceFile.Name = "btnGetDocFromSourceFile";
			this.btnGetDocFromSourceFile.Size = new System.Drawing.Size(105, 23);
			this.btnGetDocFromSourceFile.TabIndex = 15;
			this.btnGetDocFromSourceFile.Text = "从订单原稿获取";
			this.btnGetDocFromSourceFile.Click += new System.EventHandler(this.btnGetDocFromSourceFile_Click);
			// 
			// lblNote
			// 
			this.lblNote.Location = new System.Drawing.Point(608, 61);
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new System.Drawing.Size(179, 21);
			this.lblNote.TabIndex = 14;
			this.lblNote.Text = "建议将所有文件放在一个包中";
			this.lblNote.Visible = false;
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
			this.lvList.Size = new System.Drawing.Size(511, 215);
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
			this.imglistlvUser.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglistlvUser.ImageStream")));
			this.imglistlvUser.TransparentColor = System.Drawing.Color.Transparent;
			this.imglistlvUser.Images.SetKeyName(0, "");
			this.imglistlvUser.Images.SetKeyName(1, "");
			this.imglistlvUser.Images.SetKeyName(2, "");
			this.imglistlvUser.Images.SetKeyName(3, "");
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
			// btnAdd
			// 
			this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnAdd.Location = new System.Drawing.Point(30, 249);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(93, 23);
			this.btnAdd.TabIndex = 13;
			this.btnAdd.Text = "增加稿件 ";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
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
			// btnRef
			// 
			this.btnRef.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnRef.Location = new System.Drawing.Point(423, 248);
			this.btnRef.Name = "btnRef";
			this.btnRef.Size = new System.Drawing.Size(104, 23);
			this.btnRef.TabIndex = 17;
			this.btnRef.Text = "增加参考文件";
			this.btnRef.Click += new System.EventHandler(this.btnRef_Click);
			// 
			// frmTaskAddDoc
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(584, 363);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmTaskAddDoc";
			this.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "分派稿件";
			this.Load += new System.EventHandler(this.frmOnlineUser_Load);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.gbxUser.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Sets a Cancel result and closes, with nothing saved.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();

		}

		/// <summary>
		/// Only starts the timer; the loading itself runs on the timer's first tick, after Load has
		/// returned.
		/// </summary>
		private void frmOnlineUser_Load(object sender, System.EventArgs e)
		{
			
			timerLoad.Enabled = true;
		}

		private void Act_Load()
		{
			// Stops the timer before any other work so that it cannot fire again and reload the
			// form.
			timerLoad.Enabled = false;
			LoadDoc();
			model.ProState state = Global.netProEngine.GetProStateById(TaskId);
			// exIntA 0 means auto-forward is on; btnOk_Click_1 writes 0 when the box is checked
			// and -1 when it is not.
			chbxAutoToNextUser.Checked = (state.exIntA==0);
			edtNextUser.Text = state.exStringA;
			cbxToUser.Text = state.exStringA;
			if(ProjectId!=-1) {
				try {
					// The blank first entry lets the user pick an empty recipient, which clears
					// exStringA on confirm.
					cbxToUser.Items.Add("");
				} catch {
				}
				model.Project p = Global.netProEngine.GetProjectById(ProjectId);
				if(p!=null) {
					string[] sa = p.members.Split(',');
					for(int i=0; i<sa.Length; i++) {
						// Leaves out the current user, comparing trimmed and case-insensitive; the
						// entry that is added keeps the untrimmed member text in the form
						// name=display.
						if(sa[i].Trim().ToLower()!=UserName.ToLower()) {
							try {
								cbxToUser.Items.Add(sa[i] + "="+Global.GetUserNameByName(sa[i]));
							} catch {
							}
						}
					}
				}
			}
		}

		private void LoadDoc()
		{
			try {
				lvList.Items.Clear();
			} catch { }

			// Must match the format in btnAdd_Click, or added files would not appear in the list.
			string s = @"{0}\{1}\{2}\{3}\{4}";
			
			string filepos = String.Format(s, ProPath, ProjectId, UserName, TaskId,SubPath);
			// Single quotes are doubled for the quoted condition, so a'b becomes a''b.
			string cc = String.Format("docposition='{0}'",	filepos.Replace("'", "''"));
			model.Document[] dArr = Global.netDocEngine.GetDocumentByCondition(cc);
			// Any exception, including a null array, is swallowed and leaves the list as far as it
			// got.
			try {
				Document d = null;
				for(int i =0; i<dArr.Length; i++) {
					d = dArr[i];
					if(d==null) continue;
					if(d!=null) {
						System.Windows.Forms.ListViewItem li = new System.Windows.Forms.ListViewItem();
						// Numbering follows the array index, so if entry 1 is null the next row
						// shows 3 rather than 2.
						li.Text = (i+1).ToString();
						// The Document kept in Tag is what delete and download read back from the
						// selected row.
						li.Tag = d;
						li.SubItems.Add(d.docName);
						string sFileSize = Share.GetFileSizeWithString(d.docSize);
						li.SubItems.Add(sFileSize);
						li.SubItems.Add(d.docAddDate);
						lvList.Items.Add(li);
					}
				}
			} catch {

			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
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

		/// <summary>
		/// Only the first selected row is used, since the list allows a single selection.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			if(lvList.Items.Count<1) return;
			if(lvList.SelectedItems.Count>0) {
				if(MessageBox.Show("确实要删除吗？", "提示信息", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question)!=DialogResult.Yes)
					return;
				Document d = (Document)(lvList.SelectedItems[0].Tag);
				// The record is deleted first; only if that succeeds are the row and the stored
				// file removed. A failed file delete is ignored, so the record can be gone while
				// the file stays.
				if(Global.netDocEngine.DeleteDocument(d)) {
					lvList.SelectedItems[0].Remove();
					try {
						Global.netEngine.DeleteFile(
							Share.GetFilebDirFromFilePostion(d.docPosition),
							d.docName);
					} catch {
					}
				} else {
					MessageBox.Show("删除失败！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				}
			} else {
				MessageBox.Show("必须选择一个文件！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
			}
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			string s = @"{0}\{1}\{2}\{3}\{4}";
			string des = string.Format(s, ProPath, ProjectId, UserName, TaskId,SubPath);
			frmAddFile fm = new frmAddFile();
			fm.ProjectId = this.ProjectId;
			fm.UserName = this.UserName;
			fm.FilePosition = des;
			// The list reloads only when the add dialog returns OK.
			if(fm.ShowDialog()==DialogResult.OK) {
				LoadDoc();
			}
		}

		private void pmiAdd_Click(object sender, System.EventArgs e)
		{
			// 增加稿件
			btnAdd_Click(null,System.EventArgs.Empty);
		}

		/// <summary>
		/// Does nothing, with no message, when no row is selected; the download is given the
		/// document's own docPosition and name.
		/// </summary>
		private void pmiDown_Click(object sender, System.EventArgs e)
		{
			if(lvList.Items.Count<1) return;
			if(lvList.SelectedItems.Count>0) {
				Document d = (Document)(lvList.SelectedItems[0].Tag);
				string sDir = d.docPosition;
				frmGetFile fr = new frmGetFile();
				fr.FilePosition = sDir;
				TransFile tf = new TransFile();
				tf.name = d.docName;
				fr.SetGetFile(tf);
				fr.ShowDialog();
			}
		}

		private void pmiDelete_Click(object sender, System.EventArgs e)
		{
			// 删除稿件
			btnDelete_Click(null,System.EventArgs.Empty);
		}

		private void btnOk_Click_1(object sender, System.EventArgs e)
		{
			string sName = cbxToUser.Text.Trim();
			// The recipient comes from Share.Get1String split on '='; if that gives an empty
			// string, the whole trimmed text is used.
			string sUserName = Share.Get1String(sName,'=');
			if(sUserName.Length<1) sUserName = sName;
			model.Project p = Global.netProEngine.GetProjectById(this.ProjectId);
			model.ProState ss = Global.netProEngine.GetProStateById(TaskId);
			// An id of -10000 marks a task that has not been assigned yet, so nothing is saved.
			if(ss.id==-10000) {
				// 还没有分配任务
				MessageBox.Show("还未分配任务，请先分配！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				return;
			}
			if(chbxAutoToNextUser.Checked) {
				ss.exIntA = 0;
			} else {
				ss.exIntA = -1;
			}
			if(sUserName.Length>0) {
				// 传给谁
				#region 
				string sToUser = sUserName.ToLower();
				// The recipient is compared case-insensitively against the current user, and then
				// it must match an entry of the project's comma-separated members.
				if(sToUser==UserName.ToLower()) {
					MessageBox.Show("不能传给自己，请检查！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
					return;
				}
				string[] sa = p.members.Split(',');
				if(!Share.IsStringInArray(sUserName, sa)) {
					MessageBox.Show("要传给的用户必须在项目成员中，请输入成员用户名！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
					return;
				}
				// Stores the full text, including any =display part, which is what Act_Load shows
				// again next time.
				ss.exStringA = sName;
				#endregion
			} else {
				ss.exStringA="";
			}
			bool bHr = Global.netProEngine.ModifyProState(ss);
			if(bHr) {
				// Closes without setting DialogResult, so the caller does not see OK.
				Close();
			} else {
				MessageBox.Show("设置失败，请检查。", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
			}
		}

		private void btnSelNextUser_Click(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Copies each chosen 原文 document of the project into this user's TaskId\原文 folder.
		/// Per-file failures are ignored. An empty or null UserName returns before LoadDoc, so the
		/// list is not refreshed.
		/// </summary>
		private void btnGetDocFromSourceFile_Click(object sender, System.EventArgs e)
		{
			frmSelectProjectDoc f = new frmSelectProjectDoc();
			f.ProjectId = this.ProjectId;
			f.SubPath = "原文";
			if(f.ShowDialog()==DialogResult.OK) {
				// ok
				model.Document[] dArr = f.SelDocuments;
				if(dArr.Length>0) {
					for(int i=0; i<dArr.Length; i++) {
						string sProUser = this.UserName;
						if(sProUser==null) return;
						sProUser = sProUser.Trim();
						if(sProUser.Length<1) return;
						model.Document d = dArr[i];
						try {
							Global.netProEngine.CopyProDocToProUser(d.projectId,"原文", d.docName, sProUser, d.projectId, this.TaskId.ToString()+@"\原文");
						} catch {
						}
					}
					LoadDoc();
				}
			}
		}

		/// <summary>
		/// Works like the 原文 import, but takes documents from 预处理; the copies still go to
		/// TaskId\原文.
		/// </summary>
		private void btnGetDocFromMidFile_Click(object sender, System.EventArgs e)
		{
			// 从预处理文件获取
			frmSelectProjectDoc f = new frmSelectProjectDoc();
			f.ProjectId = this.ProjectId;
			f.SubPath = "预处理";
			if(f.ShowDialog()==DialogResult.OK) {
				// ok
				model.Document[] dArr = f.SelDocuments;
				if(dArr.Length>0) {
					for(int i=0; i<dArr.Length; i++) {
						string sProUser = this.UserName;
						if(sProUser==null) return;
						sProUser = sProUser.Trim();
						if(sProUser.Length<1) return;
						model.Document d = dArr[i];
						try {
							Global.netProEngine.CopyProDocToProUser(d.projectId,"预处理", d.docName, sProUser, d.projectId, this.TaskId.ToString()+@"\原文");
						} catch {
						}
					}
					LoadDoc();
				}
			}
		}

		private void lvList_DoubleClick(object sender, System.EventArgs e)
		{
			Share.Act_OpenFile(lvList);
		}

		/// <summary>
		/// Passes fixed files\project and 参考 rather than this form's ProPath and SubPath. The
		/// result is ignored and the list is not reloaded.
		/// </summary>
		private void btnRef_Click(object sender, System.EventArgs e)
		{
			frmTaskAddRefDoc f = new frmTaskAddRefDoc();
			f.ProjectId = this.ProjectId;
			f.UserName = this.UserName;
			f.ProPath = @"files\project";
			f.SubPath = @"参考";
			f.TaskId = this.TaskId;
			if(f.ShowDialog()==DialogResult.OK) {
			}
		}
	}
}
