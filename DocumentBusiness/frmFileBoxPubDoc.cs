/*
 * Shows the shared documents stored at one document position, built as ProPath and SubPath joined
 * by a backslash, and lets the user add, download, open and delete them. Loading is deferred to
 * the first tick of a 10 ms timer: Act_Load turns the timer off, resets the search controls and
 * the uploader list, then LoadDoc queries the document engine and fills the list view. Search
 * re-runs the same query and filters the results locally in LoadDoc2, and Cancel Search runs
 * LoadDoc again. Each row's Tag holds its model.Document, and the row actions read the single
 * selected row.
 */
namespace DocumentBusiness {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using model;
    using CfgEngine;
    using LocalService;
    using TransServer;

    public class frmFileBoxPubDoc : Form {
        public int ProjectId=-1;
        /// <summary>
        /// Passed to frmAddFile as the uploader. Delete permission checks Global.UserName, not this
        /// field.
        /// </summary>
        public string UserName="";
        /// <summary>
        /// Joined with SubPath as "{ProPath}\{SubPath}", so an empty SubPath gives "files\project\"
        /// with a trailing backslash, and that exact string is the docposition queried.
        /// </summary>
        public string ProPath = "files\\project";
        public string SubPath = "";
        private ColumnHeader colAddDate;
        private ColumnHeader coladdUser;
        private ColumnHeader colDocName;
        private ColumnHeader colDocSize;
        private ColumnHeader colNo;
        private ColumnHeader colRemark;
        private ContextMenu contextMenu1;
        private IContainer components;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private Panel pnlFilter;
        private Panel pnlMain;
        private Panel panel8;
        private Panel panel9;
        private Button miDown;
        private Button btnDelete;
        private Button btnAdd;
        private Button btnCancel;
        private GroupBox gbxUser;
        private ImageList imageList1;
        private ImageList imglistlvUser;
        private ListView lvList;
        private MenuItem pmiToOther;
        private MenuItem pmiDown;
        private MenuItem pmiDelete;
        private MenuItem pmiAdd;
        private MenuItem menuItem1;
        private MenuItem menuItem2;
        private MenuItem menuItem3;
        private MenuItem pmiRefresh;
        private MenuItem menuItem4;
        private Timer timerLoad;
        private Label lblNote;
        private GroupBox groupBoxFilter;
        private TextBox edtFileName;
        private Button btnCancelSearch;
        private Button btnSearch;
        private Label lblFileName;
        private CheckBox chbxDateTime;
        private Label lblDateTimeTo;
        private DateTimePicker datetimeTo;
        private DateTimePicker datetimeFrom;
        private Panel pnlUser;
        private ComboBox cbxUser;
        private Button btnOpenB;
        private Label label1;

