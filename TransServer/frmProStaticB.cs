/*
 * Builds a project statistics report in a WinForms window. btnFilter_Click turns the filter
 * controls (optional date range, optional source and target language, whether in-progress projects
 * count) into the public filter fields, and GetStatics passes those fields to Share.GetProjects.
 * The date-sorted result is kept in Projects and written as fixed-width text into the rich text
 * box: one block per project, with member work rows taken from GetProjectStates. The context-menu
 * exports reuse Projects. The text export saves the box contents, while the Excel paths rebuild a
 * sheet row by row through WelraNor.ExcelHelper. A value of "-1" in the date or language fields
 * switches that filter off.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace TransServer {
	/// <summary>
	/// 项目统计. 以项目为基础
	/// Summary description for frmProListStatic.
	/// </summary>
	public class frmProStaticB : System.Windows.Forms.Form {
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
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
		/// <summary>
		/// Stored by SetXUserName. AddStaticHeader() and the Excel header use it; the report query
		/// itself does not.
		/// </summary>
		public string XUserName = "";
		/// <summary>
		/// Language ids for the filter. -1 means no language filter, and GetSelectLanId also
		/// returns -1 when nothing is selected, so both cases reach Share.GetProjects the same way.
		/// </summary>
		public int SourceLan = -1;
		public int TargetLan = -1;
		/// <summary>
		/// Either "-1" (no date filter) or a "yyyy-MM-dd HH:mm:ss" string written by
		/// btnFilter_Click. AddStaticHeader and GetStaticDateName test for "-1" before parsing, so
		/// any other value must be parseable by DateTime.Parse.
		/// </summary>
		public string BeginDate = "-1";
		public string EndDate = "-1";
		public bool IsIncludeNowProject = true;
		/// <summary>
		/// Starts empty, so every export handler shows its "no data" message until GetStatics has
		/// run at least once.
		/// </summary>
		public model.Project[] Projects = new model.Project[0]; //当前显示的项目统计。
		public int PageSize = 50;
		public int PageCount = 0;
		public int RecordCount = 0;
		public int PageIndex = 0;
		public model.ProMark[] PageMarks = new model.ProMark[0];

		public frmProStaticB() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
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
		private void InitializeComponent() {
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
			this.panel1.Controls.Add(this.box);
			this.panel1.Controls.Add(this.splitter1);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(664, 477);
			this.panel1.TabIndex = 1;
			// 
			// box
			// 
			this.box.BackColor = System.Drawing.Color.White;
			this.box.ContextMenu = this.pmMsgBox;
			this.box.Dock = System.Windows.Forms.DockStyle.Fill;
			this.box.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.box.Location = new System.Drawing.Point(0, 112);
			this.box.Name = "box";
			this.box.Size = new System.Drawing.Size(664, 362);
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
			this.splitter1.Size = new System.Drawing.Size(664, 3);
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
			this.panel2.Size = new System.Drawing.Size(664, 112);
			this.panel2.TabIndex = 10;
			// 
			// groupBox1
			// 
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
			this.groupBox1.Size = new System.Drawing.Size(628, 94);
			this.groupBox1.TabIndex = 48;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "统计条件";
			// 
			// btnSetup
			// 
			this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSetup.Location = new System.Drawing.Point(536, 60);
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
			this.chbxOpenAsExcelAfterStatic.Location = new System.Drawing.Point(372, 60);
			this.chbxOpenAsExcelAfterStatic.Name = "chbxOpenAsExcelAfterStatic";
			this.chbxOpenAsExcelAfterStatic.Size = new System.Drawing.Size(156, 24);
			this.chbxOpenAsExcelAfterStatic.TabIndex = 60;
			this.chbxOpenAsExcelAfterStatic.Text = "统计后用Excel打开";
			// 
			// chbxNowProject
			// 
			this.chbxNowProject.Checked = true;
			this.chbxNowProject.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbxNowProject.Location = new System.Drawing.Point(372, 25);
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
			this.btnFilter.Location = new System.Drawing.Point(536, 24);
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
			this.pnlFilter.Location = new System.Drawing.Point(648, 0);
			this.pnlFilter.Name = "pnlFilter";
			this.pnlFilter.Size = new System.Drawing.Size(16, 112);
			this.pnlFilter.TabIndex = 4;
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 469);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Size = new System.Drawing.Size(664, 8);
			this.statusBar1.TabIndex = 2;
			// 
			// frmProStaticB
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(664, 477);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.panel1);
			this.KeyPreview = true;
			this.Name = "frmProStaticB";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "项目信息统计";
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
		/// 窗体载入
		/// </summary>
		private void frm_Load(object sender, System.EventArgs e) {
			// Both combo boxes are cleared and filled from the shared language list. Ids 1 and 2
			// are then preselected as source and target. If no item has that id, the combo keeps
			// no selection, and GetSelectLanId later yields -1.
			model.Language[] objs = Global.Languages;
			AddLanguagesToComboBox(objs, cbxSourceLan, true);
			AddLanguagesToComboBox(objs, cbxTargetLan, true);
			SelectLanguageItemByLanId(cbxSourceLan, 1);
			SelectLanguageItemByLanId(cbxTargetLan, 2);

			//初始化日期
			string d1, d2;
			// Default range: midnight one month back through the end of today. Both strings use
			// the same pattern that btnFilter_Click writes into BeginDate and EndDate.
			DateTime dtTemp = DateTime.Now;
			dtTemp = dtTemp.AddMonths(-1);
			d1 = dtTemp.ToString("yyyy-MM-dd 00:00:00");
			dtTemp = DateTime.Now;
			d2 = dtTemp.ToString("yyyy-MM-dd 23:59:59");
			// d1 and d2 are passed by ref, so the helper can replace the defaults. The pickers
			// show whatever strings come back, and DateTime.Parse throws if those strings cannot
			// be parsed.
			Share.GetPreMouthBeginAndEndDate(ref d1, ref d2);
			edtBeginTime.Value = DateTime.Parse(d1);
			edtEndTime.Value = DateTime.Parse(d2);

			box.Focus();
		}

		/// <summary>
		/// 设指当前用户名称.
		/// </summary>
		/// <param name="xUserName"></param>
		public void SetXUserName(string xUserName) {
			XUserName = xUserName;
		}

		/// <summary>
		/// 向rich2.text中添加项目统计.
		/// </summary>
		public void AddStatic(model.Project obj, bool isLast) {
			// Appends one project block: separator, name, language way, project total, then a
			// column header and one line per member state. A null project adds nothing.
			if (obj != null) {
				box.AppendText(" ----------------------------------------------------------------------"); box.AppendText("\r\n");
				string proName = obj.name;
				box.AppendText(string.Format(" 项目名称: {0} \r\n", proName)); 
				string lanWayString = obj.varString;
				// varString holds the project's language way in the '|'-separated form. It is
				// converted to display text here, and the same conversion is used in
				// AddLetterStaticFooter.
				lanWayString = Share.LanWayString1ToLanWayString(lanWayString, '|', true);
				box.AppendText(string.Format(" 语言方向: {0} \r\n", lanWayString));
				box.AppendText(string.Format(" 项目工作量: {0}\r\n", obj.workCount));
				box.AppendText(" 工作情况: 姓名       工作类型      开始日期       结束日期      工作量\r\n");
				// Rows come back grouped as "翻译" states first, then "审校", then all other work
				// types, limited to users listed in the project's members.
				model.ProState[] objStates = GetProjectStates(obj);
				model.ProState state = null;
				string userName = "";
				string workType = "";
				string beginDate = "";
				string endDate = "";
				for (int i = 0; i < objStates.Length; i++) {
					state = objStates[i];
					userName = Global.GetUserTrueName(state.userName, Global.Users);

					// Each field is fitted to a fixed width so the columns line up under the
					// header line. A name that Share.IsChineseText rejects is refitted from its
					// trimmed form to 11 instead of 8.
					userName = Share.GetFixedLenString(userName, 8);
					if (!Share.IsChineseText(userName.Trim())) {
						userName = Share.GetFixedLenString(userName.Trim(), 11);
					}

					// Only the day part of the planned state dates is shown. A date that does not
					// parse throws, and the exception ends the whole rendering inside GetStatics'
					// empty catch.
					beginDate = DateTime.Parse(state.proBeginDate).ToString("yyyy-MM-dd");
					endDate = DateTime.Parse(state.proEndDate).ToString("yyyy-MM-dd");


					beginDate = Share.GetFixedLenString(beginDate, 14);
					endDate = Share.GetFixedLenString(endDate, 14);
					workType = Share.GetFixedLenString(state.workType, 10);
					
					// The state's own workCount goes last, unpadded. The project total was printed
					// once above the rows.
					box.AppendText(string.Format("           {0} {1} {2} {3} {4}\r\n", userName, workType, beginDate, endDate, state.workCount));
				}
				box.AppendText("\r\n");
			}
		}

		/// <summary>
		/// 获取项目的翻译和审校用户名.
		/// </summary>
		public void GetProjectMembers(model.Project obj, ref string transUsers, ref string checkUsers) {
			// Both outputs are reset first, so an early return (null project, empty members, no
			// states) leaves them as empty strings.
			transUsers = "";
			checkUsers = "";
			if (obj != null) {

				string members = obj.members.Trim();
				// members is a comma-separated list of user names, and an all-blank list means
				// nobody counts.
				if (members.Length < 1) return;


				//工作成员
				model.ProState[] objStates = Share.GetProState(obj.id);
				if (objStates.Length < 1) return;

				string userNames1 = "";
				string userNames2 = "";
				model.ProState state = null;
				string[] arr = members.Split(',');
				for (int i = 0; i < objStates.Length; i++) {
					state = objStates[i];
					state.workType = state.workType.Trim();
					// Only states whose userName Share.IsStringInArray finds in the split member
					// list are counted. The entries are split on ',' without trimming.
					if (!Share.IsStringInArray(state.userName, arr)) continue;
					if (state.workType == "翻译") {
						userNames1 = userNames1 + Global.GetUserTrueName(state.userName, Global.Users) + ",";
					}
					else if (state.workType == "审校") {
						userNames2 = userNames2 + Global.GetUserTrueName(state.userName, Global.Users) + ",";
					}
				}
				// Names are joined with a trailing comma that is stripped here. For example,
				// states (a,"翻译"), (b,"审校"), (a,"翻译") give the true names "A,A" and "B":
				// duplicates are kept.
				userNames1 = userNames1.TrimEnd(',');
				userNames2 = userNames2.TrimEnd(',');
				if (userNames1.Length > 0) transUsers = userNames1;
				if (userNames2.Length > 0) checkUsers = userNames2;
			}
		}

		/// <summary>
		/// 获取项目的成员. 
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public model.ProState[] GetProjectStates(model.Project obj) {
			// Builds the member work list in a fixed order by scanning the same state array three
			// times. Example: members "a,b" and states [(b,"审校"), (a,"翻译"), (c,"翻译"), (a,other)]
			// give [(a,"翻译"), (b,"审校"), (a,other)], and c is dropped.
			model.ProState[] objs = new model.ProState[0];
			ArrayList arrStates = new ArrayList();

			if (obj != null) {
				//项目成员
				string members = obj.members.Trim();
				// Early exits return the empty array created above, never null, so callers can
				// read Length directly.
				if (members.Length < 1) return objs;

				//工作成员
				model.ProState[] objStates = Share.GetProState(obj.id);
				if (objStates.Length < 1) return objs;

				model.ProState state = null;
				string[] arrMembers = members.Split(',');
				for (int i = 0; i < objStates.Length; i++) {
					state = objStates[i];
					// workType is trimmed in place on the state objects returned by
					// Share.GetProState. This makes the literal comparisons below match values
					// stored with padding.
					state.workType = state.workType.Trim();
					if (!Share.IsStringInArray(state.userName, arrMembers)) continue;
					if (state.workType == "翻译") {
						arrStates.Add(state);
					}
				}
				for (int i = 0; i < objStates.Length; i++) {
					state = objStates[i];
					state.workType = state.workType.Trim();
					if (!Share.IsStringInArray(state.userName, arrMembers)) continue;
					if (state.workType == "审校") {
						arrStates.Add(state);
					}
				}
				for (int i = 0; i < objStates.Length; i++) {
					state = objStates[i];
					state.workType = state.workType.Trim();
					if (!Share.IsStringInArray(state.userName, arrMembers)) continue;
					// The third pass collects every remaining work type, so each member state
					// appears exactly once across the three passes.
					if (state.workType != "翻译" && state.workType != "审校") {
						arrStates.Add(state);
					}
				}

			}

			// The ArrayList is copied into a typed array, giving callers a plain ProState[] in the
			// grouped order.
			objs = new model.ProState[arrStates.Count];
			for (int i = 0; i < arrStates.Count; i++) {
				objs[i] = (model.ProState)arrStates[i];
			}
			return objs;
		}

		/// <summary>
		/// 追加表头-没有统计.
		/// </summary>
		public void AddNoStatic() {
			box.AppendText(" --------------------------------------------------------------------"); box.AppendText("\r\n");
			box.AppendText("  没有符合条件记录！"); box.AppendText("\r\n");
		}

		/// <summary>
		/// 执行统计.
		/// </summary>
		private void GetStatics() {
			// The wait cursor is restored in finally even if the query or rendering throws. Every
			// exception in between is swallowed, so a failure leaves the box partly filled without
			// a message.
			Cursor.Current = Cursors.WaitCursor;
			try {
				model.Project[] projects = Share.GetProjects(BeginDate, EndDate, IsIncludeNowProject, SourceLan, TargetLan);
				Share.SortPrejectsByDate(ref projects);
				// Projects is replaced before the box is cleared and filled. The exports therefore
				// use the new result even if rendering stops partway.
				Projects = projects;

				try {
					box.Clear();
				}
				catch { }

				AddProStaticsToBox(projects);

			}
			catch { }
			finally {
				Cursor.Current = Cursors.Default;
			}
			RefreshFace();
		}



		/// <summary>
		/// 向窗体的文本框添加项目统计.
		/// </summary>
		public void AddProStaticsToBox(model.Project[] objs) {

			//添加报表首行
			AddStaticHeader("");

			// An empty result still gets the report header, followed by the "no records" lines.
			if (objs.Length < 1) {
				AddNoStatic();
			}
			else {
				if (objs.Length > 0) {
					bool isLast = false;
					for (int i = 0; i < objs.Length; i++) {
						isLast = (i == objs.Length - 1);
						AddStatic(objs[i], isLast);
					}
				}

				// The caret moves back to the start, so the top of the report is visible after
				// appending.
				box.Select(0, 0);
				box.Focus();
			}

		}

		/// <summary>
		/// 从统计里查出指定语言方向的项目.
		/// </summary>
		public model.Project[] GetProjectsFromProjects(string lanWayString1, model.Project[] objs) {
			// Matches projects whose trimmed varString equals the given language-way string
			// exactly. The result keeps the input order, and an empty input gives an empty array.
			ArrayList arrList = new ArrayList();
			model.Project obj = null;
			for (int i = 0; i < objs.Length; i++) {
				obj = objs[i];
				if (lanWayString1.Trim() == obj.varString.Trim()) {
                    arrList.Add(obj);
				}
			}

			model.Project[] objsNew = new model.Project[arrList.Count];
			for (int i = 0; i < arrList.Count; i++) {
				objsNew[i] = (model.Project)arrList[i];
			}

			return objsNew;
		}

		/// <summary>
		/// Passes XUserName through. The one-argument overload ignores the name and only prints the
		/// title and the date range.
		/// </summary>
		public void AddStaticHeader() {
			AddStaticHeader(XUserName);
		}

		public void AddStaticHeader(string userName) {
            box.AppendText("\r\n");
            box.AppendText("                               项目统计");
            box.AppendText("\r\n");

			// The range line appears only when a date filter was set. BeginDate and EndDate are
			// expected to both be "-1" or both be dates, as btnFilter_Click always sets them in
			// pairs.
			if (BeginDate != "-1") {
				string d2 = DateTime.Parse(BeginDate).ToString("yyyy年MM月dd日");
				string d1 = DateTime.Parse(EndDate).ToString("yyyy年MM月dd日");
				string header = string.Format("                   ({0}-{1})", d2, d1);
				box.AppendText(header);
				box.AppendText("\r\n");
			}
		}

		/// <summary>
		/// 获取统计报告的名称
		/// </summary>
		/// <returns></returns>
		public string GetStaticHeaderName(string xUserName) {
			return "项目统计";
		}

		public string GetStaticUserName(string xUserName) {
			// "-1" is the same marker that LoadUserToComboBox gives its "全部" entry. Any other
			// value is looked up through Global.GetUserNameByName.
			if (xUserName == "-1") {
				return "全部用户";
			}
			else {
				string trueUserName = Global.GetUserNameByName(xUserName);
				return trueUserName;
			}
		}


		/// <summary>
		/// 获取统计的日期名称(例如: 2003年10月 - 2000年11月).
		/// </summary>
		/// <returns></returns>
		public string GetStaticDateName(string beginDate, string endDate) {
			// Returns "" when either side is "-1" or when either string fails to parse. This blank
			// line is what the Excel sheet's second row shows without a date filter.
			if (beginDate == "-1" || endDate == "-1") {
				return "";
			}
			else {
				string d1 = null;
				string d2 = null;
				try {
					d1 = DateTime.Parse(beginDate).ToString("yyyy年MM月dd日");
					d2 = DateTime.Parse(endDate).ToString("yyyy年MM月dd日");
				}
				catch { }
				if (d1 != null && d2 != null) {
					return string.Format("{0}-{1}", d1, d2);
				}
				else {
					return "";
				}
			}
		}

		/// <summary>
		/// 添加统计报表结尾, 包括工作量等.
		/// </summary>
		public void AddStaticFooter(model.Project[] objs) {
			// The total sums the passed array, but the choice between the total line and the "no
			// records" text depends on whether the stored Projects is empty.
			int workCount = GetWorkCountByProjects(objs);

			if (Projects.Length > 0) {
				box.AppendText(" --------------------------------------------------------------------\r\n");
                box.AppendText(string.Format("           总计: {0} \r\n", workCount));
				box.AppendText("\r\n");
			}
			else {
				AddNoStatic();
			}
		}

		/// <summary>
		/// 追加统计报表尾部. 例如: 合计(中-英): 3000 , 合计(英-中): 6000
		/// </summary>
		public void AddLetterStaticFooter(model.Project[] objs, string lanWayString1) {
			// Writes nothing at all for an empty array, unlike AddStaticFooter.
			int workCount = GetWorkCountByProjects(objs);
			string lanWay = Share.LanWayString1ToLanWayString(lanWayString1, '|', true);

			if (objs.Length > 0) {
				box.AppendText("          -----------------------------------------------------------\r\n");
				box.AppendText(string.Format("           合计工作量({0}): {1} \r\n", lanWay, workCount));
				box.AppendText("\r\n");
			}
		}



		/// <summary>
		/// 刷新界面
		/// </summary>
		private void RefreshFace() {
		}


		/// <summary>
		/// 确定.
		/// </summary>
		private void btnFilter_Click(object sender, System.EventArgs e) {
			// The picker values are rebuilt as whole-day bounds: the begin day from 00:00:00, the
			// end day through 23:59:59. The check below therefore rejects only an end day earlier
			// than the begin day; the same day on both passes.
			if (chbxDate.Checked) {
				BeginDate = edtBeginTime.Value.ToString("yyyy-MM-dd 00:00:00");
				EndDate = edtEndTime.Value.ToString("yyyy-MM-dd 23:59:59");
				if (DateTime.Parse(BeginDate) >= DateTime.Parse(EndDate)) {
					MessageBox.Show("截止日期必须大于开始日期！请检查。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					// Returning here leaves the earlier query results and Projects untouched,
					// although BeginDate and EndDate have already been overwritten.
					return;
				}
			}
			else {
				BeginDate = "-1";
				EndDate = "-1";
			}

			//语言方向
			if (chbxLanWay.Checked) {
				// An unselected combo gives -1 here, so ticking the box with no choice behaves
				// like no filter on that side.
				SourceLan = GetSelectLanId(cbxSourceLan);
				TargetLan = GetSelectLanId(cbxTargetLan);
			}
			else {
				SourceLan = -1;
				TargetLan = -1;
			}

			IsIncludeNowProject = chbxNowProject.Checked;

			//执行统计
			GetStatics();


			// The auto-open uses "-1" as the file name, so the workbook is shown in Excel and left
			// open without being saved.
			if (chbxOpenAsExcelAfterStatic.Checked) {
				if (Projects.Length < 1) {
					MessageBox.Show("没有符合条件记录, 请重新执行统计！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				bool isOk = false;
				try {
					Cursor.Current = Cursors.WaitCursor;
					this.Refresh();
					isOk = ExportStaticsToExcel(Projects, "-1", true, false);
				}
				finally {
					Cursor.Current = Cursors.Default;
				}
			}
		}


		/// <summary>
		/// 选择全部.
		/// </summary>
		private void pmiSelAll_Click(object sender, System.EventArgs e) {
			box.SelectAll();
		}

		/// <summary>
		/// 复制到剪切板.
		/// </summary>
		private void pmiCopyToClb_Click(object sender, System.EventArgs e) {
			box.Copy();
		}

		/// <summary>
		/// 菜单弹出.
		/// </summary>
		private void pmMsgBox_Popup(object sender, System.EventArgs e) {
			// Copy is enabled only when the selection has non-whitespace text. Select all is
			// always available.
			pmiCopyToClb.Enabled = (box.SelectedText.Trim().Length > 0);
		}



		//=========================================================================================
		//=========================================================================================
		//=========================================================================================


		/// <summary>
		/// 给组合框添加用户.
		/// </summary>
		private void LoadUserToComboBox(ComboBox cbx) {
			// Index 0 becomes an "all users" entry with name "-1", followed by the global user
			// list. GetSelectUserName then returns "-1" for that entry.
			try {
				cbx.Items.Clear();
			}
			catch { }
			model.User obj = new model.User();
			obj.name = "-1";
			obj.trueName = "全部";
			cbx.Items.Add(obj);
			cbx.Items.AddRange(Global.Users);
		}

		/// <summary>
		/// 获取组合框中选择的用户.
		/// </summary>
		public string GetSelectUserName(ComboBox cbx) {
			// Returns "" when the combo is empty, nothing is selected, or the selected item is not
			// a model.User.
			string userName = "";
			if (cbx.Items.Count > 0) {
				model.User obj = null;
				try {
					obj = (model.User)cbx.SelectedItem;
				}
				catch { }
				if (obj != null) {
					userName = obj.name;
				}
			}
			return userName;
		}

		/// <summary>
		/// 给组合框添加语言.
		/// </summary>
		public void AddLanguagesToComboBox(model.Language[] lans, ComboBox cbx) {
			// A null or empty language list leaves the combo untouched, including its current
			// items.
			if (lans == null || cbx == null) return;
			if (lans.Length < 1) return;
			cbx.DisplayMember = "name";
			cbx.Items.Clear();
			cbx.Items.AddRange(lans);
		}

		/// <summary>
		/// 给组合框添加语言.
		/// </summary>
		public void AddLanguagesToComboBox(model.Language[] lans, ComboBox cbx, bool bClear) {
			if (lans == null || cbx == null) return;
			if (lans.Length < 1) return;
			cbx.DisplayMember = "name";
			// With bClear false the languages are appended after existing items. frm_Load always
			// passes true.
			if (bClear) {
				cbx.Items.Clear();
			}
			cbx.Items.AddRange(lans);
		}

		/// <summary>
		/// 组合框中选择指定的语言.
		/// </summary>
		public void SelectLanguageItemByLanId(ComboBox cbx, int lanId) {
			// Selects the first item whose id equals lanId. If nothing matches, the selection
			// stays as it was.
			if (cbx.Items.Count > 0) {
				model.Language obj = null;
				for (int i = 0; i < cbx.Items.Count; i++) {
					try {
						obj = (model.Language)cbx.Items[i];
					}
					catch { }
					// Scanning stops at the first item that yields no Language object instead of
					// skipping it.
					if (obj == null) return;
					if (obj.id == lanId) {
						cbx.SelectedIndex = i;
						break;
					}
				}
			}
		}

		/// <summary>
		/// 获取组合框中选择的语言ID.
		/// </summary>
		public int GetSelectLanId(ComboBox cbx) {
			// -1 is returned for an empty combo, no selection, or a non-Language item. The filter
			// fields treat that value as "no language".
			int lanId = -1;
			if (cbx.Items.Count > 0) {
				model.Language obj = null;
				try {
					obj = (model.Language)cbx.SelectedItem;
				}
				catch { }
				if (obj != null) {
					lanId = obj.id;
				}
			}
			return lanId;
		}



		/// <summary>
		/// 组合框中选择指定的用户.
		/// </summary>
		public void SelectUserItemByUserName(ComboBox cbx, string userName) {
			if (cbx.Items.Count > 0) {
				model.User obj = null;
				for (int i = 0; i < cbx.Items.Count; i++) {
					try {
						obj = (model.User)cbx.Items[i];
					}
					catch { }
					if (obj == null) return;
					// Names are compared trimmed and case-insensitively, and the first match wins.
					if (obj.name.ToLower().Trim() == userName.Trim().ToLower()) {
						cbx.SelectedIndex = i;
						break;
					}
				}
			}
		}

		/// <summary>
		/// 获取组合框中选择的用户ID.
		/// </summary>
		public int GetSelectUserId(ComboBox cbx) {
			int userId = -1;
			if (cbx.Items.Count > 0) {
				model.User obj = null;
				try {
					obj = (model.User)cbx.SelectedItem;
				}
				catch { }
				if (obj != null) {
					userId = obj.id;
				}
			}
			return userId;
		}


		/// <summary>
		/// 导出到文本文件.
		/// </summary>
		private void pmiExportToTxtFile_Click(object sender, System.EventArgs e) {
			// The saved file is the rich text box rendered as plain text, so it matches the screen
			// layout exactly.
			if (Projects.Length < 1) {
				MessageBox.Show("没有数据可以被导出！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			string toFileName = "";
			dlgFile.Filter = "文本文件(*.txt)|*.txt";
			dlgFile.FileName = "项目统计.txt";
			if (dlgFile.ShowDialog() == DialogResult.OK) {
				toFileName = dlgFile.FileName;
				try {
					// Any write error is reported with a generic message, and the exception itself
					// is discarded.
					box.SaveFile(toFileName, RichTextBoxStreamType.PlainText);
					MessageBox.Show("导出完毕！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				catch {
					MessageBox.Show("导出过程中发生了错误。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// 导出到Excel文件.
		/// </summary>
		private void pmiExportToExcelFile_Click(object sender, System.EventArgs e) {
			if (Projects.Length < 1) {
				MessageBox.Show("没有数据可以被导出！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// The default name has no extension. The dialog's .xls filter supplies it when the
			// user keeps that filter.
			dlgFile.Filter = "Excel文件(*.xls)|*.xls";
			dlgFile.FileName = "项目统计";
			if (dlgFile.ShowDialog() == DialogResult.OK) {
				string toFileName = dlgFile.FileName;
				bool isOk = false;
				try {
					Cursor.Current = Cursors.WaitCursor;
					this.Refresh();
					// isShowExcel false and isCloseExcel true: Excel stays hidden and is disposed
					// once the file is written. The return value decides which message follows.
					isOk = ExportStaticsToExcel(Projects, toFileName, false, true);
				}
				finally {
					Cursor.Current = Cursors.Default;
				}
				if (isOk) {
					MessageBox.Show("导出完毕！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else {
					MessageBox.Show("导出过程中发生了错误。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// 导出报表到Excel表.
		/// </summary>
		/// <returns></returns>
		private bool ExportStaticsToExcel(model.Project[] statics, string toFileName, bool isShowExcel, bool isCloseExcel) {
			// Fills a new workbook: title in row 1, date range in row 2, ten column captions in
			// row 3, then data from row 4. It saves only when toFileName is not "-1". The result
			// is true only if every step ran without an exception and the save, when asked for,
			// succeeded.
			bool bSucc = false;
			if (statics.Length < 1) return false;
			try {
				// An existing target file is deleted before Excel writes it. With "-1" this only
				// touches a file literally named "-1".
				if (System.IO.File.Exists(toFileName)) {
					System.IO.File.Delete(toFileName);
				}
				WelraNor.ExcelHelper oWorkbook = null;
				oWorkbook = new WelraNor.ExcelHelper(isShowExcel);
				if (oWorkbook == null) return false;
				try {
					model.Project obj = null;

					//添加表头
					string header = GetStaticHeaderName(XUserName);
					// The title and the date line each span columns 1 to 8, while the captions
					// below fill columns 1 to 10.
					oWorkbook.MergeCells(1, 1, 1, 1, 8, header);

					string dateName = GetStaticDateName(BeginDate, EndDate);
					oWorkbook.MergeCells(1, 2, 1, 2, 8, dateName);

					int rowIndex = 3;
					oWorkbook.SetCellValue(rowIndex, 1, "项目编号");
					oWorkbook.SetCellValue(rowIndex, 2, "项目名称");
					oWorkbook.SetCellValue(rowIndex, 3, "项目简述");
					oWorkbook.SetCellValue(rowIndex, 4, "语言方向");
					oWorkbook.SetCellValue(rowIndex, 5, "用户姓名");
					oWorkbook.SetCellValue(rowIndex, 6, "工作类型");
					oWorkbook.SetCellAlign(1, rowIndex, 6, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
					oWorkbook.SetCellValue(rowIndex, 7, "开始日期");
					oWorkbook.SetCellAlign(1, rowIndex, 7, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
					oWorkbook.SetCellValue(rowIndex, 8, "截止日期");
					oWorkbook.SetCellAlign(1, rowIndex, 8, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
					oWorkbook.SetCellValue(rowIndex, 9, "用户工作量");
					oWorkbook.SetCellAlign(1, rowIndex, 9, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
					oWorkbook.SetCellValue(rowIndex, 10, "项目工作量");
					oWorkbook.SetCellAlign(1, rowIndex, 10, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);

					//添加报表内容
					int startRowIndex = rowIndex;
					// Passed by ref, so after the call startRowIndex holds the last data row
					// written.
					AddProStaticsToExcel(oWorkbook, statics, ref startRowIndex);
					oWorkbook.SetWorkSheetAutoFit(1);

					// With "-1" nothing is saved and isSaved stays true, so the show-in-Excel path
					// counts as a success.
					bool isSaved = true;
					try {
						if (toFileName != "-1") {
							oWorkbook.SaveToFile(toFileName);
						}
					}
					catch { isSaved = false; }

					// Only the file export closes Excel. The show paths leave the helper
					// undisposed so the user keeps the open window.
					if (isCloseExcel) {
						try {
							oWorkbook.Dispose(); oWorkbook = null;
						}
						catch { }
					}

					bSucc = isSaved;
				}
				catch { }
			}
			catch { }
			return bSucc;
		}

		/// <summary>
		/// 添加项目报表到Excel表格中.
		/// </summary>
		/// <returns>当前结束行.</returns>
		public void AddProStaticsToExcel(WelraNor.ExcelHelper ExcelObj, model.Project[] objs, ref int startRowIndex) {
			// Each project takes one row per member state, or one row when it has none. Its id,
			// name, description and language way go on the first of those rows. Example starting
			// at 3: a project with 3 states fills rows 4 to 6, and the next project with 0 states
			// fills row 7.
			if (objs.Length < 1) return;
			model.Project obj = null;
			model.ProState[] objStates = new model.ProState[0];
			string userName = "";
			string workType = "";
			int startStateIndex = startRowIndex;
			int curRowIndex = startRowIndex;
			for (int i = 0; i < objs.Length; i++) {
				obj = objs[i];
				objStates = GetProjectStates(obj);
				// The project fields go on the first row of its block. The state rows then fill
				// columns 5 to 9 of the same and following rows.
				AddStaticToExcel(ExcelObj, obj, curRowIndex + 1);
				if (objStates.Length > 0) {
					for (int j = 0; j < objStates.Length; j++) {
						AddStaticToExcelWithState(ExcelObj, objStates[j], curRowIndex + 1);
						curRowIndex++;
					}
				}
				else {
					curRowIndex++;
				}
				string lanWay = Share.GetLanWayString(obj.sourceLanguage, obj.targetLanguage, true);
				// For a block of several rows, columns 1 to 4 and 10 are merged over it. For 3
				// states ending at row 6, the span is 6+1-3=4 to 6, keeping a single project value
				// beside its state rows.
				if (objStates.Length > 1) { //合并项目工作量
					obj.code = obj.id.ToString();
					ExcelObj.MergeCells(1, curRowIndex + 1 - objStates.Length, 1, curRowIndex, 1, obj.code, Excel.XlHAlign.xlHAlignRight, Excel.XlVAlign.xlVAlignTop);
					ExcelObj.MergeCells(1, curRowIndex + 1 - objStates.Length, 2, curRowIndex, 2, obj.name, Excel.XlHAlign.xlHAlignLeft, Excel.XlVAlign.xlVAlignTop);
					ExcelObj.MergeCells(1, curRowIndex + 1 - objStates.Length, 3, curRowIndex, 3, obj.description, Excel.XlHAlign.xlHAlignLeft, Excel.XlVAlign.xlVAlignTop);
					ExcelObj.MergeCells(1, curRowIndex + 1 - objStates.Length, 4, curRowIndex, 4, lanWay, Excel.XlHAlign.xlHAlignLeft, Excel.XlVAlign.xlVAlignTop);
					ExcelObj.MergeCells(1, curRowIndex + 1 - objStates.Length, 10, curRowIndex, 10, obj.workCount.ToString());
				}
				else {
					// With zero or one state the block is a single row, so the "merge" covers just
					// that cell in column 10.
					ExcelObj.MergeCells(1, curRowIndex, 10, curRowIndex, 10, obj.workCount.ToString());
				}
			}
			// The caller gets back the last filled row, which is 3 if objs is empty because of the
			// early return.
			startRowIndex = curRowIndex;
		}

		public void AddStaticToExcel(WelraNor.ExcelHelper ExcelObj, model.Project obj, int rowIndex) {
			if (obj != null) {
				// code is overwritten with the id text on the shared project object, so the sheet
				// always shows the id in column 1.
				obj.code = obj.id.ToString();
				ExcelObj.SetCellValue(rowIndex, 1, obj.code);
				ExcelObj.SetCellValue(rowIndex, 3, obj.description);
				ExcelObj.SetCellValue(rowIndex, 2, obj.name);
				string lanWay = Share.GetLanWayString(obj.sourceLanguage, obj.targetLanguage, true);
				ExcelObj.SetCellValue(rowIndex, 4, lanWay);
				ExcelObj.SetCellValue(rowIndex, 10, obj.workCount.ToString());
			}
		}
		public void AddStaticToExcelWithState(WelraNor.ExcelHelper ExcelObj, model.ProState obj, int rowIndex) {
			if (obj != null) {
				// The user's true name is looked up from the global user list, and the text goes
				// into column 5 with a leading space; the work type also gets a leading space.
				string userName = Global.GetUserTrueName(obj.userName, Global.Users);
				ExcelObj.SetCellValue(rowIndex, 5, " " + userName);
				string dateStr = GetProjectStateDateStr(obj);
				ExcelObj.SetCellValue(rowIndex, 6, " " + obj.workType);
				// The date string is split at '~' into start and end columns. If the planned dates
				// failed to parse, the string is empty and both columns get whatever the helpers
				// return for it.
				ExcelObj.SetCellValue(rowIndex, 7, Share.Get1String(dateStr, '~'));
				ExcelObj.SetCellValue(rowIndex, 8, Share.Get2String(dateStr, '~'));
				ExcelObj.SetCellValue(rowIndex, 9, obj.workCount.ToString());
			}
		}


		/// <summary>
		/// Chooses the dates by state. State 0 uses the planned pair. State 1 below 100 percent
		/// finished ends at selfProEndDate. Every other case uses beginDate and endDate. Any parse
		/// failure yields "".
		/// </summary>
		public string GetStateDateStr(model.ProState obj) {
			string dateStr = "";
			try {
				DateTime d1 = DateTime.Parse(obj.beginDate);
				DateTime d2 = DateTime.Parse(obj.endDate);
				if (obj.state == 0) { //过渡状态
					d1 = DateTime.Parse(obj.proBeginDate);
					d2 = DateTime.Parse(obj.proEndDate);
				}
				else if (obj.state == 1) {
					if (obj.finishRate < 100) {
						d2 = DateTime.Parse(obj.selfProEndDate);
					}
				}
				dateStr = d1.ToString("yyyy-MM-dd") + "~" + d2.ToString("yyyy-MM-dd");
			}
			catch { }
			return dateStr;
		}

		/// <summary>
		/// 获取工作日期(项目的日期)
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public string GetProjectDateStr(model.Project obj) {
			// The range runs from beginDate to the planned end. When state is 100 and
			// Global.IsStaticProUseActualDateTime is set, it ends at the actual endDate instead.
			// Any parse failure yields "".
			string dateStr = "";
			try {
				DateTime d1 = DateTime.Parse(obj.beginDate);
				DateTime d2 = DateTime.Parse(obj.proEndDate);
				string endDate = obj.proEndDate;
				if (obj.state == 100 && Global.IsStaticProUseActualDateTime) {
					d2 = DateTime.Parse(obj.endDate);
				}
				dateStr = d1.ToString("yyyy-MM-dd") + "~" + d2.ToString("yyyy-MM-dd");
			}
			catch { }
			return dateStr;
		}

		/// <summary>
		/// 获取工作日期(状态时间)
		/// </summary>
		public string GetProjectStateDateStr(model.ProState obj) {
			// Always uses the planned state dates. This is the range written to the sheet's start
			// and end columns.
			string dateStr = "";
			try {
				DateTime d1 = DateTime.Parse(obj.proBeginDate);
				DateTime d2 = DateTime.Parse(obj.proEndDate);
				dateStr = d1.ToString("yyyy-MM-dd") + "~" + d2.ToString("yyyy-MM-dd");
			}
			catch { }
			return dateStr;
		}

		/// <summary>
		/// 获取一组状态中的所有用户名.
		/// </summary>
		/// <param name="objs"></param>
		/// <returns></returns>
		public ArrayList GetHasStateUserNames(model.ProState[] objs) {
			// Collects distinct user names in first-seen order, compared trimmed and
			// case-insensitively. The stored spelling is that of the first occurrence.
			ArrayList arrUserNames = new ArrayList();
			string userName = "";

			//获取所有用户名
			for (int i = 0; i < objs.Length; i++) {
				userName = objs[i].userName;
				if (!IsUserNameInUserNamesArr(userName, arrUserNames)) {
					arrUserNames.Add(userName);
				}
			}

			return arrUserNames;
		}

		/// <summary>
		/// 判断一个用户是否在一个用户名组中
		/// </summary>
		/// <param name="userName"></param>
		/// <param name="userNamesArr"></param>
		/// <returns></returns>
		public bool IsUserNameInUserNamesArr(string userName, ArrayList userNamesArr) {
			bool isSta = false;
			string nextUserName = "";
			// Linear scan, so checking n names against the list costs O(n²). Both values are
			// trimmed and lower-cased before comparing, and the first equal entry ends the loop.
			for (int i = 0; i < userNamesArr.Count; i++) {
				nextUserName = (string)userNamesArr[i];
				if (userName.Trim().ToLower() == nextUserName.Trim().ToLower()) {
					isSta = true;
					break;
				}
			}
			return isSta;
		}

		/// <summary>
		/// 从状态组中取出单个用户的状态组
		/// </summary>
		/// <param name="userName"></param>
		/// <param name="objs"></param>
		/// <returns></returns>
		public model.ProState[] GetUserStatesFromStates(string userName, model.ProState[] objs) {
			// Filters by trimmed, case-insensitive user name and returns a typed array in input
			// order.
			ArrayList arrStates = GetUserStatesFromStateArr(userName, objs);
			return StateArrToStates(arrStates);
		}

		/// <summary>
		/// 从状态组中取出单个用户的状态组
		/// </summary>
		/// <param name="userName"></param>
		/// <param name="objs"></param>
		/// <returns></returns>
		public ArrayList GetUserStatesFromStateArr(string userName, model.ProState[] objs) {
			ArrayList arrStates = new ArrayList();
			model.ProState obj = null;
			for (int i = 0; i < objs.Length; i++) {
				obj = objs[i];
				if (userName.Trim().ToLower() == obj.userName.Trim().ToLower()) {
					arrStates.Add(obj);
				}
			}
			return arrStates;
		}

		/// <summary>
		/// 数组列表转状态数组.
		/// </summary>
		/// <param name="stateArr"></param>
		/// <returns></returns>
		public model.ProState[] StateArrToStates(ArrayList stateArr) {
			// Each element is cast back to ProState, so the list must hold only ProState objects
			// or the cast throws.
			model.ProState[] objs = new model.ProState[stateArr.Count];
			for (int i = 0; i < stateArr.Count; i++) {
				objs[i] = (model.ProState)stateArr[i];
			}
			return objs;
		}

		/// <summary>
		/// 状态数组转数组列表.
		/// </summary>
		/// <param name="states"></param>
		/// <returns></returns>
		public ArrayList StatesToStateArr(model.ProState[] states) {
			ArrayList arr = new ArrayList();
			arr.AddRange(states);
			return arr;
		}

		/// <summary>
		/// 获取一组统计中的所有语言方向串.
		/// </summary>
		/// <param name="objs"></param>
		/// <returns></returns>
		public ArrayList GetProLanWayStrArr(model.Project[] objs) {
			// Reuses the case-insensitive name check to collect distinct language-way strings from
			// varString, in first-seen order.
			ArrayList arrLanWays = new ArrayList();
			string lanWayString = "";

			for (int i = 0; i < objs.Length; i++) {
				lanWayString = objs[i].varString; //lanWayString1
				if (!IsUserNameInUserNamesArr(lanWayString, arrLanWays)) {
					arrLanWays.Add(lanWayString);
				}
			}

			return arrLanWays;
		}

		public model.ProState[] GetUserStatesFromStates(string userName, string lanWayString1, model.ProState[] objs) {
			ArrayList arrStates = GetUserStatesFromStateArr(userName, lanWayString1, objs);
			return StateArrToStates(arrStates);
		}

		public ArrayList GetUserStatesFromStateArr(string userName, string lanWayString1, model.ProState[] objs) {
			ArrayList arrStates = new ArrayList();
			model.ProState obj = null;
			// The selection here compares only each state's trimmed varString with lanWayString1.
			// The userName argument takes no part in it.
			for (int i = 0; i < objs.Length; i++) {
				obj = objs[i];
				if (lanWayString1.Trim() == obj.varString.Trim()) {
					arrStates.Add(obj);
				}
			}
			return arrStates;
		}




		/// <summary>
		/// 获取一组项目的工作量总和.
		/// </summary>
		/// <param name="objs"></param>
		/// <returns></returns>
		public int GetWorkCountByProjects(model.Project[] objs) {
			// Plain sum of the project totals. An empty array gives 0.
			int workCount = 0;
			model.Project obj = null;
			for (int i = 0; i < objs.Length; i++) {
				obj = objs[i];
				workCount = workCount + obj.workCount;
			}
			return workCount;
		}


		private void pmiOpenWithExcelFile_Click(object sender, System.EventArgs e) {
			// Same path as the auto-open after a run: Excel is shown with the unsaved sheet, and
			// the return value is not reported to the user.
			if (Projects.Length < 1) {
				MessageBox.Show("没有数据, 请先执行统计！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			bool isOk = false;
			try {
				Cursor.Current = Cursors.WaitCursor;
				this.Refresh();
				isOk = ExportStaticsToExcel(Projects, "-1", true, false);
			}
			finally {
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Sums workCount only over states whose trimmed varString equals the given language-way
		/// string.
		/// </summary>
		public int GetWorkCountByStates(string lanWayString1, model.ProState[] objs) {
			int workCount = 0;
			model.ProState obj = null;
			for (int i = 0; i < objs.Length; i++) {
				obj = objs[i];
				if (lanWayString1.Trim() == obj.varString.Trim()) {
					workCount = workCount + obj.workCount;
				}
			}
			return workCount;
		}

		private void btnSetup_Click(object sender, System.EventArgs e) {
			// The settings window is opened modally. Nothing here re-runs the report afterwards.
			frmStaticSetup du = new frmStaticSetup();
			du.ShowDialog();
		}
	}
}
