/*
 * Builds a customer development report in a WinForms window. On load, a short timer defers filling
 * the customer, salesperson, project-type and language lists and a default date range. The 执行统计
 * button turns the chosen range and salesperson into fields plus an SQL-style condition string for
 * GetStatics. GetStatics fetches customers through Share, totals each customer's project prices
 * into its varString, and writes a text report into the rich text box through AddStaticsToBox,
 * AddStaticHeader, AddStatic and AddStaticFooter. The Customers array it leaves behind is the
 * state that the text save, Excel save and Excel open commands all read, so they only have data
 * after a statistics run. Many helper lookups work on combo items stored as 'key=name' strings or
 * as model objects, and swallow failed casts.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace TransServer
{
	/// <summary>
	/// 客户开发情况统计
	/// </summary>
	public class frmCustDevStatic : System.Windows.Forms.Form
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
		private System.Windows.Forms.Button btnSetup;
		private System.Windows.Forms.Timer timerLoad;
		private System.Windows.Forms.CheckBox chbxOpenAsExcelAfterStatic;
		private System.Windows.Forms.Label lblUser;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.ComboBox cbxCustomer;
		private System.Windows.Forms.Label lblPayState;
		private System.Windows.Forms.ComboBox cbxPayState;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbxProType;
		private System.Windows.Forms.ComboBox cbxCustomerManager;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnOpen;
		private System.Windows.Forms.Button btnExport;

		/// <summary>
		/// Set through SetXName. Act_Load reads it to preselect a customer, the save commands use
		/// it for the default file name, and the project-based Excel export and the parameterless
		/// AddStaticHeader use it for their titles.
		/// </summary>
		public string XName = "";
		/// <summary>
		/// Reset to "" on every run and set to the chosen salesperson key when one is picked. The
		/// text header and the customer Excel title are built from it.
		/// </summary>
		public string XUserName = "";
		/// <summary>
		/// Both language ids are -1 when the 语言方向 box is unchecked. Otherwise they hold the ids
		/// GetSelectLanId returns for the two combos.
		/// </summary>
		public int SourceLan = -1;
		public int TargetLan = -1;
		/// <summary>
		/// "-1" in BeginDate and EndDate means no date range. The headers and GetStaticDateName
		/// test for it to leave out the date line. Otherwise both hold "yyyy-MM-dd HH:mm:ss"
		/// strings that are passed to Share.GetCustomers.
		/// </summary>
		public string BeginDate = "-1";
		public string EndDate = "-1";
		/// <summary>
		/// Copied from chbxNowProject on every run.
		/// </summary>
		public bool IsIncludeNowProject = true;
		/// <summary>
		/// Replaced with the full project list whenever a run finds at least one customer.
		/// Otherwise it keeps its previous contents.
		/// </summary>
		public model.Project[] Projects = new model.Project[]{};
		/// <summary>
		/// Result of the last statistics run. Starts empty, so the export and open commands refuse
		/// to run until GetStatics has filled it.
		/// </summary>
		public model.Customer[] Customers = new model.Customer[]{};

        public int PageSize = 50;
        public int PageCount = 0;
        public int RecordCount = 0;
        public int PageIndex = 0;

        public model.ProMark[] PageMarks = new model.ProMark[]{};

        public frmCustDevStatic()
		{
            InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns timerLoad, which was created with it as its container, so disposing
			// it also releases the timer.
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
			this.cbxCustomerManager = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.cbxProType = new System.Windows.Forms.ComboBox();
			this.lblPayState = new System.Windows.Forms.Label();
			this.cbxPayState = new System.Windows.Forms.ComboBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.chbxLanWay = new System.Windows.Forms.CheckBox();
			this.cbxSourceLan = new System.Windows.Forms.ComboBox();
			this.lblTo = new System.Windows.Forms.Label();
			this.cbxTargetLan = new System.Windows.Forms.ComboBox();
			this.cbxCustomer = new System.Windows.Forms.ComboBox();
			this.lblUser = new System.Windows.Forms.Label();
			this.chbxOpenAsExcelAfterStatic = new System.Windows.Forms.CheckBox();
			this.btnSetup = new System.Windows.Forms.Button();
			this.chbxNowProject = new System.Windows.Forms.CheckBox();
			this.btnFilter = new System.Windows.Forms.Button();
			this.chbxDate = new System.Windows.Forms.CheckBox();
			this.lblPreEndTime = new System.Windows.Forms.Label();
			this.edtEndTime = new System.Windows.Forms.DateTimePicker();
			this.edtBeginTime = new System.Windows.Forms.DateTimePicker();
			this.pnlFilter = new System.Windows.Forms.Panel();
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.dlgFile = new System.Windows.Forms.SaveFileDialog();
			this.timerLoad = new System.Windows.Forms.Timer(this.components);
			this.btnExport = new System.Windows.Forms.Button();
			this.btnOpen = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.groupBox1.SuspendLayout();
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
			this.panel1.Size = new System.Drawing.Size(745, 477);
			this.panel1.TabIndex = 1;
			// 
			// box
			// 
			this.box.BackColor = System.Drawing.Color.White;
			this.box.ContextMenu = this.pmMsgBox;
			this.box.Dock = System.Windows.Forms.DockStyle.Fill;
			this.box.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.box.Location = new System.Drawing.Point(0, 111);
			this.box.Name = "box";
			this.box.Size = new System.Drawing.Size(745, 363);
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
			this.splitter1.Location = new System.Drawing.Point(0, 474);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(745, 3);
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
			this.panel2.Size = new System.Drawing.Size(745, 111);
			this.panel2.TabIndex = 10;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnOpen);
			this.groupBox1.Controls.Add(this.btnExport);
			this.groupBox1.Controls.Add(this.cbxCustomerManager);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.cbxProType);
			this.groupBox1.Controls.Add(this.lblPayState);
			this.groupBox1.Controls.Add(this.cbxPayState);
			this.groupBox1.Controls.Add(this.panel3);
			this.groupBox1.Controls.Add(this.cbxCustomer);
			this.groupBox1.Controls.Add(this.lblUser);
			this.groupBox1.Controls.Add(this.chbxOpenAsExcelAfterStatic);
			this.groupBox1.Controls.Add(this.btnSetup);
			this.groupBox1.Controls.Add(this.chbxNowProject);
			this.groupBox1.Controls.Add(this.btnFilter);
			this.groupBox1.Controls.Add(this.chbxDate);
			this.groupBox1.Controls.Add(this.lblPreEndTime);
			this.groupBox1.Controls.Add(this.edtEndTime);
			this.groupBox1.Controls.Add(this.edtBeginTime);
			this.groupBox1.Location = new System.Drawing.Point(12, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(699, 89);
			this.groupBox1.TabIndex = 48;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "统计条件";
			// 
			// cbxCustomerManager
			// 
			this.cbxCustomerManager.DisplayMember = "name";
			this.cbxCustomerManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCustomerManager.Location = new System.Drawing.Point(428, 26);
			this.cbxCustomerManager.Name = "cbxCustomerManager";
			this.cbxCustomerManager.Size = new System.Drawing.Size(105, 20);
			this.cbxCustomerManager.TabIndex = 76;
			this.cbxCustomerManager.ValueMember = "id";
			this.cbxCustomerManager.SelectedIndexChanged += new System.EventHandler(this.cbxCustomerManager_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(374, 29);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(52, 17);
			this.label2.TabIndex = 75;
			this.label2.Text = "销售员";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(226, 124);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 74;
			this.label1.Text = "项目类型";
			this.label1.Click += new System.EventHandler(this.label1_Click);
			// 
			// cbxProType
			// 
			this.cbxProType.DisplayMember = "id";
			this.cbxProType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxProType.Items.AddRange(new object[] {
															"全部",
															"仅笔译",
															"仅口译"});
			this.cbxProType.Location = new System.Drawing.Point(284, 119);
			this.cbxProType.Name = "cbxProType";
			this.cbxProType.Size = new System.Drawing.Size(138, 20);
			this.cbxProType.TabIndex = 73;
			this.cbxProType.ValueMember = "id";
			this.cbxProType.SelectedIndexChanged += new System.EventHandler(this.cbxProType_SelectedIndexChanged);
			// 
			// lblPayState
			// 
			this.lblPayState.AutoSize = true;
			this.lblPayState.Location = new System.Drawing.Point(20, 161);
			this.lblPayState.Name = "lblPayState";
			this.lblPayState.Size = new System.Drawing.Size(53, 12);
			this.lblPayState.TabIndex = 68;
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
			this.cbxPayState.Location = new System.Drawing.Point(77, 157);
			this.cbxPayState.Name = "cbxPayState";
			this.cbxPayState.Size = new System.Drawing.Size(138, 20);
			this.cbxPayState.TabIndex = 67;
			this.cbxPayState.ValueMember = "id";
			this.cbxPayState.Visible = false;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.chbxLanWay);
			this.panel3.Controls.Add(this.cbxSourceLan);
			this.panel3.Controls.Add(this.lblTo);
			this.panel3.Controls.Add(this.cbxTargetLan);
			this.panel3.Location = new System.Drawing.Point(337, 145);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(364, 32);
			this.panel3.TabIndex = 66;
			this.panel3.Visible = false;
			// 
			// chbxLanWay
			// 
			this.chbxLanWay.Location = new System.Drawing.Point(8, 0);
			this.chbxLanWay.Name = "chbxLanWay";
			this.chbxLanWay.Size = new System.Drawing.Size(77, 24);
			this.chbxLanWay.TabIndex = 55;
			this.chbxLanWay.Text = "语言方向";
			// 
			// cbxSourceLan
			// 
			this.cbxSourceLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSourceLan.Location = new System.Drawing.Point(85, 2);
			this.cbxSourceLan.Name = "cbxSourceLan";
			this.cbxSourceLan.Size = new System.Drawing.Size(108, 20);
			this.cbxSourceLan.TabIndex = 51;
			// 
			// lblTo
			// 
			this.lblTo.AutoSize = true;
			this.lblTo.Location = new System.Drawing.Point(200, 5);
			this.lblTo.Name = "lblTo";
			this.lblTo.Size = new System.Drawing.Size(17, 12);
			this.lblTo.TabIndex = 56;
			this.lblTo.Text = "->";
			this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxTargetLan
			// 
			this.cbxTargetLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxTargetLan.Location = new System.Drawing.Point(228, 3);
			this.cbxTargetLan.Name = "cbxTargetLan";
			this.cbxTargetLan.Size = new System.Drawing.Size(113, 20);
			this.cbxTargetLan.TabIndex = 52;
			// 
			// cbxCustomer
			// 
			this.cbxCustomer.DisplayMember = "name";
			this.cbxCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCustomer.Location = new System.Drawing.Point(485, 116);
			this.cbxCustomer.Name = "cbxCustomer";
			this.cbxCustomer.Size = new System.Drawing.Size(139, 20);
			this.cbxCustomer.TabIndex = 65;
			this.cbxCustomer.ValueMember = "id";
			// 
			// lblUser
			// 
			this.lblUser.Location = new System.Drawing.Point(440, 119);
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new System.Drawing.Size(42, 17);
			this.lblUser.TabIndex = 64;
			this.lblUser.Text = "客户";
			this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chbxOpenAsExcelAfterStatic
			// 
			this.chbxOpenAsExcelAfterStatic.Location = new System.Drawing.Point(33, 60);
			this.chbxOpenAsExcelAfterStatic.Name = "chbxOpenAsExcelAfterStatic";
			this.chbxOpenAsExcelAfterStatic.Size = new System.Drawing.Size(162, 24);
			this.chbxOpenAsExcelAfterStatic.TabIndex = 62;
			this.chbxOpenAsExcelAfterStatic.Text = "统计后用Excel打开";
			// 
			// btnSetup
			// 
			this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSetup.Location = new System.Drawing.Point(632, 113);
			this.btnSetup.Name = "btnSetup";
			this.btnSetup.Size = new System.Drawing.Size(75, 24);
			this.btnSetup.TabIndex = 61;
			this.btnSetup.Text = "设置";
			this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
			// 
			// chbxNowProject
			// 
			this.chbxNowProject.Checked = true;
			this.chbxNowProject.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbxNowProject.Location = new System.Drawing.Point(106, 101);
			this.chbxNowProject.Name = "chbxNowProject";
			this.chbxNowProject.Size = new System.Drawing.Size(114, 24);
			this.chbxNowProject.TabIndex = 58;
			this.chbxNowProject.Text = "包含进行中项目";
			// 
			// btnFilter
			// 
			this.btnFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnFilter.Location = new System.Drawing.Point(547, 24);
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(90, 24);
			this.btnFilter.TabIndex = 54;
			this.btnFilter.Text = "执行统计";
			this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
			// 
			// chbxDate
			// 
			this.chbxDate.Checked = true;
			this.chbxDate.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbxDate.Location = new System.Drawing.Point(32, 26);
			this.chbxDate.Name = "chbxDate";
			this.chbxDate.Size = new System.Drawing.Size(77, 24);
			this.chbxDate.TabIndex = 50;
			this.chbxDate.Text = "日期范围";
			// 
			// lblPreEndTime
			// 
			this.lblPreEndTime.AutoSize = true;
			this.lblPreEndTime.Location = new System.Drawing.Point(231, 31);
			this.lblPreEndTime.Name = "lblPreEndTime";
			this.lblPreEndTime.Size = new System.Drawing.Size(17, 12);
			this.lblPreEndTime.TabIndex = 49;
			this.lblPreEndTime.Text = "至";
			this.lblPreEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtEndTime
			// 
			this.edtEndTime.CustomFormat = "yyyy年MM月dd日 23:59:00";
			this.edtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.edtEndTime.Location = new System.Drawing.Point(260, 27);
			this.edtEndTime.Name = "edtEndTime";
			this.edtEndTime.Size = new System.Drawing.Size(109, 21);
			this.edtEndTime.TabIndex = 48;
			// 
			// edtBeginTime
			// 
			this.edtBeginTime.CustomFormat = "yyyy年MM月dd日 00:00:00";
			this.edtBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.edtBeginTime.Location = new System.Drawing.Point(110, 27);
			this.edtBeginTime.Name = "edtBeginTime";
			this.edtBeginTime.Size = new System.Drawing.Size(109, 21);
			this.edtBeginTime.TabIndex = 47;
			this.edtBeginTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
			// 
			// pnlFilter
			// 
			this.pnlFilter.BackColor = System.Drawing.Color.Transparent;
			this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlFilter.Location = new System.Drawing.Point(729, 0);
			this.pnlFilter.Name = "pnlFilter";
			this.pnlFilter.Size = new System.Drawing.Size(16, 111);
			this.pnlFilter.TabIndex = 4;
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 469);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Size = new System.Drawing.Size(745, 8);
			this.statusBar1.TabIndex = 2;
			// 
			// timerLoad
			// 
			this.timerLoad.Interval = 10;
			this.timerLoad.Tick += new System.EventHandler(this.timerLoad_Tick);
			// 
			// btnExport
			// 
			this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnExport.Location = new System.Drawing.Point(443, 59);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(90, 24);
			this.btnExport.TabIndex = 111;
			this.btnExport.Text = "导出到Excel";
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// btnOpen
			// 
			this.btnOpen.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnOpen.Location = new System.Drawing.Point(547, 59);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(91, 24);
			this.btnOpen.TabIndex = 112;
			this.btnOpen.Text = "用Excel打开";
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			// 
			// frmCustDevStatic
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(745, 477);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.panel1);
			this.KeyPreview = true;
			this.Name = "frmCustDevStatic";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "客户开发情况统计";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frm_Load);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region Form事件处理
		/// <summary>
		/// Only starts timerLoad, which has a 10 ms interval. The real setup runs in Act_Load on
		/// the first tick, so the form can be shown before the lists are filled from Global and the
		/// server.
		/// </summary>
		private void frm_Load(object sender, System.EventArgs e)
		{
			timerLoad.Enabled = true;
		}

		private void Act_Load()
		{
			// Disabled first so the setup runs once. The Application.DoEvents calls below process
			// pending messages and could otherwise deliver another tick into Act_Load.
			timerLoad.Enabled = false;

			// Loads the project cache only when Global.Projects is empty.
			if (Global.Projects.Length < 1)
				Share.LoadAllProjects(true);

			
			//客户
			LoadCustomererToComboBox(cbxCustomer);
			// Index 0 is the blank entry LoadCustomererToComboBox adds first.
			// SelectCustomerItemByName then moves the selection to the item matching XName, if
			// there is one.
			cbxCustomer.SelectedIndex = 0;
			SelectCustomerItemByName(cbxCustomer, XName);
		
			//类型
			cbxProType.SelectedIndex = 0;
			// Lets the window repaint between the slower loading steps.
			Application.DoEvents();

			//语言
			model.Language[] lans = Global.Languages;
			// Both combos are cleared and filled from the same Global.Languages array. A null or
			// empty array leaves them as they were.
			AddLanguagesToComboBox(lans, cbxSourceLan,true);
			AddLanguagesToComboBox(lans, cbxTargetLan,true);
			SelectLanguageItemByLanId(cbxSourceLan, 1);		//默认中文到英文
			SelectLanguageItemByLanId(cbxTargetLan, 2);
			Application.DoEvents();

			//时间
            string beginDate, endDate;
            // Starts from one month back through today. Share.GetPreMouthBeginAndEndDate may then
            // change both strings by reference, and only its output reaches the pickers.
            DateTime preMonthTime2 = DateTime.Now;
            preMonthTime2 = preMonthTime2.AddMonths(-1);
            beginDate = preMonthTime2.ToString("yyyy-MM-dd 00:00:00");
            preMonthTime2 = DateTime.Now;
            endDate = preMonthTime2.ToString("yyyy-MM-dd 23:59:00");
            Share.GetPreMouthBeginAndEndDate(ref beginDate, ref endDate);

            edtBeginTime.Value = DateTime.Parse(beginDate);
            edtEndTime.Value = DateTime.Parse(endDate);
            Application.DoEvents();

            // After the salesperson list loads, index 0 is its blank entry, which stands for every
            // salesperson the current user may see.
            LoadCustomererManagerToComboBox(cbxCustomerManager);
            cbxCustomerManager.SelectedIndex = 0;
            box.Focus();
		}
		#endregion

		#region 外部接口

		/// <summary>
		/// Must be called before the form's first timer tick, since Act_Load reads XName only once
		/// to preselect the customer.
		/// </summary>
		public void SetXName(string xName)
		{
			XName = xName;
		}
        /// <summary>
        /// Appends one customer block: a separator line, labelled fields and a blank line. A null
        /// customer adds nothing. The 业绩额 line prints varString, which GetStatics has just filled
        /// with the ￥ total. The 销售员 line maps managerUser through Global.GetUserNameByName.
        /// </summary>
        public void AddStatic(model.Customer obj, bool isLast)
        {
            if (obj != null)
            {
                box.AppendText(" --------------------------------------------------------------------");
                box.AppendText("\r\n");
                box.AppendText(string.Format(" 客户编号: {0} \r\n", obj.id));
                box.AppendText(string.Format(" 客户名称: {0} \r\n", obj.name));
                box.AppendText(string.Format(" 联 系 人: {0} \r\n", obj.contacter));
                box.AppendText(string.Format(" 所在部门: {0} \r\n", obj.exStringD));
                box.AppendText(string.Format(" 联系电话: {0} \r\n", obj.phone));
                box.AppendText(string.Format(" 电子邮箱: {0} \r\n", obj.email));
                box.AppendText(string.Format(" 销 售 员: {0} \r\n", Global.GetUserNameByName(obj.managerUser)));
                box.AppendText(string.Format(" 录入日期: {0} \r\n", obj.createDate));
                box.AppendText(string.Format(" 合作状态: {0} \r\n", obj.exStringF));

                box.AppendText(string.Format(" 业 绩 额: {0} \r\n", obj.varString));
                
                box.AppendText("\r\n");
            }
	    }
		/// <summary>
		/// Written in place of customer blocks when the last run found no customers.
		/// </summary>
		public void AddNoStatic()
		{
			box.AppendText(" --------------------------------------------------------------------");
			box.AppendText("\r\n");
			box.AppendText("  没有符合条件记录！");
			box.AppendText("\r\n");
		}
        /// <summary>
        /// Sums totalPrice over every project whose customer field equals the id as decimal text.
        /// Id 12 matches "12" but not " 12" or "012". An empty array gives 0.
        /// </summary>
        private float GetCustomerPriceCount(int id, model.Project[] objs)
        {
            float ret = 0;
            for (int i = 0; i < objs.Length; i++)
            {
                if (objs[i].customer == id.ToString())
                {
                    ret += objs[i].totalPrice;
                }
            }
            return ret;
        }
        /// <summary>
        /// Rebuilds the report. Customers are fetched for the date range and the extra condition.
        /// Each one's total project revenue is then filled into varString before the text is
        /// written, because AddStatic and the Excel export both print varString as the revenue. Any
        /// exception shows an error message; a failed fetch leaves the box unchanged.
        /// </summary>
        private void GetStatics(string conditionEx)
		{
			Cursor.Current = Cursors.WaitCursor;
			try 
			{
                // conditionEx always starts as "1=1" from btnFilter_Click. A managerUser clause is
                // appended to it when a salesperson is chosen.
                model.Customer[] statics = Share.GetCustomers(BeginDate, EndDate, conditionEx);
                // With no salesperson picked, the condition has no manager clause. The result is
                // then narrowed to the managers listed in the combo, which for user types 4 and 5
                // are only the names they may see.
                if (cbxCustomerManager.Text.Length == 0)
                {
                    string[] arr = GetCustomerManagerNameArr(cbxCustomerManager);
                    Share.FilterCustomersByCustomerManagers(ref statics, arr);
                }
                Customers = statics;

                // Projects are fetched only when customers were found. With none, the per-customer
                // totals are skipped.
                if (Customers.Length > 0)
                {
                    // The condition "1=1" matches every project, so each customer's figure is the
                    // total over all of its projects, not only those in the date range.
                    Projects = Global.netProEngine.GetProjectByCondition("1=1");
                    for (int x = 0; x < Customers.Length; x++)
                    {
                        float price = GetCustomerPriceCount(Customers[x].id, Projects);
                        // Two decimals with the ￥ prefix. A sum of 1234.5 becomes "￥1234.50".
                        Customers[x].varString = "￥" + price.ToString("f2");
                    }
                }

				try 
				{
                    box.Clear(); 
                }
				catch 
				{ 
						
				}
                // statics and Customers are the same array at this point. AddStaticsToBox reads
                // the field.
                AddStaticsToBox(statics, XUserName);
			} 
			catch (Exception) 
			{
				MessageBox.Show("统计过程中发生了错误。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally 
			{
				Cursor.Current = Cursors.Default;
			}
			// Reached after both success and failure, since the catch does not return.
			RefreshFace();
		}
		/// <summary>
		/// The customer blocks come from the Customers field, not from objs. The header uses name,
		/// and objs is passed on only to AddStaticFooter, which also tests Customers.
		/// </summary>
		public void AddStaticsToBox( model.Customer[] objs, string name)
		{
            model.Customer[] objs1 = Customers;
			AddStaticHeader(name);
			bool isLast = false;				//是否是最后一个统计
			for ( int i = 0 ; i < objs1.Length ; i++ ) 
			{
				isLast = (i == objs1.Length - 1);
                AddStatic(objs1[i], isLast);  
			}
			AddStaticFooter(objs);

			// Puts the caret at the start so the view shows the top of the report rather than its
			// end.
			box.Select(0,0);
			box.Focus();
		}
		public void AddStaticHeader()
		{
			// Uses the XName set through SetXName.
			AddStaticHeader(XName);	
		}
		public void AddStaticHeader(string name)
		{
			box.AppendText("\r\n");
			
			// Falls back to the raw name when the user lookup returns an empty string.
			string customer = Global.GetUserNameByName(name);
			if (customer.Length < 1)
				customer = name;
			if (customer.Length < 1)
				customer = "";
            box.AppendText(string.Format("                          {0} 客户开发情况统计", customer));
			box.AppendText("\r\n");

			//如果不是全局，则显示日期
			if (BeginDate != "-1") 
			{							
				// Shown only when the last run had a date range. Each value is reduced to its day,
				// so the time parts added in btnFilter_Click do not appear.
				string beginDate = DateTime.Parse(BeginDate).ToString("yyyy年MM月dd日");
				string endDate = DateTime.Parse(EndDate).ToString("yyyy年MM月dd日");
				string dateStr = string.Format("                       ({0}-{1})", beginDate, endDate);
				box.AppendText(dateStr);
				box.AppendText("\r\n");
			}
		}
		/// <summary>
		/// For "-1" returns the bare title. Otherwise it puts the looked-up user name before the
		/// title with a leading space, without falling back to the raw name.
		/// </summary>
		public string GetStaticHeaderName(string xUserName)
		{
			if (xUserName == "-1")
			{
                return "客户开发情况统计";
			}
			string customer = Global.GetUserNameByName(xUserName);
            return string.Format(" {0} 客户开发情况统计", customer);
		}
		/// <summary>
		/// Used for the Excel title. Unlike GetStaticHeaderName, it falls back to the raw name when
		/// the lookup returns an empty string.
		/// </summary>
		public string GetStaticHeaderName2(string xName)
		{
			if (xName == "-1")
			{
                return "客户开发情况统计";
			}
			string customer = Global.GetUserNameByName(xName);
			if (customer.Length < 1)
				customer = xName;
			if (customer.Length < 1)
				customer = "";

            return string.Format("{0} 客户开发情况统计", customer);
		}
		/// <summary>
		/// Supplies the default file name for the save dialogs: the looked-up user name, or the
		/// report title when the argument is "-1".
		/// </summary>
		public string GetStaticUserName(string xUserName)
		{
			if (xUserName == "-1")
			{
                return "客户开发情况统计";
			}
			else
			{
				string customer = Global.GetUserNameByName(xUserName);
                return customer;
			}
		}
		/// <summary>
		/// Returns "" when either value is "-1" or fails to parse. Otherwise it returns
		/// "yyyy年MM月dd日-yyyy年MM月dd日".
		/// </summary>
		public string GetStaticDateName(string beginDate, string endDate)
		{
			if (beginDate == "-1" || endDate == "-1")
			{
				return "";
			}
			string endDate2 = null;
			string beginDate2 = null;
			try 
			{
				// endDate2 receives the formatted begin date and beginDate2 the end date. The
				// format below puts endDate2 first, so the text still reads begin-end.
				endDate2 = DateTime.Parse(beginDate).ToString("yyyy年MM月dd日");
				beginDate2 = DateTime.Parse(endDate).ToString("yyyy年MM月dd日");
			} 
			catch 
			{
			}
			// If either parse throws, at least beginDate2 stays null, so any parse failure returns
			// "".
			if (beginDate2 != null && endDate2 != null) 
			{
				return string.Format("{0}-{1}", endDate2, beginDate2);
			}
			else 
			{
				return "";
			}
		}
		public void AddStaticFooter(model.Customer[] objs)
		{
            // Tests the Customers field, matching the blocks AddStaticsToBox wrote.
            if (Customers.Length > 0)
			{
				box.AppendText(" --------------------------------------------------------------------\r\n");
			}
			else
			{
				AddNoStatic();
			}
		}
		public void AddLetterStaticFooter(model.Project[] objs, string lanWayString1)
		{
			box.AppendText("          -----------------------------------------------------------\r\n");
		}

		#endregion

		private void RefreshFace()
		{

		}

		/// <summary>
		/// 执行统计
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnFilter_Click(object sender, System.EventArgs e)
		{
			// With a range, times are forced to whole days: 00:00:00 on the start and 23:59:59 on
			// the end. Picking the same day for both passes, because 00:00:00 < 23:59:59. Only an
			// end day before the start day is rejected.
			if (chbxDate.Checked)
			{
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
				// "-1" is the no-range sentinel that the headers and Share.GetCustomers receive.
				BeginDate = "-1";
				EndDate = "-1";
			}

			if (chbxLanWay.Checked)
			{
				// Gives -1 for a combo with no Language item selected.
				SourceLan = GetSelectLanId(cbxSourceLan);
				TargetLan = GetSelectLanId(cbxTargetLan);
			}
			else
			{
				SourceLan = -1;
				TargetLan = -1;
			}
			IsIncludeNowProject = chbxNowProject.Checked;
			Application.DoEvents();
            // Starting with "1=1" lets each further clause be appended with " and ".
            string conditionEx = "1=1";
            XUserName = "";
            if (cbxCustomerManager.Text.Length > 0)
            {
                // The part Share.Get1String takes from the 'name=trueName' item with '=' becomes
                // the managerUser value. Single quotes are doubled for the quoted literal, so a'b
                // becomes 'a''b'.
                string customermanager = Share.Get1String(cbxCustomerManager.Text, '=').Trim();
                conditionEx += string.Format(" and managerUser = '{0}'", customermanager.Replace("'", "''"));
                XUserName = customermanager;
            }
			GetStatics(conditionEx);		
			// Runs after GetStatics. It tests Customers because GetStatics reports its own errors
			// and may leave the array empty.
			if (chbxOpenAsExcelAfterStatic.Checked) 
			{
				if (Customers.Length < 1) 
				{
					MessageBox.Show("没有数据, 请先执行统计！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				bool exportExcelExcObj = false;
				try 
				{
					// Passes "-1" so no file is saved, true as the helper's show flag, and false
					// for closing, so the helper is not disposed here. The returned flag is not
					// reported.
					Cursor.Current = Cursors.WaitCursor;
					this.Refresh();
					//导出
                    exportExcelExcObj = ExportStaticsToExcel(Customers, "-1", true, false);
				} 
				finally 
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}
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
			// Copy is enabled only when the selection holds non-whitespace text.
			pmiCopyToClb.Enabled = box.SelectedText.Trim().Length > 0;
		}

		/// <summary>
		/// Puts a User with name "-1" and trueName "全部" first. "-1" is the all-users sentinel the
		/// header methods recognise.
		/// </summary>
		private void LoadUserToComboBox(ComboBox cbx)
		{
			//用户
			try 
			{
				cbx.Items.Clear();			//先全部清空
			} 
			catch 
			{

			}
			model.User tmpUser = new model.User();
			tmpUser.name = "-1";
			tmpUser.trueName = "全部";
			cbx.Items.Add(tmpUser);
			cbx.Items.AddRange(Global.Users);
		}

		private void LoadCustomererToComboBox(ComboBox cbx)
		{
			//客户
			try 
			{
				cbx.Items.Clear();			//先全部清空
			} 
			catch 
			{

			}
			// Blank item at index 0. Act_Load selects it by default, and SelectCustomerItemByName
			// uses it for "-1".
			cbx.Items.Add("");
			//如果内存中没有客户，则先去服务器抓取
			if (Global.Customers.Length < 1)
			{
				// Fetched from the server only when the cache is empty, then kept in
				// Global.Customers for later loads.
				Global.Customers = Global.netCustomerEngine.GetAllCustomer();
			}
            model.Customer[] customers = Global.Customers;
            for (int i = 0; i < customers.Length; i++)
            {
                // User type 4 sees customers managed by itself or by a name in
                // Global.UserCanManageUserNamesArr. Type 5 sees only its own customers, and any
                // other type sees all of them. The own-name tests lower-case both sides, and type
                // 4 also trims managerUser.
                if (Global.User.types == 4 &&
                    ( customers[i].managerUser.ToLower().Trim() != Global.UserName.ToLower() &&
                         !Share.IsStringInArray(customers[i].managerUser, Global.UserCanManageUserNamesArr)))
                {
                    continue;
                }
                if (Global.User.types == 5 &&
                    customers[i].managerUser.ToLower() != Global.UserName.ToLower())
                {
                    continue;
                }
                // Items are 'id=name' strings, so customer 12 named Alpha gives "12=Alpha".
                cbx.Items.Add(customers[i].id.ToString() + "=" + customers[i].name);
            }
		}
        /// <summary>
        /// Loads users of types 3, 4 and 5 plus admin. If none come back the combo is left empty
        /// with no blank item. Otherwise a blank first item is followed by 'name=trueName' entries,
        /// filtered by the same type 4 and type 5 rules used for customers.
        /// </summary>
        private void LoadCustomererManagerToComboBox(ComboBox cbx)
        {
            //用户
            try
            {
                cbx.Items.Clear();			//先全部清空
            }
            catch
            {

            }
            string condition = "(types=3) or (types=4) or (types=5) or ([name]='admin')";
            model.User[] users = Global.netUserEngine.GetUserByCondition(condition);
            if (users.Length < 1)
                return;

            cbx.Items.Add("");

            for (int i = 0; i < users.Length; i++)
            {
                if (Global.User.types == 4 &&
                    (users[i].name.ToLower().Trim() != Global.UserName.ToLower() &&
                         !Share.IsStringInArray(users[i].name, Global.UserCanManageUserNamesArr)))
                {
                    continue;
                }
                if (Global.User.types == 5 &&
                    users[i].name.ToLower() != Global.UserName.ToLower())
                {
                    continue;
                }
                cbx.Items.Add(users[i].name.ToString() + "=" + users[i].trueName);
            }
        }
        /// <summary>
        /// Expects model.User items. A string item makes the cast throw, the exception is
        /// swallowed, and "" is returned. No selection also gives "".
        /// </summary>
        public string GetSelectUserName(ComboBox cbx)
		{
			string name = "";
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
					name = user.name;
				}
			}
			return name;
		}
		/// <summary>
		/// Text "全部客户" or an empty list gives "-1". Otherwise it returns the part Share.Get1String
		/// takes from the current text with '='.
		/// </summary>
		public string GetSelectCustomerName(ComboBox cbx)
		{
			string name = "-1";
			if (cbx.Text.Trim() == "全部客户")
			{
				return "-1";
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
		/// <summary>
		/// A null or empty array, or a null combo, leaves the combo untouched.
		/// </summary>
		public void AddLanguagesToComboBox(model.Language[] lans, ComboBox cbx)
		{
			if (lans == null || cbx == null)
				return;
			if (lans.Length < 1)
				return;
			cbx.DisplayMember = "name";
			cbx.Items.Clear();
			cbx.Items.AddRange(lans);
		}
		/// <summary>
		/// With bClear false the languages are appended, so a second call lists each language
		/// twice.
		/// </summary>
		public void AddLanguagesToComboBox(model.Language[] lans, ComboBox cbx, bool bClear)
		{
			if (lans == null || cbx == null)
				return;
			if (lans.Length < 1)
				return;
			cbx.DisplayMember = "name";
			if (bClear) 
			{
				cbx.Items.Clear();
			}
			cbx.Items.AddRange(lans);
		}

		/// <summary>
		/// If the first item is not a Language, the failed cast leaves lan null and the method
		/// returns. A later non-Language item keeps the previous lan, which has already failed to
		/// match, so the loop goes on. With no match the selection is unchanged.
		/// </summary>
		public void SelectLanguageItemByLanId(ComboBox cbx, int lanId)
		{
			if (cbx.Items.Count > 0)
			{
				model.Language lan = null;
				for (int i = 0; i < cbx.Items.Count; i++)
				{
					try 
					{
						lan = (model.Language)cbx.Items[i];
					}
					catch
					{
						
					}
					if (lan == null)
						return;
					if (lan.id == lanId)
					{
						cbx.SelectedIndex = i;
						break;
					}
				}
			}
		}
		/// <summary>
		/// Returns -1 for an empty combo, no selection, or a selected item that is not a Language.
		/// </summary>
		public int GetSelectLanId(ComboBox cbx)
		{
			int id = -1;
			if (cbx.Items.Count > 0)
			{
				model.Language lan = null; 
				try 
				{
					lan = (model.Language)cbx.SelectedItem;
				} 
				catch 
				{

				}
				if (lan != null) 
				{
					id = lan.id;
				}
			}
			return id;
		}
		/// <summary>
		/// The match ignores case and surrounding spaces on both sides. Only the first match is
		/// selected.
		/// </summary>
		public void SelectUserItemByUserName(ComboBox cbx, string userName)
		{
			if (cbx.Items.Count > 0)
			{
				model.User user = null;
				for (int i = 0; i < cbx.Items.Count; i++)
				{
					try 
					{
						user = (model.User)cbx.Items[i];
					}
					catch
					{
						
					}
					if (user == null)
						return;
					if (user.name.Trim().ToLower() == userName.Trim().ToLower())
					{
						cbx.SelectedIndex = i;
						break;
					}
				}
			}
		}
		/// <summary>
		/// "-1" selects the blank item 0. Otherwise the part Get1String takes from each 'id=name'
		/// item with '=' is compared with name trimmed and lower-cased. The item side is not
		/// lower-cased.
		/// </summary>
		public void SelectCustomerItemByName(ComboBox cbx, string name)
		{
			if (name == "-1") 
			{
				cbx.SelectedIndex = 0;
				return;
			}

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
					if (s == null)
						return;
					if (Share.Get1String(s, '=') == name.Trim().ToLower())
					{
						cbx.SelectedIndex = i;
						break;
					}
				}
			}
		}
		/// <summary>
		/// Returns the selected user's id, or -1 when the list is empty, nothing is selected, or
		/// the item is not a User.
		/// </summary>
		public int GetSelectUserId(ComboBox cbx)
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
		/// Refuses when the last run produced no customers. Otherwise it saves the box's plain
		/// text, which includes anything the user typed into it, since the box is editable.
		/// </summary>
		private void pmiExportToTxtFile_Click(object sender, System.EventArgs e)
		{
			if (Customers.Length < 1)
			{
				MessageBox.Show("没有数据可以被导出！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			//选择文件
			string toFileName = "";
			dlgFile.Filter = "文本文件(*.txt)|*.txt";
			dlgFile.FileName = GetStaticUserName(XName);
			if (dlgFile.ShowDialog() != DialogResult.OK) 
			{
				return;
			}
			toFileName = dlgFile.FileName;
			try 
			{
				// Any exception from the save, such as a locked or invalid path, is turned into
				// the error message.
				box.SaveFile(toFileName, RichTextBoxStreamType.PlainText);
				MessageBox.Show("导出完毕！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch 
			{
				MessageBox.Show("导出过程中发生了错误。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void pmiExportToExcelFile_Click(object sender, System.EventArgs e)
		{
			if (Customers.Length < 1)
			{
				MessageBox.Show("没有数据可以被导出！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			//选择文件
			string toFileName = "";
			dlgFile.Filter = "Excel文件(*.xls)|*.xls";
			dlgFile.FileName = GetStaticUserName(XName);
			if (dlgFile.ShowDialog() != DialogResult.OK) 
			{
				return;
			}
			toFileName = dlgFile.FileName;
			//导出
			bool exportExcelExcObj = false;
			try 
			{
				Cursor.Current = Cursors.WaitCursor;
				this.Refresh();
                // Saves to the chosen path and disposes the helper. The boolean result chooses
                // between the done and error messages.
                exportExcelExcObj = ExportStaticsToExcel(Customers, toFileName, false, true);
			} 
			finally 
			{
				Cursor.Current = Cursors.Default;
			}
			if (exportExcelExcObj) 
			{
				MessageBox.Show("导出完毕！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else 
			{
				MessageBox.Show("导出过程中发生了错误。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
        /// <summary>
        /// Project variant: writes a title, the date text and 15 column titles. Then, for each
        /// distinct customerManager among the projects, AddSalerStaticsToExcel merges that
        /// salesperson's total into column 15. Every failure after the empty check is caught and
        /// yields false.
        /// </summary>
        private bool ExportStaticsToExcel(model.Project[] statics, string toFileName, bool isShowExcel, bool isCloseExcel)
        {
            bool ret = false;
            if (statics.Length < 1)
                return false;
            try
            {
                // Any existing file at the target path is deleted before the workbook is built, so
                // if building fails later the old file is already gone.
                if (File.Exists(toFileName))
                {
                    File.Delete(toFileName);
                }
                WelraNor.ExcelHelper excelObj = null;
                excelObj = new WelraNor.ExcelHelper(isShowExcel);
                if (excelObj == null)
                    return false;
                try
                {
                    //基本信息-报表头部
                    string xName = GetStaticHeaderName2(XName);
                    // Rows 1 and 2 hold the title and the date text. Column titles go in row 3,
                    // and data rows follow from row 4.
                    excelObj.MergeCells(1, 1, 1, 1, 5, xName);
                    excelObj.SetCellBig(1, 1, 1);

                    string datestr = GetStaticDateName(BeginDate, EndDate);
                    excelObj.MergeCells(1, 2, 1, 2, 5, datestr);

                    //项目-列标题
                    int rowIndex = 3;
                    excelObj.SetCellValue(rowIndex, 1, "销售员");
                    excelObj.SetCellValue(rowIndex, 2, "项目编号");
                    excelObj.SetCellValue(rowIndex, 3, "项目名称");
                    excelObj.SetCellValue(rowIndex, 4, "客户名称");
                    excelObj.SetCellValue(rowIndex, 5, "语言方向");
                    excelObj.SetCellValue(rowIndex, 6, "类型");
                    excelObj.SetCellValue(rowIndex, 7, "稿件领域");
                    excelObj.SetCellValue(rowIndex, 8, "下单时间");
                    excelObj.SetCellAlign(1, rowIndex, 8, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    excelObj.SetCellValue(rowIndex, 9, "交稿时间");
                    excelObj.SetCellAlign(1, rowIndex, 9, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    excelObj.SetCellValue(rowIndex, 10, "实际工作量");
                    excelObj.SetCellAlign(1, rowIndex, 10, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    excelObj.SetCellValue(rowIndex, 11, "价格");
                    excelObj.SetCellAlign(1, rowIndex, 11, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    excelObj.SetCellValue(rowIndex, 12, "实际费用");
                    excelObj.SetCellAlign(1, rowIndex, 12, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    excelObj.SetCellValue(rowIndex, 13, "项目负责人");
                    excelObj.SetCellAlign(1, rowIndex, 13, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    excelObj.SetCellValue(rowIndex, 14, "项目状态");
                    excelObj.SetCellAlign(1, rowIndex, 14, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    excelObj.SetCellValue(rowIndex, 15, "费用合计");
                    excelObj.SetCellAlign(1, rowIndex, 15, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);

                    // Gives each title cell the same SetCellBig and colour 38 styling.
                    for (int i = 1; i <= 15; i++)
                    {
                        excelObj.SetCellBig(1, rowIndex, i);
                        excelObj.SetCellBackColor(1, rowIndex, i, 38);
                    }

                    //销售员
                    ArrayList projectCustomerNameArr = GetHasProjectSalerNames(statics);
                    string name = "";
                    // Starts at the title row. Each salesperson block advances it by that
                    // salesperson's project count, so the first block begins on row 4.
                    int tmpStartRowIndex = rowIndex;
                    for (int j = 0; j < projectCustomerNameArr.Count; j++)
                    {
                        name = (string)projectCustomerNameArr[j];
                        // A failure in one salesperson's block is swallowed, so the remaining
                        // salespeople are still written.
                        try
                        {
                            AddSalerStaticsToExcel(excelObj, statics, name, ref tmpStartRowIndex);
                        }
                        catch
                        {

                        }

                    }
                    //设置自动适应列宽
                    excelObj.SetWorkSheetAutoFit(1);
                    //导出文件
                    bool saved = true;
                    try
                    {
                        // "-1" means build the workbook without saving it, as the open commands
                        // do.
                        if (toFileName != "-1")
                        {
                            excelObj.SaveToFile(toFileName);
                        }
                    }
                    catch
                    {
                        saved = false;
                    }
                    //关闭Excel对象
                    if (isCloseExcel)
                    {
                        try
                        {
                            excelObj.Dispose();
                            excelObj = null;
                        }
                        catch
                        {
                        }
                    }
                    // A failed save yields false. Exceptions earlier in the block skip this line
                    // and also leave ret false.
                    ret = saved;
                }
                catch
                {

                }
            }
            catch
            {

            }
            return ret;
        }

        /// <summary>
        /// Customer variant with the same header layout and 14 customer columns. Rows come from the
        /// Customers field; the statics argument is only tested for emptiness. The title uses
        /// XUserName.
        /// </summary>
        private bool ExportStaticsToExcel(model.Customer[] statics, string toFileName, bool isShowExcel, bool isCloseExcel)
        {
            bool ret = false;
            if (statics.Length < 1)
                return false;
            try
            {
                if (File.Exists(toFileName))
                {
                    File.Delete(toFileName);
                }
                WelraNor.ExcelHelper excelObj = null;
                excelObj = new WelraNor.ExcelHelper(isShowExcel);
                if (excelObj == null)
                    return false;
                try
                {
                    //基本信息-报表头部
                    string xName = GetStaticHeaderName2(XUserName);
                    excelObj.MergeCells(1, 1, 1, 1, 5, xName);
                    excelObj.SetCellBig(1, 1, 1);

                    string datestr = GetStaticDateName(BeginDate, EndDate);
                    excelObj.MergeCells(1, 2, 1, 2, 5, datestr);

                    //客户-列标题
                    int rowIndex = 3;
                    excelObj.SetCellValue(rowIndex, 1, "客户编号");
                    excelObj.SetCellValue(rowIndex, 2, "客户名称");
                    excelObj.SetCellValue(rowIndex, 3, "联系人");
                    excelObj.SetCellValue(rowIndex, 4, "所在部门");
                    excelObj.SetCellValue(rowIndex, 5, "联系电话");
                    excelObj.SetCellValue(rowIndex, 6, "E-Mail");
                    excelObj.SetCellValue(rowIndex, 7, "传真");
                    excelObj.SetCellAlign(1, rowIndex, 7, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    excelObj.SetCellValue(rowIndex, 8, "客户行业");
                    excelObj.SetCellAlign(1, rowIndex, 8, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    excelObj.SetCellValue(rowIndex, 9, "所在城市");
                    excelObj.SetCellAlign(1, rowIndex, 9, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    excelObj.SetCellValue(rowIndex, 10, "客户类别");
                    excelObj.SetCellAlign(1, rowIndex, 10, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    excelObj.SetCellValue(rowIndex, 11, "合作状态");
                    excelObj.SetCellAlign(1, rowIndex, 11, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    excelObj.SetCellValue(rowIndex, 12, "销售员");
                    excelObj.SetCellAlign(1, rowIndex, 12, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    excelObj.SetCellValue(rowIndex, 13, "录入日期");
                    excelObj.SetCellAlign(1, rowIndex, 13, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    excelObj.SetCellValue(rowIndex, 14, "业绩额");
                    excelObj.SetCellAlign(1, rowIndex, 14, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);

                    for (int i = 1; i <= 14; i++)
                    {
                        excelObj.SetCellBig(1, rowIndex, i);
                        excelObj.SetCellBackColor(1, rowIndex, i, 38);
                    }

                    //客户
                    for (int i = 0; i < Customers.Length; i++)
                    {
                        // Customer i goes on row 4+i, so the third customer, at i = 2, lands on
                        // row 6, just below the title row.
                        AddStaticToExcel(excelObj, Customers[i], 4+i);
                    }
                    //设置自动适应列宽
                    excelObj.SetWorkSheetAutoFit(1);
                    //导出文件
                    bool saved = true;
                    try
                    {
                        if (toFileName != "-1")
                        {
                            excelObj.SaveToFile(toFileName);
                        }
                    }
                    catch
                    {
                        saved = false;
                    }
                    //关闭Excel对象
                    if (isCloseExcel)
                    {
                        try
                        {
                            excelObj.Dispose();
                            excelObj = null;
                        }
                        catch
                        {
                        }
                    }
                    // True only when the whole sheet was built and saved. Failures while closing
                    // are caught separately and do not clear it.
                    ret = saved;
                }
                catch
                {

                }
            }
            catch
            {

            }
            return ret;
        }
        /// <summary>
        /// Writes one customer's block. For each distinct source|target pair among its projects, it
        /// merges column 2 (direction text) and column 12 (that pair's total) over the pair's rows.
        /// It then merges column 1 (name) and column 13 (overall total) over the whole block.
        /// Starting at 3 with two projects of one pair and one of another, the pairs use rows 4-5
        /// and 6, and startRowIndex ends at 6.
        /// </summary>
        public void AddCustomerStaticsToExcel(WelraNor.ExcelHelper ExcelObj, model.Project[] objs, string name, ref int startRowIndex)
		{
			if (objs.Length < 1)
				return;
			model.Project[] customerProjects = GetCustomerProjectsFromProjects(name, objs);
			ArrayList lanWayStrArr = GetCustomerLanWayStrArr(name, customerProjects);
			if (customerProjects.Length < 1)
				return;
			if (lanWayStrArr.Count < 1)
				return;

			model.Project[] tmpProjects = new model.Project[]{};
			string lanWayStr1 = "";
			string lanWayStr2 = "";
			//客户名称
			string customerName = Share.GetCustomerName(name, Global.Customers);
			if (customerName.Length < 1)
				customerName = name;
			if (customerName.Length < 1)
				customerName = "未知客户";
			int startRowIndex1 = startRowIndex;
			int justStartRowIndex = startRowIndex;
			//明细
			for (int i = 0; i < lanWayStrArr.Count; i++)
			{
				lanWayStr1 = (string)lanWayStrArr[i];
				tmpProjects = GetCustomerProjectsFromProjects(name, lanWayStr1, customerProjects);
				if (tmpProjects.Length > 0)
				{
					// Rebuilt from the first matching project, which gives the same
					// "source|target" key that selected the group.
					lanWayStr1 = tmpProjects[0].sourceLanguage.ToString() + "|" + tmpProjects[0].targetLanguage.ToString();
					lanWayStr2 = Share.LanWayString1ToLanWayString(lanWayStr1, '|', true);
					float price = GetTotalPriceByProjects(tmpProjects);
					ExcelObj.MergeCells(1, justStartRowIndex + 1, 2, justStartRowIndex + tmpProjects.Length, 2, lanWayStr2, Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
					ExcelObj.MergeCells(1, justStartRowIndex + 1, 12, justStartRowIndex + tmpProjects.Length, 12, price.ToString("f2"));
					ExcelObj.SetCellFloat(1, justStartRowIndex + 1, 12);
					justStartRowIndex += tmpProjects.Length;
				}
			}
			//合计
			float toalPrice = GetTotalPriceByProjects(customerProjects);
			ExcelObj.MergeCells(1, startRowIndex1 + 1, 1, justStartRowIndex, 1, customerName, Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
			ExcelObj.MergeCells(1, startRowIndex1 + 1, 13, justStartRowIndex, 13, toalPrice.ToString("f2"));
			ExcelObj.SetCellCurrency(1, startRowIndex1 + 1, 13);
			startRowIndex = justStartRowIndex;
		}
        /// <summary>
        /// Merges column 15 over the salesperson's project rows with "￥" and a two-decimal total.
        /// Starting at 3 with four projects totalling 1500, rows 4-7 show ￥1500.00 and
        /// startRowIndex ends at 7. No other cells in those rows are written.
        /// </summary>
        public void AddSalerStaticsToExcel(WelraNor.ExcelHelper ExcelObj, model.Project[] objs, string name, ref int startRowIndex)
        {
            if (objs.Length < 1)
                return;
            model.Project[] customerProjects = GetSalerProjectsFromProjects(name, objs);
            if (customerProjects.Length < 1)
                return;

            model.Project[] tmpProjects = customerProjects;
            //销售员名称
            string customerName = Global.GetUserNameByName(name);
            if (customerName.Length < 1)
                customerName = name;
            if (customerName.Length < 1)
                customerName = "未知销售";
            int justStartRowIndex = startRowIndex;
            tmpProjects = customerProjects;
            if (tmpProjects.Length > 0)
            {
                float price = GetTotalPriceByProjects(tmpProjects);
                ExcelObj.MergeCells(1, justStartRowIndex + 1, 15, justStartRowIndex + tmpProjects.Length, 15, "￥" + price.ToString("f2"));
                ExcelObj.SetCellFloat(1, justStartRowIndex + 1, 15);
                justStartRowIndex += tmpProjects.Length;
            }
            startRowIndex = justStartRowIndex;
        }
		/// <summary>
		/// Fills columns 1-14 of one row in the same order as the customer column titles. A null
		/// customer leaves the row blank.
		/// </summary>
		public void AddStaticToExcel(WelraNor.ExcelHelper ExcelObj, model.Customer obj, int rowIndex)
		{
			if (obj != null)
			{
                ExcelObj.SetCellValue(rowIndex, 1, obj.id.ToString());
                ExcelObj.SetCellValue(rowIndex, 2, obj.name);
                ExcelObj.SetCellValue(rowIndex, 3, obj.contacter);
                ExcelObj.SetCellValue(rowIndex, 4, obj.exStringD);
                ExcelObj.SetCellValue(rowIndex, 5, obj.phone);
                ExcelObj.SetCellValue(rowIndex, 6, obj.email);
                ExcelObj.SetCellValue(rowIndex, 7, obj.fax);
                ExcelObj.SetCellValue(rowIndex, 8, obj.exStringH);
                ExcelObj.SetCellValue(rowIndex, 9, obj.exStringA);
                ExcelObj.SetCellValue(rowIndex, 10, obj.exStringC);
                ExcelObj.SetCellValue(rowIndex, 11, obj.exStringF);
                ExcelObj.SetCellValue(rowIndex, 12, Global.GetUserNameByName(obj.managerUser));
                // Only the part Share.Get1String takes from createDate with a space separator is
                // written.
                ExcelObj.SetCellValue(rowIndex, 13, Share.Get1String(obj.createDate, ' '));
                ExcelObj.SetCellValue(rowIndex, 14, obj.varString);
			}
	
		}
        /// <summary>
        /// Returns "yyyy-MM-dd~yyyy-MM-dd" built from proBeginDate and proEndDate, or "" if either
        /// fails to parse.
        /// </summary>
        public string GetStateDateStr(model.ProState obj)
        {
            string dateStr = "";
            try
            {
                DateTime createdate = DateTime.Parse(obj.proBeginDate);
                DateTime enddate = DateTime.Parse(obj.proEndDate);
                dateStr = createdate.ToString("yyyy-MM-dd") + "~" + enddate.ToString("yyyy-MM-dd");
            }
            catch
            {

            }
            return dateStr;
        }
        /// <summary>
        /// Starts from createDate~endDate. When Global.IsStaticProUseActualDateTime is false, or
        /// state is 0 or 1, the end becomes proEndDate. Each beginDate value is replaced by
        /// createDate on the next line, but beginDate is still parsed, so an unparseable beginDate
        /// makes the result "". Any parse failure returns "".
        /// </summary>
        public string GetProjectDateStr(model.Project obj)
        {
            string dateStr = "";
            try
            {
                DateTime createdate = DateTime.Parse(obj.createDate);
                DateTime enddate = DateTime.Parse(obj.endDate);
                if (!Global.IsStaticProUseActualDateTime)
                {
                    createdate = DateTime.Parse(obj.beginDate);
                    createdate = DateTime.Parse(obj.createDate);	
                    enddate = DateTime.Parse(obj.proEndDate);
                }
                if (obj.state == 0)
                {
                    createdate = DateTime.Parse(obj.beginDate);
                    createdate = DateTime.Parse(obj.createDate);	
                    enddate = DateTime.Parse(obj.proEndDate);
                }
                else if (obj.state == 1)
                {
                    createdate = DateTime.Parse(obj.beginDate);
                    createdate = DateTime.Parse(obj.createDate);	
                    enddate = DateTime.Parse(obj.proEndDate);
                }
                dateStr = createdate.ToString("yyyy-MM-dd") + "~" + enddate.ToString("yyyy-MM-dd");
            }
            catch
            {

            }
            return dateStr;
        }
		/// <summary>
		/// Distinct customer values in first-seen order. Matching ignores case and surrounding
		/// spaces, and the first spelling seen is kept.
		/// </summary>
		public ArrayList GetHasProjectCustomerNames(model.Project[] objs)
		{
			ArrayList ret = new ArrayList();
			string name = "";
			for (int i = 0; i < objs.Length; i++)
			{
				name = objs[i].customer;
				if (!IsNameInNamesArr(name, ret))
				{
					ret.Add(name);
				}
			}
			return ret;
		}
        /// <summary>
        /// Same as GetHasProjectCustomerNames, but over customerManager, giving the salesperson
        /// blocks of the project export.
        /// </summary>
        public ArrayList GetHasProjectSalerNames(model.Project[] objs)
        {
            ArrayList ret = new ArrayList();
            string name = "";
            for (int i = 0; i < objs.Length; i++)
            {
                name = objs[i].customerManager;
                if (!IsNameInNamesArr(name, ret))
                {
                    ret.Add(name);
                }
            }
            return ret;
        }
		/// <summary>
		/// Linear, case-insensitive and trim-insensitive search, so building a distinct list of n
		/// names costs about n²/2 comparisons.
		/// </summary>
		public bool IsNameInNamesArr(string name, ArrayList namesArr)
		{
			bool bRet = false;
			string name1 = "";
			for ( int i = 0 ; i < namesArr.Count ; i++ ) 
			{
				name1 = (string)namesArr[i];
				if (name.Trim().ToLower() == name1.Trim().ToLower())
				{
					bRet = true; 
					break;
				}
			}
			return bRet;
		}
		public model.Project[] GetCustomerProjectsFromProjects(string name, model.Project[] objs)
		{
			ArrayList tmpProjectArr = GetCustomerProjectsFromProjectArr(name, objs);
            return ProjectArrToProjects(tmpProjectArr);
		}
		/// <summary>
		/// Keeps projects whose customer equals name after trimming and lower-casing both sides.
		/// </summary>
		public ArrayList GetCustomerProjectsFromProjectArr(string name, model.Project[] objs)
		{
			ArrayList tmpProjectArr = new ArrayList();
			model.Project obj = null;
			for (int i = 0; i < objs.Length; i++)
			{
				obj = objs[i];
				if (name.Trim().ToLower() == obj.customer.Trim().ToLower())
				{
					tmpProjectArr.Add(obj);
				}
			}
			return tmpProjectArr;
		}
        public model.Project[] GetSalerProjectsFromProjects(string name, model.Project[] objs)
        {
            ArrayList tmpProjectArr = GetSalerProjectsFromProjectArr(name, objs);
            return ProjectArrToProjects(tmpProjectArr);
        }
        /// <summary>
        /// Keeps projects whose customerManager equals name after trimming and lower-casing both
        /// sides.
        /// </summary>
        public ArrayList GetSalerProjectsFromProjectArr(string name, model.Project[] objs)
        {
            ArrayList tmpProjectArr = new ArrayList();
            model.Project obj = null;
            for (int i = 0; i < objs.Length; i++)
            {
                obj = objs[i];
                if (name.Trim().ToLower() == obj.customerManager.Trim().ToLower())
                {
                    tmpProjectArr.Add(obj);
                }
            }
            return tmpProjectArr;
        }
        public model.Project[] ProjectArrToProjects(ArrayList projectArr)
        {
            model.Project[] ret = new model.Project[projectArr.Count];
            for (int i = 0; i < projectArr.Count; i++)
            {
                ret[i] = (model.Project)projectArr[i];
            }
            return ret;
        }
		/// <summary>
		/// Distinct "source|target" id strings, such as "1|2", in first-seen order.
		/// </summary>
		public ArrayList GetCustomerLanWayStrArr(string name, model.Project[] objs)
		{
			ArrayList ret = new ArrayList();
			string lanWayString1 = "";
			for (int i = 0; i < objs.Length; i++)
			{
				lanWayString1 = objs[i].sourceLanguage.ToString() + "|" + objs[i].targetLanguage.ToString();
				if (!IsNameInNamesArr(lanWayString1, ret))
				{
					ret.Add(lanWayString1);
				}
			}
			return ret;
		}
		public model.Project[] GetCustomerProjectsFromProjects(string name, string lanWayString1, model.Project[] objs)
		{
			ArrayList tmpProjectArr = GetCustomerProjectsFromProjects2(name, lanWayString1, objs);
            return ProjectArrToProjects(tmpProjectArr);
		}
		/// <summary>
		/// Exact match against "source|target". Only the key is trimmed.
		/// </summary>
		public ArrayList GetCustomerProjectsFromProjects2(string name, string lanWayString1, model.Project[] objs)
		{
			ArrayList tmpProjectArr = new ArrayList();
			model.Project obj = null;
			for (int i = 0; i < objs.Length; i++)
			{
				obj = objs[i];
				if (lanWayString1.Trim() == (obj.sourceLanguage.ToString() + "|" + obj.targetLanguage.ToString()))
				{
					tmpProjectArr.Add(obj);
				}
			}
			return tmpProjectArr;
		}
		/// <summary>
		/// Integer sum of workCount. An empty array gives 0.
		/// </summary>
		public int GetWorkCountByProjects(model.Project[] objs)
		{
			int count = 0;
			model.Project obj= null;
			for (int i = 0; i < objs.Length; i++)
			{
				obj = objs[i];
				count += obj.workCount;
			}
			return count;
		}
		public float GetWorkPriceByProjects(model.Project[] objs)
		{
			float price = 0;
			model.Project obj= null;
			for (int i = 0; i < objs.Length; i++)
			{
				obj = objs[i];
				price += obj.totalPrice;
			}
			return price;
		}
		public float GetTotalPriceByStates(model.ProState[] objs)
		{
			float price = 0;
			model.ProState obj= null;
			for (int i = 0; i < objs.Length; i++)
			{
				obj = objs[i];
				price += obj.totalPrice;
			}
			return price;
		}
		/// <summary>
		/// Float sum of totalPrice, so long lists can pick up small rounding differences before the
		/// "f2" formatting.
		/// </summary>
		public float GetTotalPriceByProjects(model.Project[] objs)
		{
			float price = 0;
			model.Project obj= null;
			for (int i = 0; i < objs.Length; i++)
			{
				obj = objs[i];
				price += obj.totalPrice;
			}
			return price;
		}
		private void timerLoad_Tick(object sender, System.EventArgs e)
		{
			// The tick handler disables the timer on its first line, so it fires once per load.
			Act_Load();
		}

		private void btnSetup_Click(object sender, System.EventArgs e)
		{
			frmStaticSetup frm = new frmStaticSetup();
			frm.ShowDialog();
		}

		/// <summary>
		/// Needs a previous run. It builds the customer sheet with the show flag set, saves nothing
		/// and keeps the helper open. The returned flag is not reported.
		/// </summary>
		private void pmiOpenWithExcelFile_Click(object sender, System.EventArgs e)
		{
			if (Customers.Length < 1) 
			{
				MessageBox.Show("没有数据, 请先执行统计！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			bool exportExcelExcObj = false;
			try 
			{
				Cursor.Current = Cursors.WaitCursor;
				this.Refresh();
				//导出
                exportExcelExcObj = ExportStaticsToExcel(Customers, "-1", true, false);
			} 
			finally 
			{
				Cursor.Current = Cursors.Default;
			}
		}
		/// <summary>
		/// Adds workCount for the states whose varString, trimmed, equals the given direction key.
		/// </summary>
		public int GetWorkCountByStates(string lanWayString1, model.ProState[] objs)
		{
			int count = 0;
			model.ProState obj= null;
			for (int i = 0; i < objs.Length; i++)
			{
				obj = objs[i];
				if (lanWayString1.Trim() == obj.varString.Trim() )
				{
					count += obj.workCount;
				}
			}
			return count;
		}
		/// <summary>
		/// Finds documents whose docposition is files\project\&lt;proId&gt;\&lt;fileType&gt;, so
		/// proId 7 with fileType src gives files\project\7\src. Their names are joined with the
		/// full-width ；, the trailing separator is removed, and "" is returned when none are found.
		/// </summary>
		public string GetProDocName( int proId, string fileType)
		{
			//首先查询出路径
			string name = "";
			string docPosition = string.Format("{0}\\{1}\\{2}", "files\\project", proId, fileType);
			string condition = string.Format("docposition='{0}'", docPosition.Replace("'", "''"));
			model.Document[] docs = Global.netDocEngine.GetDocumentByCondition(condition);
			try 
			{
				model.Document doc = null;
				for (int i = 0; i < docs.Length; i++)
				{
					doc = docs[i];
					if (doc == null)
						continue;
					if (doc != null) 
					{
						name += doc.docName + "；";
					}
				}
			}
			catch 
			{

			}
			return name.TrimEnd('；');
		}
		/// <summary>
		/// Same as GetProDocName, with the user name as an extra path segment before fileType.
		/// </summary>
		public string GetUserDocName( int proId, string userName, string fileType)
		{
			//首先查询出路径
			string name = "";
			string docPosition = string.Format("{0}\\{1}\\{2}\\{3}", "files\\project", proId, userName, fileType);
			string condition = string.Format("docposition='{0}'", docPosition.Replace("'", "''"));
			model.Document[] docs = Global.netDocEngine.GetDocumentByCondition(condition);
			try 
			{
				model.Document doc = null;
				for (int i = 0; i < docs.Length; i++)
				{
					doc = docs[i];
					if (doc == null)
						continue;
					if (doc != null) 
					{
						name += doc.docName + "；";
					}
				}
			}
			catch 
			{

			}
			return name.TrimEnd('；');
		}

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void cbxProType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbxCustomerManager_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Skips item 0, the blank entry, and returns the part Get1String takes from each
        /// 'name=trueName' item. Items "", "a=A" and "b=B" give a two-entry array.
        /// </summary>
        public string[] GetCustomerManagerNameArr(ComboBox cbx)
        {
            if (cbx.Items.Count < 1)
                return new string[] { };
            string[] ret = new string[cbx.Items.Count - 1];
            for (int i = 1; i < cbx.Items.Count; i++)
            {
                ret[i-1] = Share.Get1String(cbx.Items[i].ToString(), '=');
            }
            return ret;
        }
        /// <summary>
        /// Same walk as GetCustomerManagerNameArr, applied to the 'id=name' customer items.
        /// </summary>
        public string[] GetCustomerIdArr(ComboBox cbx)
        {
            if (cbx.Items.Count < 1)
                return new string[] { };
            string[] ret = new string[cbx.Items.Count - 1];
            for (int i = 1; i < cbx.Items.Count; i++)
            {
                ret[i-1] = Share.Get1String(cbx.Items[i].ToString(), '=');
            }
            return ret;
        }

        /// <summary>
        /// Reuses the menu command, including its no-data check.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            pmiOpenWithExcelFile_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// Reuses the menu command, including the file dialog and the result messages.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            pmiExportToExcelFile_Click(null, EventArgs.Empty);
        }



	}
}