        public frmFileBoxPubDoc() {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires every event handler and sets the load timer to 10 ms. pnlUser
        /// is hidden, so the uploader combo cannot be changed and stays on the blank entry that
        /// Act_Load selects.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentBusiness.frmFileBoxPubDoc));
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
            this.pnlFilter = new System.Windows.Forms.Panel();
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
            this.pnlFilter.SuspendLayout();
            this.groupBoxFilter.SuspendLayout();
            this.pnlUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.gbxUser);
            this.pnlMain.Controls.Add(this.panel8);
            this.pnlMain.Controls.Add(this.pnlFilter);
            this.pnlMain.Controls.Add(this.panel6);
            this.pnlMain.Controls.Add(this.panel5);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(944, 683);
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
            this.gbxUser.Location = new System.Drawing.Point(16, 90);
            this.gbxUser.Name = "gbxUser";
            this.gbxUser.Size = new System.Drawing.Size(912, 545);
            this.gbxUser.TabIndex = 21;
            this.gbxUser.TabStop = false;
            this.gbxUser.Text = "共享文件列表";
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
            this.lvList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lvList.FullRowSelect = true;
            this.lvList.GridLines = true;
            this.lvList.Location = new System.Drawing.Point(16, 25);
            this.lvList.MultiSelect = false;
            this.lvList.Name = "lvList";
            this.lvList.Size = new System.Drawing.Size(880, 509);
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
            this.colNo.Width = 44;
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
            this.colAddDate.Width = 147;
            // 
            // coladdUser
            // 
            this.coladdUser.Text = "增加人";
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
            this.panel4.Location = new System.Drawing.Point(16, 534);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(880, 8);
            this.panel4.TabIndex = 11;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(16, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(880, 8);
            this.panel3.TabIndex = 10;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(896, 17);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(13, 525);
            this.panel2.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(13, 525);
            this.panel1.TabIndex = 8;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lblNote);
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(16, 635);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(912, 48);
            this.panel8.TabIndex = 20;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(16, 17);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(161, 12);
            this.lblNote.TabIndex = 1;
            this.lblNote.Text = "所有用户都可以看到这些文件";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.btnOpenB);
            this.panel9.Controls.Add(this.miDown);
            this.panel9.Controls.Add(this.btnDelete);
            this.panel9.Controls.Add(this.btnAdd);
            this.panel9.Controls.Add(this.btnCancel);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel9.Location = new System.Drawing.Point(391, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(521, 48);
            this.panel9.TabIndex = 0;
            // 
            // btnOpenB
            // 
            this.btnOpenB.Location = new System.Drawing.Point(109, 12);
            this.btnOpenB.Name = "btnOpenB";
            this.btnOpenB.Size = new System.Drawing.Size(77, 23);
            this.btnOpenB.TabIndex = 24;
            this.btnOpenB.Text = "打开";
            this.btnOpenB.Click += new System.EventHandler(this.btnOpenB_Click);
            // 
            // miDown
            // 
            this.miDown.Location = new System.Drawing.Point(207, 12);
            this.miDown.Name = "miDown";
            this.miDown.Size = new System.Drawing.Size(77, 23);
            this.miDown.TabIndex = 20;
            this.miDown.Text = "下载";
            this.miDown.Click += new System.EventHandler(this.miDown_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(309, 12);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(77, 23);
            this.btnDelete.TabIndex = 22;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(11, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(77, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "增加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(415, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "关闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.groupBoxFilter);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(16, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(912, 90);
            this.pnlFilter.TabIndex = 19;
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
            this.groupBoxFilter.Size = new System.Drawing.Size(912, 90);
            this.groupBoxFilter.TabIndex = 0;
            this.groupBoxFilter.TabStop = false;
            this.groupBoxFilter.Text = "搜索";
            // 
            // pnlUser
            // 
            this.pnlUser.Controls.Add(this.cbxUser);
            this.pnlUser.Location = new System.Drawing.Point(585, 45);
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
            this.chbxDateTime.Location = new System.Drawing.Point(19, 48);
            this.chbxDateTime.Name = "chbxDateTime";
            this.chbxDateTime.Size = new System.Drawing.Size(72, 24);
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
            this.edtFileName.Size = new System.Drawing.Size(357, 21);
            this.edtFileName.TabIndex = 1;
            // 
            // btnCancelSearch
            // 
            this.btnCancelSearch.Location = new System.Drawing.Point(465, 52);
            this.btnCancelSearch.Name = "btnCancelSearch";
            this.btnCancelSearch.Size = new System.Drawing.Size(75, 22);
            this.btnCancelSearch.TabIndex = 10;
            this.btnCancelSearch.Text = "取消搜索";
            this.btnCancelSearch.UseVisualStyleBackColor = true;
            this.btnCancelSearch.Click += new System.EventHandler(this.btnCancelSearch_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(465, 20);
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
            this.panel6.Location = new System.Drawing.Point(928, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(16, 683);
            this.panel6.TabIndex = 18;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(16, 683);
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
            this.label1.Location = new System.Drawing.Point(350, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 28;
            this.label1.Text = "（文件上传日期）";
            // 
            // frmFileBoxPubDoc
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(944, 683);
            this.Controls.Add(this.pnlMain);
            this.Name = "frmFileBoxPubDoc";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "共享文件柜";
            this.Load += new System.EventHandler(this.frmOnlineUser_Load);
            this.pnlMain.ResumeLayout(false);
            this.gbxUser.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.pnlFilter.ResumeLayout(false);
            this.groupBoxFilter.ResumeLayout(false);
            this.groupBoxFilter.PerformLayout();
            this.pnlUser.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void btnOk_Click(object sender, EventArgs e) {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// The column sorter must be installed before rows are added for column clicks to sort.
        /// Enabling the timer lets the form finish appearing before the document query runs.
        /// </summary>
        private void frmOnlineUser_Load(object sender, EventArgs e) {
            this.lvList.ListViewItemSorter = new Sorter.ListViewColumnSorter();
            timerLoad.Enabled = true;
        }

        private void Act_Load() {
            // The timer must be turned off first, or the list would be reloaded every 10 ms.
            timerLoad.Enabled = false;
            InitFaceAndCondition();
            LoadDoc();
        }
        private void InitFaceAndCondition() {
            edtFileName.Text = "";
            chbxDateTime.Checked = false;
            datetimeFrom.Value = DateTime.Parse("2000-01-01 00:00:00");
            // Sets the upper bound to 23:59:59 today, so documents added at any time today fall
            // inside an inclusive range check.
            datetimeTo.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
            // The combo items must be rebuilt before selecting, and id -1 selects the blank
            // placeholder user, which means no uploader filter.
            LoadUserToCombox();
            SelectItemById(cbxUser,-1);
            
        }
        /// <summary>
        /// Clears the name and date-check inputs and reselects the blank user, but keeps the date
        /// pickers and the combo items as they are.
        /// </summary>
        private void InitFaceAndCondition2() {
            edtFileName.Text = "";
            chbxDateTime.Checked = false;
            SelectItemById(cbxUser, -1);

        }

        private void LoadDoc() {
            try {
                lvList.Items.Clear();
            }
            catch {
            }
            // This is the same position string that btnAdd_Click passes to frmAddFile, so new
            // uploads show up on reload.
            string FilePath = string.Format("{0}\\{1}", ProPath, SubPath);
            // Single quotes are doubled for the SQL-style literal, e.g. "files\project\o'x"
            // becomes docposition='files\project\o''x'.
            string condition = string.Format("docposition='{0}'", FilePath.Replace("'", "''"));
            model.Document[] documents = TransServer.Global.netDocEngine.GetDocumentByCondition(condition);
            // The loop runs inside this try, so a null array or any failure while building rows is
            // swallowed and leaves whatever rows were already added.
            try {
                model.Document document = null;

                for (int i = 0; i < documents.Length; i++)
                {
                    document = (model.Document)documents[i];
                    if (document == null) continue;
                    if (document != null) {
                        ListViewItem listItem = new ListViewItem();
                        // The row number is the array index plus one, so skipped null entries
                        // leave gaps in the numbering.
                        listItem.Text = (i + 1).ToString();
                        listItem.Tag = document;
                        listItem.SubItems.Add(document.docName);
                        listItem.SubItems.Add(document.docAddDate);
                        listItem.SubItems.Add(Global.GetUserTrueNameByName(document.docAddUser));
                        string size = Share.GetFileSizeWithString(document.docSize);
                        listItem.SubItems.Add(size);
                        listItem.SubItems.Add(document.remark);
                        lvList.Items.Add(listItem);
                    }
                }
            }
            catch {
            }
            // Replaces the designer text with the number of rows actually shown.
            lblNote.Text =string.Format("共有{0}个文件", lvList.Items.Count);
        }

        /// <summary>
        /// Runs the same query as LoadDoc, then keeps only documents that pass every active filter.
        /// Row numbers still come from the unfiltered array index, e.g. matches at indexes 2 and 5
        /// show as 3 and 6.
        /// </summary>
        private void LoadDoc2()
        {
            try
            {
                lvList.Items.Clear();
            }
            catch
            {
            }
            string FilePath = string.Format("{0}\\{1}", ProPath, SubPath);
            string condition = string.Format("docposition='{0}'", FilePath.Replace("'", "''"));
            model.Document[] documents = TransServer.Global.netDocEngine.GetDocumentByCondition(condition);
            try
            {
                model.Document document = null;
                string FileName = edtFileName.Text.Trim();
                DateTime td_from = datetimeFrom.Value;
                DateTime td_to = datetimeTo.Value;
                DateTime td;
                // This local hides the UserName field inside this method and holds the login name
                // of the selected user, or "" for the placeholder.
                string UserName = GetSelectName(cbxUser);
                for (int i = 0; i < documents.Length; i++)
                {
                    document = (model.Document)documents[i];
                    if (document == null) continue;
                    if (document != null)
                    {

                        // Case-insensitive substring match on the trimmed text, and an empty box
                        // skips this filter.
                        if (FileName.Length > 0 && document.docName.ToLower().IndexOf(FileName.ToLower()) < 0) continue;
                        if (chbxDateTime.Checked)
                        {
                            try
                            {
                                // Both bounds are inclusive. A docAddDate that cannot be parsed
                                // excludes the document while date filtering is on.
                                td = DateTime.Parse(document.docAddDate);
                                if (!(td_from <= td && td <= td_to)) continue;
                            }
                            catch { continue; }
                        }
                        // Compares login names, trimmed and case-insensitive, and not the display
                        // name shown in the list.
                        if (UserName.Length > 0 && document.docAddUser.ToLower().Trim() != UserName.Trim().ToLower()) continue;


                        ListViewItem listItem = new ListViewItem();
                        listItem.Text = (i + 1).ToString();
                        listItem.Tag = document;
                        listItem.SubItems.Add(document.docName);
                        listItem.SubItems.Add(document.docAddDate);
                        listItem.SubItems.Add(Global.GetUserTrueNameByName(document.docAddUser));
                        string size = Share.GetFileSizeWithString(document.docSize);
                        listItem.SubItems.Add(size);
                        listItem.SubItems.Add(document.remark);
                        lvList.Items.Add(listItem);
                    }
                }
            }
            catch
            {
            }
            lblNote.Text = string.Format("共有{0}个文件", lvList.Items.Count);
        }

        private void btnOK_Click(object sender, EventArgs e) {
            
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void timerLoad_Tick(object sender, EventArgs e) {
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

        /// <summary>
        /// Users whose types value is 1 may delete any file, and everyone else only files whose
        /// docAddUser matches Global.UserName, ignoring case. After confirmation and a successful
        /// DeleteDocument, only the row is removed, with no reload, so the numbering keeps a gap.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lvList.Items.Count < 1) return;
            if (lvList.SelectedItems.Count > 0)
            {
                model.Document Document = (model.Document)lvList.SelectedItems[0].Tag;
                if (Global.User.types != 1 && Document.docAddUser.ToLower() != Global.UserName.ToLower())
                {
                    MessageBox.Show("只有管理员才可以删除，自己只能删除自己增加文件！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    if (MessageBox.Show("确实要删除吗？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }
                    if (Global.netDocEngine.DeleteDocument(Document) == true)
                    {
                        lvList.SelectedItems[0].Remove();
                    }
                    else MessageBox.Show("删除失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("请选择一个文件！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The dialog result is ignored: the list is always reloaded without filters, which also
        /// drops any active search results.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {

            string FilePath = string.Format("{0}\\{1}", ProPath, SubPath);
            frmAddFile f = new frmAddFile();
            f.UserName = UserName;
            f.FilePosition = FilePath;
            f.ShowDialog();
            LoadDoc();
        }

        private void pmiAdd_Click(object sender, EventArgs e)
        {
            btnAdd_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// Downloads from the document's own stored docPosition rather than from ProPath and
        /// SubPath. Only the file name is set on the TransFile passed to frmGetFile.
        /// </summary>
        private void pmiDown_Click(object sender, EventArgs e)
        {
            if (lvList.Items.Count < 1)
            {
                MessageBox.Show("没有文件可以被下载。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                if (lvList.SelectedItems.Count > 0)
                {
                    model.Document doc = (model.Document)lvList.SelectedItems[0].Tag;
                    string FilePath = doc.docPosition;
                    frmGetFile f = new frmGetFile();
                    f.FilePosition = FilePath;
                    model.TransFile tf = new model.TransFile();
                    tf.name = doc.docName;
                    f.SetGetFile(tf);
                    f.ShowDialog();
                }
                else
                {
                    MessageBox.Show("请选择一个文件！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
        }

        private void pmiDelete_Click(object sender, EventArgs e)
        {
            btnDelete_Click(null, EventArgs.Empty);
        }

        private void miDown_Click(object sender, EventArgs e)
        {
            pmiDown_Click(null, EventArgs.Empty);
        }

        private void pmiRefresh_Click(object sender, EventArgs e)
        {
            // Reloads without applying the search filters, although the filter inputs keep their
            // values.
            LoadDoc();
        }

        private void lvList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Relies on the sorter that frmOnlineUser_Load installed on this list view.
            Sorter.ListViewColumnSorter.Sort(sender, e.Column);
        }
        /// <summary>
        /// 加载用户信息到用户列表中
        /// </summary>
        private void LoadUserToCombox()
        {
            cbxUser.DisplayMember = "TrueName";
            cbxUser.Items.Clear();
            // A placeholder user with id -1 and an empty name goes first, so selecting it turns
            // off the uploader filter in LoadDoc2. Global.Users follows in its given order.
            User user = new User();
            user.id = -1;
            user.name = "";
            user.trueName = "";
            cbxUser.Items.Add(user);
            cbxUser.Items.AddRange(Global.Users);
        }
        /// <summary>
        /// Selects the first User item whose id equals id, e.g. -1 matches the placeholder at index
        /// 0. If no item matches, the selection is unchanged. It stops early if the first item
        /// cannot be cast to User.
        /// </summary>
        public void SelectItemById(System.Windows.Forms.ComboBox cbx, int id)
        {
            if (cbx.Items.Count > 0)
            {
                User user = null;
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    try
                    {
                        user = (User)cbx.Items[i];
                    }
                    catch
                    {

                    }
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
        /// 得到当前选中的id,如果没有，返回-1
        /// </summary>
        public int GetSelectId(System.Windows.Forms.ComboBox cbx)
        {
            // Stays -1 when nothing is selected or the selected item is not a User.
            int id = -1;
            if (cbx.Items.Count > 0)
            {
                User user = null;
                try
                {
                    user = (User)cbx.SelectedItem;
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
        /// Returns the selected user's login name, or "" when nothing is selected, the placeholder
        /// is selected or the item is not a User.
        /// </summary>
        public string GetSelectName(System.Windows.Forms.ComboBox cbx)
        {
            string name = "";
            if (cbx.Items.Count > 0)
            {
                User user = null;
                try
                {
                    user = (User)cbx.SelectedItem;
                }
                catch
                {
                }
                if (user != null)
                {
                    name = user.name;
                }
            }
            return name;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadDoc2();
        }

        private void btnCancelSearch_Click(object sender, EventArgs e)
        {
            // Shows every document again but leaves the search inputs holding the last criteria.
            LoadDoc();
        }

        private void btnOpenB_Click(object sender, EventArgs e)
        {
            Act_OpenFile();
        }

        /// <summary>
        /// Public, so callers outside the form can open the selected file. It mirrors
        /// pmiDown_Click, but passes the stored docPosition and file name to frmOpenFile instead of
        /// frmGetFile.
        /// </summary>
        public void Act_OpenFile()
        {
            if (lvList.Items.Count < 1)
            {
                MessageBox.Show("没有文件可以被打开。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                if (lvList.SelectedItems.Count > 0)
                {
                    model.Document doc = (model.Document)lvList.SelectedItems[0].Tag;
                    string FilePath = doc.docPosition;
                    frmOpenFile f = new frmOpenFile();
                    f.FilePosition = FilePath;
                    model.TransFile tf = new model.TransFile();
                    tf.name = doc.docName;
                    f.SetGetFile(tf);
                    f.ShowDialog();
                }
                else
                {
                    MessageBox.Show("请选择一个文件！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
        }

        private void lvList_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row opens that file rather than downloading it.
            Act_OpenFile();
        }
    }
}
