/*
 * Produces a project overview report from user-chosen filters: date range, language pair,
 * customer, pay state, department or project manager, project type and domain. btnFilter_Click
 * copies the controls into the public filter fields. GetStatics then fetches matching projects
 * through Share, narrows them further and writes a fixed-width text block per project into the
 * rich text box. The result is kept in Projects, which the text export, the Excel export and the
 * open-in-Excel actions all read, so a statistics run must come before any export. The Excel path
 * writes a header row, then one row per work record of each project, and merges the project-level
 * columns over those rows.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using WelraNor;
using System.IO;
using System.Data;

using model;

namespace TransServer
{
	/// <summary>
	/// Form that holds the filter controls and the report box; its public fields carry the filter
	/// of the last run and its result, and the report, footer and export methods all read them.
	/// </summary>
	public class frmProStaticB4 : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        private Splitter splitter1;
        private Panel pnlFilter;
        private MenuItem menuItem2;
        private MenuItem pmiSelAll;
        private MenuItem pmiCopyToClb;
        private ContextMenu pmMsgBox;
        private StatusBar statusBar1;
        /// <summary>
        /// Receives the text report; its context menu offers select all, copy, text export, open in
        /// Excel and export to Excel.
        /// </summary>
        private RichTextBox box;
        private GroupBox groupBox1;
        private ComboBox cbxTargetLan;
        private ComboBox cbxSourceLan;
        private Label lblPreEndTime;
        private CheckBox chbxDate;
        private Button btnFilter;
        private CheckBox chbxLanWay;
        private Label lblTo;
        private CheckBox chbxNowProject;
        private DateTimePicker edtEndTime;
        private DateTimePicker edtBeginTime;
        private SaveFileDialog dlgFile;
        private MenuItem menuItem1;
        private MenuItem pmiExportToTxtFile;
        private MenuItem menuItem3;
        private MenuItem pmiExportToExcelFile;
        private MenuItem menuItem4;
        private MenuItem pmiOpenWithExcelFile;
        private CheckBox chbxOpenAsExcelAfterStatic;
        private Button btnSetup;
        private Label lblPayState;
        /// <summary>
        /// Hidden pay state list. 全部 means no pay condition; any other text, including the blank
        /// entry, becomes a PayState equality condition in btnFilter_Click.
        /// </summary>
        private ComboBox cbxPayState;
        /// <summary>
        /// Hidden customer filter whose items are 'id=name' strings after a leading blank entry;
        /// its Text, not its selected item, is read when statistics run.
        /// </summary>
        private ComboBox cbxCustomer;
        private Label lblUser;
        /// <summary>
        /// Hidden domain filter; its trimmed text becomes Domain, and an empty text skips domain
        /// filtering in GetStatics.
        /// </summary>
        private ComboBox edtDomain;
        private Label lblDomain;
        private Panel panel3;
        /// <summary>
        /// Its text is split by Share.Get1String on '=' and parsed as a numeric group id; a text
        /// that does not parse means no department filter.
        /// </summary>
        private ComboBox cbxDepartment;
        private Label label20;
        private Panel pnlProjectManager;
        /// <summary>
        /// A non-empty manager chosen here takes precedence over the department when GetStatics
        /// filters.
        /// </summary>
        private ComboBox cbxProjectManager;
        private Label lblAddUser;
        private Label label1;
        /// <summary>
        /// SelectedIndex 0 means all types; indexes 1 and 2 are handed to
        /// Share.FilterProjectsByType unchanged.
        /// </summary>
        private ComboBox cbxProType;
        private Button btnOpen;
        private Button btnExport;

        /// <summary>
        /// Customer filter passed to Share.GetProjects; overwritten from cbxCustomer at each run,
        /// but may be preset before the form loads so that frm_Load selects it.
        /// </summary>
        public string XName = "";
        /// <summary>
        /// Set through SetXUserName and passed on to the header helpers.
        /// </summary>
        public string XUserName = "";
        /// <summary>
        /// -1 in SourceLan or TargetLan means no language filter; otherwise they hold Language ids
        /// from the combos.
        /// </summary>
        public int SourceLan = -1;
        public int TargetLan = -1;
        /// <summary>
        /// The string "-1" in BeginDate or EndDate means no date range; otherwise they hold
        /// 'yyyy-MM-dd HH:mm:ss' strings that the header and Excel helpers parse.
        /// </summary>
        public string BeginDate = "-1";
        public string EndDate = "-1";
        /// <summary>
        /// Copied from the in-progress checkbox at each run and passed to Share.GetProjects.
        /// </summary>
        public bool IsIncludeNowProject = true;
        /// <summary>
        /// Trimmed domain text of the last run; empty skips Share.FilterProjectsByDomain.
        /// </summary>
        public string Domain = "";

		/// <summary>
		/// Result of the last statistics run. Every export reads it, the footer checks its length,
		/// and AddStaticToExcelWithState looks projects up in it by id.
		/// </summary>
		public Project[] Projects = new Project[0];
		public int PageSize = 50;
		public int PageCount = 0;
		public int RecordCount = 0;
		public int PageIndex = 0;
		public ProMark[] PageMarks = new ProMark[0];

		public frmProStaticB4()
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
			// The designer container is disposed only on the explicit Dispose path, not when
			// called with disposing false.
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
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.panel1 = new System.Windows.Forms.Panel();
            this.box = new System.Windows.Forms.RichTextBox();
            this.pmMsgBox = new System.Windows.Forms.ContextMenu();
            this.pmiSelAll = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.pmiCopyToClb = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.pmiExportToTxtFile = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.pmiOpenWithExcelFile = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.pmiExportToExcelFile = new System.Windows.Forms.MenuItem();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxProType = new System.Windows.Forms.ComboBox();
            this.pnlProjectManager = new System.Windows.Forms.Panel();
            this.cbxProjectManager = new System.Windows.Forms.ComboBox();
            this.lblAddUser = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cbxDepartment = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.edtDomain = new System.Windows.Forms.ComboBox();
            this.lblDomain = new System.Windows.Forms.Label();
            this.lblPayState = new System.Windows.Forms.Label();
            this.cbxPayState = new System.Windows.Forms.ComboBox();
            this.cbxCustomer = new System.Windows.Forms.ComboBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.btnSetup = new System.Windows.Forms.Button();
            this.chbxOpenAsExcelAfterStatic = new System.Windows.Forms.CheckBox();
            this.chbxNowProject = new System.Windows.Forms.CheckBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.chbxLanWay = new System.Windows.Forms.CheckBox();
            this.btnFilter = new System.Windows.Forms.Button();
            this.cbxTargetLan = new System.Windows.Forms.ComboBox();
            this.cbxSourceLan = new System.Windows.Forms.ComboBox();
            this.chbxDate = new System.Windows.Forms.CheckBox();
            this.lblPreEndTime = new System.Windows.Forms.Label();
            this.edtEndTime = new System.Windows.Forms.DateTimePicker();
            this.edtBeginTime = new System.Windows.Forms.DateTimePicker();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.dlgFile = new System.Windows.Forms.SaveFileDialog();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlProjectManager.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.box);
            this.panel1.Controls.Add(this.splitter1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 513);
            this.panel1.TabIndex = 1;
            // 
            // box
            // 
            this.box.BackColor = System.Drawing.Color.White;
            this.box.ContextMenu = this.pmMsgBox;
            this.box.Dock = System.Windows.Forms.DockStyle.Fill;
            this.box.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.box.Location = new System.Drawing.Point(0, 133);
            this.box.Name = "box";
            this.box.Size = new System.Drawing.Size(788, 377);
            this.box.TabIndex = 0;
            this.box.Text = "";
            // 
            // pmMsgBox
            // 
            this.pmMsgBox.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.pmiSelAll,
            this.menuItem2,
            this.pmiCopyToClb,
            this.menuItem1,
            this.pmiExportToTxtFile,
            this.menuItem3,
            this.pmiOpenWithExcelFile,
            this.menuItem4,
            this.pmiExportToExcelFile});
            this.pmMsgBox.Popup += new System.EventHandler(this.pmMsgBox_Popup);
            // 
            // pmiSelAll
            // 
            this.pmiSelAll.Index = 0;
            this.pmiSelAll.Text = "选择全部";
            this.pmiSelAll.Click += new System.EventHandler(this.pmiSelAll_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.Text = "-";
            // 
            // pmiCopyToClb
            // 
            this.pmiCopyToClb.Index = 2;
            this.pmiCopyToClb.Text = "复制到剪切板";
            this.pmiCopyToClb.Click += new System.EventHandler(this.pmiCopyToClb_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 3;
            this.menuItem1.Text = "-";
            // 
            // pmiExportToTxtFile
            // 
            this.pmiExportToTxtFile.Index = 4;
            this.pmiExportToTxtFile.Text = "导出到文本文件";
            this.pmiExportToTxtFile.Click += new System.EventHandler(this.pmiExportToTxtFile_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 5;
            this.menuItem3.Text = "-";
            // 
            // pmiOpenWithExcelFile
            // 
            this.pmiOpenWithExcelFile.Index = 6;
            this.pmiOpenWithExcelFile.Text = "用MS Excel打开";
            this.pmiOpenWithExcelFile.Click += new System.EventHandler(this.pmiOpenWithExcelFile_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 7;
            this.menuItem4.Text = "-";
            // 
            // pmiExportToExcelFile
            // 
            this.pmiExportToExcelFile.Index = 8;
            this.pmiExportToExcelFile.Text = "导出到Excel文件";
            this.pmiExportToExcelFile.Click += new System.EventHandler(this.pmiExportToExcelFile_Click);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Enabled = false;
            this.splitter1.Location = new System.Drawing.Point(0, 510);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(788, 3);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.pnlFilter);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(788, 133);
            this.panel2.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnOpen);
            this.groupBox1.Controls.Add(this.btnExport);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbxProType);
            this.groupBox1.Controls.Add(this.pnlProjectManager);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.edtDomain);
            this.groupBox1.Controls.Add(this.lblDomain);
            this.groupBox1.Controls.Add(this.lblPayState);
            this.groupBox1.Controls.Add(this.cbxPayState);
            this.groupBox1.Controls.Add(this.cbxCustomer);
            this.groupBox1.Controls.Add(this.lblUser);
            this.groupBox1.Controls.Add(this.btnSetup);
            this.groupBox1.Controls.Add(this.chbxOpenAsExcelAfterStatic);
            this.groupBox1.Controls.Add(this.chbxNowProject);
            this.groupBox1.Controls.Add(this.lblTo);
            this.groupBox1.Controls.Add(this.chbxLanWay);
            this.groupBox1.Controls.Add(this.btnFilter);
            this.groupBox1.Controls.Add(this.cbxTargetLan);
            this.groupBox1.Controls.Add(this.cbxSourceLan);
            this.groupBox1.Controls.Add(this.chbxDate);
            this.groupBox1.Controls.Add(this.lblPreEndTime);
            this.groupBox1.Controls.Add(this.edtEndTime);
            this.groupBox1.Controls.Add(this.edtBeginTime);
            this.groupBox1.Location = new System.Drawing.Point(12, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(747, 117);
            this.groupBox1.TabIndex = 48;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "统计条件";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(360, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 108;
            this.label1.Text = "项目类型";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxProType
            // 
            this.cbxProType.DisplayMember = "id";
            this.cbxProType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProType.Items.AddRange(new object[] {
            "全部",
            "仅笔译",
            "仅口译"});
            this.cbxProType.Location = new System.Drawing.Point(428, 26);
            this.cbxProType.Name = "cbxProType";
            this.cbxProType.Size = new System.Drawing.Size(102, 20);
            this.cbxProType.TabIndex = 107;
            this.cbxProType.ValueMember = "id";
            // 
            // pnlProjectManager
            // 
            this.pnlProjectManager.Controls.Add(this.cbxProjectManager);
            this.pnlProjectManager.Controls.Add(this.lblAddUser);
            this.pnlProjectManager.Location = new System.Drawing.Point(365, 53);
            this.pnlProjectManager.Name = "pnlProjectManager";
            this.pnlProjectManager.Size = new System.Drawing.Size(168, 32);
            this.pnlProjectManager.TabIndex = 106;
            // 
            // cbxProjectManager
            // 
            this.cbxProjectManager.BackColor = System.Drawing.Color.White;
            this.cbxProjectManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProjectManager.Location = new System.Drawing.Point(63, 6);
            this.cbxProjectManager.Name = "cbxProjectManager";
            this.cbxProjectManager.Size = new System.Drawing.Size(101, 20);
            this.cbxProjectManager.TabIndex = 12;
            // 
            // lblAddUser
            // 
            this.lblAddUser.Location = new System.Drawing.Point(6, 5);
            this.lblAddUser.Name = "lblAddUser";
            this.lblAddUser.Size = new System.Drawing.Size(55, 23);
            this.lblAddUser.TabIndex = 11;
            this.lblAddUser.Text = "项目经理";
            this.lblAddUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cbxDepartment);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Location = new System.Drawing.Point(374, 84);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(168, 32);
            this.panel3.TabIndex = 105;
            this.panel3.Visible = false;
            // 
            // cbxDepartment
            // 
            this.cbxDepartment.BackColor = System.Drawing.Color.White;
            this.cbxDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDepartment.Enabled = false;
            this.cbxDepartment.Location = new System.Drawing.Point(48, 8);
            this.cbxDepartment.Name = "cbxDepartment";
            this.cbxDepartment.Size = new System.Drawing.Size(108, 20);
            this.cbxDepartment.TabIndex = 12;
            this.cbxDepartment.SelectedIndexChanged += new System.EventHandler(this.cbxDepartment_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(10, 8);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(33, 23);
            this.label20.TabIndex = 11;
            this.label20.Text = "部门";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtDomain
            // 
            this.edtDomain.Location = new System.Drawing.Point(581, 91);
            this.edtDomain.Name = "edtDomain";
            this.edtDomain.Size = new System.Drawing.Size(108, 20);
            this.edtDomain.TabIndex = 76;
            this.edtDomain.Visible = false;
            // 
            // lblDomain
            // 
            this.lblDomain.Location = new System.Drawing.Point(538, 90);
            this.lblDomain.Name = "lblDomain";
            this.lblDomain.Size = new System.Drawing.Size(39, 23);
            this.lblDomain.TabIndex = 75;
            this.lblDomain.Text = "领域";
            this.lblDomain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDomain.Visible = false;
            // 
            // lblPayState
            // 
            this.lblPayState.AutoSize = true;
            this.lblPayState.Location = new System.Drawing.Point(327, 4);
            this.lblPayState.Name = "lblPayState";
            this.lblPayState.Size = new System.Drawing.Size(53, 12);
            this.lblPayState.TabIndex = 72;
            this.lblPayState.Text = "结算情况";
            this.lblPayState.Visible = false;
            // 
            // cbxPayState
            // 
            this.cbxPayState.DisplayMember = "id";
            this.cbxPayState.Items.AddRange(new object[] {
            "全部",
            "",
            "已支付",
            "未支付",
            "部分支付"});
            this.cbxPayState.Location = new System.Drawing.Point(384, 0);
            this.cbxPayState.Name = "cbxPayState";
            this.cbxPayState.Size = new System.Drawing.Size(138, 20);
            this.cbxPayState.TabIndex = 71;
            this.cbxPayState.ValueMember = "id";
            this.cbxPayState.Visible = false;
            // 
            // cbxCustomer
            // 
            this.cbxCustomer.DisplayMember = "name";
            this.cbxCustomer.Location = new System.Drawing.Point(592, -4);
            this.cbxCustomer.Name = "cbxCustomer";
            this.cbxCustomer.Size = new System.Drawing.Size(109, 20);
            this.cbxCustomer.TabIndex = 70;
            this.cbxCustomer.ValueMember = "id";
            this.cbxCustomer.Visible = false;
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(534, -1);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(57, 17);
            this.lblUser.TabIndex = 69;
            this.lblUser.Text = "所属客户";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblUser.Visible = false;
            // 
            // btnSetup
            // 
            this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSetup.Location = new System.Drawing.Point(543, 58);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(91, 24);
            this.btnSetup.TabIndex = 61;
            this.btnSetup.Text = "设置";
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // chbxOpenAsExcelAfterStatic
            // 
            this.chbxOpenAsExcelAfterStatic.Location = new System.Drawing.Point(190, 90);
            this.chbxOpenAsExcelAfterStatic.Name = "chbxOpenAsExcelAfterStatic";
            this.chbxOpenAsExcelAfterStatic.Size = new System.Drawing.Size(156, 24);
            this.chbxOpenAsExcelAfterStatic.TabIndex = 60;
            this.chbxOpenAsExcelAfterStatic.Text = "统计后用Excel打开";
            // 
            // chbxNowProject
            // 
            this.chbxNowProject.Checked = true;
            this.chbxNowProject.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxNowProject.Location = new System.Drawing.Point(26, 90);
            this.chbxNowProject.Name = "chbxNowProject";
            this.chbxNowProject.Size = new System.Drawing.Size(114, 24);
            this.chbxNowProject.TabIndex = 58;
            this.chbxNowProject.Text = "包含进行中项目";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(219, 63);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(17, 12);
            this.lblTo.TabIndex = 56;
            this.lblTo.Text = "->";
            this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chbxLanWay
            // 
            this.chbxLanWay.Location = new System.Drawing.Point(26, 59);
            this.chbxLanWay.Name = "chbxLanWay";
            this.chbxLanWay.Size = new System.Drawing.Size(77, 24);
            this.chbxLanWay.TabIndex = 55;
            this.chbxLanWay.Text = "语言方向";
            // 
            // btnFilter
            // 
            this.btnFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnFilter.Location = new System.Drawing.Point(543, 26);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(91, 24);
            this.btnFilter.TabIndex = 54;
            this.btnFilter.Text = "执行统计";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // cbxTargetLan
            // 
            this.cbxTargetLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTargetLan.Location = new System.Drawing.Point(242, 61);
            this.cbxTargetLan.Name = "cbxTargetLan";
            this.cbxTargetLan.Size = new System.Drawing.Size(111, 20);
            this.cbxTargetLan.TabIndex = 52;
            // 
            // cbxSourceLan
            // 
            this.cbxSourceLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSourceLan.Location = new System.Drawing.Point(106, 61);
            this.cbxSourceLan.Name = "cbxSourceLan";
            this.cbxSourceLan.Size = new System.Drawing.Size(108, 20);
            this.cbxSourceLan.TabIndex = 51;
            // 
            // chbxDate
            // 
            this.chbxDate.Checked = true;
            this.chbxDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxDate.Location = new System.Drawing.Point(26, 25);
            this.chbxDate.Name = "chbxDate";
            this.chbxDate.Size = new System.Drawing.Size(77, 24);
            this.chbxDate.TabIndex = 50;
            this.chbxDate.Text = "日期范围";
            // 
            // lblPreEndTime
            // 
            this.lblPreEndTime.AutoSize = true;
            this.lblPreEndTime.Location = new System.Drawing.Point(218, 29);
            this.lblPreEndTime.Name = "lblPreEndTime";
            this.lblPreEndTime.Size = new System.Drawing.Size(17, 12);
            this.lblPreEndTime.TabIndex = 49;
            this.lblPreEndTime.Text = "至";
            this.lblPreEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtEndTime
            // 
            this.edtEndTime.CustomFormat = "yyyy年MM月dd日 23:59:59";
            this.edtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtEndTime.Location = new System.Drawing.Point(242, 26);
            this.edtEndTime.Name = "edtEndTime";
            this.edtEndTime.Size = new System.Drawing.Size(110, 21);
            this.edtEndTime.TabIndex = 48;
            // 
            // edtBeginTime
            // 
            this.edtBeginTime.CustomFormat = "yyyy年MM月dd日 00:00:00";
            this.edtBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtBeginTime.Location = new System.Drawing.Point(106, 26);
            this.edtBeginTime.Name = "edtBeginTime";
            this.edtBeginTime.Size = new System.Drawing.Size(109, 21);
            this.edtBeginTime.TabIndex = 47;
            this.edtBeginTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
            // 
            // pnlFilter
            // 
            this.pnlFilter.BackColor = System.Drawing.Color.Transparent;
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFilter.Location = new System.Drawing.Point(772, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(16, 133);
            this.pnlFilter.TabIndex = 4;
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 505);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Size = new System.Drawing.Size(788, 8);
            this.statusBar1.TabIndex = 2;
            // 
            // btnOpen
            // 
            this.btnOpen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOpen.Location = new System.Drawing.Point(640, 26);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(92, 24);
            this.btnOpen.TabIndex = 120;
            this.btnOpen.Text = "用Excel打开";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnExport
            // 
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnExport.Location = new System.Drawing.Point(640, 58);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(92, 24);
            this.btnExport.TabIndex = 119;
            this.btnExport.Text = "导出到Excel";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // frmProStaticB4
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(788, 513);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmProStaticB4";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "项目总况统计";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlProjectManager.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Fills the filter controls in a fixed order. Each combo is loaded before an index is set
        /// on it, because setting SelectedIndex 0 on an empty ComboBox throws.
        /// </summary>
        private void frm_Load(object sender, System.EventArgs e)
        {
            LoadCustomererToComboBox(cbxCustomer);
            // Index 0 is the blank entry LoadCustomererToComboBox always adds first, so no
            // customer is chosen before XName is matched.
            cbxCustomer.SelectedIndex = 0;
            // Matches XName as the caller may have set it before showing the form; "-1" also
            // selects the blank entry.
            SelectCustomerItemByName(cbxCustomer, XName);

            LoadDomainToComboBox(edtDomain);

            Language[] lans = Global.Languages;
            AddLanguagesToComboBox(lans, cbxSourceLan, true);
            AddLanguagesToComboBox(lans, cbxTargetLan, true);
            // Defaults the language pair to language ids 1 and 2; the pair only filters when the
            // language direction checkbox is ticked at run time.
            SelectLanguageItemByLanId(cbxSourceLan, 1);
            SelectLanguageItemByLanId(cbxTargetLan, 2);

            // Starts from one month ago to today, then Share.GetPreMouthBeginAndEndDate may
            // replace both strings through ref before they are parsed into the two pickers.
            string beginDate = "", endDate = "";
            DateTime d = DateTime.Now;
            d = d.AddMonths(-1);
            beginDate = d.ToString("yyyy-MM-dd 00:00:00");
            d = DateTime.Now;
            endDate = d.ToString("yyyy-MM-dd 23:59:59");
            Share.GetPreMouthBeginAndEndDate(ref beginDate, ref endDate);
            edtBeginTime.Value = DateTime.Parse(beginDate);
            edtEndTime.Value = DateTime.Parse(endDate);

            // Loading failures are swallowed so the form still opens; an empty department list
            // then means no department filter. Setting SelectedIndex here raises
            // SelectedIndexChanged, which runs cbxDepartment_SelectedIndexChanged.
            try
            {
                Share.LoadDepartmentToCombox2(cbxDepartment);
                cbxDepartment.SelectedIndex = 0;
            }
            catch
            {
            }

            try
            {
                // Loads managers with no group, replacing any list the department change handler
                // built when index 0 was set just above.
                Share.LoadProjectManagerToCombox2(cbxProjectManager, null);
                cbxProjectManager.SelectedIndex = 0;
            }
            catch
            {
            }
            cbxProType.SelectedIndex = 0;

            // Selects the user's own department; if that changes the selection,
            // cbxDepartment_SelectedIndexChanged reloads the manager list for that group. A
            // non-negative group id also keeps the department list disabled.
            Share.SelectDepartmentById2(cbxDepartment, Global.UserGroupId);
            if(Global.UserGroupId >= 0) {
                cbxDepartment.Enabled = false; 
            }

            // Users whose types value is 10 have the manager list locked on their own name, so
            // GetStatics filters by the manager this selects.
            if (Global.User.types == 10)
            {
                cbxProjectManager.Enabled = false;
                Share.SelectItemByName(cbxProjectManager, Global.UserName);
            }

            cbxPayState.SelectedIndex = 0;
            box.Focus();
        }

        /// <summary>
        /// Rebuilds the customer list as a blank entry followed by 'id=name' strings.
        /// Global.Customers is fetched from the customer engine only when the cached array is
        /// empty, so later loads reuse the cache.
        /// </summary>
        private void LoadCustomererToComboBox(ComboBox cbx)
        {
            try
            {
                cbx.Items.Clear();
            }
            catch
            {
            }
            cbx.Items.Add("");

            if (Global.Customers.Length < 1)
            {
                Global.Customers = Global.netCustomerEngine.GetAllCustomer();
            }
            for (int i = 0; i < Global.Customers.Length; i++)
            {
                cbx.Items.Add(Global.Customers[i].id.ToString() + "=" + Global.Customers[i].name);
            }
        }

        /// <summary>
        /// Same pattern for domains: a blank entry first, then names only, with Global.Domains
        /// fetched only when the cache is empty.
        /// </summary>
        private void LoadDomainToComboBox(ComboBox cbx)
        {
            try
            {
                cbx.Items.Clear();
            }
            catch
            {
            }
            cbx.Items.Add("");

            if (Global.Domains.Length < 1)
            {
                Global.Domains = Global.netEngine.GetAllDomain(); 
            }
            for (int i = 0; i < Global.Domains.Length; i++)
            {
                cbx.Items.Add(Global.Domains[i].name);
            }
        }

        /// <summary>
        /// Selects the entry whose Share.Get1String part on '=' equals name trimmed and
        /// lower-cased; the item part is compared as it stands. "-1" picks the blank entry, and
        /// with no match the selection stays unchanged.
        /// </summary>
        public void SelectCustomerItemByName(ComboBox cbx, string name)
        {
            if (name == "-1")
            {
                cbx.SelectedIndex = 0;
            }
            else
            {
                if (cbx.Items.Count > 0)
                {
                    string s = "";
                    for (int i = 0; i < cbx.Items.Count; i++)
                    {
                        try
                        {
                            s = cbx.Items[i].ToString();
                        }
                        catch
                        {
                        }
                        // A null item text stops the whole scan rather than skipping that item.
                        if (s == null) return;
                        if (Share.Get1String(s, '=') == name.Trim().ToLower())
                        {
                            cbx.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        public void SetXUserName(string xUserName)
        {
            XUserName = xUserName;
        }

        /// <summary>
        /// Appends one project block to the text report. obj.code is left as stored, since the
        /// Excel export reads it later.
        /// </summary>
        public void AddStatic(Project obj, bool isLast)
        {
            if (obj != null)
            {
                box.AppendText(" ----------------------------------------------------------------------");
                box.AppendText("\r\n");

                box.AppendText(string.Format(" 项目类型: {0} \r\n", "笔译"));

                // The number printed under 订单编号 is the numeric id.
                string code = obj.id.ToString();
                box.AppendText(string.Format(" 订单编号: {0} \r\n", code));
                box.AppendText(string.Format(" 属于客户: {0} \r\n", Global.GetCustomerNameById(obj.customer)));

                string proName = obj.name;
                box.AppendText(string.Format(" 项目名称: {0} \r\n", proName));

                // varString holds the project's language pair in a '|' separated form that
                // Share.LanWayString1ToLanWayString turns into display text.
                string lanWay = obj.varString;
                lanWay = Share.LanWayString1ToLanWayString(lanWay, '|', true);
                box.AppendText(string.Format(" 语言方向: {0} \r\n", lanWay));
                box.AppendText(string.Format(" 订单金额: ￥{0}\r\n", obj.totalPrice.ToString("f2")));

                box.AppendText(" 工作情况: 用户       工作类型      开始日期       结束日期      费用\r\n");
                box.AppendText("           ------------------------------------------------------------\r\n");

                // Records arrive ordered by GetProjectStates; an empty array leads to the
                // unassigned line printed after the loop.
                ProState[] states = GetProjectStates(obj);
                ProState state = null;
                string userName = "";
                string typeName = "";
                string beginDate0 = "";
                string endDate0 = "";
                for (int j = 0; j < states.Length; j++)
                {
                    state = states[j];
                    // The real name is padded to 8; names that Share.IsChineseText does not accept
                    // are padded again to 11 from their trimmed text.
                    userName = Global.GetUserTrueName(state.userName, Global.Users);
                    userName = Share.GetFixedLenString(userName, 8);
                    if (!Share.IsChineseText(userName.Trim()))
                    {
                        userName = Share.GetFixedLenString(userName.Trim(), 11);
                    }

                    // DateTime.Parse throws on a malformed record date; the exception leaves
                    // AddStatic and is swallowed by GetStatics, so the report ends after the
                    // blocks already appended.
                    beginDate0 = DateTime.Parse(state.proBeginDate).ToString("yyyy-MM-dd");
                    endDate0 = DateTime.Parse(state.proEndDate).ToString("yyyy-MM-dd");
                    beginDate0 = Share.GetFixedLenString(beginDate0, 14);
                    endDate0 = Share.GetFixedLenString(endDate0, 14);
                    typeName = Share.GetFixedLenString(state.workType, 10);

                    box.AppendText(string.Format("           {0} {1} {2} {3} {4}\r\n", userName, typeName, beginDate0, endDate0, state.totalPrice.ToString("f2")));
                }
                if (states.Length < 1)
                {
                    box.AppendText("           (未分派笔译人员)\r\n");
                }
                box.AppendText("\r\n");
            }
        }

        /// <summary>
        /// Builds comma-joined real names of translators (翻译) and reviewers (审校) among a project's
        /// records, counting only users listed in obj.members. Both outputs are reset to empty
        /// first and stay empty for blank members or no records. Work types are trimmed in place.
        /// Example: members a,b,c with records a 翻译, b 审校, c 排版 give transUsers for a and
        /// checkUsers for b; c counts in neither.
        /// </summary>
        public void GetProjectMembers(Project obj, ref string transUsers, ref string checkUsers)
        {
            transUsers = "";
            checkUsers = "";
            if (obj != null)
            {
                string members = obj.members.Trim();
                if (members.Length < 1) return;

                ProState[] states = Share.GetProState(obj.id);
                if (states.Length < 1) return;
                string transUserNames = "";
                string checkUserNames = "";
                ProState s = null;
                string[] userNames = members.Split(',');
                for (int i = 0; i < states.Length; i++)
                {
                    s = states[i];
                    s.workType = s.workType.Trim();
                    if (!Share.IsStringInArray(s.userName, userNames)) continue;

                    if (s.workType == "翻译")
                    {
                        transUserNames += Global.GetUserTrueName(s.userName, Global.Users) + ",";
                    }
                    else if (s.workType == "审校")
                    {
                        checkUserNames += Global.GetUserTrueName(s.userName, Global.Users) + ",";
                    }
                }
                transUserNames = transUserNames.TrimEnd(',');
                checkUserNames = checkUserNames.TrimEnd(',');

                if (transUserNames.Length > 0) transUsers = transUserNames;
                if (checkUserNames.Length > 0) checkUsers = checkUserNames;
            }
        }

        /// <summary>
        /// Returns a project's records from Share.GetProState reordered: all 翻译 records, then
        /// records whose type is exactly 审, then all others in their original order. Types are
        /// trimmed in place on the record objects. Example: types 审校, 翻译, 排版 come back as 翻译, 审校,
        /// 排版, because 审校 is not exactly 审. A null project, blank members or no records give an
        /// empty array.
        /// </summary>
        public ProState[] GetProjectStates(Project obj)
        {
            ProState[] objs = new ProState[0];
            ArrayList arr = new ArrayList();
            if (obj != null)
            {
                string members = obj.members.Trim();
                if (members.Length < 1) return objs;

                ProState[] states = Share.GetProState(obj.id);
                if (states.Length < 1) return objs;
                ProState s = null;
                string[] userNames = members.Split(',');
                for (int i = 0; i < states.Length; i++)
                {
                    s = states[i];
                    s.workType = s.workType.Trim();
                    if (s.workType == "翻译")
                    {
                        arr.Add(s);
                    }
                }
                for (int i = 0; i < states.Length; i++)
                {
                    s = states[i];
                    s.workType = s.workType.Trim();
                    if (s.workType == "审")
                    {
                        arr.Add(s);
                    }
                }
                for (int i = 0; i < states.Length; i++)
                {
                    s = states[i];
                    s.workType = s.workType.Trim();
                    if (s.workType != "翻译" && s.workType != "审")
                    {
                        arr.Add(s);
                    }
                }
            }

            objs = new ProState[arr.Count];
            for (int i = 0; i < arr.Count; i++)
            {
                objs[i] = (ProState)arr[i];
            }
            return objs;
        }

        /// <summary>
        /// Prints the no-matching-records line after a separator; used for an empty run and by
        /// AddStaticFooter.
        /// </summary>
        public void AddNoStatic()
        {
            box.AppendText(" --------------------------------------------------------------------");
            box.AppendText("\r\n");
            box.AppendText("  没有符合条件记录！");
            box.AppendText("\r\n");
        }

        /// <summary>
        /// Runs one statistics pass from the filter fields set by btnFilter_Click: fetches through
        /// Share.GetProjects, applies the manager or department filter, then type and domain,
        /// stores the result in Projects and rewrites the text report. Exceptions are swallowed, so
        /// a failed fetch leaves Projects and the box as they were, and a failure while writing
        /// leaves a partial report.
        /// </summary>
        private void GetStatics(string conditionEx)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                Project[] objs = Share.GetProjects(XName, BeginDate, EndDate, IsIncludeNowProject, SourceLan, TargetLan, conditionEx);
                string projectManager = "";
                // An empty name from the manager combo means no manager filter; only then is the
                // department considered.
                projectManager = Share.GetUserNameById(Share.GetSelectId(cbxProjectManager));
                if (projectManager.Length > 0)
                {
                    Share.FilterProjectsByManager(ref objs, projectManager);
                }
                else
                {
                    int depId = -1;
                    try
                    {
                        // A department text that does not parse leaves depId at -1, which skips
                        // the department filter.
                        depId = int.Parse(Share.Get1String(cbxDepartment.Text, '='));
                    }
                    catch
                    {
                    }
                    if (depId >= 0)
                    {
                        Share.FilterProjectsByGroup(ref objs, depId);
                    }
                }

                // Index 0, all types, skips the type filter.
                if (cbxProType.SelectedIndex > 0)
                {
                    Share.FilterProjectsByType(ref objs, cbxProType.SelectedIndex);
                }

                if (Domain.Length > 0)
                {
                    Share.FilterProjectsByDomain(ref objs, Domain);
                }
                // Projects is set before the report is written, so exports see the new result even
                // if writing the text fails.
                Projects = objs;
                try
                {
                    box.Clear();
                }
                catch
                {
                }

                AddProStaticsToBox(objs);

            }
            catch
            {
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            RefreshFace();
        }

        /// <summary>
        /// Writes the header, then either the no-records line or one block per project in array
        /// order, and moves the caret to the start so the view shows the top.
        /// </summary>
        public void AddProStaticsToBox(Project[] objs)
        {
            AddStaticHeader("");
            if (objs.Length < 1)
            {
                AddNoStatic();
            }
            else
            {
                if (objs.Length > 0)
                {
                    bool isLast = false;
                    for (int i = 0; i < objs.Length; i++)
                    {
                        isLast = (i == (objs.Length - 1));
                        AddStatic(objs[i], isLast);
                    }
                }

                box.Select(0, 0);
                box.Focus();
            }
        }

        /// <summary>
        /// Returns the projects whose trimmed varString equals lanWayString1 trimmed, in input
        /// order; an empty input gives an empty array.
        /// </summary>
        public Project[] GetProjectsFromProjects(string lanWayString1, Project[] objs)
        {
            ArrayList arr = new ArrayList();
            Project obj = null;
            for (int i = 0; i < objs.Length; i++)
            {
                obj = objs[i];
                if (lanWayString1.Trim() == obj.varString.Trim())
                {
                    arr.Add(obj);
                }
            }
            Project[] objs2 = new Project[arr.Count];
            for (int i = 0; i < arr.Count; i++)
            {
                objs2[i] = (Project)arr[i];
            }
            return objs2;
        }

        /// <summary>
        /// Passes XUserName to the overload below.
        /// </summary>
        public void AddStaticHeader()
        {
            AddStaticHeader(XUserName);
        }

        /// <summary>
        /// Writes the title line, plus a date range line only when BeginDate is not "-1"; EndDate
        /// is parsed alongside it, so both must then hold valid dates or the parse throws.
        /// </summary>
        public void AddStaticHeader(string userName)
        {
            box.AppendText("\r\n");
            box.AppendText("                               项目总况表");
            box.AppendText("\r\n");

            if (BeginDate != "-1")
            {
                string beginDateT = DateTime.Parse(BeginDate).ToString("yyyy年MM月dd日");
                string endDateT = DateTime.Parse(EndDate).ToString("yyyy年MM月dd日");
                string datestr = string.Format("                   ({0}-{1})", beginDateT, endDateT);
                box.AppendText(datestr);
                box.AppendText("\r\n");
            }
        }

        /// <summary>
        /// Returns the fixed report title whatever the argument.
        /// </summary>
        public string GetStaticHeaderName(string xUserName)
        {
            return "项目总况表";
        }

        /// <summary>
        /// "-1" yields the all-users label; any other value is resolved through
        /// Global.GetUserNameByName.
        /// </summary>
        public string GetStaticUserName(string xUserName)
        {
            if (xUserName == "-1")
            {
                return "全部用户";
            }
            else
            {
                string userName = "";
                userName = Global.GetUserNameByName(xUserName);
                return userName;
            }
        }

        /// <summary>
        /// Returns begin and end joined by '-', each formatted as yyyy年MM月dd日. Either value "-1",
        /// or either failing to parse, gives an empty string, which the Excel export writes as an
        /// empty date row.
        /// </summary>
        public string GetStaticDateName(string beginDate, string endDate)
        {
            if (beginDate == "-1" || endDate == "-1")
            {
                return "";
            }
            else
            {
                string beginDateT = null;
                string endDateT = null;
                try
                {
                    beginDateT = DateTime.Parse(beginDate).ToString("yyyy年MM月dd日");
                    endDateT = DateTime.Parse(endDate).ToString("yyyy年MM月dd日");
                }
                catch
                {
                }
                if (beginDateT != null && endDateT != null)
                {
                    return string.Format("{0}-{1}", beginDateT, endDateT);
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Sums totalPrice over objs, but chooses between the total line and the no-records line by
        /// whether the Projects field is empty, not by objs.
        /// </summary>
        public void AddStaticFooter(Project[] objs)
        {
            float totalPrice = GetTotalPriceByProjects(objs);

            if (Projects.Length > 0)
            {
                box.AppendText(" --------------------------------------------------------------------\r\n");
                box.AppendText(string.Format("           总计: {0} \r\n", totalPrice.ToString("f2")));
                box.AppendText("\r\n");
            }
            else
            {
                AddNoStatic();
            }
        }

        /// <summary>
        /// Writes a subtotal line for one language pair only when objs is non-empty; an empty array
        /// writes nothing.
        /// </summary>
        public void AddLetterStaticFooter(Project[] objs, string lanWayString1)
        {
            float totalPrice = GetTotalPriceByProjects(objs);

            string lanWayMem = Share.LanWayString1ToLanWayString(lanWayString1, '|', true);
            if (objs.Length > 0)
            {
                box.AppendText("          -----------------------------------------------------------\r\n");
                box.AppendText(string.Format("           合计费用({0}): {1} \r\n", lanWayMem, totalPrice.ToString("f2")));
                box.AppendText("\r\n");
            }
        }

        private void RefreshFace()
        {
        }

        /// <summary>
        /// Copies every filter control into the public fields, validates the date range, builds the
        /// pay condition, runs GetStatics and, if the checkbox is ticked, opens the result in
        /// Excel.
        /// </summary>
        private void btnFilter_Click(object sender, System.EventArgs e)
        {
            // The customer filter comes from the combo's text through GetSelectCustomerName, so
            // typed text counts too.
            string userName = GetSelectCustomerName(cbxCustomer);
            XName = userName;
            Domain = edtDomain.Text.Trim();

            if (chbxDate.Checked)
            {
                // Begin is pinned to midnight and end to 23:59:59, so a one-day range passes the
                // check below: the same day gives 00:00:00 < 23:59:59. Only an end day earlier
                // than the begin day is rejected.
                BeginDate = edtBeginTime.Value.ToString("yyyy-MM-dd 00:00:00");
                EndDate = edtEndTime.Value.ToString("yyyy-MM-dd 23:59:59");
                if (DateTime.Parse(BeginDate) >= DateTime.Parse(EndDate))
                {
                    MessageBox.Show("截止日期必须大于开始日期！请检查。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                // "-1" tells Share.GetProjects and the header helpers that no date range applies.
                BeginDate = "-1";
                EndDate = "-1";
            }
            if (chbxLanWay.Checked)
            {
                SourceLan = GetSelectLanId(cbxSourceLan);
                TargetLan = GetSelectLanId(cbxTargetLan);
            }
            else
            {
                SourceLan = -1;
                TargetLan = -1;
            }

            IsIncludeNowProject = chbxNowProject.Checked;

            // Single quotes in the text are doubled before it is placed between quotes in the
            // condition string; 全部 clears the condition so no pay filter applies.
            string conditionEx = string.Format("PayState = '{0}'", cbxPayState.Text.Trim().Replace("'", "''"));
            if (cbxPayState.Text.Trim() == "全部")
                conditionEx = "";
            GetStatics(conditionEx);
            // Runs after GetStatics, so Projects already holds this run's result; an empty result
            // shows a message instead of opening Excel.
            if (chbxOpenAsExcelAfterStatic.Checked)
            {
                if (Projects.Length < 1)
                {
                    MessageBox.Show("没有符合条件记录, 请重新执行统计！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    bool isExportOk = false;
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Repaints the form before the long Excel build so the window is current
                        // while the wait cursor shows.
                        this.Refresh();
                        // "-1" as file name means nothing is saved; Excel is shown and left open
                        // for the user.
                        isExportOk = ExportStaticsToExcel(Projects, "-1", true, false);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Resolves a group's users. conditionType 1 uses the stored condition as it is; otherwise
        /// the comma list in members becomes a name IN list. An unknown group, or a condition of
        /// one character or less, gives an empty array.
        /// </summary>
        public User[] GetGroupUsers(int groupId)
        {
            User[] objs = new User[0];
            UserGroup o = Global.netUserEngine.GetUserGroupById(groupId);
            if (o == null) return objs;

            string conditionStr = "";

            if (o.conditionType == 1)
            {
                conditionStr = o.condition.Trim();
            }
            else
            {
                string users = o.members.Trim();
                if (users.Length > 0)
                {
                    // Quotes are doubled first, then each comma becomes ',' between quoted names.
                    // Example: members a,b give name in ('a','b').
                    users = "('" + users.Replace("'", "''").Replace(",", "','") + "')";
                    conditionStr = string.Format("name in {0}", users);
                }
            }
            if (conditionStr.Length > 1)
            {
                objs = Global.netUserEngine.GetUserByCondition(conditionStr);
            }
            return objs;
        }

        /// <summary>
        /// Returns the Share.Get1String part on '=' of the combo's text. Blank text or an empty
        /// item list gives an empty string, which GetStatics passes on as XName.
        /// </summary>
        public string GetSelectCustomerName(ComboBox cbx)
        {
            string name = "";
            if (cbx.Text.Trim() == "")
            {
                name = "";
                return "";
            }
            if (cbx.Items.Count > 0)
            {
                string s = "";
                try
                {
                    s = cbx.Text.ToString();
                }
                catch
                {
                }
                if (s != null)
                {
                    name = Share.Get1String(s, '=');
                }
            }
            return name;
        }

        private void pmiSelAll_Click(object sender, System.EventArgs e)
        {
            box.SelectAll();
        }

        private void pmiCopyToClb_Click(object sender, System.EventArgs e)
        {
            box.Copy();
        }

        /// <summary>
        /// Copy is enabled only when the selection holds non-whitespace text.
        /// </summary>
        private void pmMsgBox_Popup(object sender, System.EventArgs e)
        {
            pmiCopyToClb.Enabled = (box.SelectedText).Trim().Length > 0;
        }

        /// <summary>
        /// Puts a sentinel User with name "-1" shown as 全部 first, then the cached Global.Users;
        /// "-1" is the all-users value GetStaticUserName recognises.
        /// </summary>
        private void LoadUserToComboBox(ComboBox cbx)
        {
            try
            {
                cbx.Items.Clear();
            }
            catch
            {
            }
            User xObj = new User();
            xObj.name = "-1";
            xObj.trueName = "全部";
            cbx.Items.Add(xObj);
            cbx.Items.AddRange(Global.Users);
        }

        /// <summary>
        /// Returns the selected User's name, or an empty string when nothing is selected or the
        /// item is not a User.
        /// </summary>
        public string GetSelectUserName(ComboBox cbx)
        {
            string name = "";
            if (cbx.Items.Count > 0)
            {
                User obj = null;
                try
                {
                    obj = (User)cbx.SelectedItem;
                }
                catch
                {
                }
                if (obj != null)
                {
                    name = obj.name;
                }
            }
            return name;
        }

        /// <summary>
        /// Sets DisplayMember to name and replaces all items; a null combo or a null or empty list
        /// leaves it untouched.
        /// </summary>
        public void AddLanguagesToComboBox(Language[] lans, ComboBox cbx)
        {
            if (lans == null || cbx == null) return;
            if (lans.Length < 1) return;
            cbx.DisplayMember = "name";
            cbx.Items.Clear();
            cbx.Items.AddRange(lans);
        }

        /// <summary>
        /// Same as the overload above, but appends to the existing items when bClear is false.
        /// </summary>
        public void AddLanguagesToComboBox(Language[] lans, ComboBox cbx, bool bClear)
        {
            if (lans == null || cbx == null) return;
            if (lans.Length < 1) return;
            cbx.DisplayMember = "name";
            if (bClear)
            {
                cbx.Items.Clear();
            }
            cbx.Items.AddRange(lans);
        }

        /// <summary>
        /// Selects the first item whose id equals lanId. It returns without selecting when the
        /// first item is not a Language, and leaves the selection unchanged when nothing matches.
        /// </summary>
        public void SelectLanguageItemByLanId(ComboBox cbx, int lanId)
        {
            if (cbx.Items.Count > 0)
            {
                Language obj = null;
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    try
                    {
                        obj = (Language)cbx.Items[i];
                    }
                    catch
                    {
                    }
                    if (obj == null) return;
                    if (obj.id == lanId)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the selected Language id, or -1 when nothing is selected or the item is not a
        /// Language; -1 is also the no-filter value for SourceLan and TargetLan.
        /// </summary>
        public int GetSelectLanId(ComboBox cbx)
        {
            int selectedLanId = -1;
            if (cbx.Items.Count > 0)
            {
                Language obj = null;
                try
                {
                    obj = (Language)cbx.SelectedItem;
                }
                catch
                {
                }
                if (obj != null)
                {
                    selectedLanId = obj.id;
                }
            }
            return selectedLanId;
        }

        /// <summary>
        /// Trimmed, case-insensitive match on User.name; returns early if the first item is not a
        /// User and stops at the first match.
        /// </summary>
        public void SelectUserItemByUserName(ComboBox cbx, string userName)
        {
            if (cbx.Items.Count > 0)
            {
                User obj = null;
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    try
                    {
                        obj = (User)cbx.Items[i];
                    }
                    catch
                    {
                    }
                    if (obj == null) return;
                    if (obj.name.ToLower().Trim() == userName.Trim().ToLower())
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the selected User's id, or -1 when nothing usable is selected.
        /// </summary>
        public int GetSelectUserId(ComboBox cbx)
        {
            int name = -1;
            if (cbx.Items.Count > 0)
            {
                User obj = null;
                try
                {
                    obj = (User)cbx.SelectedItem;
                }
                catch
                {
                }
                if (obj != null)
                {
                    name = obj.id;
                }
            }
            return name;
        }

        /// <summary>
        /// Saves the report box as plain text. Nothing is exported until a run has filled Projects,
        /// and the file name defaults to the window title.
        /// </summary>
        private void pmiExportToTxtFile_Click(object sender, System.EventArgs e)
        {
            if (Projects.Length < 1)
            {
                MessageBox.Show("没有数据可以被导出！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                string fileName = "";
                dlgFile.Filter = "文本文件(*.txt)|*.txt";
                dlgFile.FileName = this.Text;
                if (dlgFile.ShowDialog() != DialogResult.OK) return;
                fileName = dlgFile.FileName;
                try
                {
                    // Any write error is shown in a message box instead of propagating.
                    box.SaveFile(fileName, RichTextBoxStreamType.PlainText);
                    MessageBox.Show("导出完毕！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    MessageBox.Show("导出过程中发生了错误。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Builds the workbook in a hidden Excel instance, saves it to the chosen .xls path and
        /// closes Excel; the message shown follows the flag ExportStaticsToExcel returns.
        /// </summary>
        private void pmiExportToExcelFile_Click(object sender, System.EventArgs e)
        {
            if (Projects.Length < 1)
            {
                MessageBox.Show("没有数据可以被导出！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                dlgFile.Filter = "Excel文件(*.xls)|*.xls";
                dlgFile.FileName = this.Text;

                if (dlgFile.ShowDialog() != DialogResult.OK) return;
                string fileName = dlgFile.FileName;

                bool isExportOk = false;
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    this.Refresh();
                    isExportOk = ExportStaticsToExcel(Projects, fileName, false, true);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
                if (isExportOk)
                {
                    MessageBox.Show("导出完毕！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("导出过程中发生了错误。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Builds the whole workbook from statics. It returns false for an empty array or when
        /// building the sheet throws. A failure while saving also returns false. Failures while
        /// closing are swallowed and do not change the result.
        /// </summary>
        private bool ExportStaticsToExcel(Project[] statics, string toFileName, bool isShowExcel, bool isCloseExcel)
        {
            bool isExportOk = false;
            if (statics.Length < 1) return false;
            try
            {
                // Removes an existing file at the target path before building; in the show-only
                // calls the path is "-1".
                if (File.Exists(toFileName))
                {
                    File.Delete(toFileName);
                }
                //创建EXCEL操作类
                ExcelHelper ExcelObj = null;

                // isShowExcel decides whether the Excel window is visible while the sheet is
                // built.
                ExcelObj = new ExcelHelper(isShowExcel);
                if (ExcelObj == null) return false;

                try
                {
                    Project p = null;
                    // Title and date range go into the first two rows, above the column header at
                    // row 3.
                    string topTitle = GetStaticHeaderName(XUserName);
                    ExcelObj.MergeCells(1, 1, 1, 1, 8, topTitle);

                    string dateRange = GetStaticDateName(BeginDate, EndDate);
                    ExcelObj.MergeCells(1, 2, 1, 2, 8, dateRange);

                    // k shifts every column after the first by one, so the header spans columns 1
                    // through 35; AddProStaticsToExcel and AddStaticToExcelWithState use the same
                    // shift and must stay in step with these labels.
                    int rowIndex = 3;
                    int k = 1;
                    ExcelObj.SetCellValue(rowIndex, 1, "项目编号");
                    ExcelObj.SetCellValue(rowIndex, 1 + k, "项目名称");
                    ExcelObj.SetCellValue(rowIndex, 2 + k, "专业领域");
                    ExcelObj.SetCellValue(rowIndex, 3 + k, "客户名称");
                    ExcelObj.SetCellValue(rowIndex, 4 + k, "源语言");
                    ExcelObj.SetCellValue(rowIndex, 5 + k, "目标语言");
                    ExcelObj.SetCellValue(rowIndex, 6 + k, "资源类型");
                    ExcelObj.SetCellValue(rowIndex, 7 + k, "订单时间");
                    ExcelObj.SetCellAlign(1, rowIndex, 8 + k, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    ExcelObj.SetCellValue(rowIndex, 8 + k, "委派任务时间");
                    ExcelObj.SetCellAlign(1, rowIndex, 8 + k, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    ExcelObj.SetCellValue(rowIndex, 9 + k, "工作类型");
                    ExcelObj.SetCellAlign(1, rowIndex, 9 + k, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    ExcelObj.SetCellValue(rowIndex, 10 + k, "文件名");
                    ExcelObj.SetCellAlign(1, rowIndex, 10 + k, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    ExcelObj.SetCellValue(rowIndex, 11 + k, "格式");
                    ExcelObj.SetCellAlign(1, rowIndex, 11 + k, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    ExcelObj.SetCellValue(rowIndex, 12 + k, "委派译员");
                    ExcelObj.SetCellAlign(1, rowIndex, 12 + k, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    ExcelObj.SetCellValue(rowIndex, 13 + k, "合作单价");
                    ExcelObj.SetCellAlign(1, rowIndex, 13 + k, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    ExcelObj.SetCellValue(rowIndex, 14 + k, "合作单价单位");
                    ExcelObj.SetCellValue(rowIndex, 15 + k, "统计方法");
                    ExcelObj.SetCellAlign(1, rowIndex, 15 + k, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    ExcelObj.SetCellValue(rowIndex, 16 + k, "字数(量)");
                    ExcelObj.SetCellAlign(1, rowIndex, 16 + k, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    ExcelObj.SetCellValue(rowIndex, 17 + k, "翻译总价");
                    ExcelObj.SetCellAlign(1, rowIndex, 17 + k, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    ExcelObj.SetCellValue(rowIndex, 18 + k, "译费支付情况");

                    ExcelObj.SetCellValue(rowIndex, 19 + k, "项目毛利润率");
                    ExcelObj.SetCellValue(rowIndex, 20 + k, "备注");

                    ExcelObj.SetCellValue(rowIndex, 21 + k, "接单价");
                    ExcelObj.SetCellValue(rowIndex, 22 + k, "接单价单位");
                    ExcelObj.SetCellValue(rowIndex, 23 + k, "字数(量)");
                    ExcelObj.SetCellValue(rowIndex, 24 + k, "订单金额");
                    ExcelObj.SetCellValue(rowIndex, 25 + k, "是否回款");
                    ExcelObj.SetCellValue(rowIndex, 26 + k, "回款金额");
                    ExcelObj.SetCellValue(rowIndex, 27 + k, "回款日期");
                    ExcelObj.SetCellValue(rowIndex, 28 + k, "是否已开票");
                    ExcelObj.SetCellValue(rowIndex, 29 + k, "开票申请号");
                    ExcelObj.SetCellValue(rowIndex, 30 + k, "发票号");
                    ExcelObj.SetCellValue(rowIndex, 31 + k, "开票日期");
                    ExcelObj.SetCellValue(rowIndex, 32 + k, "项目类型");
                    ExcelObj.SetCellValue(rowIndex, 33 + k, "项目经理");
                    ExcelObj.SetCellValue(rowIndex, 34 + k, "销售员");

                    // Shades every header cell from column 1 through 35.
                    for (int i = 1; i <= 34 + k; i++)
                    {
                        ExcelObj.SetCellBackColor(1, rowIndex, i, 38);
                    }
                    // AddProStaticsToExcel starts after the header row and moves the index past
                    // the last project block.
                    int startRowIndex = rowIndex;
                    AddProStaticsToExcel(ExcelObj, statics, ref startRowIndex);

                    ExcelObj.SetWorkSheetAutoFit(1);

                    bool isSaved = true;
                    try
                    {
                        // "-1" means show only: no file is written and isSaved stays true, so the
                        // export counts as successful.
                        if (toFileName != "-1")
                        {
                            ExcelObj.SaveToFile(toFileName);
                        }
                    }
                    catch
                    {
                        isSaved = false;
                    }
                    // When Excel is kept open, the helper is not disposed, so the visible workbook
                    // stays available to the user.
                    if (isCloseExcel)
                    {
                        try
                        {
                            ExcelObj.Dispose();
                            ExcelObj = null;
                        }
                        catch
                        {
                        }
                    }
                    isExportOk = isSaved;

                }
                catch
                {
                }
            }
            catch
            {
            }
            return isExportOk;
        }

        /// <summary>
        /// Writes each project as a block after startRowIndex: one row per work record through
        /// AddStaticToExcelWithState, then one blank separator row. Project-level cells, namely id,
        /// name, domain, customer, margin, remark, order price and amount, payment and invoice
        /// state, type, manager and sales, are merged over the block's record rows. It also stores
        /// the summed record cost in exStringE and the margin in exStringF on each project.
        /// </summary>
        public void AddProStaticsToExcel(ExcelHelper ExcelObj, Project[] objs, ref int startRowIndex)
        {
            if (objs.Length < 1) return;
            Project obj = null;
            ProState[] states = new ProState[0];
            string transUserNames = "";
            string checkUserNames = "";

            // fromIndex is the last row used so far; each record row is written at fromIndex + 1.
            int start = startRowIndex;
            int fromIndex = startRowIndex;
            for (int i = 0; i < objs.Length; i++)
            {
                obj = objs[i];
                float xTransPrice = 0;
                states = GetProjectStates(obj);
                // Example with startRowIndex 3 and three records: rows 4, 5 and 6 are written, and
                // fromIndex becomes 6, then 7 after the separator step below.
                if (states.Length > 0)
                {
                    string gzStr = GetTransTypeName(states);
                    for (int j = 0; j < states.Length; j++)
                    {
                        // Every record of the project gets the same work type summary in
                        // varString.
                        states[j].varString = gzStr;
                        AddStaticToExcelWithState(ExcelObj, states[j], fromIndex + 1);
                        fromIndex++;
                        xTransPrice += states[j].totalPrice;
                    }
                }
                else
                {
                    // A project with no records still takes one row for its project-level cells.
                    fromIndex++;
                }
                // Leaves one empty row as the separator before the next project.
                fromIndex++;

                // exStringF becomes the gross margin percentage. Example: order total 1000 and
                // record costs 600 give (1000 - 600) * 100 / 1000 = 40.00%. A zero or negative
                // order total gives -100%.
                obj.exStringE = xTransPrice.ToString("f2");
                obj.exStringF = (obj.totalPrice - xTransPrice).ToString("f2");
                if (obj.totalPrice > 0f)
                {
                    obj.exStringF = ((obj.totalPrice - xTransPrice) * 100f / obj.totalPrice).ToString("f2") + "%";
                }
                else
                {
                    obj.exStringF = "-100%";
                }

                string lanway = Share.GetLanWayString(obj.sourceLanguage, obj.targetLanguage, true);

                string lx = "笔译";
                // Codes starting with K or E are labelled 口译 and all others 笔译; both tests always
                // run because | does not short-circuit.
                if (obj.code.StartsWith("K") | obj.code.StartsWith("E")) lx = "口译";

                int KCount = 1;

                // With several records the merges span rows fromIndex + 1 - states.Length - 1 to
                // fromIndex - 1, the block's record rows. In the example above 7 + 1 - 3 - 1 = 4,
                // so rows 4 to 6 are merged.
                if (states.Length > 1)
                {
                    string code = obj.id.ToString();
                    ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 1, fromIndex - 1, 1, code, Excel.XlHAlign.xlHAlignLeft, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 1 + KCount, fromIndex - 1, 1 + KCount, obj.name, Excel.XlHAlign.xlHAlignLeft, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 2 + KCount, fromIndex - 1, 2 + KCount, obj.domain, Excel.XlHAlign.xlHAlignLeft, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 3 + KCount, fromIndex - 1, 3 + KCount, Global.GetCustomerNameById(obj.customer), Excel.XlHAlign.xlHAlignLeft, Excel.XlVAlign.xlVAlignTop);



                    ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 19 + KCount, fromIndex - 1, 19 + KCount, obj.exStringF, Excel.XlHAlign.xlHAlignRight, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 20 + KCount, fromIndex - 1, 20 + KCount, obj.remark, Excel.XlHAlign.xlHAlignRight, Excel.XlVAlign.xlVAlignTop);

                    ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 21 + KCount, fromIndex - 1, 21 + KCount, obj.price.ToString(), Excel.XlHAlign.xlHAlignRight, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 22 + KCount, fromIndex - 1, 22 + KCount, obj.exStringI, Excel.XlHAlign.xlHAlignRight, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 23 + KCount, fromIndex - 1, 23 + KCount, obj.workCount.ToString(), Excel.XlHAlign.xlHAlignRight, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 24 + KCount, fromIndex - 1, 24 + KCount, "￥" + obj.totalPrice.ToString("f2"), Excel.XlHAlign.xlHAlignRight, Excel.XlVAlign.xlVAlignTop);

                    ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 25 + KCount, fromIndex - 1, 25 + KCount, Share.GetPayHString(obj.exIntH), Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 26 + KCount, fromIndex - 1, 26 + KCount, "￥" + obj.paidPrice.ToString("f2"), Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);
                    // The payment date cell is filled only when some amount has been paid;
                    // otherwise it is merged empty.
                    if (obj.paidPrice > 0)
                    {
                        ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 27 + KCount, fromIndex - 1, 27 + KCount, Share.Get1String(obj.payDate, ' '), Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);
                    }
                    else
                    {
                        ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 27 + KCount, fromIndex - 1, 27 + KCount, "", Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);
                    }
                    ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 28 + KCount, fromIndex - 1, 28 + KCount, Share.GetPayHString(obj.exIntI), Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);

                    if (obj.exIntI == 1)
                    {
                        // Invoice request id, invoice number and invoice date are filled only when
                        // exIntI is 1; otherwise those three cells are merged empty.
                        ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 29 + KCount, fromIndex - 1, 29 + KCount, Share.GetProPaymentId(obj.id, code).ToString(), Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);
                        // The leading apostrophe makes Excel keep the invoice number as text.
                        ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 30 + KCount, fromIndex - 1, 30 + KCount, "'" + obj.payRemark, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);
                        ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 31 + KCount, fromIndex - 1, 31 + KCount, Share.Get1String(obj.exDateD, ' '), Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);
                    }
                    else
                    {
                        ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 29 + KCount, fromIndex - 1, 29 + KCount, "", Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);
                        ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 30 + KCount, fromIndex - 1, 30 + KCount, "", Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);
                        ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 31 + KCount, fromIndex - 1, 31 + KCount, "", Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);
                    }

                    ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 32 + KCount, fromIndex - 1, 32 + KCount, lx, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 33 + KCount, fromIndex - 1, 33 + KCount, Global.GetUserTrueName(obj.projectManager, Global.Users), Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 34 + KCount, fromIndex - 1, 34 + KCount, Global.GetUserTrueName(obj.customerManager, Global.Users), Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);
                }
                else
                {
                    // Replacing states with a one-element array makes the shared formula fromIndex
                    // + 1 - states.Length - 1 equal fromIndex - 1, so every merge below covers one
                    // row. Example: fromIndex 9 gives row 8 at both ends.
                    states = new ProState[1];
                    string code = obj.id.ToString();
                    ExcelObj.MergeCells(1, fromIndex - 1, 1, fromIndex - 1, 1, code, Excel.XlHAlign.xlHAlignLeft, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, fromIndex - 1, 1 + KCount, fromIndex - 1, 1 + KCount, obj.name, Excel.XlHAlign.xlHAlignLeft, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, fromIndex - 1, 2 + KCount, fromIndex - 1, 2 + KCount, obj.domain, Excel.XlHAlign.xlHAlignLeft, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, fromIndex - 1, 3 + KCount, fromIndex - 1, 3 + KCount, Global.GetCustomerNameById(obj.customer), Excel.XlHAlign.xlHAlignLeft, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, fromIndex - 1, 19 + KCount, fromIndex - 1, 19 + KCount, obj.exStringF, Excel.XlHAlign.xlHAlignRight, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, fromIndex - 1, 20 + KCount, fromIndex - 1, 20 + KCount, obj.remark, Excel.XlHAlign.xlHAlignRight, Excel.XlVAlign.xlVAlignTop);

                    ExcelObj.MergeCells(1, fromIndex - 1, 21 + KCount, fromIndex - 1, 21 + KCount, obj.price.ToString(), Excel.XlHAlign.xlHAlignRight, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, fromIndex - 1, 22 + KCount, fromIndex - 1, 22 + KCount, obj.exStringI, Excel.XlHAlign.xlHAlignRight, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, fromIndex - 1, 23 + KCount, fromIndex - 1, 23 + KCount, obj.workCount.ToString(), Excel.XlHAlign.xlHAlignRight, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, fromIndex - 1, 24 + KCount, fromIndex - 1, 24 + KCount, "￥" + obj.totalPrice.ToString("f2"), Excel.XlHAlign.xlHAlignRight, Excel.XlVAlign.xlVAlignTop);

                    ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 25 + KCount, fromIndex - 1, 25 + KCount, Share.GetPayHString(obj.exIntH), Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 26 + KCount, fromIndex - 1, 26 + KCount, "￥" + obj.paidPrice.ToString("f2"), Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);

                    if (obj.paidPrice > 0)
                    {
                        ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 27 + KCount, fromIndex - 1, 27 + KCount, Share.Get1String(obj.payDate, ' '), Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);
                    }
                    else
                    {
                        ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 27 + KCount, fromIndex - 1, 27 + KCount, "", Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);
                    }

                    ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 28 + KCount, fromIndex - 1, 28 + KCount, Share.GetPayHString(obj.exIntI), Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);

                    if (obj.exIntI == 1)
                    {
                        ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 29 + KCount, fromIndex - 1, 29 + KCount, Share.GetProPaymentId(obj.id, code), Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);
                        ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 30 + KCount, fromIndex - 1, 30 + KCount, "'" + obj.payRemark, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);
                        ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 31 + KCount, fromIndex - 1, 31 + KCount, Share.Get1String(obj.exDateD, ' '), Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);
                    }
                    else
                    {
                        ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 29 + KCount, fromIndex - 1, 29 + KCount, "", Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);
                        ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 30 + KCount, fromIndex - 1, 30 + KCount, "", Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);
                        ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 31 + KCount, fromIndex - 1, 31 + KCount, "", Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);
                    }

                    ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 32 + KCount, fromIndex - 1, 32 + KCount, lx, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 33 + KCount, fromIndex - 1, 33 + KCount, Global.GetUserTrueName(obj.projectManager, Global.Users), Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, fromIndex + 1 - states.Length - 1, 34 + KCount, fromIndex - 1, 34 + KCount, Global.GetUserTrueName(obj.customerManager, Global.Users), Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignTop);

                }
            }
            // Hands back the separator row of the last block.
            startRowIndex = fromIndex;
        }
        /// <summary>
        /// Sums up a project's work types: 排 when 排版 appears with no 审 or 翻译, 审 when some type
        /// contains 审 and none contains 翻译, otherwise 译. Types are joined with ';' and searched as
        /// one string, so 审校 counts as 审. Example: 审校 and 排版 give 审; an empty array gives 译.
        /// </summary>
        public string GetTransTypeName(ProState[] objs)
        {
            string gzStr = "译";
            string objLx = "";
            for (int i = 0; i < objs.Length; i++)
            {
                objLx += (objs[i].workType) + ";";
            }
            bool isYi = objLx.IndexOf("翻译") >= 0;
            bool isShen = objLx.IndexOf("审") >= 0;
            bool isPai = objLx.IndexOf("排版") >= 0;
            if (isPai && !(isShen || isYi))
            {
                gzStr = "排";
            }
            else if (isShen && !isYi)
            {
                gzStr = "审";
            }
            return gzStr;
        }

        /// <summary>
        /// Writes one project per row: customer name, falling back to the raw customer value and
        /// then 未知客户, followed by contact, id, name, description, language pair, price, total, and
        /// the exStringE and exStringF values set by AddProStaticsToExcel.
        /// </summary>
        public void AddStaticToExcel(ExcelHelper ExcelObj, Project obj, int rowIndex)
        {
            if (obj != null)
            {
                int iKlsc = 1;
                string customerName = Global.GetCustomerNameById(obj.customer);
                if (customerName.Length < 1) customerName = obj.customer;
                if (customerName.Length < 1) customerName = "未知客户";
                ExcelObj.SetCellValue(rowIndex, 1, customerName);
                ExcelObj.SetCellValue(rowIndex, 1 + iKlsc, obj.customerContacter);
                // Overwrites obj.code on the Project object with the id string before writing it.
                obj.code = obj.id.ToString();
                ExcelObj.SetCellValue(rowIndex, 2 + iKlsc, obj.code);

                ExcelObj.SetCellValue(rowIndex, 4 + iKlsc, obj.description);
                ExcelObj.SetCellValue(rowIndex, 3 + iKlsc, obj.name);

                string lanway = Share.GetLanWayString(obj.sourceLanguage, obj.targetLanguage, true);
                ExcelObj.SetCellValue(rowIndex, 5 + iKlsc, lanway);
                ExcelObj.SetCellValue(rowIndex, 14 + iKlsc, obj.price.ToString());
                ExcelObj.SetCellValue(rowIndex, 15 + iKlsc, obj.totalPrice.ToString("f2"));
                ExcelObj.SetCellFloat(1, rowIndex, 15 + iKlsc);

                ExcelObj.SetCellValue(rowIndex, 16 + iKlsc, obj.exStringE);
                ExcelObj.SetCellValue(rowIndex, 17 + iKlsc, obj.exStringF);
            }
        }

        /// <summary>
        /// Writes one work record row. The owning project is looked up by projectId in the Projects
        /// field, not in the array being exported, so the callers pass Projects itself; when no id
        /// matches, an empty Project is used.
        /// </summary>
        public void AddStaticToExcelWithState(ExcelHelper ExcelObj, ProState obj, int rowIndex)
        {
            if (obj != null)
            {
                Project p = GetProjectById(obj.projectId, Projects);
                int iKlsc = 1;
                ExcelObj.SetCellValue(rowIndex, 1, p.code);
                ExcelObj.SetCellValue(rowIndex, 1 + iKlsc, p.name);
                // Sets 未填写 on the Project object itself, so the domain cell merged afterwards from
                // the same object shows it as well.
                if (p.domain.Length < 1) p.domain = "未填写";
                ExcelObj.SetCellValue(rowIndex, 2 + iKlsc, p.domain);
                ExcelObj.SetCellValue(rowIndex, 3 + iKlsc, "");
                ExcelObj.SetCellValue(rowIndex, 4 + iKlsc, Global.GetLanguageNameById(p.sourceLanguage));
                ExcelObj.SetCellValue(rowIndex, 5 + iKlsc, Global.GetLanguageNameById(p.targetLanguage));

                // 外 unless Global.GetUserByName finds the record's user, which gives 内; a lookup
                // exception keeps 外.
                string lx = "外";
                try
                {
                    User user = Global.GetUserByName(obj.userName);
                    if (user != null) lx = "内";
                }
                catch
                {
                }

                ExcelObj.SetCellValue(rowIndex, 6 + iKlsc, lx);
                // Columns 8 and 9 are first written raw, then overwritten by the arrow form and
                // then by the formatted-date form; when a parse fails, the last successful write
                // stays.
                ExcelObj.SetCellValue(rowIndex, 7 + iKlsc, obj.proBeginDate);
                ExcelObj.SetCellValue(rowIndex, 8 + iKlsc, obj.proEndDate);
                try
                {
                    ExcelObj.SetCellValue(rowIndex, 7 + iKlsc, p.beginDate + " -> " + p.proEndDate);
                    ExcelObj.SetCellValue(rowIndex, 7 + iKlsc, DateTime.Parse(p.beginDate).ToString("yyyy年MM月dd日") + "->" + DateTime.Parse(p.proEndDate).ToString("yyyy年MM月dd日"));
                }
                catch
                {
                }

                try
                {
                    ExcelObj.SetCellValue(rowIndex, 8 + iKlsc, obj.proBeginDate + " -> " + obj.proEndDate);
                    ExcelObj.SetCellValue(rowIndex, 8 + iKlsc, DateTime.Parse(obj.proBeginDate).ToString("yyyy年MM月dd日") + "->" + DateTime.Parse(obj.proEndDate).ToString("yyyy年MM月dd日"));
                }
                catch
                {
                }

                ExcelObj.SetCellValue(rowIndex, 9 + iKlsc, obj.workType);
                ExcelObj.SetCellValue(rowIndex, 10 + iKlsc, Share.GetUserDocName(p.id, obj.userName, obj.id, "原文"));

                ExcelObj.SetCellValue(rowIndex, 11 + iKlsc, p.exStringD);
                ExcelObj.SetCellValue(rowIndex, 12 + iKlsc, Global.GetUserNameByName(obj.userName));

                ExcelObj.SetCellValue(rowIndex, 13 + iKlsc, obj.price.ToString());
                ExcelObj.SetCellValue(rowIndex, 14 + iKlsc, obj.exStringH.ToString());
                // Column 16 shows exStringG as stored; the 字 default set next applies only to the
                // count in column 17 and is kept on the record.
                ExcelObj.SetCellValue(rowIndex, 15 + iKlsc, obj.exStringG.ToString());
                if(obj.exStringG.Length < 1) obj.exStringG = "字";
                ExcelObj.SetCellValue(rowIndex, 16 + iKlsc, obj.workCount.ToString() + "(" + obj.exStringG.ToString() + ")");
                ExcelObj.SetCellValue(rowIndex, 17 + iKlsc, "￥"+obj.totalPrice.ToString("f2"));
                ExcelObj.SetCellValue(rowIndex, 18 + iKlsc, Share.GetPayHString(obj.exIntH));
            }
        }

        /// <summary>
        /// Linear search by id; returns a new empty Project, not null, when no id matches.
        /// </summary>
        private Project GetProjectById(int id, Project[] objs)
        {
            Project obj=new Project();
            for (int i = 0; i < objs.Length; i++)
            {
                if (objs[i].id == id)
                {
                    obj = objs[i];
                    break;
                }
            }
            return obj;
        }
        /// <summary>
        /// Date range text for a work record. State 0 uses the planned dates; state 1 with
        /// finishRate below 100 keeps beginDate and takes selfProEndDate as end; other states use
        /// beginDate and endDate. Any parse failure yields an empty string.
        /// </summary>
        public string GetStateDateStr_old(ProState obj)
        {
            string objStr = "";
            try
            {
                DateTime d1 = DateTime.Parse(obj.beginDate);
                DateTime d2 = DateTime.Parse(obj.endDate);
                if (obj.state == 0)
                {
                    d1 = DateTime.Parse(obj.proBeginDate);
                    d2 = DateTime.Parse(obj.proEndDate);
                }
                else if (obj.state == 1)
                {
                    if (obj.finishRate < 100)
                    {
                        d2 = DateTime.Parse(obj.selfProEndDate);
                    }
                }
                objStr = d1.ToString("yyyy-MM-dd") + "~" + d2.ToString("yyyy-MM-dd");
            }
            catch
            {
            }
            return objStr;
        }
        /// <summary>
        /// Planned begin and end joined by '~' as yyyy-MM-dd, or an empty string on a parse
        /// failure.
        /// </summary>
        public string GetStateDateStr(ProState obj)
        {
            string objStr = "";
            try
            {
                DateTime d1 = DateTime.Parse(obj.proBeginDate);
                DateTime d2 = DateTime.Parse(obj.proEndDate);
                objStr = d1.ToString("yyyy-MM-dd") + "~" + d2.ToString("yyyy-MM-dd");
            }
            catch
            {
            }
            return objStr;
        }

        /// <summary>
        /// Uses the planned end date unless the project state is 100 and
        /// Global.IsStaticProUseActualDateTime is set; then the actual endDate is used. A parse
        /// failure yields an empty string.
        /// </summary>
        public string GetProjectDateStr(Project obj)
        {
            string objStr = "";
            try
            {
                DateTime d1 = DateTime.Parse(obj.beginDate);
                DateTime d2 = DateTime.Parse(obj.proEndDate);
                string s = obj.proEndDate;
                if (obj.state == 100 && Global.IsStaticProUseActualDateTime)
                {
                    d2 = DateTime.Parse(obj.endDate);
                }

                objStr = d1.ToString("yyyy-MM-dd") + "~" + d2.ToString("yyyy-MM-dd");
            }
            catch
            {
            }
            return objStr;
        }
        /// <summary>
        /// Same output as GetStateDateStr: planned dates joined by '~', or empty on failure.
        /// </summary>
        public string GetProjectStateDateStr(ProState obj)
        {
            string objStr = "";
            try
            {
                DateTime d1 = DateTime.Parse(obj.proBeginDate);
                DateTime d2 = DateTime.Parse(obj.proEndDate);
                objStr = d1.ToString("yyyy-MM-dd") + "~" + d2.ToString("yyyy-MM-dd");
            }
            catch
            {
            }
            return objStr;
        }

        /// <summary>
        /// Distinct user names in first-seen order, compared trimmed and case-insensitively; the
        /// first spelling seen is kept.
        /// </summary>
        public ArrayList GetHasStateUserNames(ProState[] objs)
        {
            ArrayList arr = new ArrayList();

            string userName = "";
            for (int i = 0; i < objs.Length; i++)
            {
                userName = objs[i].userName;
                if (!IsUserNameInUserNamesArr(userName, arr))
                {
                    arr.Add(userName);
                }
            }
            return arr;
        }

        /// <summary>
        /// Trimmed, case-insensitive membership test; GetProLanWayStrArr also uses it for language
        /// pair strings.
        /// </summary>
        public bool IsUserNameInUserNamesArr(string userName, ArrayList userNamesArr)
        {
            bool isIn = false;
            string userName2 = "";
            for (int i = 0; i < userNamesArr.Count; i++)
            {
                userName2 = (string)userNamesArr[i];
                if (userName.Trim().ToLower() == userName2.Trim().ToLower())
                {
                    isIn = true;
                    break;
                }
            }
            return isIn;
        }

        /// <summary>
        /// Records of one user, matched trimmed and case-insensitively, returned as an array in
        /// input order.
        /// </summary>
        public ProState[] GetUserStatesFromStates(string userName, ProState[] objs)
        {
            ArrayList arr = GetUserStatesFromStateArr(userName, objs);
            return StateArrToStates(arr);
        }

        public ArrayList GetUserStatesFromStateArr(string userName, ProState[] objs)
        {
            ArrayList arr = new ArrayList();
            ProState obj = null;
            for (int i = 0; i < objs.Length; i++)
            {
                obj = objs[i];
                if (userName.Trim().ToLower() == obj.userName.Trim().ToLower())
                {
                    arr.Add(obj);
                }
            }
            return arr;
        }

        /// <summary>
        /// Copies the list into a typed array; every element must be a ProState or the cast throws.
        /// </summary>
        public ProState[] StateArrToStates(ArrayList stateArr)
        {
            ProState[] objs = new ProState[stateArr.Count];
            for (int i = 0; i < stateArr.Count; i++)
            {
                objs[i] = (ProState)stateArr[i];
            }
            return objs;
        }

        public ArrayList StatesToStateArr(ProState[] states)
        {
            ArrayList arr = new ArrayList();
            arr.AddRange(states);
            return arr;
        }

        /// <summary>
        /// Distinct varString values of the projects in first-seen order, compared trimmed and
        /// case-insensitively through IsUserNameInUserNamesArr.
        /// </summary>
        public ArrayList GetProLanWayStrArr(Project[] objs)
        {
            ArrayList arr = new ArrayList();

            string workStr = "";
            for (int i = 0; i < objs.Length; i++)
            {
                workStr = objs[i].varString;
                if (!IsUserNameInUserNamesArr(workStr, arr))
                {
                    arr.Add(workStr);
                }
            }
            return arr;
        }

        public ProState[] GetUserStatesFromStates(string userName, string lanWayString1, ProState[] objs)
        {
            ArrayList arr = GetUserStatesFromStateArr(userName, lanWayString1, objs);
            return StateArrToStates(arr);
        }

        /// <summary>
        /// Selects the records whose trimmed varString equals lanWayString1 trimmed, in input
        /// order.
        /// </summary>
        public ArrayList GetUserStatesFromStateArr(string userName, string lanWayString1, ProState[] objs)
        {
            ArrayList arr = new ArrayList();
            ProState obj = null;
            for (int i = 0; i < objs.Length; i++)
            {
                obj = objs[i];
                if (lanWayString1.Trim() == obj.varString.Trim())
                {
                    arr.Add(obj);
                }
            }
            return arr;
        }

        /// <summary>
        /// Sums workCount over all projects; an empty array gives 0.
        /// </summary>
        public int GetWorkCountByProjects(Project[] objs)
        {
            int sumCount = 0;
            Project obj = null;
            for (int i = 0; i < objs.Length; i++)
            {
                obj = objs[i];
                sumCount += obj.workCount;
            }
            return sumCount;
        }

        /// <summary>
        /// Sums totalPrice as float over all projects; an empty array gives 0.
        /// </summary>
        public float GetTotalPriceByProjects(Project[] objs)
        {
            float totalPrice = 0;
            Project obj = null;
            for (int i = 0; i < objs.Length; i++)
            {
                obj = objs[i];
                totalPrice += obj.totalPrice;
            }
            return totalPrice;
        }

        /// <summary>
        /// Builds the workbook in a visible Excel instance without saving ("-1") and leaves it
        /// open; with no statistics yet it only shows a message.
        /// </summary>
        private void pmiOpenWithExcelFile_Click(object sender, System.EventArgs e)
        {
            if (Projects.Length < 1)
            {
                MessageBox.Show("没有数据, 请先执行统计！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                bool isExportOk = false;
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    this.Refresh();
                    isExportOk = ExportStaticsToExcel(Projects, "-1", true, false);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Sums workCount over the records whose trimmed varString equals lanWayString1 trimmed.
        /// </summary>
        public int GetWorkCountByStates(string lanWayString1, ProState[] objs)
        {
            int sumCount = 0;
            ProState obj = null;
            for (int i = 0; i < objs.Length; i++)
            {
                obj = objs[i];
                if (lanWayString1.Trim() == obj.varString.Trim())
                {
                    sumCount += obj.workCount;
                }
            }
            return sumCount;
        }

        /// <summary>
        /// Opens the statistics settings dialog modally; nothing here reruns the statistics
        /// afterwards.
        /// </summary>
        private void btnSetup_Click(object sender, System.EventArgs e)
        {
            frmStaticSetup frm = new frmStaticSetup();
            frm.ShowDialog();
        }

        /// <summary>
        /// Reloads the project manager list for the chosen department and selects its first entry.
        /// A department id that does not parse passes a null group. Errors, including an empty
        /// manager list rejecting index 0, are swallowed.
        /// </summary>
        private void cbxDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int depId = -1;
                try
                {
                    depId = int.Parse(Share.Get1String(cbxDepartment.Text, '='));
                }
                catch
                {
                }
                UserGroup ug = null;
                if (depId >= 0) ug = Global.netUserEngine.GetUserGroupById(depId);
                Share.LoadProjectManagerToCombox2(cbxProjectManager, ug);
                cbxProjectManager.SelectedIndex = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs the same path as the open-in-Excel context menu item.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            this.pmiOpenWithExcelFile_Click(null, System.EventArgs.Empty);
        }

        /// <summary>
        /// Runs the same path as the export-to-Excel context menu item, including the save dialog.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            this.pmiExportToExcelFile_Click(null, System.EventArgs.Empty);
        }
	}
}
