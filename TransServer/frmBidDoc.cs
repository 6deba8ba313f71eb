/*
 * Shows the source documents of one bid, identified by BidId, in two lists: trial-translation
 * originals (type 1) in lvList and translation originals (type 3) in lvList2. On Load the form
 * reads the bid record and starts a 10 ms timer. The timer's first tick calls LoadDoc, which
 * fetches the bid's translation records, turns each into a model.Document kept in the row's Tag,
 * and files the row by type. The add, view, download and delete handlers all work from that Tag,
 * and the add handlers call LoadDoc again after a successful upload. ProjectId, TaskId and
 * UserName are used only by the project-document, reference and hand-over handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TransServer
{
	public class frmBidDoc : System.Windows.Forms.Form
	{
		/// <summary>
		/// Project whose documents, members and reference files the project-side handlers use; -1
		/// until the caller sets it.
		/// </summary>
		public int ProjectId = -1;
		public string UserName = "";//要添加文件用户
		public string ProPath = "files\\project";//项目文件存储路径
		/// <summary>
		/// Besides the state lookup in btnOk_Click_1, it names the destination folder for copies,
		/// e.g. TaskId 7 gives "7\原文".
		/// </summary>
		public int TaskId = -1;//任务ID ，与本地项目子目录对应
		public string SubPath = "";
		/// <summary>
		/// Key for the bid record, for its translation records and for the upload dialogs.
		/// </summary>
		public string BidId = "";
		/// <summary>
		/// Filled on Load; it stays null when the lookup finds nothing, and then btnAdd stays
		/// enabled.
		/// </summary>
		public model.Bid_ProjectInfo BidObj = null;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.GroupBox gbxUser;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ImageList imglistlvUser;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ListView lvList;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.ColumnHeader colAddUser;
		private System.Windows.Forms.ColumnHeader colDocName;
		private System.Windows.Forms.ColumnHeader colAddDate;
		private System.Windows.Forms.Label lblNote;
		/// <summary>
		/// Fires only once, because Act_Load turns it off before loading, so the lists fill after
		/// Load has returned.
		/// </summary>
		private System.Windows.Forms.Timer timerLoad;
		private System.Windows.Forms.CheckBox chbxAutoToNextUser;
		private System.Windows.Forms.TextBox edtNextUser;
		private System.Windows.Forms.Button btnSelNextUser;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnGetDocFromSourceFile;
		private System.Windows.Forms.Button btnGetDocFromMidFile;
		private System.Windows.Forms.ComboBox cbxToUser;
		private System.Windows.Forms.Button btnRef;
		private System.Windows.Forms.Button btnView;
		private System.Windows.Forms.ColumnHeader colDocType;
		private System.Windows.Forms.Button btnDown;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ListView lvList2;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.Button btnAdd2;
		private System.Windows.Forms.Button btnDown2;
		private System.Windows.Forms.Button btnView2;
		private System.Windows.Forms.Button btnDelete2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;

		public frmBidDoc()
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
				// The container owns the two image lists and the load timer, so they are released
				// here.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBidDoc));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnAdd2 = new System.Windows.Forms.Button();
			this.btnDown2 = new System.Windows.Forms.Button();
			this.btnView2 = new System.Windows.Forms.Button();
			this.btnDelete2 = new System.Windows.Forms.Button();
			this.lvList2 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.imglistlvUser = new System.Windows.Forms.ImageList(this.components);
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnRef = new System.Windows.Forms.Button();
			this.btnGetDocFromMidFile = new System.Windows.Forms.Button();
			this.cbxToUser = new System.Windows.Forms.ComboBox();
			this.btnGetDocFromSourceFile = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.lblNote = new System.Windows.Forms.Label();
			this.edtNextUser = new System.Windows.Forms.TextBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnSelNextUser = new System.Windows.Forms.Button();
			this.chbxAutoToNextUser = new System.Windows.Forms.CheckBox();
			this.gbxUser = new System.Windows.Forms.GroupBox();
			this.lvList = new System.Windows.Forms.ListView();
			this.colDocName = new System.Windows.Forms.ColumnHeader();
			this.colDocType = new System.Windows.Forms.ColumnHeader();
			this.colAddUser = new System.Windows.Forms.ColumnHeader();
			this.colAddDate = new System.Windows.Forms.ColumnHeader();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnDown = new System.Windows.Forms.Button();
			this.btnView = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.timerLoad = new System.Windows.Forms.Timer(this.components);
			this.pnlMain.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.gbxUser.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.label3);
			this.pnlMain.Controls.Add(this.label2);
			this.pnlMain.Controls.Add(this.groupBox1);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.btnRef);
			this.pnlMain.Controls.Add(this.btnGetDocFromMidFile);
			this.pnlMain.Controls.Add(this.cbxToUser);
			this.pnlMain.Controls.Add(this.btnGetDocFromSourceFile);
			this.pnlMain.Controls.Add(this.label1);
			this.pnlMain.Controls.Add(this.lblNote);
			this.pnlMain.Controls.Add(this.edtNextUser);
			this.pnlMain.Controls.Add(this.btnOk);
			this.pnlMain.Controls.Add(this.btnSelNextUser);
			this.pnlMain.Controls.Add(this.chbxAutoToNextUser);
			this.pnlMain.Controls.Add(this.gbxUser);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(606, 433);
			this.pnlMain.TabIndex = 0;
			this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(56, 409);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(425, 12);
			this.label3.TabIndex = 21;
			this.label3.Text = "（为了方便管理允许删除错误或无用原文，但请至少保留一个试译或翻译原文）";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(32, 391);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(437, 12);
			this.label2.TabIndex = 20;
			this.label2.Text = "提示：小单不能添加试译原文，大单可添加试译原文和翻译原文，双击可查看文件";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnAdd2);
			this.groupBox1.Controls.Add(this.btnDown2);
			this.groupBox1.Controls.Add(this.btnView2);
			this.groupBox1.Controls.Add(this.btnDelete2);
			this.groupBox1.Controls.Add(this.lvList2);
			this.groupBox1.Location = new System.Drawing.Point(15, 191);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(577, 193);
			this.groupBox1.TabIndex = 19;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "翻译原文";
			// 
			// btnAdd2
			// 
			this.btnAdd2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnAdd2.Location = new System.Drawing.Point(518, 46);
			this.btnAdd2.Name = "btnAdd2";
			this.btnAdd2.Size = new System.Drawing.Size(51, 23);
			this.btnAdd2.TabIndex = 19;
			this.btnAdd2.Text = "添加";
			this.btnAdd2.Click += new System.EventHandler(this.btnAdd2_Click);
			// 
			// btnDown2
			// 
			this.btnDown2.Location = new System.Drawing.Point(518, 123);
			this.btnDown2.Name = "btnDown2";
			this.btnDown2.Size = new System.Drawing.Size(51, 23);
			this.btnDown2.TabIndex = 22;
			this.btnDown2.Text = "下载";
			this.btnDown2.Click += new System.EventHandler(this.btnDown2_Click);
			// 
			// btnView2
			// 
			this.btnView2.Location = new System.Drawing.Point(518, 85);
			this.btnView2.Name = "btnView2";
			this.btnView2.Size = new System.Drawing.Size(51, 23);
			this.btnView2.TabIndex = 21;
			this.btnView2.Text = "查看";
			this.btnView2.Click += new System.EventHandler(this.btnView2_Click);
			// 
			// btnDelete2
			// 
			this.btnDelete2.Location = new System.Drawing.Point(518, 158);
			this.btnDelete2.Name = "btnDelete2";
			this.btnDelete2.Size = new System.Drawing.Size(51, 23);
			this.btnDelete2.TabIndex = 20;
			this.btnDelete2.Text = "删除";
			this.btnDelete2.Click += new System.EventHandler(this.btnDelete2_Click);
			// 
			// lvList2
			// 
			this.lvList2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lvList2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
			this.lvList2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvList2.FullRowSelect = true;
			this.lvList2.GridLines = true;
			this.lvList2.Location = new System.Drawing.Point(15, 24);
			this.lvList2.MultiSelect = false;
			this.lvList2.Name = "lvList2";
			this.lvList2.Size = new System.Drawing.Size(497, 156);
			this.lvList2.SmallImageList = this.imglistlvUser;
			this.lvList2.TabIndex = 5;
			this.lvList2.UseCompatibleStateImageBehavior = false;
			this.lvList2.View = System.Windows.Forms.View.Details;
			this.lvList2.SelectedIndexChanged += new System.EventHandler(this.lvList3_SelectedIndexChanged);
			this.lvList2.DoubleClick += new System.EventHandler(this.lvList2_DoubleClick);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "文件名";
			this.columnHeader1.Width = 174;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "文件类型";
			this.columnHeader2.Width = 0;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "上传者";
			this.columnHeader3.Width = 80;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "上传日期";
			this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader4.Width = 150;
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
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(523, 398);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(70, 23);
			this.btnCancel.TabIndex = 12;
			this.btnCancel.Text = "关闭";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnRef
			// 
			this.btnRef.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnRef.Location = new System.Drawing.Point(664, 421);
			this.btnRef.Name = "btnRef";
			this.btnRef.Size = new System.Drawing.Size(104, 23);
			this.btnRef.TabIndex = 17;
			this.btnRef.Text = "增加参考文件";
			this.btnRef.Click += new System.EventHandler(this.btnRef_Click);
			// 
			// btnGetDocFromMidFile
			// 
			this.btnGetDocFromMidFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnGetDocFromMidFile.Location = new System.Drawing.Point(649, 199);
			this.btnGetDocFromMidFile.Name = "btnGetDocFromMidFile";
			this.btnGetDocFromMidFile.Size = new System.Drawing.Size(119, 23);
			this.btnGetDocFromMidFile.TabIndex = 16;
			this.btnGetDocFromMidFile.Text = "查看预处理文件";
			this.btnGetDocFromMidFile.Click += new System.EventHandler(this.btnGetDocFromMidFile_Click);
			// 
			// cbxToUser
			// 
			this.cbxToUser.Location = new System.Drawing.Point(658, 354);
			this.cbxToUser.Name = "cbxToUser";
			this.cbxToUser.Size = new System.Drawing.Size(129, 20);
			this.cbxToUser.TabIndex = 18;
			// 
			// btnGetDocFromSourceFile
			// 
			this.btnGetDocFromSourceFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnGetDocFromSourceFile.Location = new System.Drawing.Point(653, 155);
			this.btnGetDocFromSourceFile.Name = "btnGetDocFromSourceFile";
			this.btnGetDocFromSourceFile.Size = new System.Drawing.Size(105, 23);
			this.btnGetDocFromSourceFile.TabIndex = 15;
			this.btnGetDocFromSourceFile.Text = "查看订单原文件";
			this.btnGetDocFromSourceFile.Click += new System.EventHandler(this.btnGetDocFromSourceFile_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(662, 322);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(33, 23);
			this.label1.TabIndex = 17;
			this.label1.Text = "传给";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblNote
			// 
			this.lblNote.Location = new System.Drawing.Point(647, 87);
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new System.Drawing.Size(179, 21);
			this.lblNote.TabIndex = 14;
			this.lblNote.Text = "建议将所有文件放在一个包中";
			this.lblNote.Visible = false;
			// 
			// edtNextUser
			// 
			this.edtNextUser.Location = new System.Drawing.Point(664, 380);
			this.edtNextUser.MaxLength = 100;
			this.edtNextUser.Name = "edtNextUser";
			this.edtNextUser.Size = new System.Drawing.Size(94, 21);
			this.edtNextUser.TabIndex = 7;
			// 
			// btnOk
			// 
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnOk.Location = new System.Drawing.Point(664, 42);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 23);
			this.btnOk.TabIndex = 16;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click_1);
			// 
			// btnSelNextUser
			// 
			this.btnSelNextUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSelNextUser.Location = new System.Drawing.Point(660, 296);
			this.btnSelNextUser.Name = "btnSelNextUser";
			this.btnSelNextUser.Size = new System.Drawing.Size(35, 23);
			this.btnSelNextUser.TabIndex = 8;
			this.btnSelNextUser.Text = "...";
			this.btnSelNextUser.Visible = false;
			this.btnSelNextUser.Click += new System.EventHandler(this.btnSelNextUser_Click);
			// 
			// chbxAutoToNextUser
			// 
			this.chbxAutoToNextUser.Location = new System.Drawing.Point(649, 266);
			this.chbxAutoToNextUser.Name = "chbxAutoToNextUser";
			this.chbxAutoToNextUser.Size = new System.Drawing.Size(216, 24);
			this.chbxAutoToNextUser.TabIndex = 6;
			this.chbxAutoToNextUser.Text = "稿件提交后自动传给下一工作人员";
			// 
			// gbxUser
			// 
			this.gbxUser.Controls.Add(this.lvList);
			this.gbxUser.Controls.Add(this.btnAdd);
			this.gbxUser.Controls.Add(this.btnDown);
			this.gbxUser.Controls.Add(this.btnView);
			this.gbxUser.Controls.Add(this.btnDelete);
			this.gbxUser.Location = new System.Drawing.Point(17, 18);
			this.gbxUser.Name = "gbxUser";
			this.gbxUser.Size = new System.Drawing.Size(572, 157);
			this.gbxUser.TabIndex = 1;
			this.gbxUser.TabStop = false;
			this.gbxUser.Text = "试译原文";
			this.gbxUser.Enter += new System.EventHandler(this.gbxUser_Enter);
			// 
			// lvList
			// 
			this.lvList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lvList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDocName,
            this.colDocType,
            this.colAddUser,
            this.colAddDate});
			this.lvList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvList.FullRowSelect = true;
			this.lvList.GridLines = true;
			this.lvList.Location = new System.Drawing.Point(15, 24);
			this.lvList.MultiSelect = false;
			this.lvList.Name = "lvList";
			this.lvList.Size = new System.Drawing.Size(495, 124);
			this.lvList.SmallImageList = this.imglistlvUser;
			this.lvList.TabIndex = 5;
			this.lvList.UseCompatibleStateImageBehavior = false;
			this.lvList.View = System.Windows.Forms.View.Details;
			this.lvList.SelectedIndexChanged += new System.EventHandler(this.lvUser_SelectedIndexChanged);
			this.lvList.DoubleClick += new System.EventHandler(this.lvList_DoubleClick);
			// 
			// colDocName
			// 
			this.colDocName.Text = "文件名";
			this.colDocName.Width = 174;
			// 
			// colDocType
			// 
			this.colDocType.Text = "文件类型";
			this.colDocType.Width = 0;
			// 
			// colAddUser
			// 
			this.colAddUser.Text = "上传者";
			this.colAddUser.Width = 80;
			// 
			// colAddDate
			// 
			this.colAddDate.Text = "上传日期";
			this.colAddDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colAddDate.Width = 150;
			// 
			// btnAdd
			// 
			this.btnAdd.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnAdd.Location = new System.Drawing.Point(515, 24);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(51, 23);
			this.btnAdd.TabIndex = 13;
			this.btnAdd.Text = "添加";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnDown
			// 
			this.btnDown.Location = new System.Drawing.Point(515, 92);
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(51, 23);
			this.btnDown.TabIndex = 18;
			this.btnDown.Text = "下载";
			this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
			// 
			// btnView
			// 
			this.btnView.Location = new System.Drawing.Point(515, 58);
			this.btnView.Name = "btnView";
			this.btnView.Size = new System.Drawing.Size(51, 23);
			this.btnView.TabIndex = 17;
			this.btnView.Text = "查看";
			this.btnView.Click += new System.EventHandler(this.button1_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(515, 126);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(51, 23);
			this.btnDelete.TabIndex = 15;
			this.btnDelete.Text = "删除";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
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
			// frmBidDoc
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(606, 433);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmBidDoc";
			this.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "竞标文件【原文】";
			this.Load += new System.EventHandler(this.frmOnlineUser_Load);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.groupBox1.ResumeLayout(false);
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
			// The timer is started before the bid lookup, so the lists still load when BidObj
			// comes back null.
			this.timerLoad.Enabled = true;
			BidObj = Global.netSiteEngine.GetBidProjectInfoById (BidId);
			if (BidObj == null) return;
			// Only the trial list's add button is disabled; btnAdd2 stays usable for every bid
			// type.
			if (BidObj.Type == 2) {//项目类型2表示小单
				btnAdd.Enabled = false;
			}
		}

		private void Act_Load()
		{
			// Turned off first so that the 10 ms interval does not reload the lists on every tick.
			this.timerLoad.Enabled = false;
			LoadDoc();
		}

		private void LoadDoc()
		{
			//冲洗界面
			try {//试译
				// Both lists are emptied before the fetch, so a reload never shows duplicate rows.
				lvList.Items.Clear();
			}catch {}
			try {//翻译
				lvList2.Items.Clear();
			}catch {}
			// The filter asks only for trial originals (1) and translation originals (3);
			// translated texts (2, 4) are not listed here.
			model.Bid_TranslationInfo[] transinfos = Global.netSiteEngine.GetProjectBidTranslations(BidId,"ContentType in (1,3)");
			model.Document[] docs = new model.Document[transinfos.Length];
			for(int i=0;i<docs.Length;i++) {
				docs[i] = new model.Document();
				docs[i].id = transinfos[i].ContentID;
				docs[i].docName = transinfos[i].ContentName;
				docs[i].docSize = transinfos[i].AttachementSize;
				docs[i].docAddDate = transinfos[i].AddDate;
				docs[i].docType = transinfos[i].ContentType;
				docs[i].projectCode = transinfos[i].ProjectID;
				docs[i].userId = transinfos[i].UserID;
				docs[i].varString = transinfos[i].Content;
				// The attachment id and extension become docPosition and exString, which the
				// download handlers join into the server file name.
				docs[i].docPosition = transinfos[i].AttachementID;
				docs[i].exString = transinfos[i].AttachementExt;
				// The text body is copied into both varString and exInfo; the download handlers
				// show exInfo when the record has no attachment.
				docs[i].exInfo = transinfos[i].Content;//文本内容直接在exinfo中
			}
			// An exception from any lookup ends the loop, and the rows added up to that point stay
			// in the lists.
			try {
				model.Document singleDoc = null;
				for(int i=0;i<docs.Length;i++) {
					singleDoc = docs[i]; 
					if (singleDoc == null) continue;
					if (singleDoc != null) {
						ListViewItem temp = new ListViewItem();
						temp.Text = singleDoc.docName;
						temp.Tag = singleDoc;
						temp.SubItems.Add (GetDocTypeName(singleDoc.docType));
						// Two lookups per row: user id to login name, then login name to display
						// name for the uploader column.
						string uname = Global.netSiteEngine.GetUserNameByUserId(singleDoc.userId);
						temp.SubItems.Add (Global.netSiteEngine.GetUserTrueName(uname));
						// The hidden type column (width 0) sits before the uploader and the date,
						// matching the header order.
						temp.SubItems.Add(singleDoc.docAddDate);

						//加入到相应列表中
						if (singleDoc.docType == 1)
						{
							lvList.Items.Add(temp);
						}
						else { //3	翻译原文
							lvList2.Items.Add(temp);
						}
					}
				}
			}catch{}
		}
		
		/// <summary>
		/// Maps 1 to 4 onto the four document kinds, and any other value to ""; from LoadDoc only 1
		/// and 3 arrive, e.g. 3 gives "翻译原文".
		/// </summary>
		private string GetDocTypeName(int doctype)
		{
			string r = "";
			if (doctype==1) {
				r = "试译原文";
			}
			if (doctype==2) {
				r = "试译译文";
			}
			if (doctype==3) {
				r = "翻译原文";
			}
			if (doctype==4) {
				r = "翻译译文";
			}
			return r;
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

		/// <summary>
		/// Removes the row only when DeleteDocument returns true, and then also deletes the bid
		/// translation record with the same ContentID. A failure of that second delete is ignored,
		/// so the row is already gone.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			// An empty list returns without a message; a list with rows but no selection shows a
			// warning.
			if (lvList.Items.Count < 1) return;
			if  (lvList.SelectedItems.Count > 0) {
				DialogResult dr = MessageBox.Show("确实要删除吗？","提示信息",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
				if (dr != DialogResult.Yes) { return;}
				model.Document doc = (model.Document)lvList.SelectedItems[0].Tag;
				if (Global.netDocEngine.DeleteDocument(doc))	{
					lvList.SelectedItems[0].Remove();
					//同时删除试译原文附件
					try {
						model.Bid_TranslationInfo info = new model.Bid_TranslationInfo();
						info.ContentID = doc.id;
						Global.netSiteEngine.DeleteBidTranslationInfo(info);
					}catch {}
				}
				else {
					MessageBox.Show("删除失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
			}
			else {
				MessageBox.Show("必须选择一个文件！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			#region 查找对应用户id
			string gdkUser = "";
			try {
				// Reads the website account name stored for the signed-in user. A null name
				// becomes "", and single quotes are doubled so the name stays inside the SQL
				// literal, e.g. a name with one quote gets two.
				gdkUser = Global.netEngine.FindForString(string.Format("select ExStringW from UserEx where UserName='{0}'",(Global.UserName ?? "").Replace("'", "''")),"UserEx");
			}catch { }
			// If the query throws, gdkUser is still "", so the "not set" warning is shown.
			gdkUser = gdkUser.Trim();
			if (gdkUser.Length < 1)
			{
				MessageBox.Show("你的网站对应账号还未设置，不能添加！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			int gdkUserId = -1;
			try {
				// GetUserId returns text. A non-numeric reply or a throw leaves -1, and any id
				// below 1 is refused.
				gdkUserId = int.Parse(Global.netSiteEngine.GetUserId(gdkUser));
			}catch {}
			if (gdkUserId < 1)
			{
				MessageBox.Show("你的网站账号不存在或设置错误，不能增加！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			#endregion

			//转到文件上传
			frmAddFileForBid frm = new frmAddFileForBid();
			frm.BidId = BidId;
			frm.UserId = gdkUserId;
			// Type 1 is the docType that LoadDoc puts into lvList, so the new upload appears in
			// the trial list after the reload.
			frm.FileType = 1;
			
			if (frm.ShowDialog() == DialogResult.OK)
			{
				LoadDoc();
			}
		}

		private void pmiAdd_Click(object sender, System.EventArgs e)
		{
			btnAdd_Click(null,System.EventArgs.Empty);
		}

		/// <summary>
		/// Runs against lvList only and is reached through btnDown.
		/// </summary>
		private void pmiDown_Click(object sender, System.EventArgs e)
		{
			if (lvList.Items.Count < 1) return;
			if  (lvList.SelectedItems.Count > 0) {
				model.Document doc = (model.Document)lvList.SelectedItems[0].Tag;
				if (doc == null) return;
				// Both the attachment id and the extension must be empty before the record counts
				// as text-only; if either one is set, a server download follows.
				if (doc.docPosition.Length < 1 & doc.exString.Length < 1) {  //仅保存有文本
					frmViewTextFileForBid frm = new frmViewTextFileForBid();
					frm.FileContent = doc.exInfo;
					frm.ShowDialog();
					return;
				}
				else {
					//获取服务器端文件到本地
					string pid = doc.docPosition;
					frmGetBidFile frm = new frmGetBidFile();
					frm.FilePosition = "";
					model.TransFile getinfo = new model.TransFile();
					// The server name and the local name share the extension, e.g. id "A1", name
					// "spec", extension "doc" give "A1.doc" and "spec.doc".
					getinfo.name = doc.docPosition + "." + doc.exString;
					getinfo.varString = doc.docName + "." + doc.exString;
					frm.SetGetFile(getinfo);
					frm.ShowDialog();
				}
			}
		}

		private void pmiDelete_Click(object sender, System.EventArgs e)
		{
			btnDelete_Click(null,System.EventArgs.Empty);
		}

		private void btnOk_Click_1(object sender, System.EventArgs e)
		{
			//检查当前用户
			string s = this.cbxToUser.Text.Trim();
			// If the helper returns an empty string, the whole trimmed combo text is used as the
			// user name.
			string u = Share.Get1String(s,'=');
			if (u.Length < 1) u = s;
			//查找项目
			model.Project project = Global.netProEngine.GetProjectById(this.ProjectId);
			//查找当前状态
			model.ProState st = Global.netProEngine.GetProStateById(TaskId);
			// An id of -10000 means no state exists for TaskId, so nothing is saved.
			if (st.id == -10000) {
				MessageBox.Show("还未分配任务，请先分配！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			// exIntA records the auto-pass choice: 0 when the box is checked, -1 when it is not.
			if (this.chbxAutoToNextUser.Checked) {
				st.exIntA = 0;
			}
			else {
				st.exIntA = -1;
			}
			if (u.Length > 0)
			{
				// The name check ignores case, so "Bob" and "bob" both count as the current user.
				if (u.ToLower() == this.UserName.ToLower()){
					MessageBox.Show("不能传给自己，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}
				// The target must appear in the project's comma-separated members list.
				if (!Share.IsStringInArray(u, project.members.Split(','))) {
					MessageBox.Show("要传给的用户必须在项目成员中，请输入成员用户名！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}
				// The full combo text s is stored, not only the part u that was checked.
				st.exStringA = s;
			}
			else 
			{
				st.exStringA = "";
			}

			//更新状态
			bool retval = Global.netProEngine.ModifyProState(st);
			//检查返回值
			if (retval) {
				// The form closes only when the update succeeds and sets no DialogResult; on
				// failure it stays open so the user can retry.
				this.Close();
			}
			else {
				MessageBox.Show("设置失败，请检查。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}

		private void btnSelNextUser_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Copies each selected document from the project's "原文" folder into the user's TaskId\原文
		/// folder.
		/// </summary>
		private void btnGetDocFromSourceFile_Click(object sender, System.EventArgs e)
		{
			frmSelectProjectDoc frm = new frmSelectProjectDoc();
			frm.ProjectId = ProjectId;
			frm.SubPath = "原文";
			if (frm.ShowDialog() == DialogResult.OK) {
				//复制到个人 subpath/TaskId 目录下
				model.Document[] docs = frm.SelDocuments;
				if (docs.Length > 0) {
					for(int i=0;i<docs.Length;i++)
					{
						string username = this.UserName;
						// A null or blank UserName returns from the whole handler inside the loop,
						// so nothing is copied and LoadDoc is not called.
						if (username == null) return;
						username = username.Trim();
						if (username.Length < 1) return;
						model.Document curdoc = (model.Document)docs[i];
						try {
							// A failed copy is ignored, so the remaining documents are still
							// copied.
							Global.netProEngine.CopyProDocToProUser(curdoc.projectId,"原文",curdoc.docName,username,curdoc.projectId,TaskId.ToString() +"\\原文");
						}catch {}
					}
					LoadDoc();
				}
			}
		}

		/// <summary>
		/// Same as btnGetDocFromSourceFile_Click, except that documents are read from the "预处理"
		/// folder; the destination is still TaskId\原文.
		/// </summary>
		private void btnGetDocFromMidFile_Click(object sender, System.EventArgs e)
		{
			frmSelectProjectDoc frm = new frmSelectProjectDoc();
			frm.ProjectId = ProjectId;
			frm.SubPath = "预处理";
			if (frm.ShowDialog() == DialogResult.OK) {
				//复制到个人 subpath/TaskId 目录下
				model.Document[] docs = frm.SelDocuments;
				if (docs.Length > 0) {
					for(int i=0;i<docs.Length;i++)
					{
						string username = this.UserName;
						if (username == null) return;
						username = username.Trim();
						if (username.Length < 1) return;
						model.Document curdoc = (model.Document)docs[i];
						try {
							Global.netProEngine.CopyProDocToProUser(curdoc.projectId,"预处理",curdoc.docName,username,curdoc.projectId,TaskId.ToString() +"\\原文");
						}catch {}
					}
					LoadDoc();
				}
			}
		}

		private void lvList_DoubleClick(object sender, EventArgs e)
		{
			Share.Act_OpenBidFile(lvList);
		}

		/// <summary>
		/// Opens the reference-file dialog for this task's "参考" folder; the dialog result changes
		/// nothing here.
		/// </summary>
		private void btnRef_Click(object sender, EventArgs e)
		{
			frmTaskAddRefDoc frm = new frmTaskAddRefDoc();
			frm.ProjectId = ProjectId;
			frm.UserName = UserName;
			frm.ProPath = "files\\project";
			frm.SubPath = "参考";
			frm.TaskId = TaskId;
			if (frm.ShowDialog() == DialogResult.OK) {
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			Share.Act_OpenBidFile(lvList);
		}

		/// <summary>
		/// Reuses pmiDown_Click, so it acts on the selected row of lvList.
		/// </summary>
		private void btnDown_Click(object sender, EventArgs e)
		{
			pmiDown_Click(null,EventArgs.Empty);
		}

		private void lvList3_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		private void lvList2_DoubleClick(object sender, EventArgs e)
		{
			Share.Act_OpenBidFile(lvList2);
		}

		/// <summary>
		/// Same account check as btnAdd_Click, but it uploads with type 3, so the file lands in
		/// lvList2 after the reload.
		/// </summary>
		private void btnAdd2_Click(object sender, EventArgs e)
		{
			#region 查找对应用户id
			string gdkUser = "";
			try {
				gdkUser = Global.netEngine.FindForString(string.Format("select ExStringW from UserEx where UserName='{0}'",(Global.UserName ?? "").Replace("'", "''")),"UserEx");
			}catch { }
			gdkUser = gdkUser.Trim();
			if (gdkUser.Length < 1)
			{
				MessageBox.Show("你的网站对应账号还未设置，不能添加！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			int gdkUserId = -1;
			try {
				gdkUserId = int.Parse(Global.netSiteEngine.GetUserId(gdkUser));
			}catch {}
			if (gdkUserId < 1)
			{
				MessageBox.Show("你的网站账号不存在或设置错误，不能增加！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			#endregion
			#region
			//转到文件上传
			frmAddFileForBid frm = new frmAddFileForBid();
			frm.BidId = BidId;
			frm.UserId = gdkUserId;
			frm.FileType = 3;//翻译原文

			if (frm.ShowDialog() == DialogResult.OK)
			{
				LoadDoc();
			}
			#endregion
		}

		private void btnView2_Click(object sender, EventArgs e)
		{
			Share.Act_OpenBidFile(lvList2);
		}

		/// <summary>
		/// Same text-or-download choice as pmiDown_Click, applied to the selected row of lvList2.
		/// </summary>
		private void btnDown2_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.ListView lv = this.lvList2;
			if (lv.Items.Count < 1) return;
			if  (lv.SelectedItems.Count > 0) {
				model.Document doc = (model.Document)lv.SelectedItems[0].Tag;
				if (doc == null) return;
				if (doc.docPosition.Length < 1 & doc.exString.Length < 1) {  //仅保存有文本
					frmViewTextFileForBid frm = new frmViewTextFileForBid();
					frm.FileContent = doc.exInfo;
					frm.ShowDialog();
					return;
				}
				else {
					//获取服务器端文件到本地
					string pid = doc.docPosition;
					frmGetBidFile frm = new frmGetBidFile();
					frm.FilePosition = "";
					model.TransFile getinfo = new model.TransFile();
					getinfo.name = doc.docPosition + "." + doc.exString;
					getinfo.varString = doc.docName + "." + doc.exString;
					frm.SetGetFile(getinfo);
					frm.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Same two-step delete as btnDelete_Click, applied to lvList2; the bid record is deleted
		/// only after DeleteDocument succeeds.
		/// </summary>
		private void btnDelete2_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.ListView lv = this.lvList2;
			if (lv.Items.Count < 1) return;
			if  (lv.SelectedItems.Count > 0) {
				DialogResult dr = MessageBox.Show("确实要删除吗？","提示信息",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
				if (dr != DialogResult.Yes) { return;}
				model.Document doc = (model.Document)lv.SelectedItems[0].Tag;
				if (Global.netDocEngine.DeleteDocument(doc))	{
					lv.SelectedItems[0].Remove();
					//同时删除翻译原文附件
					try {
						model.Bid_TranslationInfo info = new model.Bid_TranslationInfo();
						info.ContentID = doc.id;
						Global.netSiteEngine.DeleteBidTranslationInfo(info);
					}catch {}
				}
				else {
					MessageBox.Show("删除失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
			}
			else {
				MessageBox.Show("必须选择一个文件！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}

		private void contextMenu1_Popup(object sender, EventArgs e)
		{

		}

	}
}
