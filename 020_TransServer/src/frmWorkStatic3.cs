/*
 * Builds a fee report for translators from project work states. It shows the report as text in a
 * rich text box and can export it to a text file or an Excel workbook. On load, a short timer
 * defers filling the user, language, date and pay-state controls. The filter button copies the
 * chosen criteria into the public fields, and GetStatics fetches and narrows the states, stores
 * them in ProStates and writes one block per user to the box. The text view and the Excel sheet
 * group data the same way: one user's states are split by language-way string (varString), each
 * group gets a subtotal and each user gets a total. Both exports read ProStates, Projects, ExUsers
 * and the date fields left by the last run, and refuse to run while ProStates is empty.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using model;

namespace TransServer
{
	/// <summary>
	/// frmWorkStatic 的摘要说明。
	/// </summary>
	public class frmWorkStatic3 : System.Windows.Forms.Form
	{
		#region 成员
		/// <summary>
		/// Login name to report on. An empty string makes GetStatics write one block for every user
		/// that has states.
		/// </summary>
		public string XUserName = "";
		/// <summary>
		/// Source and target language ids. -1 in both means no language filter, which
		/// btnFilter_Click sets when the language checkbox is clear.
		/// </summary>
		public int SourceLan = -1;
		public int TargetLan = -1;
		/// <summary>
		/// Range bounds as "yyyy-MM-dd HH:mm:ss" text, or "-1" when the date checkbox is clear.
		/// AddStaticHeader and GetStaticDateName skip the date text on "-1".
		/// </summary>
		public string BeginDate = "-1";
		public string EndDate = "-1";
		public bool IsIncludeNowProject = true;
		/// <summary>
		/// Result of the last GetStatics run after all filters. Every export reads this array and
		/// stops with a message while it is empty.
		/// </summary>
		public ProState[] ProStates = new ProState[0];
		/// <summary>
		/// Extra user records fetched by TWin.GetExUsers for the names in ProStates. They are used
		/// as a fallback when the global lookups give no true name or user record.
		/// </summary>
		public model.User[] ExUsers = new User[0];
		public int PageSize = 50;
		public int PageCount = 0;
		public int RecordCount = 0;
		public int PageIndex = 0;
		/// <summary>
		/// Projects referenced by ProStates. ExportStaticsToExcel reloads it from the states when
		/// it is empty.
		/// </summary>
		public Project[] Projects = new Project[0];
		public ProMark[] PageMarks = new ProMark[0];
		#endregion
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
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
		private System.Windows.Forms.ComboBox cbxUser;
		private System.Windows.Forms.Label lblPayState;
		private System.Windows.Forms.ComboBox cbxPayState;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbxProType;
		private System.Windows.Forms.ComboBox edtDomain;
		private System.Windows.Forms.Label lblDomain;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.RadioButton rbtnUser1;
		private System.Windows.Forms.RadioButton rbtnUser0;
		private System.Windows.Forms.RadioButton rbtnAll;
		private System.Windows.Forms.RadioButton rbtnNotAll;
		private System.Windows.Forms.Button btnOpen;
		private System.Windows.Forms.Button btnExport;

		public frmWorkStatic3()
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
			// Only the managed path disposes the designer container, which also holds timerLoad.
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
			this.edtDomain = new System.Windows.Forms.ComboBox();
			this.lblDomain = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbtnUser0 = new System.Windows.Forms.RadioButton();
			this.rbtnUser1 = new System.Windows.Forms.RadioButton();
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
			this.panel1.Size = new System.Drawing.Size(909, 492);
			this.panel1.TabIndex = 1;
			// 
			// box
			// 
			this.box.BackColor = System.Drawing.Color.White;
			this.box.ContextMenu = this.pmMsgBox;
			this.box.Dock = System.Windows.Forms.DockStyle.Fill;
			this.box.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.box.Location = new System.Drawing.Point(0, 136);
			this.box.Name = "box";
			this.box.Size = new System.Drawing.Size(909, 353);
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
			this.splitter1.Size = new System.Drawing.Size(909, 3);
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
			this.panel2.Size = new System.Drawing.Size(909, 136);
			this.panel2.TabIndex = 10;
			// 
			// edtDomain
			// 
			this.edtDomain.Location = new System.Drawing.Point(561, 116);
			this.edtDomain.Name = "edtDomain";
			this.edtDomain.Size = new System.Drawing.Size(101, 20);
			this.edtDomain.TabIndex = 74;
			this.edtDomain.Visible = false;
			// 
			// lblDomain
			// 
			this.lblDomain.Location = new System.Drawing.Point(501, 115);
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
			this.groupBox1.Controls.Add(this.rbtnUser0);
			this.groupBox1.Controls.Add(this.rbtnUser1);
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
			this.groupBox1.Size = new System.Drawing.Size(872, 116);
			this.groupBox1.TabIndex = 48;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "统计条件";
			// 
			// rbtnUser0
			// 
			this.rbtnUser0.AutoSize = true;
			this.rbtnUser0.Location = new System.Drawing.Point(497, 0);
			this.rbtnUser0.Name = "rbtnUser0";
			this.rbtnUser0.Size = new System.Drawing.Size(47, 16);
			this.rbtnUser0.TabIndex = 67;
			this.rbtnUser0.Text = "专职";
			this.rbtnUser0.UseVisualStyleBackColor = true;
			this.rbtnUser0.Visible = false;
			this.rbtnUser0.CheckedChanged += new System.EventHandler(this.rbtnUser0_CheckedChanged);
			// 
			// rbtnUser1
			// 
			this.rbtnUser1.AutoSize = true;
			this.rbtnUser1.Location = new System.Drawing.Point(554, 0);
			this.rbtnUser1.Name = "rbtnUser1";
			this.rbtnUser1.Size = new System.Drawing.Size(47, 16);
			this.rbtnUser1.TabIndex = 68;
			this.rbtnUser1.Text = "兼职";
			this.rbtnUser1.UseVisualStyleBackColor = true;
			this.rbtnUser1.Visible = false;
			this.rbtnUser1.CheckedChanged += new System.EventHandler(this.rbtnUser1_CheckedChanged);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.rbtnNotAll);
			this.panel3.Controls.Add(this.rbtnAll);
			this.panel3.Controls.Add(this.lblUser);
			this.panel3.Controls.Add(this.cbxUser);
			this.panel3.Location = new System.Drawing.Point(353, 18);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(311, 32);
			this.panel3.TabIndex = 73;
			// 
			// rbtnNotAll
			// 
			this.rbtnNotAll.AutoSize = true;
			this.rbtnNotAll.Location = new System.Drawing.Point(121, 11);
			this.rbtnNotAll.Name = "rbtnNotAll";
			this.rbtnNotAll.Size = new System.Drawing.Size(83, 16);
			this.rbtnNotAll.TabIndex = 67;
			this.rbtnNotAll.Text = "指定用户名";
			this.rbtnNotAll.UseVisualStyleBackColor = true;
			// 
			// rbtnAll
			// 
			this.rbtnAll.AutoSize = true;
			this.rbtnAll.Checked = true;
			this.rbtnAll.Location = new System.Drawing.Point(63, 11);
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
			this.lblUser.Location = new System.Drawing.Point(8, 11);
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new System.Drawing.Size(43, 17);
			this.lblUser.TabIndex = 64;
			this.lblUser.Text = "译 员:";
			this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxUser
			// 
			this.cbxUser.DisplayMember = "trueName";
			this.cbxUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.cbxUser.Location = new System.Drawing.Point(201, 10);
			this.cbxUser.Name = "cbxUser";
			this.cbxUser.Size = new System.Drawing.Size(103, 20);
			this.cbxUser.TabIndex = 65;
			this.cbxUser.ValueMember = "id";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(346, 64);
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
			this.cbxProType.Location = new System.Drawing.Point(416, 60);
			this.cbxProType.Name = "cbxProType";
			this.cbxProType.Size = new System.Drawing.Size(85, 20);
			this.cbxProType.TabIndex = 71;
			this.cbxProType.ValueMember = "id";
			// 
			// lblPayState
			// 
			this.lblPayState.AutoSize = true;
			this.lblPayState.Location = new System.Drawing.Point(516, 64);
			this.lblPayState.Name = "lblPayState";
			this.lblPayState.Size = new System.Drawing.Size(53, 12);
			this.lblPayState.TabIndex = 70;
			this.lblPayState.Text = "支付情况";
			// 
			// cbxPayState
			// 
			this.cbxPayState.DisplayMember = "id";
			this.cbxPayState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxPayState.Items.AddRange(new object[] {
															 "全部",
															 "未支付",
															 "已支付"});
			this.cbxPayState.Location = new System.Drawing.Point(574, 59);
			this.cbxPayState.Name = "cbxPayState";
			this.cbxPayState.Size = new System.Drawing.Size(84, 20);
			this.cbxPayState.TabIndex = 69;
			this.cbxPayState.ValueMember = "id";
			// 
			// chbxOpenAsExcelAfterStatic
			// 
			this.chbxOpenAsExcelAfterStatic.Location = new System.Drawing.Point(231, 87);
			this.chbxOpenAsExcelAfterStatic.Name = "chbxOpenAsExcelAfterStatic";
			this.chbxOpenAsExcelAfterStatic.Size = new System.Drawing.Size(144, 24);
			this.chbxOpenAsExcelAfterStatic.TabIndex = 62;
			this.chbxOpenAsExcelAfterStatic.Text = "统计后用Excel打开";
			// 
			// btnSetup
			// 
			this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSetup.Location = new System.Drawing.Point(674, 57);
			this.btnSetup.Name = "btnSetup";
			this.btnSetup.Size = new System.Drawing.Size(91, 24);
			this.btnSetup.TabIndex = 61;
			this.btnSetup.Text = "设置";
			this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
			// 
			// chbxNowProject
			// 
			this.chbxNowProject.Checked = true;
			this.chbxNowProject.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbxNowProject.Location = new System.Drawing.Point(17, 87);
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
			this.btnFilter.Location = new System.Drawing.Point(674, 25);
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(91, 24);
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
			this.pnlFilter.Location = new System.Drawing.Point(893, 0);
			this.pnlFilter.Name = "pnlFilter";
			this.pnlFilter.Size = new System.Drawing.Size(16, 136);
			this.pnlFilter.TabIndex = 4;
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 484);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Size = new System.Drawing.Size(909, 8);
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
			this.btnOpen.Location = new System.Drawing.Point(772, 25);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(92, 24);
			this.btnOpen.TabIndex = 120;
			this.btnOpen.Text = "用Excel打开";
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			// 
			// btnExport
			// 
			this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnExport.Location = new System.Drawing.Point(772, 57);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(92, 24);
			this.btnExport.TabIndex = 119;
			this.btnExport.Text = "导出到Excel";
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// frmWorkStatic3
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(909, 492);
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
		#endregion
		/// <summary>
		/// Loading is deferred to timerLoad so the form can appear before the data calls in
		/// Act_Load run.
		/// </summary>
		private void frm_Load(object sender, System.EventArgs e)
		{
			timerLoad.Enabled = true;
		}

		/// <summary>
		/// Fills the filter controls once. The timer is switched off first so later ticks cannot
		/// repeat the loading.
		/// </summary>
		private void Act_Load()
		{
			timerLoad.Enabled = false;
			// Projects are only fetched when the global cache is empty.
			if (Global.Projects.Length < 1) Share.LoadAllProjects(true);
			cbxProType.SelectedIndex = 0;
			LoadAllUserToComboBox(cbxUser);
			// Tries to preselect XUserName, which has to be set through SetXUserName before the
			// form loads to have any effect here.
			SelectUserItemByUserName(cbxUser,XUserName);
			// Lets the form repaint between the slower loading steps.
			Application.DoEvents();
			Language[] lans = Global.Languages;
			AddLanguagesToComboBox(lans, cbxSourceLan, true);
			AddLanguagesToComboBox(lans, cbxTargetLan, true);
			// The default direction is the language with id 1 to the one with id 2. If an id is
			// absent, that combo keeps no selection.
			SelectLanguageItemByLanId(cbxSourceLan, 1);
			SelectLanguageItemByLanId(cbxTargetLan, 2);
			Application.DoEvents();
			string beginDate, endDate;
			// Starts with a default of one month back to today in whole days.
			// Share.GetPreMouthBeginAndEndDate can then change both strings by reference before
			// they reach the pickers.
			DateTime now = DateTime.Now;
			now = now.AddMonths(-1); 
			beginDate = now.ToString("yyyy-MM-dd 00:00:00");
			now = DateTime.Now;
			endDate = now.ToString("yyyy-MM-dd 23:59:59");
			Share.GetPreMouthBeginAndEndDate(ref beginDate, ref endDate);
			edtBeginTime.Value = DateTime.Parse(beginDate);
			edtEndTime.Value = DateTime.Parse(endDate);
			Application.DoEvents();
			cbxPayState.SelectedIndex = 0;
			box.Focus();
		}
		/// <summary>
		/// Returns the users of a group, either by the group's own condition text (conditionType 1)
		/// or by turning its comma-separated member names into a name IN list. An unknown group
		/// gives an empty array.
		/// </summary>
		public User[] GetGroupUsers(int groupId)
		{
			User[] users = new User[0];
			UserGroup g = Global.netUserEngine.GetUserGroupById(groupId);
			if (g == null) return users;
			string condition = "";
			if (g.conditionType == 1)
			{
				condition = g.condition.Trim();
			}
			else
			{
				string uss = g.members.Trim();
				if (uss.Length > 0)
				{
					// Single quotes are doubled and commas become quote-comma-quote. Members a,b'c
					// become ('a','b''c'), so the condition reads name in ('a','b''c').
					uss = "('" + uss.Replace("'", "''").Replace(",", "','") + "')";
					condition = string.Format("name in {0}", uss);
				}
			}
			// A condition of one character or less is not sent, so an empty member list returns no
			// users rather than running the lookup without a filter.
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
		/// Writes one state as a text block: a separator, then type, name and order number, then a
		/// work line whose layout depends on varInt. For varInt 0 the language way and task dates
		/// are printed, and the line has type, count, price and fee. For 1 or 2 only type and fee
		/// appear. Other values get the long header and line but no language or date rows.
		/// </summary>
		public void AddStatic(ProState obj, bool isLast)
		{
			if (obj != null)
			{
				box.AppendText(" --------------------------------------------------------------------");
				box.AppendText("\r\n");
				box.AppendText(string.Format(" 项目类型: {0} \r\n", obj.exStringD));
				string pn = obj.projectCode;
				box.AppendText(string.Format(" 项目名称: {0} \r\n", pn));
				box.AppendText(string.Format(" 订单编号: {0} \r\n", obj.exStringC));
				string lw = obj.varString;
				// Converts the stored '|'-separated language-way string into display text.
				lw = Share.LanWayString1ToLanWayString(lw, '|', true);
				if (obj.varInt == 0)
				{
					box.AppendText(string.Format(" 语言方向: {0} \r\n", lw));
					box.AppendText(string.Format(" 任务时间: {0} 至 {1} \r\n", obj.proBeginDate, obj.proEndDate));
				}
				string head;
				head = " 工作情况: 工作类型      工作量    单价     费用 \r\n";
				if (obj.varInt == 1 | obj.varInt == 2)
				{
					head = " 工作情况: 工作          费用 \r\n";
				}
				box.AppendText(head);
				// The work type is brought to length 12 by Share.GetFixedLenString so the
				// following columns line up under the header.
				string wt = Share.GetFixedLenString(obj.workType, 12);
				string line = "            {0}{1}      {2}     {3}\r\n";
				string Line;
				// The fee always uses two decimals, so a totalPrice of 12.5 prints as 12.50.
				Line = string.Format(line, wt, obj.workCount, obj.price, obj.totalPrice.ToString("f2"));
				if (obj.varInt == 1 | obj.varInt == 2)
				{
					Line = string.Format("           {0}{1}\r\n", wt, obj.totalPrice.ToString("f2"));
				}
				box.AppendText(Line);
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
		/// Runs the query with the current field values and the extra condition text, narrows the
		/// result by the caller's role and the project-type combo, stores it and rewrites the text
		/// box. Any exception inside is swallowed, so a failure before the assignment leaves the
		/// previous ProStates. The cursor is reset either way.
		/// </summary>
		private void GetStatics(string conditionEx)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				ProState []objs;
				objs = Share.GetProStates_twin(XUserName,BeginDate, EndDate, IsIncludeNowProject,SourceLan, TargetLan,conditionEx);
				if (Global.User.types == 10)//项目经理
				{
					Share.FilterStatesByProjectManager(ref objs,Global.UserName);
				}
				if (Global.User.types == 11)//用户组
				{
					Share.FilterStatesByUserGroup(ref objs,Global.UserGroupId);
				}
				// The project-type index comes from cbxProType, whose items are 全部, 仅笔译 and 仅口译 in
				// that order.
				Share.FilterStatesByType(ref objs,cbxProType.SelectedIndex);
				this.ProStates = objs;
				string proIds = "";
				// Project records for the found states are loaded here so the Excel export can use
				// them.
				proIds = Share.GetProIdsFromStates(ProStates);
				Projects = Share.GetProjectsByIds(proIds);
				string userNames = "";
				string tmpUserName = "";
				// Joins the non-empty user names, each with a leading comma, then trims. Names a,
				// "", b give ",a,b" and then "a,b". Repeated names are kept.
				for (int i = 0; i < objs.Length; i++)
				{
					tmpUserName = objs[i].userName;
					if (tmpUserName.Length > 0)
					{
						userNames = userNames + "," + tmpUserName;
					}
				}
				userNames = userNames.TrimStart(new char[] { ',' });
				this.ExUsers = TWin.GetExUsers(userNames);
				try
				{
					box.Clear();
				}
				catch
				{
				}
				// An empty XUserName lists every distinct user in first-seen order. Otherwise only
				// that user's block is written.
				if (XUserName == "")
				{
					ArrayList arr = GetHasStateUserNames(objs);
					string currUserName = "";
					for (int i = 0; i < arr.Count; i++)
					{
						currUserName = (string)arr[i];
						AddUserStaticsToBox(objs, currUserName);
					}
				}
				else
				{
					AddUserStaticsToBox(objs, XUserName);
				}
			}
			catch
			{
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
			RefreshFace();
		}
		/// <summary>
		/// Reads login names back from combo items of the form name=trueName, skipping index 0, the
		/// blank entry the loaders add first. Three items give two names.
		/// </summary>
		public string[] GetUserNameArr(ComboBox cbx)
		{
			if (cbx.Items.Count < 1) return new string[0];
			string[] arr = new string[cbx.Items.Count - 1];
			for (int i = 1; i < cbx.Items.Count; i++)
			{
				arr[i - 1] = Share.Get1String(cbx.Items[i].ToString(), '=');
			}
			return arr;
		}
		/// <summary>
		/// Maps users to their login names in the same order. An empty array gives an empty result.
		/// </summary>
		public string[] GetUserNameArr(User[] users)
		{
			if (users.Length < 1) return new string[0];
			string[] arr = new string[users.Length];
			for (int i = 0; i < users.Length; i++)
			{
				arr[i] = users[i].name;
			}
			return arr;
		}
		/// <summary>
		/// Writes one user's report: a header, then one section per distinct language way with each
		/// state and a subtotal, then the user total. The states are filtered once by user, and the
		/// per-way lookup runs on that subset, so the way filter needs no user check.
		/// </summary>
		public void AddUserStaticsToBox(ProState[] objs, string userName)
		{
			ProState[] userObjs = GetUserStatesFromStates(userName,objs);
			ArrayList lanArr = GetUserLanWayStrArr(userName,userObjs);
			AddStaticHeader(userName);
			ProState[] lanObjs = new ProState[0];
			string currLanStr = "";

			for (int i = 0; i < lanArr.Count; i++)
			{
				currLanStr = (string)lanArr[i];
				lanObjs = GetUserStatesFromStates(userName, currLanStr, userObjs);
				if (lanObjs.Length > 0)
				{
					string ob_lan_way = "";
					bool is_last_way = false;
					for (int j = 0; j < lanObjs.Length; j++)
					{
						is_last_way = (j == lanObjs.Length - 1);
						AddStatic(lanObjs[j], is_last_way);
					}
					if (lanObjs.Length > 0)
					{
						ob_lan_way = lanObjs[0].varString;
						// The subtotal label comes from the first state of the group, since all
						// states in it share the same trimmed varString.
						AddLetterStaticFooter(lanObjs, ob_lan_way);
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
			}
			// Moves the caret to the top so the box shows the start of the report instead of the
			// end of the appended text.
			AddStaticFooter(userObjs);
			box.Select(0, 0);
			box.Focus();
		}
		public void AddStaticHeader()
		{
			AddStaticHeader(XUserName);
		}
		/// <summary>
		/// Prints the centred title with the best display name. Global's lookup is tried first, and
		/// ExUsers is used when that lookup returns the login name unchanged.
		/// </summary>
		public void AddStaticHeader(string userName)
		{
			box.AppendText("\r\n");
			string un = Global.GetUserNameByName(userName);
			if (un == userName)
			{
				un = TWin.GetUserTrueName(userName, ExUsers);
			}
			box.AppendText(string.Format("                          用户 {0} 的工作量统计", un));
			box.AppendText("\r\n");
			// The date line is only printed when a range was set. Parsing both strings again
			// reformats them as Chinese year-month-day text.
			if (BeginDate != "-1")
			{
				string bd = DateTime.Parse(BeginDate).ToString("yyyy年MM月dd日");
				string ed = DateTime.Parse(EndDate).ToString("yyyy年MM月dd日");
				string date_title = string.Format("                       ({0}-{1})", bd, ed);
				box.AppendText(date_title);
				box.AppendText("\r\n");
			}
		}
		/// <summary>
		/// Builds the report title. Only the literal "-1" gives the all-users text; any other
		/// value, including "", goes through Global.GetUserNameByName.
		/// </summary>
		public string GetStaticHeaderName(string xUserName)
		{
			if (xUserName == "-1")
			{
				return "全部用户的工作量统计";
			}
			else
			{
				string un = Global.GetUserNameByName(xUserName);
				return string.Format("用户 {0} 的工作量统计", un);
			}
		}
		/// <summary>
		/// Same as GetStaticHeaderName but with the workload-and-fee wording that
		/// ExportStaticsToExcel uses as the sheet title.
		/// </summary>
		public string GetStaticHeaderName2(string xUserName)
		{
			if (xUserName == "-1")
			{
				return "全部用户的工作量及费用统计";
			}
			else
			{
				string un = Global.GetUserNameByName(xUserName);
				return string.Format("用户 {0} 的工作量及费用统计", un);
			}
		}
		/// <summary>
		/// Used as the default save file name in both export dialogs.
		/// </summary>
		public string GetStaticUserName(string xUserName)
		{
			if (xUserName == "-1")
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
		/// Returns "begin-end" as Chinese dates, or "" when either bound is "-1" or cannot be
		/// parsed.
		/// </summary>
		public string GetStaticDateName(string beginDate,string endDate)
		{
			if((beginDate == "-1")||(endDate == "-1"))
			{
				return "";
			}
			else
			{
				string bd = null, ed = null;
				try
				{
					bd = DateTime.Parse(beginDate).ToString("yyyy年MM月dd日");
					ed = DateTime.Parse(endDate).ToString("yyyy年MM月dd日");
				}
				catch
				{
				}
				if((bd!=null)&&(ed!=null))
				{
					return string.Format("{0}-{1}",bd,ed);
				}
				else
				{
					return "";
				}
			}
		}
		/// <summary>
		/// The sum comes from objs, but whether the total or the no-record line is printed depends
		/// on ProStates, the whole result of the run.
		/// </summary>
		public void AddStaticFooter(ProState[] objs)
		{
			float s = GetTotalPriceByStates(objs);
			if (ProStates.Length > 0)
			{
				box.AppendText(" --------------------------------------------------------------------");
				box.AppendText("\r\n");
				box.AppendText(string.Format("           总计: ￥{0} ", s.ToString("f2")));
				box.AppendText("\r\n");
				box.AppendText("\r\n");
			}
			else
			{
				AddNoStatic();
			}
		}
		/// <summary>
		/// Prints a per-language-way subtotal with the way converted to display text. Nothing is
		/// printed when ProStates is empty.
		/// </summary>
		public void AddLetterStaticFooter(ProState[] objs, string lanWayString1)
		{
			float s = GetTotalPriceByStates(objs);
			string lw = Share.LanWayString1ToLanWayString(lanWayString1, '|', true);
			if (ProStates.Length > 0)
			{
				box.AppendText("          -----------------------------------------------------------");
				box.AppendText("\r\n");
				box.AppendText(string.Format("           费用小计({0}): {1} ", lw, s.ToString("f2")));
				box.AppendText("\r\n");
				box.AppendText("\r\n");
			}
		}
		private void RefreshFace()
		{
		}
		/// <summary>
		/// Copies the controls into the public fields in the order user, dates, languages, ongoing
		/// flag, pay state, then runs GetStatics. A missing user name or a bad date range returns
		/// before any query.
		/// </summary>
		private void btnFilter_Click(object sender, System.EventArgs e)
		{
			// 用户
			string un = "";
			if (rbtnAll.Checked)
			{
				un = "";
			}
			if (rbtnNotAll.Checked)
			{
				// Share.Get1String is applied with '=' to the text, which for entries from
				// LoadAllUserToComboBox reads name=trueName. A non-empty result replaces the typed
				// text.
				un = cbxUser.Text.Trim();
				string userName = Share.Get1String(un, '=');
				if (userName.Length > 0)
				{
					un = userName;
				}
				if (un.Length < 1)
				{
					MessageBox.Show("必须输入一个用户名！请检查。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}
			XUserName = un;
			// 时间
			if (chbxDate.Checked)
			{
				// Times are forced to whole days, so picking the same day on both sides still
				// gives 00:00:00 before 23:59:59 and passes. Only a begin day after the end day is
				// rejected.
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
				BeginDate = "-1";
				EndDate = "-1";
			}
			//语言方向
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
			Application.DoEvents();
			// Pay-state filter on exIntH: 1 counts as paid, any other value as unpaid, and "1=1"
			// keeps every state.
			string cond = "1=1";
			if (cbxPayState.Text.Trim() == "未支付") cond = "exIntH <> 1";
			if (cbxPayState.Text.Trim() == "已支付") cond = "exIntH = 1";
			GetStatics(cond);
			bool export = false;
			//自动打开Excel
			if (chbxOpenAsExcelAfterStatic.Checked) 
			{
				// Auto-open only follows a run that found states. The workbook is shown and left
				// open, and the "-1" name means no file is saved.
				if (ProStates.Length < 1)
				{
					MessageBox.Show("没有数据, 请先执行统计！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					export = false;
					try
					{
						System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
						this.Refresh();
						export = ExportStaticsToExcel(ProStates, "-1", true, false);
					}
					finally
					{
						System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
					}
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

		/// <summary>
		/// Copy is only enabled while the selection holds non-whitespace text.
		/// </summary>
		private void pmMsgBox_Popup(object sender, System.EventArgs e)
		{
			pmiCopyToClb.Enabled = box.SelectedText.Trim().Length > 0;
		}
		/// <summary>
		/// Fills a combo with a blank first entry, then name=trueName for users whose exInt is 1.
		/// The admin login sees all of Global.Users; anyone else sees only the members of their own
		/// user group.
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
			User[] users = GetGroupUsers(Global.UserGroupId);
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
		/// Same as LoadUserToComboBox but with no exInt filter, and it also clears the text. This
		/// is the list Act_Load uses.
		/// </summary>
		private void LoadAllUserToComboBox(ComboBox cbx)
		{
			try
			{
				cbx.Items.Clear();
				cbx.Text = "";
			}
			catch
			{
			}
			User[] users = GetGroupUsers(Global.UserGroupId);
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
		/// Variant that keeps users whose exInt equals types. The two user-kind radio buttons call
		/// it with 0 and 1.
		/// </summary>
		private void LoadUserToComboBox(ComboBox cbx,int types)
		{
			try
			{
				cbx.Items.Clear();
				cbx.Text = "";
			}
			catch
			{
			}
			User[] users = GetGroupUsers(Global.UserGroupId);
			if (Global.UserName.ToLower() == "admin")
			{
				users = Global.Users;
			}
			cbx.Items.Add("");
			for (int i = 0; i < users.Length; i++)
			{
				if(users[i].exInt == types)
				{
					cbx.Items.Add(users[i].name + "=" + users[i].trueName);
				}
			}
		}
		/// <summary>
		/// Returns the name part of the combo text, or "" while the combo has no items.
		/// </summary>
		public string GetSelectUserName(ComboBox cbx)
		{
			string name = "";
			if (cbx.Items.Count > 0)
			{
				name = Share.Get1String(cbx.Text.Trim(), '=');
			}
			return name;
		}
		/// <summary>
		/// Replaces the items with the Language objects themselves, shown through their name
		/// property. Null or empty input leaves the combo untouched.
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
		/// 向下拉框中增加语言类.
		/// 如果该语言类在下拉框中已经存在，则不再重复增加.
		/// </summary>
		/// <param name="lans"></param>
		/// <param name="cbx"></param>
		public void AddLanguagesToComboBox(Language[] lans, ComboBox cbx, bool bClear)
		{
			if (lans == null || cbx == null) return;
			if (lans.Length < 1) return;
			cbx.DisplayMember = "name";
			// With bClear false, the languages are appended after the existing items as they are.
			if (bClear)
			{
				cbx.Items.Clear();
			}
			cbx.Items.AddRange(lans);
		}
		/// <summary>
		/// Selects the first item whose Language id equals lanId. The scan stops at the first item
		/// that is not a Language, and no match leaves the selection as it was.
		/// </summary>
		public void SelectLanguageItemByLanId(ComboBox cbx, int lanId)
		{
			if (cbx.Items.Count > 0)
			{
				Language c = null;
				for (int i = 0; i < cbx.Items.Count; i++)
				{
					try
					{
						c = (Language)cbx.Items[i];
					}
					catch
					{
					}
					if (c == null) return;
					if (c.id == lanId)
					{
						cbx.SelectedIndex = i;
						break;
					}
				}
			}
		}
		/// <summary>
		/// Returns -1 when the combo is empty, nothing is selected, or the selection is not a
		/// Language.
		/// </summary>
		public int GetSelectLanId(ComboBox cbx)
		{
			int id = -1;
			if (cbx.Items.Count > 0)
			{
				Language c = null;
				try
				{
					c = (Language)cbx.SelectedItem;
				}
				catch
				{
				}
				if (c != null)
				{
					id = c.id;
				}
			}
			return id;
		}
		/// <summary>
		/// Compares login names trimmed and case-insensitively, and stops at the first item that is
		/// not a model.User.
		/// </summary>
		public void SelectUserItemByUserName(ComboBox cbx,string userName)
		{
			if (cbx.Items.Count > 0)
			{
				model.User c = null;
				for (int i = 0; i < cbx.Items.Count; i++)
				{
					try
					{
						c = (model.User)cbx.Items[i];
					}
					catch
					{
					}
					if (c == null) return;
					if (c.name.ToLower().Trim() == userName.Trim().ToLower())
					{
						cbx.SelectedIndex = i;
						break;
					}
				}
			}
		}
		public int GetSelectUserId(ComboBox cbx)
		{
			int id = -1;
			if (cbx.Items.Count > 0)
			{
				model.User c = null;
				try
				{
					c = (model.User)cbx.SelectedItem;
				}
				catch
				{
				}
				if (c != null)
				{
					id = c.id;
				}
			}
			return id;
		}

		/// <summary>
		/// Saves the box text as plain text, so the file matches the report view rather than
		/// ProStates directly.
		/// </summary>
		private void pmiExportToTxtFile_Click(object sender, System.EventArgs e)
		{
			if (ProStates.Length < 1)
			{
				MessageBox.Show("没有数据可以被导出！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			string toFileName = "";
			dlgFile.Filter = "文本文件(*.txt)|*.txt";
			dlgFile.FileName = GetStaticUserName(XUserName);
			if (dlgFile.ShowDialog() != DialogResult.OK) return;
			toFileName = dlgFile.FileName;
			try
			{
				box.SaveFile(toFileName, System.Windows.Forms.RichTextBoxStreamType.PlainText);
				MessageBox.Show("导出完毕！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch
			{
				MessageBox.Show("导出过程中发生了错误。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Writes and saves the workbook, closing Excel afterwards. The message shown depends only
		/// on the bool ExportStaticsToExcel returns.
		/// </summary>
		private void pmiExportToExcelFile_Click(object sender, System.EventArgs e)
		{
			if (ProStates.Length < 1)
			{
				MessageBox.Show("没有数据可以被导出！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			string toFileName = "";
			dlgFile.Filter = "Excel文件(*.xls)|*.xls";
			dlgFile.FileName = GetStaticUserName(XUserName);
			if (dlgFile.ShowDialog() != DialogResult.OK) return;
			toFileName = dlgFile.FileName;
			bool result = false;
			try
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				this.Refresh();
				result = ExportStaticsToExcel(ProStates, toFileName, false,true);
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
			if (result)
			{
				MessageBox.Show("导出完毕！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				MessageBox.Show("导出过程中发生了错误。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Fills sheet 1 with the title merged over columns 1-5 in row 1, the date text in row 2
		/// and eighteen headers in row 3, then one block per user below row 3. toFileName "-1"
		/// skips saving, isShowExcel goes to the helper, and isCloseExcel disposes it at the end.
		/// Returns true only when saving succeeded or was skipped and nothing threw before that; a
		/// failure in one user's block is ignored and the other users are still written.
		/// </summary>
		private bool ExportStaticsToExcel(ProState[] statics, string toFileName, bool isShowExcel, bool isCloseExcel)
		{
			bool result = false;
			if (statics.Length < 1) return false;
			// Projects can be empty here, for example after a failed run, so it is filled from the
			// given states.
			if (Projects.Length < 1)
			{
				string proIds = Share.GetProIdsFromStates(statics);
				Projects = Share.GetProjectsByIds(proIds);
			}
			try
			{
				// An existing file is deleted first so the save does not meet an earlier copy.
				if (System.IO.File.Exists(toFileName))
				{
					System.IO.File.Delete(toFileName);
				}
				WelraNor.ExcelHelper helper = null;
				helper = new WelraNor.ExcelHelper(isShowExcel);
				if (helper == null) return false;
				try
				{
					string t = GetStaticHeaderName2(XUserName);
					helper.MergeCells(1, 1, 1, 1, 5, t);
					string t2 = GetStaticDateName(BeginDate, EndDate);
					helper.MergeCells(1, 2, 1, 2, 5, t2);
					int cur_raw = 3;
					helper.SetCellValue(cur_raw, 1, "用户");
					helper.SetCellValue(cur_raw, 2, "语言方向");
					helper.SetCellValue(cur_raw, 3, "项目编号");
					helper.SetCellValue(cur_raw, 4, "项目名称");
					helper.SetCellValue(cur_raw, 5, "开始时间");
					helper.SetCellAlign(1, cur_raw, 5, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
					helper.SetCellValue(cur_raw, 6, "结束时间");
					helper.SetCellAlign(1, cur_raw, 6, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
					helper.SetCellValue(cur_raw, 7, "工作类型");
					helper.SetCellValue(cur_raw, 8, "稿件");
					helper.SetCellAlign(1, cur_raw, 8, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
					helper.SetCellValue(cur_raw, 9, "工作量");
					helper.SetCellAlign(1, cur_raw, 9, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
					helper.SetCellValue(cur_raw, 10, "单价");
					helper.SetCellAlign(1, cur_raw, 10, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
					helper.SetCellValue(cur_raw, 11, "总价");
					helper.SetCellAlign(1, cur_raw, 11, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
					helper.SetCellValue(cur_raw, 12, "费用小计");
					helper.SetCellAlign(1, cur_raw, 12, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
					helper.SetCellValue(cur_raw, 13, "费用总计");
					helper.SetCellAlign(1, cur_raw, 13, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
					helper.SetCellValue(cur_raw, 14, "项目经理");
					helper.SetCellAlign(1, cur_raw, 14, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
					helper.SetCellValue(cur_raw, 15, "译员身份证号");
					helper.SetCellAlign(1, cur_raw, 15, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
					helper.SetCellValue(cur_raw, 16, "开户银行");
					helper.SetCellAlign(1, cur_raw, 16, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
					helper.SetCellValue(cur_raw, 17, "银行账号");
					helper.SetCellAlign(1, cur_raw, 17, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
					helper.SetCellValue(cur_raw, 18, "开户名");
					helper.SetCellAlign(1, cur_raw, 18, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
					// All eighteen header cells get the same emphasis and the same background
					// colour index.
					for (int i = 1; i <= 18; i++)
					{
						helper.SetCellBig(1, cur_raw, i);
						helper.SetCellBackColor(1, cur_raw, i, 38);
						
					}
					ArrayList ar = GetHasStateUserNames(statics);
					string currUserName = "";
					// st_ind is advanced by each AddUserStaticsToExcel call to the last row it
					// used, so blocks follow one another without gaps.
					int st_ind = cur_raw;
					for (int i = 0; i < ar.Count; i++)
					{
						currUserName = (string)ar[i];
						try
						{
							AddUserStaticsToExcel(helper, statics, currUserName, ref st_ind);
						}
						catch
						{
						}
					}
					helper.SetWorkSheetAutoFit(1);
					bool saved = true;
					try
					{
						if (toFileName != "-1")
						{
							helper.SaveToFile(toFileName);
						}
					}
					catch
					{
						saved = false;
					}
					// When isCloseExcel is false, the helper stays undisposed so the shown
					// workbook remains open for the user.
					if (isCloseExcel)
					{
						try
						{
							helper.Dispose();
							helper = null;
						}
						catch
						{
						}
					}

					result = saved;
				}
				catch
				{
				}
			}
			catch
			{
			}
			return result;
		}
		/// <summary>
		/// Writes one user's rows from startRowIndex+1 and returns the last row written through
		/// startRowIndex. Each language-way group takes one row per state, with column 2 merged
		/// over the group for the way text and column 12 for its subtotal. Columns 1 and 13 are
		/// merged over the whole user block for name and total. Example: startRowIndex 3 with
		/// groups of 2 and 1 states fills rows 4-5 and 6, merges columns 1 and 13 over rows 4-6 and
		/// sets startRowIndex to 6.
		/// </summary>
		public void AddUserStaticsToExcel(WelraNor.ExcelHelper ExcelObj,ProState[] objs, string userName,ref int startRowIndex)
		{
			if (objs.Length < 1) return;
			ProState[] userObjs = GetUserStatesFromStates(userName, objs);
			ArrayList lanArr = GetUserLanWayStrArr(userName, userObjs);
			// A user with no states or no ways writes nothing and leaves startRowIndex unchanged.
			if (userObjs.Length < 1) return;
			if (lanArr.Count < 1) return;
			ProState[] lanObjs = new ProState[0];
			string currLanStr = "";
			string lw = "";
			// The display name comes from Global.Users, falling back to ExUsers when the lookup
			// returns the login name unchanged.
			string xusername = Share.GetUserTrueName(userName, Global.Users);
			if (xusername == userName)
			{
				xusername = TWin.GetUserTrueName(userName, ExUsers);
			}
			int ori_raw = startRowIndex;
			int end_raw = startRowIndex;
			for (int i = 0; i < lanArr.Count; i++)
			{
				currLanStr = (string)lanArr[i];
				lanObjs = GetUserStatesFromStates(userName, currLanStr, userObjs);
				if (lanObjs.Length > 0)//line
				{
					for (int j = 0; j < lanObjs.Length; j++)//line state
					{
						// State j of the group goes on row end_raw+1+j, directly below the
						// previous group.
						AddStaticToExcel(ExcelObj, lanObjs[j],end_raw+1+j);
					}
					currLanStr = lanObjs[0].varString;
					lw = Share.LanWayString1ToLanWayString(currLanStr, '|', true);
					float tot_price = GetTotalPriceByStates(lanObjs);
					ExcelObj.MergeCells(1, end_raw+1, 2, end_raw + lanObjs.Length, 2, lw, Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
					ExcelObj.MergeCells(1, end_raw+1, 12, end_raw + lanObjs.Length, 12, tot_price.ToString("f2"));
					ExcelObj.SetCellFloat(1, end_raw+1, 12);
					end_raw += lanObjs.Length;
				}
			}
			float obj_tot_price = GetTotalPriceByStates(userObjs);
			ExcelObj.MergeCells(1, ori_raw+1, 1, end_raw, 1, xusername, Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
			ExcelObj.MergeCells(1, ori_raw+1, 13, end_raw, 13, obj_tot_price.ToString("f2"));
			ExcelObj.SetCellCurrency(1, ori_raw + 1, 13);
			model.User u = Share.GetUserByName(userName);
			// The user record comes from the shared lookup, else from ExUsers. If neither has it,
			// columns 15-18 are left untouched.
			if (u == null)
			{
				u = TWin.GetUserByName(userName, ExUsers);
			}
			if (u != null)
			{
				// exInfo is read as ';'-separated parts, and the first four fill columns 15-18
				// under the headers for ID number, bank, account and account name.
				if (u.exInfo.Split(';').Length >= 4)
				{
					string iden = u.exInfo;
					string[] idens = iden.Split(';');
					// The leading apostrophe makes Excel store the ID and account numbers as text
					// instead of converting long digit strings to numbers.
					ExcelObj.MergeCells(1, ori_raw + 1, 15, end_raw, 15, "'" + idens[0].Trim(), Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
					ExcelObj.MergeCells(1, ori_raw + 1, 16, end_raw, 16, idens[1].Trim(), Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
					ExcelObj.MergeCells(1, ori_raw + 1, 17, end_raw, 17, "'" + idens[2].Trim(), Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
					ExcelObj.MergeCells(1, ori_raw + 1, 18, end_raw, 18, idens[3].Trim(), Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
				}
				else
				{
					// With fewer than four parts in exInfo, the cells are still merged but left empty, so the
					// block lines up with the rows of the users that have details.
					ExcelObj.MergeCells(1, ori_raw + 1, 15, end_raw, 15, "", Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
					ExcelObj.MergeCells(1, ori_raw + 1, 16, end_raw, 16, "", Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
					ExcelObj.MergeCells(1, ori_raw + 1, 17, end_raw, 17, "", Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
					ExcelObj.MergeCells(1, ori_raw + 1, 18, end_raw, 18, "", Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
				}
			}
			startRowIndex = end_raw;
		}
		/// <summary>
		/// Fills columns 3-11 and 14 of one row. Columns 1, 2, 12 and 13 are merged by
		/// AddUserStaticsToExcel.
		/// </summary>
		public void AddStaticToExcel(WelraNor.ExcelHelper ExcelObj, ProState obj, int rowIndex)
		{
			if (obj != null)
			{
				string proId = obj.projectId.ToString();
				try
				{
					proId = Global.GetProjectById(obj.projectId, Projects).code;
					proId = obj.projectId.ToString();
				}
				catch
				{
				}
				ExcelObj.SetCellValue(rowIndex, 3, proId);
				ExcelObj.SetCellValue(rowIndex, 4, obj.projectCode);
				// Begin and end come from the "begin~end" string split on '~'. The string is empty
				// when the project dates do not parse.
				string date = GetStateDateStr(obj);
				ExcelObj.SetCellValue(rowIndex, 5, Share.Get1String(date, '~'));
				ExcelObj.SetCellValue(rowIndex, 6, Share.Get2String(date, '~'));
				ExcelObj.SetCellValue(rowIndex, 7, obj.workType);
				string fln = "";
				try
				{
					// Document name for the state. Any error leaves column 8 empty.
					fln = Share.GetUserDocName(obj.projectId, obj.userName, obj.id, "原文");
				}
				catch
				{
				}
				ExcelObj.SetCellValue(rowIndex, 8, fln);
				ExcelObj.SetCellValue(rowIndex, 9, obj.workCount.ToString());
				// Price is written without decimals and total with two, so 150.4 prints as 150 and
				// 12.5 as 12.50.
				ExcelObj.SetCellValue(rowIndex, 10, obj.price.ToString("f0"));
				ExcelObj.SetCellValue(rowIndex, 11, obj.totalPrice.ToString("f2"));
				ExcelObj.SetCellFloat(1, rowIndex, 11);
				// Column 14 shows the display name of the user stored in the state's exInfo.
				ExcelObj.SetCellValue(rowIndex, 14, Global.GetUserNameByName(obj.exInfo));
			}
		}
		/// <summary>
		/// Formats both project dates as yyyy-MM-dd joined with '~'. Returns "" if either fails to
		/// parse.
		/// </summary>
		public string GetStateDateStr(ProState obj)
		{
			string s = "";
			try
			{
				DateTime t1 = DateTime.Parse(obj.proBeginDate);
				DateTime t2 = DateTime.Parse(obj.proEndDate);
				s = t1.ToString("yyyy-MM-dd") + "~" + t2.ToString("yyyy-MM-dd");
			}
			catch
			{
			}
			return s;
		}
		/// <summary>
		/// Distinct user names in first-seen order, compared trimmed and case-insensitively. The
		/// first spelling seen is kept.
		/// </summary>
		public ArrayList GetHasStateUserNames(ProState[] objs)
		{
			ArrayList arr = new ArrayList();
			string currUserName = "";
			for (int i = 0; i < objs.Length; i++)
			{
				currUserName = objs[i].userName;
				if (!IsUserNameInUserNamesArr(currUserName,arr))
				{
					arr.Add(currUserName);
				}
			}
			return arr;
		}
		/// <summary>
		/// Linear scan, so building a distinct list this way is quadratic in the number of entries.
		/// </summary>
		public bool IsUserNameInUserNamesArr(string userName,ArrayList userNamesArr)
		{
			bool result = false;
			string currUn = "";
			for (int i = 0; i < userNamesArr.Count; i++)
			{
				currUn = (string)userNamesArr[i];
				if (userName.Trim().ToLower() == currUn.Trim().ToLower())
				{
					result = true;
					break;
				}
			}
			return result;
		}
		public ProState[] GetUserStatesFromStates(string userName, ProState[] objs)
		{
			ArrayList arr = GetUserStatesFromStateArr(userName, objs);
			return StateArrToStates(arr);
		}
		/// <summary>
		/// Trimmed, case-insensitive match on userName, keeping input order.
		/// </summary>
		public ArrayList GetUserStatesFromStateArr(string userName, ProState[] objs)
		{
			ArrayList arr = new ArrayList();
			ProState o = null;
			for (int i = 0; i < objs.Length; i++)
			{
				o = objs[i];
				if (userName.Trim().ToLower() == o.userName.Trim().ToLower())
				{
					arr.Add(o);
				}
			}
			return arr;
		}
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
		/// 从状态数组中获取指定用户的所有语言方向，并以ArrayList的形式返回.
		/// </summary>
		/// <param name="userName">用户名.</param>
		/// <param name="objs">指定的状态数组.</param>
		/// <returns></returns>
		public ArrayList GetUserLanWayStrArr(string userName, ProState[] objs)
		{
			// Collects distinct varString values with the same trimmed, case-insensitive
			// comparison used for names. userName plays no part, so callers pass states already
			// filtered to one user.
			ArrayList arr = new ArrayList();
			string varString = "";
			for (int i = 0; i < objs.Length; i++)
			{
				varString = objs[i].varString;
				if (!IsUserNameInUserNamesArr(varString, arr))
				{
					arr.Add(varString);
				}
			}
			return arr;
		}
		public ProState[] GetUserStatesFromStates(string userName, string lanWayString1,ProState[] objs)
		{
			ArrayList arr = GetUserStatesFromStateArr(userName, lanWayString1, objs);
			return StateArrToStates(arr);
		}
		/// <summary>
		/// Matches varString exactly after trimming. userName is not compared here either, so the
		/// input must already be one user's states.
		/// </summary>
		public ArrayList GetUserStatesFromStateArr(string userName, string lanWayString1,ProState[] objs)
		{
			ArrayList arr = new ArrayList();
			ProState o = null;
			for (int i = 0; i < objs.Length; i++)
			{
				o = objs[i];
				if (lanWayString1.Trim() == o.varString.Trim())
				{
					arr.Add(o);
				}
			}
			return arr;
		}
		/// <summary>
		/// 统计指定States类中所有状态的工作量之和.
		/// </summary>
		/// <param name="objs"></param>
		/// <returns></returns>
		public int GetWorkCountByStates(ProState[] objs)
		{
			int c = 0;
			ProState o = null;
			for (int i = 0; i < objs.Length; i++)
			{
				o = objs[i];
				c = c + o.workCount;
			}
			return c;
		}
		/// <summary>
		/// 统计指定States类中所有状态的费用之和.
		/// </summary>
		/// <param name="objs"></param>
		/// <returns></returns>
		public float GetTotalPriceByStates(ProState[] objs)
		{
			// Sums in float, the type both outputs format with f2. An empty array gives 0.
			float c = 0;
			ProState o = null;
			for (int i = 0; i < objs.Length; i++)
			{
				o = objs[i];
				c = c + o.totalPrice;
			}
			return c;
		}

		/// <summary>
		/// Each tick runs Act_Load, which turns the timer off first, so it fires only once per
		/// enable.
		/// </summary>
		private void timerLoad_Tick(object sender, System.EventArgs e)
		{
			Act_Load();
		}

		/// <summary>
		/// Opens the statistics setup dialog modally. Nothing on this form is refreshed afterwards.
		/// </summary>
		private void btnSetup_Click(object sender, System.EventArgs e)
		{
			frmStaticSetup frmStaticSetup_Obj = new frmStaticSetup();
			frmStaticSetup_Obj.ShowDialog();
		}

		/// <summary>
		/// Shows the workbook in Excel without saving or closing it.
		/// </summary>
		private void pmiOpenWithExcelFile_Click(object sender, System.EventArgs e)
		{
			if (ProStates.Length < 1)
			{
				MessageBox.Show("没有数据, 请先执行统计！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				bool export = false;
				try
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
					this.Refresh();
					export = ExportStaticsToExcel(ProStates, "-1",true,false);
				}
				finally
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				}
			}
		}
		/// <summary>
		/// 统计指定States类中所有状态的工作量之和.
		/// </summary>
		/// <param name="objs"></param>
		/// <returns></returns>
		public int GetWorkCountByStates(string lanWayString1,ProState[] objs)
		{
			// Sums workCount only for states whose trimmed varString equals the given way.
			int c = 0;
			ProState o = null;
			for (int i = 0; i < objs.Length; i++)
			{
				o = objs[i];
				if (lanWayString1.Trim() == o.varString.Trim())
				{
					c = c + o.workCount;
				}
			}
			return c;
		}

		/// <summary>
		/// Hidden radio buttons. When shown, they reload the user list filtered by exInt 0 or 1.
		/// </summary>
		private void rbtnUser0_CheckedChanged(object sender, System.EventArgs e)
		{
			LoadUserToComboBox(cbxUser, 0);
		}

		private void rbtnUser1_CheckedChanged(object sender, System.EventArgs e)
		{
			LoadUserToComboBox(cbxUser, 1);
		}

		private void rbtnAll_CheckedChanged(object sender, System.EventArgs e)
		{
		
		}

		private void btnOpen_Click(object sender, System.EventArgs e)
		{
            // Both buttons reuse the context-menu handlers, which ignore sender and e.
            pmiOpenWithExcelFile_Click(null, System.EventArgs.Empty);
		}

		private void btnExport_Click(object sender, System.EventArgs e)
		{
            pmiExportToExcelFile_Click(null, System.EventArgs.Empty);
		}
	}
}
