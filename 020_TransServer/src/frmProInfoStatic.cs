/*
 * Runs a project statistics query and shows the result as text, with exports to a file or to
 * Excel. The user chooses an optional date range, an optional source and target language pair, and
 * whether running projects count. The filter button copies those choices into public fields and
 * then calls GetStatics, which asks Share.GetProjects for the matching projects and sorts them.
 * The sorted array is kept in Projects and printed into the rich text box as one block per
 * project. The same Projects array later feeds the context-menu actions: saving the box text,
 * saving an Excel workbook, or opening the result in a visible Excel window. The string "-1"
 * stands for an unset date or output file name, and -1 stands for an unset language, so callers
 * test for those values before parsing.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using Excel;
using CfgEngine;
using NSiteEngine;
using model;
using WelraNor;

namespace TransServer
{	
	/// <summary>
	/// frmProInfoStatic 的摘要说明。
	/// </summary>
	public class frmProInfoStatic : System.Windows.Forms.Form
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
		#region 外部变量
		public string XUserName = ""; //要统计的用户名
		/// <summary>
		/// Source language id passed to Share.GetProjects; -1 means no language filter.
		/// btnFilter_Click sets it together with TargetLan, and both are set to -1 whenever the
		/// language check box is off.
		/// </summary>
		public int SourceLan = -1;
		public int TargetLan = -1;
		/// <summary>
		/// Stored as "yyyy-MM-dd 00:00:00" when the date check box is on. It stays "-1" when no
		/// date filter applies, and AddStaticHeader and GetStaticDateName test for that value
		/// before calling DateTime.Parse.
		/// </summary>
		public string BeginDate = "-1"; //开始日期
		public string EndDate = "-1"; //结束日期
		public bool IsIncludeNowProject = true; //是否包含进行中项目
		/// <summary>
		/// Result of the most recent query. It starts as an empty array rather than null, so the
		/// Length checks in the export and menu handlers work even before any statistics have run.
		/// </summary>
		public model.Project[] Projects = new model.Project[0]; //项目数组	
		#endregion
		
		#region 翻页统计相关变量
		/// <summary>
		/// 每页大小
		/// </summary>
		public int PageSize = 50;
		/// <summary>
		/// 页数
		/// </summary>
		public int PageCount = 0;
		/// <summary>
		/// 记录数
		/// </summary>
		public int RecordCount = 0;
		/// <summary>
		/// 页序
		/// </summary>
		public int PageIndex = 0;
		/// <summary>
		/// 页标记
		/// </summary>
		public model.ProMark[] PageMarks = new model.ProMark[0];
		#endregion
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
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.Button btnCreateCondition;

		/// <summary>
		/// Constructs the controls only; the language lists and default dates are filled in later
		/// by frm_Load.
		/// </summary>
		public frmProInfoStatic()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a managed dispose releases the designer's component container; the base Form
			// releases its own window handle in both cases.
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
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.btnCreateCondition = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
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
			this.panel4.SuspendLayout();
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
			this.panel1.Size = new System.Drawing.Size(679, 501);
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
			this.box.Size = new System.Drawing.Size(679, 387);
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
			this.splitter1.Location = new System.Drawing.Point(0, 498);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(679, 3);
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
			this.panel2.Size = new System.Drawing.Size(679, 111);
			this.panel2.TabIndex = 10;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.checkBox1);
			this.groupBox1.Controls.Add(this.panel4);
			this.groupBox1.Controls.Add(this.panel3);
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
			this.groupBox1.Location = new System.Drawing.Point(24, 10);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(628, 147);
			this.groupBox1.TabIndex = 48;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "统计条件";
			// 
			// checkBox1
			// 
			this.checkBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBox1.Location = new System.Drawing.Point(508, 93);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(114, 24);
			this.checkBox1.TabIndex = 64;
			this.checkBox1.Text = "仅统计我管理项目";
			this.checkBox1.Visible = false;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.btnCreateCondition);
			this.panel4.Controls.Add(this.textBox1);
			this.panel4.Controls.Add(this.label2);
			this.panel4.Location = new System.Drawing.Point(15, 117);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(395, 25);
			this.panel4.TabIndex = 63;
			this.panel4.Visible = false;
			// 
			// btnCreateCondition
			// 
			this.btnCreateCondition.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCreateCondition.Location = new System.Drawing.Point(340, 2);
			this.btnCreateCondition.Name = "btnCreateCondition";
			this.btnCreateCondition.Size = new System.Drawing.Size(30, 23);
			this.btnCreateCondition.TabIndex = 89;
			this.btnCreateCondition.Text = "...";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(91, 3);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(247, 21);
			this.textBox1.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(16, 7);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 12);
			this.label2.TabIndex = 0;
			this.label2.Text = "自定义条件";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.comboBox1);
			this.panel3.Controls.Add(this.label1);
			this.panel3.Location = new System.Drawing.Point(416, 119);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(335, 25);
			this.panel3.TabIndex = 62;
			this.panel3.Visible = false;
			// 
			// comboBox1
			// 
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new System.Drawing.Point(81, 4);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(245, 20);
			this.comboBox1.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(16, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "项目分组";
			// 
			// btnSetup
			// 
			this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSetup.Location = new System.Drawing.Point(536, 62);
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
			this.chbxOpenAsExcelAfterStatic.Location = new System.Drawing.Point(371, 64);
			this.chbxOpenAsExcelAfterStatic.Name = "chbxOpenAsExcelAfterStatic";
			this.chbxOpenAsExcelAfterStatic.Size = new System.Drawing.Size(156, 24);
			this.chbxOpenAsExcelAfterStatic.TabIndex = 60;
			this.chbxOpenAsExcelAfterStatic.Text = "统计后用Excel打开";
			// 
			// chbxNowProject
			// 
			this.chbxNowProject.Checked = true;
			this.chbxNowProject.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbxNowProject.Location = new System.Drawing.Point(371, 29);
			this.chbxNowProject.Name = "chbxNowProject";
			this.chbxNowProject.Size = new System.Drawing.Size(114, 24);
			this.chbxNowProject.TabIndex = 58;
			this.chbxNowProject.Text = "包含进行中项目";
			// 
			// lblTo
			// 
			this.lblTo.AutoSize = true;
			this.lblTo.Location = new System.Drawing.Point(217, 68);
			this.lblTo.Name = "lblTo";
			this.lblTo.Size = new System.Drawing.Size(17, 12);
			this.lblTo.TabIndex = 56;
			this.lblTo.Text = "->";
			this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chbxLanWay
			// 
			this.chbxLanWay.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chbxLanWay.Location = new System.Drawing.Point(19, 62);
			this.chbxLanWay.Name = "chbxLanWay";
			this.chbxLanWay.Size = new System.Drawing.Size(77, 24);
			this.chbxLanWay.TabIndex = 55;
			this.chbxLanWay.Text = "语言方向";
			// 
			// btnFilter
			// 
			this.btnFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnFilter.Location = new System.Drawing.Point(536, 28);
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(75, 24);
			this.btnFilter.TabIndex = 54;
			this.btnFilter.Text = "确定";
			this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
			// 
			// cbxTargetLan
			// 
			this.cbxTargetLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxTargetLan.Location = new System.Drawing.Point(240, 65);
			this.cbxTargetLan.Name = "cbxTargetLan";
			this.cbxTargetLan.Size = new System.Drawing.Size(111, 20);
			this.cbxTargetLan.TabIndex = 52;
			// 
			// cbxSourceLan
			// 
			this.cbxSourceLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSourceLan.Location = new System.Drawing.Point(102, 66);
			this.cbxSourceLan.Name = "cbxSourceLan";
			this.cbxSourceLan.Size = new System.Drawing.Size(108, 20);
			this.cbxSourceLan.TabIndex = 51;
			// 
			// chbxDate
			// 
			this.chbxDate.Checked = true;
			this.chbxDate.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbxDate.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chbxDate.Location = new System.Drawing.Point(19, 24);
			this.chbxDate.Name = "chbxDate";
			this.chbxDate.Size = new System.Drawing.Size(77, 24);
			this.chbxDate.TabIndex = 50;
			this.chbxDate.Text = "日期范围";
			// 
			// lblPreEndTime
			// 
			this.lblPreEndTime.AutoSize = true;
			this.lblPreEndTime.Location = new System.Drawing.Point(217, 35);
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
			this.edtEndTime.Location = new System.Drawing.Point(240, 29);
			this.edtEndTime.Name = "edtEndTime";
			this.edtEndTime.Size = new System.Drawing.Size(110, 21);
			this.edtEndTime.TabIndex = 48;
			// 
			// edtBeginTime
			// 
			this.edtBeginTime.CustomFormat = "yyyy年MM月dd日 00:00:00";
			this.edtBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.edtBeginTime.Location = new System.Drawing.Point(102, 27);
			this.edtBeginTime.Name = "edtBeginTime";
			this.edtBeginTime.Size = new System.Drawing.Size(109, 21);
			this.edtBeginTime.TabIndex = 47;
			this.edtBeginTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
			// 
			// pnlFilter
			// 
			this.pnlFilter.BackColor = System.Drawing.Color.Transparent;
			this.pnlFilter.Location = new System.Drawing.Point(666, 0);
			this.pnlFilter.Name = "pnlFilter";
			this.pnlFilter.Size = new System.Drawing.Size(13, 164);
			this.pnlFilter.TabIndex = 4;
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 493);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Size = new System.Drawing.Size(679, 8);
			this.statusBar1.TabIndex = 2;
			// 
			// frmProInfoStatic
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(679, 501);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.panel1);
			this.KeyPreview = true;
			this.Name = "frmProInfoStatic";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "项目信息统计";
			this.Load += new System.EventHandler(this.frm_Load);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region 方法
		#region public
		/// <summary>
		/// 在窗体加载时初始化语言项和日期范围
		/// </summary>
		private void frm_Load(object sender, System.EventArgs e)
		{
			//添加语言项
			model.Language[] lans = Global.Languages;
			// Both combo boxes receive the same global language array. Passing true clears each
			// list first, so loading the form again cannot add the languages twice.
			AddLanguagesToComboBox(lans,this.cbxSourceLan,true);
			AddLanguagesToComboBox(lans,this.cbxTargetLan,true);		

			//选中语言项
			SelectLanguageItemByLanId(this.cbxSourceLan,1);
			// Selects the items whose Language.id is 1 and 2. If no item has that id, the combo
			// box keeps its current selection.
			SelectLanguageItemByLanId(this.cbxTargetLan,2);
            
			//设定日期范围
			string beginDate,endDate;
			// Builds a default range of one month back from today, with the start at midnight and
			// the end at 23:59:59 today.
			DateTime dt = DateTime.Now;
			dt = dt.AddMonths(-1);
			beginDate = dt.ToString("yyyy-MM-dd 00:00:00");
			dt = DateTime.Now;
			endDate = dt.ToString("yyyy-MM-dd 23:59:59");
			// Both strings go by reference to Share.GetPreMouthBeginAndEndDate, and the pickers
			// receive whatever it leaves in them. DateTime.Parse therefore needs those returned
			// strings to be parseable dates.
			Share.GetPreMouthBeginAndEndDate(ref beginDate,ref endDate);
			this.edtBeginTime.Value = DateTime.Parse(beginDate);
			this.edtEndTime.Value = DateTime.Parse(endDate);

			//默认焦点到消息列表区
			this.box.Focus();
		}
		public void SetXUserName(string xUserName)
		{
			XUserName = xUserName;
		}
		/// <summary>
		/// Appends one text block for a project: a separator line, then name, language direction,
		/// begin and end dates, task count and members. isLast is accepted, but the block is
		/// written the same way for every project.
		/// </summary>
		public void AddStatic(model.Project obj, bool isLast)
		{
			if(obj != null)
			{				
				box.AppendText(" ----------------------------------------------------------------------");
				box.AppendText("\r\n");                
				string pName = obj.name;
				box.AppendText(string.Format(" 项目名称: {0} \r\n",pName));
				// varString holds the project's language pair in the '|' separated form that
				// Share.LanWayString1ToLanWayString converts for display.
				string lanStr = obj.varString;
				lanStr = Share.LanWayString1ToLanWayString(lanStr,'|',true);
				box.AppendText(string.Format(" 语言方向: {0} \r\n",lanStr));				
				// The dates are printed exactly as stored on the project, without parsing or
				// reformatting.
				box.AppendText(string.Format(" 项目时间: {0}->{1} \r\n",obj.beginDate,obj.proEndDate));
				box.AppendText(string.Format(" 项目任务量: {0}\r\n",obj.workCount));
				// The seed value is replaced inside GetProjectMembers. The result is the
				// comma-joined true names of the listed members, or the raw member list if no
				// names resolve.
				string transUserName = obj.members;
				GetProjectMembers(obj,ref transUserName);
				box.AppendText(string.Format(" 项目成员: {0}\r\n",transUserName));

				box.AppendText("\r\n");
			}
		}
		/// <summary>
		/// Splits a project's listed members into translators and checkers according to their state
		/// records. Both out strings start empty and stay empty if the project is null, has no
		/// members, or has no states. A state counts only when its user name is in the comma-split
		/// member list and its trimmed workType is "翻译" or "审校". For example, members "a,b" with
		/// states a=翻译, b=审校, c=翻译 give transUsers = true name of a and checkUsers = true name of
		/// b, because c is not a member. Repeated states for the same user repeat the name.
		/// </summary>
		public void GetProjectMembers(model.Project obj,ref string transUsers,ref string checkUsers)
		{
			transUsers = "";
			checkUsers = "";
			if(obj != null)
			{
				string members = obj.members.Trim();					
				if(members.Length < 1) return;				
				model.ProState[] states = Share.GetProState(obj.id);
				if(states.Length < 1) return;				
				string transers = "";
				string checkers = "";									
				//计算参与翻译人员和参与审校人员
				model.ProState state = null;				
				string[] aryMs = members.Split(new char[]{','});
				for(int i=0;i<states.Length;i++)
				{
					state = states[i];
					// Trims workType in place on the state object returned by Share.GetProState,
					// so that padded values still equal the literal work types compared below.
					state.workType = state.workType.Trim();
					if(!Share.IsStringInArray(state.userName,aryMs)) continue;

					//翻译人员
					if(state.workType == "翻译")
					{						
						transers = transers + Global.GetUserTrueName(state.userName,Global.Users) + ",";
					}
						//审校人员
					else if(state.workType == "审校")
					{						
						checkers = checkers + Global.GetUserTrueName(state.userName,Global.Users) + ",";
					}
				}
				// Each name was appended followed by a comma; this removes the trailing one.
				transers = transers.TrimEnd(new char[]{','});
				checkers = checkers.TrimEnd(new char[]{','});
				
				if(transers.Length > 0) transUsers = transers;
				if(checkers.Length > 0) checkUsers = checkers;
			}
		}
		/// <summary>
		/// Returns the states of listed members in three passes: translators first, then checkers,
		/// then every other work type. Within each group the original state order is kept. A null
		/// project, an empty member list or no states gives an empty array, never null.
		/// </summary>
		public model.ProState[] GetProjectStates(model.Project obj)
		{
			model.ProState[] rArys = new model.ProState[0];
			ArrayList al = new ArrayList();
			if(obj != null)
			{
				string members = obj.members.Trim();					
				if(members.Length < 1) return rArys;				
				model.ProState[] states = Share.GetProState(obj.id);
				if(states.Length < 1) return rArys;
				model.ProState state = null;				
				string[] aryMs = members.Split(new char[]{','});
				//按工作类型排序,翻译人员排在最前
				for(int i=0;i<states.Length;i++)
				{
					state = states[i];
					state.workType = state.workType.Trim();
					if(!Share.IsStringInArray(state.userName,aryMs)) continue;					
					//翻译人员
					if(state.workType == "翻译")
					{						
						al.Add(state);
					}
				}
				//按工作类型排序,审校人员排在翻译之后
				for(int i=0;i<states.Length;i++)
				{
					state = states[i];
					state.workType = state.workType.Trim();
					if(!Share.IsStringInArray(state.userName,aryMs)) continue;					
					//审校人员
					if(state.workType == "审校")
					{						
						al.Add(state);
					}
				}
				//按工作类型排序,其他人员排在最后
				for(int i=0;i<states.Length;i++)
				{
					state = states[i];
					state.workType = state.workType.Trim();
					if(!Share.IsStringInArray(state.userName,aryMs)) continue;					
					//其他人员
					if(state.workType != "翻译" && state.workType != "审校")
					{						
						al.Add(state);
					}
				}
			}
			// Copies the ArrayList into a typed array, because the ArrayList holds items only as
			// object.
			rArys = new model.ProState[al.Count];
			for(int i=0;i<al.Count;i++)
			{
				rArys[i] = (model.ProState)al[i];
			}
			return rArys;
		}
		/// <summary>
		/// Written in place of project blocks when a query matched nothing, so the box is not left
		/// blank below the header.
		/// </summary>
		public void AddNoStatic()
		{
			box.AppendText(" --------------------------------------------------------------------");
			box.AppendText("\r\n");
			box.AppendText("  没有符合条件记录！");
			box.AppendText("\r\n");
		}
		#endregion

		#region 统计相关
		/// <summary>
		/// 执行统计
		/// </summary>
		private void GetStatics()
		{
			// Shows the wait cursor while the query and sort run. The finally block restores it
			// even when an exception is swallowed.
			Cursor.Current = Cursors.WaitCursor;
			try
			{				
				// All five filter fields go to the query as they are, including the "-1" and -1
				// values that mean no filter.
				Project[] pObjs = Share.GetProjects(BeginDate,EndDate,IsIncludeNowProject,SourceLan,TargetLan);				
				// Passed by reference because the sort may replace the array. Projects is assigned
				// only after it, so an exception before this point leaves the previous result in
				// Projects.
				Share.SortPrejectsByDate(ref pObjs);				

				//记录项目
				Projects = pObjs;

				//清除文本区记录
				try
				{
					// The box is cleared before writing, so each run replaces the earlier text
					// instead of adding to it.
					box.Clear();
				}
				catch{}
				AddProStaticsToBox(pObjs);
			}
			catch{} //不处理
			finally
			{
				Cursor.Current = Cursors.Default;
			}
			RefreshFace();
		}
		/// <summary>
		/// 导入项目统计到statusbox
		/// </summary>
		/// <param name="objs"></param>
		public void AddProStaticsToBox(model.Project[] objs)
		{
			// Calls the overload with a user name, which prints the title and, when BeginDate is
			// not "-1", the date range line.
			AddStaticHeader("");
			// An empty result prints the no-records notice and skips the cursor reset below.
			if(objs.Length < 1)
			{
				AddNoStatic();
				return;
			}
			bool isLast = false;
			if(objs.Length > 0)
			{
				for(int i=0;i<objs.Length;i++)
				{
					// isLast is true only for the final project. For three projects it is false,
					// false, true.
					isLast = i == objs.Length -1;
					AddStatic(objs[i] as model.Project,isLast);
				}
			}	
			//定位
			box.Select(0,0);
			box.Focus();
		}
		/// <summary>
		/// Keeps the projects whose trimmed varString equals the given language-pair string
		/// exactly, including letter case. If nothing matches, the result is an empty array.
		/// </summary>
		public model.Project[] GetProjectsFromProjects(string lanWayString1,model.Project[] objs)
		{
			ArrayList al = new ArrayList();
			model.Project obj = null;
			for(int i=0;i<objs.Length;i++)
			{
				obj = objs[i] as model.Project;
				if(lanWayString1.Trim() == obj.varString.Trim())
				{
					al.Add(obj);
				}
			}			
			model.Project[] rArr = new model.Project[al.Count];
			for(int i=0;i<al.Count;i++)
			{
				rArr[i] = (model.Project)al[i];
			}
			return rArr;
		}
		public void AddStaticHeader()
		{
			AddStaticHeader(this.XUserName);
		}
		/// <summary>
		/// Prints the centred title, followed by a line for the date range when a date filter was
		/// used. The range is taken from the BeginDate and EndDate fields, not from the parameter.
		/// </summary>
		public void AddStaticHeader(string userName)
		{			
			box.AppendText("\r\n");
			box.AppendText("                               项目信息统计");
			box.AppendText("\r\n");
			if(this.BeginDate != "-1")
			{
				string beginDateStr = DateTime.Parse(this.BeginDate).ToString("yyyy年MM月dd日");
				string endDateStr = DateTime.Parse(this.EndDate).ToString("yyyy年MM月dd日");
				string UMY = string.Format("                   ({0}-{1})",beginDateStr,endDateStr);
				box.AppendText(UMY);
				box.AppendText("\r\n");
			}
		}
		public string GetStaticHeaderName(string xUserName)
		{
			return "项目信息统计";
		}
		/// <summary>
		/// "-1" is the value of the "all users" entry that LoadUserToComboBox creates. Any other
		/// name is passed to Global.GetUserNameByName.
		/// </summary>
		public string GetStaticUserName(string xUserName)
		{
            //全部用户
            if (xUserName == "-1")
            {
                return "全部用户";
            }
            string uName = Global.GetUserNameByName(xUserName);
            return uName;
		}
		/// <summary>
		/// Returns "" when either bound is "-1" or when either string fails to parse. Otherwise it
		/// returns both dates as year-month-day text joined by '-'.
		/// </summary>
		public string GetStaticDateName(string beginDate,string endDate)
		{           
			if(beginDate == "-1" || endDate == "-1")
			{
				return "";
			}
			string d1 = null;
			string d2 = null;
			try
			{
				d1 = DateTime.Parse(beginDate).ToString("yyyy年MM月dd日");
				d2 = DateTime.Parse(endDate).ToString("yyyy年MM月dd日");
			}
			catch{}
			if(d1 != null && d2 != null)
			{
				return string.Format("{0}-{1}",d1,d2);
			}
			return "";
		}
		/// <summary>
		/// Sums workCount over objs. It prints the total or the no-records notice depending on
		/// this.Projects, not on objs.
		/// </summary>
		public void AddStaticFooter(model.Project[] objs)
		{
			int wCount = GetWorkCountByProjects(objs);
			if(this.Projects.Length > 0)
			{
				box.AppendText(" --------------------------------------------------------------------\r\n");
				box.AppendText(string.Format("           总计: {0} \r\n",wCount));
				box.AppendText("\r\n");
			}
			else
			{
				AddNoStatic();
			}
		}
		/// <summary>
		/// Writes a subtotal line for one language pair only when objs is not empty. The pair is
		/// shown in its display form, for example as one line per pair under the project blocks.
		/// </summary>
		public void AddLetterStaticFooter(model.Project[] objs,string lanWayString1)
		{
			int wCount = GetWorkCountByProjects(objs);
			string uName = Share.LanWayString1ToLanWayString(lanWayString1,'|',true);
			if(objs.Length > 0)
			{
				box.AppendText("          -----------------------------------------------------------\r\n");
				box.AppendText(string.Format("           合计工作量({0}): {1} \r\n",uName,wCount));
				box.AppendText("\r\n");
			}
		}
		
		/// <summary>
		/// 更新界面
		/// </summary>
		private void RefreshFace()
		{
									
		}			
		#endregion		
		#region 事件方法
		/// <summary>
		/// Turns the check boxes and pickers into the filter fields, runs the query, and can then
		/// open the result in Excel.
		/// </summary>
		private void btnFilter_Click(object sender, System.EventArgs e)
		{
			//判定有效性
			if(this.chbxDate.Checked)
			{
				// The pickers' own times are replaced with 00:00:00 and 23:59:59, so a range
				// inside one calendar day runs from midnight to the end of that day and passes the
				// check below. An end day earlier than the start day fails it.
				this.BeginDate = edtBeginTime.Value.ToString("yyyy-MM-dd 00:00:00");
				this.EndDate = edtEndTime.Value.ToString("yyyy-MM-dd 23:59:59");
				if(DateTime.Parse(this.BeginDate) >= DateTime.Parse(this.EndDate))
				{
					MessageBox.Show("截止日期必须大于开始日期！请检查。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
			}
			else
			{
				this.BeginDate = "-1";
				this.EndDate = "-1";
			}
			if(this.chbxLanWay.Checked)
			{
				SourceLan = GetSelectLanId(cbxSourceLan);
				TargetLan = GetSelectLanId(cbxTargetLan);
			}
			else
			{
				SourceLan = -1;
				TargetLan = -1;
			}
			// Read on every run, so the check box state at the moment of the click decides whether
			// projects still in progress are counted.
			IsIncludeNowProject = this.chbxNowProject.Checked;
			
			GetStatics();
			if(this.chbxOpenAsExcelAfterStatic.Checked)
			{
				// The query has already cleared and refilled the box, so this early return only
				// skips opening Excel.
				if(this.Projects.Length < 1)
				{
					MessageBox.Show("没有符合条件记录, 请重新执行统计！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}
				bool result = false;
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					this.Refresh();		
					// "-1" tells ExportStaticsToExcel not to save a file. true shows Excel, and
					// false leaves the Excel instance open so the user can keep working with it.
					result = ExportStaticsToExcel(this.Projects,"-1",true,false);
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}
		#endregion	
		#endregion

		/*********************************************************************************/
		#region 快捷菜单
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
			// Copy is offered only when the selection contains something other than whitespace.
			// Select all stays enabled in every case.
			this.pmiCopyToClb.Enabled = this.box.SelectedText.Trim().Length > 0;
		}
		#endregion
		#region 一些和统计相关的公共方法抽取到此，修改的时候，请注意项目状况统计窗口的的相关性
		/// <summary>
		/// 加载用户
		/// </summary>
		/// <param name="cbx"></param>
		private void LoadUserToComboBox(System.Windows.Forms.ComboBox cbx)
		{
			// Clearing first lets this be called again without duplicating entries.
			try
			{
				cbx.Items.Clear();
			}
			catch{}			
			// A placeholder user with name "-1" goes first, so selecting it means all users;
			// GetStaticUserName recognises that value.
			model.User firstUser = new model.User();
			firstUser.name = "-1";
			firstUser.trueName = "全部";

			cbx.Items.Add(firstUser);
			cbx.Items.AddRange(Global.Users);
		}
		/// <summary>
		/// 获取当前的用户名
		/// </summary>
		/// <param name="cbx"></param>
		/// <returns></returns>
		public string GetSelectUserName(System.Windows.Forms.ComboBox cbx)
		{
			string userName = "";
			if(cbx.Items.Count > 0)
			{
				model.User obj = null;
				try
				{
					obj = (model.User)cbx.SelectedItem;
				}
				catch{}
				if(obj != null)
				{
					userName = obj.name;
				}			
			}
			return userName;
		}
		/// <summary>
		/// 添加语言到组合框
		/// </summary>
		/// <param name="lans"></param>
		/// <param name="cbx"></param>
		public void AddLanguagesToComboBox(model.Language[] lans,System.Windows.Forms.ComboBox cbx)
		{
			// A null argument or an empty language array leaves the combo box untouched, including
			// its existing items.
			if(lans == null || cbx == null) return;
			if(lans.Length < 1) return;
			cbx.DisplayMember = "name";
			cbx.Items.Clear();
			cbx.Items.AddRange(lans);
		}
		public void AddLanguagesToComboBox(model.Language[] lans,System.Windows.Forms.ComboBox cbx,bool bClear)
		{
			if(lans == null || cbx == null) return;
			if(lans.Length < 1) return;
			cbx.DisplayMember = "name";
			// With bClear false the languages are added after the existing items, which lets a
			// caller place its own entries first.
			if(bClear)
			{
				cbx.Items.Clear();
			}
			cbx.Items.AddRange(lans);			
		}
		/// <summary>
		/// 按语言ID选中组合框中的项目
		/// </summary>
		/// <param name="cbx"></param>
		/// <param name="lanId"></param>
		public void SelectLanguageItemByLanId(System.Windows.Forms.ComboBox cbx,int lanId)
		{
			if(cbx.Items.Count > 0)
			{
				model.Language lan = null;
				for(int i=0;i<cbx.Items.Count;i++)
				{
					try
					{
						lan = (model.Language)cbx.Items[i];
					}
					catch{}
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
		/// 按id获取ComboBox当前项目ID
		/// </summary>
		/// <param name="cbx"></param>
		/// <returns></returns>
		public int GetSelectLanId(System.Windows.Forms.ComboBox cbx)
		{
			int LanId = -1;
			if(cbx.Items.Count > 0)
			{
				model.Language lan = null;
				try
				{
					lan = (model.Language)cbx.SelectedItem;
				}
				catch{}
				if(lan != null)
				{
					LanId = lan.id;
				}
			}
			return LanId;
		}
		/// <summary>
		/// 按用户名选中ComboBox中的用户项目
		/// </summary>
		/// <param name="cbx"></param>
		/// <param name="userName"></param>
		public void SelectUserItemByUserName(System.Windows.Forms.ComboBox cbx,string userName)
		{
			if(cbx.Items.Count > 0)
			{
				model.User obj = null;
				for(int i=0;i<cbx.Items.Count;i++)
				{
					try
					{
						obj = (model.User)cbx.Items[i];
					}
					catch{}
					if(obj == null) return;
					if(obj.name.ToLower().Trim() == userName.Trim().ToLower())
					{
						cbx.SelectedIndex = i;
						break;
					}
				}
			}
		}
		/// <summary>
		/// 按用户id获取ComboBox当前项目ID
		/// </summary>
		/// <param name="cbx"></param>
		/// <returns></returns>
		public int GetSelectUserId(System.Windows.Forms.ComboBox cbx)
		{
			int userId = -1;
			if(cbx.Items.Count > 0)
			{
				model.User obj = null;
				try
				{
					obj = (model.User)cbx.SelectedItem;
				}
				catch{}
				if(obj != null)
				{
					userId = obj.id;
				}				
			}
			return userId;
		}
		#endregion

		#region 数据导出到文件
		private void pmiExportToTxtFile_Click(object sender, System.EventArgs e)
		{
			// The check is made on Projects, but the saved content is the box text, so whatever
			// the box shows at that moment is what gets written.
			if(Projects.Length < 1)
			{
				MessageBox.Show("没有数据可以被导出！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			string filePathName = "";
			dlgFile.Filter = "文本文件(*.txt)|*.txt";
			dlgFile.FileName = "项目统计.txt";
			if(dlgFile.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			filePathName = dlgFile.FileName;

			try
			{
				//使用richtextbox的功能实现保存
				this.box.SaveFile(filePathName,RichTextBoxStreamType.PlainText);
				MessageBox.Show("导出完毕！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			catch
			{
				MessageBox.Show("导出过程中发生了错误。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Stop);
			}
		}
		/// <summary>
		/// Saves a workbook to the chosen path without showing Excel, and closes the Excel instance
		/// afterwards. Only the boolean result reaches the user, as a message.
		/// </summary>
		private void pmiExportToExcelFile_Click(object sender, System.EventArgs e)
		{
			if(Projects.Length < 1)
			{
				MessageBox.Show("没有数据可以被导出！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			dlgFile.Filter = "Excel文件(*.xls)|*.xls";
			dlgFile.FileName = "项目统计";
			if(dlgFile.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			string filePathName = dlgFile.FileName;
			bool result = false;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				this.Refresh();		
				result = ExportStaticsToExcel(this.Projects,filePathName,false,true);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
			if(result)
			{
				MessageBox.Show("导出完毕！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			else
			{
				MessageBox.Show("导出过程中发生了错误。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Stop);
			}
		}
		/// <summary>
		/// 导出统计结果到Excel
		/// </summary>
		/// <param name="toFileName">为-1则不保存Excel文件</param>
		/// <param name="isShowExcel">是否显示Excel窗体</param>
		/// <param name="isCloseExcel">是否关闭Excel窗体</param>
		/// <returns></returns>
		private bool ExportStaticsToExcel(model.Project[] statics,string toFileName,bool isShowExcel,bool isCloseExcel)
		{
			//是否成功执行导出Excel文件
			bool result = false;
			//该部分需要采用分而治之的方法，建立一个Excel表,再往其中写数据
			if(statics.Length < 1) return false;

			try
			{
				// An existing file at the target path is deleted before the workbook is built, so
				// a save to that path replaces the file.
				if(System.IO.File.Exists(toFileName))
				{
					System.IO.File.Delete(toFileName);
				}
				WelraNor.ExcelHelper excelObj = null;				
				excelObj =  new WelraNor.ExcelHelper(isShowExcel);
				if(excelObj == null) return false;
				try
				{
					string title = GetStaticHeaderName(this.XUserName);
					// The title is merged across the first row for columns 1 to 8. The date line
					// below it uses the same span and is empty when no date filter was used.
					excelObj.MergeCells(1,1,1,1,8,title);
					string dateStr = GetStaticDateName(this.BeginDate,this.EndDate);
					excelObj.MergeCells(1,2,1,2,8,dateStr);

					//建立列标题
					int rowIndex = 3;
					excelObj.SetCellValue(rowIndex,1,"项目编号");
					excelObj.SetCellValue(rowIndex,2,"项目名称");
					excelObj.SetCellValue(rowIndex,3,"项目简述");
					excelObj.SetCellValue(rowIndex,4,"语言方向");
					excelObj.SetCellValue(rowIndex,5,"开始日期");
					excelObj.SetCellAlign(1,rowIndex,5,XlHAlign.xlHAlignCenter, XlVAlign.xlVAlignCenter);
					excelObj.SetCellValue(rowIndex,6,"截止日期");
					excelObj.SetCellAlign(1,rowIndex,6,XlHAlign.xlHAlignCenter, XlVAlign.xlVAlignCenter);
					excelObj.SetCellValue(rowIndex,7,"项目工作量");
					excelObj.SetCellAlign(1,rowIndex,7,XlHAlign.xlHAlignCenter, XlVAlign.xlVAlignCenter);
					excelObj.SetCellValue(rowIndex,8,"项目成员");
					excelObj.SetCellValue(rowIndex,9,"备注");
					// Passed by reference; when AddProStaticsToExcel returns, it holds the last
					// row written.
					int nextRowindex = rowIndex;
					AddProStaticsToExcel(excelObj,statics,ref nextRowindex);
					excelObj.SetWorkSheetAutoFit(1);
					try
					{
						if(toFileName != "-1")
						{
							excelObj.SaveToFile(toFileName);
						}
					}
					catch
					{
						// A failed save still closes the instance when closing was requested, and
						// then returns false without setting result.
						if(isCloseExcel)
						{
							try
							{
								excelObj.Dispose();
							}
							catch{}
						}
						return false;
					}
					// When isCloseExcel is false the helper is left alive, so a visible Excel
					// window stays open for the user.
					if(isCloseExcel)
					{
						try
						{
							excelObj.Dispose();
							excelObj = null;
						}
						catch{}
					}
					result = true;					
				}
				catch{}			
			}
			catch{}
			return result;
		}
		/// <summary>
		/// 将项目记录导出到excel文件
		/// </summary>
		/// <param name="ExcelObj"></param>
		/// <param name="objs"></param>
		/// <param name="startRowIndex">起始纵向列号-缺省为1</param>
		public void AddProStaticsToExcel(WelraNor.ExcelHelper ExcelObj,model.Project[] objs,ref int startRowIndex)
		{
			if(objs.Length < 1) return;
			model.Project obj = null;
			//当前状态
			model.ProState[] states = new model.ProState[0];
			int curRowIndex = startRowIndex;
			for(int i=0;i<objs.Length;i++)
			{
				obj = objs[i] as model.Project;
				states = new model.ProState[0];
				AddStaticToExcel(ExcelObj,obj,curRowIndex+1);
				if(states.Length > 0)
				{
					for(int j=0;j<states.Length;j++)
					{
						AddStaticToExcelWithState(ExcelObj,states[j],curRowIndex+1);
						curRowIndex = curRowIndex + 1;
					}					
				}
				else
				{
					curRowIndex = curRowIndex + 1;
				}
			}
			//导出后最后的行数
			startRowIndex = curRowIndex;
		}
		/// <summary>
		/// 将项目记录导出到excel文件
		/// </summary>
		/// <param name="ExcelObj"></param>
		/// <param name="obj"></param>
		/// <param name="rowIndex"></param>
		public void AddStaticToExcel(WelraNor.ExcelHelper ExcelObj,model.Project obj,int rowIndex)
		{            
			if(obj != null)
			{               
                // Overwrites the project's code with its id before writing it, so column 1 always
                // shows the id.
                obj.code = obj.id.ToString();
				ExcelObj.SetCellValue(rowIndex,1,obj.code);				
				ExcelObj.SetCellValue(rowIndex,2,obj.name);
				ExcelObj.SetCellValue(rowIndex,3,obj.description);
				string lanWayString = Share.GetLanWayString(obj.sourceLanguage,obj.targetLanguage,true);
				ExcelObj.SetCellValue(rowIndex,4,lanWayString);
				// Dates are parsed and rewritten as yyyy-MM-dd. An unparseable date throws, and
				// ExportStaticsToExcel catches that and returns false.
				ExcelObj.SetCellValue(rowIndex,5,DateTime.Parse(obj.beginDate).ToString("yyyy-MM-dd"));
				ExcelObj.SetCellValue(rowIndex,6,DateTime.Parse(obj.proEndDate).ToString("yyyy-MM-dd"));
				ExcelObj.SetCellValue(rowIndex,7,obj.workCount.ToString());
				string transerNames = obj.members;
				// Column 8 gets the true names of the members; the raw list is used when no names
				// resolve.
				GetProjectMembers(obj,ref transerNames);
				ExcelObj.SetCellValue(rowIndex,8,transerNames);
				ExcelObj.SetCellValue(rowIndex,9,obj.remark);
			}
		}
		/// <summary>
		/// 将项目状态记录导出到excel文件
		/// </summary>
		/// <param name="ExcelObj"></param>
		/// <param name="obj"></param>
		/// <param name="rowIndex"></param>
		public void AddStaticToExcelWithState(WelraNor.ExcelHelper ExcelObj,model.ProState obj,int rowIndex)
		{            
			// Writes a state as a sub-row under its project: the user's true name and work type in
			// columns 3 and 4, each with a leading space as indentation. The dates go in columns 5
			// and 6, and the state's workload in column 7.
			if(obj != null)
			{
				string userTrueName = Global.GetUserTrueName(obj.userName,Global.Users);
				ExcelObj.SetCellValue(rowIndex,3," " + userTrueName);
				string dateStr = GetProjectStateDateStr(obj);
				ExcelObj.SetCellValue(rowIndex,4," " + obj.workType);
				// dateStr has the form "begin~end", and the Share helpers split it at '~' into the
				// two columns. When parsing fails, dateStr is "".
				ExcelObj.SetCellValue(rowIndex,5,Share.Get1String(dateStr,'~'));
				ExcelObj.SetCellValue(rowIndex,6,Share.Get2String(dateStr,'~'));
				ExcelObj.SetCellValue(rowIndex,7,obj.workCount.ToString());				
			}
		}
		/// <summary>
		/// Chooses the dates to show for a state. State 0 uses the project-level dates. State 1
		/// with a finish rate under 100 keeps its own begin date but uses selfProEndDate as the
		/// end. All other cases use the state's own begin and end dates. beginDate and endDate are
		/// parsed first in every case, so if either fails to parse the result is "", even for state
		/// 0.
		/// </summary>
		public string GetStateDateStr(model.ProState obj)
		{
			string dataStr = "";
			try
			{
				DateTime beginDateTime = DateTime.Parse(obj.beginDate);
				DateTime endDateTime = DateTime.Parse(obj.endDate);
				if( obj.state == 0)
				{
					beginDateTime = DateTime.Parse(obj.proBeginDate);
					endDateTime = DateTime.Parse(obj.proEndDate);
				}
				else if(obj.state == 1)
				{
					if(obj.finishRate < 100)
					{
						endDateTime = DateTime.Parse(obj.selfProEndDate);
					}
				}
				dataStr = beginDateTime.ToString("yyyy-MM-dd")  + "~" + endDateTime.ToString("yyyy-MM-dd");
			}
			catch{}
			return dataStr;
		}
		/// <summary>
		/// Uses beginDate and proEndDate. A project in state 100 uses its actual endDate instead,
		/// but only when Global.IsStaticProUseActualDateTime is set. Any parse failure returns "".
		/// </summary>
		public string GetProjectDateStr(model.Project obj)
		{
			string dataStr = "";
			try
			{
				DateTime beginDateTime = DateTime.Parse(obj.beginDate);
				DateTime endDateTime = DateTime.Parse(obj.proEndDate);
				//项目状态为完成时，截止日期使用endDate
				if(obj.state == 100 && Global.IsStaticProUseActualDateTime)
				{
					endDateTime = DateTime.Parse(obj.endDate);
				}				
				dataStr = beginDateTime.ToString("yyyy-MM-dd")  + "~" + endDateTime.ToString("yyyy-MM-dd");
			}
			catch{}
			return dataStr;
		}
		public string GetProjectStateDateStr(model.ProState obj)
		{
			string dataStr = "";
			try
			{
				DateTime beginDateTime = DateTime.Parse(obj.proBeginDate);
				DateTime endDateTime = DateTime.Parse(obj.proEndDate);
				dataStr = beginDateTime.ToString("yyyy-MM-dd")  + "~" + endDateTime.ToString("yyyy-MM-dd");
			}
			catch{}
			return dataStr;
		}
		/// <summary>
		/// 获取状态中有参加项目的人员列表
		/// </summary>
		/// <param name="objs"></param>
		/// <returns></returns>
		public ArrayList GetHasStateUserNames(model.ProState[] objs)
		{
			ArrayList al = new ArrayList();
			string userName = "";			
			for(int i=0;i<objs.Length;i++)
			{
				userName = ((model.ProState)objs[i]).userName;
				if(!IsUserNameInUserNamesArr(userName,al))
				{
					al.Add(userName);
				}
			}
			return al;
		}
		/// <summary>
		/// 判定用户名是否在列表中
		/// </summary>
		/// <param name="userName"></param>
		/// <param name="userNamesArr"></param>
		/// <returns></returns>
		public bool IsUserNameInUserNamesArr(string userName,ArrayList userNamesArr)
		{
			bool result = false;
			string tmpUserName = "";
			for(int i=0;i<userNamesArr.Count;i++)
			{
				tmpUserName = (string)userNamesArr[i];
				if(userName.Trim().ToLower() == tmpUserName.Trim().ToLower())
				{
					result = true;
					break;
				}
			}
			return result;
		}
		/// <summary>
		/// 获取指定用户的状态记录
		/// </summary>
		/// <param name="userName"></param>
		/// <param name="objs"></param>
		/// <returns></returns>
		public model.ProState[] GetUserStatesFromStates(string userName,model.ProState[] objs)
		{
			ArrayList al = GetUserStatesFromStateArr(userName,objs);
			return StateArrToStates(al);
		}
		/// <summary>
		/// 获取指定用户的状态列表
		/// </summary>
		/// <param name="userName"></param>
		/// <param name="objs"></param>
		/// <returns></returns>
		public ArrayList GetUserStatesFromStateArr(string userName,model.ProState[] objs)
		{
			ArrayList al = new ArrayList();			
			model.ProState state = null;
			for(int i=0;i<objs.Length;i++)
			{
				state = (model.ProState)objs[i];
				if(userName.Trim().ToLower() == state.userName.Trim().ToLower())
				{
					al.Add(state);
				}
			}
			return al;
		}
		/// <summary>
		/// 将状态列表装换到状态数组
		/// </summary>
		/// <param name="stateArr"></param>
		/// <returns></returns>
		public model.ProState[] StateArrToStates(ArrayList stateArr)
		{
			model.ProState[] objs = new model.ProState[stateArr.Count];
			for(int i=0;i<stateArr.Count;i++)
			{
				objs[i] = (model.ProState)stateArr[i];
			}
			return objs;
		}
		public ArrayList StatesToStateArr(model.ProState[] states)
		{
			ArrayList al = new ArrayList();
			// Copies the array's elements into a new ArrayList, so adding or removing items there
			// does not change the array.
			al.AddRange(states);
			return al;
		}
		/// <summary>
		/// 获取项目集中的语言列表
		/// </summary>
		/// <param name="objs"></param>
		/// <returns></returns>
		public ArrayList GetProLanWayStrArr(model.Project[] objs)
		{
			ArrayList al = new ArrayList();
			string pLanWay = "";
			for(int i=0;i<objs.Length;i++)
			{
				pLanWay = ((model.Project)objs[i]).varString;
				if(!IsUserNameInUserNamesArr(pLanWay,al))
				{
					al.Add(pLanWay);
				}
			}	
			return al;
		}
		/// <summary>
		/// 获取指定语言的状态记录
		/// </summary>
		/// <param name="userName"></param>
		/// <param name="objs"></param>
		/// <returns></returns>
		public model.ProState[] GetUserStatesFromStates(string userName,string lanWayString1, model.ProState[] objs)
		{
			ArrayList al = GetUserStatesFromStateArr(userName,lanWayString1,objs);
			return StateArrToStates(al);
		}
		/// <summary>
		/// 获取指定语言的状态列表
		/// </summary>
		/// <param name="userName"></param>
		/// <param name="objs"></param>
		/// <returns></returns>
		public ArrayList GetUserStatesFromStateArr(string userName,string lanWayString1,model.ProState[] objs)
		{
			ArrayList al = new ArrayList();			
			model.ProState state = null;
			for(int i=0;i<objs.Length;i++)
			{
				state = (model.ProState)objs[i];
				if(lanWayString1.Trim() == state.varString.Trim())
				{
					al.Add(state);
				}
			}
			return al;
		}
		/// <summary>
		/// Adds up workCount over every project. An empty array gives 0.
		/// </summary>
		public int GetWorkCountByProjects(model.Project[] objs)
		{
			int tCount = 0;
			model.Project obj = null;
			for(int i=0;i<objs.Length;i++)
			{
				obj = (model.Project)objs[i];
				tCount = tCount + obj.workCount;
			}
			return tCount;
		}
		#endregion

		/// <summary>
		/// Opens the last result in a visible Excel window without saving a file, and leaves the
		/// window open for the user.
		/// </summary>
		private void pmiOpenWithExcelFile_Click(object sender, System.EventArgs e)
		{
			if(this.Projects.Length < 1)
			{
				MessageBox.Show("没有数据, 请先执行统计！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			bool result = false;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				this.Refresh();		
				result = ExportStaticsToExcel(this.Projects,"-1",true,false);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}		
		/// <summary>
		/// Sums workCount only for states whose trimmed varString equals the given pair exactly.
		/// For states with pairs X (3), Y (5) and X (2), asking for X gives 5.
		/// </summary>
		public int GetWorkCountByStates(string lanWayString1, model.ProState[] objs)
		{
			int tCount = 0;
			model.ProState obj = null;
			for(int i=0;i<objs.Length;i++)
			{
				obj = objs[i] as model.ProState;
				if(lanWayString1.Trim() == obj.varString.Trim())
				{
					tCount = tCount + obj.workCount;
				}
			}
			return tCount;
		}

		private void btnSetup_Click(object sender, System.EventArgs e)
		{
			// Opens the setup dialog modally; this form reads nothing back from it here.
			frmStaticSetup f = new frmStaticSetup();
			f.ShowDialog();
		}
    
        /// <summary>
        /// 获取项目成员
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="members"></param>
        public void GetProjectMembers(model.Project obj, ref string members)
        {
            members = "";
            if (obj != null)
            {
                members = obj.members.Trim();
                if (members.Length < 1) return;
 
                string mStr = "";
                string[] aryMs = members.Split(new char[] { ',' });
                for (int i = 0; i < aryMs.Length; i++)
                {
                    mStr = mStr + Global.GetUserTrueName(aryMs[i], Global.Users) + ",";
                }
                mStr = mStr.TrimEnd(new char[] { ',' });
                if (mStr.Length > 0) members = mStr;
                
            }
        }
	}
}
