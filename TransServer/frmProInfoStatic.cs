/*
 * Builds a project statistics window: the user picks a date range, an optional language pair and
 * whether to include ongoing projects, and btnFilter_Click stores these in the public filter
 * fields. GetStatics passes those fields to Share.GetProjects, sorts the result, keeps it in
 * Projects and writes one text block per project into the rich text box. The context menu and the
 * export handlers reuse Projects, the most recent result, to copy the text, save it as a text
 * file, or rebuild it as an Excel sheet through ExcelHelper. The Excel path lays out a title, a
 * date row and a column header row, then writes one row per project.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.Services.Protocols;

namespace TransServer
{
	/// <summary>
	/// frmProInfoStatic 的摘要说明。
	/// </summary>
	public class frmProInfoStatic : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Filter state shared by the button handler, the header writers and the export. The value
		/// -1 for a language and "-1" for a date mean "no filter"; btnFilter_Click always sets
		/// BeginDate and EndDate together, so the header code only checks BeginDate.
		/// </summary>
		public string XUserName = "";
		public int SourceLan = -1;
		public int TargetLan = -1;
		public string BeginDate = "-1";
		public string EndDate = "-1";
		public bool IsIncludeNowProject = true;
		/// <summary>
		/// Result of the last successful query; starts empty so the export and menu handlers can
		/// test Length before any query has run.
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
		private System.Windows.Forms.CheckBox chbxOpenAsExcelAfterStatic;
		private System.Windows.Forms.Button btnSetup;

		public frmProInfoStatic()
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
			// Only the designer container is released here; the child controls are disposed by the
			// base Form.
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
			this.groupBox1.Size = new System.Drawing.Size(628, 92);
			this.groupBox1.TabIndex = 48;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "统计条件";
			//
			// btnSetup
			//
			this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSetup.Location = new System.Drawing.Point(536, 61);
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
			this.btnFilter.Location = new System.Drawing.Point(536, 23);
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
			// frmProInfoStatic
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(664, 477);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.panel1);
			this.KeyPreview = true;
			this.Name = "frmProInfoStatic";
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

		private void frm_Load(object sender, System.EventArgs e)
		{
			//加载语言设置
			model.Language[] lans = Global.Languages;
			// Both lists get the full language set, clearing any earlier items, then ids 1 and 2
			// are preselected; if no item has that id, the selection is left unchanged.
			this.AddLanguagesToComboBox(lans,cbxSourceLan,true);
			this.AddLanguagesToComboBox(lans,cbxTargetLan,true);
			this.SelectLanguageItemByLanId(cbxSourceLan,1);
			this.SelectLanguageItemByLanId(cbxTargetLan,2);

			//计算上一月月初月末
			string beginDate ,endDate;
			// The start is one month before today and the end is today, in the string forms that
			// DateTime.Parse reads back; Share.GetPreMouthBeginAndEndDate receives both by ref and
			// the pickers take whatever values it leaves.
			DateTime dt = DateTime.Now;
			dt=dt.AddMonths(-1);
			beginDate = dt.ToString("yyyy-MM-dd 00:00:00");
			dt = DateTime.Now;
			endDate = dt.ToString("yyyy-MM-dd 23:59:59");
			Share.GetPreMouthBeginAndEndDate(ref beginDate,ref endDate);
			edtBeginTime.Value = DateTime.Parse(beginDate);
			edtEndTime.Value = DateTime.Parse(endDate);
			box.Focus();
		}

		public void SetXUserName(string xUserName)
		{
			this.XUserName = xUserName;
		}

		/// <summary>
		/// Appends a separator and five labelled lines for one project; a null project writes
		/// nothing and isLast does not change the output.
		/// </summary>
		public void AddStatic(model.Project obj,bool isLast)
		{
			if( obj != null )
			{
				box.AppendText( " ----------------------------------------------------------------------"); box.AppendText( "\r\n");
				string proName = obj.name; box.AppendText( string.Format(" 项目名称: {0} \r\n",proName));
				string proLanWay = obj.varString;
				// varString holds the language pair with '|' between the parts and is converted to
				// display text before printing.
				proLanWay = Share.LanWayString1ToLanWayString( proLanWay , '|',true);box.AppendText( string.Format(" 语言方向: {0} \r\n",proLanWay));
				box.AppendText( string.Format(" 项目时间: {0}->{1} \r\n",obj.beginDate,obj.proEndDate));
				box.AppendText( string.Format(" 项目任务量: {0}\r\n",obj.workCount));
				// The raw members value is overwritten by GetProjectMembers with display names, so
				// the printed text is never the stored login list unless no name could be built.
				string proMembers = obj.members;GetProjectMembers(obj,ref proMembers);
				box.AppendText( string.Format(" 项目成员: {0}\r\n",proMembers));
				box.AppendText( "\r\n");
			}
		}

		/// <summary>
		/// Both outputs are reset to "" first, so every early return (null project, blank member
		/// list, no state records) yields empty strings rather than stale values.
		/// </summary>
		public void GetProjectMembers(model.Project obj,ref string transUsers,ref string checkUsers)
		{
			transUsers = "";checkUsers = "";
			if( obj != null )
			{
				string proMembers = obj.members.Trim();if(proMembers.Length < 1)return;
				model.ProState[] objs = Share.GetProState(obj.id);
				if( objs.Length < 1)return;
				string userNames1 = "";//存储为翻译的姓名
				string userNames2 = "";//存储为审校的姓名
				model.ProState objState = null;
				// Split on ',' without trimming, so a list such as "a, b" yields " b"; the
				// membership check receives the pieces exactly as split.
				string[] proUserNames = proMembers.Split(',');
				for( int j = 0;j < objs.Length;j++ )
				{
					objState = objs[j];
					// The trimmed work type is written back to the state object, so later
					// comparisons and any other reader see the trimmed text.
					objState.workType = objState.workType.Trim();
					if( !Share.IsStringInArray( objState.userName , proUserNames ) )//项目成员中不包括此成员翻译部分
					{continue;}
					if( objState.workType == "翻译" )
					{
						userNames1 = userNames1 + Global.GetUserTrueName(objState.userName,Global.Users) + ",";
					}
					else if( objState.workType == "审校" )
					{
						userNames2 = userNames2 + Global.GetUserTrueName(objState.userName,Global.Users) + ",";
					}
				}
				// Each name was appended with a trailing comma; trimming it turns "x,y," into
				// "x,y".
				userNames1 = userNames1.TrimEnd(',');
				userNames2 = userNames2.TrimEnd(',');
				if(userNames1.Length > 0)transUsers = userNames1;
				if(userNames2.Length > 0)checkUsers = userNames2;
			}
		}

		/// <summary>
		/// Returns the member states in a fixed order: every "翻译" state first, then every "审校"
		/// state, then all others, each group in the order Share.GetProState returned them. States
		/// whose userName is not in the project's member list are dropped in all three passes.
		/// </summary>
		public model.ProState[] GetProjectStates(model.Project obj)
		{
			model.ProState[] infos = new model.ProState[0];
			ArrayList list = new ArrayList();
			if( obj != null )
			{
				string proMembers = obj.members.Trim();if(proMembers.Length < 1)return infos;
				model.ProState[] objs = Share.GetProState(obj.id);
				if( objs.Length < 1)return infos;
				model.ProState objState = null;
				string[] proUserNames = proMembers.Split(',');
				for( int i = 0;i < objs.Length;i++ )
				{
					objState = objs[i];
					objState.workType = objState.workType.Trim();
					if( !Share.IsStringInArray( objState.userName , proUserNames ) )//项目成员中不包括此成员翻译部分
					{continue;}
					if( objState.workType == "翻译" )
					{
						list.Add(objState);
					}
				}
				for( int i = 0;i < objs.Length;i++ )
				{
					objState = objs[i];
					objState.workType = objState.workType.Trim();
					if( !Share.IsStringInArray( objState.userName , proUserNames ) )//项目成员中不包括此成员翻译部分
					{continue;}
					if( objState.workType == "审校" )
					{
						list.Add(objState);
					}
				}
				for( int i = 0;i < objs.Length;i++ )
				{
					objState = objs[i];
					objState.workType = objState.workType.Trim();
					if( !Share.IsStringInArray( objState.userName , proUserNames ) )//项目成员中不包括此成员翻译部分
					{continue;}
					if( (objState.workType != "翻译") && (objState.workType != "审校") )
					{
						list.Add(objState);
					}
				}
			}
			// The ArrayList is copied into a typed array; when obj is null or any early return
			// fires, the result is an empty array, never null.
			infos = new model.ProState[list.Count];
			for( int i =0;i<list.Count;i++ )
			{
				infos[i] = (model.ProState)list[i];
			}
			return infos;
		}

		public void AddNoStatic()
		{
            box.AppendText(" --------------------------------------------------------------------"); box.AppendText("\r\n");
			box.AppendText("  没有符合条件记录！");box.AppendText("\r\n");
		}

		/// <summary>
		/// The wait cursor is restored in finally even when the query throws. Any exception is
		/// swallowed: Projects keeps its previous value and the box is not cleared, so the screen
		/// shows the last good result.
		/// </summary>
		private void GetStatics()
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				model.Project[] objs = Share.GetProjects( this.BeginDate,this.EndDate,this.IsIncludeNowProject,this.SourceLan,this.TargetLan );
				// Sorting happens before the result is stored, so the text view and every later
				// export use the same order.
				Share.SortPrejectsByDate(ref objs);
				this.Projects = objs;
				try
				{
					box.Clear();
				}
				catch
				{}
				this.AddProStaticsToBox(objs);
			}
			catch
			{}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
			this.RefreshFace();
		}

		/// <summary>
		/// Writes the header, then either the no-records message or one block per project, and
		/// moves the caret back to the top so the report opens at its start.
		/// </summary>
		public void AddProStaticsToBox(model.Project[] objs)
		{
			// An empty name is passed; the header text does not depend on it.
			this.AddStaticHeader("");
			if(objs.Length < 1)
			{
                this.AddNoStatic(); return;
			}
			else
			{
				if( objs.Length > 0 )
				{
					bool IsLast = false;
					for( int i = 0;i<objs.Length;i++ )
					{
						IsLast = (i==objs.Length-1)?true:false;
						this.AddStatic( objs[i],IsLast );
					}
				}
				box.Select(0,0);
				box.Focus();
			}
		}

		/// <summary>
		/// Keeps only projects whose trimmed varString equals the given language pair string
		/// exactly; order is preserved.
		/// </summary>
		public model.Project[] GetProjectsFromProjects(string lanWayString1,model.Project[] objs)
		{
			ArrayList list = new ArrayList();
			model.Project obj = null;
			for( int i = 0;i<objs.Length;i++ )
			{
				obj = objs[i];
				if( lanWayString1.Trim() == obj.varString.Trim() )
				{
					list.Add(obj);
				}
			}
			model.Project[] objsNew = new model.Project[list.Count];
			for( int i = 0;i<list.Count;i++ )
			{
				objsNew[i] = (model.Project)list[i];
			}
			return objsNew;
		}

		public void AddStaticHeader()
		{
			this.AddStaticHeader(this.XUserName);
		}

		/// <summary>
		/// The date line is printed only when a date filter is active; both dates are parsed from
		/// the "yyyy-MM-dd HH:mm:ss" strings that btnFilter_Click stored.
		/// </summary>
		public void AddStaticHeader(string userName)
		{
			box.AppendText("\r\n");
			box.AppendText("                               项目信息统计");
			box.AppendText("\r\n");
			if(this.BeginDate != "-1")
			{
				string beginDateStr = DateTime.Parse(BeginDate).ToString("yyyy年MM月dd日");
				string endDateStr = DateTime.Parse(EndDate).ToString("yyyy年MM月dd日");
				string resultString = string.Format("                   ({0}-{1})",beginDateStr,endDateStr);
				box.AppendText(resultString);
				box.AppendText("\r\n");
			}
		}

		public string GetStaticHeaderName(string xUserName)
		{
			return "项目信息统计";
		}

		/// <summary>
		/// "-1" is the sentinel name that LoadUserToComboBox gives to its "全部" entry, so it maps to
		/// the all-users label instead of a lookup.
		/// </summary>
		public string GetStaticUserName(string xUserName)
		{
			if(xUserName == "-1")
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
		/// Returns "" when either date is the "-1" sentinel or either fails to parse, so the Excel
		/// date row is left blank rather than partly filled.
		/// </summary>
		public string GetStaticDateName(string beginDate,string endDate)
		{
			if(beginDate=="-1" || endDate=="-1")
			{
				return "";
			}
			else
			{
				string beginDateStr = null;string endDateStr = null;
				try
				{
					beginDateStr = DateTime.Parse(beginDate).ToString("yyyy年MM月dd日");
					endDateStr = DateTime.Parse(endDate).ToString("yyyy年MM月dd日");
				}
				catch
				{}
				if(beginDateStr != null && endDateStr != null)
				{
					return string.Format("{0}-{1}",beginDateStr,endDateStr);
				}
				else
				{
					return "";
				}
			}
		}

		/// <summary>
		/// Sums workCount over objs; the total line is printed when the form's Projects field is
		/// non-empty, otherwise the no-records message is written.
		/// </summary>
		public void AddStaticFooter(model.Project[] objs)
		{
            int workCount = GetWorkCountByProjects(objs);
			if(Projects.Length > 0)
			{
				box.AppendText(" --------------------------------------------------------------------\r\n");
				box.AppendText(string.Format("           总计: {0} \r\n",workCount));
				box.AppendText("\r\n");
			}
			else
			{
				this.AddNoStatic();
			}
		}

		/// <summary>
		/// Prints a subtotal for one language pair only when objs is non-empty; nothing is written
		/// for an empty group.
		/// </summary>
		public void AddLetterStaticFooter(model.Project[] objs,string lanWayString1)
		{
            int workCount = GetWorkCountByProjects(objs);
			string lanWayStr = Share.LanWayString1ToLanWayString(lanWayString1,'|',true);
			if(objs.Length > 0)
			{
				box.AppendText("          -----------------------------------------------------------\r\n");
				box.AppendText(string.Format("           合计工作量({0}): {1} \r\n",lanWayStr,workCount));
				box.AppendText("\r\n");
			}
		}

		private void RefreshFace()
		{}

		/// <summary>
		/// Reads the controls into the filter fields, runs the query, then optionally opens the
		/// result in Excel without saving it.
		/// </summary>
		private void btnFilter_Click(object sender, System.EventArgs e)
		{
			if( chbxDate.Checked )
			{
				// The begin time is fixed to 00:00:00 and the end to 23:59:59, so choosing the
				// same day for both passes the check below; it fails only when the begin day is
				// after the end day.
				this.BeginDate = edtBeginTime.Value.ToString("yyyy-MM-dd 00:00:00");
				this.EndDate = edtEndTime.Value.ToString("yyyy-MM-dd 23:59:59");
				if( DateTime.Parse(this.BeginDate) >= DateTime.Parse(this.EndDate) )
				{
					System.Windows.Forms.MessageBox.Show("截止日期必须大于开始日期！请检查。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
			}
			else
			{
				this.BeginDate = "-1";
				this.EndDate = "-1";
			}
			if( chbxLanWay.Checked )
			{
				// GetSelectLanId returns -1 when nothing is selected, which is the same value used
				// for "no language filter".
				this.SourceLan = this.GetSelectLanId(cbxSourceLan);
				this.TargetLan = this.GetSelectLanId(cbxTargetLan);
			}
			else
			{
				this.SourceLan = -1;
				this.TargetLan = -1;
			}
			this.IsIncludeNowProject = chbxNowProject.Checked;
			this.GetStatics();
			// Runs only after GetStatics, so the check sees the fresh result or, if the query
			// threw, the previous one.
			if( chbxOpenAsExcelAfterStatic.Checked )
			{
				if(this.Projects.Length < 1)
				{
                    System.Windows.Forms.MessageBox.Show("没有符合条件记录, 请重新执行统计！" , "提示信息" , MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
				else
				{
					bool r = false;
					try
					{
						Cursor.Current = Cursors.WaitCursor;
						this.Refresh();
						// "-1" as file name means "do not save"; true shows Excel and false leaves
						// it open for the user.
						r = this.ExportStaticsToExcel(this.Projects , "-1" , true , false);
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
			// Copy is enabled only when the selection holds non-whitespace text.
			this.pmiCopyToClb.Enabled = box.SelectedText.Trim().Length>0;
		}

		private void LoadUserToComboBox(ComboBox cbx)
		{
			try
			{
				cbx.Items.Clear();
			}
			catch
			{}
			// A placeholder user with name "-1" is put first so that selecting it yields the "-1"
			// sentinel from GetSelectUserName.
			model.User o = new model.User();
			o.name = "-1";o.trueName = "全部";
			cbx.Items.Add(o);
			cbx.Items.AddRange(Global.Users);
		}

		/// <summary>
		/// Returns "" when the list is empty, nothing is selected, or the selected item is not a
		/// model.User.
		/// </summary>
		public string GetSelectUserName( ComboBox cbx )
		{
			string userName = "";
			if(cbx.Items.Count > 0)
			{
				model.User obj = null;
				try
				{
					obj = (model.User)cbx.SelectedItem;
				}
				catch
				{}
				if( obj != null )
				{
					userName = obj.name;
				}
			}
			return userName;
		}

		public void AddLanguagesToComboBox( model.Language[] lans , ComboBox cbx )
		{
			if( lans == null || cbx == null )return;
			if( lans.Length < 1 )return;
			cbx.DisplayMember = "name";
			cbx.Items.Clear();
			cbx.Items.AddRange( lans );
		}

		/// <summary>
		/// Same as the two-argument overload, except that with bClear false the languages are
		/// appended to the existing items; null or empty input leaves the combo box untouched.
		/// </summary>
		public void AddLanguagesToComboBox( model.Language[] lans , ComboBox cbx , bool bClear)
		{
			if( lans == null || cbx == null )return;
			if( lans.Length < 1 )return;
			cbx.DisplayMember = "name";
			if(bClear)
			{
				cbx.Items.Clear();
			}
			cbx.Items.AddRange( lans );
		}

		/// <summary>
		/// Selects the first item whose id matches. A failed cast leaves obj holding the previous
		/// item, and a null obj stops the scan, so the selection only changes on a match.
		/// </summary>
		public void SelectLanguageItemByLanId( ComboBox cbx , int lanId )
		{
			if( cbx.Items.Count > 0 )
			{
				model.Language obj = null;
				for( int i = 0;i<cbx.Items.Count;i++ )
				{
					try
					{
						obj = (model.Language)cbx.Items[i];
					}
					catch
					{}
					if(obj == null)return;
					if(obj.id == lanId)
					{
						cbx.SelectedIndex = i;
						break;
					}
				}
			}
		}

		public int GetSelectLanId( ComboBox cbx )
		{
			int lanId = -1;
			if(cbx.Items.Count > 0)
			{
				model.Language obj = null;
				try
				{
					obj = (model.Language)cbx.SelectedItem;
				}
				catch
				{}
				if( obj != null )
				{
					lanId = obj.id;
				}
			}
			return lanId;
		}

		/// <summary>
		/// Matches login names case-insensitively after trimming both sides; the first match wins
		/// and no match leaves the selection as it was.
		/// </summary>
		public void SelectUserItemByUserName( ComboBox cbx , string userName )
		{
			if( cbx.Items.Count > 0 )
			{
				model.User obj = null;
				for( int i = 0;i<cbx.Items.Count;i++ )
				{
					try
					{
						obj = (model.User)cbx.Items[i];
					}
					catch
					{}
					if(obj == null)return;
					if( obj.name.ToLower().Trim() == userName.Trim().ToLower() )
					{
						cbx.SelectedIndex = i;
						break;
					}
				}
			}
		}

		public int GetSelectUserId( ComboBox cbx )
		{
			int userId = -1;
			if(cbx.Items.Count > 0)
			{
				model.User obj = null;
				try
				{
					obj = (model.User)cbx.SelectedItem;
				}
				catch
				{}
				if( obj != null )
				{
					userId = obj.id;
				}
			}
			return userId;
		}

		/// <summary>
		/// Projects only decides whether export is allowed; the file receives the box's current
		/// text as plain text, not a rebuild from Projects.
		/// </summary>
		private void pmiExportToTxtFile_Click(object sender, System.EventArgs e)
		{
			if( Projects.Length < 1 )
			{
				System.Windows.Forms.MessageBox.Show("没有数据可以被导出！" , "提示信息" , MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			else
			{
				string fileName = "";
				this.dlgFile.Filter = "文本文件(*.txt)|*.txt";
				this.dlgFile.FileName = "项目统计.txt";
				if(this.dlgFile.ShowDialog() == DialogResult.OK)
				{
					fileName = this.dlgFile.FileName;
					try
					{
						this.box.SaveFile(fileName,RichTextBoxStreamType.PlainText);
						System.Windows.Forms.MessageBox.Show("导出完毕！" , "提示信息" , MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
					catch
					{
						System.Windows.Forms.MessageBox.Show("导出过程中发生了错误。" , "提示信息" , MessageBoxButtons.OK,MessageBoxIcon.Error);
					}
				}
			}
		}

		private void pmiExportToExcelFile_Click(object sender, System.EventArgs e)
		{
			if( Projects.Length < 1 )
			{
				System.Windows.Forms.MessageBox.Show("没有数据可以被导出！" , "提示信息" , MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			else
			{
				// The default name has no extension; the dialog filter supplies ".xls" when the
				// user keeps it.
				this.dlgFile.Filter = "Excel文件(*.xls)|*.xls";
				this.dlgFile.FileName = "项目统计";
				if(this.dlgFile.ShowDialog() == DialogResult.OK)
				{
					string fileName = this.dlgFile.FileName;
					bool r = false;
					try
					{
						Cursor.Current = Cursors.WaitCursor;
						this.Refresh();
						r = this.ExportStaticsToExcel(this.Projects , fileName , false , true);
					}
					finally
					{
						Cursor.Current = Cursors.Default;
					}
					if(r)
					{
						System.Windows.Forms.MessageBox.Show("导出完毕！" , "提示信息" , MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
					else
					{
						System.Windows.Forms.MessageBox.Show("导出过程中发生了错误。" , "提示信息" , MessageBoxButtons.OK,MessageBoxIcon.Error);
					}
				}
			}
		}

		/// <summary>
		/// Returns true only when the sheet was filled and the save step did not throw. isShowExcel
		/// makes the Excel window visible and isCloseExcel disposes the helper after saving; the
		/// "open in Excel" callers pass false so the workbook stays open.
		/// </summary>
		private bool ExportStaticsToExcel(model.Project[] statics,string toFileName,bool isShowExcel,bool isCloseExcel)
		{
			bool r = false;
			if(statics.Length < 1)return false;
			try
			{
				// An existing file is deleted before the workbook is built, so a later failure can
				// leave no file at that path.
				if(System.IO.File.Exists(toFileName))
				{
					System.IO.File.Delete(toFileName);
				}
				WelraNor.ExcelHelper excel = null;
				excel = new WelraNor.ExcelHelper(isShowExcel);
				if(excel==null)return false;
				try
				{
					model.Project proObj = null;
					string HeaderName = this.GetStaticHeaderName(this.XUserName);
					excel.MergeCells(1,1,1,1,8,HeaderName);
					string DateStr = this.GetStaticDateName(BeginDate,EndDate);
					excel.MergeCells(1,2,1,2,8,DateStr);
					// Rows 1 and 2 hold the merged title and date range, and row 3 holds nine
					// column headings; data starts on row 4.
					int RowTitleIndex = 3;
					excel.SetCellValue(RowTitleIndex,1,"项目编号");
					excel.SetCellValue(RowTitleIndex,2,"项目名称");
					excel.SetCellValue(RowTitleIndex,3,"项目简述");
					excel.SetCellValue(RowTitleIndex,4,"语言方向");
					excel.SetCellValue(RowTitleIndex,5,"开始日期");excel.SetCellAlign(1,RowTitleIndex,5,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);
					excel.SetCellValue(RowTitleIndex,6,"截止日期");excel.SetCellAlign(1,RowTitleIndex,6,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);
					excel.SetCellValue(RowTitleIndex,7,"项目工作量");excel.SetCellAlign(1,RowTitleIndex,7,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);
					excel.SetCellValue(RowTitleIndex,8,"项目成员");
					excel.SetCellValue(RowTitleIndex,9,"备注");
					int currentRow = RowTitleIndex;
					this.AddProStaticsToExcel(excel,statics,ref currentRow);

					excel.SetWorkSheetAutoFit(1);
					bool saved = true;
					try
					{
						// The "-1" sentinel skips saving; the workbook is then only shown, and
						// saved stays true.
						if(toFileName != "-1" )
						{
							excel.SaveToFile(toFileName);
						}
					}
					catch
					{
						saved = false;
					}
					if( isCloseExcel )
					{
						try
						{excel.Dispose();excel = null;}
						catch
						{}
					}
					// This is reached once the sheet has been filled. The result is false for an
					// empty list, a failed save, or an exception thrown before this point.
					r = saved;
				}
				catch
				{}
			}
			catch
			{}
			return r;
		}

		/// <summary>
		/// Writes one row per project starting at startRowIndex+1 and hands back the last row used.
		/// Example: with startRowIndex 3 and three projects, rows 4, 5 and 6 are written and
		/// startRowIndex comes back as 6.
		/// </summary>
		public void AddProStaticsToExcel( WelraNor.ExcelHelper ExcelObj , model.Project[] objs , ref int startRowIndex )
		{
			if(objs.Length < 1)return;
			model.Project proObj = null;
			model.ProState[] stateObjs = new model.ProState[0];
			string transUserNames = "";
			string checkUserNames = "";
			int currentRowIndex = startRowIndex;
			int startRowIndex_new = startRowIndex;
			for( int i = 0;i<objs.Length;i++ )
			{
				proObj = objs[i];
				stateObjs = new model.ProState[0];
				this.AddStaticToExcel( ExcelObj , proObj , startRowIndex_new+1 );
				// A non-empty state array would add one row per state below the project instead of
				// a single row; the index moves forward once per row written.
				if( stateObjs.Length > 0 )
				{
					for( int j = 0;j<stateObjs.Length;j++ )
					{
						this.AddStaticToExcelWithState( ExcelObj , stateObjs[j] ,startRowIndex_new+1);
						startRowIndex_new++;
					}
				}
				else
				{
					startRowIndex_new++;
				}
			}
			startRowIndex = startRowIndex_new;//更新起始行数
		}

		
		public void AddStaticToExcel( WelraNor.ExcelHelper ExcelObj , model.Project obj , int rowIndex)
		{
			if( obj != null )
			{
				// Overwrites obj.code with the id text, so the first column always shows the
				// numeric id.
				obj.code = obj.id.ToString();
				ExcelObj.SetCellValue(rowIndex,1,obj.code);
				ExcelObj.SetCellValue(rowIndex,2,obj.name);
				ExcelObj.SetCellValue(rowIndex,3,obj.description);
				string lanWay = Share.GetLanWayString(obj.sourceLanguage,obj.targetLanguage,true);
				ExcelObj.SetCellValue(rowIndex,4,lanWay);
				// beginDate and proEndDate must parse as dates; a bad value throws out of the
				// whole export, which then returns false.
				ExcelObj.SetCellValue(rowIndex,5,DateTime.Parse(obj.beginDate).ToString("yyyy-MM-dd"));
				ExcelObj.SetCellValue(rowIndex,6,DateTime.Parse(obj.proEndDate).ToString("yyyy-MM-dd"));
				ExcelObj.SetCellValue(rowIndex,7,obj.workCount.ToString());
				string proMembers = obj.members;this.GetProjectMembers(obj,ref proMembers);
				ExcelObj.SetCellValue(rowIndex,8,proMembers);
				ExcelObj.SetCellValue(rowIndex,9,obj.remark);
			}
		}

		/// <summary>
		/// Fills only columns 3 to 7 of a state row, leaving the project columns blank. The leading
		/// space pads the text relative to the project rows.
		/// </summary>
		public void AddStaticToExcelWithState( WelraNor.ExcelHelper ExcelObj , model.ProState obj , int rowIndex)
		{
			if( obj != null )
			{
				string userName = Global.GetUserTrueName(obj.userName,Global.Users);
				ExcelObj.SetCellValue(rowIndex,3," " + userName);
				string dateStr = this.GetProjectStateDateStr(obj);
				ExcelObj.SetCellValue(rowIndex,4," " + obj.workType);
				// dateStr is "begin~end", split on '~' into the two date columns; it is "" when
				// either date failed to parse.
				ExcelObj.SetCellValue(rowIndex,5,Share.Get1String( dateStr , '~' ));
				ExcelObj.SetCellValue(rowIndex,6,Share.Get2String( dateStr , '~' ));
				ExcelObj.SetCellValue(rowIndex,7,obj.workCount.ToString());
			}
		}

		public string GetStateDateStr(model.ProState obj)
		{
			string proDateStr = "";
			try
			{
				System.DateTime proBeginDate = System.DateTime.Parse(obj.proBeginDate);
				System.DateTime proEndDate = System.DateTime.Parse(obj.proEndDate);
				proDateStr = proBeginDate.ToString("yyyy-MM-dd")+ "~" + proEndDate.ToString("yyyy-MM-dd");
			}
			catch
			{}
			return proDateStr;
		}

		public string GetProjectDateStr(model.Project obj)
		{
			string proDateStr = "";
			try
			{
				System.DateTime proBeginDate = System.DateTime.Parse(obj.beginDate);
				System.DateTime proEndDate = System.DateTime.Parse(obj.proEndDate);
				string proRealEndDate = obj.proEndDate;
				// For a project with state 100, when the global setting is on, the printed end
				// date comes from endDate instead of the planned proEndDate.
				if(obj.state == 100 && Global.IsStaticProUseActualDateTime)
				{
					proEndDate = System.DateTime.Parse(obj.endDate);
				}
				proDateStr = proBeginDate.ToString("yyyy-MM-dd")+ "~" + proEndDate.ToString("yyyy-MM-dd");
			}
			catch
			{}
			return proDateStr;
		}

		public string GetProjectStateDateStr(model.ProState obj)
		{
			string proDateStr = "";
			try
			{
				System.DateTime proBeginDate = System.DateTime.Parse(obj.proBeginDate);
				System.DateTime proEndDate = System.DateTime.Parse(obj.proEndDate);
				proDateStr = proBeginDate.ToString("yyyy-MM-dd")+ "~" + proEndDate.ToString("yyyy-MM-dd");
			}
			catch
			{}
			return proDateStr;
		}

		/// <summary>
		/// Collects distinct user names in first-seen order; duplicates are detected
		/// case-insensitively after trimming, and the first spelling seen is kept.
		/// </summary>
		public ArrayList GetHasStateUserNames(model.ProState[] objs)
		{
			ArrayList userNamesArr = new ArrayList();
			string userName = "";
			for(int i=0;i<objs.Length;i++)
			{
				userName = objs[i].userName;
				if(!this.IsUserNameInUserNamesArr(userName,userNamesArr))
				{
					userNamesArr.Add(userName);
				}
			}
			return userNamesArr;
		}

		/// <summary>
		/// A linear scan, so it costs O(n) per call and O(n²) across GetHasStateUserNames and
		/// GetProLanWayStrArr.
		/// </summary>
		public bool IsUserNameInUserNamesArr(string userName,ArrayList userNamesArr)
		{
			bool r = false;
			string objName = "";
			for(int i=0;i<userNamesArr.Count;i++)
			{
				objName = (string)userNamesArr[i];
				if(userName.Trim().ToLower() == objName.Trim().ToLower())
				{
					r = true;
					break;
				}
			}
			return r;
		}

		public model.ProState[] GetUserStatesFromStates(string userName , model.ProState[] objs)
		{
			ArrayList userStateArr = this.GetUserStatesFromStateArr(userName,objs);
			return this.StateArrToStates(userStateArr);
		}

		public ArrayList GetUserStatesFromStateArr(string userName,model.ProState[] objs)
		{			
			ArrayList userStateArr = new ArrayList();
			model.ProState obj = null;
			for(int i=0;i<objs.Length;i++)
			{
				obj = objs[i];
				if(userName.Trim().ToLower() == obj.userName.Trim().ToLower())
				{
					userStateArr.Add(obj);
				}
			}
			return userStateArr;
		}

		public model.ProState[] StateArrToStates(ArrayList stateArr)
		{
			model.ProState[] states = new model.ProState[stateArr.Count];
			for(int i=0;i<stateArr.Count;i++)
			{
				states[i] = (model.ProState)stateArr[i];
			}
			return states;
		}

		public ArrayList StatesToStateArr(model.ProState[] states)
		{
			ArrayList stateArr = new ArrayList();
			stateArr.AddRange(states);
			return stateArr;
		}

		/// <summary>
		/// Reuses the case-insensitive name check to collect distinct language pair strings in
		/// first-seen order.
		/// </summary>
		public ArrayList GetProLanWayStrArr(model.Project[] objs)
		{
			ArrayList lanWayStrArr = new ArrayList();
			string lanWayStr = "";
			for(int i=0;i<objs.Length;i++)
			{
				lanWayStr = objs[i].varString;
				if(!this.IsUserNameInUserNamesArr(lanWayStr,lanWayStrArr))
				{
					lanWayStrArr.Add(lanWayStr);
				}
			}
			return lanWayStrArr;
		}

		public model.ProState[] GetUserStatesFromStates(string userName , string lanWayString1 , model.ProState[] objs)
		{
			ArrayList userStateArr = this.GetUserStatesFromStateArr(userName,lanWayString1,objs);
			return this.StateArrToStates(userStateArr);
		}

		/// <summary>
		/// Keeps states whose trimmed varString equals the trimmed lanWayString1; the comparison is
		/// case-sensitive, and userName is not used in the filter.
		/// </summary>
		public ArrayList GetUserStatesFromStateArr(string userName,string lanWayString1,model.ProState[] objs)
		{			
			ArrayList userStateArr = new ArrayList();
			model.ProState obj = null;
			for(int i=0;i<objs.Length;i++)
			{
				obj = objs[i];
				if(lanWayString1.Trim() == obj.varString.Trim())
				{
					userStateArr.Add(obj);
				}
			}
			return userStateArr;
		}

		#region public int GetWorkCountByProjects(model.Project[] objs)
		/// <summary>
		/// Plain int sum of workCount; in C#'s default unchecked context a total above int.MaxValue
		/// wraps to a negative value.
		/// </summary>
		public int GetWorkCountByProjects(model.Project[] objs)
		{
			int totalWorkCount = 0;
			model.Project objTemp = null;
			for(int i=0;i<objs.Length;i++)
			{
				objTemp = objs[i];
				totalWorkCount += objTemp.workCount;
			}
			return totalWorkCount;
		}
		#endregion

		private void pmiOpenWithExcelFile_Click(object sender, System.EventArgs e)
		{
			if(this.Projects.Length < 1)
			{
				System.Windows.Forms.MessageBox.Show("没有数据, 请先执行统计！" , "提示信息" , MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			else
			{
				bool r = false;
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					this.Refresh();
					// Same call as the after-query option in btnFilter_Click: build the sheet,
					// show Excel, keep it open and save nothing.
					r = this.ExportStaticsToExcel(this.Projects , "-1" , true , false);
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}

		#region public int GetWorkCountByStates(string lanWayString1,model.ProState[] objs)
		/// <summary>
		/// Adds workCount only for states whose trimmed varString matches the given pair; other
		/// states are ignored.
		/// </summary>
		public int GetWorkCountByStates(string lanWayString1,model.ProState[] objs)
		{
			int totalWorkCount = 0;
			model.ProState objTemp = null;
			for(int i=0;i<objs.Length;i++)
			{
				objTemp = objs[i];
				if(lanWayString1.Trim() == objTemp.varString.Trim())
				{
					totalWorkCount += objTemp.workCount;
				}
			}
			return totalWorkCount;
		}
		#endregion

		/// <summary>
		/// Opens the setup dialog modally; nothing here reads its result, so any effect comes from
		/// settings the dialog itself changes.
		/// </summary>
		private void btnSetup_Click(object sender, System.EventArgs e)
		{
			frmStaticSetup frm = new frmStaticSetup();
			frm.ShowDialog();

		}

		/// <summary>
		/// Replaces each comma-separated login with its display name and joins them again with
		/// commas. Example: "a,b" gives "NameA,NameB" when both names are found. The result stays
		/// the trimmed raw list only if the joined names come out empty, and stays "" for a null
		/// project or blank list.
		/// </summary>
		public void GetProjectMembers(model.Project obj,ref string members)
		{
			members = "";
			if( obj != null )
			{
				members = obj.members.Trim();if(members.Length < 1)return;
				string names = "";
				string[] memberArr = members.Split(',');
				for( int j = 0;j < memberArr.Length;j++ )
				{
					names = names + Global.GetUserTrueName(memberArr[j],Global.Users) + ",";
				}
				names = names.TrimEnd(',');
				if(names.Length > 0)members = names;
			}
		}
	}
}
