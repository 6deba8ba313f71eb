/*
 * Runs a project statistics query from the filter controls and shows the result as fixed-width
 * text in a rich text box, with an Excel sheet as a second output. btnFilter_Click turns the
 * checkboxes, date pickers and language combos into the BeginDate/EndDate, SourceLan/TargetLan and
 * IsIncludeNowProject fields, using "-1" or -1 to mean "no filter". It then calls GetStatics,
 * which queries and sorts through Share, stores the result in Projects and writes the text report.
 * If chbxOpenAsExcelAfterStatic is checked, the results then go to ExportStaticsToExcel. The
 * context-menu exports read the same Projects field and refuse to run while it is empty. The Excel
 * path writes title rows and a header row, then one block of rows per project with one row per
 * member work state, merging the project columns down the block.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.IO;


using Excel = Microsoft.Office.Interop.Excel;

namespace TransServer
{
    /// <summary>
    /// 项目统计(按人)
    /// </summary>
    public class frmProStaticB2 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Designer-created layout: panel1 fills the form and holds the report box, a bottom
        /// splitter and panel2, which is docked to the top and holds the filter group box.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// InitializeComponent never assigns this container, so it can stay null; Dispose checks
        /// for that before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region 成员变量
        /// <summary>
        /// Login user name stored by SetXUserName; the parameterless AddStaticHeader and
        /// ExportStaticsToExcel pass it to the header helpers.
        /// </summary>
        public string XUserName = "";        
        /// <summary>
        /// Language ids for the query, set by btnFilter_Click; -1 means no language-direction
        /// filter, which is also what GetSelectLanId returns when a combo has no selection.
        /// </summary>
        public int SourceLan = -1;
        public int TargetLan = -1;
        /// <summary>
        /// Date bounds as strings, "yyyy-MM-dd 00:00:00" and "yyyy-MM-dd 23:59:59" when the date
        /// filter is on, or "-1" for both when it is off; AddStaticHeader tests only BeginDate and
        /// then parses EndDate too, so the two must be changed together.
        /// </summary>
        public string BeginDate = "-1";
        public string EndDate = "-1";
        /// <summary>
        /// Copied from chbxNowProject before each query and passed straight to Share.GetProjects.
        /// </summary>
        public bool IsIncludeNowProject = true;

        /// <summary>
        /// Sorted result of the last query that reached the assignment in GetStatics; it starts as
        /// an empty array, so the export handlers' Length checks work before any query has run.
        /// </summary>
        public model.Project[] Projects = new model.Project[0];

        public int PageSize = 50;
        public int PageCount = 0;
        public int RecordCount = 0;
        public int PageIndex = 0;

        public model.ProMark[] PageMarks = new model.ProMark[0];        
        #endregion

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
        /// <summary>
        /// The custom formats print fixed time text; the picker's own time of day is ignored,
        /// because btnFilter_Click formats its own 00:00:00 and 23:59:59 onto the chosen dates.
        /// </summary>
        private System.Windows.Forms.DateTimePicker edtEndTime;
        private System.Windows.Forms.DateTimePicker edtBeginTime;
        private System.Windows.Forms.SaveFileDialog dlgFile;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem pmiExportToTxtFile;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem pmiExportToExcelFile;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem pmiOpenWithExcelFile;
        /// <summary>
        /// Checked by default; after each query btnFilter_Click then opens the results in a visible
        /// Excel workbook.
        /// </summary>
        private System.Windows.Forms.CheckBox chbxOpenAsExcelAfterStatic;
        private System.Windows.Forms.Button btnSetup;
       
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmProStaticB2()
        {
            // Must run first: it creates every control and wires the Load, button, popup and
            // menu-item handlers the rest of the form depends on.
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the component container only on an explicit dispose, not from a finalizer;
            // the base Form is disposed in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region 终端代码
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
            this.box.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            // frmProStaticB2
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(664, 477);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmProStaticB2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "项目综合统计(含费用)";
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
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm_Load(object sender, System.EventArgs e)
        {
            // Both combos get the same Global.Languages array, and the true flag clears any old
            // items first; an empty or null array leaves the combos untouched.
            model.Language[] langs = Global.Languages;
            this.AddLanguagesToComboBox(langs, this.cbxSourceLan, true);
            this.AddLanguagesToComboBox(langs, this.cbxTargetLan, true);

            // 设置默认值
            this.SelectLanguageItemByLanId(this.cbxSourceLan, 1);
            // Default direction is language id 1 to id 2; if no item has that id the combo stays
            // unselected and GetSelectLanId later yields -1.
            this.SelectLanguageItemByLanId(this.cbxTargetLan, 2);

            // Provisional range: one month ago at midnight to today at 23:59:59, both as strings.
            string startTime, endTime;
            DateTime now = System.DateTime.Now;
            now = now.AddMonths(-1);
            startTime = now.ToString("yyyy-MM-dd 00:00:00");
            now = DateTime.Now;
            endTime = now.ToString("yyyy-MM-dd 23:59:59");

            // The strings are passed by ref to Share.GetPreMouthBeginAndEndDate, which may replace
            // them; whatever it leaves must parse with DateTime.Parse, or the Load handler throws.
            Share.GetPreMouthBeginAndEndDate(ref startTime, ref endTime);

            this.edtBeginTime.Value = DateTime.Parse(startTime);
            this.edtEndTime.Value = DateTime.Parse(endTime);

            // Focus goes to the report box rather than the first filter control.
            this.box.Focus();
        }       

        /// <summary>
        /// 设置登录用户
        /// </summary>
        /// <param name="xUserName"></param>
        public void SetXUserName(string xUserName)
        {
            // Only stores the name; nothing is redrawn until the next header is written.
            this.XUserName = xUserName;
        }

        /// <summary>
        /// 往Box中新增一项统计
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="isLast"></param>
        public void AddStatic(model.Project obj, bool isLast)
        {
            // A null project writes nothing. Otherwise it appends a separator, name, language
            // direction, project workCount and a column caption, then one row per state from
            // GetProjectStates, so translation rows come before review rows and then the rest.
            if (obj != null)
            {              
                box.AppendText(" ----------------------------------------------------------------------");
                box.AppendText("\r\n");
                string proName = obj.name;
                box.AppendText(String.Format(" 项目名称: {0} \r\n", proName));

                // 项目语言方向
                string lanWay = obj.varString;
                // varString is handed to Share.LanWayString1ToLanWayString with '|' as the
                // separator, and the converted text is printed.
                lanWay = Share.LanWayString1ToLanWayString(lanWay, '|', true);
                box.AppendText(String.Format(" 语言方向: {0} \r\n", lanWay));

                box.AppendText(String.Format(" 项目工作量: {0}\r\n", obj.workCount));

                box.AppendText(" 工作情况: 姓名       工作类型      开始日期       结束日期      工作量\r\n");

                model.ProState[] states = GetProjectStates(obj);

                model.ProState state = null;
                string trueName = "";
                string workType = "";
                string beginDate = "";
                string endDate = "";

                
                for (int j = 0; j < states.Length; j++)
                {
                    state = states[j];

                    // The user name is mapped to a true name via Global.Users and padded to 8; if
                    // the trimmed result is not judged Chinese text, it is re-padded from the
                    // trimmed text to 11 instead.
                    trueName = Global.GetUserTrueName(state.userName, Global.Users);
                    trueName = Share.GetFixedLenString(trueName, 8);
                    if (!Share.IsChineseText(trueName.Trim()))
                    {
                        trueName = Share.GetFixedLenString(trueName.Trim(), 11);
                    }
                    // These parses have no local catch; an unparsable state date throws up to
                    // GetStatics, whose empty catch ends the listing with the box only partly
                    // written.
                    beginDate = System.DateTime.Parse(state.proBeginDate).ToString("yyyy-MM-dd");
                    endDate = System.DateTime.Parse(state.proEndDate).ToString("yyyy-MM-dd");
                    // Fixed widths for the remaining columns: 14 for each date and 10 for the work
                    // type; workCount is printed unpadded at the end.
                    beginDate = Share.GetFixedLenString(beginDate, 14);
                    endDate = Share.GetFixedLenString(endDate, 14);
                    workType = Share.GetFixedLenString(state.workType, 10);
                    box.AppendText(String.Format("           {0} {1} {2} {3} {4}\r\n", trueName, workType, beginDate, endDate, state.workCount));
                }
                // A blank line separates this project's block from the next separator.
                box.AppendText("\r\n");


            }
        }

        /// <summary>
        /// 获取项目成员
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="transUsers"></param>
        /// <param name="checkUsers"></param>
        public void GetProjectMembers(model.Project obj, ref string transUsers, ref string checkUsers)
        {
            // Both outputs are cleared first, so each early return (null project, blank members,
            // no states) hands back two empty strings.
            transUsers = "";
            checkUsers = "";

            if (obj != null)
            {
                string members = obj.members.Trim();
                if (members.Length < 1)
                    return;

                // State rows are fetched per project through Share.GetProState, so each call does
                // its own lookup.
                model.ProState[] states = Share.GetProState(obj.id);
                if (states.Length < 1)
                    return;

                string strTransMembers = "";
                string strCheckMembers = "";
                model.ProState state = null;
                
                // members is split on ',' without trimming the pieces; whether a state's userName
                // matches is decided by Share.IsStringInArray.
                string[] membersArr = members.Split(',');
                for (int i = 0; i < states.Length; i++)
                {
                    state = states[i];
                    // The trimmed work type is written back into the state object, so the
                    // comparisons below and any later reader see the trimmed value.
                    state.workType = state.workType.Trim();

                    if (!Share.IsStringInArray(state.userName, membersArr))
                        continue;

                    // Only the two work types "翻译" and "审校" are collected; states with any other
                    // type are skipped. For example, translation by u1, review by u2 and
                    // translation by u3 give transUsers "T1,T3" and checkUsers "T2", where Tn is
                    // the true name of un.
                    if (state.workType == "翻译")
                    {
                        strTransMembers = strTransMembers + Global.GetUserTrueName(state.userName, Global.Users) + ",";
                    }
                    else if (state.workType == "审校")
                    {
                        strCheckMembers = strCheckMembers + Global.GetUserTrueName(state.userName, Global.Users) + ",";
                    }
                }

                // Each name was appended with a trailing comma, so the last one is trimmed off
                // here.
                strTransMembers = strTransMembers.TrimEnd(',');
                strCheckMembers = strCheckMembers.TrimEnd(',');

                if (strTransMembers.Length > 0)
                    transUsers = strTransMembers;

                if (strCheckMembers.Length > 0)
                    checkUsers = strCheckMembers;
            }
        }

        /// <summary>
        /// 获取项目的工作状态
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public model.ProState[] GetProjectStates(model.Project obj)
        {
            // Starts from an empty array, which is returned unchanged for a null project, blank
            // members or no state rows.
            model.ProState[] ret = new model.ProState[0];

            ArrayList tempList = new ArrayList();

            if (obj != null)
            {
                string members = obj.members.Trim();
                if (members.Length < 1)
                    return ret;

                model.ProState[] states = Share.GetProState(obj.id);
                if (states.Length < 1)
                    return ret;               

                model.ProState state = null;
                string[] membersArr = members.Split(',');
                // Three passes over the same rows build the order: "翻译" first, then "审校", then
                // every other type. Each pass keeps the original order within its group, so
                // [review A, translation B, typesetting C, translation D] becomes [B, D, A, C].
                // Rows whose user is not in members are dropped in every pass.
                for (int i = 0; i < states.Length; i++)
                {
                    state = states[i];
                    state.workType = state.workType.Trim();
                    if (!Share.IsStringInArray(state.userName, membersArr))
                        continue;

                    if (state.workType == "翻译")
                    {
                        tempList.Add(state);
                    }
                }

                // Second pass, for review rows; the re-trim repeats the first pass's trim and
                // leaves the value as it is.
                for (int i = 0; i < states.Length; i++)
                {
                    state = states[i];
                    state.workType = state.workType.Trim();
                    if (!Share.IsStringInArray(state.userName, membersArr))
                        continue;

                    if (state.workType == "审校")
                    {
                        tempList.Add(state);
                    }
                }

                // Third pass, for any type that is neither of the two above.
                for (int i = 0; i < states.Length; i++)
                {
                    state = states[i];
                    state.workType = state.workType.Trim();
                    if (!Share.IsStringInArray(state.userName, membersArr))
                        continue;

                    if (state.workType != "翻译" && state.workType != "审校")
                    {
                        tempList.Add(state);
                    }
                }
            }

            // Copies the ArrayList into a typed array whose length equals the number of kept rows.
            ret = new model.ProState[tempList.Count];
            for (int i = 0; i < tempList.Count; i++)
            {
                ret[i] = (model.ProState)tempList[i];
            }

            return ret;
        }

        /// <summary>
        /// 往界面上添加无统计记录的消息
        /// </summary>
        public void AddNoStatic()
        {
            // Used both when a query finds nothing and by AddStaticFooter.
            box.AppendText(" --------------------------------------------------------------------");
            box.AppendText("\r\n");
            box.AppendText("  没有符合条件记录！");
            box.AppendText("\r\n");
        }

        /// <summary>
        /// 获取统计记录
        /// </summary>
        private void GetStatics()
        {
            // Wait cursor for the query; the finally block restores it even when the query or
            // rendering throws.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // The "-1" sentinels are passed through unchanged to Share.GetProjects, and the
                // result is sorted in place through the ref parameter.
                model.Project[] objs = Share.GetProjects(BeginDate, EndDate, IsIncludeNowProject, SourceLan, TargetLan);
                Share.SortPrejectsByDate(ref objs);

                // Projects is replaced before the box is rewritten, so the exports see the new
                // results even if rendering fails midway. If GetProjects itself throws, Projects
                // and the box keep the previous results and no message is shown.
                this.Projects = objs;

                try
                {
                    // Clearing has its own empty catch so that a failure here does not stop the
                    // new report from being appended.
                    box.Clear();
                }
                catch
                {
                }

                this.AddProStaticsToBox(objs);                
            }
            catch
            {
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }

            // Called after the cursor is reset, whether or not the query succeeded.
            this.RefreshFace();
        }

        /// <summary>
        /// 往界面中添加项目统计记录
        /// </summary>
        /// <param name="objs"></param>
        public void AddProStaticsToBox(model.Project[] objs)
        {
            // The header is written before the empty check, so even "no records" gets the title
            // and date line.
            AddStaticHeader("");

            if (objs.Length < 1)
            {
                AddNoStatic();
            }
            else
            {
                if (objs.Length > 0)
                {                    
                    bool isLast = false;
                    for (int i = 0; i < objs.Length; i++)
                    {
                        // isLast is true only for the final index; with 3 projects the flags are
                        // false, false, true.
                        isLast = (i == objs.Length - 1);
                        AddStatic(objs[i], isLast);
                    }
                }
                // AppendText leaves the caret at the end; selecting position 0 before focusing
                // scrolls the report back to its top.
                this.box.Select(0, 0);
                this.box.Focus();
            }
        }

        /// <summary>
        /// 获取语言类型
        /// </summary>
        /// <param name="lanWayString1"></param>
        /// <param name="objs"></param>
        /// <returns></returns>
        public model.Project[] GetProjectsFromProjects(string lanWayString1, model.Project[] objs)
        {
            // Keeps the projects whose trimmed varString equals the trimmed argument exactly
            // (case-sensitive), in input order; an empty input gives an empty array.
            ArrayList retList = new ArrayList();

            model.Project obj = null;
            for (int i = 0; i < objs.Length; i++)
            {
                obj = objs[i];
                if (lanWayString1.Trim() == obj.varString.Trim())
                {
                    retList.Add(obj);
                }
            }

            model.Project[] ret = new model.Project[retList.Count];
            for (int i = 0; i < retList.Count; i++)
            {
                ret[i] = (model.Project)retList[i];
            }

            return ret;
        }

        /// <summary>
        /// 往界面上添加统计的头部
        /// </summary>
        public void AddStaticHeader()
        {
            // Delegates with the stored login name.
            AddStaticHeader(this.XUserName);
        }

        /// <summary>
        /// 往界面上添加统计的头部
        /// </summary>
        /// <param name="userName"></param>
        public void AddStaticHeader(string userName)
        {
            // The userName argument is not printed; the header is the title line plus, only when
            // BeginDate is not "-1", a date range line.
            box.AppendText("\r\n");
            box.AppendText("                               项目统计");
            box.AppendText("\r\n");

            if (BeginDate != "-1")
            {
                // Both bounds are parsed, so this throws if EndDate is still "-1" while BeginDate
                // is set; btnFilter_Click always sets the two together.
                string beginDateStr = System.DateTime.Parse(BeginDate).ToString("yyyy年MM月dd日");
                string endDateStr = System.DateTime.Parse(EndDate).ToString("yyyy年MM月dd日");
                string dateStr = String.Format("                   ({0}-{1})", beginDateStr, endDateStr);

                box.AppendText(dateStr);
                box.AppendText("\r\n");
            }
        }

        /// <summary>
        /// 获取统计标题
        /// </summary>
        /// <param name="xUserName"></param>
        /// <returns></returns>
        public string GetStaticHeaderName(string xUserName)
        {
            // Returns the same title whatever name is passed; it is used for the Excel title row.
            return "项目统计";
        }

        /// <summary>
        /// 获取用户名称
        /// </summary>
        /// <param name="xUserName"></param>
        /// <returns></returns>
        public string GetStaticUserName(string xUserName)
        {
            // "-1" is the pseudo-user that LoadUserToComboBox puts first in a user combo; any
            // other name is looked up through Global.GetUserNameByName.
            if (xUserName == "-1")
            {
                return "全部用户";
            }
            else
            {
                string staticUserStr = Global.GetUserNameByName(xUserName);
                return staticUserStr;
            }
        }

        /// <summary>
        /// 获取统计时间
        /// </summary>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public string GetStaticDateName(string beginDate, string endDate)
        {
            // Returns "" when either bound is the "-1" sentinel or fails to parse, so the Excel
            // date row is then blank rather than an error.
            if (beginDate == "-1" || endDate == "-1")
            {
                return "";
            }
            else
            {
                string staticTime1 = null;
                string staticTime2 = null;

                try
                {
                    staticTime1 = DateTime.Parse(beginDate).ToString("yyyy年MM月dd日");
                    staticTime2 = DateTime.Parse(endDate).ToString("yyyy年MM月dd日");
                }
                catch
                {
                }
                if (staticTime1 != null && staticTime2 != null)
                {
                    // Both dates are in "yyyy年MM月dd日" form, joined by a single '-'.
                    return String.Format("{0}-{1}", staticTime1, staticTime2);
                }
                else
                {
                    return "";
                }

            }
        }        

        /// <summary>
        /// 往界面上添加统计的尾部
        /// </summary>
        /// <param name="objs"></param>
        public void AddStaticFooter(model.Project[] objs)
        {
            // The total is summed from objs, but the choice between printing it and printing "no
            // records" depends on the Projects field.
            int wordCount = GetWorkCountByProjects(objs);
            if (Projects.Length > 0)
            {                
                box.AppendText(" --------------------------------------------------------------------\r\n");
                box.AppendText(String.Format("           总计: {0} \r\n", wordCount));
                box.AppendText("\r\n");
            }
            else
            {
                AddNoStatic();
            }
        }

        /// <summary>
        /// Appends a subtotal line for one language direction, converted from its '|'-separated
        /// form for display; nothing is written when objs is empty.
        /// </summary>
        public void AddLetterStaticFooter(model.Project[] objs, string lanWayString1)
        {

            int wordCount = GetWorkCountByProjects(objs);
         
            string lanWay = Share.LanWayString1ToLanWayString(lanWayString1, '|', true);
            if (objs.Length > 0)
            {
                box.AppendText("          -----------------------------------------------------------\r\n");
                box.AppendText(String.Format("           合计工作量({0}): {1} \r\n", lanWay, wordCount));
                box.AppendText("\r\n");
            }
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        private void RefreshFace()
        {
        }

        /// <summary>
        /// 过滤按钮单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFilter_Click(object sender, System.EventArgs e)
        {            
            // With the date filter on, the picked days are widened to whole days. Picking the same
            // day for both gives 00:00:00 < 23:59:59, which passes; only an end day earlier than
            // the start day is rejected.
            if (this.chbxDate.Checked)
            {
                BeginDate = this.edtBeginTime.Value.ToString("yyyy-MM-dd 00:00:00");
                EndDate = this.edtEndTime.Value.ToString("yyyy-MM-dd 23:59:59");
                if (DateTime.Parse(BeginDate) >= DateTime.Parse(EndDate))
                {
                    System.Windows.Forms.MessageBox.Show("截止日期必须大于开始日期！请检查。", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    // Returning here leaves BeginDate and EndDate already overwritten, but no
                    // query runs and Projects keeps its previous results.
                    return;
                }
            }
            else
            {
                BeginDate = "-1";
                EndDate = "-1";
            }

            if (this.chbxLanWay.Checked)
            {
                // With the language filter on, the ids come from the combos; an unselected combo
                // yields -1, which is the same as no filter for that side.
                SourceLan = this.GetSelectLanId(this.cbxSourceLan);
                TargetLan = this.GetSelectLanId(this.cbxTargetLan);
            }
            else
            {
                SourceLan = -1;
                TargetLan = -1;
            }         

            this.IsIncludeNowProject = this.chbxNowProject.Checked;
                                    
            // Runs the query with the fields set above and replaces Projects and the report text.
            this.GetStatics();

            if (this.chbxOpenAsExcelAfterStatic.Checked)
            {
                // After the query, Projects decides whether there is anything to open; an empty
                // result only shows a message.
                if (this.Projects.Length < 1)
                {
                    MessageBox.Show("没有符合条件记录, 请重新执行统计！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    bool retBool = false;
                    try
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        this.Refresh();
                        // "-1" as the file name makes ExportStaticsToExcel skip saving; Excel is
                        // created visible and not closed, so the user keeps the open workbook. The
                        // return value is not checked on this path.
                        retBool = this.ExportStaticsToExcel(this.Projects, "-1", true, false);
                    }
                    finally
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// 选择全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pmiSelAll_Click(object sender, System.EventArgs e)
        {
            // Selects the whole report so that the copy item becomes enabled.
            this.box.SelectAll();
        }

        /// <summary>
        /// 复制到剪切板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pmiCopyToClb_Click(object sender, System.EventArgs e)
        {
            // Copies only the current selection.
            this.box.Copy();
        }

        /// <summary>
        /// 右键菜单弹出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pmMsgBox_Popup(object sender, System.EventArgs e)
        {
            // Recomputed on each popup: copying is offered only when the selection holds something
            // other than whitespace.
            this.pmiCopyToClb.Enabled = (this.box.SelectedText.Trim().Length > 0);
        }

        /// <summary>
        /// 加载用户到ComboBox
        /// </summary>
        /// <param name="cbx"></param>
        private void LoadUserToComboBox(ComboBox cbx)
        {
            // Clearing has its own empty catch. The list then starts with a pseudo-user whose name
            // is "-1" and whose true name is "全部", followed by every user in Global.Users.
            try
            {
                cbx.Items.Clear();
            }
            catch
            {
            }

            model.User firstObj = new model.User();
            firstObj.name = "-1";
            firstObj.trueName = "全部";

            cbx.Items.Add(firstObj);
            cbx.Items.AddRange(Global.Users);
        }

        /// <summary>
        /// 获取选中的用户
        /// </summary>
        /// <returns></returns>
        public string GetSelectUserName(System.Windows.Forms.ComboBox cbx)
        {
            // Returns "" when the combo is empty or nothing is selected; a selected item that is
            // not a model.User fails the cast, which is swallowed, and also gives "".
            string retVal = "";

            if (cbx.Items.Count > 0)
            {
                model.User user = null;

                try
                {
                    user = (model.User)cbx.SelectedItem;
                }
                catch
                {
                }

                if (user != null)
                {
                    retVal = user.name;                    
                }
            }

            return retVal;
        }

        /// <summary>
        /// Replaces the combo's items with lans and shows each item's name; a null or empty list
        /// returns early, so the existing items stay.
        /// </summary>
        public void AddLanguagesToComboBox(model.Language[] lans, System.Windows.Forms.ComboBox cbx)
        {
            if (lans == null || cbx == null)
                return;
            if (lans.Length < 1)
                return;
            cbx.DisplayMember = "name";            
            cbx.Items.Clear();
            cbx.Items.AddRange(lans);
        }

        /// <summary>
        /// Same as the two-argument overload, except that with bClear false the languages are
        /// appended to the existing items, duplicates included.
        /// </summary>
        public void AddLanguagesToComboBox(model.Language[] lans, System.Windows.Forms.ComboBox cbx, bool bClear)
        {
            if (lans == null || cbx == null)
                return;
            if (lans.Length < 1)
                return;

            cbx.DisplayMember = "name";

            if (bClear)
            {
                cbx.Items.Clear();
            }
            cbx.Items.AddRange(lans);
        }

        /// <summary>
        /// Selects the first item whose id equals lanId; if none matches, the current selection is
        /// left unchanged.
        /// </summary>
        public void SelectLanguageItemByLanId(System.Windows.Forms.ComboBox cbx, int lanId)
        {
            if (cbx.Items.Count > 0)
            {
                model.Language lan = null;
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    try
                    {
                        // lan is not reset between iterations, so a failed cast leaves it holding
                        // the previous item; only a failure on the very first item makes the
                        // method return without selecting anything.
                        lan = (model.Language)cbx.Items[i];
                    }
                    catch
                    {
                    }
                    if (lan == null)
                        return;

                    if (lan.id == lanId)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the selected language's id, or -1 for an empty combo, no selection or an item
        /// that is not a model.Language.
        /// </summary>
        public int GetSelectLanId(System.Windows.Forms.ComboBox cbx)
        {
            int retVal = -1;

            if (cbx.Items.Count > 0)
            {
                model.Language lan = null;

                try
                {
                    lan = (model.Language)cbx.SelectedItem;
                }
                catch
                {
                }

                if (lan != null)
                {
                    retVal = lan.id;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Matches names trimmed and case-insensitively and stops at the first hit; an item that is
        /// not a model.User behaves as in SelectLanguageItemByLanId.
        /// </summary>
        public void SelectUserItemByUserName(System.Windows.Forms.ComboBox cbx, string userName)
        {
            if (cbx.Items.Count > 0)
            {
                model.User user = null;
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    try
                    {
                        user = (model.User)cbx.Items[i];
                    }
                    catch
                    {
                    }
                    if (user == null)
                        return;

                    if (user.name.ToLower().Trim() == userName.Trim().ToLower())
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the selected user's id, or -1 when there is nothing usable selected.
        /// </summary>
        public int GetSelectUserId(System.Windows.Forms.ComboBox cbx)
        {
            int retVal = -1;

            if (cbx.Items.Count > 0)
            {
                model.User user = null;

                try
                {
                    user = (model.User)cbx.SelectedItem;
                }
                catch
                {
                }

                if (user != null)
                {
                    retVal = user.id;                    
                }
            }

            return retVal;
        }

        /// <summary>
        /// 菜单栏 - 导出到文本文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pmiExportToTxtFile_Click(object sender, System.EventArgs e)
        {
            // The guard looks at Projects, but the text written to the file is whatever the report
            // box currently shows.
            if (this.Projects.Length < 1)
            {
                MessageBox.Show("没有数据可以被导出！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                string exportFileName = "";
                dlgFile.Filter = "文本文件(*.txt)|*.txt";
                dlgFile.FileName = "项目统计.txt";
                if (dlgFile.ShowDialog() != DialogResult.OK)
                    return;
                exportFileName = dlgFile.FileName;

                try
                {
                    // PlainText drops the rich-text formatting, so the file keeps only the
                    // fixed-width layout; any exception from the write is reported in a message
                    // box.
                    this.box.SaveFile(exportFileName, RichTextBoxStreamType.PlainText);
                    MessageBox.Show("导出完毕！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    MessageBox.Show("导出过程中发生了错误。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 菜单栏 - 导出到MS Excel文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pmiExportToExcelFile_Click(object sender, System.EventArgs e)
        {
            // Saves the last query's results to an .xls file chosen by the user; cancelling the
            // dialog does nothing.
            if (this.Projects.Length < 1)
            {
                MessageBox.Show("没有数据可以被导出！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                dlgFile.Filter = "Excel文件(*.xls)|*.xls";
                // The default name has no extension; SaveFileDialog adds the one from the filter
                // because AddExtension defaults to true.
                dlgFile.FileName = "项目统计";
                if (dlgFile.ShowDialog() != DialogResult.OK)
                    return;
                string exportFileName = dlgFile.FileName;

                bool retBool = false;
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    this.Refresh();

                    // Here Excel stays hidden and is disposed after saving, unlike the "open with
                    // Excel" paths.
                    retBool = this.ExportStaticsToExcel(this.Projects, exportFileName, false, true);
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
                // The message depends only on the method's return value, which is true just when
                // the sheet was built and the save did not throw.
                if (retBool)
                {
                    System.Windows.Forms.MessageBox.Show("导出完毕！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("导出过程中发生了错误。", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 导出统计记录到Excel文件
        /// </summary>
        /// <param name="statics"></param>
        /// <param name="toFileName"></param>
        /// <returns></returns>
        private bool ExportStaticsToExcel(model.Project[] statics, string toFileName, bool isShowExcel, bool isCloseExcel)
        {
            bool retBool = false;
            // Returns false straight away for an empty list, before any file is touched or Excel
            // is started.
            if (statics.Length < 1)
                return false;

            try
            {
                // An existing target file is deleted before Excel starts; if the delete throws,
                // the outer catch makes the method return false.
                if (File.Exists(toFileName))
                {
                    File.Delete(toFileName);
                }

                WelraNor.ExcelHelper ExcelObj = null;
                // The flag decides whether the Excel instance behind WelraNor.ExcelHelper is shown
                // to the user.
                ExcelObj = new WelraNor.ExcelHelper(isShowExcel);

                if (ExcelObj != null)
                {
                    try
                    {
                        model.Project obj = null;

                        string name = GetStaticHeaderName(this.XUserName);
                        // The title goes into row 1, merged across columns 1 to 8, the same
                        // argument order as the merges in AddProStaticsToExcel; row 2 gets the
                        // date range from GetStaticDateName, which may be blank.
                        ExcelObj.MergeCells(1, 1, 1, 1, 8, name);

                        string str = GetStaticDateName(BeginDate, EndDate);                        
                        ExcelObj.MergeCells(1, 2, 1, 2, 8, str);

                        // 设置列标题行
                        int titleRowIndex = 3;

                        // Row 3 holds 15 headers: columns 1–4 describe the project, 5–11 the
                        // per-member work rows, 12–14 the project totals, and 15 is a remarks
                        // header that no row code here fills.
                        ExcelObj.SetCellValue(titleRowIndex, 1, "项目编号");
                        ExcelObj.SetCellValue(titleRowIndex, 2, "项目名称");
                        ExcelObj.SetCellValue(titleRowIndex, 3, "项目简述");
                        ExcelObj.SetCellValue(titleRowIndex, 4, "语言方向");

                        ExcelObj.SetCellValue(titleRowIndex, 5, "用户姓名");
                        ExcelObj.SetCellValue(titleRowIndex, 6, "工作类型");
                        unchecked
                        {
                            // From column 6 on, each header cell is centred both ways.
                            ExcelObj.SetCellAlign(1, titleRowIndex, 6, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter, Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter);
                        }
                        ExcelObj.SetCellValue(titleRowIndex, 7, "接搞时间");
                        unchecked
                        {
                            ExcelObj.SetCellAlign(1, titleRowIndex, 7, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter, Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter);
                        }
                        ExcelObj.SetCellValue(titleRowIndex, 8, "交稿时间");
                        unchecked
                        {
                            ExcelObj.SetCellAlign(1, titleRowIndex, 8, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter, Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter);
                        }

                        ExcelObj.SetCellValue(titleRowIndex, 9, "用户工作量");
                        unchecked
                        {
                            ExcelObj.SetCellAlign(1, titleRowIndex, 9, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter, Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter);
                        }
                        ExcelObj.SetCellValue(titleRowIndex, 9, "用户工作量");
                        unchecked
                        {
                            ExcelObj.SetCellAlign(1, titleRowIndex, 9, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter, Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter);
                        }
                        ExcelObj.SetCellValue(titleRowIndex, 10, "用户单价");
                        unchecked
                        {
                            ExcelObj.SetCellAlign(1, titleRowIndex, 10, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter, Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter);
                        }

                        ExcelObj.SetCellValue(titleRowIndex, 11, "用户费用");
                        unchecked
                        {
                            ExcelObj.SetCellAlign(1, titleRowIndex, 11, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter, Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter);
                        }

                        ExcelObj.SetCellValue(titleRowIndex, 12, "项目工作量");
                        unchecked
                        {
                            ExcelObj.SetCellAlign(1, titleRowIndex, 12, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter, Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter);
                        }
                        ExcelObj.SetCellValue(titleRowIndex, 13, "项目单价");
                        unchecked
                        {
                            ExcelObj.SetCellAlign(1, titleRowIndex, 13, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter, Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter);
                        }
                        ExcelObj.SetCellValue(titleRowIndex, 14, "项目总价");
                        unchecked
                        {
                            ExcelObj.SetCellAlign(1, titleRowIndex, 14, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter, Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter);
                        }

                        ExcelObj.SetCellValue(titleRowIndex, 15, "备注");
                        unchecked
                        {
                            ExcelObj.SetCellAlign(1, titleRowIndex, 15, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter, Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter);
                        }

                        // Every header cell from column 1 to column 15 gets background colour
                        // index 38.
                        for (int col = 1; col <= 15; col++)
                        {
                            ExcelObj.SetCellBackColor(1, titleRowIndex, col, 38);
                        }

                        // rowIndex starts at the header row; AddProStaticsToExcel writes from the
                        // next row on and passes back the last row it used.
                        int rowIndex = titleRowIndex;

                        AddProStaticsToExcel(ExcelObj, statics, ref rowIndex);

                        // Auto-fit runs after the data is in, so the column widths match the
                        // filled cells.
                        ExcelObj.SetWorkSheetAutoFit(1);

                        // Save errors are caught here and make the method return false.
                        // retBool is set to true once the sheet has been filled and saved.
                        bool isSaved = true;
                        try
                        {
                            // "-1" is the marker for "do not save"; the open-in-Excel paths pass
                            // it.
                            if (toFileName != "-1")
                            {
                                ExcelObj.SaveToFile(toFileName);
                            }
                        }
                        catch
                        {
                            // A failed save sets isSaved to false instead of jumping to the outer
                            // catch, so the Excel object is still disposed below when isCloseExcel
                            // is set.
                            isSaved = false;
                        }

                        // Only the save-to-file path asks for disposal; the visible paths leave
                        // the workbook open for the user.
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

                        // retBool is true when the save succeeded or was skipped; any exception
                        // earlier in building the sheet leaves it false.
                        retBool = isSaved;
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }

            return retBool;
        }

        /// <summary>
        /// 往Excel文件中添加记录
        /// </summary>
        /// <param name="ExcelObj"></param>
        /// <param name="objs"></param>
        /// <param name="startRowIndex"></param>
        public void AddProStaticsToExcel(WelraNor.ExcelHelper ExcelObj, model.Project[] objs, ref int startRowIndex)
        {
            // An empty array leaves startRowIndex unchanged.
            if (objs.Length < 1)
                return;

            model.Project proj = null;
            model.ProState[] states = new model.ProState[0];
            string isRight = "";
            string msg = "";
            int realStartRowIndex = startRowIndex;
            int rowIndex = startRowIndex;
            for (int i = 0; i < objs.Length; i++)
            {
                proj = objs[i];
                states = GetProjectStates(proj);
                // The project cells go in the row after the last row used, which is also the row
                // of the project's first state.
                AddStaticToExcel(ExcelObj, proj, rowIndex+1);
                if (states.Length > 0)
                {
                    for (int j = 0; j < states.Length; j++)
                    {
                        // Each state gets its own row, and rowIndex ends on the project's last
                        // row. Example: starting at 3 with three states, the project and state
                        // rows are 4, 5 and 6, and rowIndex ends at 6.
                        AddStaticToExcelWithState(ExcelObj, states[j], rowIndex + 1);
                        rowIndex++;
                    }
                }
                else
                {
                    // A project without matching states still uses one row, which holds only its
                    // project columns.
                    rowIndex++;
                }


                // The language text here is built from sourceLanguage and targetLanguage, not from
                // varString as in the text report.
                string lanWayStr = Share.GetLanWayString(proj.sourceLanguage, proj.targetLanguage, true);


                //-------------------------------------------------
                // 合并单元格

                if(states.Length > 1)
                {
                    // Overwrites the project's code with its id, the same as AddStaticToExcel
                    // does.
                    proj.code = proj.id.ToString();
                    // 合并项目编号
                    unchecked
                    {
                        // The block runs from rowIndex + 1 - states.Length to rowIndex; with the
                        // example above that is 6 + 1 - 3 = 4 through 6. Columns 1–4 and 12–14 are
                        // merged down the block and top-aligned.
                        ExcelObj.MergeCells(1, rowIndex + 1 - states.Length, 1, rowIndex, 1, proj.code, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight, Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignTop);
                    }
                    // 合并项目名称
                    unchecked
                    {
                        ExcelObj.MergeCells(1, rowIndex + 1 - states.Length, 2, rowIndex, 2, proj.name, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignTop);
                    }

                    // 合并项目简述
                    unchecked
                    {
                        ExcelObj.MergeCells(1, rowIndex + 1 - states.Length, 3, rowIndex, 3, proj.description, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignTop);
                    }

                    // 合并语言方向
                    unchecked
                    {
                        ExcelObj.MergeCells(1, rowIndex + 1 - states.Length, 4, rowIndex, 4, lanWayStr, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignTop);
                    }
                    // 合并项目工作量
                    unchecked
                    {
                        ExcelObj.MergeCells(1, rowIndex + 1 - states.Length, 12, rowIndex, 12, proj.workCount.ToString(), Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight, Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignTop);
                    }
                    // 合并项目单价
                    unchecked
                    {
                        ExcelObj.MergeCells(1, rowIndex + 1 - states.Length, 13, rowIndex, 13, proj.price.ToString(), Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight, Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignTop);
                    }

                    // 合并项目总价
                    unchecked
                    {
                        // The total is written with two decimals ("f2"), for example 1234.5
                        // becomes "1234.50".
                        ExcelObj.MergeCells(1, rowIndex + 1 - states.Length, 14, rowIndex, 14, proj.totalPrice.ToString("f2"), Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight, Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignTop);
                    }
                    
                    
                    // Number formatting is applied to the top cell of the merged total.
                    ExcelObj.SetCellFloat(1, rowIndex + 1 - states.Length, 14);

                }
                else
                {
                    // 项目工作量
                    unchecked
                    {
                        // With zero or one state the project uses a single row and rowIndex
                        // already points at it, so these one-cell calls rewrite columns 12–14 in
                        // place; columns 1–4 keep what AddStaticToExcel wrote.
                        ExcelObj.MergeCells(1, rowIndex, 12, rowIndex, 12, proj.workCount.ToString(), Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight, Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignTop);
                    }

                    // 项目单价
                    unchecked
                    {
                        ExcelObj.MergeCells(1, rowIndex, 13, rowIndex, 13, proj.price.ToString(), Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight, Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignTop);
                    }

                    // 项目总价
                    unchecked
                    {
                        ExcelObj.MergeCells(1, rowIndex, 14, rowIndex, 14, proj.totalPrice.ToString("f2"), Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight, Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignTop);
                    }
                  
                    ExcelObj.SetCellFloat(1, rowIndex, 14);
                }

                
                //-------------------------------------------------
            }

            // Hands back the last row written so that a caller could continue below it.
            startRowIndex = rowIndex;
        }

        /// <summary>
        /// 往Excel文件中添加记录 - 统计
        /// </summary>
        /// <param name="ExcelObj"></param>
        /// <param name="obj"></param>
        /// <param name="rowIndex"></param>
        public void AddStaticToExcel(WelraNor.ExcelHelper ExcelObj, model.Project obj, int rowIndex)
        {
            // A null project writes nothing; otherwise columns 1–4 and 12–14 of one row are filled
            // and the total cell in column 14 gets number formatting.
            if (obj != null)
            {    
                // The project object's code is replaced by its id as text, and that value is what
                // lands in column 1.
                obj.code = obj.id.ToString();
                ExcelObj.SetCellValue(rowIndex, 1, obj.code);
                ExcelObj.SetCellValue(rowIndex, 3, obj.description);
                ExcelObj.SetCellValue(rowIndex, 2, obj.name);

                string lanWayStr = Share.GetLanWayString(obj.sourceLanguage, obj.targetLanguage, true);
                ExcelObj.SetCellValue(rowIndex, 4, lanWayStr);

                ExcelObj.SetCellValue(rowIndex, 12, obj.workCount.ToString());
                ExcelObj.SetCellValue(rowIndex, 13, obj.price.ToString());
                // Two decimals, the same as in the merged total.
                ExcelObj.SetCellValue(rowIndex, 14, obj.totalPrice.ToString("f2"));
                ExcelObj.SetCellFloat(1,rowIndex, 14);
            }
        }

        /// <summary>
        /// 往Excel文件中添加记录 - 统计
        /// </summary>
        /// <param name="ExcelObj"></param>
        /// <param name="obj"></param>
        /// <param name="rowIndex"></param>
        public void AddStaticToExcelWithState(WelraNor.ExcelHelper ExcelObj, model.ProState obj, int rowIndex)
        {
            // Fills columns 5–11 of one row for a member's work state; a null state leaves the row
            // empty.
            if (obj != null)
            {
                string userName = Global.GetUserTrueName(obj.userName, Global.Users);

                string dateStr = GetProjectStateDateStr(obj);

                // The name and work type are written with a leading space.
                ExcelObj.SetCellValue(rowIndex, 5, " " + userName);
                ExcelObj.SetCellValue(rowIndex, 6, " " + obj.workType);
                // The date text is passed with '~' to Share.Get1String for column 7 and to
                // Share.Get2String for column 8; when either date fails to parse the text is ""
                // and both calls get an empty string.
                ExcelObj.SetCellValue(rowIndex, 7, Share.Get1String(dateStr, '~'));
                ExcelObj.SetCellValue(rowIndex, 8, Share.Get2String(dateStr, '~'));
                ExcelObj.SetCellValue(rowIndex, 9, obj.workCount.ToString());
                ExcelObj.SetCellValue(rowIndex, 10, obj.price.ToString());

                // The member's total is written with two decimals and given number formatting,
                // like the project total.
                ExcelObj.SetCellValue(rowIndex, 11, obj.totalPrice.ToString("f2"));
                ExcelObj.SetCellFloat(1, rowIndex, 11);
            }
        }
        /// <summary>
        /// 获取项目工作时间
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public string GetStateDateStr(model.ProState obj)
        {
            // Returns "yyyy-MM-dd~yyyy-MM-dd" from the state's dates, or "" if either fails to
            // parse.
            string retVal = "";

            try
            {
                DateTime proBeginTime = DateTime.Parse(obj.proBeginDate);
                DateTime proEndTime = DateTime.Parse(obj.proEndDate);

                retVal = proBeginTime.ToString("yyyy-MM-dd") + "~" + proEndTime.ToString("yyyy-MM-dd");
            }
            catch
            {
            }

            return retVal;
        }

        /// <summary>
        /// 获取项目时间
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public string GetProjectDateStr(model.Project obj)
        {
            string retVal = "";

            try
            {
                // Both stored dates are parsed first, so an unparsable proEndDate gives "" even
                // when endDate would have replaced it.
                DateTime proBeginTime = DateTime.Parse(obj.beginDate);
                DateTime proEndTime = DateTime.Parse(obj.proEndDate);
                string proEndTimeStr = obj.proEndDate;
                // For a project whose state is 100, and only when
                // Global.IsStaticProUseActualDateTime is set, endDate replaces proEndDate as the
                // end of the range.
                if (obj.state == 100 && Global.IsStaticProUseActualDateTime)
                {
                    proEndTime = DateTime.Parse(obj.endDate);
                }

                retVal = proBeginTime.ToString("yyyy-MM-dd") + "~" + proEndTime.ToString("yyyy-MM-dd");
            }
            catch
            {
            }

            return retVal;
        }

        /// <summary>
        /// Gives the same result as GetStateDateStr; AddStaticToExcelWithState uses this one.
        /// </summary>
        public string GetProjectStateDateStr(model.ProState obj)
        {
            string retVal = "";
            try
            {
                DateTime proBeginTime = DateTime.Parse(obj.proBeginDate);
                DateTime proEndTime = DateTime.Parse(obj.proEndDate);

                retVal = proBeginTime.ToString("yyyy-MM-dd") + "~" + proEndTime.ToString("yyyy-MM-dd");
            }
            catch
            {
            }

            return retVal;
        }


        /// <summary>
        /// 获取做过项目的用户名
        /// </summary>
        /// <param name="objs"></param>
        /// <returns></returns>
        public ArrayList GetHasStateUserNames(model.ProState[] objs)
        {
            // Collects distinct user names, compared trimmed and case-insensitively, keeping the
            // first spelling seen; "x", "X " and "y" give ["x", "y"].
            ArrayList retArrList = new ArrayList();

            string userName = "";
            for (int i = 0; i < objs.Length; i++)
            {
                userName = objs[i].userName;
                if (!IsUserNameInUserNamesArr(userName, retArrList))
                {
                    retArrList.Add(userName);
                }
            }

            return retArrList;
        }

        /// <summary>
        /// Linear scan that stops at the first name equal after trimming and lower-casing; an empty
        /// list gives false.
        /// </summary>
        public bool IsUserNameInUserNamesArr(string userName, ArrayList userNamesArr)
        {
            bool retBool = false;
            string userName1 = "";
            for (int i = 0; i < userNamesArr.Count; i++)
            {
                userName1 = (string)userNamesArr[i];
                if (userName.Trim().ToLower() == userName1.Trim().ToLower())
                {
                    retBool = true;
                    break;
                }
            }

            return retBool;
        }

        /// <summary>
        /// Returns as a typed array the states belonging to userName, compared trimmed and
        /// case-insensitively.
        /// </summary>
        public model.ProState[] GetUserStatesFromStates(string userName, model.ProState[] objs)
        {
            ArrayList stateArr = GetUserStatesFromStateArr(userName, objs);
            return StateArrToStates(stateArr);
        }

        public ArrayList GetUserStatesFromStateArr(string userName, model.ProState[] objs)
        {
            ArrayList retArrList = new ArrayList();

            model.ProState state = null;
            for (int i = 0; i < objs.Length; i++)
            {
                state = objs[i];
                // Matching ignores case and surrounding spaces on both sides; input order is kept.
                if (userName.Trim().ToLower() == state.userName.Trim().ToLower())
                {
                    retArrList.Add(state);
                }
            }

            return retArrList;
        }

        /// <summary>
        /// Copies each element into a typed array; an element that is not a model.ProState makes
        /// the cast throw.
        /// </summary>
        public model.ProState[] StateArrToStates(ArrayList stateArr)
        {
            model.ProState[] ret = new model.ProState[stateArr.Count];
            for (int i = 0; i < stateArr.Count; i++)
            {
                ret[i] = (model.ProState)stateArr[i];
            }

            return ret;
        }

        /// <summary>
        /// Wraps the states array in a new ArrayList holding the same element references.
        /// </summary>
        public ArrayList StatesToStateArr(model.ProState[] states)
        {
            ArrayList arrList = new ArrayList();
            arrList.AddRange(states);
            return arrList;
        }
        
        /// <summary>
        /// Collects distinct varString values from the projects; it reuses the name helper, so the
        /// values are compared trimmed and case-insensitively.
        /// </summary>
        public ArrayList GetProLanWayStrArr(model.Project[] objs)
        {
            ArrayList retArrList = new ArrayList();

            string obj = "";
            for (int i = 0; i < objs.Length; i++)
            {
                obj = objs[i].varString;
                if (!IsUserNameInUserNamesArr(obj, retArrList))
                {
                    retArrList.Add(obj);
                }
            }

            return retArrList;
        }

        /// <summary>
        /// Typed-array form of the three-argument GetUserStatesFromStateArr.
        /// </summary>
        public model.ProState[] GetUserStatesFromStates(string userName, string lanWayString1, model.ProState[] objs)
        {
            ArrayList stateArr = GetUserStatesFromStateArr(userName, lanWayString1, objs);
            return StateArrToStates(stateArr);
        }

        public ArrayList GetUserStatesFromStateArr(string userName, string lanWayString1, model.ProState[] objs)
        {
            ArrayList retArrList = new ArrayList();

            model.ProState state = null;
            for (int i = 0; i < objs.Length; i++)
            {
                state = objs[i];
                // States are kept when their trimmed varString equals the trimmed lanWayString1
                // exactly.
                if (lanWayString1.Trim() == state.varString.Trim())
                {
                    retArrList.Add(state);
                }
            }

            return retArrList;
        }

        /// <summary>
        /// Sum of each project's workCount; an empty array gives 0.
        /// </summary>
        public int GetWorkCountByProjects(model.Project[] objs)
        {
            int retVal = 0;

            model.Project obj = null;
            for (int i = 0; i < objs.Length; i++)
            {
                obj = objs[i];
                retVal = retVal + obj.workCount;
            }

            return retVal;
        }

        private void pmiOpenWithExcelFile_Click(object sender, EventArgs e)
        {
            // Like the post-query export in btnFilter_Click: no file is saved and Excel stays open
            // and visible; no message follows, whatever the result.
            if (this.Projects.Length < 1)
            {
                MessageBox.Show("没有数据, 请先执行统计！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                bool retBool = false;
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    this.Refresh();
                    retBool = this.ExportStaticsToExcel(this.Projects, "-1", true, false);
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Adds workCount only for states whose trimmed varString equals lanWayString1; states of
        /// other directions count 0.
        /// </summary>
        public int GetWorkCountByStates(string lanWayString1, model.ProState[] objs)
        {
            int retVal = 0;

            model.ProState obj = null;
            for (int i = 0; i < objs.Length; i++)
            {
                obj = objs[i];
                if (lanWayString1.Trim() == obj.varString.Trim())
                {
                    retVal = retVal + obj.workCount;
                }
            }

            return retVal;
        }

        private void btnSetup_Click(object sender, System.EventArgs e)
        {
            // Shows frmStaticSetup modally; this handler does nothing more after the dialog
            // closes.
            frmStaticSetup frm = new frmStaticSetup();
            frm.ShowDialog();
        }
        
    }
}
