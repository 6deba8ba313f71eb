/*
 * A Windows Forms report window that counts translation projects and groups them by language pair.
 * The filter button copies the date range, language pair and in-progress option from the controls
 * into the public query fields. GetStatics then fetches and sorts the matching projects through
 * Share, keeps them in Projects and writes a text report into the rich text box: one block per
 * project, grouped by language-pair string, with a subtotal after each group. The same Projects
 * array feeds the context-menu actions. The text export saves the box contents, and the Excel
 * export and open actions build a sheet through WelraNor.ExcelHelper, with one row per project and
 * merged cells for the group name and subtotal. The value -1, or the string "-1", marks an absent
 * date, language or file name throughout.
 */
using System;

namespace TransServer
{
	public class frmProStatic : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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
		/// User name passed to the parameterless AddStaticHeader and to GetStaticHeaderName; it is
		/// set through SetXUserName and is an empty string by default.
		/// </summary>
		public string XUserName = "";

		/// <summary>
		/// Source and target language ids for the query; -1 is what btnFilter_Click stores when the
		/// language-pair box is unchecked or a combo has no usable selection.
		/// </summary>
		public int SourceLan=-1;
		public	int TargetLan=-1;
		/// <summary>
		/// Query dates as "yyyy-MM-dd HH:mm:ss" text, or "-1" for both when the date-range box is
		/// unchecked. AddStaticHeader and GetStaticDateName leave out the date line on "-1".
		/// </summary>
		public	string BeginDate="-1";
		public	string EndDate="-1";
		public bool IsIncludeNowProject=true;

		/// <summary>
		/// Date-sorted result of the last statistics run, reset to an empty array when a run fails;
		/// every export and open-in-Excel action refuses to run while it is empty.
		/// </summary>
		public model.Project[] Projects=new model.Project[0];

		public int PageSize=50;
		public int PageCount=0;
		public int RecordCount=0;
		public int PageIndex=0;
		public model.ProMark[] PageMarks=new model.ProMark[0];

