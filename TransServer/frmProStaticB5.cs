/*
 * Shows a window that builds a fixed-width text report of projects matching the chosen filters in
 * a RichTextBox, and can save it as text or export the same projects to Excel through
 * WelraNor.ExcelHelper. frm_Load fills the filter combo boxes and sets the default date range.
 * btnFilter_Click copies the control values into the public fields (XName, BeginDate, EndDate,
 * SourceLan, TargetLan, IsIncludeNowProject, Domain). GetStatics then loads projects through
 * Share.GetProjects, narrows them by manager or department, type and domain, stores them in
 * Projects and renders them. Every export handler reads Projects, so it reflects the last
 * statistics run and refuses to run when that array is empty.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Excel;
using model;
namespace TransServer
{
	/// <summary>
	/// frmProStatic 的摘要说明。
	/// </summary>
	public class frmProStaticB5 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Panel pnlFilter;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem pmiSelAll;
		private System.Windows.Forms.MenuItem pmiCopyToClb;
		private System.Windows.Forms.ContextMenu pmMsgBox;
		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.RichTextBox box;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox cbxTargetLan;
		private System.Windows.Forms.ComboBox cbxSourceLan;
		private System.Windows.Forms.Label lblPreEndTime;
		private System.Windows.Forms.CheckBox chbxDate;
		private System.Windows.Forms.Button btnFilter;
		private System.Windows.Forms.CheckBox chbxLanWay;
		private System.Windows.Forms.Label lblTo;
		private System.Windows.Forms.CheckBox chbxNowProject;
		private System.Windows.Forms.DateTimePicker edtEndTime;
		private System.Windows.Forms.DateTimePicker edtBeginTime;
		private System.Windows.Forms.SaveFileDialog dlgFile;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem pmiExportToTxtFile;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem pmiExportToExcelFile;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem pmiOpenWithExcelFile;
		private System.Windows.Forms.CheckBox chbxOpenAsExcelAfterStatic;
		private System.Windows.Forms.Button btnSetup;
		private System.Windows.Forms.Label lblPayState;
		private System.Windows.Forms.ComboBox cbxPayState;
		private System.Windows.Forms.ComboBox cbxCustomer;
		private System.Windows.Forms.Label lblUser;
		private System.Windows.Forms.ComboBox edtDomain;
		private System.Windows.Forms.Label lblDomain;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.ComboBox cbxDepartment;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Panel pnlProjectManager;
		private System.Windows.Forms.ComboBox cbxProjectManager;
		private System.Windows.Forms.Label lblAddUser;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbxProType;
        private Button btnOpen;
        private Button btnExport;
		
		/// <summary>
		/// Customer value taken from GetSelectCustomerName; passed to Share.GetProjects and used by
		/// frm_Load to preselect a customer, where "-1" selects the blank first entry.
		/// </summary>
		public string XName = "";
		public string XUserName = "";
		/// <summary>
		/// Language ids used as filters; btnFilter_Click sets both to -1 when the
		/// language-direction box is unchecked.
		/// </summary>
		public int SourceLan = -1;
		public int TargetLan = -1;
		/// <summary>
		/// "-1" in BeginDate and EndDate means no date range; AddStaticHeader and GetStaticDateName
		/// test for it before parsing, and btnFilter_Click always sets the two together.
		/// </summary>
		public string BeginDate = "-1";
		public string EndDate = "-1";
		public bool IsIncludeNowProject = true;
		public string Domain = "";
		/// <summary>
		/// Result of the last GetStatics run. It is reset to empty before each run, and every
		/// export and footer reads it.
		/// </summary>
		public Project[] Projects = new Project[0];

		public int PageSize = 50;
		public int PageCount = 0;
		public int RecordCount = 0;
		public int PageIndex = 0;
		/// <summary>
		/// Extra users resolved by TWin.GetExUsers from the members of the current projects. It is
		/// the fallback name source when Global.GetUserTrueName returns a login name unchanged.
		/// </summary>
		public User[] ExUsers = new User[0];
		public ProMark[] PageMarks = new ProMark[0]; //当前页
		/// <summary>
		/// Only builds the controls; their lists and default values are filled in frm_Load.
		/// </summary>
		public frmProStaticB5()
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
			this.panel1.Size = new System.Drawing.Size(782, 513);
			this.panel1.TabIndex = 1;
			// 
			// box
			// 
			this.box.BackColor = System.Drawing.Color.White;
			this.box.ContextMenu = this.pmMsgBox;
			this.box.Dock = System.Windows.Forms.DockStyle.Fill;
			this.box.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.box.Location = new System.Drawing.Point(0, 133);
			this.box.Name = "box";
			this.box.Size = new System.Drawing.Size(782, 377);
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
			this.splitter1.Size = new System.Drawing.Size(782, 3);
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
			this.panel2.Size = new System.Drawing.Size(782, 133);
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
			this.groupBox1.Location = new System.Drawing.Point(11, 10);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(735, 117);
			this.groupBox1.TabIndex = 48;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "统计条件";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(355, 31);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(59, 12);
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
			this.cbxProType.Location = new System.Drawing.Point(420, 26);
			this.cbxProType.Name = "cbxProType";
			this.cbxProType.Size = new System.Drawing.Size(106, 20);
			this.cbxProType.TabIndex = 107;
			this.cbxProType.ValueMember = "id";
			// 
			// pnlProjectManager
			// 
			this.pnlProjectManager.Controls.Add(this.cbxProjectManager);
			this.pnlProjectManager.Controls.Add(this.lblAddUser);
			this.pnlProjectManager.Location = new System.Drawing.Point(359, 53);
			this.pnlProjectManager.Name = "pnlProjectManager";
			this.pnlProjectManager.Size = new System.Drawing.Size(174, 32);
			this.pnlProjectManager.TabIndex = 106;
			// 
			// cbxProjectManager
			// 
			this.cbxProjectManager.BackColor = System.Drawing.Color.White;
			this.cbxProjectManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxProjectManager.Location = new System.Drawing.Point(60, 6);
			this.cbxProjectManager.Name = "cbxProjectManager";
			this.cbxProjectManager.Size = new System.Drawing.Size(108, 20);
			this.cbxProjectManager.TabIndex = 12;
			// 
			// lblAddUser
			// 
			this.lblAddUser.Location = new System.Drawing.Point(3, 5);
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
			this.panel3.Location = new System.Drawing.Point(353, 81);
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
			this.label20.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.label20.Location = new System.Drawing.Point(10, 7);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(33, 23);
			this.label20.TabIndex = 11;
			this.label20.Text = "部门";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtDomain
			// 
			this.edtDomain.Location = new System.Drawing.Point(574, 91);
			this.edtDomain.Name = "edtDomain";
			this.edtDomain.Size = new System.Drawing.Size(108, 20);
			this.edtDomain.TabIndex = 76;
			this.edtDomain.Visible = false;
			// 
			// lblDomain
			// 
			this.lblDomain.Location = new System.Drawing.Point(531, 90);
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
			this.cbxCustomer.Location = new System.Drawing.Point(584, -4);
			this.cbxCustomer.Name = "cbxCustomer";
			this.cbxCustomer.Size = new System.Drawing.Size(143, 20);
			this.cbxCustomer.TabIndex = 70;
			this.cbxCustomer.ValueMember = "id";
			this.cbxCustomer.Visible = false;
			// 
			// lblUser
			// 
			this.lblUser.Location = new System.Drawing.Point(526, -1);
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
			this.btnSetup.Location = new System.Drawing.Point(536, 57);
			this.btnSetup.Name = "btnSetup";
			this.btnSetup.Size = new System.Drawing.Size(83, 24);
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
			this.btnFilter.Location = new System.Drawing.Point(536, 25);
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(83, 24);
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
			this.pnlFilter.Location = new System.Drawing.Point(766, 0);
			this.pnlFilter.Name = "pnlFilter";
			this.pnlFilter.Size = new System.Drawing.Size(16, 133);
			this.pnlFilter.TabIndex = 4;
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 505);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Size = new System.Drawing.Size(782, 8);
			this.statusBar1.TabIndex = 2;
			// 
			// btnOpen
			// 
			this.btnOpen.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnOpen.Location = new System.Drawing.Point(626, 25);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(92, 24);
			this.btnOpen.TabIndex = 118;
			this.btnOpen.Text = "用Excel打开";
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			// 
			// btnExport
			// 
			this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnExport.Location = new System.Drawing.Point(626, 57);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(92, 24);
			this.btnExport.TabIndex = 117;
			this.btnExport.Text = "导出到Excel";
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// frmProStaticB5
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(782, 513);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.panel1);
			this.KeyPreview = true;
			this.Name = "frmProStaticB5";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "任务总况统计";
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

		#region 初始化

		/// <summary>
		/// The customer list must be loaded before SelectedIndex = 0, which picks the blank entry
		/// LoadCustomererToComboBox puts first. SelectCustomerItemByName may then move the
		/// selection to XName's item.
		/// </summary>
		private void frm_Load(object sender, System.EventArgs e)
		{
			LoadCustomererToComboBox(this.cbxCustomer);
			this.cbxCustomer.SelectedIndex = 0;
			SelectCustomerItemByName(this.cbxCustomer,XName);

			LoadDomainToComboBox(this.edtDomain);

			// Both language combos get the full list with clearing, so running Load twice does not
			// duplicate items.
			Language[] lans = Global.Languages;
			this.AddLanguagesToComboBox(lans,this.cbxSourceLan,true);
			this.AddLanguagesToComboBox(lans,this.cbxTargetLan,true);

			this.SelectLanguageItemByLanId(this.cbxSourceLan,1);
			this.SelectLanguageItemByLanId(this.cbxTargetLan,2);

			// A one-month-back to today range is computed first and handed by ref to
			// Share.GetPreMouthBeginAndEndDate. Whatever strings it leaves are parsed into the
			// pickers, and DateTime.Parse throws if they are not valid dates.
			string beginTime="";
			string endTime="";

			DateTime now=DateTime.Now;
			now=now.AddMonths(-1);
			beginTime=now.ToString("yyyy-MM-dd 00:00:00");

			now=DateTime.Now;
			endTime=now.ToString("yyyy-MM-dd 23:59:59");

			Share.GetPreMouthBeginAndEndDate(ref beginTime,ref endTime);
			this.edtBeginTime.Value=DateTime.Parse(beginTime);
			this.edtEndTime.Value=DateTime.Parse(endTime);

			// Load failures are ignored. SelectedIndex = -1 leaves no department chosen, so
			// GetStatics' int.Parse of the department text fails and groupId stays -1, which means
			// no department filter.
			try
			{
				Share.LoadDepartmentToCombox2(this.cbxDepartment);
				this.cbxDepartment.SelectedIndex=-1;
			}
			catch{}

			// A null group is passed here, the same call cbxDepartment_SelectedIndexChanged makes
			// when no department id parses. Setting index 0 on an empty list throws and is
			// swallowed.
			try
			{
				Share.LoadProjectManagerToCombox2(this.cbxProjectManager,null);
				this.cbxProjectManager.SelectedIndex=0;
			}
			catch{}

			// Index 0 is "全部"; GetStatics filters by type only for index 1 or 2.
			this.cbxProType.SelectedIndex = 0;

			//权限
			if(Global.UserGroupId>=0)
			{
				this.cbxDepartment.Enabled=false;
			}

			// For users whose types is 10, the manager combo is locked on the entry matching their
			// own name, so GetStatics always filters by that manager when the match succeeds.
			if(Global.User.types == 10)
			{
				this.cbxProjectManager.Enabled=false;
				Share.SelectItemByName(this.cbxProjectManager,Global.UserName);
			}

			// Index 0 is "全部", which btnFilter_Click turns into an empty pay-state condition.
			this.cbxPayState.SelectedIndex =0;

			box.Focus();
		}
		#endregion

		#region 功能函数

		/// <summary>
		/// 加载客户表数据到CbxControl中
		/// </summary>
		/// <param name="cbx">显示控件</param>
		private void LoadCustomererToComboBox(ComboBox cbx)
		{
			try
			{
				cbx.Items.Clear();
			}
			catch{}

			// The blank first item lets the user choose no customer; GetSelectCustomerName returns
			// "" for blank text.
			cbx.Items.Add("");

			// Global.Customers is a shared cache: it is fetched from the engine only while empty,
			// and later loads reuse it. Items are written as id=name so Share.Get1String can split
			// them on '='.
			if(Global.Customers.Length<1)
			{
				Global.Customers = Global.netCustomerEngine.GetAllCustomer();
			}

			for(int i=0;i<Global.Customers.Length;i++)
			{
				cbx.Items.Add(Global.Customers[i].id + "=" +Global.Customers[i].name);
			}
		}
		/// <summary>
		/// 加载领域表数据到CbxControl中
		/// </summary>
		/// <param name="cbx">显示控件</param>
		private void LoadDomainToComboBox(ComboBox cbx)
		{
			try
			{
				cbx.Items.Clear();
			}
			catch{}

			cbx.Items.Add("");

			// Same caching rule as the customer list, applied to Global.Domains; only names are
			// listed, and the blank first item means no domain filter.
			if(Global.Domains.Length<1)
			{
				Global.Domains = Global.netEngine.GetAllDomain();
			}

			for(int i=0;i<Global.Domains.Length;i++)
			{
				cbx.Items.Add(Global.Domains[i].name);
			}

		}

		/// <summary>
		/// 根据名称选中Combox控件中指定的项
		/// </summary>
		/// <param name="cbx">界面显示, 用于选中项</param>
		/// <param name="name">名称</param>
		public void SelectCustomerItemByName(ComboBox cbx, string name)
		{
			//-1是全部客户
			if(name == "-1")
			{
				// "-1" selects index 0, the blank entry added by LoadCustomererToComboBox.
				cbx.SelectedIndex=0;
				return;
			}

			if(cbx.Items.Count>0)
			{
				string itemName = "";
				for(int i=0;i<cbx.Items.Count;i++)
				{
					try
					{
						// If ToString throws, itemName keeps the previous item's value. A null
						// value stops the search.
						itemName = cbx.Items[i].ToString();
					}
					catch{}
					if(itemName == null)
					{
						return;
					}

					// The search value is trimmed and lowercased, while the item's part from
					// Share.Get1String is compared as returned. When nothing matches, the current
					// selection is kept.
					if(Share.Get1String(itemName,'=') == name.Trim().ToLower())
					{
						cbx.SelectedIndex = i;
						break;
					}
				}
			}
		}
		public void SetXUserName(string xUserName)
		{
			this.XUserName = xUserName;
		}

		/// <summary>
		/// Appends one project block: type, order number (the id), name, period, language
		/// direction, then one fixed-width row per work state from GetProjectStates.
		/// </summary>
		public void AddStatic(Project obj,bool isLast)
		{
            if (obj == null)
                return;
            this.box.AppendText(" ----------------------------------------------------------------------");
            this.box.AppendText("\r\n");
            // exIntF of 2 or more marks interpretation ("口译"). For those projects the language
            // text is exStringJ instead of the text built from varString.
            if (obj.exIntF >= 2)
                this.box.AppendText(string.Format(" 项目类型: {0} \r\n", "口译"));
            else
                this.box.AppendText(string.Format(" 项目类型: {0} \r\n", "笔译"));
            // code is overwritten with the id on the shared Project object, so later exports see
            // the same value.
            obj.code = obj.id.ToString();
            this.box.AppendText(string.Format(" 订单编号: {0} \r\n", obj.code));
            string name = obj.name;
            this.box.AppendText(string.Format(" 项目名称: {0} \r\n", name));
            string varString = obj.varString;
            string lanWayString = Share.LanWayString1ToLanWayString(varString, '|', true);
            if (obj.exIntF >= 2)
                lanWayString = obj.exStringJ;
            string proEndDate = obj.proEndDate;
            this.box.AppendText(string.Format(" 项目时间: {0} 至 {1} \r\n", obj.beginDate, proEndDate));
            this.box.AppendText(string.Format(" 语言方向: {0} \r\n", lanWayString));
            this.box.AppendText(" 工作情况: 用户       工作类型      开始日期       结束日期      费用\r\n");
            this.box.AppendText("           ------------------------------------------------------------\r\n");
            ProState[] projectStates = this.GetProjectStates(obj);
            string _UserNam = "";
            string _workType1 = "";
            string start = "";
            string end = "";
            for (int index = 0; index < projectStates.Length; ++index)
            {
                ProState proState = projectStates[index];
                // When the global lookup returns the login name unchanged, the name is looked up
                // again in ExUsers. That is why GetStatics fills ExUsers before rendering.
                _UserNam = Global.GetUserTrueName(proState.userName, Global.Users);
                if (_UserNam == proState.userName)
                {

                    _UserNam = TWin.GetUserTrueName(proState.userName, this.ExUsers);
                }
                // Names are padded to 8 characters; names that Share.IsChineseText does not report
                // as Chinese are re-padded to 11 after trimming, widening the column for them.
                _UserNam = Share.GetFixedLenString(_UserNam, 8);
                if (!Share.IsChineseText(_UserNam.Trim()))
                {
                    _UserNam = Share.GetFixedLenString(_UserNam.Trim(), 11);
                }
                // A date that does not parse throws out of AddStatic. GetStatics catches it, so
                // the listing ends at this project.
                start = DateTime.Parse(proState.proBeginDate).ToString("yyyy-MM-dd");
                end = DateTime.Parse(proState.proEndDate).ToString("yyyy-MM-dd");
                start = Share.GetFixedLenString(start, 14);
                end = Share.GetFixedLenString(end, 14);
                _workType1 = Share.GetFixedLenString(proState.workType, 10);
                this.box.AppendText(string.Format("           {0} {1} {2} {3} {4}\r\n", _UserNam, _workType1, start, end, proState.totalPrice.ToString("f2")));
            }
            // A project with no matching states gets a placeholder line instead of rows.
            if (projectStates.Length < 1)
            {
                this.box.AppendText("           (未分派笔译人员)\r\n");
            }

            this.box.AppendText("\r\n");
        }
		/// <summary>
		/// Returns comma-joined real names of translators ("翻译") and reviewers ("审校") that appear
		/// both in the state records and in the project's member list. For example, members "a,b"
		/// with states a/翻译, b/审校, c/翻译 gives transUsers = name of a and checkUsers = name of b,
		/// with c skipped. Both outputs stay "" when members is blank or there are no states.
		/// </summary>
		public void GetProjectMembers(Project obj,ref string transUsers,ref string checkUsers)
		{
			transUsers = "";
			checkUsers = "";
			//成员
			if(obj!=null)
			{
				//成员
				string membersStr = obj.members.Trim();
				if(membersStr.Length<1) return;
				ProState[] states = Share.GetProState(obj.id);
				if(states.Length<1) return;
				string transUserStr = "";
				string checkUserStr = "";
				ProState stateObj = null;

				string[] members = membersStr.Split(',');

				for(int i=0;i<states.Length;i++)
				{
					stateObj = states[i];
					// Trimming writes back into the state objects returned by Share.GetProState,
					// so later comparisons on them see the trimmed value.
					stateObj.workType = stateObj.workType.Trim();

					//不在分派中
					if(!Share.IsStringInArray(stateObj.userName,members)) continue;
					
					if(stateObj.workType=="翻译")
					{
						transUserStr += Global.GetUserTrueName(stateObj.userName,Global.Users) + ",";
					}
					else if(stateObj.workType=="审校")
					{
						checkUserStr += Global.GetUserTrueName(stateObj.userName,Global.Users)+",";
					}
				}

				transUserStr = transUserStr.TrimEnd(',');
				checkUserStr = checkUserStr.TrimEnd(',');
				
				if(transUserStr.Length>0) transUsers = transUserStr;
				if(checkUserStr.Length>0) checkUsers = checkUserStr;

			}
		}
		/// <summary>
		/// Orders a project's states in three passes: exact "翻译" first, then exact "审", then all
		/// others, keeping source order inside each group. For example, [排版, 审, 翻译, 审校] becomes
		/// [翻译, 审, 排版, 审校], since "审校" is not an exact "审". A blank member list returns an empty
		/// array even if states exist.
		/// </summary>
		public ProState[] GetProjectStates(Project obj)
		{
			ProState[] arr = new ProState[0];
			ArrayList objAr = new ArrayList();

			if(obj!=null)
			{
				//成员
				string membersStr = obj.members.Trim();
				if(membersStr.Length<1) return arr;
				ProState[] states = Share.GetProState(obj.id);
				if(states.Length<1) return arr;
				ProState stateObj = null;

				string[] members = membersStr.Split(',');

				for(int i=0;i<states.Length;i++)
				{
					stateObj = states[i];
					stateObj.workType = stateObj.workType.Trim();
					
					if(stateObj.workType=="翻译")
					{
						objAr.Add(stateObj);
					}
				}
				for(int i=0;i<states.Length;i++)
				{
					stateObj = states[i];
					stateObj.workType = stateObj.workType.Trim();
					
					if(stateObj.workType=="审")
					{
						objAr.Add(stateObj);
					}
				}

				for(int i=0;i<states.Length;i++)
				{
					stateObj = states[i];
					stateObj.workType = stateObj.workType.Trim();
					
					if((stateObj.workType!="翻译") && (stateObj.workType!="审"))
					{
						objAr.Add(stateObj);
					}
				}
			}	

			// The ArrayList is copied into a typed array because callers index ProState[]
			// directly.
			arr = new ProState[objAr.Count];
			for(int i=0;i< objAr.Count;i++)
			{
				arr[i] = (ProState)objAr[i];
			}

			return arr;
		}

		public void AddNoStatic()
		{
			this.box.AppendText(" --------------------------------------------------------------------");
			this.box.AppendText("\r\n");
			this.box.AppendText("  没有符合条件记录！");
			this.box.AppendText("\r\n");
		}
		/// <summary>
		/// 统计函数
		/// </summary>
		private void GetStatics(string conditionEx)
		{
			// The wait cursor is reset in finally, so it is restored even when an error dialog is
			// shown.
			Cursor.Current = Cursors.WaitCursor;
			this.Projects = new Project[0];
			try
			{
				// Any exception from loading, filtering or rendering is reported by the outer
				// catch. Projects is emptied first, so an earlier run's data is not kept.
				Project[] objs = Share.GetProjects(this.XName,this.BeginDate,this.EndDate,
					this.IsIncludeNowProject,this.SourceLan,this.TargetLan, conditionEx);

				////过滤
				string exCondition="";

				//项目经理
				exCondition = Share.GetUserNameById(Share.GetSelectId(cbxProjectManager));

				if(exCondition.Length>0)
				{
					Share.FilterProjectsByManager(ref objs,exCondition);
				}
				else //按部门
				{
					int groupId =-1;
					try
					{
						groupId  = int.Parse(Share.Get1String(this.cbxDepartment.Text,'='));
					}
					catch{}
					
					if(groupId>=0)
					{
						Share.FilterProjectsByGroup(ref objs,groupId);
					}
				
				}

				// SelectedIndex 1 or 2 (仅笔译 / 仅口译) is passed straight to
				// Share.FilterProjectsByType.
				if(this.cbxProType.SelectedIndex>0)
				{
					Share.FilterProjectsByType(ref objs,this.cbxProType.SelectedIndex);
				}

				if(this.Domain.Length>0)
				{
					Share.FilterProjectsByDomain(ref objs,this.Domain);
				}
				

				//保存统计
				this.Projects = objs;

				//得到依NewUser的成员名字
				string members = "";
				string oneMemberStr = "";

				
				// Non-empty member lists are each prefixed with a comma and the leading one is
				// trimmed. For example, "a,b", "" and "c" give ",a,b,c", then "a,b,c". Repeated
				// names are kept.
				for(int i=0;i<objs.Length;i++)
				{
					oneMemberStr = objs[i].members;
					if(oneMemberStr.Length>0)
					{
						members+="," + oneMemberStr;
					}
				}

				members = members.TrimStart(',');  //截掉开始的,号

				ExUsers = TWin.GetExUsers(members);

				try
				{
					// The old report is cleared only after loading and filtering succeed. On an
					// error the previous text stays visible while Projects is already empty.
					this.box.Clear();
				}
				catch{}

				this.AddProStaticsToBox(objs);
			}
			catch
			{
				MessageBox.Show("统计过程中发生了错误。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Stop);
			}
			finally
			{
				Cursor.Current=Cursors.Default;
			}
            RefreshFace();

		}

		public void AddProStaticsToBox(Project[] objs)
		{
			// The header is always written, so an empty result still shows the title and range
			// above the no-records line.
			this.AddStaticHeader("");	//无下级部分


			if(objs.Length<1)
			{
				// Returning here skips the caret reset below.
				AddNoStatic();
                return;
			}

			if(objs.Length>0)
			{
				bool isLast =false;

				for(int i=0;i<objs.Length;i++)
				{
					isLast = (i==objs.Length-1);
					this.AddStatic(objs[i],isLast); 
				}
			}

			// Moves the caret to the top so the report is shown from its first line.
			this.box.Select(0,0);
			this.box.Focus();

		}
		/// <summary>
		/// Keeps the projects whose trimmed varString equals lanWayString1, in their original
		/// order.
		/// </summary>
		public Project[] GetProjectsFromProjects(string lanWayString1,Project[] objs)
		{
			ArrayList arr = new ArrayList();

			Project oneObj = null;
			for(int i=0;i<objs.Length;i++)
			{
				oneObj = objs[i];
				if(lanWayString1.Trim()==oneObj.varString.Trim())
				{
					arr.Add(oneObj);
				}
			}
			Project[] objsEx = new Project[arr.Count];
			for(int i=0;i<arr.Count;i++)
			{
				objsEx[i] = (Project)arr[i];
			}
			return objsEx;
		}

		public void AddStaticHeader()
		{
			this.AddStaticHeader(this.XUserName);
		}
		/// <summary>
		/// 内容：添加报表头信息
		/// </summary>
		/// 
		public void AddStaticHeader(string userName)
		{
			// The title is always written; the date line is added only when a range is set.
			// BeginDate and EndDate must then both parse.
			box.AppendText("\r\n");

			box.AppendText("                               任务总况表");
			box.AppendText("\r\n");
			if(this.BeginDate!="-1")
			{
				string beginTime = DateTime.Parse(BeginDate).ToString("yyyy年MM月dd日");
				string endTime = DateTime.Parse(EndDate).ToString("yyyy年MM月dd日");

				string timeStr = string.Format("                   ({0}-{1})",beginTime,endTime);
				box.AppendText(timeStr);
				box.AppendText("\r\n");
			}
		}
		/// <summary>
		/// Returns the fixed report title whatever user name is passed.
		/// </summary>
		public string GetStaticHeaderName(string xUserName)
		{
			return "任务总况表";
		}
		/// <summary>
		/// "-1" means all users, matching the sentinel entry LoadUserToComboBox adds.
		/// </summary>
		public string GetStaticUserName(string xUserName)
		{
			if(xUserName=="-1")
			{
				return "全部用户";
			}
			else
			{
				string ret = Global.GetUserNameByName(xUserName);
				return ret;
			}
		}
		/// <summary>
		/// Gives "" when either date is "-1" or fails to parse. Otherwise it gives both dates as
		/// yyyy年MM月dd日 joined by '-', used as the second Excel title row.
		/// </summary>
		public string GetStaticDateName(string beginDate,string endDate)
		{
			if(beginDate=="-1" || endDate=="-1")
			{
				return "";
			}
			else
			{
				string bS = null;
				string eS = null;
				try
				{
					bS = DateTime.Parse(beginDate).ToString("yyyy年MM月dd日");
					eS = DateTime.Parse(endDate).ToString("yyyy年MM月dd日");
				}
				catch{}
				if(bS!= null && eS!=null)
				{
					return string.Format("{0}-{1}",bS,eS);
				}
				else
				{
					return "";
				}

			}
		}
		/// <summary>
		/// 脚
		/// </summary>
		/// <param name="objs"></param>
		public void AddStaticFooter(Project[] objs)
		{
			// The total is summed from objs, but whether it is printed depends on the form's
			// Projects field.
			float totalPrice = this.GetTotalPriceByProjects(objs);
			//总价
			if(Projects.Length>0)
			{
				this.box.AppendText(" --------------------------------------------------------------------\r\n");
				this.box.AppendText(string.Format("           总计: {0} \r\n",totalPrice.ToString("f2")));
				this.box.AppendText("\r\n");
			}
			else
			{
				AddNoStatic();
			}
		}

		/// <summary>
		/// Prints a per-language-pair subtotal; an empty objs prints nothing.
		/// </summary>
		public void AddLetterStaticFooter(Project[] objs,string lanWayString1)
		{
			float totalPrice = this.GetTotalPriceByProjects(objs);
			string lanWayString = Share.LanWayString1ToLanWayString(lanWayString1,'|',true);
			//总价
			if(objs.Length>0)
			{
				this.box.AppendText("          -----------------------------------------------------------\r\n");
				this.box.AppendText(string.Format("           合计费用({0}): {1} \r\n",lanWayString,totalPrice.ToString("f2")));
				this.box.AppendText("\r\n");
			}
		}

		/// <summary>
		/// 刷新界面
		/// </summary>
		private void RefreshFace()
		{
		}
		#endregion

		#region 界面响应函数

		private void btnFilter_Click(object sender, System.EventArgs e)
		{
			string customerName = this.GetSelectCustomerName(this.cbxCustomer);
			this.XName = customerName;
			this.Domain = this.edtDomain.Text.Trim();

			// The picker values are cut to whole-day bounds. A range within one day passes, since
			// 00:00:00 is before 23:59:59, while an end day earlier than the begin day is rejected
			// before any query.
			if(chbxDate.Checked)
			{
				BeginDate = edtBeginTime.Value.ToString("yyyy-MM-dd 00:00:00");
				EndDate = edtEndTime.Value.ToString("yyyy-MM-dd 23:59:59");
				if(DateTime.Parse(BeginDate)>=DateTime.Parse(EndDate))
				{
					MessageBox.Show("截止日期必须大于开始日期！请检查。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
			}
			else
			{
				BeginDate = "-1";
				EndDate = "-1";
			}

			if(chbxLanWay.Checked)
			{
				SourceLan = this.GetSelectLanId(cbxSourceLan);
				TargetLan = this.GetSelectLanId(cbxTargetLan);
			}
			else
			{
				SourceLan = -1;
				TargetLan = -1;
			}

			IsIncludeNowProject = chbxNowProject.Checked;

			// Single quotes are doubled so the text stays inside the quoted literal. "全部" drops
			// the condition, while the blank second item yields PayState = ''.
			string exCond = string.Format("PayState = '{0}'",this.cbxPayState.Text.Trim().Replace("'","''"));
			if(this.cbxPayState.Text.Trim()=="全部") exCond="";

			this.GetStatics(exCond);

			//导出到Excel
			if(chbxOpenAsExcelAfterStatic.Checked )
			{
				if(Projects.Length<1)
				{
					MessageBox.Show("没有符合条件记录, 请重新执行统计！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
				else
				{
					bool ret = false;
					try
					{
						Cursor.Current=Cursors.WaitCursor;
						this.Refresh();
						ret = this.ExportStaticsToExcel(Projects,"-1",true,false);
					}
					finally
					{
						Cursor.Current=Cursors.Default;
					}
				}
			}
		}
		/// <summary>
		/// Returns the users of a group, or an empty array when the group is not found or yields no
		/// condition.
		/// </summary>
		public User[] GetGroupUsers(int groupId)
		{
			User[] objs = new User[0];
			UserGroup obj = Global.netUserEngine.GetUserGroupById(groupId);
			if(obj==null) return objs;

			string condition = "";
			// conditionType 1 uses the group's stored condition text as is.
			if(obj.conditionType==1) 
			{
				condition = obj.condition.Trim();
			}
			else
			{
				string members = obj.members.Trim();
				if(members.Length>0)
				{
					// Builds an IN list from the comma-separated members after doubling quotes.
					// For example, "a,b" becomes ('a','b'), giving name in ('a','b'). Spaces
					// around commas are kept inside the names.
					members = "('" + members.Replace("'","''").Replace(",","','") + "')";
					condition = string.Format("name in {0}",members);
				}
			}
			if(condition.Length>1)
			{
				objs = Global.netUserEngine.GetUserByCondition(condition);
			}
			return objs;
		}
		public string GetSelectCustomerName(ComboBox cbx)
		{
			string ret = "";
			if(cbx.Text.Trim()=="") 
			{
				return "";
			}
			if(cbx.Items.Count>0)
			{
				string itemStr = "";
				try
				{
					itemStr = cbx.Text.ToString();
				}
				catch{}
				if(itemStr!=null)
				{
					// The same Share.Get1String extraction SelectCustomerItemByName compares
					// against, so a value stored in XName selects the same item again on load.
					ret = Share.Get1String(itemStr,'=');
				}
			}
			return ret;
		}


		#endregion

		#region 用户输入界面应函数
		private void pmiSelAll_Click(object sender, System.EventArgs e)
		{
			box.SelectAll();
		}

		private void pmiCopyToClb_Click(object sender, System.EventArgs e)
		{
			box.Copy();
		}

		private void pmMsgBox_Popup(object sender, System.EventArgs e)
		{
			// Copy is enabled only when the selection holds more than whitespace.
			pmiCopyToClb.Enabled = box.SelectedText.Trim().Length>0;
		}
		#endregion

		#region
		/// <summary>
		/// 加载UcUser表数据到CbxControl中
		/// </summary>
		/// <param name="cbx">显示控件</param>
		private void LoadUserToComboBox(ComboBox cbx)
		{
			try
			{
				cbx.Items.Clear();
			}
			catch{}
			// A sentinel user named "-1" with true name "全部" goes first; GetStaticUserName treats
			// "-1" as all users.
			User u = new User();
			u.name = "-1";
			u.trueName = "全部";
			cbx.Items.Add(u);
			cbx.Items.AddRange(Global.Users);
		
		}

		/// <summary>
		/// 返回选中项名称
		/// </summary>
		/// <param name="cbx"></param>
		public string GetSelectUserName(ComboBox cbx)
		{
			// Returns "" when nothing is selected or the selection is not a User.
			string ret = "";
			if(cbx.Items.Count>0)
			{
				User item = null;
				try
				{
					item = (User)cbx.SelectedItem;
				}
				catch{}
				if(item!=null)
				{
					ret = item.name;
				}
			}
			return ret;
		}
		public void AddLanguagesToComboBox(Language[] lans,ComboBox cbx)
		{
			// A null or empty language list leaves the combo untouched, not cleared.
			if(lans==null || cbx==null)return;
			if(lans.Length<1)return;
			cbx.DisplayMember="name";
			cbx.Items.Clear();
			cbx.Items.AddRange(lans);
		}

		public void AddLanguagesToComboBox(Language[] lans,ComboBox cbx,bool bClear)
		{
			if(lans==null || cbx==null)return;
			if(lans.Length<1)return;
			cbx.DisplayMember="name";
			// With bClear false, the languages are appended after any existing items.
			if(bClear)
			{
				cbx.Items.Clear();
			}
			cbx.Items.AddRange(lans);
		}

		/// <summary>
		///   根据编号选中Combox控件中指定的项
		/// </summary>
		/// <param name="cbx">界面显示, 用于选中项</param>
		/// <param name="lanId">编号</param>
		public void SelectLanguageItemByLanId(ComboBox cbx, int lanId)
		{
			// No matching id leaves the selection unchanged. If the first item is null or not a
			// Language, the method returns without selecting.
			if(cbx.Items.Count>0)
			{
				Language item = null;
				for(int i=0;i<cbx.Items.Count;i++)
				{
					try
					{
						item = (Language)cbx.Items[i];
					}
					catch{}
					if(item==null)
					{
						return;
					}
					if(item.id==lanId)
					{
						cbx.SelectedIndex = i;
						break;
					}
				}
			}
		}
		/// <summary>
		/// 返回选中项的编号
		/// </summary>
		public int GetSelectLanId(ComboBox cbx)
		{
			// -1 means no Language is selected; btnFilter_Click stores it as the language filter
			// value.
			int ret = -1;
			if(cbx.Items.Count>0)
			{
				Language item = null;
				try
				{
					item = (Language)cbx.SelectedItem;
				}
				catch{}
				if(item!=null)
				{
					ret = item.id;
				}
			}
			return ret;
		}
		/// <summary>
		///     根据名称选中Combox控件中指定的项
		/// </summary>
		/// <param name="cbx">界面显示, 用于选中项</param>
		/// <param name="userName">名称</param>
		public void SelectUserItemByUserName(ComboBox cbx, string userName)
		{
			if(cbx.Items.Count>0)
			{
				User item = null;
				for(int i=0;i<cbx.Items.Count;i++)
				{
					try
					{
						item = (User)cbx.Items[i];
					}
					catch{}
					if(item==null)
					{
						return;
					}
					// The comparison is trimmed and case-insensitive.
					if(item.name.ToLower().Trim()==userName.Trim().ToLower())
					{
						cbx.SelectedIndex = i;
						break;
					}
				}
			}
		}
		/// <summary>
		/// 返回选中项的编号
		/// </summary>
		public int GetSelectUserId(ComboBox cbx)
		{
			// Returns -1 when there is no User selection.
			int ret = -1;
			if(cbx.Items.Count>0)
			{
				User item = null;
				try
				{
					item = (User)cbx.SelectedItem;
				}
				catch{}
				if(item!=null)
				{
					ret = item.id;
				}
			}
			return ret;
		}	

		#endregion

		#region 导出到txt
		private void pmiExportToTxtFile_Click(object sender, System.EventArgs e)
		{
			// The text export saves the RichTextBox content as plain text, not data rebuilt from
			// Projects; the check only blocks exporting before a successful run.
			if(Projects.Length<1)
			{
				MessageBox.Show("没有数据可以被导出！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			string fileName="";
			dlgFile.Filter="文本文件(*.txt)|*.txt";
			// The suggested file name is the window title.
			dlgFile.FileName = this.Text;
			if(dlgFile.ShowDialog()!=DialogResult.OK) return;
			fileName = dlgFile.FileName;

			try
			{
				box.SaveFile(fileName,RichTextBoxStreamType.PlainText);
				MessageBox.Show("导出完毕！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			catch
			{
				MessageBox.Show("导出过程中发生了错误。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Stop);
			}

		}


		private void pmiExportToExcelFile_Click(object sender, System.EventArgs e)
		{
			if(Projects.Length<1)
			{
				MessageBox.Show("没有数据可以被导出！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			string fileName="";
			dlgFile.Filter="Excel文件(*.xls)|*.xls";
			dlgFile.FileName = this.Text;
			if(dlgFile.ShowDialog()!=DialogResult.OK) return;
			fileName = dlgFile.FileName;
			bool ret = false;
			try
			{
				Cursor.Current=Cursors.WaitCursor;
				this.Refresh();

				// Saves to the chosen file and closes Excel afterwards (hidden, then disposed).
				ret = this.ExportStaticsToExcel(Projects,fileName,false,true);
			}
			finally
			{
				Cursor.Current=Cursors.Default;
			}
			if(ret)
			{
				MessageBox.Show("导出完毕！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			else
			{
				MessageBox.Show("导出过程中发生了错误。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Stop);
			}

		}


		/// <summary>
		/// Builds a worksheet from statics. Rows 1 and 2 hold the title and date-range text, row 3
		/// the 23 column headings, and project rows start at row 4 through AddProStaticsToExcel. A
		/// toFileName of "-1" skips saving. The result is true only when the sheet was built and no
		/// save error occurred; any exception returns false.
		/// </summary>
		private bool ExportStaticsToExcel(Project[] statics,string toFileName,bool isShowExcel,bool isCloseExcel)
		{
			bool ret = false;
			if(statics.Length<1) return ret;

			try
			{
				//删除文件
				if(File.Exists(toFileName))
				{
					File.Delete(toFileName);
				}

				WelraNor.ExcelHelper excel = null;
				excel = new WelraNor.ExcelHelper(isShowExcel);	
				if(excel==null) return ret;

				try
				{
					//每一个统计
					Project oneProStatic = null;

					//头

					string memo = this.GetStaticHeaderName(XUserName);
					excel.MergeCells(1,1,1,1,8,memo);

					string dateStr= this.GetStaticDateName(this.BeginDate,this.EndDate);
					excel.MergeCells(1,2,1,2,8,dateStr);

					int currentRowIndex=3;
					// userOff is 0, so these heading columns line up with the columns
					// AddStaticToExcelWithState writes with its own offset of 0.
					int userOff = 0;

					//标题列名
					excel.SetCellValue(currentRowIndex,1,"订单编号");

                    excel.SetCellValue(currentRowIndex, 2 + userOff, "客户");
                    excel.SetCellValue(currentRowIndex, 3 + userOff, "销售员");
					excel.SetCellValue(currentRowIndex,4 + userOff ,"源语言");
					excel.SetCellValue(currentRowIndex,5 + userOff,"目标语言");
					excel.SetCellValue(currentRowIndex,6 + userOff,"专业领域");
					excel.SetCellValue(currentRowIndex,7 + userOff ,"项目名称");
					excel.SetCellValue(currentRowIndex,8 + userOff ,"项目描述");
					excel.SetCellValue(currentRowIndex,9 + userOff ,"其它要求");
					excel.SetCellValue(currentRowIndex,10 + userOff ,"任务名称");
					excel.SetCellValue(currentRowIndex,11 + userOff ,"任务说明与要求");

                    excel.SetCellValue(currentRowIndex, 12 + userOff, "项目开始时间");
                    excel.SetCellAlign(1, currentRowIndex, 12 + userOff, XlHAlign.xlHAlignCenter, XlVAlign.xlVAlignCenter);

                    excel.SetCellValue(currentRowIndex, 13 + userOff, "项目结束时间");
                    excel.SetCellAlign(1, currentRowIndex, 13 + userOff, XlHAlign.xlHAlignCenter, XlVAlign.xlVAlignCenter);

                    excel.SetCellValue(currentRowIndex, 14 + userOff, "任务开始时间");
                    excel.SetCellAlign(1, currentRowIndex, 14 + userOff, XlHAlign.xlHAlignCenter, XlVAlign.xlVAlignCenter);

                    excel.SetCellValue(currentRowIndex, 15 + userOff, "任务截止时间");
                    excel.SetCellAlign(1, currentRowIndex, 15 + userOff, XlHAlign.xlHAlignCenter, XlVAlign.xlVAlignCenter);

                    excel.SetCellValue(currentRowIndex, 16 + userOff, "任务工作量");
                    excel.SetCellAlign(1, currentRowIndex, 16 + userOff, XlHAlign.xlHAlignCenter, XlVAlign.xlVAlignCenter);

                    excel.SetCellValue(currentRowIndex, 17 + userOff, "统计方法");
                    excel.SetCellAlign(1, currentRowIndex, 17 + userOff, XlHAlign.xlHAlignCenter, XlVAlign.xlVAlignCenter);

                    excel.SetCellValue(currentRowIndex, 18 + userOff, "项目成员");
                    excel.SetCellAlign(1, currentRowIndex, 18 + userOff, XlHAlign.xlHAlignCenter, XlVAlign.xlVAlignCenter);

                    excel.SetCellValue(currentRowIndex, 19 + userOff, "工作类型");
                    excel.SetCellAlign(1, currentRowIndex, 19 + userOff, XlHAlign.xlHAlignCenter, XlVAlign.xlVAlignCenter);

                    excel.SetCellValue(currentRowIndex, 20 + userOff, "任务单价");
                    excel.SetCellAlign(1, currentRowIndex, 20 + userOff, XlHAlign.xlHAlignCenter, XlVAlign.xlVAlignCenter);

					excel.SetCellValue(currentRowIndex,21 + userOff ,"任务总价");
                    excel.SetCellAlign(1, currentRowIndex, 21 + userOff, XlHAlign.xlHAlignCenter, XlVAlign.xlVAlignCenter);

                    excel.SetCellValue(currentRowIndex, 22 + userOff, "任务稿件");
                    excel.SetCellAlign(1, currentRowIndex, 22 + userOff, XlHAlign.xlHAlignCenter, XlVAlign.xlVAlignCenter);


                    excel.SetCellValue(currentRowIndex, 23 + userOff, "项目经理");


                    // Colors heading cells 1 through 23 of row 3.
                    for (int i = 1; i <= 23 + userOff; i++)
					{
						excel.SetCellBackColor(1,currentRowIndex,i,38);
					}

					// AddProStaticsToExcel advances the row through a ref argument, so this copy
					// ends on the last row used.
					int refRowIndex = currentRowIndex;
					AddProStaticsToExcel(excel,statics,ref refRowIndex);

					excel.SetWorkSheetAutoFit(1);

					//保存
					bool saved = true;
					try
					{
						if(toFileName!="-1")
						{
							excel.SaveToFile(toFileName);
						}
					}
					catch
					{
						saved = false;
					}


					//<2>退出Excel
					if(isCloseExcel)
					{
						try
						{
							excel.Dispose();
							excel = null;
						}
						catch
						{}
					}

					ret =saved;

				}
				catch{}
			}
			catch{}

			return ret;
		}
		/// <summary>
		/// Writes each project's state rows one below another and leaves one blank row after each
		/// project. For example, from startRowIndex 3, a project with two states fills rows 4 and 5
		/// and activeRowIndex ends at 6. A project with no states uses rows 4 and 5 as its block,
		/// with row 4 left for project cells. startRowIndex returns the last row used.
		/// </summary>
		public void AddProStaticsToExcel(WelraNor.ExcelHelper ExcelObj,Project[] objs,ref int startRowIndex)
		{
			if(objs.Length<1) return;

			Project oneObj = null;
			ProState[] states = new ProState[0];
			string transUsers = "";
			string checkUsers = "";

			int oldStarRow = startRowIndex;

			int activeRowIndex = startRowIndex;
			

			for(int i=0;i<objs.Length;i++)
			{
				oneObj = objs[i];

				float oneProWorkCount = 0;

				states = this.GetProjectStates(oneObj);

				if(states.Length>0)
				{
					// The type label from GetTransTypeName is stored into every state's varString,
					// changing the shared state objects.
					string typeName= GetTransTypeName(states);

					for(int j=0;j<states.Length;j++)
					{
						states[j].varString=typeName;
						this.AddStaticToExcelWithState(ExcelObj,states[j],oneObj,activeRowIndex+1);
						activeRowIndex++;
						oneProWorkCount+=states[j].totalPrice;
					}
				}
				else	//人员没有的情况
				{
					activeRowIndex+=1;
				}

				// One gap row after each project's rows.
				activeRowIndex+=1;  //合计费用（有两空行）


				string lanWayString = Share.GetLanWayString(oneObj.sourceLanguage,oneObj.targetLanguage,true);
				string transType ="笔译";
                if (oneObj.exIntF >= 2)
                    transType = "口译";
				string customer = "";
				// customer is always empty at this point, so it becomes oneObj.customer as a
				// string.
				if(customer.Length<1) customer += oneObj.customer.ToString();

                int _off = 0;
				//解决绛项目中项目经理一样, 但翻译人员不一样情况没有合并单元格的问题,能力所限, 只有此招了.
				if(states.Length<=1)
				{
					states = new ProState[1];
					oneObj.code = oneObj.id.ToString();
                    ExcelObj.MergeCells(1, activeRowIndex + 1 - states.Length - 1, 1, activeRowIndex - 1, 1, oneObj.code, XlHAlign.xlHAlignLeft, XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, activeRowIndex + 1 - states.Length - 1, 2 + _off, activeRowIndex - 1, 2 + _off, customer, XlHAlign.xlHAlignLeft, XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, activeRowIndex + 1 - states.Length - 1, 3 + _off, activeRowIndex - 1, 3 + _off, Global.GetUserTrueName(oneObj.customerManager.ToString(), Global.Users), XlHAlign.xlHAlignLeft, XlVAlign.xlVAlignTop);
					
					// Interpretation projects put exStringJ in the source-language column and
					// leave the target column blank.
					if(oneObj.exIntF>=2)
					{
						ExcelObj.MergeCells(1,activeRowIndex+1-states.Length-1,4+_off,activeRowIndex-1,4+_off,oneObj.exStringJ,XlHAlign.xlHAlignLeft,XlVAlign.xlVAlignTop);
						ExcelObj.MergeCells(1,activeRowIndex+1-states.Length-1,5+_off,activeRowIndex-1,5+_off,"",XlHAlign.xlHAlignLeft,XlVAlign.xlVAlignTop);
					}
					else
					{
				
						ExcelObj.MergeCells(1,activeRowIndex+1-states.Length-1,4+_off,activeRowIndex-1,4+_off,Global.GetLanguageNameById(oneObj.sourceLanguage),XlHAlign.xlHAlignLeft,XlVAlign.xlVAlignTop);
						ExcelObj.MergeCells(1,activeRowIndex+1-states.Length-1,5+_off,activeRowIndex-1,5+_off,Global.GetLanguageNameById(oneObj.targetLanguage),XlHAlign.xlHAlignLeft,XlVAlign.xlVAlignTop);
					}
                    ExcelObj.MergeCells(1, activeRowIndex + 1 - states.Length - 1, 6 + _off, activeRowIndex - 1, 6 + _off, oneObj.domain, XlHAlign.xlHAlignLeft, XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, activeRowIndex + 1 - states.Length - 1, 7 + _off, activeRowIndex - 1, 7 + _off, oneObj.name, XlHAlign.xlHAlignLeft, XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, activeRowIndex + 1 - states.Length - 1, 8 + _off, activeRowIndex - 1, 8 + _off, oneObj.description, XlHAlign.xlHAlignLeft, XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, activeRowIndex + 1 - states.Length - 1, 9 + _off, activeRowIndex - 1, 9 + _off, oneObj.requirement, XlHAlign.xlHAlignLeft, XlVAlign.xlVAlignTop);

                    ExcelObj.MergeCells(1, activeRowIndex + 1 - states.Length - 1, 23 + _off, activeRowIndex - 1, 23 + _off, Global.GetUserTrueName(oneObj.projectManager, Global.Users), XlHAlign.xlHAlignLeft, XlVAlign.xlVAlignTop);
				}

			}
			startRowIndex = activeRowIndex;
		}
		//获得任务类型名称
		public string GetTransTypeName(ProState[] objs)
		{
			string ret = "译";

			string total = "";
			for(int i=0;i<objs.Length;i++)
			{
				total +=objs[i].workType +";";
			}
			bool isTrans = total.IndexOf("翻译")>=0;
			bool isCheck = total.IndexOf("审")>=0;
			bool isTypeSetup = total.IndexOf("排版")>=0;

			if(isTypeSetup && (!isCheck) && (!isTrans))
			{
				ret = "排";
                return ret;
			}
			if(isCheck && (!isTrans))
			{
				ret = "审";
                return ret;
			}

			return ret;

		}
		public void AddStaticToExcel(WelraNor.ExcelHelper ExcelObj,Project obj,int rowIndex)
		{
			if(obj!=null)
			{
				// Uses a column offset of 1: customer in column 1, sales in 2, code in 3, name in
				// 4, description in 5, language pair in 6, unit price in 15, total in 16, then
				// exStringE and exStringF in 17 and 18.
				int _off = 1;
				string customer = "";
				if(customer.Length<1) customer = obj.customer;
				ExcelObj.SetCellValue(rowIndex,1,customer);
                ExcelObj.SetCellValue(rowIndex, 1 + _off, Global.GetUserTrueName(obj.customerManager, Global.Users));
				obj.code = obj.id.ToString();
				ExcelObj.SetCellValue(rowIndex,2 + _off,obj.code);
				ExcelObj.SetCellValue(rowIndex,4 + _off,obj.description);
				ExcelObj.SetCellValue(rowIndex,3 + _off,obj.name);

				string lanWayString = Share.GetLanWayString(obj.sourceLanguage,obj.targetLanguage,true);
				ExcelObj.SetCellValue(rowIndex,5 + _off,lanWayString);



				ExcelObj.SetCellValue(rowIndex,14 + _off, obj.price.ToString());
				ExcelObj.SetCellValue(rowIndex,15 + _off, obj.totalPrice.ToString("f2"));
				// Column 16 is flagged as a number after being written as "f2" text.
				ExcelObj.SetCellFloat(1,rowIndex,15 + _off);

				ExcelObj.SetCellValue(rowIndex,16 + _off, obj.exStringE);
				ExcelObj.SetCellValue(rowIndex,17 + _off, obj.exStringF);
			}
		}
		public void AddStaticToExcelWithState(WelraNor.ExcelHelper ExcelObj,ProState obj,Project proT,int rowIndex)
		{
			if(obj!=null)
			{
				Project proObj = proT;
				// When no project is passed, it is found by projectId in Projects. GetProjectById
				// returns a blank Project rather than null when the id is absent.
				if(proT==null)
				{
					proObj = this.GetProjectById(obj.projectId,this.Projects);
				}
                if (proObj.code == "") proObj.code = proObj.id.ToString();
				int _off = 0;
				// The leading apostrophe makes Excel keep the order code as text rather than
				// converting it to a number.
				ExcelObj.SetCellValue(rowIndex,1,"'" + proObj.code);
				// Wrapped in try because proT can be null here. When it succeeds, cell 1 is
				// rewritten with the code without the apostrophe.
				try
				{
					ExcelObj.MergeCells(1,rowIndex,1,rowIndex,1, proT.code,XlHAlign.xlHAlignLeft,XlVAlign.xlVAlignTop);
				}
				catch{}
				ExcelObj.SetCellValue(rowIndex,2 + _off,proObj.customer);
                ExcelObj.SetCellValue(rowIndex, 3 + _off, Global.GetUserTrueName(proObj.customerManager, Global.Users));
				ExcelObj.SetCellValue(rowIndex,4 + _off,Global.GetLanguageNameById(proObj.sourceLanguage));
				ExcelObj.SetCellValue(rowIndex,5 + _off,Global.GetLanguageNameById(proObj.targetLanguage));
				ExcelObj.SetCellValue(rowIndex,6 + _off, proObj.domain);
				ExcelObj.SetCellValue(rowIndex,7 + _off,proObj.name);
				ExcelObj.SetCellValue(rowIndex,8 + _off,proObj.description);
				ExcelObj.SetCellValue(rowIndex,9 + _off,proObj.requirement);

				ExcelObj.SetCellValue(rowIndex,10 + _off,obj.exStringB);
				ExcelObj.SetCellValue(rowIndex,11 + _off,obj.desc);
				ExcelObj.SetCellValue(rowIndex,12 + _off,proObj.beginDate );
				ExcelObj.SetCellValue(rowIndex,13 + _off,proObj.proEndDate);
				ExcelObj.SetCellValue(rowIndex,14 + _off,obj.beginDate );
				ExcelObj.SetCellValue(rowIndex,15 + _off,obj.proEndDate);
				ExcelObj.SetCellValue(rowIndex,16 + _off, obj.workCount.ToString());
				ExcelObj.SetCellValue(rowIndex,17 + _off, obj.exStringG);
				string name = Global.GetUserTrueName(obj.userName,Global.Users);
				// Same name fallback as AddStatic: if the global lookup returns the login name
				// unchanged, ExUsers is tried.
				if(name==obj.userName)
				{
					name = TWin.GetUserTrueName(obj.userName,ExUsers);
				}
				ExcelObj.SetCellValue(rowIndex,18 + _off, " " + name);	//need use name string
				ExcelObj.SetCellValue(rowIndex,19 + _off, obj.workType);
				ExcelObj.SetCellValue(rowIndex,20 + _off, obj.price.ToString());
				// The "￥" prefix makes the total a text cell rather than a numeric one.
				ExcelObj.SetCellValue(rowIndex,21 + _off, "￥" + obj.totalPrice.ToString("f2"));

				ExcelObj.SetCellValue(rowIndex,22 + _off,Share.GetUserDocName(proObj.id,obj.userName,obj.id,"原文"));

                ExcelObj.SetCellValue(rowIndex, 23 + _off, Global.GetUserNameByName( proObj.projectManager));
			}
		}
		private Project GetProjectById(int id,Project[] objs)
		{
			// Never returns null; a missing id yields a new empty Project.
			Project ret = new Project();
			for(int i=0;i<objs.Length;i++)
			{
				if(objs[i].id == id)
				{
					ret = objs[i];
					break;
				}
			}
			return ret;
		}
		public string GetStateDateStr(ProState obj)
		{
			string ret = "";
			try
			{
				DateTime dt1 = DateTime.Parse(obj.proBeginDate);
				DateTime dt2 = DateTime.Parse(obj.proEndDate);

				// Format is yyyy-MM-dd~yyyy-MM-dd; a date that fails to parse yields "".
				ret = dt1.ToString("yyyy-MM-dd") + "~" + dt2.ToString("yyyy-MM-dd");
			}
			catch{}
			return ret;
		}
		public string GetProjectDateStr(Project obj)
		{
			string ret = "";
			try
			{
				DateTime dt1 = DateTime.Parse(obj.beginDate);
				DateTime dt2 = DateTime.Parse(obj.proEndDate);
				string tempS = obj.proEndDate;
				//完成并且使用这个时间
				if(obj.state==100 && Global.IsStaticProUseActualDateTime)
				{
					dt2 = DateTime.Parse(obj.endDate);
				}
				ret = dt1.ToString("yyyy-MM-dd") + "~" + dt2.ToString("yyyy-MM-dd");
			}
			catch{}
			return ret;

		}
		public string GetProjectStateDateStr(ProState obj)
		{
			string ret = "";
			try
			{
				DateTime dt1 = DateTime.Parse(obj.proBeginDate);
				DateTime dt2 = DateTime.Parse(obj.proEndDate);
				ret = dt1.ToString("yyyy-MM-dd") + "~" + dt2.ToString("yyyy-MM-dd");
			}
			catch{}
			return ret;
		}
		/// <summary>
		/// Distinct user names in order of first appearance; matching is trimmed and
		/// case-insensitive, and the first spelling is kept.
		/// </summary>
		public ArrayList GetHasStateUserNames(ProState[] objs)
		{
			ArrayList names = new ArrayList();
			string oneName = "";
			for(int i=0;i<objs.Length;i++)
			{
				oneName = objs[i].userName;
				if(! IsUserNameInUserNamesArr(oneName,names))
				{
					names.Add(oneName);
				}
			}
			return names;
		}
		public bool IsUserNameInUserNamesArr(string userName,ArrayList userNamesArr)
		{
			bool ret =false;
			string oneName = "";
			for(int i=0;i<userNamesArr.Count;i++)
			{
				oneName = (string)userNamesArr[i];
				if(userName.Trim().ToLower()==oneName.Trim().ToLower())
				{
					ret = true;
					break;
				}
			}
			return ret;
		}

		public ProState[] GetUserStatesFromStates(string userName,ProState[] objs)
		{
			ArrayList arr = this.GetUserStatesFromStateArr(userName,objs);
			return this.StateArrToStates(arr);
		}
		/// <summary>
		/// Collects the states whose user name matches, trimmed and case-insensitive.
		/// </summary>
		public ArrayList GetUserStatesFromStateArr(string userName,ProState[] objs)
		{
			ArrayList arr = new ArrayList();
			ProState oneProState = null;
			for(int i=0;i<objs.Length;i++)
			{
				oneProState = objs[i];
				if(userName.Trim().ToLower()== oneProState.userName.Trim().ToLower())
				{
					arr.Add(oneProState);
				}
			}
			return arr;
		}
		public ProState[] StateArrToStates(ArrayList stateArr)
		{
			ProState[] objs = new ProState[stateArr.Count];
			for(int i=0;i<stateArr.Count;i++)
			{
				objs[i] =(ProState)stateArr[i];
			}
			return objs;
		}
		public ArrayList StatesToStateArr(ProState[] states)
		{
			ArrayList objs = new ArrayList();
			objs.AddRange(states);
			return objs;
		}
		/// <summary>
		/// 得到项目语言方向的字符串数组
		/// </summary>
		/// <param name="objs">项目</param>
		/// <returns>字符串数组</returns>
		public ArrayList GetProLanWayStrArr(Project[] objs)
		{
			// Reuses the user-name matcher, so language-direction strings are deduplicated trimmed
			// and case-insensitively.
			ArrayList arr = new ArrayList();
			string oneName = "";
			for(int i=0;i<objs.Length;i++)
			{
				oneName = objs[i].varString;
				if(! IsUserNameInUserNamesArr(oneName,arr))
				{
					arr.Add(oneName);
				}
			}

			return arr;

		}
		public ProState[] GetUserStatesFromStates(string userName,string lanWayString1,ProState[] objs)
		{
			ArrayList arr = this.GetUserStatesFromStateArr(userName,lanWayString1,objs);
			return this.StateArrToStates(arr);
		}
		/// <summary>
		/// Matches only on trimmed varString; the userName argument is not compared.
		/// </summary>
		public ArrayList GetUserStatesFromStateArr(string userName,string lanWayString1,ProState[] objs)
		{
			ArrayList arr = new ArrayList();
			ProState oneProState = null;
			for(int i=0;i<objs.Length;i++)
			{
				oneProState = objs[i];
				if(lanWayString1.Trim()== oneProState.varString.Trim())
				{
					arr.Add(oneProState);
				}
			}
			return arr;
		}
		/// <summary>
		/// Sums int workCount; an empty array gives 0.
		/// </summary>
		public int GetWorkCountByProjects(Project[] objs)
		{
			int ret = 0;
			Project oneObj = null;
			for(int i=0;i<objs.Length;i++)
			{
				oneObj = objs[i];
				ret+=oneObj.workCount;
			}
			return ret;
		}
		/// <summary>
		/// Sums totalPrice as float, the value AddStaticFooter and AddLetterStaticFooter print with
		/// "f2".
		/// </summary>
		public float GetTotalPriceByProjects(Project[] objs)
		{
			float ret = 0;
			Project oneObj = null;
			for(int i=0;i<objs.Length;i++)
			{
				oneObj = objs[i];
				ret+=oneObj.totalPrice;
			}
			return ret;
		}
		#endregion

		private void pmiOpenWithExcelFile_Click(object sender, System.EventArgs e)
		{
			if(Projects.Length<1)
			{
				MessageBox.Show("没有数据, 请先执行统计！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			
			bool ret = false;
			try
			{
				Cursor.Current=Cursors.WaitCursor;
				this.Refresh();
				// Opens a visible, unsaved workbook and leaves Excel running, because isCloseExcel
				// is false.
				ret = this.ExportStaticsToExcel(Projects,"-1",true,false);
			}
			finally
			{
				Cursor.Current=Cursors.Default;
			}
		}
		/// <summary>
		/// Sums workCount only for states whose trimmed varString equals lanWayString1.
		/// </summary>
		public int GetWorkCountByStates(string lanWayString1,ProState[] objs)
		{
			int ret = 0;
			ProState oneObj = null;
			for(int i=0;i<objs.Length;i++)
			{
				oneObj = objs[i];
				if(lanWayString1.Trim()==oneObj.varString.Trim())
				{
					ret+=oneObj.workCount;
				}
			}
			return ret;
		}

		private void btnSetup_Click(object sender, System.EventArgs e)
		{
			frmStaticSetup frm = new frmStaticSetup();
			// Shown modally; this method returns only after the dialog is closed.
			frm.ShowDialog();
		}

		/// <summary>
		/// Reloads the manager list for the chosen department. Text that does not parse to an id
		/// gives a null group, the same call frm_Load makes. Index 0 resets any earlier manager
		/// choice, and every error is ignored.
		/// </summary>
		private void cbxDepartment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				int departId = -1;
				try
				{
					departId = int.Parse(Share.Get1String( this.cbxDepartment.Text,'='));
				}
				catch{}

				UserGroup userGroup = null;
				if(departId>=0)
					userGroup = Global.netUserEngine.GetUserGroupById(departId);

				Share.LoadProjectManagerToCombox2( this.cbxProjectManager,userGroup);
				this.cbxProjectManager.SelectedIndex=0;
			}catch{}


		}

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // The menu handlers do not use sender, so the buttons reuse them with null.
            this.pmiOpenWithExcelFile_Click(null, EventArgs.Empty);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            this.pmiExportToExcelFile_Click(null, EventArgs.Empty);
        }

	}
}
