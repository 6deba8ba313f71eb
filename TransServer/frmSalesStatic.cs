/*
 * Shows a per-salesperson sales report for projects and exports it as text or to Excel. On Load, a
 * short timer defers filling the filter controls (customers, salespeople, project and order type,
 * languages, default date range). "执行统计" turns the controls into the public filter fields and a
 * condition string. It fetches projects through Share.GetProjects, keeps them in Projects, and
 * writes one text section per salesperson into the rich text box. Every export reads Projects, so
 * a statistics run must come first; otherwise the export handlers only show a message. The Excel
 * path builds a title, a header row and one row block per salesperson through ExcelHelper, with a
 * merged money total per block.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using WelraNor;
using MyXPButton;
using model;

namespace TransServer
{
	/// <summary>
	/// frmSalesStatic 的摘要说明。
	/// </summary>
	public class frmSalesStatic : System.Windows.Forms.Form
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
		/// <summary>
		/// Receives the whole text report; the text export saves this control's contents as they
		/// are.
		/// </summary>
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
		/// <summary>
		/// Drives the one-shot deferred load started by frm_Load; it is owned by components, so
		/// Dispose releases it.
		/// </summary>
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
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.ComboBox edtOrderType;
		private System.Windows.Forms.Button btnOpen;
		private System.Windows.Forms.Button btnExport;

		/// <summary>
		/// Only builds the controls; data loading waits for the Load event and the timer tick.
		/// </summary>
		public frmSalesStatic()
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
			// Owned components such as timerLoad are released only on an explicit dispose, not
			// when called from a finalizer.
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
			this.label34 = new System.Windows.Forms.Label();
			this.edtOrderType = new System.Windows.Forms.ComboBox();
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
			this.panel1.Size = new System.Drawing.Size(828, 477);
			this.panel1.TabIndex = 1;
			// 
			// box
			// 
			this.box.BackColor = System.Drawing.Color.White;
			this.box.ContextMenu = this.pmMsgBox;
			this.box.Dock = System.Windows.Forms.DockStyle.Fill;
			this.box.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.box.Location = new System.Drawing.Point(0, 130);
			this.box.Name = "box";
			this.box.Size = new System.Drawing.Size(828, 344);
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
			this.splitter1.Size = new System.Drawing.Size(828, 3);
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
			this.panel2.Size = new System.Drawing.Size(828, 130);
			this.panel2.TabIndex = 10;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnOpen);
			this.groupBox1.Controls.Add(this.btnExport);
			this.groupBox1.Controls.Add(this.label34);
			this.groupBox1.Controls.Add(this.edtOrderType);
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
			this.groupBox1.Size = new System.Drawing.Size(792, 120);
			this.groupBox1.TabIndex = 48;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "统计条件";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(373, 63);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(53, 12);
			this.label34.TabIndex = 99;
			this.label34.Text = "订单类型";
			// 
			// edtOrderType
			// 
			this.edtOrderType.DisplayMember = "id";
			this.edtOrderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.edtOrderType.Items.AddRange(new object[] {
															  "全部",
															  "普通项目",
															  "结算订单"});
			this.edtOrderType.Location = new System.Drawing.Point(428, 59);
			this.edtOrderType.Name = "edtOrderType";
			this.edtOrderType.Size = new System.Drawing.Size(138, 20);
			this.edtOrderType.TabIndex = 98;
			this.edtOrderType.ValueMember = "id";
			// 
			// cbxCustomerManager
			// 
			this.cbxCustomerManager.DisplayMember = "name";
			this.cbxCustomerManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCustomerManager.Location = new System.Drawing.Point(427, 26);
			this.cbxCustomerManager.Name = "cbxCustomerManager";
			this.cbxCustomerManager.Size = new System.Drawing.Size(139, 20);
			this.cbxCustomerManager.TabIndex = 76;
			this.cbxCustomerManager.ValueMember = "id";
			this.cbxCustomerManager.SelectedIndexChanged += new System.EventHandler(this.cbxCustomerManager_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(373, 27);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(52, 17);
			this.label2.TabIndex = 75;
			this.label2.Text = "销售员";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(168, 63);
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
			this.cbxProType.Location = new System.Drawing.Point(226, 58);
			this.cbxProType.Name = "cbxProType";
			this.cbxProType.Size = new System.Drawing.Size(136, 20);
			this.cbxProType.TabIndex = 73;
			this.cbxProType.ValueMember = "id";
			this.cbxProType.SelectedIndexChanged += new System.EventHandler(this.cbxProType_SelectedIndexChanged);
			// 
			// lblPayState
			// 
			this.lblPayState.AutoSize = true;
			this.lblPayState.Location = new System.Drawing.Point(168, 96);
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
			this.cbxPayState.Location = new System.Drawing.Point(225, 92);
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
			this.panel3.Location = new System.Drawing.Point(12, 120);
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
			this.cbxCustomer.Location = new System.Drawing.Point(428, 93);
			this.cbxCustomer.Name = "cbxCustomer";
			this.cbxCustomer.Size = new System.Drawing.Size(139, 20);
			this.cbxCustomer.TabIndex = 65;
			this.cbxCustomer.ValueMember = "id";
			this.cbxCustomer.Visible = false;
			// 
			// lblUser
			// 
			this.lblUser.Location = new System.Drawing.Point(383, 95);
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new System.Drawing.Size(42, 17);
			this.lblUser.TabIndex = 64;
			this.lblUser.Text = "客户";
			this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblUser.Visible = false;
			// 
			// chbxOpenAsExcelAfterStatic
			// 
			this.chbxOpenAsExcelAfterStatic.Location = new System.Drawing.Point(28, 91);
			this.chbxOpenAsExcelAfterStatic.Name = "chbxOpenAsExcelAfterStatic";
			this.chbxOpenAsExcelAfterStatic.Size = new System.Drawing.Size(138, 24);
			this.chbxOpenAsExcelAfterStatic.TabIndex = 62;
			this.chbxOpenAsExcelAfterStatic.Text = "统计后用Excel打开";
			// 
			// btnSetup
			// 
			this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSetup.Location = new System.Drawing.Point(580, 59);
			this.btnSetup.Name = "btnSetup";
			this.btnSetup.Size = new System.Drawing.Size(94, 24);
			this.btnSetup.TabIndex = 61;
			this.btnSetup.Text = "设置";
			this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
			// 
			// chbxNowProject
			// 
			this.chbxNowProject.Checked = true;
			this.chbxNowProject.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbxNowProject.Location = new System.Drawing.Point(28, 60);
			this.chbxNowProject.Name = "chbxNowProject";
			this.chbxNowProject.Size = new System.Drawing.Size(114, 24);
			this.chbxNowProject.TabIndex = 58;
			this.chbxNowProject.Text = "包含进行中项目";
			// 
			// btnFilter
			// 
			this.btnFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnFilter.Location = new System.Drawing.Point(580, 24);
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(94, 24);
			this.btnFilter.TabIndex = 54;
			this.btnFilter.Text = "执行统计";
			this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
			// 
			// chbxDate
			// 
			this.chbxDate.Checked = true;
			this.chbxDate.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbxDate.Location = new System.Drawing.Point(28, 25);
			this.chbxDate.Name = "chbxDate";
			this.chbxDate.Size = new System.Drawing.Size(77, 24);
			this.chbxDate.TabIndex = 50;
			this.chbxDate.Text = "日期范围";
			// 
			// lblPreEndTime
			// 
			this.lblPreEndTime.AutoSize = true;
			this.lblPreEndTime.Location = new System.Drawing.Point(231, 30);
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
			this.edtEndTime.Location = new System.Drawing.Point(256, 26);
			this.edtEndTime.Name = "edtEndTime";
			this.edtEndTime.Size = new System.Drawing.Size(109, 21);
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
			this.pnlFilter.Location = new System.Drawing.Point(812, 0);
			this.pnlFilter.Name = "pnlFilter";
			this.pnlFilter.Size = new System.Drawing.Size(16, 130);
			this.pnlFilter.TabIndex = 4;
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 469);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Size = new System.Drawing.Size(828, 8);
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
			this.btnOpen.Location = new System.Drawing.Point(682, 25);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(97, 24);
			this.btnOpen.TabIndex = 114;
			this.btnOpen.Text = "用Excel打开";
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			// 
			// btnExport
			// 
			this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnExport.Location = new System.Drawing.Point(682, 60);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(97, 24);
			this.btnExport.TabIndex = 113;
			this.btnExport.Text = "导出到Excel";
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// frmSalesStatic
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(828, 477);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.panel1);
			this.KeyPreview = true;
			this.Name = "frmSalesStatic";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "销售业绩明细统计";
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


		#region


		/// <summary>
		/// Customer id taken from the customer combo by btnFilter_Click, or set earlier through
		/// SetXName; empty means no customer filter.
		/// </summary>
		public string XName = "";
		/// <summary>
		/// Salesperson login from the salesperson combo; empty makes GetStatics write one section
		/// for every salesperson found in the result.
		/// </summary>
		public string XUserName = "";
		/// <summary>
		/// -1 in either language field means no language-direction filter; btnFilter_Click uses -1
		/// whenever the language checkbox is unchecked.
		/// </summary>
		public int SourceLan = -1;
		public int TargetLan = -1;
		/// <summary>
		/// "-1" in BeginDate or EndDate means no date range; otherwise both hold "yyyy-MM-dd
		/// HH:mm:ss" text that DateTime.Parse must accept later in the header code.
		/// </summary>
		public string BeginDate = "-1";
		public string EndDate = "-1";
		public bool IsIncludeNowProject = true;

		public ProState[] ProStates = new ProState[0];
		/// <summary>
		/// Result of the last statistics run, starting empty rather than null so the Length checks
		/// in the export handlers work before any run.
		/// </summary>
		public Project[] Projects = new Project[0];


	

		public int PageSize = 50;
		public int PageCount = 0;
		public int RecordCount = 0;
		public int PageIndex = 0;

		public ProMark[] PageMarks = new ProMark[0];





		#endregion
		/// <summary>
		/// Loading is handed to a 10 ms timer so the form can show before the slower lookups run.
		/// </summary>
		private void frm_Load(object sender, System.EventArgs e)
		{
			this.timerLoad.Enabled = true;
		}

		#region	表单事件

		/// <summary>
		/// Fills every filter control in order, pumping messages between steps so the form stays
		/// responsive.
		/// </summary>
		private void Act_Load()
		{
			// The timer is stopped first; otherwise the DoEvents calls below could process another
			// Tick and start a second load.
			this.timerLoad.Enabled = false;

			// Fills the global project cache only when it is empty.
			if (Global.Projects.Length < 1) Share.LoadAllProjects(true);

			this.LoadCustomererToComboBox(this.cbxCustomer);
			// Index 0 is the blank entry added by LoadCustomererToComboBox, which means "no
			// customer filter".
			this.cbxCustomer.SelectedIndex = 0;

			// Preselects a customer when SetXName was called before the form loaded.
			this.SelectCustomerItemByName(this.cbxCustomer, this.XName);

			// Index 0 of both combos is "全部", so neither project type nor order type is narrowed
			// by default.
			this.cbxProType.SelectedIndex = 0;
			this.edtOrderType.SelectedIndex = 0;

			Application.DoEvents();

			Language[] lans = Global.Languages;

			this.AddLanguagesToComboBox(lans, this.cbxSourceLan,true);
			this.AddLanguagesToComboBox(lans, this.cbxTargetLan,true);

			// Defaults the language pair to ids 1 and 2; selection is left unchanged if an id is
			// not in the list.
			this.SelectLanguageItemByLanId(this.cbxSourceLan, 1);
			this.SelectLanguageItemByLanId(this.cbxTargetLan, 2);

			Application.DoEvents();

			string beginDate, endDate;
			// Starts from a month ago through today, then lets Share.GetPreMouthBeginAndEndDate
			// replace both strings by ref before they are parsed into the pickers.
			beginDate = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd 00:00:00");
			endDate = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
			Share.GetPreMouthBeginAndEndDate(ref beginDate, ref endDate);
			this.edtBeginTime.Value = DateTime.Parse(beginDate);
			this.edtEndTime.Value = DateTime.Parse(endDate);

			Application.DoEvents();


			this.LoadCustomererManagerToComboBox(this.cbxCustomerManager);
			// Index 0 is the blank entry, so no salesperson filter is applied by default.
			this.cbxCustomerManager.SelectedIndex = 0;

			this.box.Focus();
		}

		#endregion

		#region 其他方法

		/// <summary>
		/// Only useful before the first statistics run, because btnFilter_Click clears XName and
		/// rebuilds it from the customer combo.
		/// </summary>
		public void SetXName(string xName)
		{
			this.XName = xName;
		}



		/// <summary>
		/// Appends one project block; isLast does not change the output.
		/// </summary>
		public void AddStatic(Project obj, bool isLast)
		{
			if (obj != null)
			{
				this.box.AppendText(" --------------------------------------------------------------------");
				this.box.AppendText("\r\n");
				string tmpStr;

				string projectType = "笔译";
				// Names starting with "K" or "E" count as interpretation (口译); everything else is
				// translation (笔译).
				if (obj.code.StartsWith("K") | obj.code.StartsWith("E"))
				{
					projectType = "口译";
				}
				// Overwrites code with the id and varString with the type on the shared Project
				// object, so later Excel exports of Projects also see the id as the code.
				obj.code=obj.id.ToString();
				obj.varString = projectType;

				this.box.AppendText(string.Format(" 订单类型: {0} \r\n", obj.varString));
				this.box.AppendText(string.Format(" 订单编号: {0} \r\n", obj.code));
				string projectName =obj.name;
				this.box.AppendText(string.Format(" 项目名称: {0} \r\n", projectName));

				string sourceLanName = obj.sourceLanguage.ToString();
				string targetLanName = obj.targetLanguage.ToString();
				string lanWay = sourceLanName + "|" + targetLanName;
				this.box.AppendText(string.Format(" 客户名称: {0} \r\n", Global.GetCustomerNameById(obj.customer)));
				lanWay = Share.LanWayString1ToLanWayString(lanWay, '|', true);

				this.box.AppendText(string.Format(" 项目时间: {0} 至 {1} \r\n", obj.beginDate, obj.endDate));
				// Translation blocks print word count, unit price and total; for example 1200
				// words at 0.15 prints "1200  0.15  180.00". Interpretation blocks print only the
				// total.
				if(projectType=="笔译")
					
				{

					this.box.AppendText( " 订单情况: 字数        单价     订单金额 \r\n");
					tmpStr = string.Format("           {0}          {1}     {2}\r\n", obj.workCount, obj.price.ToString("f2"), obj.totalPrice.ToString("f2"));
					this.box.AppendText(tmpStr);
				}
				else
				{
					tmpStr = string.Format(" 订单费用: 金额 {0} ", obj.totalPrice.ToString("f2"));
					this.box.AppendText(tmpStr + "\r\n");
				}

				this.box.AppendText("\r\n");
			}
		}

		/// <summary>
		/// Written by AddStaticFooter when the whole result set is empty.
		/// </summary>
		public void AddNoStatic()
		{
			this.box.AppendText(" --------------------------------------------------------------------");
			this.box.AppendText("\r\n");

			this.box.AppendText("  没有符合条件记录！");
			this.box.AppendText("\r\n");
		}

		#endregion

		#region

		/// <summary>
		/// Fetches, narrows by project type, stores the result, then redraws the box from scratch.
		/// </summary>
		private void GetStatics(string conditionEx)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				Project[] statics = Share.GetProjects(this.XName, this.BeginDate, this.EndDate, this.IsIncludeNowProject, this.SourceLan, this.TargetLan, conditionEx);
				// The filter uses the project type combo's index, whose items are 全部, 仅笔译 and 仅口译.
				Share.FilterProjectsByType(ref statics, cbxProType.SelectedIndex);

				// Stored before drawing so the exports work on exactly the rows that are
				// displayed.
				this.Projects = statics;

				try
				{
					this.box.Clear();
				}
				catch
				{
				}

				// With no salesperson chosen, sections follow the order in which each
				// customerManager first appears in the results. An empty result then produces no
				// section at all, so the box stays blank.
				if (this.XUserName == "")
				{
					ArrayList hasProjectSalerNames = this.GetHasProjectSalerNames(statics);
					string hasProjectSalerName = "";
					for (int i = 0; i < hasProjectSalerNames.Count; i++)
					{
						hasProjectSalerName = (string)hasProjectSalerNames[i];
						AddStaticsToBox(statics, hasProjectSalerName);
					}
				}
				else
				{
					AddStaticsToBox(statics, this.XUserName);
				}
			}
			catch (Exception ex)
			{
				// Any failure ends the run without a message; the finally block still restores the
				// cursor.
				string tmpStr = ex.Message;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}

			this.RefreshFace();
		}

		/// <summary>
		/// Picks this salesperson's projects by case-insensitive, trimmed customerManager match,
		/// then writes header, blocks and footer.
		/// </summary>
		public void AddStaticsToBox(Project[] objs, string name)
		{
			Project[] salerProjects = this.GetSalerProjectsFromProjects(name, objs);
			AddStaticHeader(name);

			string tmpLan = "";
			bool bIsLast = false;
			for (int s = 0; s < salerProjects.Length; s++)
			{
				bIsLast = (s == salerProjects.Length - 1);
				AddStatic(salerProjects[s], bIsLast);
			}

			AddStaticFooter(salerProjects);
			
			// Puts the caret back at the start of the report.
			this.box.Select(0,0);

			this.box.Focus();
		}

		public void AddStaticHeader()
		{
			AddStaticHeader(this.XName);

		}

		/// <summary>
		/// Uses the display name returned by Global.GetUserNameByName and falls back to the raw
		/// login when that is empty.
		/// </summary>
		public void AddStaticHeader(string name)
		{
			box.AppendText("\r\n");

			string	sOut_Name = Global.GetUserNameByName(name);
			if (sOut_Name.Length <1) sOut_Name = name;
			if (sOut_Name.Length <1) sOut_Name = "";
			box.AppendText(string.Format("                          {0} 销售业绩统计", sOut_Name));
			box.AppendText("\r\n");

			// The date line appears only when a range was chosen; both strings must parse, which
			// holds for the values btnFilter_Click writes.
			if (this.BeginDate != "-1")
			{
				string beginDate = DateTime.Parse(this.BeginDate).ToString("yyyy年MM月dd日");
				string endDate = DateTime.Parse(this.EndDate).ToString("yyyy年MM月dd日");
				string tmpStr = string.Format("                       ({0}-{1})", beginDate, endDate);
				box.AppendText(tmpStr);
				box.AppendText("\r\n");
			}
		}


		/// <summary>
		/// "-1" yields the generic title; any other value is looked up as a customer name.
		/// </summary>
		public string GetStaticHeaderName(string xUserName)
		{
			if (xUserName == "-1")
			{
				return "销售业绩统计";
			}
			else
			{
				string userName = Global.GetCustomerNameByName(xUserName);
				return string.Format(" {0} 的销售业绩", userName);
			}
		}

		/// <summary>
		/// Builds the Excel title from XName, falling back to the raw value when the customer
		/// lookup returns nothing.
		/// </summary>
		public string GetStaticHeaderName2(string xName)
		{
			if (xName == "-1")
			{
				return "销售业绩统计";
			}
			else
			{
				string userName = Global.GetCustomerNameByName(xName);
				if (userName.Length < 1) userName = xName;
				if (userName.Length < 1) userName = "";
				return string.Format("{0} 的销售业绩", userName);
			}
		}

		/// <summary>
		/// "-1" means all users; otherwise it returns the display name from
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
				string userName = Global.GetUserNameByName(xUserName);
				return userName;
			}
		}

		/// <summary>
		/// Returns "" when either bound is "-1" or fails to parse; otherwise both dates as
		/// "yyyy年MM月dd日" joined by "-".
		/// </summary>
		public string GetStaticDateName(string beginDate, string endDate)
		{
			if (beginDate == "-1" || endDate == "-1")
			{
				return "";
			}
			else
			{
				string strBD = null, strED = null;
				try
				{
					strBD = DateTime.Parse(beginDate).ToString("yyyy年MM月dd日");
					strED = DateTime.Parse(endDate).ToString("yyyy年MM月dd日");
				}
				catch
				{
				}
				if (strBD != null && strED != null)
				{
					return string.Format("{0}-{1}", strBD, strED);
				}
				else
				{
					return "";
				}
			}
		}


		/// <summary>
		/// The total sums only the given subset, but the branch tests the whole result. So a
		/// salesperson with no matching projects still gets a 0.00 total, and the "no records" line
		/// appears only when nothing at all was found.
		/// </summary>
		public void AddStaticFooter(Project[] objs)
		{
			float totalPrice = this.GetWorkPriceByProjects(objs);

			if (this.Projects.Length > 0)
			{
				this.box.AppendText(" --------------------------------------------------------------------\r\n");
				this.box.AppendText(string.Format("           费用合计: ￥{0} \r\n", totalPrice.ToString("f2")));
				this.box.AppendText("\r\n");
			}
			else
			{
				this.AddNoStatic();
			}
		}

		/// <summary>
		/// Prints a word-count subtotal labelled with the language direction; nothing is written
		/// when the result set is empty.
		/// </summary>
		public void AddLetterStaticFooter(Project[] objs, string lanWayString1)
		{
			int workCount = this.GetWorkCountByProjects(objs);
			string lanWay = Share.LanWayString1ToLanWayString(lanWayString1, '|', true);

			if (this.Projects.Length > 0)
			{
				this.box.AppendText("          -----------------------------------------------------------\r\n");
				this.box.AppendText(string.Format("           小计({0}): {1} \r\n", lanWay, workCount));
				this.box.AppendText("\r\n");
			}
		}

		private void RefreshFace()
		{
		}

		#endregion

		#region 键盘，鼠标事件

		/// <summary>
		/// Rebuilds every filter field from the controls, builds the extra condition, runs
		/// GetStatics and optionally opens the result in Excel.
		/// </summary>
		private void btnFilter_Click(object sender, System.EventArgs e)
		{
			// Cleared so values from an earlier run or from SetXName cannot leak into this one.
			this.XName = "";
			this.XUserName = "";

			if (this.chbxDate.Checked)
			{
				// The times are forced to the start and end of day. If both pickers show the same
				// day, 00:00:00 is still before 23:59:59, so only an end day earlier than the
				// begin day is rejected.
				this.BeginDate = this.edtBeginTime.Value.ToString("yyyy-MM-dd 00:00:00");
				this.EndDate = this.edtEndTime.Value.ToString("yyyy-MM-dd 23:59:59");

				if (DateTime.Parse(this.BeginDate) >= DateTime.Parse(this.EndDate))
				{
					MessageBox.Show("截止日期必须大于开始日期！请检查。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}
			else
			{
				this.BeginDate = "-1";
				this.EndDate = "-1";
			}

			// The language panel is hidden in the designer, so this checkbox keeps its default
			// unchecked state and both ids become -1 unless it is changed elsewhere.
			if (this.chbxLanWay.Checked)
			{
				this.SourceLan = this.GetSelectLanId(this.cbxSourceLan);
				this.TargetLan = this.GetSelectLanId(this.cbxTargetLan);
			}
			else
			{
				this.SourceLan = -1;
				this.TargetLan = -1;
			}

			this.IsIncludeNowProject = this.chbxNowProject.Checked;

			Application.DoEvents();

			// "1=1" lets every later clause start with " and" whether or not any clause came
			// before it.
			string conditionEx = "1=1";

			//user
			if (this.cbxCustomer.Text.Length > 0)
			{
				// Items have the form "id=name", so the text is split at '=' and the id part
				// filters the customer column; single quotes are doubled before the value is
				// embedded.
				string customerName = Share.Get1String(this.cbxCustomer.Text, '=').Trim();
				conditionEx = conditionEx + string.Format(" and  customer = '{0}'", customerName.Replace("'", "''"));
				this.XName = customerName;
			}

			if (this.cbxCustomerManager.Text.Length > 0)
			{
				// Items have the form "login=trueName"; setting XUserName makes GetStatics write
				// only this salesperson's section.
				string salerName = Share.Get1String(this.cbxCustomerManager.Text, '=').Trim();
				conditionEx = conditionEx + string.Format(" and customerManager = '{0}'", salerName.Replace("'", "''"));
				this.XUserName = salerName;
			}

			string orderType = this.edtOrderType.Text.Trim();
			if (orderType.Length > 0)
			{
				// 普通项目 also matches an empty exStringB, 结算订单 needs an exact match, and 全部 keeps
				// everything except 询价订单.
				if (orderType == "普通项目")
				{
					conditionEx = conditionEx + string.Format(" and ((exStringB = '{0}') or (exStringB = ''))", orderType);
				}
				if (orderType == "结算订单")
				{
					conditionEx = conditionEx + string.Format(" and (exStringB = '{0}')", orderType);
				}
				if (orderType == "全部")
				{
					conditionEx = conditionEx + string.Format(" and (exStringB <> '{0}')", "询价订单");
				}
			}


			GetStatics(conditionEx);

			// "-1" as the file name means the workbook is shown and left open without being saved.
			if (this.chbxOpenAsExcelAfterStatic.Checked)
			{
				if (this.Projects.Length < 1)
				{
					MessageBox.Show("没有数据, 请先执行统计！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					bool bOk = false;

					try
					{

						Cursor.Current = Cursors.WaitCursor;
						this.Refresh();
						bOk = this.ExportStaticsToExcel(this.Projects, "-1", true, false);
					}
					finally
					{
						Cursor.Current = Cursors.Default;
					}
				}
			}
		}

		private void pmiSelAll_Click(object sender, System.EventArgs e)
		{
			this.box.SelectAll();
		}

		private void pmiCopyToClb_Click(object sender, System.EventArgs e)
		{
			this.box.Copy();
		}

		/// <summary>
		/// Copy is offered only when the selection has non-blank text.
		/// </summary>
		private void pmMsgBox_Popup(object sender, System.EventArgs e)
		{
			this.pmiCopyToClb.Enabled = (this.box.SelectedText.Trim().Length > 0);
		}

		/// <summary>
		/// Adds an "all" entry whose name is "-1", followed by User objects, which is the item type
		/// GetSelectUserName and GetSelectUserId expect.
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

			User user1 = new User();
			user1.name = "-1";
			user1.trueName = "全部";
			cbx.Items.Add(user1);


			cbx.Items.AddRange(Global.Users);
		}

		/// <summary>
		/// Adds a blank first entry, then "id=name" for each customer, fetching customers from the
		/// engine only when the global list is empty.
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
				// A user of types 4 sees customers managed by themselves or by a name in
				// UserCanManageUserNamesArr; types 5 sees only their own; any other type sees all.
				if (Global.User.types == 4)
				{
					if (Global.Customers[i].managerUser.ToLower().Trim() != Global.UserName.ToLower()
						&& !Share.IsStringInArray(Global.Customers[i].managerUser, Global.UserCanManageUserNamesArr))
					{
						continue;
					}
				}

				if (Global.User.types == 5)
				{
					if (Global.Customers[i].managerUser.ToLower() != Global.UserName.ToLower())
					{
						continue;
					}
				}

				
				
				cbx.Items.Add(Global.Customers[i].id.ToString() + "="	+ Global.Customers[i].name);
			}
		}

		/// <summary>
		/// Lists users of types 3, 4 or 5 plus admin as "login=trueName" after a blank entry,
		/// applying the same role narrowing as the customer list.
		/// </summary>
		private void LoadCustomererManagerToComboBox(ComboBox cbx)
		{
			try
			{
				cbx.Items.Clear();
			}
			catch
			{
			}

			string condition = "(types=3) or (types=4) or (types=5) or ([name]='admin')";
			User[] users = Global.netUserEngine.GetUserByCondition(condition);


			// With no users the combo is left completely empty, without even the blank entry.
			if (users.Length < 1) return;

			cbx.Items.Add("");


			for (int i = 0; i < users.Length; i++)
			{
				if (Global.User.types == 4)
				{
					if (users[i].name.ToLower().Trim() != Global.UserName.ToLower()
						&& !Share.IsStringInArray(users[i].name, Global.UserCanManageUserNamesArr))
					{
						continue;
					}
				}

				if (Global.User.types == 5)
				{
					if (users[i].name.ToLower() != Global.UserName.ToLower())
					{
						continue;
					}
				}
				
				cbx.Items.Add(users[i].name.ToString() + "=" + users[i].trueName);
			}
		}

		/// <summary>
		/// For string items the cast throws and is caught, so the result is "" rather than an
		/// error.
		/// </summary>
		public string GetSelectUserName(ComboBox cbx)
		{
			string userName = "";
			if (cbx.Items.Count > 0)
			{
				User u = null;
				try
				{
					u = (User)cbx.SelectedItem;
				}
				catch
				{
				}
				if (u != null)
				{
					userName = u.name;
				}
			}

			return userName;
		}


		/// <summary>
		/// "全部客户" and an empty combo both give "-1"; otherwise the part of the text before '=' is
		/// returned.
		/// </summary>
		public string GetSelectCustomerName(ComboBox cbx)
		{
			string xName = "-1";
			if (cbx.Text.Trim() == "全部客户")
			{
				return "-1";
			}

			if (cbx.Items.Count > 0)
			{
				string tmpStr = "";
				try
				{
					tmpStr = cbx.Text.ToString();
				}
				catch
				{
				}
				if (tmpStr != null)
				{
					xName = Share.Get1String(tmpStr, '=');
				}
			}
	
			return xName;
		}

		public void AddLanguagesToComboBox(Language[] lans, ComboBox cbx)
		{
			if (lans == null || cbx == null) return;
			if (lans.Length < 1) return;
			cbx.DisplayMember = "name";
			cbx.Items.Clear();
			cbx.Items.AddRange(lans);
		}

		/// <summary>
		/// With bClear false the languages are appended to what is already listed; DisplayMember
		/// "name" makes the Language objects show their name.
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
		/// Selects the first item whose id matches and leaves the selection as it is when none
		/// does.
		/// </summary>
		public void SelectLanguageItemByLanId(ComboBox cbx, int lanId)
		{
			if (cbx.Items.Count > 0)
			{
				Language Language = null;
				for (int i = 0; i < cbx.Items.Count; i++)
				{
					try
					{
						Language = (Language)cbx.Items[i];
					}
					catch
					{
					}
					if (Language == null) return;
					if (Language.id == lanId)
					{
						cbx.SelectedIndex = i;

						break;
					}
				}
			}
		}

		/// <summary>
		/// Returns -1, the "no filter" value, when the combo is empty or its selection is not a
		/// Language.
		/// </summary>
		public int GetSelectLanId(ComboBox cbx)
		{
			int lanId = -1;
			if (cbx.Items.Count > 0)
			{
				Language Language = null;
				try
				{
					Language = (Language)cbx.SelectedItem;
				}
				catch
				{
				}
				if (Language != null)
				{
					lanId = Language.id;
				}
			}

			return lanId;
		}

		/// <summary>
		/// Matching ignores case and surrounding spaces on both sides.
		/// </summary>
		public void SelectUserItemByUserName(ComboBox cbx, string userName)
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
					if (user.name.ToLower().Trim() == userName.Trim().ToLower())
					{
						cbx.SelectedIndex = i;

						break;
					}
				}
			}
		}

		/// <summary>
		/// "-1" selects the first entry; otherwise the id part of each "id=name" item is compared
		/// with the trimmed, lower-cased name.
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
				string xStr = "";
				for (int i = 0; i < cbx.Items.Count; i++)
				{
					try
					{
						xStr = cbx.Items[i].ToString();
					}
					catch
					{
					}
					if (xStr == null) return;
					if (Share.Get1String(xStr, '=') == name.Trim().ToLower())
					{
						cbx.SelectedIndex = i;

						break;
					}
				}
			}
		}
		#endregion

		#region
		public int GetSelectUserId(ComboBox cbx)
		{
			int userId = -1;
			if (cbx.Items.Count > 0)
			{
				User u = null;
				try
				{
					u = (User)cbx.SelectedItem;
				}
				catch
				{
				}
				if (u != null)
				{
					userId = u.id;
				}
			}

			return userId;
		}

		#endregion

		#region
		/// <summary>
		/// Saves the box as plain text under the file chosen in the dialog, with the form title as
		/// the default name.
		/// </summary>
		private void pmiExportToTxtFile_Click(object sender, System.EventArgs e)
		{
			if (this.Projects.Length < 1) 
			{
				MessageBox.Show("没有数据可以被导出！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			string toFileName = "";

			this.dlgFile.Filter = "文本文件(*.txt)|*.txt";
			this.dlgFile.FileName = this.Text;
			if (this.dlgFile.ShowDialog() != DialogResult.OK) return;

			toFileName = this.dlgFile.FileName;

			try
			{
				this.box.SaveFile(toFileName, RichTextBoxStreamType.PlainText);

				MessageBox.Show("导出完毕！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch
			{
				MessageBox.Show("导出过程中发生了错误。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Builds the workbook hidden, saves it to the chosen path and closes Excel; the message
		/// reflects whether saving succeeded.
		/// </summary>
		private void pmiExportToExcelFile_Click(object sender, System.EventArgs e)
		{
			if (this.Projects.Length < 1) 
			{
				MessageBox.Show("没有数据可以被导出！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			string toFileName = "";

			this.dlgFile.Filter = "Excel文件(*.xls)|*.xls";
			this.dlgFile.FileName = this.Text;
			if (this.dlgFile.ShowDialog() != DialogResult.OK) return;

			toFileName = this.dlgFile.FileName;
			bool bOk = false;

			try
			{
				
				Cursor.Current = Cursors.WaitCursor;
				this.Refresh();
				bOk = this.ExportStaticsToExcel(this.Projects, toFileName, false, true);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}

			if (bOk)
			{
				MessageBox.Show("导出完毕！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				MessageBox.Show("导出过程中发生了错误。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Row 1 holds the title, row 2 the date range and row 3 the 16 column headers; each
		/// salesperson's block follows from row 4. The result is true only if saving did not throw,
		/// and skipping the save for "-1" also counts as success.
		/// </summary>
		private bool ExportStaticsToExcel(Project[] statics, string toFileName, bool isShowExcel, bool isCloseExcel)
		{
			bool bOk = false;

			if (statics.Length < 1) return false;

			try
			{
				// An existing file at the target path is removed before the new workbook is saved
				// there.
				if (File.Exists(toFileName))
				{
					File.Delete(toFileName);
				}

				WelraNor.ExcelHelper ExcelObj = null;

				ExcelObj = new ExcelHelper(isShowExcel);
				if (ExcelObj == null) return false;

				
				try
				{
					Project static1 = null;

					string tmpStr;

					tmpStr = this.GetStaticHeaderName2(this.XName);
					ExcelObj.MergeCells(1, 1, 1, 1, 5, tmpStr);
					ExcelObj.SetCellBig(1, 1, 1);

					tmpStr = this.GetStaticDateName(this.BeginDate, this.EndDate);
					ExcelObj.MergeCells(1, 2, 1, 2, 5, tmpStr);

					int idxRow = 3;
					int itmp = 1;

					ExcelObj.SetCellValue(idxRow, 1, "销售员");
					ExcelObj.SetCellValue(idxRow, 2, "项目编号");
					ExcelObj.SetCellValue(idxRow, 3, "项目名称");
					ExcelObj.SetCellValue(idxRow, 4, "客户名称");
					ExcelObj.SetCellValue(idxRow, 5, "联系人");
					// itmp shifts every column after 联系人 right by one, so 语言方向 lands in column 6
					// and 费用合计 in column 16.
					ExcelObj.SetCellValue(idxRow, 5+itmp, "语言方向");
					ExcelObj.SetCellValue(idxRow, 6+itmp, "类型");
					ExcelObj.SetCellValue(idxRow, 7+itmp, "稿件领域");
					ExcelObj.SetCellValue(idxRow, 8+itmp, "开始时间");
					ExcelObj.SetCellAlign(1, idxRow, 8+itmp,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);

					ExcelObj.SetCellValue(idxRow, 9+itmp, "交稿时间");
					ExcelObj.SetCellAlign(1, idxRow, 9+itmp,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);

					ExcelObj.SetCellValue(idxRow, 10+itmp, "实际工作量");
					ExcelObj.SetCellAlign(1, idxRow, 10+itmp,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);

					ExcelObj.SetCellValue(idxRow, 11+itmp, "价格");
					ExcelObj.SetCellAlign(1, idxRow, 11+itmp,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);

					ExcelObj.SetCellValue(idxRow, 12+itmp, "实际费用");
					ExcelObj.SetCellAlign(1, idxRow, 12+itmp,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);

					ExcelObj.SetCellValue(idxRow, 13+itmp, "项目负责人");
					ExcelObj.SetCellAlign(1, idxRow, 13+itmp,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);

					ExcelObj.SetCellValue(idxRow, 14+itmp, "项目状态");
					ExcelObj.SetCellAlign(1, idxRow, 14+itmp,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);

					ExcelObj.SetCellValue(idxRow, 15+itmp, "费用合计");
					ExcelObj.SetCellAlign(1, idxRow, 15+itmp,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);


					// Styles all 16 header cells of row 3.
					for (int j = 1; j <= 15+itmp; j++)
					{
						ExcelObj.SetCellBig(1, idxRow, j);
						ExcelObj.SetCellBackColor(1, idxRow, j, 38);
					}


					ArrayList hasProjectSalerNames = this.GetHasProjectSalerNames(statics);
					string hasProjectSalerName = "";
					// startRowIndex is advanced by each salesperson block, so the next block
					// starts directly below the previous one.
					int startRowIndex = idxRow;
					for (int j = 0; j < hasProjectSalerNames.Count; j++)
					{
						hasProjectSalerName = (string)hasProjectSalerNames[j];
						try
						{
							// A failure in one salesperson's block is skipped, and the remaining
							// salespeople are still written.
							this.AddSalerStaticsToExcel(ExcelObj, statics, hasProjectSalerName, ref startRowIndex);
						}
						catch
						{
						}
					}

					ExcelObj.SetWorkSheetAutoFit(1);

					bool bSaved = true;
					try
					{
						if (toFileName != "-1")
						{
							ExcelObj.SaveToFile(toFileName);
						}
					}
					catch
					{
						bSaved = false;
					}

					// When Excel is not closed, the visible workbook stays with the user.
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

					bOk = bSaved;
				}
				catch
				{
				}
				finally
				{
				}
			}
			catch
			{
			}


			return bOk;
		}

		/// <summary>
		/// Groups one customer's projects by language direction. Each direction merges column 2
		/// (direction) and column 12 (subtotal), and the whole customer merges column 1 (name) and
		/// column 13 (total). For example, start 3 with directions of 2 and 1 projects fills rows
		/// 4–6 and leaves startRowIndex at 6.
		/// </summary>
		public void AddCustomerStaticsToExcel(ExcelHelper ExcelObj, Project[] objs, string name, ref int startRowIndex)
		{
			if (objs.Length < 1) return;

			Project[] customerProjects = GetCustomerProjectsFromProjects(name, objs);
			ArrayList lanWayStrArr = this.GetCustomerLanWayStrArr(name, customerProjects);

			if (customerProjects.Length < 1) return;
			if (lanWayStrArr.Count < 1) return;

			Project[] nowCLanProjects = new Project[0];
			string nowLanWayStr1 = "";
			string nowLanWayStr2 = "";
			string userName = Share.GetCustomerName(name, Global.Customers);
			if (userName.Length < 1) userName = name;
			if (userName.Length < 1) userName = "未知客户";

			int idx = startRowIndex;
			int idx1 = startRowIndex;

			for (int j = 0; j < lanWayStrArr.Count; j++)
			{
				nowLanWayStr1 = (string)lanWayStrArr[j];

				nowCLanProjects = GetCustomerProjectsFromProjects(name, nowLanWayStr1, customerProjects);

				if (nowCLanProjects.Length > 0)
				{
					for (int t = 0; t < nowCLanProjects.Length; t++)
					{
						AddStaticToExcel(ExcelObj, nowCLanProjects[t], idx1 + 1 + t);
					}
					nowLanWayStr1 = nowCLanProjects[0].sourceLanguage.ToString() + "|" + nowCLanProjects[0].targetLanguage.ToString();
					nowLanWayStr2 = Share.LanWayString1ToLanWayString(nowLanWayStr1, '|', true);

					float totalPrice = this.GetTotalPriceByProjects(nowCLanProjects);


					ExcelObj.MergeCells(1, idx1 + 1, 2, idx1 + nowCLanProjects.Length, 2, nowLanWayStr2, Excel.XlHAlign.xlHAlignGeneral,Excel.XlVAlign.xlVAlignTop);
					ExcelObj.MergeCells(1, idx1 + 1, 12, idx1 + nowCLanProjects.Length, 12, totalPrice.ToString("f2"));
					ExcelObj.SetCellFloat(1, idx1 + 1, 12);

					idx1 = idx1 + nowCLanProjects.Length;
				}
			}

			float totalPrice1 = this.GetTotalPriceByProjects(customerProjects);
			ExcelObj.MergeCells(1, idx + 1, 1, idx1, 1, userName, Excel.XlHAlign.xlHAlignGeneral,Excel.XlVAlign.xlVAlignTop);
			ExcelObj.MergeCells(1, idx + 1, 13, idx1, 13, totalPrice1.ToString("f2"));
			ExcelObj.SetCellCurrency(1, idx + 1, 13);
			startRowIndex = idx1;
		}

		/// <summary>
		/// Writes the salesperson's projects on consecutive rows and merges column 16 into one "￥"
		/// total. For example, start 3 with 3 projects uses rows 4–6, merges column 16 over them
		/// and sets startRowIndex to 6.
		/// </summary>
		public void AddSalerStaticsToExcel(ExcelHelper ExcelObj, Project[] objs, string name, ref int startRowIndex)
		{
			if (objs.Length < 1) return;

			Project[] salerProjects = GetSalerProjectsFromProjects(name, objs);
			if (salerProjects.Length < 1) return;
			Project[] nowLanProjects = salerProjects;
			string userName = Global.GetUserNameByName(name);
			if (userName.Length < 1) userName = name;
			if (userName.Length < 1) userName = "未知销售";

			int idx = startRowIndex;
			int idx1 = startRowIndex;

			nowLanProjects = salerProjects;
			if (nowLanProjects.Length > 0)
			{
				for (int i = 0; i < nowLanProjects.Length; i++)
				{
					AddStaticToExcel(ExcelObj, nowLanProjects[i], idx1 + 1 + i);
				}

				float totalPrice = this.GetTotalPriceByProjects(nowLanProjects);
				ExcelObj.MergeCells(1, idx1 + 1, 16, idx1 + nowLanProjects.Length, 16, "￥" + totalPrice.ToString("f2"));
				ExcelObj.SetCellFloat(1, idx1 + 1, 16);
				idx1 = idx1 + nowLanProjects.Length;
			}

			startRowIndex = idx1;
		}

		/// <summary>
		/// Fills columns 1 to 15 of one row. Unlike the text report, the type here comes from
		/// exIntF (2 means 口译), and the code is again replaced by the id.
		/// </summary>
		public void AddStaticToExcel(ExcelHelper ExcelObj, Project obj, int rowIndex)
		{
			if (obj != null)
			{
				int itmp = 1;

				obj.code=obj.id.ToString();
				ExcelObj.SetCellValue(rowIndex, 1, Global.GetUserNameByName(obj.customerManager));
				ExcelObj.SetCellValue(rowIndex, 2, obj.code);
				ExcelObj.SetCellValue(rowIndex, 3, obj.name);
				ExcelObj.SetCellValue(rowIndex, 4, Global.GetCustomerNameById(obj.customer));
				ExcelObj.SetCellValue(rowIndex, 5, obj.customerContacter);
				ExcelObj.SetCellValue(rowIndex, 5+itmp, Share.GetLanWayString(obj.sourceLanguage, obj.targetLanguage, true));

				string projectType = "笔译";
				if (obj.exIntF == 2) projectType = "口译";
				ExcelObj.SetCellValue(rowIndex, 6+itmp, projectType);
				
				ExcelObj.SetCellValue(rowIndex, 7+itmp, obj.domain);

				
				string dateStr = this.GetProjectDateStr(obj);
				// GetProjectDateStr returns "begin~end", so the two halves go to the start and
				// delivery columns; both are empty when parsing failed.
				ExcelObj.SetCellValue(rowIndex, 8+itmp,  Share.Get1String(dateStr, '~'));
				ExcelObj.SetCellValue(rowIndex, 9+itmp,  Share.Get2String(dateStr, '~'));
				ExcelObj.SetCellValue(rowIndex, 10+itmp, obj.workCount.ToString());
				// The price is rounded to whole units here, while the total keeps two decimals.
				ExcelObj.SetCellValue(rowIndex, 11+itmp, obj.price.ToString("f0"));
				ExcelObj.SetCellValue(rowIndex, 12+itmp, obj.totalPrice.ToString("f2"));
				ExcelObj.SetCellFloat(1, rowIndex, 12+itmp);
				ExcelObj.SetCellValue(rowIndex, 13+itmp, Global.GetUserNameByName(obj.projectManager));

				string stateName = Share.GetProjectStateName(obj.state);
				ExcelObj.SetCellValue(rowIndex, 14+itmp, stateName);
			}
		}

		/// <summary>
		/// Chooses actual or planned dates from Global.IsStaticProUseActualDateTime and the state.
		/// State 0 always uses planned dates; state 1 below 100 percent replaces only the end date.
		/// Any parse failure gives "".
		/// </summary>
		public string GetStateDateStr_old(ProState obj)
		{
			string tmpStr = "";
			try
			{
				DateTime beginDate = DateTime.Parse(obj.beginDate);
				DateTime endDate = DateTime.Parse(obj.endDate);

				if (!Global.IsStaticProUseActualDateTime)
				{
					beginDate = DateTime.Parse(obj.proBeginDate);
					endDate = DateTime.Parse(obj.proEndDate);
				}

				if (obj.state == 0)
				{
					beginDate = DateTime.Parse(obj.proBeginDate);
					endDate = DateTime.Parse(obj.proEndDate);
				}
				else if (obj.state == 1)
				{
					if (obj.finishRate < 100)
					{
						if (Global.IsStaticProUseActualDateTime)
						{
							endDate = DateTime.Parse(obj.selfProEndDate);
						}
						else
						{
							endDate = DateTime.Parse(obj.proEndDate);
						}
					}
				}
				tmpStr = beginDate.ToString("yyyy-MM-dd") + "~" + endDate.ToString("yyyy-MM-dd");
			}
			catch
			{
			}
			return tmpStr;
		}
		/// <summary>
		/// Uses only the planned dates; "" if either fails to parse.
		/// </summary>
		public string GetStateDateStr(ProState obj)
		{
			string tmpStr = "";
			try
			{
				
				DateTime beginDate = DateTime.Parse(obj.proBeginDate);
				DateTime endDate = DateTime.Parse(obj.proEndDate);
				tmpStr = beginDate.ToString("yyyy-MM-dd") + "~" + endDate.ToString("yyyy-MM-dd");
			}
			catch
			{
			}
			return tmpStr;
		}
		/// <summary>
		/// Every branch ends with beginDate and proEndDate, so the result is always
		/// "beginDate~proEndDate" as yyyy-MM-dd, or "" if either fails to parse.
		/// </summary>
		public string GetProjectDateStr(Project obj)
		{
			string tmpStr = "";
			try
			{
				DateTime beginDate = DateTime.Parse(obj.beginDate);
				DateTime endDate = DateTime.Parse(obj.proEndDate);

				if (!Global.IsStaticProUseActualDateTime)
				{
					beginDate = DateTime.Parse(obj.beginDate);
					endDate = DateTime.Parse(obj.proEndDate);
				}

				if (obj.state == 0)
				{
					beginDate = DateTime.Parse(obj.beginDate);
					endDate = DateTime.Parse(obj.proEndDate);
				}
				else if (obj.state == 1)
				{
					beginDate = DateTime.Parse(obj.beginDate);
					endDate = DateTime.Parse(obj.proEndDate);
				}
				tmpStr = beginDate.ToString("yyyy-MM-dd") + "~" + endDate.ToString("yyyy-MM-dd");
			}
			catch
			{
			}
			return tmpStr;
		}

		/// <summary>
		/// Collects distinct customer values in order of first appearance, comparing trimmed and
		/// lower-cased but keeping the first spelling seen.
		/// </summary>
		public ArrayList GetHasProjectCustomerNames(Project[] objs)
		{
			ArrayList allCustomerNames = new ArrayList();
			string _customerName = "";

			for (int i = 0; i < objs.Length; i++)
			{
				_customerName = objs[i].customer;

				if (!this.IsNameInNamesArr(_customerName, allCustomerNames))
				{
					allCustomerNames.Add(_customerName);
				}
			}

			return allCustomerNames;
		}

		/// <summary>
		/// Same as the customer variant but on customerManager; this list decides the order of
		/// report sections and Excel blocks.
		/// </summary>
		public ArrayList GetHasProjectSalerNames(Project[] objs)
		{
			ArrayList allSalerNames = new ArrayList();
			string _salerName = "";

			for (int i = 0; i < objs.Length; i++)
			{
				_salerName = objs[i].customerManager;

				if (!this.IsNameInNamesArr(_salerName, allSalerNames))
				{
					allSalerNames.Add(_salerName);
				}
			}

			return allSalerNames;
		}

		/// <summary>
		/// Linear scan with trimmed, case-insensitive comparison, so collecting n distinct names
		/// costs about n²/2 comparisons.
		/// </summary>
		public bool IsNameInNamesArr(string name, ArrayList namesArr)
		{
			bool bIs = false;
			string tmpStr = "";

			for (int i = 0; i < namesArr.Count; i++)
			{
				tmpStr = (string)namesArr[i];

				if (name.Trim().ToLower() == tmpStr.Trim().ToLower())
				{
					bIs = true;

					break;
				}
			}

			return bIs;
		}

		public Project[] GetCustomerProjectsFromProjects(string name, Project[] objs)
		{
			ArrayList tmpArr = this.GetCustomerProjectsFromProjectArr(name, objs);
			return this.ProjectArrToProjects(tmpArr);
		}

		public ArrayList GetCustomerProjectsFromProjectArr(string name, Project[] objs)
		{
			ArrayList result = new ArrayList();
			Project ob = null;

			for (int i = 0; i < objs.Length; i++)
			{
				ob = objs[i];

				if (name.Trim().ToLower() == ob.customer.Trim().ToLower())
				{
					result.Add(ob);
				}
			}

			return result;
		}

		public Project[] GetSalerProjectsFromProjects(string name, Project[] objs)
		{
			ArrayList tmpArr = this.GetSalerProjectsFromProjectArr(name, objs);
			return this.ProjectArrToProjects(tmpArr);
		}

		public ArrayList GetSalerProjectsFromProjectArr(string name, Project[] objs)
		{
			ArrayList result = new ArrayList();
			Project ob = null;

			for (int i = 0; i < objs.Length; i++)
			{
				ob = objs[i];

				if (name.Trim().ToLower() == ob.customerManager.Trim().ToLower())
				{
					result.Add(ob);
				}
			}

			return result;
		}

		/// <summary>
		/// Copies into a typed array; every element must be a Project or the cast throws.
		/// </summary>
		public Project[] ProjectArrToProjects(ArrayList projectArr)
		{
			Project[] objs = new Project[projectArr.Count];
			for (int i = 0; i < projectArr.Count; i++)
			{
				objs[i] = (Project)projectArr[i];
			}
			return objs;
		}

		/// <summary>
		/// Builds distinct "source|target" keys from the language ids, in order of first
		/// appearance; name does not affect the result.
		/// </summary>
		public ArrayList GetCustomerLanWayStrArr(string name, Project[] objs)
		{
			ArrayList result = new ArrayList();
			string stateLanWayStr = "";

			for (int i = 0; i < objs.Length; i++)
			{
				stateLanWayStr = objs[i].sourceLanguage.ToString() + "|" + objs[i].targetLanguage.ToString();

				if (!this.IsNameInNamesArr(stateLanWayStr, result))
				{
					result.Add(stateLanWayStr);
				}
			}

			return result;
		}

		public Project[] GetCustomerProjectsFromProjects(string name, string lanWayString1, Project[] objs)
		{
			ArrayList tmpArr = this.GetCustomerProjectsFromProjects2(name, lanWayString1, objs);
			return this.ProjectArrToProjects(tmpArr);
		}

		/// <summary>
		/// Only the language key is compared; name is not used, so callers must pass projects
		/// already narrowed to one customer.
		/// </summary>
		public ArrayList GetCustomerProjectsFromProjects2(string name, string lanWayString1, Project[] objs)
		{
			ArrayList result = new ArrayList();
			Project ob = null;

			for (int i = 0; i < objs.Length; i++)
			{
				ob = objs[i];

				if (lanWayString1.Trim() == ob.sourceLanguage.ToString() + "|" + ob.targetLanguage.ToString())
				{
					result.Add(ob);
				}
			}

			return result;
		}

		public int GetWorkCountByProjects(Project[] objs)
		{
			int totalWorkCount = 0;
			Project ob = null;

			for (int i = 0; i < objs.Length; i++)
			{
				ob = objs[i];
				totalWorkCount += ob.workCount;
			}

			return totalWorkCount;
		}

		/// <summary>
		/// Sums totalPrice in float, which is what the text footer prints.
		/// </summary>
		public float GetWorkPriceByProjects(Project[] objs)
		{
			float totalWorkTotalPrice = 0;
			Project ob = null;

			for (int i = 0; i < objs.Length; i++)
			{
				ob = objs[i];
				totalWorkTotalPrice += ob.totalPrice;
			}

			return totalWorkTotalPrice;
		}

		public float GetTotalPriceByStates(ProState[] objs)
		{
			float tmpPrice = 0.0f;
			ProState ob = null;

			for (int i = 0; i < objs.Length; i++)
			{
				ob = objs[i];
				tmpPrice += ob.totalPrice;
			}

			return tmpPrice;
		}

		/// <summary>
		/// Same sum as GetWorkPriceByProjects, used by the Excel block totals.
		/// </summary>
		public float GetTotalPriceByProjects(Project[] objs)
		{
			float tmpPrice = 0.0f;
			Project ob = null;

			for (int i = 0; i < objs.Length; i++)
			{
				ob = objs[i];
				tmpPrice += ob.totalPrice;
			}

			return tmpPrice;
		}



		#endregion

		private void timerLoad_Tick(object sender, System.EventArgs e)
		{
			this.Act_Load();
		}

		/// <summary>
		/// The setup dialog is modal, so the report waits until it is closed.
		/// </summary>
		private void btnSetup_Click(object sender, System.EventArgs e)
		{
			frmStaticSetup frm = new frmStaticSetup();
			frm.ShowDialog();
		}

		/// <summary>
		/// Opens the current result in a visible Excel window without saving or closing it.
		/// </summary>
		private void pmiOpenWithExcelFile_Click(object sender, System.EventArgs e)
		{
			if (this.Projects.Length < 1)
			{
				MessageBox.Show("没有数据, 请先执行统计！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			bool bOk = false;

			try
			{
				Cursor.Current = Cursors.WaitCursor;
				this.Refresh();
				bOk = this.ExportStaticsToExcel(this.Projects, "-1", true, false);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Counts words only for states whose varString equals the trimmed "source|target" key.
		/// </summary>
		public int GetWorkCountByStates(string lanWayString1, ProState[] objs)
		{
			int totalWorkCount = 0;
			ProState ob = null;

			for (int i = 0; i < objs.Length; i++)
			{
				ob = objs[i];

				if (lanWayString1.Trim() == ob.varString.Trim())
				{
					totalWorkCount += ob.workCount;
				}
			}

			return totalWorkCount;
		}

		/// <summary>
		/// Looks up documents stored at "files\project\{proId}\{fileType}", for example proId 12
		/// and fileType "src" gives "files\project\12\src". The names are joined by "；" with the
		/// trailing one trimmed, so "a" and "b" give "a；b".
		/// </summary>
		public string GetProDocName(int proId, string fileType)
		{
			string tmpDocName = "";
			string docPosition = string.Format(@"{0}\{1}\{2}", "files\\project", proId, fileType);
			string condition = string.Format("docposition='{0}'", docPosition.Replace("'", "''"));

			Document[] docs = Global.netDocEngine.GetDocumentByCondition(condition);

			Document doc;

			try
			{
				doc = null;

				for (int i = 0; i < docs.Length; i++)
				{
					doc = docs[i];
					if (doc == null) continue;

					if (doc != null)
					{
						tmpDocName = tmpDocName + doc.docName + "；";
					}
				}
			}
			catch
			{
			}

			return tmpDocName.TrimEnd('；');
		}

		/// <summary>
		/// Same as GetProDocName with the user name added as one more path level.
		/// </summary>
		public string GetUserDocName(int proId, string userName, string fileType)
		{
			string tmpDocName = "";
			string docPosition = string.Format(@"{0}\{1}\{2}\{3}", "files\\project", proId, userName, fileType);
			string condition = string.Format("docposition='{0}'", docPosition.Replace("'", "''"));

			Document[] docs = Global.netDocEngine.GetDocumentByCondition(condition);

			Document doc;

			try
			{
				doc = null;

				for (int i = 0; i < docs.Length; i++)
				{
					doc = docs[i];
					if (doc == null) continue;

					if (doc != null)
					{
						tmpDocName = tmpDocName + doc.docName + "；";
					}
				}
			}
			catch
			{
			}

			return tmpDocName.TrimEnd('；');
		}

		private void label1_Click(object sender, System.EventArgs e)
		{
		
		}

		private void cbxProType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void cbxCustomerManager_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Skips item 0, the blank entry, and returns the part before '=' of every other item;
		/// three items yield an array of two.
		/// </summary>
		public string[] GetCustomerManagerNameArr(ComboBox cbx)
		{
			if (cbx.Items.Count < 1) return new string[0];

			string[] customerManagerNames =new string[cbx.Items.Count - 1];
			for (int i = 1; i < cbx.Items.Count; i++)
			{	
				customerManagerNames[i-1]= Share.Get1String(cbx.Items[i].ToString(), '=');
			}
			return customerManagerNames;
		}

		/// <summary>
		/// Same split as the salesperson variant, giving the customer ids from the "id=name" items.
		/// </summary>
		public string[] GetCustomerIdArr(ComboBox cbx)
		{
			if (cbx.Items.Count < 1) return new string[0];

			string[] customerIds =new string[cbx.Items.Count - 1];
			for (int i = 1; i < cbx.Items.Count; i++)
			{	
				customerIds[i-1]= Share.Get1String(cbx.Items[i].ToString(), '=');
			}
			return customerIds;
		}

		/// <summary>
		/// The button reuses the context-menu handler, which does not read sender.
		/// </summary>
		private void btnOpen_Click(object sender, System.EventArgs e)
		{
			pmiOpenWithExcelFile_Click(null, EventArgs.Empty);
		}

		private void btnExport_Click(object sender, System.EventArgs e)
		{
			pmiExportToExcelFile_Click(null, EventArgs.Empty);
		}
	}
}
