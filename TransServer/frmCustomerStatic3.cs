/*
 * Runs a per-customer report of orders and fees in a WinForms window. The filter button copies the
 * user's choices into public filter fields. GetStatics then fetches matching projects through
 * Share, stores them in Projects and writes a text report into the rich text box, one section per
 * customer. Projects is the shared state every export reads: the text export saves the box, while
 * the Excel path regroups Projects by customer and language pair into a sheet with merged subtotal
 * cells. Loading is deferred: the Load event only starts a 10 ms timer whose first tick disables
 * it and fills the combo boxes and default dates, so those lookups run after the form is shown.
 */
namespace TransServer
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.IO;
	using System.Data;

	using model;
	using WelraNor;
	using TransServer;

	public class frmCustomerStatic3 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Customer key the report is limited to; "-1" means all customers, and then GetStatics and
		/// the Excel export produce one section per customer found in the result.
		/// </summary>
		public string XName = "";
		/// <summary>
		/// Language ids for the direction filter; -1 means no language filter. Only btnFilter_Click
		/// sets them, from the two language combos.
		/// </summary>
		public int SourceLan = -1;
		public int TargetLan = -1;
		/// <summary>
		/// Date bounds as "yyyy-MM-dd HH:mm:ss" strings; "-1" means no date limit, and the headers
		/// then leave out the date line.
		/// </summary>
		public string BeginDate = "-1";
		public string EndDate = "-1";
		/// <summary>
		/// Copied from chbxNowProject on each run and passed to Share.GetProjects.
		/// </summary>
		public bool IsIncludeNowProject = true;

		public model.ProState[] ProStates = new model.ProState[0];
		/// <summary>
		/// Result of the last run, after sorting and type filtering. It is empty until a run, and
		/// every export checks its length first.
		/// </summary>
		public model.Project[] Projects = new model.Project[0];

		public int PageSize = 50;
		public int PageCount = 0;
		public int RecordCount = 0;
		public int PageIndex = 0;

		public model.ProMark[] PageMarks = new model.ProMark[0];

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
		private Label lblPayState;
        private ComboBox cbxPayState;
        private Label label1;
        private ComboBox cbxProType;
        private Button btnOpen;
        private Button btnExport;
        private Button btnSelCustomer;

		public frmCustomerStatic3()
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
			// Only on explicit disposal are the container-owned components released; the load
			// timer is one of them, since it was created with this container.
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
            this.btnSelCustomer = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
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
            this.panel1.Size = new System.Drawing.Size(835, 477);
            this.panel1.TabIndex = 1;
            // 
            // box
            // 
            this.box.BackColor = System.Drawing.Color.White;
            this.box.ContextMenu = this.pmMsgBox;
            this.box.Dock = System.Windows.Forms.DockStyle.Fill;
            this.box.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.box.Location = new System.Drawing.Point(0, 122);
            this.box.Name = "box";
            this.box.Size = new System.Drawing.Size(835, 352);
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
            this.splitter1.Size = new System.Drawing.Size(835, 3);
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
            this.panel2.Size = new System.Drawing.Size(835, 122);
            this.panel2.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSelCustomer);
            this.groupBox1.Controls.Add(this.btnOpen);
            this.groupBox1.Controls.Add(this.btnExport);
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
            this.groupBox1.Size = new System.Drawing.Size(797, 114);
            this.groupBox1.TabIndex = 48;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "统计条件";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(360, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 74;
            this.label1.Text = "项目类型";
            // 
            // cbxProType
            // 
            this.cbxProType.DisplayMember = "id";
            this.cbxProType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProType.Items.AddRange(new object[] {
            "全部",
            "仅笔译",
            "仅口译"});
            this.cbxProType.Location = new System.Drawing.Point(419, 59);
            this.cbxProType.Name = "cbxProType";
            this.cbxProType.Size = new System.Drawing.Size(138, 20);
            this.cbxProType.TabIndex = 73;
            this.cbxProType.ValueMember = "id";
            // 
            // lblPayState
            // 
            this.lblPayState.AutoSize = true;
            this.lblPayState.Location = new System.Drawing.Point(364, 0);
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
            this.cbxPayState.Location = new System.Drawing.Point(421, -4);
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
            this.cbxCustomer.Location = new System.Drawing.Point(57, 24);
            this.cbxCustomer.Name = "cbxCustomer";
            this.cbxCustomer.Size = new System.Drawing.Size(132, 20);
            this.cbxCustomer.TabIndex = 65;
            this.cbxCustomer.ValueMember = "id";
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(12, 27);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(42, 17);
            this.lblUser.TabIndex = 64;
            this.lblUser.Text = "客户";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chbxOpenAsExcelAfterStatic
            // 
            this.chbxOpenAsExcelAfterStatic.Location = new System.Drawing.Point(166, 60);
            this.chbxOpenAsExcelAfterStatic.Name = "chbxOpenAsExcelAfterStatic";
            this.chbxOpenAsExcelAfterStatic.Size = new System.Drawing.Size(162, 24);
            this.chbxOpenAsExcelAfterStatic.TabIndex = 62;
            this.chbxOpenAsExcelAfterStatic.Text = "统计后用Excel打开";
            // 
            // btnSetup
            // 
            this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSetup.Location = new System.Drawing.Point(572, 59);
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
            this.btnFilter.Location = new System.Drawing.Point(571, 24);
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
            this.chbxDate.Location = new System.Drawing.Point(226, 23);
            this.chbxDate.Name = "chbxDate";
            this.chbxDate.Size = new System.Drawing.Size(77, 24);
            this.chbxDate.TabIndex = 50;
            this.chbxDate.Text = "日期范围";
            // 
            // lblPreEndTime
            // 
            this.lblPreEndTime.AutoSize = true;
            this.lblPreEndTime.Location = new System.Drawing.Point(424, 28);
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
            this.edtEndTime.Location = new System.Drawing.Point(449, 24);
            this.edtEndTime.Name = "edtEndTime";
            this.edtEndTime.Size = new System.Drawing.Size(109, 21);
            this.edtEndTime.TabIndex = 48;
            // 
            // edtBeginTime
            // 
            this.edtBeginTime.CustomFormat = "yyyy年MM月dd日 00:00:00";
            this.edtBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtBeginTime.Location = new System.Drawing.Point(304, 24);
            this.edtBeginTime.Name = "edtBeginTime";
            this.edtBeginTime.Size = new System.Drawing.Size(109, 21);
            this.edtBeginTime.TabIndex = 47;
            this.edtBeginTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
            // 
            // pnlFilter
            // 
            this.pnlFilter.BackColor = System.Drawing.Color.Transparent;
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFilter.Location = new System.Drawing.Point(819, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(16, 122);
            this.pnlFilter.TabIndex = 4;
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 469);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Size = new System.Drawing.Size(835, 8);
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
            this.btnOpen.Location = new System.Drawing.Point(681, 24);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(97, 24);
            this.btnOpen.TabIndex = 116;
            this.btnOpen.Text = "用Excel打开";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnExport
            // 
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnExport.Location = new System.Drawing.Point(681, 59);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(97, 24);
            this.btnExport.TabIndex = 115;
            this.btnExport.Text = "导出到Excel";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSelCustomer
            // 
            this.btnSelCustomer.Location = new System.Drawing.Point(189, 23);
            this.btnSelCustomer.Name = "btnSelCustomer";
            this.btnSelCustomer.Size = new System.Drawing.Size(31, 23);
            this.btnSelCustomer.TabIndex = 117;
            this.btnSelCustomer.Text = "...";
            this.btnSelCustomer.UseVisualStyleBackColor = true;
            this.btnSelCustomer.Click += new System.EventHandler(this.btnSelCustomer_Click);
            // 
            // frmCustomerStatic3
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(835, 477);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmCustomerStatic3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户订单项目及费用统计";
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
		/// Only starts the timer; the real loading in Act_Load runs on its first tick, once the
		/// form is up.
		/// </summary>
		private void frm_Load(object sender, System.EventArgs e)
		{
			this.timerLoad.Enabled = true;
		}

		private void Act_Load()
		{
			// The timer is disabled first so that Act_Load runs once. Without this, the
			// Application.DoEvents calls below could pump further ticks and re-enter the method.
			this.timerLoad.Enabled = false;

			//==================
			//得到所有项目数组...
			//==================
			if( Global.Projects.Length < 1 )
			{
				// The global project cache is filled only when empty, so opening the window again
				// reuses it.
				Share.LoadAllProjects( true );
			}
            LoadCustomererToComboBox(this.cbxCustomer);
            // Index 0 is the 全部客户 entry added first; it stays selected when
            // SelectCustomerItemByName finds nothing matching XName.
            this.cbxCustomer.SelectedIndex = 0;
            SelectCustomerItemByName(this.cbxCustomer, this.XName);
            
            // Both combos start at 全部; with the pay state left there, btnFilter_Click sends no pay
            // condition. The pay-state combo and its label are created hidden.
            this.cbxProType.SelectedIndex = 0;
            this.cbxPayState.SelectedIndex = 0;
			//=================
			//载入语言方向...
			//=================
			Application.DoEvents();
			model.Language[] lans = Global.Languages;
			AddLanguagesToComboBox( lans, this.cbxSourceLan, true );
			AddLanguagesToComboBox( lans, this.cbxTargetLan, true );
			// The direction defaults to language ids 1 and 2. These only take effect when
			// chbxLanWay is ticked, and its panel is created hidden.
			SelectLanguageItemByLanId( this.cbxSourceLan, 1 );
			SelectLanguageItemByLanId( this.cbxTargetLan, 2 );
			//====================
			//设置默认日期范围...
			//====================
			Application.DoEvents();
			string beginDate,endDate;
			// A window from one month back to today is built first.
			// Share.GetPreMouthBeginAndEndDate receives both strings by ref and may replace them,
			// and whatever it leaves is parsed into the two pickers.
			DateTime preDate = DateTime.Now;
			preDate = preDate.AddMonths( -1 );
			beginDate = preDate.ToString( "yyyy-MM-dd 00:00:00" );
			preDate = DateTime.Now;
			endDate = preDate.ToString( "yyyy-MM-dd 23:59:59" );
			Share.GetPreMouthBeginAndEndDate( ref beginDate, ref endDate );
			this.edtBeginTime.Value = DateTime.Parse( beginDate );
			this.edtEndTime.Value = DateTime.Parse( endDate );
			Application.DoEvents();
			this.box.Focus();
		}

		/// <summary>
		/// Presets the customer key; Act_Load selects the matching combo entry on its first tick,
		/// so this must be called before the form is shown.
		/// </summary>
		public void SetXName( string xName )
		{
			XName = xName;
		}

		/// <summary>
		/// Appends one project's block to the box. It also writes the id text into obj.code and the
		/// category into obj.varString, so the shared Project object is changed.
		/// </summary>
		public void AddStatic( model.Project obj , bool isLast )
		{
			if ( obj != null )
			{
				box.AppendText(" --------------------------------------------------------------------");
				box.AppendText("\r\n");

				obj.code = obj.id.ToString();
				//分类..
				string cat = "笔译";
				// An exIntF of 2 or 3 marks interpretation (口译); any other value counts as
				// translation (笔译). The category chooses which fee layout is printed below.
				if ( obj.exIntF == 2 | obj.exIntF == 3 )
				{
					cat = "口译";
				}
				obj.varString = cat;

				box.AppendText(string.Format(" 订单类型: {0} ",obj.varString));
				box.AppendText("\r\n");

				box.AppendText(string.Format(" 订单编号: {0} ",obj.code));
				box.AppendText("\r\n");

				//名称...
				string name = obj.name;
                box.AppendText(string.Format(" 项目名称: {0} ", name));
				box.AppendText("\r\n");

				//语言方向...
				string lanWay = obj.sourceLanguage.ToString() + "|" + obj.targetLanguage.ToString();
				lanWay = Share.LanWayString1ToLanWayString( lanWay , '|' , true );

				//项目时间...
				box.AppendText(string.Format(" 项目时间: {0} 至 {1} ",obj.beginDate, obj.endDate));
				box.AppendText("\r\n");

				//订单情况...
				string t;
				string tLine;
				// Translation prints word count, unit price and subtotal, the two prices with two
				// decimals. For example, workCount 1200, price 0.15 and totalPrice 180 print as
				// 1200, 0.15, 180.00. Interpretation prints only the amount.
				if ( cat == "笔译" )
				{
					box.AppendText( " 订单情况: 字数        单价     费用小计 ");
					box.AppendText( "\r\n");
					tLine = string.Format("           {0}          {1}     {2}",
						obj.workCount,
						obj.price.ToString( "f2" ),
						obj.totalPrice.ToString( "f2" )
						);
					box.AppendText( tLine);
					box.AppendText("\r\n");
				}
				else
				{
					t = string.Format(" 订单费用: 金额 {0} ", obj.totalPrice.ToString( "f2" ));
					box.AppendText( t + "\r\n");
				}

				box.AppendText( "\r\n");
			}

		}

		/// <summary>
		/// Appends the no-records block. AddStaticFooter uses it when the whole result is empty.
		/// </summary>
		public void AddNoStatic()
		{
			box.AppendText(" --------------------------------------------------------------------");
			box.AppendText("\r\n");
			box.AppendText("  没有符合条件记录！");
			box.AppendText("\r\n");
		}

		//主方法...
		private void GetStatics( string conditionEx )
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				// All filter fields must be set before this call. conditionEx is an extra
				// condition string handed to Share.GetProjects; an empty string adds none.
				model.Project[] objs = Share.GetProjects( XName, BeginDate, EndDate,IsIncludeNowProject, SourceLan, TargetLan, conditionEx);
                Share.SortPrejectsByDate(ref objs);
                // The selected index is passed as the type filter; the combo items are ordered 全部,
                // 仅笔译, 仅口译.
                Share.FilterProjectsByType(ref objs, this.cbxProType.SelectedIndex);

				// Projects is stored before the box is rebuilt, so the export handlers work on the
				// same set that is displayed.
				Projects = objs;
				try 
				{
					box.Clear();
				}
				catch{}

                // For all customers, one section is written per distinct customer, in the order
                // each customer first appears in the sorted list. Otherwise a single section is
                // written for XName.
                if (XName == "-1")
                {
                    System.Collections.ArrayList namesArr = GetHasProjectCustomerNames(objs);
                    string name = "";
                    for (int i = 0; i < namesArr.Count; i++)
                    {
                        name = (string)namesArr[i];
                        AddStaticsToBox(objs, name);
                    }
                }
                else
                {
                    AddStaticsToBox(objs, XName);
                }

			}
            catch
            {
            }
			finally
			{
				// The wait cursor is reset even when fetching or printing throws. Those exceptions
				// are swallowed, leaving whatever part of the report was already written.
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
			RefreshFace();
			
		}

        /// <summary>
        /// Prints one customer section: the header, one block for each project whose customer
        /// matches name (ignoring case and surrounding spaces), then the fee total. The caret then
        /// goes back to the top so the report opens at its start.
        /// </summary>
        public void AddStaticsToBox( model.Project[] objs,string name )
        {
            model.Project[] cObjs = GetCustomerProjectsFromProjects(name, objs);
            AddStaticHeader(name);
            bool bLast = false;
            for (int i = 0; i < cObjs.Length; i++)
            {
                bLast = (i == (cObjs.Length - 1));
                AddStatic(cObjs[i], bLast);
            }

            AddStaticFooter(cObjs);
            box.Select(0, 0);
            box.Focus();
        }
		
		public void AddStaticHeader()
		{
			AddStaticHeader( XName );
		}

		/// <summary>
		/// Shows the customer's display name from Global, falling back to the raw key and then to
		/// 未知客户 when both are empty.
		/// </summary>
		public void AddStaticHeader( string name )
		{
			box.AppendText("\r\n");
			string conName = Global.GetCustomerNameByName( name );
			if ( conName.Length < 1 ) conName = name;
			if ( conName.Length < 1 ) conName = "未知客户";
			box.AppendText(string.Format("                          {0} 的订单项目及费用",conName));
			box.AppendText("\r\n");
			// The date subtitle appears only with a date filter. EndDate is parsed too, since
			// btnFilter_Click sets both bounds together.
			if ( BeginDate != "-1" )
			{
				string d1 , d2;
				d1 = DateTime.Parse( BeginDate ).ToString( "yyyy年MM月dd日" );
				d2 = DateTime.Parse( EndDate ).ToString( "yyyy年MM月dd日" );

				string t = string.Format("                       ({0}-{1})" , d1 , d2 );
				box.AppendText( t );
				box.AppendText( "\r\n");
			}
		}

		/// <summary>
		/// Builds a report title; "-1" gives the all-customers title without any lookup.
		/// </summary>
		public string GetStaticHeaderName( string xUserName )
		{
			if ( xUserName == "-1" )
			{
				return "全部客户的订单项目及费用";
			}
			else
			{
				//取得用户真实姓名...
				string uName = Global.GetCustomerNameByName( xUserName );
				return string.Format( "客户 {0} 的订单项目及费用" , uName );
			}
		}

		/// <summary>
		/// Builds the title for the first Excel row. It uses the same fallback chain as
		/// AddStaticHeader, so an unknown key still gives a non-empty title.
		/// </summary>
		public string GetStaticHeaderName2( string xName )
		{
			if ( xName == "-1" )
			{
				return "全部客户 订单项目及费用统计";
			}
			else
			{
				//取得用户真实姓名...
				string uName = Global.GetCustomerNameByName( xName );
				if ( uName.Length < 1 ) uName = xName; 
				if ( uName.Length < 1 ) uName = "未知客户";
				return string.Format( "{0} 订单项目及费用统计" , uName );
			}
		}

		/// <summary>
		/// "-1" gives 全部用户; any other name gives the display name Global returns for that user
		/// name.
		/// </summary>
		public string GetStaticUserName( string xUserName )
		{
			if ( xUserName == "-1" )
			{
				return "全部用户";
			}
			else
			{
				//取得用户真实姓名...
				string uName = Global.GetUserNameByName( xUserName );
				return uName;
			}
		}

		/// <summary>
		/// Builds the second Excel title row from the two bounds, each written as yyyy年MM月dd日 and
		/// joined by a hyphen. If either bound is "-1" or either fails to parse, it returns an
		/// empty string.
		/// </summary>
		public string GetStaticDateName( string beginDate , string endDate )
		{
			if ( beginDate == "-1" | endDate == "-1" )
			{
				return "" ;
			}
			else
			{
				string d1 = null , d2 = null;
				try
				{
					d1 = DateTime.Parse( beginDate ).ToString( "yyyy年MM月dd日" );
					d2 = DateTime.Parse( endDate ).ToString( "yyyy年MM月dd日" );
				}
				catch{}
				if ( d1 != null & d2 != null )
				{
					return string.Format( "{0}-{1}" , d1 , d2 );
				}
				else
				{
					return "";
				}
				
			}
		}

		/// <summary>
		/// Sums totalPrice of the given group. The branch tests this.Projects, the whole last
		/// result, not objs, so the no-records text appears only when the entire run matched
		/// nothing.
		/// </summary>
		public void AddStaticFooter( model.Project[] objs )
		{
			float moneyTotal = this.GetWorkPriceByProjects( objs );

			if ( this.Projects.Length > 0 )
			{
				box.AppendText(" --------------------------------------------------------------------"+"\r\n");
				box.AppendText(string.Format("           费用合计: ￥{0} \r\n",moneyTotal.ToString( "f2" )));
				box.AppendText("\r\n");
			}
			else
			{
				AddNoStatic();
			}
		}

		/// <summary>
		/// Prints a word-count subtotal for one language direction. lanWayString1 holds
		/// "sourceId|targetId", which Share turns into display text.
		/// </summary>
		public void AddLetterStaticFooter( model.Project[] objs , string lanWayString1 )
		{
			int wordCount = this.GetWorkCountByProjects( objs );

			//语言方向...
			string lanWay = lanWayString1;
			lanWay = Share.LanWayString1ToLanWayString( lanWay , '|' , true );

			if ( this.Projects.Length > 0 )
			{
				box.AppendText("          -----------------------------------------------------------"+"\r\n");
				box.AppendText(string.Format("           小计({1}): {0} \r\n",wordCount,lanWay));
				box.AppendText("\r\n");
			}
		}

		private void RefreshFace()
		{
		}

        #region 各种事件

		//点击"操作按钮-"查看""时...
		private void btnFilter_Click(object sender, System.EventArgs e)
		{
            // The entry 全部客户 maps to "-1". Any other text is reduced with Share.Get1String on '=',
            // matching the "id=name" items the combo is filled with. An empty result stops the
            // run.
            string xName = GetSelectCustomerName(this.cbxCustomer);
            if (xName.Length < 1)
            {
                MessageBox.Show("必须先指定一个客户！请检查。", "提示信息",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

			XName = xName;
			if ( this.chbxDate.Checked )
			{
				BeginDate = this.edtBeginTime.Value.ToString("yyyy-MM-dd 00:00:00");
				EndDate = this.edtEndTime.Value.ToString("yyyy-MM-dd 23:59:59");
				// The times are fixed at 00:00:00 and 23:59:59, so picking the same day for both
				// bounds passes; only an end day before the start day is rejected.
				if ( DateTime.Parse( BeginDate ) >= DateTime.Parse( EndDate ) )
				{
					MessageBox.Show("截止日期必须大于开始日期！请检查。", "提示信息",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}
			else
			{
				BeginDate = "-1";
				EndDate = "-1";
			}
			// The language filter applies only when its check box is ticked; otherwise -1 switches
			// it off.
			if ( this.chbxLanWay.Checked )
			{
				SourceLan = GetSelectLanId( this.cbxSourceLan );
				TargetLan = GetSelectLanId( this.cbxTargetLan );
			}
			else
			{
				SourceLan = -1;
				TargetLan = -1;
			}

			IsIncludeNowProject = chbxNowProject.Checked;
            
			//执行查询...
			Application.DoEvents();
            // Single quotes are doubled so the pay-state text can sit inside the quoted condition;
            // 全部 sends no condition.
            string conditionEx = string.Format("PayState = '{0}'", this.cbxPayState.Text.Trim().Replace("'", "''"));
            if (this.cbxPayState.Text.Trim() == "全部")
                conditionEx = "";
			GetStatics( conditionEx );


			// Auto-open reuses the Excel export with "-1" as the file name, which means the
			// workbook is shown and not saved. The returned flag is not checked here.
			if ( this.chbxOpenAsExcelAfterStatic.Checked )
			{
				if ( Projects.Length < 1 )
				{
					MessageBox.Show("没有数据, 请先执行统计！", "提示信息",
						MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					bool rssss = false;
					try
					{
						System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
						this.Refresh();

						rssss = ExportStaticsToExcel( Projects , "-1" , true , false);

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

		private void pmMsgBox_Popup(object sender, System.EventArgs e)
		{
			// Copy is enabled only when the selection holds non-blank text.
			pmiCopyToClb.Enabled = ( box.SelectedText.Trim().Length > 0 );
		}

		/// <summary>
		/// Fills a combo with a leading 全部 pseudo-user whose name is "-1", followed by every user
		/// in Global.Users.
		/// </summary>
		private void LoadUserToComboBox( System.Windows.Forms.ComboBox cbx )
		{
			try
			{
				cbx.Items.Clear();
			}
			catch{}

			model.User u = new User();
			u.name = "-1";
			u.trueName = "全部";
			cbx.Items.Add( u);
			
			cbx.Items.AddRange( Global.Users );  
		}

		/// <summary>
		/// Fills the customer combo with 全部客户 followed by "id=name" strings. Customers are fetched
		/// from the server only when the global cache is empty, and after that they stay cached.
		/// </summary>
		private void LoadCustomererToComboBox( System.Windows.Forms.ComboBox cbx )
		{
			try
			{
				cbx.Items.Clear();
			}
			catch{}

			cbx.Items.Add( "全部客户");
            if (Global.Customers.Length < 1)
            {
                Global.Customers = Global.netCustomerEngine.GetAllCustomer();
            }

			for( int i = 0 ; i < Global.Customers.Length; i ++ )
			{
                // User type 4 sees the customers they manage or whose manager is in their
                // manageable-users list. Type 5 sees only the customers they manage; other types
                // see all.
                if (Global.User.types == 4)
                {
                    if (Global.Customers[i].managerUser.ToLower().Trim() != Global.UserName.ToLower() && !Share.IsStringInArray(Global.Customers[i].managerUser, Global.UserCanManageUserNamesArr))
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
                cbx.Items.Add(Global.Customers[i].id.ToString() + "=" + Global.Customers[i].name);
			}
		}

		/// <summary>
		/// Returns the selected User's name, or "" when nothing is selected or the item is not a
		/// User.
		/// </summary>
		public string GetSelectUserName( System.Windows.Forms.ComboBox cbx )
		{
			string nStr = "";
			if ( cbx.Items.Count > 0 )
			{
				User u = null;
				try
				{
					u = (User)cbx.SelectedItem;
				}
				catch{}
				if ( u != null )
				{
					nStr = u.name;
				}
			}
			return nStr;
		}

		/// <summary>
		/// Returns "-1" for all customers, and also when the list is empty. Otherwise it returns
		/// what Share.Get1String yields for the combo text split on '='.
		/// </summary>
		public string GetSelectCustomerName( System.Windows.Forms.ComboBox cbx )
		{
			string nStr = "-1";
			if ( cbx.Text.Trim() == "全部客户" )
			{
				return "-1";
			}
			
			if ( cbx.Items.Count > 0 )
			{
				string u = "";
				try
				{
					u = cbx.Text.ToString();
				}
				catch{}
				if ( u != null )
				{
					nStr = Share.Get1String( u , '=' );
				}
			}
			return nStr;
		}

		/// <summary>
		/// Replaces the items with the languages, shown by their name property. Null or empty input
		/// leaves the combo untouched.
		/// </summary>
		public void AddLanguagesToComboBox( model.Language[] lans , System.Windows.Forms.ComboBox cbx )
		{
			if ( lans == null | cbx == null ) return;
			if ( lans.Length < 1 ) return;
			cbx.DisplayMember = "name";
			cbx.Items.Clear();
			cbx.Items.AddRange( lans );

			return;
		}

		/// <summary>
		/// Works like the two-argument form, except that the existing items are kept and the
		/// languages appended when bClear is false.
		/// </summary>
		public void AddLanguagesToComboBox( model.Language[] lans , System.Windows.Forms.ComboBox cbx , bool bClear )
		{
			if ( lans == null | cbx == null ) return;
			if ( lans.Length < 1 ) return;
			cbx.DisplayMember = "name";
			if ( bClear )
			{
				cbx.Items.Clear();
			}
			cbx.Items.AddRange( lans );

			return;
		}

		/// <summary>
		/// Selects the first Language item whose id equals lanId. With no match the selection is
		/// left as it was, and if the first item is not a Language the method returns at once.
		/// </summary>
		public void SelectLanguageItemByLanId( System.Windows.Forms.ComboBox cbx , int lanId )
		{
			if ( cbx.Items.Count > 0 )
			{
				model.Language lan = null;
				for ( int i = 0 ; i < cbx.Items.Count ; i ++ )
				{
					try
					{
						lan = (model.Language)cbx.Items[i];
					}
					catch{}
					if ( lan == null ) return;
					if ( lan.id == lanId )
					{
						cbx.SelectedIndex = i;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Returns the id of the selected Language, or -1 when none is selected.
		/// </summary>
		public int GetSelectLanId( System.Windows.Forms.ComboBox cbx )
		{
			int nInt = -1;
			if ( cbx.Items.Count > 0 )
			{
				model.Language lan = null;
				try
				{
					lan = (model.Language)cbx.SelectedItem;
				}
				catch{}
				if ( lan != null )
				{
					nInt = lan.id;
				}
			}
			return nInt;
		}

		/// <summary>
		/// Compares user names trimmed and case-insensitively, and selects the first match.
		/// </summary>
		public void SelectUserItemByUserName( System.Windows.Forms.ComboBox cbx , string userName )
		{
			if ( cbx.Items.Count > 0 )
			{
				model.User u = null;
				for ( int i = 0 ; i < cbx.Items.Count ; i ++ )
				{
					try
					{
						u = (model.User)cbx.Items[i];
					}
					catch{}
					if ( u == null ) return;
					if ( u.name.ToLower().Trim() == userName.Trim().ToLower() )
					{
						cbx.SelectedIndex = i;
						break;
					}
				}
			}
		}

		/// <summary>
		/// "-1" selects the all-customers row. Otherwise each item's Share.Get1String part is
		/// compared with name trimmed and lower-cased, so a key with capital letters never matches
		/// and the earlier selection stays.
		/// </summary>
		public void SelectCustomerItemByName( System.Windows.Forms.ComboBox cbx , string name )
		{
			if (name == "-1")
			{
				cbx.SelectedIndex = 0;
			}
			else if (cbx.Items.Count > 0)
			{
				string u = "";
				for (int i = 0; i < cbx.Items.Count; i ++)
				{
					try
					{
						u = cbx.Items[i].ToString();
					}
					catch{}
					if ( u == null ) return;
					if ( Share.Get1String( u , '=' ) == name.Trim().ToLower() )
					{
						cbx.SelectedIndex = i;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Returns the selected User's id, or -1 when none is selected.
		/// </summary>
		public int GetSelectUserId( System.Windows.Forms.ComboBox cbx )
		{
			int nInt = -1;
			if ( cbx.Items.Count > 0 )
			{
				model.User u = null;
				try
				{
					u = (model.User)cbx.SelectedItem;
				}
				catch{}
				if ( u != null )
				{
					nInt = u.id;
				}
			}
			return nInt;
		}

		//导出到文本文件...
		private void pmiExportToTxtFile_Click(object sender, System.EventArgs e)
		{
			// Saves the box contents as plain text, so the file holds exactly the report last
			// displayed. The dialog proposes the window title as the file name.
			if ( Projects.Length < 1 )
			{
				MessageBox.Show("没有数据可以被导出！", "提示信息",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			string fName = "";
			dlgFile.Filter = "文本文件(*.txt)|*.txt";
			dlgFile.FileName = this.Text;
			if ( dlgFile.ShowDialog() != DialogResult.OK ) return;

			fName = dlgFile.FileName;

			try 
			{
				box.SaveFile(fName,RichTextBoxStreamType.PlainText);
				MessageBox.Show("导出完毕！", "提示信息",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch{
				MessageBox.Show("导出过程中发生了错误。", "提示信息",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		//导出到Excel文件...
		private void pmiExportToExcelFile_Click(object sender, System.EventArgs e)
		{
			if ( Projects.Length < 1 )
			{
				MessageBox.Show("没有数据可以被导出！", "提示信息",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			//取得要导出到的文件名...
			string fName = "";
			dlgFile.Filter = "Excel文件(*.xls)|*.xls";
			dlgFile.FileName = this.Text;
			if ( dlgFile.ShowDialog() != DialogResult.OK ) return;

			fName = dlgFile.FileName;

			//开始导出...
			bool rsl = false;
			try
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				this.Refresh();

				// Writes to the chosen file with Excel hidden and releases it afterwards. The
				// message shown depends on whether the save succeeded.
				rsl = ExportStaticsToExcel( Projects , fName , false , true);

			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}

			//提示处理结果...
			if( rsl )
			{
				MessageBox.Show("导出完毕！", "提示信息",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				MessageBox.Show("导出过程中发生了错误。", "提示信息",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}

		//导出报表到Excel
		private bool ExportStaticsToExcel( model.Project[] statics , string toFileName , bool isShowExcel , bool isCloseExcel )
		{
			// Returns true only when the workbook was built and, for a real file name, saved. "-1"
			// as the file name means no save, and isCloseExcel decides whether the Excel instance
			// is released or left open.
			bool rval = false;
			if ( statics.Length < 1 ) return false;
			//创建文件...
			try
			{
				//判断文件是否存在...
				if ( File.Exists( toFileName ) )
				{
					// An existing file is deleted first so the save writes a fresh one.
					File.Delete( toFileName );
				}

				//创建Excel对像...
				WelraNor.ExcelHelper h = null;
				h = new WelraNor.ExcelHelper( isShowExcel );
				if ( h == null ) return false;

				try
				{
					//创建表头标题...
					string thName = this.GetStaticHeaderName2( XName );
					// Row 1 holds the title merged over columns 1 to 5 and row 2 the date range.
					// Row 3 holds the column headers, and data starts at row 4.
					h.MergeCells( 1 , 1 , 1 , 1 , 5 , thName );
					h.SetCellBig( 1 , 1 , 1 );
					
					//创建表头标题...2
					string thName2 = this.GetStaticDateName( BeginDate , EndDate );
					h.MergeCells( 1 , 2 , 1 , 2 , 5 , thName2 );
					
					//表头...
					int rowIndex = 3;
					h.SetCellValue( rowIndex , 1 , "客户名称");
					h.SetCellValue( rowIndex , 2 , "语言方向");
					h.SetCellValue( rowIndex , 3 , "项目编号");
					h.SetCellValue( rowIndex , 4 , "项目名称");
					h.SetCellValue( rowIndex , 5 , "项目简述");
					h.SetCellValue( rowIndex , 6 , "开始时间");
					h.SetCellAlign( 1 , rowIndex , 6 ,
					   Excel.XlHAlign.xlHAlignCenter ,
					   Excel.XlVAlign.xlVAlignCenter
					   );
					h.SetCellValue( rowIndex , 7 , "结束时间");
					h.SetCellAlign( 1 , rowIndex , 7 ,
						Excel.XlHAlign.xlHAlignCenter ,
						Excel.XlVAlign.xlVAlignCenter
						);
					h.SetCellValue( rowIndex , 8 , "任务量");
					h.SetCellAlign( 1 , rowIndex , 8 ,
						Excel.XlHAlign.xlHAlignCenter ,
						Excel.XlVAlign.xlVAlignCenter
						);
					h.SetCellValue( rowIndex , 9 , "单价");
					h.SetCellAlign( 1 , rowIndex , 9 ,
						Excel.XlHAlign.xlHAlignCenter ,
						Excel.XlVAlign.xlVAlignCenter
						);
					h.SetCellValue( rowIndex , 10 , "总价");
					h.SetCellAlign( 1 , rowIndex , 10 ,
						Excel.XlHAlign.xlHAlignCenter ,
						Excel.XlVAlign.xlVAlignCenter
						);
					h.SetCellValue( rowIndex , 11 , "费用小计");
					h.SetCellAlign( 1 , rowIndex , 11 ,
						Excel.XlHAlign.xlHAlignCenter ,
						Excel.XlVAlign.xlVAlignCenter
						);
					h.SetCellValue( rowIndex , 12 , "费用总计");
					h.SetCellAlign( 1 , rowIndex , 12 ,
						Excel.XlHAlign.xlHAlignCenter ,
						Excel.XlVAlign.xlVAlignCenter
						);
                    h.SetCellValue(rowIndex, 13, "备注");
                    h.SetCellAlign(1, rowIndex, 13,
                        Excel.XlHAlign.xlHAlignCenter,
                        Excel.XlVAlign.xlVAlignCenter
                        );
					// Header styling covers columns 1 to 14, one more than the 13 headers written
					// above.
					for ( int c = 1 ; c <= 14 ; c ++ )
					{
						h.SetCellBig( 1 , rowIndex , c );
						h.SetCellBackColor( 1 , rowIndex , c , 38 );
					}

					//开始创建数据...

					//客户姓名数组...
					System.Collections.ArrayList namesArr = GetHasProjectCustomerNames( statics );
					string cName = "";
					// indexS is the last used row. Each customer group advances it by ref, so the
					// groups follow one another without gaps.
					int indexS = rowIndex;
					for ( int i = 0 ; i < namesArr.Count ; i ++ )
					{
						cName = (string)namesArr[i];
						try
						{
							// A failing customer group is skipped and the loop continues; indexS
							// is only advanced when a group completes.
							AddCustomerStaticsToExcel( h , statics , cName , ref indexS );
						}
						catch
						{
						}
					}
					
					//调整列宽...
					h.SetWorkSheetAutoFit( 1 );
					
					//保存文件...
					bool bSaved = true;
					try
					{
						// The "-1" marker leaves the workbook unsaved, which is how it is opened
						// just for viewing.
						if ( toFileName != "-1" )
						{
							h.SaveToFile( toFileName );
						}
					}
					catch
					{
						bSaved = false;
					}

					//是否退出Excel...
					if ( isCloseExcel )
					{
						try
						{
							h.Dispose();
							h = null;
						}
						catch{}
					}
					rval = bSaved;

				}
				catch{}
				
			}
			catch{}

			//返回结果...
			return rval;
		}

		/// <summary>
		/// Writes one customer's rows, grouped by distinct language pair in first-seen order. Each
		/// pair's rows get merged cells for the direction (column 2) and the fee subtotal (column
		/// 11). The customer name (column 1) and total (column 12) are then merged over all the
		/// customer's rows. Example: starting at row 3 with pair A of 2 projects and pair B of 1, A
		/// fills rows 4–5, B fills row 6, columns 1 and 12 merge rows 4–6, and startRowIndex comes
		/// back as 6.
		/// </summary>
		public void AddCustomerStaticsToExcel( WelraNor.ExcelHelper ExcelObj , model.Project[] objs , string name , ref int startRowIndex )
		{
			if ( objs.Length < 1 ) return;
			model.Project[] objs2 = GetCustomerProjectsFromProjects( name , objs );
			System.Collections.ArrayList lwArr = GetCustomerLanWayStrArr( name , objs2 );
			// A customer with no projects adds nothing and leaves startRowIndex unchanged.
			if ( objs2.Length < 1 ) return;
			if ( lwArr.Count < 1 ) return;
			model.Project[] objs3 = new model.Project[0];
			string lanWayStr = "";
			string lanWayStr2 = "";
			string cName = Share.GetCustomerName( name , Global.Customers );
			if ( cName.Length < 1 ) cName = name;
			if ( cName.Length < 1 ) cName = "未知客户";
			int indexS = startRowIndex;
			int indexE = startRowIndex;
			for( int i = 0 ; i < lwArr.Count ; i ++ )
			{
				lanWayStr = (string)lwArr[i];
				// The three-argument overload filters on the pair only; objs2 is already narrowed
				// to this customer.
				objs3 = GetCustomerProjectsFromProjects( name , lanWayStr , objs2 );
				if ( objs3.Length > 0 )
				{
					for ( int i2 = 0 ; i2 < objs3.Length ; i2 ++ )
					{
						AddStaticToExcel( ExcelObj , objs3[i2] , indexE + 1 + i2 );
					}
					//层边语言方向与费用小计
					lanWayStr = objs3[0].sourceLanguage.ToString() + "|" + objs3[0].targetLanguage.ToString();
					lanWayStr2 = Share.LanWayString1ToLanWayString( lanWayStr , '|' , true );
					float x = GetTotalPriceByProjects( objs3 );
					ExcelObj.MergeCells( 1 , indexE + 1 , 2 , indexE + objs3.Length , 2 , lanWayStr2 , Excel.XlHAlign.xlHAlignGeneral , Excel.XlVAlign.xlVAlignTop );
					ExcelObj.MergeCells( 1 , indexE + 1 , 11 , indexE + objs3.Length , 11 , x.ToString( "f2" )  );
					ExcelObj.SetCellFloat( 1 , indexE + 1 , 11 );
					indexE += objs3.Length;
				}
			}

			float moneyTotal = GetTotalPriceByProjects( objs2 );
			ExcelObj.MergeCells( 1 , indexS + 1 , 1 , indexE , 1 , cName , Excel.XlHAlign.xlHAlignGeneral , Excel.XlVAlign.xlVAlignTop );
			ExcelObj.MergeCells( 1 , indexS + 1 , 12 , indexE , 12 , moneyTotal.ToString( "f2" ) );
			ExcelObj.SetCellCurrency( 1 , indexS + 1 , 12 );
			// Handing back the last written row lets the next customer start right below it.
			startRowIndex = indexE;


		}

		/// <summary>
		/// Fills columns 3 to 10 and 13 of one row; columns 11 and 12 are merged by the caller. The
		/// price is written with no decimals and the total with two, and obj.code is overwritten
		/// with the id.
		/// </summary>
		public void AddStaticToExcel( WelraNor.ExcelHelper ExcelObj , model.Project obj , int rowIndex )
		{
			if ( obj != null )
			{
				obj.code = obj.id.ToString();
				ExcelObj.SetCellValue( rowIndex , 3 , obj.code );
				ExcelObj.SetCellValue( rowIndex , 4 , obj.name );
				ExcelObj.SetCellValue( rowIndex , 5 , obj.description );
				string t = GetProjectDateStr( obj );
				// The "start~end" text from GetProjectDateStr is split at '~' into the two date
				// columns.
				ExcelObj.SetCellValue( rowIndex , 6 , Share.Get1String( t, '~') );
				ExcelObj.SetCellValue( rowIndex , 7 , Share.Get2String( t, '~') );
				ExcelObj.SetCellValue( rowIndex , 8 , obj.workCount.ToString() );
				ExcelObj.SetCellValue( rowIndex , 9 , obj.price.ToString( "f0" ) );
				ExcelObj.SetCellValue( rowIndex , 10 , obj.totalPrice.ToString( "f2" ) );
				ExcelObj.SetCellFloat( 1 , rowIndex , 10 );
				ExcelObj.SetCellValue( rowIndex , 13 , obj.remark.ToString() );
			}
		}

		/// <summary>
		/// Formats a ProState period as "yyyy-MM-dd~yyyy-MM-dd", or returns "" if either date does
		/// not parse.
		/// </summary>
		public string GetStateDateStr( model.ProState obj )
		{
			string nStr = "";
			try
			{
				DateTime d1 = DateTime.Parse( obj.proBeginDate );
				DateTime d2 = DateTime.Parse( obj.proEndDate );
				nStr = d1.ToString( "yyyy-MM-dd" ) + "~" + d2.ToString( "yyyy-MM-dd" );
			}
			catch{}
			return nStr;
		}

		/// <summary>
		/// Every branch reads beginDate and proEndDate, so the result is that pair whatever the
		/// setting or the state. A parse failure returns "".
		/// </summary>
		public string GetProjectDateStr( model.Project obj )
		{
			string nStr = "";
			try
			{
				DateTime d1 = DateTime.Parse( obj.beginDate );
				DateTime d2 = DateTime.Parse( obj.proEndDate );
				//1.是否实际日期优先...
				if ( Global.IsStaticProUseActualDateTime )
				{
					d1 = DateTime.Parse( obj.beginDate );
					d2 = DateTime.Parse( obj.proEndDate );
				}
				else
				{
					d1 = DateTime.Parse( obj.beginDate );
					d2 = DateTime.Parse( obj.proEndDate );
				}
				//2.项目状态...
				if ( obj.state == 0 )
                {
                    d1 = DateTime.Parse(obj.beginDate);
                    d2 = DateTime.Parse(obj.proEndDate);
                }
                if (obj.state == 1)
                {
                    d1 = DateTime.Parse(obj.beginDate);
                    d2 = DateTime.Parse(obj.proEndDate);
                }
				nStr = d1.ToString( "yyyy-MM-dd" ) + "~" + d2.ToString( "yyyy-MM-dd" );
			}
			catch{}
			return nStr;
		}

		/// <summary>
		/// Returns the distinct customer keys in first-seen order, compared trimmed and
		/// case-insensitively; the first spelling met is the one kept.
		/// </summary>
		public System.Collections.ArrayList GetHasProjectCustomerNames( model.Project[] objs )
		{
			System.Collections.ArrayList nArr = new System.Collections.ArrayList();
			string name = "";
			for ( int i = 0 ; i < objs.Length ; i++ )
			{
				name = objs[i].customer;
				if ( ! this.IsNameInNamesArr( name , nArr ) )
				{
					nArr.Add( name );
				}
			}
			return nArr;
		}

		/// <summary>
		/// A linear, trimmed, case-insensitive lookup; it is also used to dedupe the language-pair
		/// strings.
		/// </summary>
		public bool IsNameInNamesArr( string name , System.Collections.ArrayList namesArr )
		{
			bool rval = false;
			string name2;
			for ( int i = 0 ; i < namesArr.Count ; i++ )
			{
				name2 = (string)namesArr[i];
				if ( name.Trim().ToLower() == name2.Trim().ToLower() )
				{
					rval = true;
					break;
				}
			}
			return rval;
		}

		/// <summary>
		/// Returns the projects of one customer in their original order, matched trimmed and
		/// case-insensitively.
		/// </summary>
		public model.Project[] GetCustomerProjectsFromProjects( string name , model.Project[] objs )
		{
			System.Collections.ArrayList objArr = GetCustomerProjectsFromProjectArr( name , objs );
			return ProjectArrToProjects( objArr );
		}

		public System.Collections.ArrayList GetCustomerProjectsFromProjectArr( string name , model.Project[] objs )
		{
			System.Collections.ArrayList nArr = new System.Collections.ArrayList();
			model.Project p = null;
			for ( int i = 0 ; i < objs.Length ; i++ )
			{
				p = objs[i];
				if ( name.Trim().ToLower() == p.customer.Trim().ToLower() )
				{
					nArr.Add( p );
				}
			}
			return nArr;
		}

		/// <summary>
		/// Copies an ArrayList of Project into an array of the same length and order; an element of
		/// another type throws InvalidCastException.
		/// </summary>
		public model.Project[] ProjectArrToProjects( System.Collections.ArrayList projectArr )
		{
			model.Project[] nObjs = new model.Project[ projectArr.Count ];
			for ( int i = 0 ; i < projectArr.Count ; i++ )
			{
				nObjs[i] = (model.Project)projectArr[i];
			}
			return nObjs;
		}

		/// <summary>
		/// Builds the distinct "sourceId|targetId" strings in first-seen order from objs alone; for
		/// example, source 1 and target 2 give "1|2".
		/// </summary>
		public System.Collections.ArrayList GetCustomerLanWayStrArr( string name , model.Project[] objs )
		{
			System.Collections.ArrayList nArr = new System.Collections.ArrayList();
			string lanWayStr = "";
			for ( int i = 0 ; i < objs.Length ; i++ )
			{
				lanWayStr = objs[i].sourceLanguage.ToString() + "|" + objs[i].targetLanguage.ToString();
				if ( ! this.IsNameInNamesArr( lanWayStr , nArr ) )
				{
					nArr.Add( lanWayStr );
				}
			}
			return nArr;
		}

		public model.Project[] GetCustomerProjectsFromProjects( string name , string lanWayString1 , model.Project[] objs )
		{
			System.Collections.ArrayList objArr = this.GetCustomerProjectsFromProjects2( name , lanWayString1 , objs );
			return ProjectArrToProjects( objArr );
		}

		/// <summary>
		/// Keeps the projects whose "source|target" string equals the trimmed lanWayString1; the
		/// name argument plays no part in the match.
		/// </summary>
		public System.Collections.ArrayList GetCustomerProjectsFromProjects2( string name , string lanWayString1 , model.Project[] objs )
		{
			System.Collections.ArrayList nArr = new System.Collections.ArrayList();
			model.Project p = null;
			for ( int i = 0 ; i < objs.Length ; i++ )
			{
				p = objs[i];
				if ( lanWayString1.Trim() == p.sourceLanguage.ToString() + "|" + p.targetLanguage.ToString() )
				{
					nArr.Add( p );
				}
			}
			return nArr;
		}

		/// <summary>
		/// Returns the sum of workCount, or 0 for an empty array.
		/// </summary>
		public int GetWorkCountByProjects( model.Project[] objs )
		{
			int nCount = 0;
			model.Project p = null;
			for ( int i = 0 ; i < objs.Length ; i++ )
			{
				p = objs[i];
				nCount += p.workCount;
			}
			return nCount;
		}

		/// <summary>
		/// Returns the float sum of totalPrice, or 0 for an empty array; GetTotalPriceByProjects
		/// computes the same value.
		/// </summary>
		public float GetWorkPriceByProjects( model.Project[] objs )
		{
			float nTotal = 0.0f;
			model.Project p = null;
			for ( int i = 0 ; i < objs.Length ; i++ )
			{
				p = objs[i];
				nTotal += p.totalPrice;
			}
			return nTotal;
		}

		public float GetTotalPriceByStates( model.ProState[] objs )
		{
			float nTotal = 0.0f;
			model.ProState p = null;
			for ( int i = 0 ; i < objs.Length ; i++ )
			{
				p = objs[i];
				nTotal += p.totalPrice;
			}
			return nTotal;
		}

		public float GetTotalPriceByProjects( model.Project[] objs )
		{
			float nTotal = 0.0f;
			model.Project p = null;
			for ( int i = 0 ; i < objs.Length ; i++ )
			{
				p = objs[i];
				nTotal += p.totalPrice;
			}
			return nTotal;
		}

		/// <summary>
		/// The first tick runs the deferred load, and Act_Load disables the timer before doing
		/// anything else.
		/// </summary>
		private void timerLoad_Tick(object sender, System.EventArgs e)
		{
			Act_Load();
		}

		//显示设置窗口...
		private void btnSetup_Click(object sender, System.EventArgs e)
		{
			// Opens the settings dialog modally; nothing here reruns the report after it closes.
			frmStaticSetup f = new frmStaticSetup();
			f.ShowDialog();
		}

		//用Excel打开...
		private void pmiOpenWithExcelFile_Click(object sender, System.EventArgs e)
		{
			// Shows the report in a visible Excel instance without saving, and leaves that
			// instance open for the user.
			if ( Projects.Length < 1 )
			{
				MessageBox.Show("没有数据, 请先执行统计！", "提示信息",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				bool rssss = false;
				try
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
					this.Refresh();

					rssss = ExportStaticsToExcel( Projects , "-1" , true , false);

				}
				finally
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				}
			}

		}

		/// <summary>
		/// Sums workCount over the states whose varString equals the trimmed direction string.
		/// </summary>
		public int GetWorkCountByStates( string lanWayString1 , model.ProState[] objs )
		{
			int nCount = 0;
			model.ProState p = null;
			for ( int i = 0 ; i < objs.Length ; i++ )
			{
				p = objs[i];
				if ( lanWayString1.Trim() == p.varString.Trim() )
				{
					nCount += p.workCount;
				}
			}
			return nCount;
		}

        /// <summary>
        /// Lists the names of documents stored at "files\project\{proId}\{fileType}", joined by a
        /// full-width semicolon. For example, proId 12 with documents a and b gives "a；b". Quotes
        /// in the position are doubled for the condition string.
        /// </summary>
        public string GetProDocName(int proId, string fileType)
        {
            string nStr = "";
            string docPos = string.Format("{0}\\{1}\\{2}", "files\\project", proId, fileType);
            string condition = string.Format("docposition='{0}'", docPos.Replace("'", "''"));
            model.Document[] objs = Global.netDocEngine.GetDocumentByCondition(condition);
            model.Document obj;
            try
            {
                obj = null;
                for (int i = 0; i < objs.Length; i++)
                {
                    try
                    {
                        obj = objs[i];
                    }
                    catch
                    {
                    }
                    if (obj == null)
                    {
                        continue;
                    }
                    if (obj != null)
                    {
                        nStr = nStr + obj.docName + "；";
                    }
                }
            }
            catch
            {
            }
            // The trailing separator is trimmed, so no documents gives "".
            return nStr.TrimEnd('；');
        }

        /// <summary>
        /// Works like GetProDocName, with the user name as an extra path level before the file
        /// type.
        /// </summary>
        public string GetUserDocName(int proId, string userName, string fileType)
        {
            string nStr = "";
            string docPos = string.Format("{0}\\{1}\\{2}\\{3}", "files\\project", proId, userName, fileType);
            string condition = string.Format("docposition='{0}'", docPos.Replace("'", "''"));
            model.Document[] objs = Global.netDocEngine.GetDocumentByCondition(condition);
            model.Document obj;
            try
            {
                obj = null;
                for (int i = 0; i < objs.Length; i++)
                {
                    try
                    {
                        obj = objs[i];
                    }
                    catch
                    {
                    }
                    if (obj == null)
                    {
                        continue;
                    }
                    if (obj != null)
                    {
                        nStr = nStr + obj.docName + "；";
                    }
                }
            }
            catch
            {
            }
            return nStr.TrimEnd('；');
        }
        #endregion

        /// <summary>
        /// Delegates to the menu handler so the button and the menu item behave the same.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            pmiOpenWithExcelFile_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// Delegates to the Excel export menu handler, dialog included.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            pmiExportToExcelFile_Click(null, EventArgs.Empty);
        }

        private void btnSelCustomer_Click(object sender, EventArgs e)
        {
            frmSelectOneCustomer f = new frmSelectOneCustomer();
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The chosen text goes into the combo as is; on the next run GetSelectCustomerName
                // takes the key from it with Share.Get1String.
                this.cbxCustomer.Text = f.SelectedCustomer;
            }
        }

	}
}
