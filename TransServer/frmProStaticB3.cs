/*
 * Builds a project statistics report from filter settings the user picks: customer, domain, date
 * range, language direction, whether to include projects still in progress, and a pay-state
 * condition. btnFilter_Click copies the controls into the public filter fields and calls
 * GetStatics. GetStatics queries Share.GetProjects, narrows the result by type 1, by the current
 * manager Global.UserName and, if one was entered, by domain, then stores it in Projects before
 * rendering a fixed-width text report into the rich text box. The text and Excel exports read that
 * stored Projects array, so a statistics run has to happen before they have data. In the Excel
 * export each project is expanded into one row per work-state record, and the project's rows share
 * a merged cost cell.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Web;

using model;
using WelraNor;
using Excel;

namespace TransServer
{
	public class frmProStaticB3 : System.Windows.Forms.Form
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

		/// <summary>
		/// Holds the customer filter value that GetSelectCustomerName extracts from the customer
		/// combo; frm_Load uses it to preselect a customer, and "-1" selects the blank entry.
		/// </summary>
		public string XName = "";//客户名称
		public string XUserName = "";
		/// <summary>
		/// A language id, or -1 when the language-direction box is unchecked. btnFilter_Click sets
		/// both values together.
		/// </summary>
		public int SourceLan = -1;
		public int TargetLan = -1;
		/// <summary>
		/// Either both dates are the sentinel "-1" (no date range), or both are "yyyy-MM-dd
		/// HH:mm:ss" strings with the begin date at 00:00:00 and the end date at 23:59:59. Header
		/// and Excel title code only test for "-1".
		/// </summary>
		public string BeginDate = "-1";
		public string EndDate = "-1";
		public bool IsIncludeNowProject = true;
		public string Domain = "";//领域

		/// <summary>
		/// Result of the last GetStatics run. The export menu items and AddStaticToExcelWithState
		/// (which looks up each state's project here) depend on it, and an empty array means
		/// "nothing to export".
		/// </summary>
		public Project[] Projects = new Project[]{};
		public int PageSize = 50;
		public int PageCount = 0;
		public int RecordCount = 0;
		public int PageIndex = 0;
		public ProMark[] PageMarks = new ProMark[]{};

		#region InitializeComponent代码
		public frmProStaticB3()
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
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.box,
																				 this.splitter1,
																				 this.panel2});
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(775, 471);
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
			this.box.Size = new System.Drawing.Size(775, 335);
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
			this.splitter1.Location = new System.Drawing.Point(0, 468);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(775, 3);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// panel2
			// 
			this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.groupBox1,
																				 this.pnlFilter});
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(775, 133);
			this.panel2.TabIndex = 10;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.edtDomain,
																					this.lblDomain,
																					this.lblPayState,
																					this.cbxPayState,
																					this.cbxCustomer,
																					this.lblUser,
																					this.btnSetup,
																					this.chbxOpenAsExcelAfterStatic,
																					this.chbxNowProject,
																					this.lblTo,
																					this.chbxLanWay,
																					this.btnFilter,
																					this.cbxTargetLan,
																					this.cbxSourceLan,
																					this.chbxDate,
																					this.lblPreEndTime,
																					this.edtEndTime,
																					this.edtBeginTime});
			this.groupBox1.Location = new System.Drawing.Point(12, 10);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(668, 117);
			this.groupBox1.TabIndex = 48;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "统计条件";
			// 
			// edtDomain
			// 
			this.edtDomain.Location = new System.Drawing.Point(418, 27);
			this.edtDomain.Name = "edtDomain";
			this.edtDomain.Size = new System.Drawing.Size(138, 20);
			this.edtDomain.TabIndex = 76;
			// 
			// lblDomain
			// 
			this.lblDomain.Location = new System.Drawing.Point(358, 26);
			this.lblDomain.Name = "lblDomain";
			this.lblDomain.Size = new System.Drawing.Size(55, 23);
			this.lblDomain.TabIndex = 75;
			this.lblDomain.Text = "领域";
			this.lblDomain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblPayState
			// 
			this.lblPayState.AutoSize = true;
			this.lblPayState.Location = new System.Drawing.Point(362, 101);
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
			this.cbxPayState.Location = new System.Drawing.Point(419, 97);
			this.cbxPayState.Name = "cbxPayState";
			this.cbxPayState.Size = new System.Drawing.Size(138, 20);
			this.cbxPayState.TabIndex = 71;
			this.cbxPayState.ValueMember = "id";
			this.cbxPayState.Visible = false;
			// 
			// cbxCustomer
			// 
			this.cbxCustomer.DisplayMember = "name";
			this.cbxCustomer.Location = new System.Drawing.Point(418, 61);
			this.cbxCustomer.Name = "cbxCustomer";
			this.cbxCustomer.Size = new System.Drawing.Size(139, 20);
			this.cbxCustomer.TabIndex = 70;
			this.cbxCustomer.ValueMember = "id";
			// 
			// lblUser
			// 
			this.lblUser.Location = new System.Drawing.Point(373, 64);
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new System.Drawing.Size(42, 17);
			this.lblUser.TabIndex = 69;
			this.lblUser.Text = "客户";
			this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnSetup
			// 
			this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSetup.Location = new System.Drawing.Point(572, 59);
			this.btnSetup.Name = "btnSetup";
			this.btnSetup.Size = new System.Drawing.Size(75, 24);
			this.btnSetup.TabIndex = 61;
			this.btnSetup.Text = "设置";
			this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
			// 
			// chbxOpenAsExcelAfterStatic
			// 
			this.chbxOpenAsExcelAfterStatic.Checked = true;
			this.chbxOpenAsExcelAfterStatic.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbxOpenAsExcelAfterStatic.Location = new System.Drawing.Point(206, 90);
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
			this.btnFilter.Location = new System.Drawing.Point(572, 24);
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(75, 24);
			this.btnFilter.TabIndex = 54;
			this.btnFilter.Text = "确定";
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
			this.pnlFilter.Location = new System.Drawing.Point(759, 0);
			this.pnlFilter.Name = "pnlFilter";
			this.pnlFilter.Size = new System.Drawing.Size(16, 133);
			this.pnlFilter.TabIndex = 4;
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 463);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Size = new System.Drawing.Size(775, 8);
			this.statusBar1.TabIndex = 2;
			// 
			// frmProStaticB3
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(775, 471);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.statusBar1,
																		  this.panel1});
			this.KeyPreview = true;
			this.Name = "frmProStaticB3";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "项目总况统计";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frm_Load);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The customer list must be filled before SelectCustomerItemByName runs, because that
		/// method matches against the item strings in "id=name" form.
		/// </summary>
		private void frm_Load(object sender, System.EventArgs e)
		{
			this.LoadCustomererToComboBox(cbxCustomer);//加载客户
			// Starts on the blank item at index 0, so the selection stays empty when XName matches
			// no customer.
			this.cbxCustomer.SelectedIndex = 0;
			this.SelectCustomerItemByName(cbxCustomer,XName);

			LoadDomainToComboBox(edtDomain);//加载领域

			Language[] lans = Global.Languages;
			this.AddLanguagesToComboBox(lans,cbxSourceLan,true);
			this.AddLanguagesToComboBox(lans,cbxTargetLan,true);
			// Preselects the Language entries whose id is 1 (source) and 2 (target). If no item
			// has that id, nothing is selected.
			this.SelectLanguageItemByLanId(cbxSourceLan,1);
			this.SelectLanguageItemByLanId(cbxTargetLan,2);
			string beginTime,endTime;
			// Defaults to one month back through today. Share.GetPreMouthBeginAndEndDate receives
			// both strings by ref and can replace them, and the pickers take whatever comes back,
			// so its output must be in a format DateTime.Parse accepts.
			beginTime = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd 00:00:00");
			endTime = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
			Share.GetPreMouthBeginAndEndDate(ref beginTime,ref endTime);
			this.edtBeginTime.Value = DateTime.Parse(beginTime);
			this.edtEndTime.Value = DateTime.Parse(endTime);
			this.box.Focus();
		}

		
		/// <summary>
		/// Fills the combo with a blank item followed by one "id=name" string per customer; for
		/// example, id 7 and name "ABC" become "7=ABC". The global customer cache is fetched from
		/// netCustomerEngine only while it is empty, and the fetched array is stored back into
		/// Global.Customers.
		/// </summary>
		private void LoadCustomererToComboBox(ComboBox cbx)
		{
			try{cbx.Items.Clear();}catch{}
			cbx.Items.Add("");
			if(Global.Customers.Length <1) Global.Customers = Global.netCustomerEngine.GetAllCustomer();
			for(int i=0;i<Global.Customers.Length;i++)
			{
				cbx.Items.Add(Global.Customers[i].id.ToString()+"="+Global.Customers[i].name);
			}
		}

		//加载领域
		private void LoadDomainToComboBox(ComboBox cbx)
		{
			// Same pattern as the customer list: a blank first item, then domain names taken from
			// Global.Domains, which is loaded from netEngine only when the cache is empty.
			// edtDomain keeps its default editable style, so its text may also be typed in rather
			// than chosen.
			try{cbx.Items.Clear();}catch{}
			cbx.Items.Add("");
			if(Global.Domains.Length <1) Global.Domains = Global.netEngine.GetAllDomain();
			for(int i=0;i<Global.Domains.Length;i++)
			{
				cbx.Items.Add(Global.Domains[i].name);
			}
		}
		

		/// <summary>
		/// The name "-1" selects index 0. Otherwise each item string is reduced with
		/// Share.Get1String on '=' and compared to the trimmed, lowercased name; the first match is
		/// selected and the loop stops. When nothing matches, the current selection is left as it
		/// is.
		/// </summary>
		public void SelectCustomerItemByName(ComboBox cbx, string name)
		{
			if(name == "-1")
			{
				cbx.SelectedIndex = 0;
			}
			else if(cbx.Items.Count >0)
			{
				string strText = "";
				for(int i=0;i<cbx.Items.Count;i++)
				{
					try{strText = cbx.Items[i].ToString();}catch{}
					if(strText == null) return;
					if(Share.Get1String(strText,'=') == name.Trim().ToLower())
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

		#region GetStatics && AddStatic

		/// <summary>
		/// Appends one text block per project: type, code, customer, name, language direction,
		/// amount, then a table of work states in GetProjectStates order. It overwrites obj.code
		/// with the id string on the shared Project object, and the Excel export later writes that
		/// same code into its project-number column.
		/// </summary>
		public void AddStatic(Project obj,bool isLast)
		{
			if(obj == null) return;
			box.AppendText(" ----------------------------------------------------------------------");
			box.AppendText("\r\n");
			box.AppendText(string.Format(" 项目类型: {0} ","笔译"));
			box.AppendText("\r\n");
			obj.code = obj.id.ToString();
			box.AppendText(string.Format(" 订单编号: {0} ",obj.code));
			box.AppendText("\r\n");
			box.AppendText(string.Format(" 属于客户: {0} ",Global.GetCustomerNameById(obj.customer)));
			box.AppendText("\r\n");
			string strName = obj.name;
			box.AppendText(string.Format(" 项目名称: {0} ",strName));
			box.AppendText("\r\n");

			string strVarString = obj.varString;
			// varString holds the language direction in the '|'-separated form, which
			// Share.LanWayString1ToLanWayString converts into display text.
			strVarString = Share.LanWayString1ToLanWayString(strVarString, '|', true);
			box.AppendText(string.Format(" 语言方向: {0} ",strVarString));
			box.AppendText("\r\n");

			box.AppendText(string.Format(" 订单金额: ￥{0}",obj.totalPrice.ToString("f2")));
			box.AppendText("\r\n");
			ProState[] states = this.GetProjectStates(obj);
			box.AppendText(" 工作情况: 姓名       工作类型      开始日期       结束日期      费用");
			box.AppendText("\r\n");
			box.AppendText("           ------------------------------------------------------------");
			box.AppendText("\r\n");
			ProState state = null;
			string userName= "";
			string workType= "";
			string beginTime="";
			string endTime="";
			for(int i=0;i<states.Length;i++)
			{
				state = states[i];
				// The true name is padded to 8 characters, but a name that is not Chinese text is
				// re-padded to 11 from its trimmed form, so Latin names get a wider slot in the
				// column.
				userName = Global.GetUserTrueName(state.userName,Global.Users);
				userName = Share.GetFixedLenString(userName,8);
				if(!Share.IsChineseText(userName.Trim())) userName = Share.GetFixedLenString(userName.Trim(),11);
				// DateTime.Parse throws on an unparsable proBeginDate or proEndDate. The exception
				// escapes to GetStatics, which shows its error box and leaves the report partly
				// written.
				beginTime = DateTime.Parse(state.proBeginDate).ToString("yyyy-MM-dd");
				endTime = DateTime.Parse(state.proEndDate).ToString("yyyy-MM-dd");
				beginTime = Share.GetFixedLenString(beginTime,14);
				endTime = Share.GetFixedLenString(endTime,14);
				workType = Share.GetFixedLenString(state.workType,10);
				box.AppendText(string.Format("           {0} {1} {2} {3} {4}",userName,workType,beginTime,endTime,state.totalPrice.ToString("f2")));
				box.AppendText("\r\n");
			}
			// A project with no matching states still gets its header block, plus a placeholder
			// line in place of the staff table.
			if(states.Length<1)
			{
				box.AppendText("           (未分派笔译人员)");
				box.AppendText("\r\n");
			}
			box.AppendText("\r\n");
		}


		/// <summary>
		/// Returns, as comma-joined true names, the members whose state workType is "翻译" (in
		/// transUsers) and those whose workType is "审校" (in checkUsers). Only states whose userName
		/// appears in the comma-split obj.members string count. For example, members "a,b" with
		/// states a/翻译, b/审校 and c/翻译 give transUsers = true name of a and checkUsers = true name
		/// of b.
		/// </summary>
		public void GetProjectMembers(Project obj,ref string transUsers,ref string checkUsers)
		{
			// Both outputs are reset first, so each early return below leaves them empty rather
			// than holding the caller's old values.
			transUsers = "";
			checkUsers = "";
			if(obj == null) return;
			string strMembers = obj.members.Trim();
			if(strMembers.Length < 1) return;
			ProState[] allStates = Share.GetProState(obj.id);
			if(allStates.Length < 1) return;
			string _transUsers = "";
			string _checkUsers = "";
			ProState state = null;
			string[] strMembersArr = strMembers.Split(',');
			for(int i=0;i<allStates.Length;i++)
			{
				state = allStates[i];
				// Trims workType in place on the state objects Share.GetProState returned, so the
				// comparisons below ignore surrounding spaces.
				state.workType = state.workType.Trim();
				if(!Share.IsStringInArray(state.userName,strMembersArr)) continue;
				if(state.workType == "翻译")
				{
					_transUsers = _transUsers + Global.GetUserTrueName(state.userName,Global.Users)+",";
				}
				else if(state.workType == "审校")
				{
					_checkUsers = _checkUsers + Global.GetUserTrueName(state.userName,Global.Users)+",";
				}
			}
			// Removes the trailing comma that each append leaves; for example, "A,B," becomes
			// "A,B".
			_transUsers = _transUsers.TrimEnd(',');
			_checkUsers = _checkUsers.TrimEnd(',');
			if(_transUsers.Length >0) transUsers = _transUsers;
			if(_checkUsers.Length >0) checkUsers = _checkUsers;
		}

		/// <summary>
		/// Orders a project's states as all "翻译" records, then all records whose workType is
		/// exactly "审", then every other record. Each state appears once, because the third pass
		/// excludes exactly the first two values; for example, [排版, 翻译, 审] becomes [翻译, 审, 排版].
		/// Returns an empty array when obj is null, its members string is blank, or it has no
		/// states.
		/// </summary>
		public ProState[] GetProjectStates(Project obj)
		{
			ProState[] states = new ProState[]{};
			ArrayList objs = new ArrayList();
			if(obj != null)
			{
				string strMembers = obj.members.Trim();
				if(strMembers.Length < 1) return states;
				ProState[] allStates = Share.GetProState(obj.id);
				if(allStates.Length < 1) return states;
				ProState state = null;
				string[] strMembersArr = strMembers.Split(',');
				for(int i=0;i<allStates.Length;i++)
				{
					state = allStates[i];
					// The trim is repeated in each pass; it also writes the trimmed value back
					// onto the state object.
					state.workType = state.workType.Trim();
					if(state.workType == "翻译")
					{
						objs.Add(state);
					}
				}
				for(int i=0;i<allStates.Length;i++)
				{
					state = allStates[i];
					state.workType = state.workType.Trim();
					if(state.workType == "审")
					{
						objs.Add(state);
					}
				}
				for(int i=0;i<allStates.Length;i++)
				{
					state = allStates[i];
					state.workType = state.workType.Trim();
					if((state.workType != "翻译")&&(state.workType != "审"))
					{
						objs.Add(state);
					}
				}
			}
			states = new ProState[objs.Count];
			for (int i=0;i<objs.Count;i++)
			{
				states[i] = (ProState)objs[i];
			}
			return states;
		}

		public void AddNoStatic()
		{
			box.AppendText(" --------------------------------------------------------------------");
			box.AppendText("\r\n");
			box.AppendText("  没有符合条件记录！");
			box.AppendText("\r\n");
		}

		/// <summary>
		/// conditionEx is passed through to Share.GetProjects as an extra condition string built by
		/// btnFilter_Click. The filters run in a fixed order: the query, then type 1, then projects
		/// managed by Global.UserName, then domain.
		/// </summary>
		private void GetStatics(string conditionEx)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				Project[] statics = Share.GetProjects(XName,BeginDate,EndDate,IsIncludeNowProject,SourceLan,TargetLan,conditionEx);
				
				Share.FilterProjectsByType(ref statics,1);

				Share.FilterProjectsByManager(ref statics,Global.UserName);
				
				//加载领域条件
				if(Domain.Length>0)
				{
					// Domain filtering is applied only when a domain was entered, so an empty
					// domain keeps every domain.
					Share.FilterProjectsByDomain(ref statics,Domain);
				}
				// Projects is assigned before the box is cleared and filled. If rendering throws,
				// the exports still see the new result set even though the text is incomplete.
				this.Projects = statics;
				try{box.Clear();}catch{}
				this.AddProStaticsToBox(statics);
			}
			catch{System.Windows.Forms.MessageBox.Show("统计过程中发生了错误。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Error);}
			finally
			{
				// The finally block restores the cursor whether the query succeeds or the catch
				// shows its message.
				Cursor.Current = Cursors.Default;
			}
			this.RefreshFace();
		}

		/// <summary>
		/// Writes the header, then one AddStatic block per project, or the no-record line when the
		/// array is empty. Select(0,0) moves the caret back to the top after appending.
		/// </summary>
		public void AddProStaticsToBox(Project[] objs)
		{
			this.AddStaticHeader("");
			if(objs.Length <1)
			{
				AddNoStatic();
			}
			else
			{
				if(objs.Length >0)
				{
					bool isLast = false;
					for(int i=0;i<objs.Length;i++)
					{
						isLast = (i == objs.Length - 1);
						AddStatic(objs[i],isLast);
					}
				}
				box.Select(0,0);
				box.Focus();
			}
		}

		/// <summary>
		/// Keeps projects whose trimmed varString equals the trimmed lanWayString1 exactly, in
		/// input order.
		/// </summary>
		public  Project[] GetProjectsFromProjects(string lanWayString1, Project[] objs)
		{
			ArrayList ret = new ArrayList();
			Project obj = null;
			for(int i=0;i<objs.Length;i++)
			{
				obj = objs[i];
				if(lanWayString1.Trim() == obj.varString.Trim())
				{
					ret.Add(obj);
				}
			}
			Project[] retArr = new Project[ret.Count];
			for(int i=0;i<ret.Count;i++)
			{
				retArr[i] = (Project)ret[i];
			}
			return retArr;
		}
		
		public void AddStaticHeader()
		{
			AddStaticHeader(this.XUserName );
		}

		/// <summary>
		/// Writes the title and, only when BeginDate is not "-1", a date-range line. It parses
		/// EndDate as well, relying on btnFilter_Click always setting both dates together.
		/// </summary>
		public void AddStaticHeader(string userName)
		{
			box.AppendText("\r\n");
			box.AppendText("                               项目总况表");
			box.AppendText("\r\n");
			if(this.BeginDate != "-1")
			{
				string begin = DateTime.Parse(this.BeginDate).ToString("yyyy年MM月dd日");
				string end = DateTime.Parse(this.EndDate).ToString("yyyy年MM月dd日");
				string strPre = string.Format("                   ({0}-{1})",begin,end);
				box.AppendText(strPre);
				box.AppendText("\r\n");
			}
		}

		/// <summary>
		/// Returns the fixed report title whatever argument is passed.
		/// </summary>
		public string GetStaticHeaderName(string xUserName)
		{
			return "项目总况表";
		}
		
		/// <summary>
		/// "-1" stands for no user filter and maps to the "全部用户" label; any other value is resolved
		/// through Global.GetUserNameByName.
		/// </summary>
		public string GetStaticUserName(string xUserName)
		{
			if(xUserName == "-1")
			{
				return "全部用户";
			}
			else
			{
				string userTrueName = Global.GetUserNameByName(xUserName);
				return userTrueName;
			}
		}

		/// <summary>
		/// Returns "" when either date is "-1" or either one fails to parse. Otherwise it returns
		/// both dates in yyyy年MM月dd日 form joined with "-", and this string is used as the Excel
		/// title's second line.
		/// </summary>
		public string GetStaticDateName(string beginDate,string endDate)
		{
			if(beginDate == "-1" || endDate=="-1") return "";
			string strBeginDate =null;
			string strEndDate = null;
			try
			{
				strBeginDate = DateTime.Parse(beginDate).ToString("yyyy年MM月dd日");
				strEndDate = DateTime.Parse(endDate).ToString("yyyy年MM月dd日");
			}
			catch{}
			if(strBeginDate != null && strEndDate != null)
			{
				return string.Format("{0}-{1}",strBeginDate,strEndDate);
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Sums totalPrice over objs as a float. Whether the total is printed depends on the form's
		/// Projects array, not on objs; when Projects is empty, the no-record line is printed
		/// instead.
		/// </summary>
		public void AddStaticFooter(Project[] objs)
		{
			float totalNum = this.GetTotalPriceByProjects(objs);

			if(Projects.Length >0)
			{
				box.AppendText(" --------------------------------------------------------------------\r\n");
				box.AppendText(string.Format("           总计: {0} ",totalNum.ToString("f2")));
				box.AppendText("\r\n");
				box.AppendText("\r\n");
			}
			else
			{
				AddNoStatic();
			}
		}

		/// <summary>
		/// Prints a subtotal for one language-direction string, converted for display like in
		/// AddStatic. Nothing is written when objs is empty.
		/// </summary>
		public void AddLetterStaticFooter(Project[] objs,string lanWayString1)
		{
			float totalNum = this.GetTotalPriceByProjects(objs);

			string lanWay = Share.LanWayString1ToLanWayString(lanWayString1,'|',true);
			if(objs.Length >0)
			{
				box.AppendText("          -----------------------------------------------------------\r\n");
				box.AppendText(string.Format("           合计费用({0}): {1} ",lanWay,totalNum.ToString("f2")));
				box.AppendText("\r\n");
				box.AppendText("\r\n");
			}
		}

		private void RefreshFace()
		{
		}

		/// <summary>
		/// Copies every control into the filter fields before querying. The early return on bad
		/// dates happens before GetStatics, so the previous Projects and report are kept.
		/// </summary>
		private void btnFilter_Click(object sender, System.EventArgs e)
		{
			string customerName = GetSelectCustomerName(cbxCustomer);
			XName = customerName;//客户名称
			Domain = edtDomain.Text.Trim();//领域
			if(chbxDate.Checked)
			{
				// Because begin is pinned to 00:00:00 and end to 23:59:59, picking the same day
				// for both passes the check; only a begin day after the end day is rejected.
				this.BeginDate = edtBeginTime.Value.ToString("yyyy-MM-dd 00:00:00");
				this.EndDate = edtEndTime.Value.ToString("yyyy-MM-dd 23:59:59");
				if(DateTime.Parse(this.BeginDate) >= DateTime.Parse(this.EndDate))
				{
					System.Windows.Forms.MessageBox.Show("截止日期必须大于开始日期！请检查。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					return;
				}
			}	
			else
			{
				this.BeginDate = "-1";
				this.EndDate = "-1";
			}
			if(chbxLanWay.Checked)
			{
				this.SourceLan = GetSelectLanId(this.cbxSourceLan);
				this.TargetLan = GetSelectLanId(this.cbxTargetLan);
			}
			else
			{
				this.SourceLan = -1;
				this.TargetLan = -1;
			}
			this.IsIncludeNowProject = this.chbxNowProject.Checked;
			// Single quotes in the pay-state text are doubled before it is embedded in the
			// condition. "全部" drops the condition entirely, while an empty combo text yields
			// PayState = ''.
			string strWhere = string.Format("PayState = '{0}'",cbxPayState.Text.Trim().Replace("'","''"));
			if(cbxPayState.Text.Trim()=="全部") strWhere="";
			GetStatics(strWhere);
			if(chbxOpenAsExcelAfterStatic.Checked)
			{
				if(Projects.Length < 1)
				{
					System.Windows.Forms.MessageBox.Show("没有符合条件记录, 请重新执行统计！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
				else
				{
					bool ret = false;
					try
					{
						System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
						this.Refresh();
						// "-1" as the file name skips saving. Excel is shown (true) and not closed
						// (false), so the workbook stays open for the user.
						ret = this.ExportStaticsToExcel(Projects,"-1", true,false);
					}
					finally
					{
						System.Windows.Forms.Cursor.Current = Cursors.Default;
					}
				}
			}
		}

		/// <summary>
		/// With conditionType 1, the group's stored condition is used as is. Otherwise the comma
		/// list of members becomes an IN clause with quotes doubled; for example, members "a,b"
		/// gives name in ('a','b'). Any spaces after the commas stay inside the quoted names.
		/// </summary>
		public User[] GetGroupUsers(int groupId)
		{
			User[] ret = new User[]{};
			UserGroup group = Global.netUserEngine.GetUserGroupById(groupId);
			if(group==null) return ret;
			string cond = "";
			if(group.conditionType == 1)
			{
				cond = group.condition.Trim();
			}
			else
			{
				string members = group.members.Trim();
				if(members.Length>0)
				{
					members = "('"+members.Replace("'","''").Replace(",","','")+"')";
					cond = string.Format("name in {0}",members);
				}
			}
			// An empty condition (length 0) skips the lookup and returns an empty array instead of
			// querying with no filter.
			if(cond.Length>1)
			{
				ret = Global.netUserEngine.GetUserByCondition(cond);
			}
			return ret;
		}

		#endregion

		/// <summary>
		/// Works on the combo's text, not on its selected item, so typed text is also accepted. It
		/// returns "" for blank text; otherwise it returns the piece Share.Get1String extracts from
		/// the "id=name" string with '='.
		/// </summary>
		public string GetSelectCustomerName(ComboBox cbx)
		{
			string str="";
			if(cbx.Text.Trim() == "") return "";
			if(cbx.Items.Count>0)
			{
				string strText = "";
				try{strText = cbx.Text.ToString();}catch{}
				if(strText != null)
				{
					str = Share.Get1String(strText,'=');
				}
			}
			return str;
		}

		private void pmiSelAll_Click(object sender, System.EventArgs e)
		{
			this.box.SelectAll();
		}

		private void pmiCopyToClb_Click(object sender, System.EventArgs e)
		{
			this.box.Copy();
		}

		private void pmMsgBox_Popup(object sender, System.EventArgs e)
		{
			// Copy is enabled only when the selection contains something other than whitespace.
			pmiCopyToClb.Enabled = box.SelectedText.Trim().Length > 0;
		}

		/// <summary>
		/// Puts a sentinel User with name "-1" first, so GetSelectUserName returns "-1" for it, the
		/// same value GetStaticUserName treats as all users.
		/// </summary>
		private void LoadUserToComboBox(ComboBox cbx)
		{
			try{cbx.Items.Clear();}catch{}
			User allUser = new User();
			allUser.name = "-1";
			allUser.trueName = "全部";
			cbx.Items.Add(allUser);
			cbx.Items.AddRange(Global.Users);
		}

		public string GetSelectUserName(ComboBox cbx)
		{
			string str="";
			if(cbx.Items.Count>0)
			{
				User user = null;
				try{user = (User)cbx.SelectedItem;}catch{}
				if(user != null)
				{
					str = user.name;
				}
			}
			return str;
		}


		/// <summary>
		/// Returns without touching the combo when lans is null or empty, so an empty language list
		/// does not wipe the existing items.
		/// </summary>
		public void AddLanguagesToComboBox(Language[] lans,ComboBox cbx)
		{
			if(lans == null || cbx == null) return;
			if(lans.Length <1) return;
			cbx.DisplayMember = "name";
			cbx.Items.Clear();
			cbx.Items.AddRange(lans);
		}

		/// <summary>
		/// Same as the two-argument overload, except that with bClear false the languages are
		/// appended after the existing items.
		/// </summary>
		public void AddLanguagesToComboBox(Language[] lans,ComboBox cbx,bool bClear)
		{
			if(lans == null || cbx == null) return;
			if(lans.Length <1) return;
			cbx.DisplayMember = "name";
			if(bClear)
			{
				cbx.Items.Clear();
			}
			cbx.Items.AddRange(lans);
		}

		/// <summary>
		/// Selects the first Language item whose id equals lanId. When no item matches, the
		/// selection is left unchanged.
		/// </summary>
		public void SelectLanguageItemByLanId(ComboBox cbx,int lanId)
		{
			if(cbx.Items.Count>0)
			{
				Language lan = null;
				for(int i=0;i<cbx.Items.Count;i++)
				{
					try{lan = (Language)cbx.Items[i];}catch{}
					if(lan == null) return;
					if(lan.id == lanId)
					{
						cbx.SelectedIndex = i;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Returns -1 when the combo is empty or has no Language selected; btnFilter_Click uses -1
		/// as the value for no language filter.
		/// </summary>
		public int GetSelectLanId(ComboBox cbx)
		{
			int str=-1;
			if(cbx.Items.Count>0)
			{
				Language lan = null;
				try{lan = (Language)cbx.SelectedItem;}catch{}
				if(lan != null)
				{
					str = lan.id;
				}
			}
			return str;
		}

		/// <summary>
		/// Matches on User.name with trimming and case ignored, and selects the first match.
		/// </summary>
		public void SelectUserItemByUserName(ComboBox cbx,string userName)
		{
			if(cbx.Items.Count>0)
			{
				User user = null;
				for(int i=0;i<cbx.Items.Count;i++)
				{
					try{user = (User)cbx.Items[i];}catch{}
					if(user == null) return;
					if(user.name.ToLower().Trim()== userName.Trim().ToLower())
					{
						cbx.SelectedIndex = i;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Returns -1 when there is no User selection.
		/// </summary>
		public int GetSelectUserId(ComboBox cbx)
		{
			int str=-1;
			if(cbx.Items.Count>0)
			{
				User user = null;
				try{user = (User)cbx.SelectedItem;}catch{}
				if(user != null)
				{
					str = user.id;
				}
			}
			return str;
		}

		/// <summary>
		/// Saves the rich text box's current plain text, so the file holds exactly what is
		/// displayed, not a fresh rendering of Projects.
		/// </summary>
		private void pmiExportToTxtFile_Click(object sender, System.EventArgs e)
		{
			if(Projects.Length<1)
			{
				System.Windows.Forms.MessageBox.Show("没有数据可以被导出！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			string fileName="";
			dlgFile.Filter = "文本文件(*.txt)|*.txt";
			dlgFile.FileName = "项目统计.txt";
			if(dlgFile.ShowDialog() != DialogResult.OK) return;
			fileName = dlgFile.FileName;
			try
			{
				box.SaveFile(fileName,RichTextBoxStreamType.PlainText);
				System.Windows.Forms.MessageBox.Show("导出完毕！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			catch{System.Windows.Forms.MessageBox.Show("导出过程中发生了错误。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Error);}
		}

		private void pmiExportToExcelFile_Click(object sender, System.EventArgs e)
		{
			if(Projects.Length<1)
			{
				System.Windows.Forms.MessageBox.Show("没有数据可以被导出！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			string fileName="";
			dlgFile.Filter = "Excel文件(*.xls)|*.xls";
			dlgFile.FileName = "项目统计";
			if(dlgFile.ShowDialog() != DialogResult.OK) return;
			fileName = dlgFile.FileName;
			bool ret = false;
			try
			{
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
				this.Refresh();
				// Saves to the chosen file with Excel hidden (false) and closed afterward (true).
				// The message shown depends only on the returned flag.
				ret = this.ExportStaticsToExcel(Projects,fileName, false,true);
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}
			
			if(ret)
			{
				System.Windows.Forms.MessageBox.Show("导出完毕！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("导出过程中发生了错误。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		#region Excel导出
		/// <summary>
		/// Deletes any existing target file, then writes a title, a date line, and a 17-column
		/// header on row 3 with header background color index 38. AddProStaticsToExcel fills data
		/// rows from row 4 down. Every exception is swallowed, so the method returns true only when
		/// the body completes and saving did not throw; with toFileName "-1" nothing is saved and
		/// it still returns true. When isCloseExcel is false, the helper is not disposed, which
		/// leaves the workbook open.
		/// </summary>
		private bool ExportStaticsToExcel(Project[] statics,string toFileName,bool isShowExcel,bool isCloseExcel)
		{
			bool ret = false;
			if(statics.Length <1) return false;
			try
			{
				if(File.Exists(toFileName))
				{
					File.Delete(toFileName);
				}
				ExcelHelper ExcelObj=null;
				ExcelObj = new ExcelHelper(isShowExcel);
				if(ExcelObj == null) return false;
				Project obj = null;
				try
				{
					string staticHeaderName = "";
					string staticDateName = "";
					staticHeaderName = this.GetStaticHeaderName(XUserName);
					ExcelObj.MergeCells(1,1,1,1,8,staticHeaderName);
					staticDateName = this.GetStaticDateName(this.BeginDate,this.EndDate);
					ExcelObj.MergeCells(1,2,1,2,8,staticDateName); 
					int colIndex = 1;
					int rowIndex = 3;
					ExcelObj.SetCellValue(rowIndex,colIndex+0,"领域");
					ExcelObj.SetCellValue(rowIndex,colIndex+1,"客户名称");
					ExcelObj.SetCellValue(rowIndex,colIndex+2,"业务类型");
					ExcelObj.SetCellValue(rowIndex,colIndex+3,"译向");
					ExcelObj.SetCellValue(rowIndex,colIndex+4,"稿件分派");
					ExcelObj.SetCellValue(rowIndex,colIndex+5,"下达时间");
					ExcelObj.SetCellValue(rowIndex,colIndex+6,"完成时间");
					// Each alignment call formats the header cell that the next SetCellValue
					// fills, at column index colIndex + n.
					ExcelObj.SetCellAlign(colIndex,rowIndex,7,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);
					ExcelObj.SetCellValue(rowIndex,colIndex+7,"工作类型");
					ExcelObj.SetCellAlign(colIndex,rowIndex,8,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);
					ExcelObj.SetCellValue(rowIndex,colIndex+8,"项目编号");
					ExcelObj.SetCellAlign(colIndex,rowIndex,9,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);
					ExcelObj.SetCellValue(rowIndex,colIndex+9,"文件名");
					ExcelObj.SetCellAlign(colIndex,rowIndex,10,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);
					ExcelObj.SetCellValue(rowIndex,colIndex+10,"格式");
					ExcelObj.SetCellAlign(colIndex,rowIndex,11,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);
					ExcelObj.SetCellValue(rowIndex,colIndex+11,"委派译员");
					ExcelObj.SetCellAlign(colIndex,rowIndex,12,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);
					ExcelObj.SetCellValue(rowIndex,colIndex+12,"合作单价");
					ExcelObj.SetCellAlign(colIndex,rowIndex,13,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);
					ExcelObj.SetCellValue(rowIndex,colIndex+13,"统计方法");
					ExcelObj.SetCellAlign(colIndex,rowIndex,14,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);
					ExcelObj.SetCellValue(rowIndex,colIndex+14,"字数");
					ExcelObj.SetCellAlign(colIndex,rowIndex,15,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);
					ExcelObj.SetCellValue(rowIndex,colIndex+15,"费用");
					ExcelObj.SetCellAlign(colIndex,rowIndex,16,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);
					ExcelObj.SetCellValue(rowIndex,colIndex+16,"成本");
					ExcelObj.SetCellAlign(colIndex,rowIndex,17,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);
					for(int i=1;i<=17;i++)
					{
						ExcelObj.SetCellBackColor(1,rowIndex,i,38);
					}
					int startRowIndex = rowIndex;
					// startRowIndex is passed by ref, so when this call returns it holds the last
					// data row written.
					this.AddProStaticsToExcel(ExcelObj,statics,ref startRowIndex);
					ExcelObj.SetWorkSheetAutoFit(1);
					bool isSaved = true;
					try
					{
						if(toFileName !="-1")
						{
							ExcelObj.SaveToFile(toFileName);
						}
					}
					catch{isSaved = false;}
					if(isCloseExcel)
					{
						try
						{
							ExcelObj.Dispose();
							ExcelObj = null;
						}
						catch{}
					}
					ret = isSaved;
				}
				catch{}
			}
			catch{}
			return ret;
		}

		/// <summary>
		/// For each project, writes one row per state from GetProjectStates; projects without
		/// states produce no rows. Each state's varString is overwritten with the project's
		/// business-type label, and its totalPrice is added to a running sum. The project's
		/// exStringE receives that sum and exStringF receives the project total minus the sum.
		/// Column 17 is merged over the project's rows; for example, starting at 3 with two states,
		/// rows 4 and 5 are written and the merge spans rows 5+1-2=4 through 5.
		/// </summary>
		public void AddProStaticsToExcel(ExcelHelper ExcelObj,Project[] objs,ref int startRowIndex)
		{
			if(objs.Length <1) return;
			Project obj = null;
			ProState[] stateObjs=new ProState[]{};
			string fileNames="";
			string headUsers="";
			int beginRowIndex = startRowIndex;
			int totalRowsCount = startRowIndex;
			for(int i=0;i<objs.Length;i++)
			{
				obj = objs[i];
				float userPriceTotal = 0;
				stateObjs = this.GetProjectStates(obj);
				if(stateObjs.Length<1)
				{
					continue;
				}
				string varString;
				if(stateObjs.Length>0)
				{
					varString = GetTransTypeName(stateObjs);
					for(int j=0;j<stateObjs.Length;j++)
					{
						stateObjs[j].varString = varString;
						AddStaticToExcelWithState(ExcelObj,stateObjs[j], startRowIndex+1 );
						startRowIndex+=1;
						userPriceTotal = userPriceTotal + stateObjs[j].totalPrice;
					}
				}
				else
				{
					startRowIndex +=1;
				}
				obj.exStringE = userPriceTotal.ToString("f2");
				obj.exStringF = (obj.totalPrice-userPriceTotal).ToString("f2");
				
				string strLanways = Share.GetLanWayString(obj.sourceLanguage,obj.targetLanguage,true);
				int k=1;
				if(stateObjs.Length>1){
					ExcelObj.MergeCells(1,startRowIndex + 1-stateObjs.Length,17,startRowIndex,17,"￥"+obj.exStringE,Excel.XlHAlign.xlHAlignRight,Excel.XlVAlign.xlVAlignTop);
				}
				else{
					ExcelObj.MergeCells(1,startRowIndex,17,startRowIndex,17,"￥"+obj.exStringE,Excel.XlHAlign.xlHAlignRight,Excel.XlVAlign.xlVAlignTop);
				}
			}
		}

		/// <summary>
		/// Joins all workTypes with ';' and tests for substrings. Only "排版" gives "排"; any "审"
		/// without "翻译" gives "审"; everything else, including an empty array, gives "译". For
		/// example, [审校, 排版] gives "审" and [翻译, 审] gives "译".
		/// </summary>
		public string GetTransTypeName(ProState[] objs)
		{
			string ret = "译";
			string workTypes="";
			for(int i=0; i<objs.Length; i++)
			{
				workTypes = workTypes + objs[i].workType+";";
			}
			bool isHasTrans = workTypes.IndexOf("翻译")>=0;
			bool isHasCheck = workTypes.IndexOf("审")>=0;
			bool isHasEdit = workTypes.IndexOf("排版")>=0;
			if(isHasEdit && !isHasCheck && !isHasTrans)
			{
				ret = "排";
			}
			else if(isHasCheck && !isHasTrans)
			{
				ret = "审";
			}
			return ret;
		}

		/// <summary>
		/// Writes a project-level row using an offset of 1. The customer falls back to the raw
		/// customer field, then to "未知客户", when the name lookup returns an empty string.
		/// </summary>
		public void AddStaticToExcel(ExcelHelper ExcelObj,Project obj,int rowIndex)
		{
			if(obj == null) return;
			int offset = 1;
			string customerName = Global.GetCustomerNameById( obj.customer);
			if(customerName.Length <1) customerName = obj.customer;
			if(customerName.Length < 1) customerName = "未知客户";
			ExcelObj.SetCellValue(rowIndex,1,customerName);
			ExcelObj.SetCellValue(rowIndex,1+offset,obj.customerContacter);
			obj.code = obj.id.ToString();
			ExcelObj.SetCellValue(rowIndex,2+offset,obj.code);
			ExcelObj.SetCellValue(rowIndex,4 +offset,obj.description);
			ExcelObj.SetCellValue(rowIndex,3+offset,obj.name);
			string lanways = Share.GetLanWayString(obj.sourceLanguage,obj.targetLanguage,true);
			ExcelObj.SetCellValue(rowIndex,5+offset,lanways);
			
			ExcelObj.SetCellValue(rowIndex,14+offset,obj.price.ToString());
			ExcelObj.SetCellValue(rowIndex,15+offset,obj.totalPrice.ToString("f2"));
			ExcelObj.SetCellFloat(1,rowIndex,15+offset);
			ExcelObj.SetCellValue(rowIndex,16+offset,obj.exStringE);
			ExcelObj.SetCellValue(rowIndex,17+offset,obj.exStringF);

		}

		/// <summary>
		/// Fills columns 1 to 16 to match the header. The project is found in the form's Projects;
		/// an empty domain is replaced with "未填写" on that shared Project object, so the change
		/// persists.
		/// </summary>
		public void AddStaticToExcelWithState(ExcelHelper ExcelObj,ProState obj,int rowIndex)
		{
			if(obj == null) return;
			Project projObj = GetProjectById(obj.projectId, Projects);
			if(projObj.domain.Length<1) projObj.domain = "未填写";//领域
			ExcelObj.SetCellValue(rowIndex,1,projObj.domain);//领域
			ExcelObj.SetCellValue(rowIndex,2,Global.GetCustomerNameById(projObj.customer));//客户名称
			ExcelObj.SetCellValue(rowIndex,3,obj.varString);//业务类型
			ExcelObj.SetCellValue(rowIndex,4,Share.GetLanWayString(projObj.sourceLanguage,projObj.targetLanguage,true));//译向
			// "外" only when the user's exInt is 1; otherwise, or when the user lookup throws, the
			// column shows "内".
			string strExStringA = "内";
			try
			{
				User user = Global.GetUserByName(obj.userName);
				if(user.exInt==1) strExStringA = "外";
			}
			catch{}
			ExcelObj.SetCellValue(rowIndex,5,strExStringA);//稿件分派
			ExcelObj.SetCellValue(rowIndex,6,obj.beginDate);//下达时间
			ExcelObj.SetCellValue(rowIndex,7,obj.endDate);//完成时间
			ExcelObj.SetCellValue(rowIndex,8,obj.workType);//工作类型
			ExcelObj.SetCellValue(rowIndex,9,projObj.code);//项目编号
			ExcelObj.SetCellValue(rowIndex,10,Share.GetUserDocName(projObj.id,obj.userName,obj.id,"原文"));//文件名
			ExcelObj.SetCellValue(rowIndex,11,projObj.exStringD);//格式
			ExcelObj.SetCellValue(rowIndex,12,Global.GetUserNameByName(obj.userName));//委派译员
			ExcelObj.SetCellValue(rowIndex,13,obj.price.ToString());//合作单价
			ExcelObj.SetCellValue(rowIndex,14,obj.exStringG.ToString());//统计方法
			ExcelObj.SetCellValue(rowIndex,15,obj.workCount.ToString());//字数
			ExcelObj.SetCellValue(rowIndex,16,obj.totalPrice.ToString("f2"));//费用
		}

		/// <summary>
		/// Returns the first project with a matching id, or a fresh Project when none matches, so
		/// callers never get null back.
		/// </summary>
		private Project GetProjectById(int id, Project[] objs)
		{
			Project ret = new Project();
			for(int i=0; i <objs.Length; i++)
			{
				if(objs[i].id == id)
				{
					ret = objs[i];
					break;
				}
			}
			return ret;
		}

		/// <summary>
		/// Formats the state's planned dates as "yyyy-MM-dd~yyyy-MM-dd" and returns "" if either
		/// date fails to parse.
		/// </summary>
		public string GetStateDateStr(ProState obj)
		{
			string str="";
			try
			{
				DateTime beginDate = DateTime.Parse(obj.proBeginDate);
				DateTime endDate = DateTime.Parse(obj.proEndDate);
				str = beginDate.ToString("yyyy-MM-dd")+"~"+endDate.ToString("yyyy-MM-dd");
			}
			catch{}
			return str;
		}

		/// <summary>
		/// The end date is the actual endDate only when state is 100 and
		/// Global.IsStaticProUseActualDateTime is set; otherwise it is proEndDate. A parse failure
		/// on any of these returns "".
		/// </summary>
		public string GetProjectDateStr(Project obj)
		{
			string str="";
			try
			{
				DateTime theBeginDate = DateTime.Parse(obj.beginDate);
				string strEndDate = obj.proEndDate;//要求
				DateTime theEndDate = DateTime.Parse(strEndDate);
				if(obj.state == 100 && Global.IsStaticProUseActualDateTime)
				{
					theEndDate = DateTime.Parse(obj.endDate);
				}
				else
				{
					theEndDate = DateTime.Parse(obj.proEndDate);
				}
				str = theBeginDate.ToString("yyyy-MM-dd")+"~"+theEndDate.ToString("yyyy-MM-dd");
			}
			catch{}
			return str;
		}

		/// <summary>
		/// Same format and failure behavior as GetStateDateStr.
		/// </summary>
		public string GetProjectStateDateStr(ProState obj)
		{
			string str="";
			try
			{
				DateTime beginDate = DateTime.Parse(obj.proBeginDate);
				DateTime endDate = DateTime.Parse(obj.proEndDate);
				str = beginDate.ToString("yyyy-MM-dd")+"~"+endDate.ToString("yyyy-MM-dd");
			}
			catch{}
			return str;
		}

		/// <summary>
		/// Returns distinct user names in order of first appearance, compared with trimming and
		/// case ignored.
		/// </summary>
		public ArrayList GetHasStateUserNames(ProState[] objs)
		{
			ArrayList ret = new ArrayList();
			string userName = "";
			for(int i=0; i <objs.Length; i++)
			{
				userName = objs[i].userName;
				if(!this.IsUserNameInUserNamesArr(userName,ret))
				{
					ret.Add(userName);
				}
			}
			return ret;
		}

		/// <summary>
		/// Case-insensitive, trimmed membership test over a list of strings. GetProLanWayStrArr
		/// also uses it for language-direction strings.
		/// </summary>
		public bool IsUserNameInUserNamesArr(string userName,ArrayList userNamesArr)
		{
			bool ret = false;
			string _userName="";
			for(int i=0;i<userNamesArr.Count;i++)
			{
				_userName = (string)userNamesArr[i];
				if(userName.Trim().ToLower() == _userName.Trim().ToLower())
				{
					ret = true;
					break;
				}
			}
			return ret;
		}

		public ProState[] GetUserStatesFromStates(string userName, ProState[] objs)
		{
			ArrayList ret = GetUserStatesFromStateArr(userName,objs);
			return StateArrToStates(ret);
		}

		/// <summary>
		/// Keeps states whose userName matches with trimming and case ignored, in input order.
		/// </summary>
		public ArrayList GetUserStatesFromStateArr(string userName, ProState[] objs)
		{
			ArrayList ret = new ArrayList();
			ProState obj = null;
			for(int i=0;i<objs.Length;i++)
			{
				obj = objs[i];
				if(userName.Trim().ToLower() == obj.userName.Trim().ToLower())
				{
					ret.Add(obj);
				}
			}
			return ret;
		}

		public ProState[] StateArrToStates(ArrayList stateArr)
		{
			ProState[] ret = new ProState[stateArr.Count];
			for(int i=0;i<stateArr.Count;i++)
			{
				ret[i] = (ProState)stateArr[i];
			}
			return ret;
		}

		public  ArrayList StatesToStateArr(ProState[] states)
		{
			ArrayList ret = new ArrayList();
			ret.AddRange(states);
			return ret;
		}

		/// <summary>
		/// Collects the distinct varString values of the projects, compared case-insensitively, in
		/// order of first appearance.
		/// </summary>
		public ArrayList GetProLanWayStrArr(Project[] objs)
		{
			ArrayList ret = new ArrayList();
			string lanWay = "";
			for(int i=0; i <objs.Length; i++)
			{
				lanWay = objs[i].varString;
				if(!this.IsUserNameInUserNamesArr(lanWay,ret))
				{
					ret.Add(lanWay);
				}
			}
			return ret;
		}

		public ProState[] GetUserStatesFromStates(string userName,string lanWayString1, ProState[] objs)
		{
			ArrayList ret = GetUserStatesFromStateArr(userName,lanWayString1,objs);
			return StateArrToStates(ret);
		}

		/// <summary>
		/// Keeps states whose trimmed varString equals the trimmed lanWayString1, in input order.
		/// </summary>
		public ArrayList GetUserStatesFromStateArr(string userName, string lanWayString1, ProState[] objs)
		{
			ArrayList ret = new ArrayList();
			ProState obj = null;
			for(int i=0;i<objs.Length;i++)
			{
				obj = objs[i];
				if(lanWayString1.Trim() == obj.varString.Trim())
				{
					ret.Add(obj);
				}
			}
			return ret;
		}

		/// <summary>
		/// Sums workCount across the projects as an int.
		/// </summary>
		public int GetWorkCountByProjects(Project[] objs)
		{
			int workCount = 0;
			Project obj = null;
			for(int i=0;i<objs.Length;i++)
			{
				obj = objs[i];
				workCount = workCount + obj.workCount;
			}
			return workCount;
		}

		/// <summary>
		/// Adds the prices as float, so long lists can pick up float rounding before the "f2"
		/// formatting in the footers.
		/// </summary>
		public float GetTotalPriceByProjects(Project[] objs)
		{
			float totalPrice = 0;
			Project obj = null;
			for(int i=0;i<objs.Length;i++)
			{
				obj = objs[i];
				totalPrice = totalPrice + obj.totalPrice;
			}
			return totalPrice;
		}

		#endregion

		/// <summary>
		/// Same call as the automatic open after statistics: no file is saved and Excel stays
		/// visible.
		/// </summary>
		private void pmiOpenWithExcelFile_Click(object sender, System.EventArgs e)
		{
			if(Projects.Length<1)
			{
				System.Windows.Forms.MessageBox.Show("没有数据, 请先执行统计！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			else
			{
				bool ret = false;
				try
				{
					System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
					this.Refresh();
					ret = this.ExportStaticsToExcel(Projects,"-1", true,false);
				}
				finally
				{
					System.Windows.Forms.Cursor.Current = Cursors.Default;
				}
			}
		}
		
		/// <summary>
		/// Sums workCount only over states whose trimmed varString equals lanWayString1.
		/// </summary>
		public int GetWorkCountByStates(string lanWayString1, ProState[] objs)
		{
			int workCount = 0;
			ProState obj = null;
			for(int i=0;i<objs.Length;i++)
			{
				obj = objs[i];
				if(lanWayString1.Trim() == obj.varString.Trim())
				{
					workCount = workCount + obj.workCount;
				}
			}
			return workCount;
		}

		//设置统计选项
		private void btnSetup_Click(object sender, System.EventArgs e)
		{
			// Opens the statistics setup dialog modally; this handler does not rerun the
			// statistics when the dialog closes.
			frmStaticSetup frm = new frmStaticSetup();
			frm.ShowDialog();
		}

	}
}
