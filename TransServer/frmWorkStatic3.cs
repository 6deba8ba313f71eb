/*
 * Builds per-user fee statistics from project work records (model.ProState) and shows them as a
 * text report, a plain-text file or an Excel sheet. On Load a 10 ms timer defers filling the user,
 * language, date and pay-state controls to Act_Load. btnFilter_Click copies the controls into the
 * public filter fields and calls GetStatics, which fetches records through Share, keeps them in
 * ProStates and Projects, and writes them into the rich text box grouped first by user and then by
 * language-direction string. Every export reads ProStates rather than the box's contents (except
 * the text export), so a statistic must be run first. The Excel export uses the same user and
 * direction grouping, expressed as merged cells.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.Sockets;

using System.Data;
using System.IO;

namespace TransServer
{
	public class frmWorkStatic3 : System.Windows.Forms.Form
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
        private SaveFileDialog dlgFile;
        private MenuItem menuItem1;
        private MenuItem pmiExportToTxtFile;
        private MenuItem menuItem3;
        private MenuItem pmiExportToExcelFile;
        private MenuItem menuItem4;
        private MenuItem pmiOpenWithExcelFile;
        private Button btnSetup;
        private Timer timerLoad;
        private CheckBox chbxOpenAsExcelAfterStatic;
        private Label lblPayState;
        private ComboBox cbxPayState;
        private Label label1;
        private ComboBox cbxProType;
        private ComboBox edtDomain;
        private Label lblDomain;
        private Panel panel3;
        private RadioButton rbtnUser1;
        private RadioButton rbtnUser0;
        private RadioButton rbtnAll;
        private Label lblUser;
        private ComboBox cbxUser;
        private RadioButton rbtnNotAll;
        private Button btnOpen;
        private Button btnExport;
		#region 功能变量声明......
		/// <summary>
		/// User filter set by btnFilter_Click; an empty string makes GetStatics report every user
		/// found in the result, while the header-name helpers below test for "-1" as their
		/// all-users value.
		/// </summary>
		public string XUserName = "";
		public int SourceLan = -1;
		public int TargetLan = -1;
		/// <summary>
		/// Date bounds as "yyyy-MM-dd HH:mm:ss" strings written by btnFilter_Click, or "-1" when
		/// the date range is off; AddStaticHeader and GetStaticDateName skip the date text on "-1".
		/// </summary>
		public string BeginDate = "-1";
		public string EndDate = "-1";
		public bool IsIncludeNowProject = true;

        /// <summary>
        /// Result of the last statistic; replaced on every run and reset to empty when GetStatics
        /// fails, and every export handler refuses to run while it is empty.
        /// </summary>
        public model.ProState[] ProStates = new model.ProState[0];
        public int PageSize = 50;
        public int PageCount = 0;
        public int RecordCount = 0;
        public int PageIndex = 0;

        /// <summary>
        /// Projects whose ids occur in ProStates; AddStaticToExcel looks up project codes here.
        /// </summary>
        public model.Project[] Projects = new model.Project[0];
        /// <summary>
        /// Extra user records filled by ExportStaticsToExcel for the users in the export; used as a
        /// fallback when a name or exInfo is not found in the global user list.
        /// </summary>
        public model.User[] ExUsers = new model.User[0];
        public model.ProMark[] PageMarks = new model.ProMark[0];
		#endregion......

	
		#region 构造函数和构建器函数......
		public frmWorkStatic3()
		{
			//
			// Windows 窗口设计器支持所必需的
			//
			InitializeComponent();
		}
		#endregion......

		#region Dispose(bool disposing)清理所有正在使用的资源......
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
                if (components != null)
                {
                    components.Dispose();
                }
			}

			base.Dispose(disposing);
		}
		#endregion......

		#region InitializeComponent()方法中的成员......
		/// <summary>
		/// Designer layout. The date pickers only display fixed times of day through their custom
		/// formats; btnFilter_Click rebuilds the real bounds with 00:00:00 and 23:59:59.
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
            this.edtDomain = new System.Windows.Forms.ComboBox();
            this.lblDomain = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnUser1 = new System.Windows.Forms.RadioButton();
            this.rbtnUser0 = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbtnNotAll = new System.Windows.Forms.RadioButton();
            this.rbtnAll = new System.Windows.Forms.RadioButton();
            this.lblUser = new System.Windows.Forms.Label();
            this.cbxUser = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxProType = new System.Windows.Forms.ComboBox();
            this.lblPayState = new System.Windows.Forms.Label();
            this.cbxPayState = new System.Windows.Forms.ComboBox();
            this.chbxOpenAsExcelAfterStatic = new System.Windows.Forms.CheckBox();
            this.btnSetup = new System.Windows.Forms.Button();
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
            this.timerLoad = new System.Windows.Forms.Timer(this.components);
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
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
            this.panel1.Size = new System.Drawing.Size(889, 492);
            this.panel1.TabIndex = 1;
            // 
            // box
            // 
            this.box.BackColor = System.Drawing.Color.White;
            this.box.ContextMenu = this.pmMsgBox;
            this.box.Dock = System.Windows.Forms.DockStyle.Fill;
            this.box.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.box.Location = new System.Drawing.Point(0, 136);
            this.box.Name = "box";
            this.box.Size = new System.Drawing.Size(889, 353);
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
            this.splitter1.Location = new System.Drawing.Point(0, 489);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(889, 3);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.edtDomain);
            this.panel2.Controls.Add(this.lblDomain);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.pnlFilter);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(889, 136);
            this.panel2.TabIndex = 10;
            // 
            // edtDomain
            // 
            this.edtDomain.Location = new System.Drawing.Point(557, 118);
            this.edtDomain.Name = "edtDomain";
            this.edtDomain.Size = new System.Drawing.Size(101, 20);
            this.edtDomain.TabIndex = 74;
            this.edtDomain.Visible = false;
            // 
            // lblDomain
            // 
            this.lblDomain.Location = new System.Drawing.Point(497, 117);
            this.lblDomain.Name = "lblDomain";
            this.lblDomain.Size = new System.Drawing.Size(55, 23);
            this.lblDomain.TabIndex = 73;
            this.lblDomain.Text = "领域";
            this.lblDomain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDomain.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnOpen);
            this.groupBox1.Controls.Add(this.btnExport);
            this.groupBox1.Controls.Add(this.rbtnUser1);
            this.groupBox1.Controls.Add(this.rbtnUser0);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbxProType);
            this.groupBox1.Controls.Add(this.lblPayState);
            this.groupBox1.Controls.Add(this.cbxPayState);
            this.groupBox1.Controls.Add(this.chbxOpenAsExcelAfterStatic);
            this.groupBox1.Controls.Add(this.btnSetup);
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
            this.groupBox1.Location = new System.Drawing.Point(12, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(869, 116);
            this.groupBox1.TabIndex = 48;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "统计条件";
            // 
            // rbtnUser1
            // 
            this.rbtnUser1.AutoSize = true;
            this.rbtnUser1.Location = new System.Drawing.Point(583, -1);
            this.rbtnUser1.Name = "rbtnUser1";
            this.rbtnUser1.Size = new System.Drawing.Size(47, 16);
            this.rbtnUser1.TabIndex = 68;
            this.rbtnUser1.Text = "兼职";
            this.rbtnUser1.UseVisualStyleBackColor = true;
            this.rbtnUser1.Visible = false;
            this.rbtnUser1.CheckedChanged += new System.EventHandler(this.rbtnUser1_CheckedChanged);
            // 
            // rbtnUser0
            // 
            this.rbtnUser0.AutoSize = true;
            this.rbtnUser0.Location = new System.Drawing.Point(530, -1);
            this.rbtnUser0.Name = "rbtnUser0";
            this.rbtnUser0.Size = new System.Drawing.Size(47, 16);
            this.rbtnUser0.TabIndex = 67;
            this.rbtnUser0.Text = "专职";
            this.rbtnUser0.UseVisualStyleBackColor = true;
            this.rbtnUser0.Visible = false;
            this.rbtnUser0.CheckedChanged += new System.EventHandler(this.rbtnUser0_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbtnNotAll);
            this.panel3.Controls.Add(this.rbtnAll);
            this.panel3.Controls.Add(this.lblUser);
            this.panel3.Controls.Add(this.cbxUser);
            this.panel3.Location = new System.Drawing.Point(356, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(317, 32);
            this.panel3.TabIndex = 74;
            // 
            // rbtnNotAll
            // 
            this.rbtnNotAll.AutoSize = true;
            this.rbtnNotAll.Location = new System.Drawing.Point(122, 11);
            this.rbtnNotAll.Name = "rbtnNotAll";
            this.rbtnNotAll.Size = new System.Drawing.Size(83, 16);
            this.rbtnNotAll.TabIndex = 68;
            this.rbtnNotAll.Text = "指定用户名";
            this.rbtnNotAll.UseVisualStyleBackColor = true;
            // 
            // rbtnAll
            // 
            this.rbtnAll.AutoSize = true;
            this.rbtnAll.Checked = true;
            this.rbtnAll.Location = new System.Drawing.Point(62, 11);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.Size = new System.Drawing.Size(47, 16);
            this.rbtnAll.TabIndex = 66;
            this.rbtnAll.TabStop = true;
            this.rbtnAll.Text = "全部";
            this.rbtnAll.UseVisualStyleBackColor = true;
            this.rbtnAll.CheckedChanged += new System.EventHandler(this.rbtnAll_CheckedChanged);
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(1, 11);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(53, 18);
            this.lblUser.TabIndex = 64;
            this.lblUser.Text = "译  员:";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxUser
            // 
            this.cbxUser.DisplayMember = "trueName";
            this.cbxUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbxUser.Location = new System.Drawing.Point(206, 9);
            this.cbxUser.Name = "cbxUser";
            this.cbxUser.Size = new System.Drawing.Size(103, 20);
            this.cbxUser.TabIndex = 65;
            this.cbxUser.ValueMember = "id";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(347, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 72;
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
            this.cbxProType.Location = new System.Drawing.Point(419, 60);
            this.cbxProType.Name = "cbxProType";
            this.cbxProType.Size = new System.Drawing.Size(91, 20);
            this.cbxProType.TabIndex = 71;
            this.cbxProType.ValueMember = "id";
            // 
            // lblPayState
            // 
            this.lblPayState.AutoSize = true;
            this.lblPayState.Location = new System.Drawing.Point(517, 64);
            this.lblPayState.Name = "lblPayState";
            this.lblPayState.Size = new System.Drawing.Size(53, 12);
            this.lblPayState.TabIndex = 70;
            this.lblPayState.Text = "支付状态";
            // 
            // cbxPayState
            // 
            this.cbxPayState.DisplayMember = "id";
            this.cbxPayState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPayState.Items.AddRange(new object[] {
            "全部",
            "未支付",
            "已支付"});
            this.cbxPayState.Location = new System.Drawing.Point(573, 59);
            this.cbxPayState.Name = "cbxPayState";
            this.cbxPayState.Size = new System.Drawing.Size(93, 20);
            this.cbxPayState.TabIndex = 69;
            this.cbxPayState.ValueMember = "id";
            // 
            // chbxOpenAsExcelAfterStatic
            // 
            this.chbxOpenAsExcelAfterStatic.Location = new System.Drawing.Point(232, 88);
            this.chbxOpenAsExcelAfterStatic.Name = "chbxOpenAsExcelAfterStatic";
            this.chbxOpenAsExcelAfterStatic.Size = new System.Drawing.Size(159, 24);
            this.chbxOpenAsExcelAfterStatic.TabIndex = 62;
            this.chbxOpenAsExcelAfterStatic.Text = "统计后用Excel打开";
            // 
            // btnSetup
            // 
            this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSetup.Location = new System.Drawing.Point(677, 58);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(86, 24);
            this.btnSetup.TabIndex = 61;
            this.btnSetup.Text = "设置";
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // chbxNowProject
            // 
            this.chbxNowProject.Checked = true;
            this.chbxNowProject.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxNowProject.Location = new System.Drawing.Point(17, 86);
            this.chbxNowProject.Name = "chbxNowProject";
            this.chbxNowProject.Size = new System.Drawing.Size(114, 24);
            this.chbxNowProject.TabIndex = 58;
            this.chbxNowProject.Text = "包含进行中项目";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(208, 60);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(17, 12);
            this.lblTo.TabIndex = 56;
            this.lblTo.Text = "->";
            this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chbxLanWay
            // 
            this.chbxLanWay.Location = new System.Drawing.Point(16, 56);
            this.chbxLanWay.Name = "chbxLanWay";
            this.chbxLanWay.Size = new System.Drawing.Size(77, 24);
            this.chbxLanWay.TabIndex = 55;
            this.chbxLanWay.Text = "语言方向";
            // 
            // btnFilter
            // 
            this.btnFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnFilter.Location = new System.Drawing.Point(677, 24);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(86, 24);
            this.btnFilter.TabIndex = 54;
            this.btnFilter.Text = "执行统计";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // cbxTargetLan
            // 
            this.cbxTargetLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTargetLan.Location = new System.Drawing.Point(232, 58);
            this.cbxTargetLan.Name = "cbxTargetLan";
            this.cbxTargetLan.Size = new System.Drawing.Size(113, 20);
            this.cbxTargetLan.TabIndex = 52;
            // 
            // cbxSourceLan
            // 
            this.cbxSourceLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSourceLan.Location = new System.Drawing.Point(96, 58);
            this.cbxSourceLan.Name = "cbxSourceLan";
            this.cbxSourceLan.Size = new System.Drawing.Size(108, 20);
            this.cbxSourceLan.TabIndex = 51;
            // 
            // chbxDate
            // 
            this.chbxDate.Checked = true;
            this.chbxDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxDate.Location = new System.Drawing.Point(16, 24);
            this.chbxDate.Name = "chbxDate";
            this.chbxDate.Size = new System.Drawing.Size(77, 24);
            this.chbxDate.TabIndex = 50;
            this.chbxDate.Text = "日期范围";
            // 
            // lblPreEndTime
            // 
            this.lblPreEndTime.AutoSize = true;
            this.lblPreEndTime.Location = new System.Drawing.Point(208, 28);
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
            this.edtEndTime.Location = new System.Drawing.Point(232, 25);
            this.edtEndTime.Name = "edtEndTime";
            this.edtEndTime.Size = new System.Drawing.Size(112, 21);
            this.edtEndTime.TabIndex = 48;
            // 
            // edtBeginTime
            // 
            this.edtBeginTime.CustomFormat = "yyyy年MM月dd日 00:00:00";
            this.edtBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtBeginTime.Location = new System.Drawing.Point(96, 25);
            this.edtBeginTime.Name = "edtBeginTime";
            this.edtBeginTime.Size = new System.Drawing.Size(109, 21);
            this.edtBeginTime.TabIndex = 47;
            this.edtBeginTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
            // 
            // pnlFilter
            // 
            this.pnlFilter.BackColor = System.Drawing.Color.Transparent;
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFilter.Location = new System.Drawing.Point(873, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(16, 136);
            this.pnlFilter.TabIndex = 4;
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 484);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Size = new System.Drawing.Size(889, 8);
            this.statusBar1.TabIndex = 2;
            // 
            // timerLoad
            // 
            this.timerLoad.Interval = 10;
            this.timerLoad.Tick += new System.EventHandler(this.timerLoad_Tick);
            // 
            // btnOpen
            // 
            this.btnOpen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOpen.Location = new System.Drawing.Point(769, 24);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(89, 24);
            this.btnOpen.TabIndex = 122;
            this.btnOpen.Text = "用Excel打开";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnExport
            // 
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnExport.Location = new System.Drawing.Point(769, 58);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(89, 24);
            this.btnExport.TabIndex = 121;
            this.btnExport.Text = "导出到Excel";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // frmWorkStatic3
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(889, 492);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmWorkStatic3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "译员费用统计";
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
		#endregion......

		#region 相关事件响应......
		private void frm_Load(object sender, System.EventArgs e)
		{
			// Starting the timer instead of loading here lets the form appear before the slower
			// list loading in Act_Load runs on the first tick.
			timerLoad.Enabled = true;	
		}
        
        private void Act_Load()
		{
			// Disabled first so Act_Load runs once; the DoEvents calls below pump messages and
			// could otherwise deliver another tick and re-enter this method.
			timerLoad.Enabled = false;	

			// Loads the shared project cache only when it is still empty.
			if(Global.Projects.Length<1)Share.LoadAllProjects(true);
			///设置默认项目类型
            cbxProType.SelectedIndex = 0;  

            LoadAllUserToComboBox(cbxUser);
			SelectUserItemByUserName(cbxUser, XUserName);
			// Lets the form repaint between the loading steps.
			System.Windows.Forms.Application.DoEvents();

            model.Language[] lans = Global.Languages;
			// Both language lists are cleared and filled with the same global language array, then
			// given their default selections by id.
			AddLanguagesToComboBox(lans, cbxSourceLan, true);
			AddLanguagesToComboBox(lans, cbxTargetLan, true);
			SelectLanguageItemByLanId(cbxSourceLan, 1);
			SelectLanguageItemByLanId(cbxTargetLan, 2);
			System.Windows.Forms.Application.DoEvents();

			// The default range runs from the same day one month back at 00:00:00 to today at
			// 23:59:59; Share.GetPreMouthBeginAndEndDate may replace both strings through ref, so
			// whatever it returns must still parse in DateTime.Parse below.
			string beginD,endD;
			DateTime dt = DateTime.Now;
			dt = dt.AddMonths(-1);
			beginD = dt.ToString("yyyy-MM-dd 00:00:00");
			dt = DateTime.Now;
			endD = dt.ToString("yyyy-MM-dd 23:59:59");
			Share.GetPreMouthBeginAndEndDate(ref beginD, ref endD);
			edtBeginTime.Value = DateTime.Parse(beginD);
			edtEndTime.Value = DateTime.Parse(endD);
			System.Windows.Forms.Application.DoEvents();
            // Index 0 is the unfiltered pay state; btnFilter_Click then uses the condition "1=1".
            cbxPayState.SelectedIndex = 0;

            box.Focus();
		}

        /// <summary>
        /// 得到组人员 (传回Group id)
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public model.User[] GetGroupUsers(int groupId)
        {
            // Returns an empty array when the group is missing or yields no condition, so callers
            // can always iterate the result.
            model.User[] users = new model.User[0];
            model.UserGroup group = Global.netUserEngine.GetUserGroupById(groupId);
            if (group == null) return users;

            string condition = "";
            // conditionType 1 means the group stores a ready condition string that is passed on as
            // is.
            if (group.conditionType == 1)
            {
                condition = group.condition.Trim();
            }
            else
            {

                string members = group.members.Trim();
                if (members.Length > 0)
                {
                    // Turns the comma list into an IN list with single quotes doubled, e.g.
                    // members "a,b" becomes "('a','b')" and the condition "name in ('a','b')".
                    members = "('" + members.Replace("'", "''").Replace(",", "','") + "')";
                    condition = string.Format("name in {0}", members);
                }
            }
            // A condition shorter than two characters counts as none and skips the query.
            if (condition.Length > 1)
            {
                users = Global.netUserEngine.GetUserByCondition(condition);
            }


            return users;
        }

		public void SetXUserName(string xUserName)
		{
			XUserName = xUserName;
		}

		/// <summary>
		/// Appends one record block. varInt 0 adds the language direction and task dates with a
		/// four-column work line; varInt 1 or 2 uses a two-column line with only the fee; any other
		/// value keeps the four-column layout without the direction lines.
		/// </summary>
		public void AddStatic(model.ProState obj, bool isLast)
		{
			if (obj != null)
			{
				box.AppendText(" --------------------------------------------------------------------");
				box.AppendText("\r\n");
                box.AppendText(string.Format(" 项目类型: {0} \r\n", obj.exStringD));
				string proCode = obj.projectCode;
				box.AppendText(string.Format(" 项目名称: {0} \r\n", proCode));
				box.AppendText(string.Format(" 订单编号: {0} \r\n", obj.exStringC));
				string lanWayStr = obj.varString;
				// varString holds the direction in '|'-separated form; Share converts it to
				// display text.
				lanWayStr = Share.LanWayString1ToLanWayString(lanWayStr, '|', true);
                if (obj.varInt == 0)
                {
                    box.AppendText(string.Format(" 语言方向: {0} \r\n", lanWayStr));
                    box.AppendText(string.Format(" 任务时间: {0} 至 {1} \r\n", obj.proBeginDate, obj.proEndDate));
                }
				
				string header = " 工作情况: 工作类型      工作量    单价     费用 \r\n";
				if (obj.varInt == 1 || obj.varInt == 2)
				{
					header = " 工作情况: 工作          费用 \r\n";
				}
				box.AppendText(header);
				//添加工作情况
				string wtype = Share.GetFixedLenString(obj.workType, 12);
				// The work type is padded to 12 characters so the following columns line up under
				// the header in the fixed-width font.
				string workStatic = "            {0}{1}      {2}     {3}\r\n";
                workStatic = string.Format(workStatic, wtype, obj.workCount, obj.price, obj.totalPrice.ToString("f2"));
                if (obj.varInt == 1 || obj.varInt == 2)
                {
                    workStatic = string.Format("           {0}{1}\r\n", wtype, obj.totalPrice.ToString("f2"));
                }
				box.AppendText(workStatic);
				box.AppendText("\r\n");
			}
		}

		public void AddNoStatic()
		{
			box.AppendText(" --------------------------------------------------------------------");
			box.AppendText("\r\n");
			box.AppendText("  没有符合条件记录！");
			box.AppendText("\r\n");
		}
		
		/// <summary>
		/// Runs one statistic from the filter fields that btnFilter_Click has already set, plus the
		/// extra SQL-like condition in conditionEx.
		/// </summary>
		private void GetStatics(string conditionEx)
		{
			try
			{  
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				model.ProState[] obj = Share.GetProStates(XUserName, BeginDate, EndDate, IsIncludeNowProject, SourceLan, TargetLan, conditionEx);
                
				///最后过滤一次
                Share.FilterStatesByType(ref obj, cbxProType.SelectedIndex);


                ProStates = obj;

				#region 获取项目ids......
				// Collects the project ids of the result so the Excel export can resolve project
				// codes without a query per row.
				string proIds = Share.GetProIdsFromStates(ProStates);
                Projects = Share.GetProjectsByIds(proIds);
                try
                {
                    box.Clear();
                }
                catch
                { }
                #endregion......

                // With no user filter, GetHasStateUserNames yields each distinct user in order of
                // first appearance, and each gets its own section.
                if (XUserName == "")//这时处理全部用户
                {
                    #region 获取所有发生过统计的用户......
                    ArrayList arr = GetHasStateUserNames(obj);
                    string userName;
                    for (int i = 0; i < arr.Count; i++)
                    {
                        userName = (string)arr[i];
                        AddUserStaticsToBox(obj, userName);
                    }
                    #endregion......
                }
                else
                {
                    AddUserStaticsToBox(obj, XUserName);
                }
            }
			catch
			{
				// Any failure empties the result so later exports report no data instead of using
				// stale records.
				ProStates = new model.ProState[0];
				box.Clear();
				MessageBox.Show("统计过程中发生了错误。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
			RefreshFace();
		}

		/// <summary>
		/// Skips item 0 because the user lists always start with a blank entry, so the result has
		/// Count-1 names; each name is the part Share.Get1String takes from a "name=trueName" item.
		/// </summary>
		public string[] GetUserNameArr(ComboBox cbx)
		{
			if (cbx.Items.Count < 1) return new string[0];
			string[] arr = new string[cbx.Items.Count-1];
			for (int i = 1; i < cbx.Items.Count; i++)
			{
				arr[i-1] = Share.Get1String(cbx.Items[i].ToString(),'=');
			}

			return arr;
		}


        /// <summary>
        /// Writes one user's section: header, then for each distinct direction its records and a
        /// subtotal, then the user's total.
        /// </summary>
        public void AddUserStaticsToBox(model.ProState[] objs, string userName)
		{
            model.ProState[] objsUser = GetUserStatesFromStates(userName, objs);
			ArrayList lanWays = GetUserLanWayStrArr(userName, objsUser);
			AddStaticHeader(userName);

            model.ProState[] objsL = new model.ProState[0];

			string lanWay = "";
			for (int j = 0; j < lanWays.Count; j++)
			{
				lanWay = (string)lanWays[j];

				objsL = GetUserStatesFromStates(userName, lanWay, objsUser);

				#region 循环添加同一语言方向下的工作...
				if(objsL.Length>0)
				{
					string lanWayStr = "";

					bool b = false;
					for (int i = 0; i < objsL.Length; i++)
					{
						b = (i==objsL.Length-1);
						AddStatic(objsL[i], b);
					}

					if (objsL.Length > 0)
					{
						// The subtotal label uses the first record's varString, since every record
						// in objsL has the same trimmed direction string.
						lanWayStr = objsL[0].varString;
						AddLetterStaticFooter(objsL, lanWayStr);
					}
					else
					{
						AddNoStatic();
					}
				}
				else
				{
					AddNoStatic();
				}
				#endregion...

			}
			AddStaticFooter(objsUser);
			// Puts the caret at the start so the report shows from its top.
			box.Select(0,0);
			box.Focus();
		}

		public void AddStaticHeader()
		{
			AddStaticHeader(XUserName);
		}
		/// <summary>
		/// The date line is printed only when BeginDate is not "-1"; EndDate must then also parse.
		/// </summary>
		public void AddStaticHeader(string userName)
		{
			box.AppendText("\r\n");
			string un = Global.GetUserNameByName(userName);
			box.AppendText(string.Format("                          用户 {0} 的工作量统计", un));
			box.AppendText("\r\n");
			if (BeginDate!="-1")
			{
				string bd = DateTime.Parse(BeginDate).ToString("yyyy年MM月dd日");
				string ed = DateTime.Parse(EndDate).ToString("yyyy年MM月dd日");
				string dates = string.Format("                       ({0}-{1})", bd, ed);
				box.AppendText(dates);
				box.AppendText("\r\n");
			}
		}
		/// <summary>
		/// "-1" selects the all-users title; any other value is resolved to a display name through
		/// Global.
		/// </summary>
		public string GetStaticHeaderName(string xUserName)
		{
			if (xUserName=="-1")
			{
				return "全部用户的工作量统计";
			}
			else
			{
				string un = Global.GetUserNameByName(xUserName);
				return string.Format("用户 {0} 的工作量统计", un);
			}
		}
		public string GetStaticHeaderName2(string xUserName)
		{
			if (xUserName=="-1")
			{
				return "全部用户的工作量及费用统计";
			}
			else
			{
				string un = Global.GetUserNameByName(xUserName);
				return string.Format("用户 {0} 的工作量及费用统计", un);
			}
		}
		public string GetStaticUserName(string xUserName)
		{
			if (xUserName=="-1")
			{
				return "全部用户";
			}
			else
			{
				string un = Global.GetUserNameByName(xUserName);
				return un;
			}
		}
		/// <summary>
		/// Returns "" when either bound is "-1" or fails to parse; otherwise "bd-ed" in the long
		/// date format.
		/// </summary>
		public string GetStaticDateName(string beginDate, string endDate)
		{
			if (beginDate=="-1" || endDate=="-1")
			{
				return "";
			}
			else
			{
				string bd=null, ed=null;
				try
				{
					bd = DateTime.Parse(beginDate).ToString("yyyy年MM月dd日");
					ed = DateTime.Parse(endDate).ToString("yyyy年MM月dd日");
				}
				catch
				{}
				if (bd!=null && ed!=null)
				{
					return string.Format("{0}-{1}", bd, ed);
				}
			}

			return "";
		}
        public void AddStaticFooter(model.ProState[] objs)
		{
			// Sums the given records, but tests the whole result ProStates, so a user with no
			// records still gets a total line of 0.00 whenever the overall result is non-empty.
			float price = GetTotalPriceByStates(objs);
			if (ProStates.Length>0)
			{
				box.AppendText(" --------------------------------------------------------------------\r\n");
				box.AppendText(string.Format("           总计: ￥{0} \r\n", price.ToString("f2")));
				box.AppendText("\r\n");
			}
			else
			{
				AddNoStatic();
			}
		}
        /// <summary>
        /// Subtotal for one direction group; like AddStaticFooter it prints only when the overall
        /// result is non-empty.
        /// </summary>
        public void AddLetterStaticFooter(model.ProState[] objs, string lanWayString1)
		{
			float price = GetTotalPriceByStates(objs);
			string lanWay = Share.LanWayString1ToLanWayString(lanWayString1, '|', true);
			if (ProStates.Length>0)
			{
				box.AppendText("          -----------------------------------------------------------\r\n");
				box.AppendText(string.Format("           费用小计({0}): {1} \r\n", lanWay, price.ToString("f2")));
				box.AppendText("\r\n");
			}
		}

		private void RefreshFace()
		{
		}

		/// <summary>
		/// Copies the controls into the filter fields, validates them, runs GetStatics and
		/// optionally opens the result in Excel.
		/// </summary>
		private void btnFilter_Click(object sender, System.EventArgs e)
		{
			string un="";
			if (rbtnAll.Checked)
			{
				un="";
			}

			if (rbtnNotAll.Checked)
			{
				
				// The typed text may be a "name=trueName" list entry; the part from
				// Share.Get1String is used when non-empty, otherwise the whole text.
				un = cbxUser.Text.Trim();
				string un2 = Share.Get1String(un, '=');
				if (un2.Length > 0) un = un2;
				if(un.Length<1)
				{
					MessageBox.Show("必须输入一个用户名！请检查。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
			}

			XUserName = un;
			#region date filter...
			if (chbxDate.Checked)
			{
				BeginDate = edtBeginTime.Value.ToString("yyyy-MM-dd 00:00:00");
				EndDate = edtEndTime.Value.ToString("yyyy-MM-dd 23:59:59");
				// Begin must be strictly earlier than end; a single-day range passes because
				// 00:00:00 is before 23:59:59 of that day.
				if (DateTime.Parse(BeginDate) >= DateTime.Parse(EndDate))
				{
					MessageBox.Show("截止日期必须大于开始日期！请检查。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
			}
			else
			{
				BeginDate = "-1";
				EndDate = "-1";
			}
			#endregion

			#region LanWayFilter..
			if (chbxLanWay.Checked)
			{
				// An empty list or no selection gives -1, which is the value meaning no language
				// filter.
				SourceLan = GetSelectLanId(cbxSourceLan);
				TargetLan = GetSelectLanId(cbxTargetLan);
			}
			else
			{
				SourceLan = -1;
				TargetLan = -1;
			}
			#endregion
			IsIncludeNowProject = chbxNowProject.Checked;
			System.Windows.Forms.Application.DoEvents();

            // The pay-state text chooses the extra condition on exIntH: exactly 1 for the third
            // item, not 1 for the second, and "1=1" for anything else.
            string condition = "1=1";
            if (cbxPayState.Text.Trim() == "未支付") condition = "exIntH <> 1";
            if (cbxPayState.Text.Trim() == "已支付") condition = "exIntH = 1";

            GetStatics(condition);
            
            // Opens a visible Excel sheet without saving ("-1" as file name) and leaves it open
            // for the user.
            if (chbxOpenAsExcelAfterStatic.Checked)
            {
                if (ProStates.Length < 1)
                {
                    MessageBox.Show("没有数据, 请先执行统计！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                bool b = false;

                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    this.Refresh();
                    b = ExportStaticsToExcel(ProStates, "-1", true, false);
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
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
			// Copy is enabled only when the selection contains non-whitespace text.
			pmiCopyToClb.Enabled = (box.SelectedText.Trim().Length>0); 
		}

		/// <summary>
		/// Fills the list with a blank first entry and then "name=trueName" for users whose exInt
		/// is 1.
		/// </summary>
		private void LoadUserToComboBox(ComboBox cbx)
		{
			try
			{
				cbx.Items.Clear();
			}
			catch
			{}

            model.User[] users = Global.Users;
			if (Global.UserName.ToLower() == "admin")
			{
				users = Global.Users;
			}
			cbx.Items.Add("");
			for (int i = 0; i < users.Length; i++)
			{
                if (users[i].exInt == 1)
                {
                    cbx.Items.Add(users[i].name + "=" + users[i].trueName);
                }
			}
		}

        /// <summary>
        /// Same as LoadUserToComboBox but keeps every user, which is the list Act_Load shows.
        /// </summary>
        private void LoadAllUserToComboBox(ComboBox cbx)
        {
            try
            {
                cbx.Items.Clear();
            }
            catch
            { }

            model.User[] users = Global.Users;
            if (Global.UserName.ToLower() == "admin")
            {
                users = Global.Users;
            }
            cbx.Items.Add("");
            for (int i = 0; i < users.Length; i++)
            {
                cbx.Items.Add(users[i].name + "=" + users[i].trueName);

            }
        }

        /// <summary>
        /// Keeps only users whose exInt equals types; used by the two user-type radio buttons.
        /// </summary>
        private void LoadUserToComboBox(ComboBox cbx, int types)
        {
            try
            {
                cbx.Items.Clear();
            }
            catch
            { }

            model.User[] users = Global.Users;
            if (Global.UserName.ToLower() == "admin")
            {
                users = Global.Users;
            }
            cbx.Items.Add("");
            for (int i = 0; i < users.Length; i++)
            {
                if (users[i].exInt == types)
                {
                    cbx.Items.Add(users[i].name + "=" + users[i].trueName);
                }
            }
        }

		/// <summary>
		/// Returns "" for an empty list; otherwise the part Share.Get1String takes from the
		/// displayed text.
		/// </summary>
		public string GetSelectUserName(ComboBox cbx)
		{
			string un = "";
			if (cbx.Items.Count > 0)
			{
				un = Share.Get1String(cbx.Text.Trim(), '=');
			}
			return un;
		}

        public void AddLanguagesToComboBox(model.Language[] lans, ComboBox cbx)
		{
			// Null or empty input leaves the combo box unchanged; items are shown through their
			// name property.
			if (lans==null || cbx==null) return;
			if (lans.Length<1) return;
			cbx.DisplayMember = "name";
			cbx.Items.Clear();
			cbx.Items.AddRange(lans);
		}
        /// <summary>
        /// With bClear false the languages are appended after the existing items.
        /// </summary>
        public void AddLanguagesToComboBox(model.Language[] lans, ComboBox cbx, bool bClear)
		{
			if (lans==null || cbx==null) return;
			if (lans.Length<1) return;
			cbx.DisplayMember = "name";
			if (bClear)
			{
				cbx.Items.Clear();
			}
			cbx.Items.AddRange(lans);
		}
		/// <summary>
		/// Selects the first item whose id matches; with no match the selection is left as it was.
		/// </summary>
		public void SelectLanguageItemByLanId(ComboBox cbx, int lanId)
		{
			if (cbx.Items.Count>0)
			{
                model.Language lan = null;
				for (int i = 0; i < cbx.Items.Count; i++)
				{
					try
					{
                        lan = (model.Language)cbx.Items[i];
					}
					catch
					{}

					if (lan==null) return;
					if (lan.id==lanId)
					{
						cbx.SelectedIndex=i;
						break;
					}
				}
			}
		}
		/// <summary>
		/// Returns -1 for an empty list or when nothing is selected.
		/// </summary>
		public int GetSelectLanId(ComboBox cbx)
		{
			int id = -1;

			if (cbx.Items.Count>0)
			{
                model.Language lan = null;
				try
				{
                    lan = (model.Language)cbx.SelectedItem;
				}
				catch
				{}

				if (lan!=null)
				{
					id = lan.id;
				}
			}

			return id;
		}

        /// <summary>
        /// Compares names trimmed and case-insensitively and selects the first match.
        /// </summary>
        public void SelectUserItemByUserName(ComboBox cbx, string userName)
		{
			if (cbx.Items.Count>0)
			{
                model.User user = null;
				for (int i = 0; i < cbx.Items.Count; i++)
				{
					try
					{
                        user = (model.User)cbx.Items[i];
					}
					catch
					{}

					if (user==null) return;
					if (user.name.ToLower().Trim()==userName.Trim().ToLower())
					{
						cbx.SelectedIndex=i;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Returns -1 when the list is empty or no item is selected.
		/// </summary>
		public int GetSelectUserId(ComboBox cbx)
		{
			int id = -1;

			if (cbx.Items.Count>0)
			{
                model.User user = null;
				try
				{
                    user = (model.User)cbx.SelectedItem;
				}
				catch
				{}

				if (user!=null)
				{
					id = user.id;
				}
			}

			return id;
		}
		#endregion......

		/// <summary>
		/// Saves the rich text box as plain text, so the file holds exactly the report shown on
		/// screen.
		/// </summary>
		private void pmiExportToTxtFile_Click(object sender, System.EventArgs e)
		{
			if (ProStates.Length < 1)
			{
				MessageBox.Show("没有数据可以被导出！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			string fileName = "";
			dlgFile.Filter = "文本文件(*.txt)|*.txt";
			dlgFile.FileName = GetStaticUserName(XUserName);

			if (dlgFile.ShowDialog() != DialogResult.OK) return;

			fileName = dlgFile.FileName;

			try
			{
				box.SaveFile(fileName, RichTextBoxStreamType.PlainText);
				MessageBox.Show("导出完毕！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch
			{
				MessageBox.Show("导出过程中发生了错误。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}

		/// <summary>
		/// Saves to the chosen file and closes Excel afterwards; the result of ExportStaticsToExcel
		/// reports whether the save succeeded.
		/// </summary>
		private void pmiExportToExcelFile_Click(object sender, System.EventArgs e)
		{
			if (ProStates.Length < 1)
			{
				MessageBox.Show("没有数据可以被导出！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			dlgFile.Filter = "Excel文件(*.xls)|*.xls";
			dlgFile.FileName = GetStaticUserName(XUserName);

			if (dlgFile.ShowDialog() != DialogResult.OK) return;

			string fileName = dlgFile.FileName;
			bool b = false;

			try
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				this.Refresh();
				b = ExportStaticsToExcel(ProStates, fileName, false, true);
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
			if (b)
			{
				MessageBox.Show("导出完毕！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				MessageBox.Show("导出过程中发生了错误。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        /// <summary>
        /// Writes the statistics to a new sheet: title in row 1 and date range in row 2 (merged
        /// over columns 1-5), 18 column headers in row 3, then one block per user. toFileName "-1"
        /// skips saving; isShowExcel and isCloseExcel control Excel visibility and disposal.
        /// Returns false on empty input or any error.
        /// </summary>
        private bool ExportStaticsToExcel(model.ProState[] statics, string toFileName, bool isShowExcel, bool isCloseExcel)
		{
			bool b = false;

			if (statics.Length < 1) return false;
			try
			{

				// Removes an existing target file before the new workbook is created.
				if(File.Exists(toFileName))
				{
					File.Delete(toFileName);
				}
				#region 创建SyCat.ExcelHelper对象...
				WelraNor.ExcelHelper ExcelObj = null;
				ExcelObj = new WelraNor.ExcelHelper(isShowExcel); 
				if(ExcelObj==null) return false;
				#endregion

				try
				{
                    model.ProState obj = null;

					string header = GetStaticHeaderName2(XUserName);
					ExcelObj.MergeCells(1,1,1,1,5,header);
					string dateStr = GetStaticDateName(BeginDate, EndDate);
					ExcelObj.MergeCells(1,2,1,2,5,dateStr);

                    int r = 3;
                    ExcelObj.SetCellValue(r, 1, "用户");
                    ExcelObj.SetCellValue(r, 2, "语言方向");
                    ExcelObj.SetCellValue(r, 3, "项目编号");
                    ExcelObj.SetCellValue(r, 4, "项目名称");
                    ExcelObj.SetCellValue(r, 5, "开始时间");
                    ExcelObj.SetCellAlign(1, r, 5, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    ExcelObj.SetCellValue(r, 6, "结束时间");
                    ExcelObj.SetCellAlign(1, r, 6, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    ExcelObj.SetCellValue(r, 7, "工作类型");
                    ExcelObj.SetCellValue(r, 8, "稿件");
                    ExcelObj.SetCellAlign(1, r, 8, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    ExcelObj.SetCellValue(r, 9, "工作量");
                    ExcelObj.SetCellAlign(1, r, 9, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    ExcelObj.SetCellValue(r, 10, "单价");
                    ExcelObj.SetCellAlign(1, r, 10, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    ExcelObj.SetCellValue(r, 11, "总价");
                    ExcelObj.SetCellAlign(1, r, 11, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    ExcelObj.SetCellValue(r, 12, "费用小计");
                    ExcelObj.SetCellAlign(1, r, 12, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    ExcelObj.SetCellValue(r, 13, "费用总计");
                    ExcelObj.SetCellAlign(1, r, 13, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    ExcelObj.SetCellValue(r, 14, "项目经理");
                    ExcelObj.SetCellAlign(1, r, 14, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    ExcelObj.SetCellValue(r, 15, "译员身份证号");
                    ExcelObj.SetCellAlign(1, r, 15, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    ExcelObj.SetCellValue(r, 16, "开户银行");
                    ExcelObj.SetCellAlign(1, r, 16, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    ExcelObj.SetCellValue(r, 17, "银行账号");
                    ExcelObj.SetCellAlign(1, r, 17, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    ExcelObj.SetCellValue(r, 18, "开户名");
                    ExcelObj.SetCellAlign(1, r, 18, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);

                    ///设置颜色
                    for (int j = 1; j <= 18; j++)
                    {
                        ExcelObj.SetCellBig(1, r, j);
                        ExcelObj.SetCellBackColor(1, r, j, 38);
                    }

					#region 循环每个用户添加工作量统计......
					// Joins the distinct user names into one comma list for a single lookup, e.g.
					// users a and b give ",a,b", trimmed to "a,b".
					ArrayList arr = GetHasStateUserNames(statics);
					string user = "";
					string usernames = "";
					for (int i = 0; i < arr.Count; i++)
					{
						user = (string)arr[i];
						usernames = usernames + "," + user;
					}
					///获取所有用户的扩展信息
					usernames = usernames.TrimStart(',');
					ExUsers = TWin.GetExUsers(usernames);
					#endregion......

					#region 循环每个用户添加工作量统计......
					user = "";
            		// Row 3 is the header row; each user block starts on the row after rowIndex
            		// and moves it to its own last row.
            		int rowIndex = r;
					for (int i = 0; i < arr.Count; i++)
					{
						user = (string)arr[i];
						try
						{
							// A failure inside one user's block is swallowed so the other users
							// are still written; that block may be left partly filled.
							AddUserStaticsToExcel(ExcelObj, statics, user, ref rowIndex);
						}
						catch
						{}
					}
					#endregion......

					#region 设置工作表（页）的统一格式......
					ExcelObj.SetWorkSheetAutoFit(1);
					#endregion

					#region 保存并释放.....
                    bool saved = true;
                    try
                    {
                        if (toFileName != "-1")
                        {
                            ExcelObj.SaveToFile(toFileName);
                        }
                    }
                    catch
                    { saved = false; }

					if (isCloseExcel)
					{
						try
						{
							ExcelObj.Dispose();
							ExcelObj=null;
						}
						catch
						{}
					}
					#endregion

					b=saved;
				}
				catch
				{
				}
			}
			catch
			{
			}
			return b;
		}

        /// <summary>
        /// startRowIndex is the last row already used; this user's rows start one below it and it
        /// is moved to the last row written. Example: start 3, a direction with 2 records fills
        /// rows 4-5, a second with 1 record fills row 6, and the name and total in columns 1 and 13
        /// are merged over rows 4-6.
        /// </summary>
        public void AddUserStaticsToExcel(WelraNor.ExcelHelper ExcelObj, model.ProState[] objs, string userName, ref int startRowIndex)
		{
            if (objs.Length < 1) return;
			
            model.ProState[] objsUser = GetUserStatesFromStates(userName, objs);
			ArrayList lanWays = GetUserLanWayStrArr(userName, objsUser);
			if (objsUser.Length<1) return;
			if (lanWays.Count<1) return;

            model.ProState[] objsL = new model.ProState[0];

			string lanWay = "";
			string lanWayStrForName = "";

            string un = Share.GetUserTrueName(userName, Global.Users);
            // The global lookup returning the login name itself is taken as not found, and the
            // ExUsers list is tried.
            if (un == userName)
            {
                un = TWin.GetUserTrueName(userName, ExUsers);
            }

			
			int level0 = startRowIndex;
			int level = startRowIndex;
			for (int i = 0; i < lanWays.Count; i++)
			{
				lanWay = (string)lanWays[i];

				objsL = GetUserStatesFromStates(userName, lanWay, objsUser);

				#region 循环添加同一语言方向下的工作...
				if(objsL.Length>0)
				{
					for (int j = 0; j < objsL.Length; j++)
					{
						AddStaticToExcel(ExcelObj, objsL[j], level+1+j);
					}

					lanWay = objsL[0].varString;
					lanWayStrForName = Share.LanWayString1ToLanWayString(lanWay, '|', true);
					float price = GetTotalPriceByStates(objsL);

					// Column 2 carries the direction text and column 12 the direction subtotal,
					// each merged over that direction's rows.
					ExcelObj.MergeCells(1, level+1, 2, level+objsL.Length, 2, lanWayStrForName, Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, level + 1, 12, level + objsL.Length, 12, price.ToString("f2"));
					ExcelObj.SetCellFloat(1,level+1, 12);

					// level advances by the group size so the next direction starts directly
					// below.
					level = level+objsL.Length;
				}
				#endregion...

			}

			float totalPrice = GetTotalPriceByStates(objsUser);

			ExcelObj.MergeCells(1, level0+1, 1, level, 1, un, Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
			ExcelObj.MergeCells(1, level0+1, 13, level, 13, totalPrice.ToString("f2"));
			ExcelObj.SetCellCurrency(1,level0+1, 13);

            model.User user = Share.GetUserByName(userName);
            if (user == null)
            {
                user = TWin.GetUserByName(userName, ExUsers);
            }
            if (user != null)
            {
                // exInfo is read as ';'-separated fields in the order of header columns 15 to 18.
                // Missing trailing parts are written as empty cells.
                if (user.exInfo.IndexOf(";") >= 0)
                {
                    // Appending ";;;" ensures Split gives at least four parts, e.g. "x;y" becomes
                    // ["x","y","","",""], so indexes 0-3 are always present.
                    string exInfoStr = user.exInfo + ";;;";
                    string[] exInfoArr = exInfoStr.Split(';');
                    // For columns 15 and 17 the merged cell is first set by SetCellTextFormat and
                    // only then given its value.
                    ExcelObj.MergeCells(1, level0 + 1, 15, level, 15, "", Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.SetCellTextFormat(1, level0 + 1, 15);
                    ExcelObj.SetCellValue(level0 + 1, 15, exInfoArr[0].Trim());
                    ExcelObj.MergeCells(1, level0 + 1, 16, level, 16, exInfoArr[1].Trim(), Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, level0 + 1, 17, level, 17, "", Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.SetCellTextFormat(1, level0 + 1, 17);
                    ExcelObj.SetCellValue(level0 + 1, 17, exInfoArr[2].Trim());
                    ExcelObj.MergeCells(1, level0 + 1, 18, level, 18, exInfoArr[3].Trim(), Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
                }
                else
                {
                    // Without ';' in exInfo the four columns are merged empty so the block keeps
                    // its shape; when no user record is found nothing is written there.
                    ExcelObj.MergeCells(1, level0 + 1, 15, level, 15, "", Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, level0 + 1, 16, level, 16, "", Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, level0 + 1, 17, level, 17, "", Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
                    ExcelObj.MergeCells(1, level0 + 1, 18, level, 18, "", Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
                }
            }
	
			startRowIndex = level;
		}

        public void AddStaticToExcel(WelraNor.ExcelHelper ExcelObj, model.ProState obj, int rowIndex)
		{
			if (obj != null)
			{
                #region 导出项目编号
                // Falls back to the numeric project id when the project is not in Projects or the
                // lookup throws.
                string proId = obj.projectId.ToString();
                try
                {
                    proId = Global.GetProjectById(obj.projectId, Projects).code;
                }
                catch
                { }
                ExcelObj.SetCellValue(rowIndex, 3, proId);
                #endregion
                ExcelObj.SetCellValue(rowIndex, 4, obj.projectCode);
				string dateStr = GetStateDateStr(obj);
				// GetStateDateStr returns "begin~end"; the two parts go to the start and end
				// columns.
				ExcelObj.SetCellValue(rowIndex, 5, Share.Get1String(dateStr, '~'));
				ExcelObj.SetCellValue(rowIndex, 6, Share.Get2String(dateStr, '~'));
                ExcelObj.SetCellValue(rowIndex, 7, obj.workType);
                string docName = "";
                try
                {
                    // A failed document-name lookup leaves the cell empty instead of stopping the
                    // row.
                    docName = Share.GetUserDocName(obj.projectId, obj.userName, obj.id, "原文");
                }
                catch
                { }
                ExcelObj.SetCellValue(rowIndex, 8, docName);
				ExcelObj.SetCellValue(rowIndex, 9, obj.workCount.ToString());
				// Unit price is written without decimals and the total with two.
				ExcelObj.SetCellValue(rowIndex, 10, obj.price.ToString("f0"));
				ExcelObj.SetCellValue(rowIndex, 11, obj.totalPrice.ToString("f2"));
				ExcelObj.SetCellFloat(1,rowIndex, 11);
                // Column 14 shows exInfo of the record resolved to a display name through Global.
                ExcelObj.SetCellValue(rowIndex, 14, Global.GetUserNameByName(obj.exInfo));
			}
		}

        /// <summary>
        /// Chooses dates by state: actual begin and end by default, project dates when
        /// Global.IsStaticProUseActualDateTime is false or state is 0, and for state 1 below 100
        /// percent finished the end is replaced by selfProEndDate or proEndDate depending on that
        /// flag. Any parse error gives "".
        /// </summary>
        public string GetStateDateStr_old(model.ProState obj)
		{
			string dateStr = "";

			try
			{
				DateTime bd = DateTime.Parse(obj.beginDate);
				DateTime ed = DateTime.Parse(obj.endDate);
				
				if (!Global.IsStaticProUseActualDateTime)
				{
					bd = DateTime.Parse(obj.proBeginDate);
					ed = DateTime.Parse(obj.proEndDate);
				}
				
				if (obj.state == 0)
				{
					bd = DateTime.Parse(obj.proBeginDate);
					ed = DateTime.Parse(obj.proEndDate);
				}
				else if (obj.state == 1)
				{
					if (obj.finishRate < 100)
					{
						if (Global.IsStaticProUseActualDateTime)
						{
							ed = DateTime.Parse(obj.selfProEndDate);
						}
						else
						{
							ed = DateTime.Parse(obj.proEndDate);
						}
					}
				}

				dateStr = bd.ToString("yyyy-MM-dd") + "~" + ed.ToString("yyyy-MM-dd");
			}
			catch
			{
			}
			return dateStr;
		}

        /// <summary>
        /// Always uses the project begin and end dates, as "yyyy-MM-dd~yyyy-MM-dd"; a parse error
        /// gives "".
        /// </summary>
        public string GetStateDateStr(model.ProState obj)
        {
            string dateStr = "";

            try
            {
                DateTime bd = DateTime.Parse(obj.proBeginDate);
                DateTime ed = DateTime.Parse(obj.proEndDate);

                dateStr = bd.ToString("yyyy-MM-dd") + "~" + ed.ToString("yyyy-MM-dd");
            }
            catch
            {
            }
            return dateStr;
        }

        /// <summary>
        /// Distinct user names in order of first appearance, compared trimmed and
        /// case-insensitively; the first spelling seen is kept.
        /// </summary>
        public ArrayList GetHasStateUserNames(model.ProState[] objs)
		{
			ArrayList strArr = new ArrayList();
			string username = "";
			for (int i = 0; i < objs.Length; i++)
			{
				username = objs[i].userName;
				if (!IsUserNameInUserNamesArr(username, strArr))
				{
					strArr.Add(username);
				}
			}

			return strArr;
		}

		/// <summary>
		/// Linear, trimmed, case-insensitive membership test; also used for direction strings.
		/// </summary>
		public bool IsUserNameInUserNamesArr(string userName, ArrayList userNamesArr)
		{
			bool b = false;
			string username = "";
			for (int i = 0; i < userNamesArr.Count; i++)
			{
				username = (string)userNamesArr[i];
				if (userName.Trim().ToLower() == username.Trim().ToLower())
				{
					b = true;
					break;
				}
			}
			return b;
		}

        public model.ProState[] GetUserStatesFromStates(string userName, model.ProState[] objs)
		{
			ArrayList arr = GetUserStatesFromStateArr(userName, objs);
			return StateArrToStates(arr);
		}

        /// <summary>
        /// Keeps the records of one user in their original order, matching names trimmed and
        /// case-insensitively.
        /// </summary>
        public ArrayList GetUserStatesFromStateArr(string userName, model.ProState[] objs)
		{
			ArrayList arr = new ArrayList();
            model.ProState obj = null;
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
        /// Each element must be a model.ProState, otherwise the cast throws.
        /// </summary>
        public model.ProState[] StateArrToStates(ArrayList stateArr)
		{
            model.ProState[] objs = new model.ProState[stateArr.Count];
			for (int i = 0; i < stateArr.Count; i++)
			{
                objs[i] = (model.ProState)stateArr[i];
			}

			return objs;
		}
        public ArrayList StatesToStateArr(model.ProState[] states)
		{
			ArrayList arr = new ArrayList();
			arr.AddRange(states);
			return arr;
		}


        /// <summary>
        /// Distinct varString values in order of first appearance, compared trimmed and
        /// case-insensitively.
        /// </summary>
        public ArrayList GetUserLanWayStrArr(string userName, model.ProState[] objs)
		{
			ArrayList strArr = new ArrayList();
			string lanWay = "";
			for (int i = 0; i < objs.Length; i++)
			{
				lanWay = objs[i].varString;
				if (!IsUserNameInUserNamesArr(lanWay, strArr))
				{
					strArr.Add(lanWay);
				}
			}

			return strArr;
		}

        public model.ProState[] GetUserStatesFromStates(string userName, string lanWayString1, model.ProState[] objs)
		{
			ArrayList arr = GetUserStatesFromStateArr(userName, lanWayString1, objs);
			return StateArrToStates(arr);
		}

        /// <summary>
        /// Matches on the trimmed direction string only, case-sensitively; callers pass an array
        /// already filtered by user.
        /// </summary>
        public ArrayList GetUserStatesFromStateArr(string userName, string lanWayString1, model.ProState[] objs)
		{
			ArrayList arr = new ArrayList();
            model.ProState obj = null;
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



        public int GetWorkCountByStates(model.ProState[] objs)
		{
			int count = 0;
            model.ProState obj = null;
			for (int i = 0; i < objs.Length; i++)
			{
				obj = objs[i];
				count += obj.workCount;
			}

			return count;
		}

        /// <summary>
        /// Float sum of totalPrice; callers format it with "f2", so small float rounding does not
        /// show, e.g. 0.1 plus 0.2 displays as 0.30.
        /// </summary>
        public float GetTotalPriceByStates(model.ProState[] objs)
		{
			float tPrice = 0;
            model.ProState obj = null;
			for (int i = 0; i < objs.Length; i++)
			{
				obj = objs[i];
				tPrice += obj.totalPrice;
			}

			return tPrice;
		}

		private void timerLoad_Tick(object sender, EventArgs e)
		{
			Act_Load();
		}

		private void btnSetup_Click(object sender, EventArgs e)
		{
			// Shown modally; nothing is read back from the dialog here.
			frmStaticSetup fss = new frmStaticSetup();
			fss.ShowDialog();
		}

		/// <summary>
		/// Needs a prior statistic; opens Excel visibly, does not save and leaves the workbook
		/// open.
		/// </summary>
		private void pmiOpenWithExcelFile_Click(object sender, EventArgs e)
		{
			if (ProStates.Length < 1)
			{
				MessageBox.Show("没有数据, 请先执行统计！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			bool b = false;

			try
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				this.Refresh();
				b = ExportStaticsToExcel(ProStates, "-1", true, false);
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

        /// <summary>
        /// Sums workCount only over records whose trimmed varString equals the given direction.
        /// </summary>
        public int GetWorkCountByStates(string lanWayString1, model.ProState[] objs)
		{
			int count = 0;
            model.ProState obj = null;
			for (int i = 0; i < objs.Length; i++)
			{
				obj = objs[i];
				if (lanWayString1.Trim() == obj.varString.Trim())
				{
					count += obj.workCount;
				}
			}

			return count;
		}

        private void rbtnAll_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbtnUser0_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads the user list with users whose exInt is 0.
            LoadUserToComboBox(cbxUser, 0);
        }

        private void rbtnUser1_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads the user list with users whose exInt is 1.
            LoadUserToComboBox(cbxUser, 1);
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Reuses the menu handler so the button gets the same no-data check.
            pmiOpenWithExcelFile_Click(null, EventArgs.Empty);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Reuses the menu handler, including the file dialog and the success message.
            pmiExportToExcelFile_Click(null, EventArgs.Empty);
        }
	}
}