		public frmProStatic()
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
			this.panel1.Size = new System.Drawing.Size(656, 477);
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
			this.box.Size = new System.Drawing.Size(656, 362);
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
			this.panel2.Size = new System.Drawing.Size(656, 112);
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
			this.groupBox1.Location = new System.Drawing.Point(12, 7);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(620, 92);
			this.groupBox1.TabIndex = 48;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "统计条件";
			// 
			// btnSetup
			// 
			this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSetup.Location = new System.Drawing.Point(536, 57);
			this.btnSetup.Name = "btnSetup";
			this.btnSetup.Size = new System.Drawing.Size(75, 24);
			this.btnSetup.TabIndex = 60;
			this.btnSetup.Text = "设置";
			this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
			// 
			// chbxOpenAsExcelAfterStatic
			// 
			this.chbxOpenAsExcelAfterStatic.Checked = true;
			this.chbxOpenAsExcelAfterStatic.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbxOpenAsExcelAfterStatic.Location = new System.Drawing.Point(366, 58);
			this.chbxOpenAsExcelAfterStatic.Name = "chbxOpenAsExcelAfterStatic";
			this.chbxOpenAsExcelAfterStatic.Size = new System.Drawing.Size(162, 24);
			this.chbxOpenAsExcelAfterStatic.TabIndex = 59;
			this.chbxOpenAsExcelAfterStatic.Text = "统计后用Excel打开";
			// 
			// chbxNowProject
			// 
			this.chbxNowProject.Checked = true;
			this.chbxNowProject.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbxNowProject.Location = new System.Drawing.Point(366, 26);
			this.chbxNowProject.Name = "chbxNowProject";
			this.chbxNowProject.Size = new System.Drawing.Size(114, 24);
			this.chbxNowProject.TabIndex = 58;
			this.chbxNowProject.Text = "包含进行中项目";
			// 
			// lblTo
			// 
			this.lblTo.AutoSize = true;
			this.lblTo.Location = new System.Drawing.Point(219, 62);
			this.lblTo.Name = "lblTo";
			this.lblTo.Size = new System.Drawing.Size(17, 12);
			this.lblTo.TabIndex = 56;
			this.lblTo.Text = "->";
			this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chbxLanWay
			// 
			this.chbxLanWay.Location = new System.Drawing.Point(26, 58);
			this.chbxLanWay.Name = "chbxLanWay";
			this.chbxLanWay.Size = new System.Drawing.Size(77, 24);
			this.chbxLanWay.TabIndex = 55;
			this.chbxLanWay.Text = "语言方向";
			// 
			// btnFilter
			// 
			this.btnFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnFilter.Location = new System.Drawing.Point(536, 22);
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(75, 24);
			this.btnFilter.TabIndex = 54;
			this.btnFilter.Text = "确定";
			this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
			// 
			// cbxTargetLan
			// 
			this.cbxTargetLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxTargetLan.Location = new System.Drawing.Point(242, 60);
			this.cbxTargetLan.Name = "cbxTargetLan";
			this.cbxTargetLan.Size = new System.Drawing.Size(111, 20);
			this.cbxTargetLan.TabIndex = 52;
			// 
			// cbxSourceLan
			// 
			this.cbxSourceLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSourceLan.Location = new System.Drawing.Point(106, 60);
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
			this.pnlFilter.Location = new System.Drawing.Point(640, 0);
			this.pnlFilter.Name = "pnlFilter";
			this.pnlFilter.Size = new System.Drawing.Size(16, 112);
			this.pnlFilter.TabIndex = 4;
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 469);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Size = new System.Drawing.Size(656, 8);
			this.statusBar1.TabIndex = 2;
			// 
			// frmProStatic
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(656, 477);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.panel1);
			this.KeyPreview = true;
			this.Name = "frmProStatic";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "项目统计(按语言方向)";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frm_Load);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region 常规控制函数
		
		/// <summary>
		/// Runs once on Load and only prepares the controls: no query is run here, so Projects
		/// stays empty until the filter button is pressed.
		/// </summary>
		private void frm_Load(object sender, System.EventArgs e)
		{
			model.Language[] lans=Global.Languages;
			this.AddLanguagesToComboBox(lans,cbxSourceLan,true);
			this.AddLanguagesToComboBox(lans,cbxTargetLan,true);

			//默认选择生产方向
			this.SelectLanguageItemByLanId(cbxSourceLan,1);
			this.SelectLanguageItemByLanId(cbxTargetLan,2);

			// Start from one month back at midnight and from today at 23:59:59, then pass both
			// strings by reference to Share.GetPreMouthBeginAndEndDate. Whatever it leaves in them
			// is parsed into the pickers, so they must stay in a form DateTime.Parse accepts.
			string beginDate,endDate;
			DateTime dtNow=System.DateTime.Now;
			dtNow=dtNow.AddMonths(-1);
			beginDate=dtNow.ToString("yyyy-MM-dd 00:00:00");
			dtNow=System.DateTime.Now;
			endDate=dtNow.ToString("yyyy-MM-dd 23:59:59");
			Share.GetPreMouthBeginAndEndDate(ref beginDate,ref endDate);
			edtBeginTime.Value=System.DateTime.Parse(beginDate);
			edtEndTime.Value=System.DateTime.Parse(endDate);

			box.Focus();
		}

		/// <summary>
		/// Only stores the name; nothing on screen changes until a header is written again.
		/// </summary>
		public void SetXUserName(string xUserName)
		{
			this.XUserName=xUserName;
		}
		#endregion

		#region 静态统计

		/// <summary>
		/// Appends one project block: a separator, the name, the language pair converted from
		/// varString, the date range, the work count, and the translator and reviewer names. The
		/// end date shown is proEndDate, unless the project state is 100 and
		/// Global.IsStaticProUseActualDateTime is set, in which case endDate is shown;
		/// GetProjectDateStr uses the same rule for Excel. A null project writes nothing.
		/// </summary>
		public void AddStatic(model.Project obj, bool isLast)
		{
			if(obj!=null)
			{
				box.AppendText(" --------------------------------------------------------------------");
				box.AppendText("\r\n");
				string projectName=obj.name;
				box.AppendText(string.Format(" 项目名称: {0} \r\n",projectName));
				string lanWayString=obj.varString;
				lanWayString=Share.LanWayString1ToLanWayString(lanWayString,'|',true);
				box.AppendText(string.Format(" 语言方向: {0} \r\n",lanWayString));
				string dateStr=obj.proEndDate;
				if(obj.state==100 && Global.IsStaticProUseActualDateTime) dateStr=obj.endDate;
				box.AppendText(string.Format(" 项目时间: {0} 至 {1} \r\n",obj.beginDate,dateStr));

				//得到项目成员
				//得到翻译名单
				//得到审校名单
				string transUsers="";
				string checkUsers="";
				GetProjectMembers(obj,ref transUsers,ref checkUsers);
				box.AppendText(string.Format(" 工作情况: 工作量:   {0} \r\n",obj.workCount));
				box.AppendText(string.Format("           翻译人员: {0} \r\n",transUsers));
				box.AppendText(string.Format("           审校人员: {0} \r\n",checkUsers));
				box.AppendText("\r\n");
			}
		}

		/// <summary>
		/// Builds comma-separated real names of translators and reviewers. Both outputs are reset
		/// to empty first, so an early return on a null project, a blank members list or no states
		/// leaves them empty.
		/// </summary>
		public void GetProjectMembers(model.Project obj,ref string transUsers,ref string checkUsers)
		{
			transUsers="";
			checkUsers="";

			if(obj != null)
			{
				string members=obj.members.Trim();
				if(members.Length<1) return;
				//找工作状态了
				model.ProState[] states=Share.GetProState(obj.id);
				if(states.Length<1) return;

				string tmpTransUsers="";
				string tmpCheckUsers="";
				
				model.ProState state=null;
				// A state counts only if its user appears in the comma-split members list. The
				// work type is matched exactly after trimming, and the trimmed value is written
				// back into the state object. Other work types are ignored. There is no duplicate
				// check, so a user with two translation states is named twice, giving "A,A".
				for(int i=0;i<states.Length;i++)
				{
					state=states[i];
					state.workType=state.workType.Trim();
					if(!Share.IsStringInArray(state.userName,members.Split(','))) continue;
					if(state.workType=="翻译")
					{
						tmpTransUsers+=Global.GetUserTrueName(state.userName,Global.Users)+",";
					}
					else if(state.workType=="审校")
					{
						tmpCheckUsers+=Global.GetUserTrueName(state.userName,Global.Users)+",";
					}
				}
				// Drop the trailing comma left by the loop, so "A,B," becomes "A,B".
				tmpTransUsers=tmpTransUsers.TrimEnd(',');
				tmpCheckUsers=tmpCheckUsers.TrimEnd(',');
				if(tmpTransUsers.Length>0) transUsers=tmpTransUsers;
				if(tmpCheckUsers.Length>0) checkUsers=tmpCheckUsers;
			}
		}

		/// <summary>
		/// Writes the separator and the no-matching-records line; it is used for an empty result,
		/// and by AddStaticFooter when Projects is empty.
		/// </summary>
		public void AddNoStatic()
		{
			box.AppendText(" --------------------------------------------------------------------");
			box.AppendText("\r\n"); 
			box.AppendText("  没有符合条件记录！" );
			box.AppendText("\r\n"); 
		}

		/// <summary>
		/// Runs the query with the current filter fields, sorts the result, stores it in Projects
		/// and rewrites the box. Any exception while fetching, sorting or rendering empties
		/// Projects and shows an error message, so a failed run cannot be exported. The wait cursor
		/// is restored in finally either way.
		/// </summary>
		private void GetStatics()
		{
			System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				model.Project[] pros=Share.GetProjects(BeginDate,EndDate,IsIncludeNowProject,SourceLan,TargetLan);
				Share.SortPrejectsByDate(ref pros);
				this.Projects=pros;

				try
				{
					// A failure to clear the box is ignored so that rendering still goes ahead.
					box.Clear();
				}
				catch{}
				AddProStaticsToBox(pros);
			}
			catch
			{
				this.Projects=new model.Project[0];
				System.Windows.Forms.MessageBox.Show("统计过程中发生了错误。","提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default; 
			}

			this.RefreshFace();
		}

		/// <summary>
		/// Renders the grouped report. Groups are taken from this.Projects, not from objs, in order
		/// of first appearance in the sorted list. Each group lists its projects in that order,
		/// followed by a subtotal line from AddLetterStaticFooter. For example, sorted pairs X, Y,
		/// X give group X with two projects, then group Y with one.
		/// </summary>
		public void AddProStaticsToBox(model.Project[] objs)
		{
			System.Collections.ArrayList lanWayStrArr=GetProLanWayStrArr(this.Projects);
			// AddStaticHeader(string) does not read its argument, so only the title and the
			// optional date line are written.
			this.AddStaticHeader("");

			if(objs.Length<1)
			{
				AddNoStatic();
			}
			else
			{
				model.Project[] subPros=new model.Project[0];
				string lanWayString="";
				for(int i=0;i<lanWayStrArr.Count;i++)
				{
					lanWayString=(string)lanWayStrArr[i];
					subPros=GetProjectsFromProjects(lanWayString,this.Projects);
					if(subPros.Length>0)
					{
						string lanWayString1="";
						bool isLast=false;
						for(int j=0;j<subPros.Length;j++)
						{
							isLast=(j==subPros.Length-1);
							this.AddStatic(subPros[j],isLast);
						}
						if(subPros.Length>0) 
						{
							lanWayString1=subPros[0].varString;
							this.AddLetterStaticFooter(subPros,lanWayString1);
						}
						else
						{
							this.AddNoStatic();
						}
					}
					else
					{
						this.AddNoStatic();
					}
				}
				// Put the caret at the very start of the text before focusing the box.
				box.Select(0,0);
				box.Focus();
			}
		}

		/// <summary>
		/// Returns the projects whose varString equals lanWayString1 after both are trimmed,
		/// compared case-sensitively and kept in their original order; returns an empty array when
		/// none match.
		/// </summary>
		public model.Project[] GetProjectsFromProjects(string lanWayString1,model.Project[] objs)
		{
			System.Collections.ArrayList arr=new System.Collections.ArrayList();
			model.Project obj=null;
			for(int i=0;i<objs.Length;i++)
			{
				obj=objs[i];
				if(lanWayString1.Trim() == obj.varString.Trim())
				{
					arr.Add(obj);
				}
			}

			model.Project[] objsTmp=new model.Project[arr.Count];
			for(int i=0;i<arr.Count;i++)
			{
				objsTmp[i]=(model.Project)arr[i];
			}

			return objsTmp;
		}

		/// <summary>
		/// Passes XUserName, but the overload below does not read its argument, so both produce the
		/// same text.
		/// </summary>
		public void AddStaticHeader()
		{
			this.AddStaticHeader(XUserName);
		}

		public void AddStaticHeader(string userName)
		{
			box.AppendText("\r\n");
			box.AppendText("                               项目统计");
			box.AppendText("\r\n");

			// Only BeginDate is checked: btnFilter_Click always sets both dates together, so
			// EndDate is then a parseable date as well.
			if(this.BeginDate!="-1")
			{
				string beginDate=System.DateTime.Parse(this.BeginDate).ToString("yyyy年MM月dd日");
				string endDate=System.DateTime.Parse(this.EndDate).ToString("yyyy年MM月dd日");
				string dateName=string.Format("                   ({0}-{1})",beginDate,endDate);
				box.AppendText(dateName);
				box.AppendText("\r\n");
			}
		}
		/// <summary>
		/// Returns the fixed title whatever name is passed.
		/// </summary>
		public string GetStaticHeaderName(string xUserName)
		{
			return "项目统计";
		}
		/// <summary>
		/// "-1" is the all-users value, matching the sentinel item LoadUserToComboBox puts first;
		/// any other name is resolved through Global.GetUserNameByName.
		/// </summary>
		public string GetStaticUserName(string xUserName)
		{
			if(xUserName=="-1")
			{
				return "全部用户";
			}
			else
			{
				string userName=Global.GetUserNameByName(xUserName);
				return userName;
			}
		}
		/// <summary>
		/// Returns "" when either value is "-1" or either fails to parse. Otherwise both dates are
		/// returned in yyyy年MM月dd日 form, joined by a hyphen, with the time part dropped. This is
		/// the second title line of the Excel sheet.
		/// </summary>
		public string GetStaticDateName(string beginDate,string endDate)
		{
			if(beginDate=="-1" || endDate=="-1")
			{
				return "";
			}
			else
			{
				string b=null;
				string e=null;
				try
				{
					b=System.DateTime.Parse(beginDate).ToString("yyyy年MM月dd日");
					e=System.DateTime.Parse(endDate).ToString("yyyy年MM月dd日");
				} 
				catch{}
				if(b!=null && e!=null)
				{
					return string.Format("{0}-{1}",b,e);
				}
				else
				{
					return "";
				}
			}
		}

		/// <summary>
		/// Sums the work count of objs, but whether the total or the no-records line is written
		/// depends on this.Projects, not on objs.
		/// </summary>
		public void AddStaticFooter(model.Project[] objs)
		{
			int workCount=GetWorkCountByProjects(objs);
			if(this.Projects.Length>0)
			{
				box.AppendText(" --------------------------------------------------------------------\r\n");
				box.AppendText(string.Format("           总计: {0} \r\n",workCount));
				box.AppendText("\r\n");
			}
			else
			{
				AddNoStatic();
			}
		}


		/// <summary>
		/// Writes the subtotal line for one language-pair group; nothing is written for an empty
		/// group. The group label comes from Share.LanWayString1ToLanWayString with the same '|'
		/// arguments used in each project block.
		/// </summary>
		public void AddLetterStaticFooter(model.Project[] objs, string lanWayString1)
		{
			int workCount=GetWorkCountByProjects(objs);
			string lanWayName=Share.LanWayString1ToLanWayString(lanWayString1,'|',true);
			if(objs.Length>0)
			{
				box.AppendText("          -----------------------------------------------------------\r\n");
				box.AppendText(string.Format("           合计工作量({0}): {1} \r\n",lanWayName,workCount));
				box.AppendText("\r\n");
			}
		}

		private void RefreshFace()
		{
		}

		#endregion

		#region 控制函数

		/// <summary>
		/// Copies the filter controls into the public query fields, runs GetStatics, and can then
		/// open the result in a visible Excel window.
		/// </summary>
		private void btnFilter_Click(object sender, System.EventArgs e)
		{
			if(chbxDate.Checked)
			{
				// The times are fixed to the start and end of the chosen days, so picking the same
				// day for both passes the check below; only a begin day later than the end day is
				// rejected.
				BeginDate=edtBeginTime.Value.ToString("yyyy-MM-dd 00:00:00");
				EndDate=edtEndTime.Value.ToString("yyyy-MM-dd 23:59:59");
				if(System.DateTime.Parse(BeginDate)>=System.DateTime.Parse(EndDate))
				{
					System.Windows.Forms.MessageBox.Show("截止日期必须大于开始日期！请检查。","提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Exclamation);
					return;
				}
			}
			else
			{
				BeginDate="-1";
				EndDate="-1";
			}

			if(chbxLanWay.Checked)
			{
				// A combo with no selection yields -1, the same value stored when the box is
				// unchecked.
				SourceLan = GetSelectLanId(cbxSourceLan);
				TargetLan = GetSelectLanId(cbxTargetLan);
			}
			else
			{			
				SourceLan = -1;
				TargetLan = -1;
			}
			this.IsIncludeNowProject=chbxNowProject.Checked;
			GetStatics();

			//用excel打开
			if(this.chbxOpenAsExcelAfterStatic.Checked)
			{
				// This is checked after GetStatics because a failed or empty run leaves Projects
				// empty.
				if(this.Projects.Length < 1)
				{
					System.Windows.Forms.MessageBox.Show("没有符合条件记录, 请重新执行统计！","提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Asterisk);
					return;	
				}

				bool hasSuccess=false;
				try
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
					this.Refresh();
					
					// The file name "-1" skips saving, true shows Excel, and false keeps it open,
					// leaving the workbook in front of the user.
					hasSuccess=this.ExportStaticsToExcel(this.Projects,"-1",true,false);
				}
				finally
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default; 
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
		/// Enables copying only when the selection holds non-whitespace; select-all and the export
		/// items stay enabled regardless.
		/// </summary>
		private void pmMsgBox_Popup(object sender, System.EventArgs e)
		{
			if(this.box.SelectedText.Trim().Length>0) 
				this.pmiCopyToClb.Enabled=true;
			else
				this.pmiCopyToClb.Enabled=false;

		}
		#endregion

		#region 下拉框函数

		/// <summary>
		/// Puts a sentinel user named "-1" with an all-users display name first, then each user in
		/// Global.Users. GetStaticUserName treats "-1" as all users.
		/// </summary>
		private void LoadUserToComboBox(System.Windows.Forms.ComboBox cbx)
		{
			try
			{
				cbx.Items.Clear();
			}
			catch{}

			model.User user=new model.User();
			user.name="-1";
			user.trueName="全部";
			cbx.Items.Add(user);
			cbx.Items.AddRange(Global.Users);
		}

		/// <summary>
		/// Returns the selected user's name, or "" when the list is empty, nothing is selected, or
		/// the item is not a model.User.
		/// </summary>
		public string GetSelectUserName(System.Windows.Forms.ComboBox cbx)
		{
			string selected="";
			if(cbx.Items.Count>0)
			{
				model.User user=null;
				try
				{
					user=(model.User)cbx.SelectedItem;
				}
				catch{}
				if(user!=null)
				{
					selected=user.name;
				}
			}
			return selected;		
		}
        
		/// <summary>
		/// A null combo or a null or empty language array leaves the combo untouched, including its
		/// existing items. Otherwise the items are replaced and shown by their name property.
		/// </summary>
		public void AddLanguagesToComboBox(model.Language[] lans,System.Windows.Forms.ComboBox cbx)
		{
			if(lans==null || cbx==null) return;
			if(lans.Length<1) return;
			cbx.DisplayMember="name";
			cbx.Items.Clear();
			cbx.Items.AddRange(lans);
		}

		/// <summary>
		/// Same as the overload above, except that bClear decides whether existing items are kept;
		/// false appends and can leave duplicate entries.
		/// </summary>
		public void AddLanguagesToComboBox(model.Language[] lans,System.Windows.Forms.ComboBox cbx,bool bClear)
		{
			if(lans==null || cbx==null) return;
			if(lans.Length<1) return;
			cbx.DisplayMember="name";
			if(bClear) cbx.Items.Clear();
			cbx.Items.AddRange(lans);
		}

		/// <summary>
		/// Selects the first item whose id equals lanId and leaves the selection unchanged when
		/// none match. If the first item is not a model.Language, the scan stops at once.
		/// </summary>
		public void SelectLanguageItemByLanId(System.Windows.Forms.ComboBox cbx,int lanId)
		{
			if(cbx.Items.Count>0)
			{
				model.Language lan=null;
				for(int i=0;i<cbx.Items.Count;i++)
				{
					try
					{
						lan=(model.Language)cbx.Items[i];
					}
					catch{}
					if(lan==null) return;
					if(lan.id==lanId) 
					{
						cbx.SelectedIndex=i;
						break;
					}
				}
			}
		}
		/// <summary>
		/// Returns the selected language id, or -1 when the list is empty, nothing is selected, or
		/// the item is not a model.Language.
		/// </summary>
		public int GetSelectLanId(System.Windows.Forms.ComboBox cbx)
		{
			int selected=-1;
			if(cbx.Items.Count>0)
			{
				model.Language lan=null;
				try
				{
					lan=(model.Language)cbx.SelectedItem;
				}
				catch{}
				if(lan!=null)
				{
					selected=lan.id;
				}
			}
			return selected;		
		}

		/// <summary>
		/// Matches user names case-insensitively after trimming; the first match wins, and no match
		/// leaves the selection unchanged. A null userName throws at Trim.
		/// </summary>
		public void SelectUserItemByUserName(System.Windows.Forms.ComboBox cbx,string userName)
		{
			if(cbx.Items.Count>0)
			{
				model.User user=null;
				for(int i=0;i<cbx.Items.Count;i++)
				{
					try
					{
						user=(model.User)cbx.Items[i];
					}
					catch{}
					if(user==null) return;
					if(user.name.ToLower().Trim() == userName.Trim().ToLower()) 
					{
						cbx.SelectedIndex=i;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Like GetSelectLanId, but returns the user id, or -1 when nothing usable is selected.
		/// </summary>
		public int GetSelectUserId(System.Windows.Forms.ComboBox cbx)
		{
			int selected=-1;
			if(cbx.Items.Count>0)
			{
				model.User user=null;
				try
				{
					user=(model.User)cbx.SelectedItem;
				}
				catch{}
				if(user!=null)
				{
					selected=user.id;
				}
			}
			return selected;		
		}

		#endregion

		#region excel操作

		/// <summary>
		/// Saves the box text as plain text, so the file holds whatever report is shown at that
		/// moment; the Projects check only blocks saving after a run that found nothing.
		/// </summary>
		private void pmiExportToTxtFile_Click(object sender, System.EventArgs e)
		{
			if(this.Projects.Length<1)
			{
				System.Windows.Forms.MessageBox.Show("没有数据可以被导出！","提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			string fileName="";
			this.dlgFile.Filter="文本文件(*.txt)|*.txt";
			this.dlgFile.FileName="项目统计.txt";
			if(this.dlgFile.ShowDialog()!=System.Windows.Forms.DialogResult.OK) return;
			fileName=this.dlgFile.FileName;

			try
			{
				this.box.SaveFile(fileName,System.Windows.Forms.RichTextBoxStreamType.PlainText);
				System.Windows.Forms.MessageBox.Show("导出完毕！","提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show("导出过程中发生了错误。","提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Shows a save dialog, then builds the workbook in a hidden Excel instance, saves it to
		/// the chosen path and closes Excel. The message shown reflects the result of
		/// ExportStaticsToExcel.
		/// </summary>
		private void pmiExportToExcelFile_Click(object sender, System.EventArgs e)
		{
			if(this.Projects.Length<1)
			{
				System.Windows.Forms.MessageBox.Show("没有数据可以被导出！","提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}

			this.dlgFile.Filter="Excel文件(*.xls)|*.xls";
			this.dlgFile.FileName="项目统计";
			if(this.dlgFile.ShowDialog()!=System.Windows.Forms.DialogResult.OK) return;
			string toFileName=this.dlgFile.FileName;
			
			bool hasSuccess=false;
			try
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				this.Refresh();
					
				hasSuccess=this.ExportStaticsToExcel(this.Projects,toFileName,false,true);
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default; 
			}

			if(hasSuccess)
			{
			System.Windows.Forms.MessageBox.Show("导出完毕！","提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("导出过程中发生了错误。","提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Builds the Excel sheet for statics and returns true when every step finishes and, if a
		/// path is given, saving succeeds. A toFileName of "-1" means no save, isShowExcel chooses
		/// a visible instance, and isCloseExcel disposes it afterwards. Any exception before that
		/// point makes it return false.
		/// </summary>
		private bool ExportStaticsToExcel(model.Project[] statics,string toFileName,bool isShowExcel,bool isCloseExcel)
		{
			//生成excel文件
			bool hasSuccess=false;
			if(statics.Length<1) return false;
			try
			{
				//先删除文件再保存
				if(System.IO.File.Exists(toFileName))
				{
					System.IO.File.Delete(toFileName);
				}

				WelraNor.ExcelHelper excelObj=null;
				excelObj=new WelraNor.ExcelHelper(isShowExcel);
				
				if(excelObj==null) return false;

				try
				{
					model.Project obj=null;
					//title
					string headerName=GetStaticHeaderName(XUserName);
					excelObj.MergeCells(1,1,1,1,8,headerName);
					string staticDateName=GetStaticDateName(this.BeginDate,this.EndDate);
					excelObj.MergeCells(1,2,1,2,8,staticDateName);
					//header
					int nstartHeadNo=3;
					// Column headers go in row 3, below the title and date lines. Columns 1 to 9
					// line up with the cells filled by AddStaticToExcel and AddProStaticsToExcel.
					excelObj.SetCellValue(nstartHeadNo,1,"语言方向");
					excelObj.SetCellValue(nstartHeadNo,2,"项目编号");
					excelObj.SetCellValue(nstartHeadNo,3,"项目名称");
					excelObj.SetCellValue(nstartHeadNo,4,"项目简述");
					excelObj.SetCellValue(nstartHeadNo,5,"开始日期");excelObj.SetCellAlign(1,nstartHeadNo,5,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);
					excelObj.SetCellValue(nstartHeadNo,6,"结束日期");excelObj.SetCellAlign(1,nstartHeadNo,6,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);
					excelObj.SetCellValue(nstartHeadNo,7,"工作量");excelObj.SetCellAlign(1,nstartHeadNo,7,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);
					excelObj.SetCellValue(nstartHeadNo,8,"工作量合计");excelObj.SetCellAlign(1,nstartHeadNo,8,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);
					excelObj.SetCellValue(nstartHeadNo,9,"备注");excelObj.SetCellAlign(1,nstartHeadNo,9,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);

					//按语言方向输出
					int rowIndex=nstartHeadNo;
					// rowIndex is moved to the last data row written: for groups of 2 and 3
					// projects, 3 becomes 8.
					AddProStaticsToExcel(excelObj,statics,ref rowIndex);
					excelObj.SetWorkSheetAutoFit(1);
					bool saved=true;

					try
					{
					// The "-1" sentinel means display only, so saved stays true.
					if(toFileName!="-1")
					{
						excelObj.SaveToFile(toFileName);
					}
					}
					catch{ saved=false; }
					
					//第一次关闭excel，以后的多次操作，会出错
					if(isCloseExcel)
					{
						try
						{
							excelObj.Dispose();
							excelObj=null;
						}
						catch{}
					}
					hasSuccess=saved;
				}
				catch{}
			}
				
			catch{}

			return hasSuccess;
		}

		/// <summary>
		/// Writes the data rows group by group, starting on the row after startRowIndex. Each
		/// group's projects fill consecutive rows. Column 1 is merged across them with the
		/// language-pair name, and column 8 with the group's work total. With the header on row 3
		/// and groups of 2 and 3 projects, the first group takes rows 4–5, the second takes rows
		/// 6–8, and startRowIndex ends at 8.
		/// </summary>
		public void AddProStaticsToExcel(WelraNor.ExcelHelper ExcelObj,model.Project[] objs,ref int startRowIndex)
		{
			if(objs.Length<1) return;
			System.Collections.ArrayList lanWayStrArr=GetProLanWayStrArr(objs); 
			if(lanWayStrArr.Count<1) return;

			model.Project[] subPros=new model.Project[0];
			string lanWayString="";
			string lanWayName="";
			int originalStartRowIndex=startRowIndex;
			int tmpStartRowIndex=startRowIndex;
			for(int i=0;i<lanWayStrArr.Count;i++)
			{
				lanWayString=(string)lanWayStrArr[i];
				subPros=GetProjectsFromProjects(lanWayString,objs);
				if(subPros.Length>0)
				{
					for(int j=0;j<subPros.Length;j++)
					{
						this.AddStaticToExcel(ExcelObj,subPros[j],tmpStartRowIndex+j+1);
					}
					// The label comes from the first project's own varString, so the sheet shows
					// the spelling found in the data rather than that of the grouping key.
					lanWayString=subPros[0].varString;
					lanWayName=Share.LanWayString1ToLanWayString(lanWayString,'|',true);
					int workCount=this.GetWorkCountByProjects(subPros);
					ExcelObj.MergeCells(1,tmpStartRowIndex+1,1,tmpStartRowIndex+subPros.Length,1,lanWayName,Excel.XlHAlign.xlHAlignGeneral,Excel.XlVAlign.xlVAlignTop);
					ExcelObj.MergeCells(1,tmpStartRowIndex+1,8,tmpStartRowIndex+subPros.Length,8,workCount.ToString());
					tmpStartRowIndex += subPros.Length;
				}
			}
			startRowIndex=tmpStartRowIndex;
		}


		/// <summary>
		/// Fills one row, leaving columns 1 and 8 for the merged group cells. The project's code is
		/// overwritten with its id as text before it is written, which changes the object held in
		/// Projects.
		/// </summary>
		public void AddStaticToExcel(WelraNor.ExcelHelper ExcelObj,model.Project obj,int rowIndex)
		{
			if(obj != null)
			{
				obj.code=obj.id.ToString();
				ExcelObj.SetCellValue(rowIndex,2,obj.code);
				ExcelObj.SetCellValue(rowIndex,3,obj.name);
				ExcelObj.SetCellValue(rowIndex,4,obj.description);
				// An unparsable date makes GetProjectDateStr return an empty string, which is then
				// what Share.Get1String and Share.Get2String receive for columns 5 and 6.
				string dateStr=GetProjectDateStr(obj);
				ExcelObj.SetCellValue(rowIndex,5,Share.Get1String(dateStr,'~'));
				ExcelObj.SetCellValue(rowIndex,6,Share.Get2String(dateStr,'~'));
				ExcelObj.SetCellValue(rowIndex,7,obj.workCount.ToString());
				ExcelObj.SetCellValue(rowIndex,9,obj.remark);
			}
		}

		/// <summary>
		/// Builds "yyyy-MM-dd~yyyy-MM-dd" for a work state. State 0 uses proBeginDate and
		/// proEndDate; state 1 with finishRate below 100 replaces the end with selfProEndDate; any
		/// other state keeps beginDate and endDate. beginDate and endDate are parsed before the
		/// state check, so a bad value in either gives "".
		/// </summary>
		public string GetStateDateStr(model.ProState obj)
		{
			string dateStr="";
			try
			{

				DateTime beginDate=System.DateTime.Parse(obj.beginDate);
				DateTime endDate=System.DateTime.Parse(obj.endDate);
				if(obj.state==0)
				{
					beginDate=System.DateTime.Parse(obj.proBeginDate);
					endDate=System.DateTime.Parse(obj.proEndDate);
				}
				else if(obj.state==1)
				{
					if(obj.finishRate<100)
					{
						endDate=System.DateTime.Parse(obj.selfProEndDate);
					}
				}
				dateStr=beginDate.ToString("yyyy-MM-dd") + "~" + endDate.ToString("yyyy-MM-dd");
			}
			catch{}
			return dateStr;
		}

		/// <summary>
		/// Same format for a project: beginDate to proEndDate, or to endDate when the project state
		/// is 100 and actual times are enabled. proEndDate is parsed even when it is replaced, so
		/// an unparsable one gives "" in both cases.
		/// </summary>
		public string GetProjectDateStr(model.Project obj)
		{
			string dateStr="";
			try
			{

				DateTime beginDate=System.DateTime.Parse(obj.beginDate);
				DateTime endDate=System.DateTime.Parse(obj.proEndDate);
				string proEndDate=obj.proEndDate;
				//项目已结束且按实际完成时间统计
				if(obj.state==100 && Global.IsStaticProUseActualDateTime)
				{
					endDate=System.DateTime.Parse(obj.endDate);
				}
				dateStr=beginDate.ToString("yyyy-MM-dd") + "~" + endDate.ToString("yyyy-MM-dd");
			}
			catch{}
			return dateStr;
		}


		/// <summary>
		/// Distinct user names in state order; the comparison ignores case and surrounding spaces,
		/// and the first spelling seen is kept.
		/// </summary>
		public System.Collections.ArrayList GetHasStateUserNames(model.ProState[] objs)
		{
			System.Collections.ArrayList userNameStrArr=new System.Collections.ArrayList();
			string userName="";
			for(int i=0;i<objs.Length;i++)
			{
				userName=objs[i].userName;
				if(!IsUserNameInUserNamesArr(userName,userNameStrArr))
				{
					userNameStrArr.Add(userName);
				}
			}
			return userNameStrArr;
		}

		/// <summary>
		/// Linear, case-insensitive comparison after trimming both sides; GetProLanWayStrArr also
		/// uses it for language-pair strings. A null entry or a null argument throws.
		/// </summary>
		public bool IsUserNameInUserNamesArr(string userName,System.Collections.ArrayList userNamesArr)
		{
			bool inArr=false;
			string nowUserName="";
			for(int i=0;i<userNamesArr.Count;i++)
			{
				nowUserName=(string)userNamesArr[i];
				if(userName.Trim().ToLower()==nowUserName.Trim().ToLower())
				{
					inArr=true;
					break;
				}
			}
			return inArr;
		}
		/// <summary>
		/// States belonging to userName, compared as in GetUserStatesFromStateArr and returned as
		/// an array in their original order.
		/// </summary>
		public model.ProState[] GetUserStatesFromStates(string userName,model.ProState[] objs)
		{
			System.Collections.ArrayList objsArr=GetUserStatesFromStateArr(userName,objs);
			return StateArrToStates(objsArr);
		}

		public System.Collections.ArrayList GetUserStatesFromStateArr(string userName,model.ProState[] objs)
		{
			System.Collections.ArrayList arr=new System.Collections.ArrayList();
			model.ProState obj=null;
			for(int i=0;i<objs.Length;i++)
			{
				obj=objs[i];
				if(userName.Trim().ToLower() == obj.userName.Trim().ToLower())
				{
					arr.Add(obj);
				}
			}
			return arr;
		}

		/// <summary>
		/// Copies into a typed array; an element that is not a model.ProState throws
		/// InvalidCastException.
		/// </summary>
		public model.ProState[] StateArrToStates(System.Collections.ArrayList stateArr)
		{
			model.ProState[] states=new model.ProState[stateArr.Count];
			for(int i=0;i<stateArr.Count;i++)
			{
				states[i]=(model.ProState)stateArr[i];
			}
			return states;
		}

		public System.Collections.ArrayList StatesToStateArr(model.ProState[] states)
		{
			System.Collections.ArrayList stateArr=new System.Collections.ArrayList();
			stateArr.AddRange(states);
			return stateArr;
		}

		/// <summary>
		/// Distinct varString values in order of first appearance, compared case-insensitively
		/// after trimming. The untrimmed first spelling is stored, and GetProjectsFromProjects
		/// later matches it case-sensitively.
		/// </summary>
		public System.Collections.ArrayList GetProLanWayStrArr(model.Project[] objs)
		{
			System.Collections.ArrayList lanWayStrArr=new System.Collections.ArrayList();
			string lanWayString="";
			for(int i=0;i<objs.Length;i++)
			{
				lanWayString=objs[i].varString;
				if(!IsUserNameInUserNamesArr(lanWayString,lanWayStrArr))
				{
					lanWayStrArr.Add(lanWayString);
				}
			}
			return lanWayStrArr;
		}

		public model.ProState[] GetUserStatesFromStates(string userName,string lanWayString1,model.ProState[] objs)
		{
			System.Collections.ArrayList objsArr=GetUserStatesFromStateArr(userName,lanWayString1,objs);
			return StateArrToStates(objsArr);
		}

		/// <summary>
		/// Keeps the states whose trimmed varString equals lanWayString1 exactly, in their original
		/// order.
		/// </summary>
		public System.Collections.ArrayList GetUserStatesFromStateArr(string userName,string lanWayString1,model.ProState[] objs)
		{
			System.Collections.ArrayList arr=new System.Collections.ArrayList();
			model.ProState obj=null;
			for(int i=0;i<objs.Length;i++)
			{
				obj=objs[i];
				if(lanWayString1.Trim() == obj.varString.Trim())
				{
					arr.Add(obj);
				}
			}
			return arr;
		}

		/// <summary>
		/// A plain sum of workCount, 0 for an empty array; for example, 120, 80 and 0 give 200. A
		/// null element throws.
		/// </summary>
		public int GetWorkCountByProjects(model.Project[] objs)
		{
			int workCount=0;
			model.Project obj=null;
			for(int i=0;i<objs.Length;i++)
			{
				obj=objs[i];
				workCount+=obj.workCount;
			}
			return workCount;
		}




		#endregion

		#region 用excel打开

		/// <summary>
		/// Makes the same call as the open-after-statistics option in btnFilter_Click: it builds
		/// the sheet in a visible Excel window, does not save, and leaves the window open.
		/// </summary>
		private void pmiOpenWithExcelFile_Click(object sender, System.EventArgs e)
		{
			if(this.Projects.Length < 1)
			{
				System.Windows.Forms.MessageBox.Show("没有数据, 请先执行统计！","提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;	
			}

			bool hasSuccess=false;
			try
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				this.Refresh();
					
				hasSuccess=this.ExportStaticsToExcel(this.Projects,"-1",true,false);
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default; 
			}

		}

		/// <summary>
		/// Sums workCount only over the states whose trimmed varString matches lanWayString1
		/// exactly.
		/// </summary>
		public int GetWorkCountByStates(string lanWayString1,model.ProState[] objs)
		{
			int workCount=0;
			model.ProState obj=null;
			for(int i=0;i<objs.Length;i++)
			{
				obj=objs[i];
				if(lanWayString1.Trim() == obj.varString.Trim())
				{
					workCount+=obj.workCount;
				}
			}
			return workCount;
		}
		#endregion

		/// <summary>
		/// Opens the statistics settings dialog modally; the report on screen is not rebuilt when
		/// the dialog closes.
		/// </summary>
		private void btnSetup_Click(object sender, System.EventArgs e)
		{
			frmStaticSetup frm=new frmStaticSetup();
			frm.ShowDialog();
		}
	}
}
