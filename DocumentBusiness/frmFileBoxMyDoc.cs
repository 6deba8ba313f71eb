/*
 * Shows the documents stored under one project/user folder position, fetched from
 * TransServer.Global.netDocEngine, and lets the user add, open, download, delete and search them.
 * Load installs a column sorter and starts a timer; the timer's tick switches itself off, resets
 * the filter controls, fills the user combo and calls LoadDoc. LoadDoc builds a position string
 * from ProPath, ProjectId, UserName and the optional SubPath, asks the engine for documents at
 * that position, and lists every non-null one. LoadDoc2 fetches the same set and then filters it
 * on the client by name, upload date and adding user. Each list row's Tag holds its
 * model.Document, which the open, download and delete actions read from the single selected row.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Sorter;
using LocalService;

namespace DocumentBusiness
{
	public class frmFileBoxMyDoc : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ImageList imglistlvUser;
		/// <summary>
		/// Interval is 10 ms. Act_Load disables it on the first tick, so the initial load runs
		/// once, from the message loop, after the Load handler has returned.
		/// </summary>
		private System.Windows.Forms.Timer timerLoad;
        private ContextMenu contextMenu1;
        private MenuItem pmiDown;
        private MenuItem menuItem2;
        private MenuItem pmiDelete;
        private MenuItem menuItem4;
        private MenuItem pmiAdd;
        private MenuItem menuItem1;
        private MenuItem pmiToOther;
        private MenuItem menuItem3;
        private MenuItem pmiRefresh;
        private Panel panel5;
        private Panel panel6;
        // 项目的id,外部传入
		public int ProjectId=-1;
		/// <summary>
		/// Third segment of the document position, and also handed to frmAddFile as the owner of
		/// added files.
		/// </summary>
		public string UserName="";
		/// <summary>
		/// Root of the position string; segments are joined with backslashes.
		/// </summary>
		public string ProPath="files\\project";
		/// <summary>
		/// Appended as a fourth position segment only when non-empty, and only by LoadDoc and
		/// LoadDoc2.
		/// </summary>
		public string SubPath="";
        private Panel panel7;
        private Panel panel8;
        private Button miDown;
        private Button btnDelete;
        private Button btnAdd;
        private Panel panel9;
        private Button btnCancel;
        private GroupBox gbxUser;
        /// <summary>
        /// MultiSelect is false, so SelectedItems[0] is the only selected row whenever
        /// SelectedItems.Count is above zero.
        /// </summary>
        private ListView lvList;
        private Panel panel4;
        private Panel panel3;
        private Panel panel2;
        private Panel panel1;
        private Label lblNote;
        private ColumnHeader colNo;
        private ColumnHeader colDocName;
        private ColumnHeader colAddDate;
        private ColumnHeader coladdUser;
        private ColumnHeader colDocSize;
        private ColumnHeader colRemark;
        private GroupBox groupBoxFilter;
        private Panel pnlUser;
        /// <summary>
        /// Its container pnlUser is created hidden. Its first item is a blank user with id -1,
        /// which LoadDoc2 reads as "no user filter".
        /// </summary>
        private ComboBox cbxUser;
        /// <summary>
        /// The date range in datetimeFrom and datetimeTo is applied by LoadDoc2 only while this box
        /// is checked.
        /// </summary>
        private CheckBox chbxDateTime;
        private Label lblDateTimeTo;
        private DateTimePicker datetimeTo;
        private DateTimePicker datetimeFrom;
        private Label lblFileName;
        private TextBox edtFileName;
        private Button btnCancelSearch;
        private Button btnSearch;
        private Button btnOpenB;
        private Label label1;
	
		public frmFileBoxMyDoc()
		{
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFileBoxMyDoc));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.gbxUser = new System.Windows.Forms.GroupBox();
            this.lvList = new System.Windows.Forms.ListView();
            this.colNo = new System.Windows.Forms.ColumnHeader();
            this.colDocName = new System.Windows.Forms.ColumnHeader();
            this.colAddDate = new System.Windows.Forms.ColumnHeader();
            this.coladdUser = new System.Windows.Forms.ColumnHeader();
            this.colDocSize = new System.Windows.Forms.ColumnHeader();
            this.colRemark = new System.Windows.Forms.ColumnHeader();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.pmiAdd = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.pmiDown = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.pmiToOther = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.pmiDelete = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.pmiRefresh = new System.Windows.Forms.MenuItem();
            this.imglistlvUser = new System.Windows.Forms.ImageList(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblNote = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btnOpenB = new System.Windows.Forms.Button();
            this.miDown = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.groupBoxFilter = new System.Windows.Forms.GroupBox();
            this.pnlUser = new System.Windows.Forms.Panel();
            this.cbxUser = new System.Windows.Forms.ComboBox();
            this.chbxDateTime = new System.Windows.Forms.CheckBox();
            this.lblDateTimeTo = new System.Windows.Forms.Label();
            this.datetimeTo = new System.Windows.Forms.DateTimePicker();
            this.datetimeFrom = new System.Windows.Forms.DateTimePicker();
            this.lblFileName = new System.Windows.Forms.Label();
            this.edtFileName = new System.Windows.Forms.TextBox();
            this.btnCancelSearch = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timerLoad = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.gbxUser.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBoxFilter.SuspendLayout();
            this.pnlUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.gbxUser);
            this.pnlMain.Controls.Add(this.panel8);
            this.pnlMain.Controls.Add(this.panel7);
            this.pnlMain.Controls.Add(this.panel6);
            this.pnlMain.Controls.Add(this.panel5);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(832, 563);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // gbxUser
            // 
            this.gbxUser.Controls.Add(this.lvList);
            this.gbxUser.Controls.Add(this.panel4);
            this.gbxUser.Controls.Add(this.panel3);
            this.gbxUser.Controls.Add(this.panel2);
            this.gbxUser.Controls.Add(this.panel1);
            this.gbxUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxUser.Location = new System.Drawing.Point(16, 84);
            this.gbxUser.Name = "gbxUser";
            this.gbxUser.Size = new System.Drawing.Size(800, 431);
            this.gbxUser.TabIndex = 21;
            this.gbxUser.TabStop = false;
            this.gbxUser.Text = "文件列表";
            // 
            // lvList
            // 
            this.lvList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colNo,
            this.colDocName,
            this.colAddDate,
            this.coladdUser,
            this.colDocSize,
            this.colRemark});
            this.lvList.ContextMenu = this.contextMenu1;
            this.lvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvList.FullRowSelect = true;
            this.lvList.GridLines = true;
            this.lvList.Location = new System.Drawing.Point(16, 25);
            this.lvList.MultiSelect = false;
            this.lvList.Name = "lvList";
            this.lvList.Size = new System.Drawing.Size(768, 395);
            this.lvList.SmallImageList = this.imglistlvUser;
            this.lvList.TabIndex = 12;
            this.lvList.UseCompatibleStateImageBehavior = false;
            this.lvList.View = System.Windows.Forms.View.Details;
            this.lvList.DoubleClick += new System.EventHandler(this.lvList_DoubleClick);
            this.lvList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvList_ColumnClick);
            // 
            // colNo
            // 
            this.colNo.Text = "序号";
            this.colNo.Width = 43;
            // 
            // colDocName
            // 
            this.colDocName.Text = "文件名";
            this.colDocName.Width = 157;
            // 
            // colAddDate
            // 
            this.colAddDate.Text = "日期";
            this.colAddDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colAddDate.Width = 143;
            // 
            // coladdUser
            // 
            this.coladdUser.Text = "用户";
            this.coladdUser.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.coladdUser.Width = 75;
            // 
            // colDocSize
            // 
            this.colDocSize.Text = "文件大小";
            this.colDocSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colDocSize.Width = 70;
            // 
            // colRemark
            // 
            this.colRemark.Text = "说明";
            this.colRemark.Width = 300;
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.pmiAdd,
            this.menuItem4,
            this.pmiDown,
            this.menuItem2,
            this.pmiToOther,
            this.menuItem1,
            this.pmiDelete,
            this.menuItem3,
            this.pmiRefresh});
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
            this.menuItem2.Visible = false;
            // 
            // pmiToOther
            // 
            this.pmiToOther.Index = 4;
            this.pmiToOther.Text = "转发文件";
            this.pmiToOther.Visible = false;
            this.pmiToOther.Click += new System.EventHandler(this.pmiToOther_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 5;
            this.menuItem1.Text = "-";
            // 
            // pmiDelete
            // 
            this.pmiDelete.Index = 6;
            this.pmiDelete.Text = "删除文件";
            this.pmiDelete.Click += new System.EventHandler(this.pmiDelete_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 7;
            this.menuItem3.Text = "-";
            // 
            // pmiRefresh
            // 
            this.pmiRefresh.Index = 8;
            this.pmiRefresh.Text = "刷新";
            this.pmiRefresh.Click += new System.EventHandler(this.pmiRefresh_Click);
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
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(16, 420);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(768, 8);
            this.panel4.TabIndex = 11;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(16, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(768, 8);
            this.panel3.TabIndex = 10;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(784, 17);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(13, 411);
            this.panel2.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(13, 411);
            this.panel1.TabIndex = 8;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lblNote);
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(16, 515);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(800, 48);
            this.panel8.TabIndex = 20;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(24, 17);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(71, 12);
            this.lblNote.TabIndex = 1;
            this.lblNote.Text = "共有0个文件";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.btnOpenB);
            this.panel9.Controls.Add(this.miDown);
            this.panel9.Controls.Add(this.btnDelete);
            this.panel9.Controls.Add(this.btnAdd);
            this.panel9.Controls.Add(this.btnCancel);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel9.Location = new System.Drawing.Point(287, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(513, 48);
            this.panel9.TabIndex = 0;
            // 
            // btnOpenB
            // 
            this.btnOpenB.Location = new System.Drawing.Point(121, 12);
            this.btnOpenB.Name = "btnOpenB";
            this.btnOpenB.Size = new System.Drawing.Size(77, 23);
            this.btnOpenB.TabIndex = 25;
            this.btnOpenB.Text = "打开";
            this.btnOpenB.Click += new System.EventHandler(this.btnOpenB_Click);
            // 
            // miDown
            // 
            this.miDown.Location = new System.Drawing.Point(222, 12);
            this.miDown.Name = "miDown";
            this.miDown.Size = new System.Drawing.Size(77, 23);
            this.miDown.TabIndex = 20;
            this.miDown.Text = "下载";
            this.miDown.Click += new System.EventHandler(this.miDown_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(322, 12);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(77, 23);
            this.btnDelete.TabIndex = 22;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(23, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(77, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "增加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(424, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "关闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.groupBoxFilter);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(16, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(800, 84);
            this.panel7.TabIndex = 19;
            // 
            // groupBoxFilter
            // 
            this.groupBoxFilter.Controls.Add(this.label1);
            this.groupBoxFilter.Controls.Add(this.pnlUser);
            this.groupBoxFilter.Controls.Add(this.chbxDateTime);
            this.groupBoxFilter.Controls.Add(this.lblDateTimeTo);
            this.groupBoxFilter.Controls.Add(this.datetimeTo);
            this.groupBoxFilter.Controls.Add(this.datetimeFrom);
            this.groupBoxFilter.Controls.Add(this.lblFileName);
            this.groupBoxFilter.Controls.Add(this.edtFileName);
            this.groupBoxFilter.Controls.Add(this.btnCancelSearch);
            this.groupBoxFilter.Controls.Add(this.btnSearch);
            this.groupBoxFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxFilter.Location = new System.Drawing.Point(0, 0);
            this.groupBoxFilter.Name = "groupBoxFilter";
            this.groupBoxFilter.Size = new System.Drawing.Size(800, 84);
            this.groupBoxFilter.TabIndex = 1;
            this.groupBoxFilter.TabStop = false;
            this.groupBoxFilter.Text = "搜索";
            // 
            // pnlUser
            // 
            this.pnlUser.Controls.Add(this.cbxUser);
            this.pnlUser.Location = new System.Drawing.Point(642, 48);
            this.pnlUser.Name = "pnlUser";
            this.pnlUser.Size = new System.Drawing.Size(122, 30);
            this.pnlUser.TabIndex = 27;
            this.pnlUser.Visible = false;
            // 
            // cbxUser
            // 
            this.cbxUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUser.Items.AddRange(new object[] {
            ""});
            this.cbxUser.Location = new System.Drawing.Point(4, 5);
            this.cbxUser.Name = "cbxUser";
            this.cbxUser.Size = new System.Drawing.Size(110, 20);
            this.cbxUser.TabIndex = 5;
            // 
            // chbxDateTime
            // 
            this.chbxDateTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chbxDateTime.Location = new System.Drawing.Point(19, 49);
            this.chbxDateTime.Name = "chbxDateTime";
            this.chbxDateTime.Size = new System.Drawing.Size(73, 24);
            this.chbxDateTime.TabIndex = 2;
            this.chbxDateTime.Text = "增加日期";
            // 
            // lblDateTimeTo
            // 
            this.lblDateTimeTo.AutoSize = true;
            this.lblDateTimeTo.Location = new System.Drawing.Point(213, 55);
            this.lblDateTimeTo.Name = "lblDateTimeTo";
            this.lblDateTimeTo.Size = new System.Drawing.Size(17, 12);
            this.lblDateTimeTo.TabIndex = 19;
            this.lblDateTimeTo.Text = "至";
            // 
            // datetimeTo
            // 
            this.datetimeTo.Location = new System.Drawing.Point(233, 51);
            this.datetimeTo.Name = "datetimeTo";
            this.datetimeTo.Size = new System.Drawing.Size(111, 21);
            this.datetimeTo.TabIndex = 4;
            // 
            // datetimeFrom
            // 
            this.datetimeFrom.Location = new System.Drawing.Point(93, 51);
            this.datetimeFrom.Name = "datetimeFrom";
            this.datetimeFrom.Size = new System.Drawing.Size(113, 21);
            this.datetimeFrom.TabIndex = 3;
            this.datetimeFrom.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new System.Drawing.Point(21, 25);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(65, 12);
            this.lblFileName.TabIndex = 3;
            this.lblFileName.Text = "文件名包含";
            // 
            // edtFileName
            // 
            this.edtFileName.Location = new System.Drawing.Point(93, 21);
            this.edtFileName.Name = "edtFileName";
            this.edtFileName.Size = new System.Drawing.Size(359, 21);
            this.edtFileName.TabIndex = 1;
            // 
            // btnCancelSearch
            // 
            this.btnCancelSearch.Location = new System.Drawing.Point(469, 51);
            this.btnCancelSearch.Name = "btnCancelSearch";
            this.btnCancelSearch.Size = new System.Drawing.Size(75, 22);
            this.btnCancelSearch.TabIndex = 10;
            this.btnCancelSearch.Text = "取消搜索";
            this.btnCancelSearch.UseVisualStyleBackColor = true;
            this.btnCancelSearch.Click += new System.EventHandler(this.btnCancelSearch_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(469, 19);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 22);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Text = "搜索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(816, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(16, 563);
            this.panel6.TabIndex = 18;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(16, 563);
            this.panel5.TabIndex = 17;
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(352, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 29;
            this.label1.Text = "（文件上传日期）";
            // 
            // frmFileBoxMyDoc
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(832, 563);
            this.Controls.Add(this.pnlMain);
            this.Name = "frmFileBoxMyDoc";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "我的文件柜";
            this.Load += new System.EventHandler(this.frmOnlineUser_Load);
            this.pnlMain.ResumeLayout(false);
            this.gbxUser.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.groupBoxFilter.ResumeLayout(false);
            this.groupBoxFilter.PerformLayout();
            this.pnlUser.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 确定按钮
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
		#region 装入操作

		private void frmOnlineUser_Load(object sender, System.EventArgs e)
		{			
            // Column clicks are routed to the static ListViewColumnSorter.Sort in
            // lvList_ColumnClick.
            lvList.ListViewItemSorter = new ListViewColumnSorter();
            // The form shows no rows until the first timer tick runs Act_Load. ProjectId and
            // UserName must already be set by then.
            timerLoad.Enabled = true;
		}

		/// <summary>
		/// 窗口载入后装入操作
		/// </summary>
		private void Act_Load()
		{
            // Disabled first, because otherwise the tick would fire again every 10 ms and reload
            // the list each time.
            timerLoad.Enabled = false;
            InitFaceAndCondition();
            LoadDoc();
		}
        /// <summary>
        /// 初始化界面和条件
        /// </summary>
        private void InitFaceAndCondition()
        {
            edtFileName.Text = "";

            chbxDateTime.Checked = false;
            datetimeFrom.Value = DateTime.Parse("2000-01-01 00:00:00");
            // Sets the end of today at 23:59:59. With the inclusive comparison in LoadDoc2, a
            // document added at 18:30 today still passes.
            datetimeTo.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));

            // The combo must be filled before selecting id -1. SelectItemById then matches the
            // blank user at index 0.
            LoadUserToCombox();
            SelectItemById(cbxUser, -1);
        }
        /// <summary>
        /// 初始化界面和条件
        /// </summary>
        private void InitFaceAndCondition2()
        {
            edtFileName.Text = "";

            chbxDateTime.Checked = false;
            SelectItemById(cbxUser, -1);
        }

        #endregion
		#region 相关动作
        /// <summary>
        /// 装入文档
        /// </summary>
		private void LoadDoc()
		{
            // Clearing is wrapped so that a failure here does not stop the reload.
            try
            {
                lvList.Items.Clear();
            }
            catch
            {
            }

            string docPos = string.Format("{0}\\{1}\\{2}", ProPath, ProjectId, UserName);
            if (SubPath.Length > 0)
            {
                docPos = string.Format("{0}\\{1}\\{2}\\{3}", ProPath, ProjectId, UserName, SubPath);
            }

            // Single quotes are doubled so the value stays one quoted literal in the condition
            // text; for example, a'b becomes a''b.
            string sTemp = string.Format("docposition='{0}'", docPos.Replace("'", "''"));
            model.Document[] docs = TransServer.Global.netDocEngine.GetDocumentByCondition(sTemp);
            // If docs is null, reading docs.Length throws inside this try. The catch swallows it,
            // the list stays empty, and the label reports 0 files.
            try
            {
                model.Document document = null;
                for (int i = 0; i < docs.Length; i++)
                {
                    document = docs[i];
                    if (document == null) continue;

                    if (document != null)
                    {
                        ListViewItem item = new ListViewItem();
                        // The number is the document's index in the fetched array plus one.
                        // Skipped null entries therefore leave gaps in the numbering.
                        item.Text = (i + 1).ToString();
                        item.Tag = document;
                        item.SubItems.Add(document.docName);
                        item.SubItems.Add(document.docAddDate);
                        // The user column shows the true name looked up from docAddUser, not the
                        // stored login name.
                        item.SubItems.Add(TransServer.Global.GetUserTrueNameByName(document.docAddUser));
                        string docSize = TransServer.Share.GetFileSizeWithString(document.docSize);
                        item.SubItems.Add(docSize);
                        item.SubItems.Add(document.remark);
                        lvList.Items.Add(item);
                    }
                }
            }
            catch
            {
            }
            // The count is taken from the list itself. If the loop is cut short by an exception,
            // only the rows already added are counted.
            lblNote.Text = string.Format("共有{0}个文件", lvList.Items.Count);
		}
        /// <summary>
        /// 装入文档 根据面板上的条件
        /// </summary>
        private void LoadDoc2()
        {
            // Same fetch as LoadDoc; the filters below are applied on the client to the fetched
            // array.
            try
            {
                lvList.Items.Clear();
            }
            catch
            {
            }

            string docPos = string.Format("{0}\\{1}\\{2}", ProPath, ProjectId, UserName);
            if (SubPath.Length > 0)
            {
                docPos = string.Format("{0}\\{1}\\{2}\\{3}", ProPath, ProjectId, UserName, SubPath);
            }

            string sTemp = string.Format("docposition='{0}'", docPos.Replace("'", "''"));
            model.Document[] docs = TransServer.Global.netDocEngine.GetDocumentByCondition(sTemp);
            try
            {
                model.Document document = null;

                // The name filter is trimmed, and an empty value disables it.
                string docname = edtFileName.Text.Trim();
                DateTime dateFrom = datetimeFrom.Value;            
                DateTime dateTo = datetimeTo.Value;

                // Returns "" when the blank entry or nothing is selected, which turns the user
                // filter off.
                string userName = GetSelectName(cbxUser);
                DateTime datetime;
                for (int i = 0; i < docs.Length; i++)
                {
                    document = docs[i];
                    if (document == null) continue;

                    if (document != null)
                    {
                        if (docname.Length > 0)
                        {
                            // Case-insensitive substring test; for example, "rep" matches
                            // "Q1_Report.doc".
                            if (document.docName.ToLower().IndexOf(docname.ToLower()) < 0)
                            {
                                continue;
                            }
                        }
                        if (chbxDateTime.Checked)
                        {
                            try
                            {
                                // A docAddDate that cannot be parsed throws, and the catch below
                                // skips that document whenever the date filter is on.
                                datetime = DateTime.Parse(document.docAddDate);
                                // Both ends are inclusive.
                                if (!(dateFrom <= datetime && datetime <= dateTo))
                                {
                                    continue;
                                }
                            }
                            catch
                            {
                                continue;
                            }
                        }

                        if (userName.Length > 0)
                        {
                            // Compares login names, trimmed and case-insensitive, not the true
                            // names shown in the list.
                            if (document.docAddUser.ToLower().Trim() != userName.Trim().ToLower())
                            {
                                continue;
                            }
                        }

                        ListViewItem item = new ListViewItem();
                        // Filtered rows keep their position in the full array, so the numbering
                        // can read 1, 4, 7.
                        item.Text = (i + 1).ToString();
                        item.Tag = document;
                        item.SubItems.Add(document.docName);
                        item.SubItems.Add(document.docAddDate);
                        item.SubItems.Add(TransServer.Global.GetUserTrueNameByName(document.docAddUser));
                        string docSize = TransServer.Share.GetFileSizeWithString(document.docSize);
                        item.SubItems.Add(docSize);
                        item.SubItems.Add(document.remark);
                        lvList.Items.Add(item);
                    }
                }
            }
            catch
            {
            }
            lblNote.Text = string.Format("共有{0}个文件", lvList.Items.Count);
        }
		#endregion
		#region 控件事件
        private void btnOK_Click(object sender, System.EventArgs e)
        {
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #region 界面控件消息响应

        private void timerLoad_Tick(object sender, EventArgs e)
        {
            Act_Load();
        }
        private void gbxUser_Enter(object sender, EventArgs e)
        {

        }
        private void lvUser_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {

        }

        #endregion

        #region 按钮事件

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // An empty list returns silently; with rows but no selection, a prompt is shown
            // instead.
            if (lvList.Items.Count < 1) return;
            if (lvList.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("确实要删除吗？", "提示信息",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                } // if

                // The Tag holds the model.Document stored when the row was added by LoadDoc or
                // LoadDoc2.
                model.Document document = (model.Document)lvList.SelectedItems[0].Tag;
                if (TransServer.Global.netDocEngine.DeleteDocument(document))
                {
                    // The row is removed only after the engine reports success. The remaining rows
                    // keep their original numbers.
                    lvList.SelectedItems[0].Remove();
                }
                else
                {
                    MessageBox.Show("删除失败！", "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("请选择一个文件！", "提示信息",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            //显示从本机选择文件的界面
            string rootPath = string.Format("{0}\\{1}\\{2}", ProPath, ProjectId, UserName);
            // The FilePosition passed here is built from ProPath, ProjectId and UserName only,
            // without SubPath.
            TransServer.frmAddFile fro = new TransServer.frmAddFile();
            fro.ProjectId = ProjectId;
            fro.UserName = UserName;
            fro.FilePosition = rootPath;
            if (fro.ShowDialog() == DialogResult.OK)
            {
                // Reloads with LoadDoc, so any active search filters are dropped from the display.
                LoadDoc();
            }
        }
        #endregion
        
        #region 菜单事件

        private void pmiAdd_Click(object sender, EventArgs e)
        {
            // Reuses the button handler; the sender and event arguments are not used there.
            btnAdd_Click(null, EventArgs.Empty);
        }

        private void pmiDown_Click(object sender, EventArgs e)
        {
            if (lvList.Items.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show("没有文件可以被下载。", "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (lvList.SelectedItems.Count > 0)
            {
                // The download is driven by the document's stored position and name. frmGetFile
                // receives them as FilePosition and a TransFile carrying the name.
                model.Document doc = (model.Document)lvList.SelectedItems[0].Tag;
                string path = doc.docPosition;
                frmGetFile fro = new frmGetFile();
                fro.FilePosition = path;
                model.TransFile transfile = new model.TransFile();
                transfile.name = doc.docName;
                fro.SetGetFile(transfile);
                fro.ShowDialog();
            }
            else
            {
                MessageBox.Show("请选择一个文件！", "提示信息",
                              MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void pmiDelete_Click(object sender, EventArgs e)
        {
            // Same confirmation and removal path as the Delete button.
            btnDelete_Click(null, EventArgs.Empty);
        }
        
        private void miDown_Click(object sender, EventArgs e)
        {
            // The Download button shares the menu item's checks and messages.
            pmiDown_Click(null, EventArgs.Empty);
        }

        private void pmiRefresh_Click(object sender, EventArgs e)
        {
            LoadDoc();
        }
        #endregion

        #region 其他方法
        //列排序
        private void lvList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Passes the clicked column index to the static sorter for this list.
            ListViewColumnSorter.Sort((ListView)sender, e.Column);
        }
        #endregion

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Applies whatever filters are currently set in the search panel.
            LoadDoc2();
        }

        private void btnCancelSearch_Click(object sender, EventArgs e)
        {
            // Shows the full list again but leaves the filter controls holding their current
            // values.
            LoadDoc();
        }

        private void LoadUserToCombox()
        {
            // DisplayMember is set before items are added, so each entry shows the text of that
            // member.
            cbxUser.DisplayMember = "TrueName";            
            cbxUser.Items.Clear();
            model.User user = new model.User();
            // The placeholder user: id -1 and an empty name mean "any user" for SelectItemById and
            // GetSelectName.
            user.id = -1;
            user.name = "";
            user.trueName = "";
            cbxUser.Items.Add(user);
            // Real users follow the placeholder, so they start at index 1.
            cbxUser.Items.AddRange(TransServer.Global.Users);
        }

        /// <summary>
        /// Selects the first item whose id equals the given id. If no item matches, the current
        /// selection is unchanged.
        /// </summary>
        public void SelectItemById(ComboBox cbx, int id)
        {
            if (cbx.Items.Count > 0)
            {
                model.User user = null;                
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    try
                    {
                        // If a cast fails, user keeps the previous item's value; only a failure on
                        // the first item leaves it null.
                        user = (model.User)cbx.Items[i];
                    }
                    catch
                    {
                    }
                    // A null user ends the whole search without selecting anything.
                    if (user == null) return;
                    
                    if (user.id == id)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Returns -1 when the combo is empty, nothing is selected, or the selection is not a
        /// model.User.
        /// </summary>
        public int GetSelectId(ComboBox cbx)
        {
            int id = -1;
            if (cbx.Items.Count > 0)
            {
                model.User user = null;
                
                try
                {
                    user = (model.User)cbx.SelectedItem;
                }
                catch
                {
                }
                if (user != null)
                {
                    id = user.id;
                }
            }
            return id;
        }
        /// <summary>
        /// Returns "" in the same cases, which LoadDoc2 treats as no user filter.
        /// </summary>
        public string GetSelectName(ComboBox cbx)
        {
            string ret = "";
            if (cbx.Items.Count > 0)
            {
                model.User user = null;

                try
                {
                    user = (model.User)cbx.SelectedItem;
                }
                catch
                {
                }
                if (user != null)
                {
                    ret = user.name;
                }
            }
            return ret;
        }

        private void btnOpenB_Click(object sender, EventArgs e)
        {
            Act_OpenFile();
        }

        /// <summary>
        /// Same checks as pmiDown_Click, but it hands the document's position and name to
        /// frmOpenFile instead of frmGetFile.
        /// </summary>
        public void Act_OpenFile()
        {
            if (lvList.Items.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show("没有文件可以被打开。", "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (lvList.SelectedItems.Count > 0)
            {
                model.Document doc = (model.Document)lvList.SelectedItems[0].Tag;
                string path = doc.docPosition;
                frmOpenFile fro = new frmOpenFile();
                fro.FilePosition = path;
                model.TransFile transfile = new model.TransFile();
                transfile.name = doc.docName;
                fro.SetGetFile(transfile);
                fro.ShowDialog();
            }
            else
            {
                MessageBox.Show("请选择一个文件！", "提示信息",
                              MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void lvList_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row opens it. Because MultiSelect is off, the clicked row is the
            // selected one.
            Act_OpenFile();
        }

        private void pmiToOther_Click(object sender, EventArgs e)
        {
             
        }
	}
}
