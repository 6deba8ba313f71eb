/*
 * Shows a per-user workload and fee report for translation project states, and exports it to a
 * text file or Excel. On load, a one-shot timer fills the user and language combo boxes and sets
 * default dates. The filter button copies the chosen conditions into the public filter fields and
 * calls GetStatics. GetStatics fetches and sorts model.ProState records through Share and writes
 * them into the rich text box, grouped by user and then by language-way string. The last fetched
 * records stay in ProStates, and the export menu items and the optional open-in-Excel step reuse
 * them, so exports follow the last run, not the current control values. The string "-1" and the
 * integer -1 mean no filter for user, dates and languages.
 */
namespace TransServer
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Form whose designer code builds a top group of filter controls and a fill-docked rich text
    /// box; the box's context menu offers select-all, copy and the export commands.
    /// </summary>
    public class frmWorkStatic2 : System.Windows.Forms.Form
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
		private System.Windows.Forms.ComboBox cbxUser;

		/// <summary>
		/// Filter conditions passed to Share.GetProStates; btnFilter_Click sets them from the
		/// controls. XUserName "-1" means every user, "-1" in both dates means no date range, and
		/// -1 as a language id means no language filter.
		/// </summary>
		public string XUserName = "";
		public int	  SourceLan = -1;
		public int	  TargetLan = -1;
		public string BeginDate = "-1";
		public string EndDate = "-1";
		public bool	  IsIncludeNowProject = true;

		/// <summary>
		/// Result of the most recent GetStatics call, sorted by Share.SortPreStatesByDate; it
		/// starts empty so the export commands refuse to run before a first query.
		/// </summary>
		public model.ProState[] ProStates = new model.ProState[0];

		public int PageSize = 50;
		public int PageCount = 0;
		public int RecordCount = 0;
		public int PageIndex = 0;
		public model.ProMark[] PageMarks = new model.ProMark[0];

		public frmWorkStatic2()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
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
			this.cbxUser = new System.Windows.Forms.ComboBox();
			this.lblUser = new System.Windows.Forms.Label();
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
			this.panel1.Size = new System.Drawing.Size(656, 477);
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
			this.box.Size = new System.Drawing.Size(656, 338);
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
			this.splitter1.Size = new System.Drawing.Size(656, 3);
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
			this.panel2.Size = new System.Drawing.Size(656, 136);
			this.panel2.TabIndex = 10;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cbxUser);
			this.groupBox1.Controls.Add(this.lblUser);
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
			this.groupBox1.Size = new System.Drawing.Size(612, 116);
			this.groupBox1.TabIndex = 48;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "统计条件";
			// 
			// cbxUser
			// 
			this.cbxUser.DisplayMember = "trueName";
			this.cbxUser.Location = new System.Drawing.Point(391, 25);
			this.cbxUser.Name = "cbxUser";
			this.cbxUser.Size = new System.Drawing.Size(89, 20);
			this.cbxUser.TabIndex = 65;
			this.cbxUser.ValueMember = "id";
			// 
			// lblUser
			// 
			this.lblUser.AutoSize = true;
			this.lblUser.Location = new System.Drawing.Point(359, 29);
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new System.Drawing.Size(29, 12);
			this.lblUser.TabIndex = 64;
			this.lblUser.Text = "用户";
			// 
			// chbxOpenAsExcelAfterStatic
			// 
			this.chbxOpenAsExcelAfterStatic.Checked = true;
			this.chbxOpenAsExcelAfterStatic.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbxOpenAsExcelAfterStatic.Location = new System.Drawing.Point(365, 90);
			this.chbxOpenAsExcelAfterStatic.Name = "chbxOpenAsExcelAfterStatic";
			this.chbxOpenAsExcelAfterStatic.Size = new System.Drawing.Size(162, 24);
			this.chbxOpenAsExcelAfterStatic.TabIndex = 62;
			this.chbxOpenAsExcelAfterStatic.Text = "统计后用Excel打开";
			// 
			// btnSetup
			// 
			this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSetup.Location = new System.Drawing.Point(518, 60);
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
			this.chbxNowProject.Location = new System.Drawing.Point(365, 61);
			this.chbxNowProject.Name = "chbxNowProject";
			this.chbxNowProject.Size = new System.Drawing.Size(114, 24);
			this.chbxNowProject.TabIndex = 58;
			this.chbxNowProject.Text = "包含进行中项目";
			// 
			// lblTo
			// 
			this.lblTo.AutoSize = true;
			this.lblTo.Location = new System.Drawing.Point(208, 73);
			this.lblTo.Name = "lblTo";
			this.lblTo.Size = new System.Drawing.Size(17, 12);
			this.lblTo.TabIndex = 56;
			this.lblTo.Text = "->";
			this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chbxLanWay
			// 
			this.chbxLanWay.Location = new System.Drawing.Point(16, 69);
			this.chbxLanWay.Name = "chbxLanWay";
			this.chbxLanWay.Size = new System.Drawing.Size(77, 24);
			this.chbxLanWay.TabIndex = 55;
			this.chbxLanWay.Text = "语言方向";
			// 
			// btnFilter
			// 
			this.btnFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnFilter.Location = new System.Drawing.Point(518, 24);
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(75, 24);
			this.btnFilter.TabIndex = 54;
			this.btnFilter.Text = "确定";
			this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
			// 
			// cbxTargetLan
			// 
			this.cbxTargetLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxTargetLan.Location = new System.Drawing.Point(232, 71);
			this.cbxTargetLan.Name = "cbxTargetLan";
			this.cbxTargetLan.Size = new System.Drawing.Size(113, 20);
			this.cbxTargetLan.TabIndex = 52;
			// 
			// cbxSourceLan
			// 
			this.cbxSourceLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSourceLan.Location = new System.Drawing.Point(96, 71);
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
			this.pnlFilter.Location = new System.Drawing.Point(640, 0);
			this.pnlFilter.Name = "pnlFilter";
			this.pnlFilter.Size = new System.Drawing.Size(16, 136);
			this.pnlFilter.TabIndex = 4;
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 469);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Size = new System.Drawing.Size(656, 8);
			this.statusBar1.TabIndex = 2;
			// 
			// timerLoad
			// 
			this.timerLoad.Interval = 10;
			this.timerLoad.Tick += new System.EventHandler(this.timerLoad_Tick);
			// 
			// frmWorkStatic2
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(656, 477);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.panel1);
			this.KeyPreview = true;
			this.Name = "frmWorkStatic2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "用户工作量统计(含费用)";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frm_Load);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Only starts timerLoad, so the loading in Act_Load runs on the first timer tick after the
		/// Load event has returned.
		/// </summary>
		private void frm_Load(object sender, System.EventArgs e) 
		{
			timerLoad.Enabled = true;
		}

		private void Act_Load() 
		{
			// Disabled first so the 10 ms timer runs Act_Load just once.
			timerLoad.Enabled = false;

			// The project list is fetched only while Global.Projects is still empty.
			if (Global.Projects.Length < 1) Share.LoadAllProjects(true);

			// Preselects the user stored by SetXUserName, which must therefore be called before
			// the first timer tick to take effect; if no name matches, the combo box keeps no
			// selection.
			LoadUserToComboBox(cbxUser);
			SelectUserItemByUserName(cbxUser, XUserName);

			Application.DoEvents();

			model.Language[] lans  = Global.Languages;
			AddLanguagesToComboBox(lans, cbxSourceLan, true);
			AddLanguagesToComboBox(lans, cbxTargetLan, true);
			// Defaults to the language items whose id is 1 and 2; if no item matches, the
			// selection is left as it is.
			SelectLanguageItemByLanId(cbxSourceLan, 1);
			SelectLanguageItemByLanId(cbxTargetLan, 2);
			
			Application.DoEvents();

			// The default range runs from midnight one month ago to the end of today. Both strings
			// go to Share.GetPreMouthBeginAndEndDate by ref, so that helper can replace them
			// before they are parsed into the pickers.
			string beginDate;
			string endDate;
			System.DateTime DT = System.DateTime.Now;
			DT = DT.AddMonths(-1);
			beginDate	  = DT.ToString("yyyy-MM-dd 00:00:00");
			DT			  = System.DateTime.Now;
			endDate		  = DT.ToString("yyyy-MM-dd 23:59:59");
			Share.GetPreMouthBeginAndEndDate(ref beginDate, ref endDate);

			edtBeginTime.Value = System.DateTime.Parse(beginDate);
			edtEndTime.Value = System.DateTime.Parse(endDate);

			Application.DoEvents();

			box.Focus();
		
		}

		// public method
		public void SetXUserName(String xUserName) 
		{
			XUserName = xUserName;
		}

		/// <summary>
		/// Appends one record as a block of lines: a separator, the project code under the
		/// project-name label, the language way converted by Share.LanWayString1ToLanWayString with
		/// '|', the begin and end dates, then a row with work type, count, price and total price. A
		/// null record writes nothing.
		/// </summary>
		public void AddStatic(model.ProState obj, bool isLast)
		{
			if (obj != null) 
			{
				box.AppendText(" --------------------------------------------------------------------");
				box.AppendText("\r\n");				
				
				String projectName = obj.projectCode;
				box.AppendText(String.Format(" 项目名称: {0} \r\n", projectName));

				string lanway = obj.varString;
				lanway = Share.LanWayString1ToLanWayString(lanway, '|', true);
				box.AppendText(String.Format(" 语言方向: {0} \r\n", lanway));

				box.AppendText(String.Format(" 任务时间: {0} 至 {1} \r\n", obj.proBeginDate, obj.proEndDate));
				box.AppendText(" 工作情况: 工作类型      工作量    单价     总价 \r\n");

				String WorkType;
				String OutString;
				WorkType = Share.GetFixedLenString(obj.workType, 12);
				// totalPrice uses "f2", so a value of 125.5 is shown as 125.50; price and
				// workCount use their default formatting.
				OutString = String.Format("            {0}{1}      {2}     {3}\r\n", WorkType, 
																obj.workCount, 
																obj.price, 
																obj.totalPrice.ToString("f2"));
				box.AppendText(OutString);
				box.AppendText("\r\n");
			}
		}
		
		/// <summary>
		/// Writes a separator and the no-matching-records message; the footers call it when the
		/// form-wide result is empty.
		/// </summary>
		public void AddNoStatic()
		{
			box.AppendText(" --------------------------------------------------------------------");
			box.AppendText("\r\n");
			box.AppendText("  没有符合条件记录！");
			box.AppendText("\r\n");
		}

		/// <summary>
		/// Runs the query with the current filter fields and rebuilds the text report. The fetched
		/// array is sorted before it is stored, so the user and language groups keep that order. If
		/// the fetch throws, ProStates keeps the previous run's records. Any exception is caught
		/// without a message, and the wait cursor is restored in finally either way.
		/// </summary>
		private void GetStatics() 
		{
			Cursor.Current = Cursors.WaitCursor;
			try 
			{
				model.ProState[] objs = Share.GetProStates(XUserName, 
												  BeginDate, 
												  EndDate,
												  IsIncludeNowProject,
												  SourceLan,
												  TargetLan);
				Share.SortPreStatesByDate(ref objs);
				ProStates = objs;

				try 
				{
					// Clear is wrapped so that a failure there does not stop the report from being
					// written.
					box.Clear();
				} 
				catch {}

				// For all users, one section is written per distinct user name, in the order each
				// name first appears in the sorted records; otherwise only the selected user's
				// section is written.
				if (XUserName == "-1") 
				{
					ArrayList arr = GetHasStateUserNames(objs);
					string s = "";
					for (int i = 0; i <arr.Count; i++) 
					{
						s = (String)arr[i];
						AddUserStaticsToBox(objs, s);
					}
				} 
				else 
				{
					AddUserStaticsToBox(objs, XUserName);
				}
			} 
			catch {}
			finally 
			{
				Cursor.Current = Cursors.Default;
			}
			RefreshFace();
		}

		/// <summary>
		/// Writes one user's section: a header; then, for each distinct language-way string of that
		/// user, the matching records and a subtotal line; then a total line over all of the user's
		/// records. Example: records with strings A, B, A give group A with two records and group B
		/// with one, each with its own subtotal, then a total of all three work counts.
		/// </summary>
		public void AddUserStaticsToBox(model.ProState[] objs, string userName)
		{
			model.ProState[] userStates = GetUserStatesFromStates(userName, objs);
			
			ArrayList arr = GetUserLanWayStrArr(userName, userStates);
			AddStaticHeader(userName);

			model.ProState[] userLanWayStates = new model.ProState[0];
			string s = "";
			string lanWay1 = "";

			for (int i = 0; i<arr.Count; i++) 
			{
				s = (String)arr[i];

				// The filter runs over userStates, so each group holds only this user's records.
				userLanWayStates = GetUserStatesFromStates(userName, s, userStates);
				if (userLanWayStates.Length > 0) 
				{
					lanWay1 = "";
					
					bool isLast = false;
					for (int j = 0; j<userLanWayStates.Length; j++) 
					{
						isLast = (j == userLanWayStates.Length - 1);
						AddStatic(userLanWayStates[j], isLast);
					}

					if (userLanWayStates.Length>0) 
					{
						// The subtotal label is taken from the group's first record, whose
						// varString matched the group string.
						lanWay1 = userLanWayStates[0].varString;
						AddLetterStaticFooter(userLanWayStates, lanWay1);	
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

			// The total covers every record of this user; the caret is then moved back to the
			// start so the view shows the top of the report.
			AddStaticFooter(userStates);
			box.Select(0, 0);
			box.Focus();			
		}

		public void AddStaticHeader() 
		{
			AddStaticHeader(XUserName);
		}
		
		/// <summary>
		/// Writes the display name from Global.GetUserNameByName and, when a date filter is set,
		/// the range as year-month-day text. Only BeginDate is checked; EndDate is parsed on the
		/// assumption that both were set together, as btnFilter_Click does.
		/// </summary>
		public void AddStaticHeader(string userName) 
		{
			box.AppendText("\r\n");
			string name = Global.GetUserNameByName(userName);
			box.AppendText(String.Format("                          用户 {0} 的工作量统计", name));
			box.AppendText("\r\n");

			if (BeginDate != "-1") 
			{
				string b, e;
				b = System.DateTime.Parse(BeginDate).ToString("yyyy年MM月dd日");
				e = System.DateTime.Parse(EndDate).ToString("yyyy年MM月dd日");

				string ot = String.Format("                       ({0}-{1})", b, e);
				box.AppendText(ot);
				box.AppendText("\r\n");
			}
		}

		/// <summary>
		/// Returns a heading for the all-users marker "-1", or a heading naming the user's display
		/// name.
		/// </summary>
		public String GetStaticHeaderName(string xUserName) 
		{
			if (xUserName == "-1") 
			{
				return "全部用户的工作量统计";
			} 
			else 
			{
				string name = Global.GetUserNameByName(xUserName);
				return String.Format("用户 {0} 的工作量统计", name);
			}
		}

		/// <summary>
		/// Same choice as GetStaticHeaderName, with the fee wording; ExportStaticsToExcel puts it
		/// in the sheet's first row.
		/// </summary>
		public String GetStaticHeaderName2(string xUserName) 
		{
			if (xUserName == "-1") 
			{
				return "全部用户的工作量及费用统计";
			} 
			else 
			{
				string name = Global.GetUserNameByName(xUserName);
				return String.Format("用户 {0} 的工作量及费用统计", name);
			}
		}

		/// <summary>
		/// Returns the all-users label or the user's display name; the save dialogs use it as the
		/// default file name.
		/// </summary>
		public String GetStaticUserName(string xUserName) 
		{
			if (xUserName == "-1") 
			{
				return "全部用户";
			} 
			else 
			{
				string name = Global.GetUserNameByName(xUserName);
				return name;
			}
		}

		/// <summary>
		/// Returns the two dates as year-month-day strings joined by '-', or "" when either is "-1"
		/// or either fails to parse; it fills the second row of the Excel sheet.
		/// </summary>
		public String GetStaticDateName(string beginDate, string endDate) 
		{
			if (beginDate == "-1" || endDate == "-1")
			{
				return "";
			}

			string b = null;
			string e = null;			
			try 
			{
				b = System.DateTime.Parse(beginDate).ToString("yyyy年MM月dd日");
				e = System.DateTime.Parse(endDate).ToString("yyyy年MM月dd日");
			} 
			catch {}

			if (b != null && e != null)
			{
				return String.Format("{0}-{1}", b, e);
			} 
			else 
			{
				return "";
			}

		}

		/// <summary>
		/// Sums workCount over objs. Whether the total line or the no-records message is written
		/// depends on the form-wide ProStates being non-empty, not on objs.
		/// </summary>
		public void AddStaticFooter(model.ProState[] objs)
		{
			int W = GetWorkCountByStates(objs);
			if (ProStates.Length>0) 
			{
				box.AppendText(" --------------------------------------------------------------------\r\n");
				box.AppendText(String.Format("           总计: {0} \r\n", W));
				box.AppendText("\r\n");
			} 
			else 
			{
				AddNoStatic();
			}
		}

		/// <summary>
		/// Writes a subtotal labelled with the converted language way; nothing is written when the
		/// form-wide ProStates is empty.
		/// </summary>
		public void AddLetterStaticFooter(model.ProState[] objs, string lanWayString1)
		{
			int W = GetWorkCountByStates(objs);
			string lanWayString = Share.LanWayString1ToLanWayString(lanWayString1, '|', true);

			if (ProStates.Length>0) 
			{
				box.AppendText("          -----------------------------------------------------------\r\n");
				box.AppendText(String.Format("           小计({0}): {1} \r\n", lanWayString, W));
				box.AppendText("\r\n");
			} 
		}

		private void RefreshFace() 
		{
		}

		// onclick
		private void btnFilter_Click(object sender, System.EventArgs e)
		{
			// Validates the filter controls and copies them into the filter fields, then runs
			// GetStatics and, if the checkbox is ticked, opens the result in a visible Excel
			// instance. An empty name means no item is selected; the all-users item yields "-1"
			// and passes the check.
			string userName = GetSelectUserName(cbxUser);
			if (userName.Length < 1) 
			{
				MessageBox.Show("必须先选择一个用户！请检查。", "提示信息", 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Exclamation);
				return;
			}	

			XUserName = userName;

			if (chbxDate.Checked) 
			{
				// Times are fixed to the start and end of the picked days. Picking the same day on
				// both pickers gives 00:00:00 and 23:59:59 and passes; only a begin day after the
				// end day is rejected. XUserName, BeginDate and EndDate are already overwritten
				// when this check returns early.
				BeginDate = edtBeginTime.Value.ToString("yyyy-MM-dd 00:00:00");
				EndDate = edtEndTime.Value.ToString("yyyy-MM-dd 23:59:59");

				if (System.DateTime.Parse(BeginDate) >= System.DateTime.Parse(EndDate)) 
				{
					MessageBox.Show("截止日期必须大于开始日期！请检查。", "提示信息", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Exclamation);
					return;
				}
			} 
			else 
			{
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
			Application.DoEvents();

			GetStatics();

			// Passing "-1" as the file name makes ExportStaticsToExcel skip saving; Excel is shown
			// and left open.
			if (chbxOpenAsExcelAfterStatic.Checked) 
			{
				if (ProStates.Length < 1) 
				{
					MessageBox.Show("没有数据, 请先执行统计！", "提示信息", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Information);
				} 
				else 
				{
					bool result = false;
					try 
					{
						Cursor.Current = Cursors.WaitCursor;
						this.Refresh();
						result = ExportStaticsToExcel(ProStates, "-1", true, false);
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
			box.SelectAll();
		}

		private void pmiCopyToClb_Click(object sender, System.EventArgs e)
		{
			box.Copy();
		}

		private void pmMsgBox_Popup(object sender, System.EventArgs e)
		{
			// Copy is enabled only when the selection holds some non-whitespace text.
			pmiCopyToClb.Enabled = (box.SelectedText.Trim().Length > 0) ? true : false;
		}

		/// <summary>
		/// Puts an all-users entry with name "-1" first, then every user from Global.Users; the
		/// designer sets DisplayMember to trueName and ValueMember to id.
		/// </summary>
		private void LoadUserToComboBox(System.Windows.Forms.ComboBox cbx) 
		{
			try 
			{
				cbx.Items.Clear();	
			}
			catch {}

			model.User obj1 = new model.User();
			obj1.name = "-1";
			obj1.trueName = "全部";
			cbx.Items.Add(obj1);

			cbx.Items.AddRange(Global.Users);
		}

		/// <summary>
		/// Returns the selected model.User's name, or "" when the list is empty, nothing is
		/// selected or the cast fails.
		/// </summary>
		public String GetSelectUserName(System.Windows.Forms.ComboBox cbx) 
		{
			String Result = "";
			if ((cbx.Items.Count > 0)) 
			{
				model.User obj= null;
				try 
				{
					obj = (model.User)cbx.SelectedItem;
				} 
				catch {}

				if (obj != null) 
				{
					Result = obj.name;
				}
			}
			return Result;
		}

		/// <summary>
		/// Sets DisplayMember to name and replaces the items; a null or empty array, or a null
		/// combo box, leaves the list untouched.
		/// </summary>
		public void AddLanguagesToComboBox(model.Language[] lans, System.Windows.Forms.ComboBox cbx) 
		{
			if (lans == null || cbx == null) return;
			if (lans.Length < 1) return;

			cbx.DisplayMember = "name";
			cbx.Items.Clear();
			cbx.Items.AddRange(lans);
		}

		/// <summary>
		/// Same as the two-argument overload, except that existing items are cleared only when
		/// bClear is true, so false appends to them.
		/// </summary>
		public void AddLanguagesToComboBox(model.Language[] lans, System.Windows.Forms.ComboBox cbx, bool bClear) 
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
		/// Selects the first item whose id equals lanId. A failed cast leaves L holding the
		/// previous item; a null L ends the search without selecting anything.
		/// </summary>
		public void SelectLanguageItemByLanId(System.Windows.Forms.ComboBox cbx, int lanId) 
		{
			if ((cbx.Items.Count > 0)) 
			{
				model.Language L = null;
				for(int i = 0; i < cbx.Items.Count; i++) 
				{
					try 
					{
						L = (model.Language)cbx.Items[i];
					} 
					catch {}

					if (L == null) return;

					if (L.id == lanId) 
					{
						cbx.SelectedIndex = i;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Returns the selected language's id, or -1 when nothing is selected; btnFilter_Click
		/// stores it in SourceLan or TargetLan, where -1 also means no filter.
		/// </summary>
		public int GetSelectLanId(System.Windows.Forms.ComboBox cbx) 
		{
			int Result = -1;
			if ((cbx.Items.Count > 0)) 
			{
				model.Language obj= null;
				try 
				{
					obj = (model.Language)cbx.SelectedItem;
				} 
				catch {}

				if (obj != null) 
				{
					Result = obj.id;
				}
			}
			return Result;
		}

		/// <summary>
		/// Compares names trimmed and ignoring case; userName must not be null because Trim is
		/// called on it.
		/// </summary>
		public void SelectUserItemByUserName(System.Windows.Forms.ComboBox cbx, string userName) 
		{
			if ((cbx.Items.Count > 0)) 
			{
				model.User U = null;
				for(int i = 0; i < cbx.Items.Count; i++) 
				{
					try 
					{
						U = (model.User)cbx.Items[i];
					} 
					catch {}

					if (U == null) return;

					if (U.name.ToLower().Trim() == userName.Trim().ToLower()) 
					{
						cbx.SelectedIndex = i;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Returns the selected user's id, or -1 when nothing is selected or the item is not a
		/// model.User.
		/// </summary>
		public int GetSelectUserId(System.Windows.Forms.ComboBox cbx) 
		{
			int Result = -1;
			if ((cbx.Items.Count > 0)) 
			{
				model.User obj= null;
				try 
				{
					obj = (model.User)cbx.SelectedItem;
				} 
				catch {}

				if (obj != null) 
				{
					Result = obj.id;
				}
			}
			return Result;
		}

		/// <summary>
		/// Saves the rich text box contents, not ProStates, as plain text; ProStates is only
		/// checked so that no export happens before a query.
		/// </summary>
		private void pmiExportToTxtFile_Click(object sender, System.EventArgs e)
		{
			if (ProStates.Length < 1) 
			{
				MessageBox.Show("没有数据可以被导出！", "提示信息", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Information);
				return;
			}

			string filename = "";

			dlgFile.Filter = "文本文件(*.txt)|*.txt";
			dlgFile.FileName = GetStaticUserName(XUserName);

			if (dlgFile.ShowDialog() != DialogResult.OK)  return;

			filename = dlgFile.FileName;
			try 
			{
				box.SaveFile(filename, RichTextBoxStreamType.PlainText);
				MessageBox.Show("导出完毕！", "提示信息", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Information);
			} 
			catch 
			{
				MessageBox.Show("导出过程中发生了错误。", "提示信息", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Writes a hidden Excel workbook to the chosen file and then closes Excel; the message
		/// shown depends only on the return value of ExportStaticsToExcel.
		/// </summary>
		private void pmiExportToExcelFile_Click(object sender, System.EventArgs e)
		{
			if (ProStates.Length < 1) 
			{
				MessageBox.Show("没有数据可以被导出！", "提示信息", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Information);
				return;
			}

			dlgFile.Filter = "Excel文件(*.xls)|*.xls";
			dlgFile.FileName = GetStaticUserName(XUserName);

			if (dlgFile.ShowDialog() != DialogResult.OK)  return;

			string filename = dlgFile.FileName;
			bool result = false;

			try 
			{
				Cursor.Current = Cursors.WaitCursor;
				this.Refresh();
				result = ExportStaticsToExcel(ProStates, filename, false, true);
			}
			finally 
			{
				Cursor.Current = Cursors.Default;
			}

			if (result) 
			{
				MessageBox.Show("导出完毕！", "提示信息", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Information);
			} 
			else 
			{
				MessageBox.Show("导出过程中发生了错误。", "提示信息", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Builds the sheet: row 1 is the title and row 2 the date range, each merged over columns
		/// 1 to 5; row 3 holds thirteen headings; each user's block follows from row 4. isShowExcel
		/// goes to the WelraNor.ExcelHelper constructor, and isCloseExcel decides whether the
		/// helper is disposed afterwards. Returns false for an empty array or any exception;
		/// otherwise it returns whether saving succeeded.
		/// </summary>
		private bool ExportStaticsToExcel(model.ProState[] statics, string toFileName, bool isShowExcel, bool isCloseExcel) 
		{
			bool Result = false;

			if (statics.Length < 1) return false;

			try 
			{
				// An existing file at the target path is deleted before Excel is started.
				if (File.Exists(toFileName))
				{
					File.Delete(toFileName);
				}

				WelraNor.ExcelHelper ExcelObj;
				ExcelObj = new WelraNor.ExcelHelper(isShowExcel);

				if (ExcelObj == null) return false;

				try 
				{
					model.ProState objState = null;

					string exName = GetStaticHeaderName2(XUserName);
					ExcelObj.MergeCells(1, 1, 1, 1, 5, exName);

					string dateName = GetStaticDateName(BeginDate, EndDate);
					ExcelObj.MergeCells(1, 2, 1, 2, 5, dateName);
	

					int rowIndex = 3;
					ExcelObj.SetCellValue(rowIndex, 1, "姓名");
					ExcelObj.SetCellValue(rowIndex, 2, "语言方向");

					ExcelObj.SetCellValue(rowIndex, 3, "项目编号");
					ExcelObj.SetCellValue(rowIndex, 4, "项目名称");

					ExcelObj.SetCellValue(rowIndex, 5, "接搞时间");
					ExcelObj.SetCellAlign(1, rowIndex, 5, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
					ExcelObj.SetCellValue(rowIndex, 6, "交稿时间");
					ExcelObj.SetCellAlign(1, rowIndex, 6, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
					ExcelObj.SetCellValue(rowIndex, 7, "工作类型");

					ExcelObj.SetCellValue(rowIndex, 8, "工作量");
					ExcelObj.SetCellAlign(1, rowIndex, 8, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
					ExcelObj.SetCellValue(rowIndex, 9, "单价");
					ExcelObj.SetCellAlign(1, rowIndex, 9, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
					ExcelObj.SetCellValue(rowIndex, 10, "总价");
					ExcelObj.SetCellAlign(1, rowIndex, 11, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
					ExcelObj.SetCellValue(rowIndex, 11, "费用小计");
					ExcelObj.SetCellAlign(1, rowIndex, 12, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
					ExcelObj.SetCellValue(rowIndex, 12, "费用总计");

					ExcelObj.SetCellAlign(1, rowIndex, 13, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
					ExcelObj.SetCellValue(rowIndex, 13, "备注");
					ExcelObj.SetCellAlign(1, rowIndex, 13, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);

					// Columns 1 to 13 of the heading row get the same SetCellBig and
					// SetCellBackColor calls.
					for(int j = 1; j < 14; j++)
					{
						ExcelObj.SetCellBig(1, rowIndex, j);
						ExcelObj.SetCellBackColor(1, rowIndex, j, 38);
					}
					
					// Users are processed in order of first appearance. addRowIndex is passed by
					// ref, so each block starts below the previous block's last row. A failure
					// inside one user's block is ignored, so later users are still written.
					ArrayList userNames = GetHasStateUserNames(statics);
					string s = "";
					int addRowIndex = rowIndex;
					for(int i = 0; i < userNames.Count; i++) 
					{
						s = (String)userNames[i];
						try 
						{
							AddUserStaticsToExcel(ExcelObj, statics, s, ref addRowIndex);	
						} 
						catch {}
					}

					ExcelObj.SetWorkSheetAutoFit(1);

					// Stays true when toFileName is "-1", so the open-in-Excel path counts as
					// success without saving.
					bool isSaved = true;
					try 
					{
						if (toFileName != "-1") 
						{
							ExcelObj.SaveToFile(toFileName);
						}
					} 
					catch { isSaved = false; }

					if (isCloseExcel) 
					{
						try 
						{ 
							ExcelObj.Dispose();
							ExcelObj = null;
						} 
						catch {}
					}

					Result = isSaved;
				}
				catch {}
			}
			catch {}

			return Result;
		}

		/// <summary>
		/// Writes one user's rows below startRowIndex and moves startRowIndex to the last row
		/// written. Example: starting at 3, with groups of 2 and 3 records, the first group fills
		/// rows 4–5 and the second rows 6–8; name and fee total are merged over rows 4–8, and
		/// startRowIndex becomes 8, so the next user starts at row 9.
		/// </summary>
		public void AddUserStaticsToExcel(WelraNor.ExcelHelper ExcelObj, model.ProState[] objs, string userName, ref int startRowIndex)
		{
			if (objs.Length < 1) return;
			model.ProState[] userStates = GetUserStatesFromStates(userName, objs);
			
			ArrayList arr = GetUserLanWayStrArr(userName, userStates);
			if (userStates.Length < 1) return;
			if (arr.Count < 1) return;

			model.ProState[] userLanWayStates = new model.ProState[0];
			string s = "";
			string lanWayString = "";
			string userTrueName = Share.GetUserTrueName(userName, Global.Users);

			int beginIndex = startRowIndex;
			int rowIndex = startRowIndex;			

			for (int i = 0; i<arr.Count; i++) 
			{
				s = (String)arr[i];

				userLanWayStates = GetUserStatesFromStates(userName, s, userStates);
				if (userLanWayStates.Length > 0) 
				{
					for (int j = 0; j<userLanWayStates.Length; j++) 
					{
						// Record j of the group goes to row rowIndex + 1 + j, directly below the
						// last row already written.
						AddStaticToExcel(ExcelObj, userLanWayStates[j], rowIndex + 1 + j);
					}

					s = userLanWayStates[0].varString;
					lanWayString = Share.LanWayString1ToLanWayString(s, '|', true);

					float highP = GetTotalPriceByStates(userLanWayStates);
					
					// Column 2 holds the language way and column 11 the group's fee subtotal, each
					// merged over the group's rows.
					ExcelObj.MergeCells(1, rowIndex + 1, 2, rowIndex + userLanWayStates.Length, 2, lanWayString,
						Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
					ExcelObj.MergeCells(1, rowIndex + 1, 11, rowIndex + userLanWayStates.Length, 11, highP.ToString("f2"));
					ExcelObj.SetCellFloat(1, rowIndex + 1, 11);


					rowIndex += userLanWayStates.Length;
				} 
			}
			// Column 1 (the name from Share.GetUserTrueName) and column 12 (the sum of totalPrice
			// over all the user's records) are merged over the whole user block.
			float hP = GetTotalPriceByStates(userStates);
			ExcelObj.MergeCells(1, beginIndex + 1, 1, rowIndex, 1, userTrueName,
				Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
			ExcelObj.MergeCells(1, beginIndex + 1, 12, rowIndex, 12, hP.ToString("f2"));
			ExcelObj.SetCellCurrency(1, beginIndex + 1, 12);
			startRowIndex = rowIndex;
		}

		/// <summary>
		/// Fills one data row: project id, project code, begin and end dates split from the
		/// '~'-joined string, work type, count, price and total price, and exInfo in column 13.
		/// Columns 1, 2, 11 and 12 are left to the merged cells written by AddUserStaticsToExcel.
		/// </summary>
		public void AddStaticToExcel(WelraNor.ExcelHelper ExcelObj, model.ProState obj, int rowIndex) 
		{
			if (obj != null) 
			{
				String workDate = "";

				ExcelObj.SetCellValue(rowIndex, 3, obj.projectId.ToString());
				ExcelObj.SetCellValue(rowIndex, 4, obj.projectCode);

				workDate = GetStateDateStr(obj);
				
				ExcelObj.SetCellValue(rowIndex, 5, Share.Get1String(workDate, '~'));
				ExcelObj.SetCellValue(rowIndex, 6, Share.Get2String(workDate, '~'));
				ExcelObj.SetCellValue(rowIndex, 7, obj.workType);
				ExcelObj.SetCellValue(rowIndex, 8, obj.workCount.ToString());
				// "f0" shows the price with no decimals, so 12.4 is written as 12; the total keeps
				// two decimals.
				ExcelObj.SetCellValue(rowIndex, 9, obj.price.ToString("f0"));
				ExcelObj.SetCellValue(rowIndex, 10, obj.totalPrice.ToString("f2"));
				ExcelObj.SetCellFloat(1, rowIndex, 10);
				ExcelObj.SetCellValue(rowIndex, 13, obj.exInfo.ToString());

			}
		}

		/// <summary>
		/// Returns "yyyy-MM-dd~yyyy-MM-dd" from the record's begin and end dates, or "" if either
		/// fails to parse.
		/// </summary>
		public String GetStateDateStr(model.ProState obj) 
		{
			string Result = "";
			try 
			{
				System.DateTime B = System.DateTime.Parse(obj.proBeginDate);
				System.DateTime E = System.DateTime.Parse(obj.proEndDate);

				Result = B.ToString("yyyy-MM-dd") + "~" + E.ToString("yyyy-MM-dd");
			} 
			catch {}

			return Result;
		}

		/// <summary>
		/// Distinct user names in order of first appearance, compared trimmed and ignoring case;
		/// the first spelling seen is kept.
		/// </summary>
		public System.Collections.ArrayList GetHasStateUserNames(model.ProState[] objs) 
		{
			System.Collections.ArrayList result = new ArrayList();

			string userName = "";
			for (int i =0; i<objs.Length;i++)
			{
				userName = objs[i].userName;
				if (!IsUserNameInUserNamesArr(userName, result)) 
				{
					result.Add(userName);
				}
			}
			return result;	
		}

		/// <summary>
		/// Linear membership test on trimmed, lower-cased strings; GetUserLanWayStrArr also uses it
		/// for language-way strings.
		/// </summary>
		public bool IsUserNameInUserNamesArr(string userName, System.Collections.ArrayList userNamesArr) 
		{
			bool result = false;
			string s = "";
			for (int i =0; i<userNamesArr.Count;i++)
			{
				s = (string)userNamesArr[i];
				if (userName.Trim().ToLower() == s.Trim().ToLower()) 
				{
					result = true;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Copies into a new array, in input order, the records whose trimmed user name equals
		/// userName ignoring case.
		/// </summary>
		public model.ProState[] GetUserStatesFromStates(string userName, model.ProState[] objs) 
		{
			ArrayList StateArr = GetUserStatesFromStateArr(userName, objs);
			return StateArrToStates(StateArr);	
		}

		public System.Collections.ArrayList GetUserStatesFromStateArr(string userName, model.ProState[] objs) 
		{
			System.Collections.ArrayList result = new ArrayList();
			model.ProState obj = null;
			for (int i =0; i<objs.Length;i++)
			{
				obj = objs[i];
				if (userName.Trim().ToLower() == obj.userName.Trim().ToLower()) 
				{
					result.Add(obj);
				}
			}
			return result;	
		}

		/// <summary>
		/// Each element is cast to model.ProState, so any other type in the list throws
		/// InvalidCastException.
		/// </summary>
		public model.ProState[] StateArrToStates(ArrayList stateArr) 
		{
			model.ProState[] result  = new model.ProState[stateArr.Count];
			for (int i =0; i<stateArr.Count;i++) 
			{
				result[i] = (model.ProState)stateArr[i];
			}
			return result;			
		}

		public System.Collections.ArrayList StatesToStateArr(model.ProState[] states) 
		{
			System.Collections.ArrayList result = new ArrayList();
			result.AddRange(states);

			return result;
		}

		/// <summary>
		/// Distinct varString values in first-appearance order, compared trimmed and ignoring case;
		/// callers pass states already limited to one user.
		/// </summary>
		public System.Collections.ArrayList GetUserLanWayStrArr(string userName, model.ProState[] objs) 
		{
			System.Collections.ArrayList result = new ArrayList();

			string s = "";
			
			for(int i =0; i<objs.Length;i++)
			{
				s = objs[i].varString;
				if (!IsUserNameInUserNamesArr(s, result)) 
				{
					result.Add(s);
				}
			}
			return result;
		}

		public model.ProState[] GetUserStatesFromStates(string userName, string lanWayString1, model.ProState[] objs) 
		{
			ArrayList StateArr = GetUserStatesFromStateArr(userName, lanWayString1, objs);
			return StateArrToStates(StateArr);
		}

		/// <summary>
		/// Keeps records whose trimmed varString equals lanWayString1 exactly; matching is on that
		/// string alone, so callers pass a single user's states.
		/// </summary>
		public System.Collections.ArrayList GetUserStatesFromStateArr(string userName, string lanWayString1, model.ProState[] objs) 
		{
			System.Collections.ArrayList result = new ArrayList();
			model.ProState obj = null;
			for (int i =0; i<objs.Length;i++)
			{
				obj = objs[i];
				if (lanWayString1.Trim() == obj.varString.Trim()) 
				{
					result.Add(obj);
				}
			}
			return result;	
		}

		/// <summary>
		/// Integer sum of workCount; an empty array gives 0.
		/// </summary>
		public int GetWorkCountByStates(model.ProState[] objs) 
		{
			int result = 0;
			model.ProState obj = null;
			for (int i = 0; i <objs.Length; i++) 
			{
				obj = objs[i];
				result += obj.workCount;
			}
			return result;
		}

		/// <summary>
		/// Float sum of totalPrice; for example, 10.5 and 4.25 give 14.75.
		/// </summary>
		public float GetTotalPriceByStates(model.ProState[] objs) 
		{
			float result = 0;
			model.ProState obj = null;
			for (int i = 0; i <objs.Length; i++) 
			{
				obj = objs[i];
				result += obj.totalPrice;
			}
			return result;
		}

		private void timerLoad_Tick(object sender, System.EventArgs e)
		{
			Act_Load();
		}

		/// <summary>
		/// Opens frmStaticSetup modally; no value from it is read here.
		/// </summary>
		private void btnSetup_Click(object sender, System.EventArgs e)
		{
			TransServer.frmStaticSetup frmShow = new TransServer.frmStaticSetup();
			frmShow.ShowDialog();
		}

		/// <summary>
		/// Opens the last result in a visible Excel instance without saving or closing it.
		/// </summary>
		private void pmiOpenWithExcelFile_Click(object sender, System.EventArgs e)
		{
			if (ProStates.Length < 1) 
			{
				MessageBox.Show("没有数据, 请先执行统计！", "提示信息", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Information);
			} 
			else 
			{
				bool result = false;
				try 
				{
					Cursor.Current = Cursors.WaitCursor;
					this.Refresh();
					result = ExportStaticsToExcel(ProStates, "-1", true, false);
				}
				finally 
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Sums workCount only over records whose trimmed varString equals lanWayString1.
		/// </summary>
		public int GetWorkCountByStates(string lanWayString1, model.ProState[] objs) 
		{
			int result = 0;
			model.ProState obj = null;
			for (int i = 0; i <objs.Length; i++) 
			{
				obj = objs[i];
				if (lanWayString1.Trim() == obj.varString.Trim()) 
				{
					result += obj.workCount;
				}
			}
			return result;
		}
	}
}
