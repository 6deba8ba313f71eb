/*
 * Builds a report of customer projects and fees for a chosen customer and date range, shown as
 * text in a rich text box and optionally as an Excel sheet. The Load event only starts a 10 ms
 * timer, and its first tick fills the customer, language and date controls and then stops the
 * timer. The confirm button copies the control values into the public filter fields (XName,
 * BeginDate, EndDate, SourceLan, TargetLan, IsIncludeNowProject) and fetches and sorts projects
 * through Share. It stores them in Projects and writes one header, detail and footer block per
 * customer. The "-1" string and the -1 number mark a filter as off or as all customers. The
 * context menu exports and the Excel option all read Projects, and the Excel export groups rows by
 * customer and then by language direction, merging cells for subtotals and totals.
 */
#region 引用

using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.IO;

#endregion

namespace TransServer {
    /// <summary>
    /// 报价单统计界面
    /// </summary>
    public class frmCustomerStatic2 : System.Windows.Forms.Form {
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
        /// Report output; every statistics run clears and refills it, and the text export saves its
        /// plain text as displayed.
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
        /// Defers Act_Load out of the Load event; Act_Load turns the timer off on its first tick.
        /// </summary>
        private System.Windows.Forms.Timer timerLoad;
        private System.Windows.Forms.CheckBox chbxOpenAsExcelAfterStatic;
        private System.Windows.Forms.Label lblUser;
        /// <summary>
        /// Holds the language-direction filter controls and is made invisible in
        /// InitializeComponent, so while it stays hidden chbxLanWay keeps its default unchecked
        /// state.
        /// </summary>
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Items are plain strings: "全部客户" at index 0 followed by one "id=name" entry per customer.
        /// GetSelectCustomerName reads the selection back from Text, and the default editable
        /// drop-down style means typed text is read the same way.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxCustomer;
        /// <summary>
        /// Only builds the controls. Data loading waits for the Load event and the timer, so a
        /// caller can set XName through SetXName before showing the form and Act_Load will
        /// preselect that customer.
        /// </summary>
        public frmCustomerStatic2()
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
            // Managed components are released only when disposing is true; timerLoad was created
            // with this container, so it is disposed here as well.
            if( disposing )
            {
                if( components != null )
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
            this.panel1.Size = new System.Drawing.Size(656, 477);
            this.panel1.TabIndex = 1;
            // 
            // box
            // 
            this.box.BackColor = System.Drawing.Color.White;
            this.box.ContextMenu = this.pmMsgBox;
            this.box.Dock = System.Windows.Forms.DockStyle.Fill;
            this.box.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.box.Location = new System.Drawing.Point(0, 128);
            this.box.Name = "box";
            this.box.Size = new System.Drawing.Size(656, 346);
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
            this.panel2.Size = new System.Drawing.Size(656, 128);
            this.panel2.TabIndex = 10;
            // 
            // groupBox1
            // 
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
            this.groupBox1.Size = new System.Drawing.Size(612, 112);
            this.groupBox1.TabIndex = 48;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "统计条件";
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
            this.cbxCustomer.Location = new System.Drawing.Point(280, 25);
            this.cbxCustomer.Name = "cbxCustomer";
            this.cbxCustomer.Size = new System.Drawing.Size(184, 20);
            this.cbxCustomer.TabIndex = 65;
            this.cbxCustomer.ValueMember = "id";
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(244, 29);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(29, 12);
            this.lblUser.TabIndex = 64;
            this.lblUser.Text = "客户";
            // 
            // chbxOpenAsExcelAfterStatic
            // 
            this.chbxOpenAsExcelAfterStatic.Checked = true;
            this.chbxOpenAsExcelAfterStatic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxOpenAsExcelAfterStatic.Location = new System.Drawing.Point(248, 80);
            this.chbxOpenAsExcelAfterStatic.Name = "chbxOpenAsExcelAfterStatic";
            this.chbxOpenAsExcelAfterStatic.Size = new System.Drawing.Size(162, 24);
            this.chbxOpenAsExcelAfterStatic.TabIndex = 62;
            this.chbxOpenAsExcelAfterStatic.Text = "统计后用Excel打开";
            // 
            // btnSetup
            // 
            this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSetup.Location = new System.Drawing.Point(518, 63);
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
            this.chbxNowProject.Location = new System.Drawing.Point(248, 52);
            this.chbxNowProject.Name = "chbxNowProject";
            this.chbxNowProject.Size = new System.Drawing.Size(114, 24);
            this.chbxNowProject.TabIndex = 58;
            this.chbxNowProject.Text = "包含进行中项目";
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
            this.lblPreEndTime.Location = new System.Drawing.Point(67, 59);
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
            this.edtEndTime.Location = new System.Drawing.Point(96, 55);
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
            this.edtBeginTime.Size = new System.Drawing.Size(112, 21);
            this.edtBeginTime.TabIndex = 47;
            this.edtBeginTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
            // 
            // pnlFilter
            // 
            this.pnlFilter.BackColor = System.Drawing.Color.Transparent;
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFilter.Location = new System.Drawing.Point(640, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(16, 128);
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
            // frmCustomerStatic2
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(656, 477);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmCustomerStatic2";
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
        /// Load
        /// </summary>
        private void frm_Load(object sender, System.EventArgs e)
        {
            // Enabling the timer lets the form appear before the slower loading in Act_Load runs
            // on the first tick.
            timerLoad.Enabled = true;
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void Act_Load()
        {
            // The timer is stopped first so this one-shot load cannot run again on later ticks,
            // including ticks that the DoEvents calls below would otherwise process mid-load.
            timerLoad.Enabled = false;

            // Projects are loaded into the global cache only when it is still empty.
            if (Global.Projects.Length < 1) Share.LoadAllProjects(true);
            LoadCustomererToComboBox(cbxCustomer);
            // Selects the "全部客户" entry as a fallback; SelectCustomerItemByName leaves it in place
            // when XName matches no item.
            cbxCustomer.SelectedIndex = 0;
            SelectCustomerItemByName(cbxCustomer, XName);
            // DoEvents lets the form repaint between the loading stages.
            Application.DoEvents();

            model.Language[] allLans = Global.Languages;
            // bClear is true, so the language lists are replaced rather than appended to.
            AddLanguagesToComboBox(allLans, cbxSourceLan, true);
            AddLanguagesToComboBox(allLans, cbxTargetLan, true);
            SelectLanguageItemByLanId(cbxSourceLan, 1);
            SelectLanguageItemByLanId(cbxTargetLan, 2);
            Application.DoEvents();

            string beginDate, endDate;
            DateTime dt = System.DateTime.Now;
            // The default range runs from one month back at 00:00:00 to today at 23:59:59; e.g. on
            // day 15 of a month the begin is day 15 of the previous month.
            dt = dt.AddMonths(-1);
            beginDate = dt.ToString("yyyy-MM-dd 00:00:00");
            dt = System.DateTime.Now;
            endDate = dt.ToString("yyyy-MM-dd 23:59:59");
            // Both strings are passed by ref, so Share.GetPreMouthBeginAndEndDate can replace the
            // default range before the pickers are set.
            Share.GetPreMouthBeginAndEndDate(ref beginDate, ref endDate);
            // The strings are parsed back into DateTime values. The pickers' custom formats show
            // fixed times, and btnFilter_Click rebuilds the times from the date part anyway.
            edtBeginTime.Value = DateTime.Parse(beginDate);
            edtEndTime.Value = DateTime.Parse(endDate);
            Application.DoEvents();

            box.Focus();
        }

        /// <summary>
        /// 设置使用系统登录用户名
        /// </summary>
        public void SetXName(string xName)
        {
            // Only stores the key. Act_Load uses it to preselect a customer, and btnFilter_Click
            // overwrites it with whatever the combo box holds.
            XName = xName;
        }

        /// <summary>
        /// 统计
        /// </summary>
        public void AddStatic(model.Project obj, bool isLast)
        {
            // A null project writes nothing.
            if (obj != null)
            {
                box.AppendText(" --------------------------------------------------------------------");
                box.AppendText("\r\n");

                // Overwrites the project's code with its id on the shared object, so both the text
                // and Excel outputs show the id as the project number.
                obj.code = obj.id.ToString();
                box.AppendText(string.Format(" 项目编号: {0} \r\n", obj.code));

                string proName = obj.name;
                box.AppendText(string.Format(" 项目名称: {0} \r\n", proName));

                // Builds the "source|target" key from the numeric language fields and lets Share
                // turn it into display text.
                string lanway = obj.sourceLanguage.ToString() + "|" + obj.targetLanguage.ToString();
                lanway = Share.LanWayString1ToLanWayString(lanway, '|', true);
                box.AppendText(string.Format(" 语言方向: {0} \r\n", lanway));

                box.AppendText(string.Format(" 任务时间: {0} 至 {1} \r\n", obj.beginDate, obj.endDate));

                box.AppendText(" 项目情况: 项目任务量    单价     总价 \r\n");
                string info;
                // Prices use two decimals; e.g. a price of 0.5 and a total of 150 print as 0.50
                // and 150.00.
                info = string.Format("           {0}          {1}     {2}\r\n", obj.workCount, obj.price.ToString("f2"), obj.totalPrice.ToString("f2"));

                box.AppendText(info);
                box.AppendText("\r\n");
            }
        }
        /// <summary>
        /// 统计
        /// </summary>
        public void AddNoStatic()
        {
            // Written by AddStaticFooter when the overall result in Projects is empty.
            box.AppendText(" --------------------------------------------------------------------");
            box.AppendText("\r\n");
            box.AppendText("  没有符合条件记录！");
            box.AppendText("\r\n");
        }

        /// <summary>
        /// 获取统计结果
        /// </summary>
        private void GetStatics()
        {
            // The finally block resets the wait cursor even when fetching throws.
            Cursor.Current = Cursors.WaitCursor;
            // Any exception while fetching or writing is swallowed, which can leave the box partly
            // filled.
            try
            {
                // Filter values come from the fields set by btnFilter_Click, with "-1" or -1
                // wherever date or language filtering is off.
                model.Project[] projs = Share.GetProjects(XName, BeginDate, EndDate, IsIncludeNowProject, SourceLan, TargetLan);
                Share.SortPrejectsByDate(ref projs);
                // Projects is replaced before the box is written, so the export commands and the
                // Excel option see this run's result even if writing the text fails later.
                Projects = projs;

                try
                {
                    box.Clear();
                }
                catch { }

                // XName "-1" means all customers: one block is written per distinct customer name,
                // in the order each name first appears in the sorted list.
                if (XName == "-1")
                {
                    ArrayList names = GetHasProjectCustomerNames(projs);
                    string name = "";
                    for (int i = 0; i < names.Count; i++)
                    {
                        name = (string)names[i];
                        AddStaticsToBox(projs, name);
                    }
                }
                else
                {
                    AddStaticsToBox(projs, XName);
                }
            }
            catch { }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            RefreshFace();
        }

        /// <summary>
        /// 获取统计结果
        /// </summary>
        public void AddStaticsToBox(model.Project[] objs, string name)
        {
            //获取指定客户名称的项目集合
            model.Project[] Projects_Name = GetCustomerProjectsFromProjects(name, objs);
            // The header uses name, so in an all-customers run each block gets its own customer
            // title.
            AddStaticHeader(name);

            string lanWayStr;
            bool isLast = false;
            for (int i = 0; i < Projects_Name.Length; i++)
            {
                isLast = (i == Projects_Name.Length - 1);
                AddStatic(Projects_Name[i], isLast);
            }
            // The footer sums only this customer's projects.
            AddStaticFooter(Projects_Name);

            // Moves the caret to the start so the view returns to the top after all the appending.
            box.Select(0, 0);
            box.Focus();
        }

        /// <summary>
        /// 添加统计信息头
        /// </summary>
        public void AddStaticHeader()
        {
            // Uses the current XName field as the customer key.
            AddStaticHeader(XName);
        }

        /// <summary>
        /// 添加统计信息头
        /// </summary>
        public void AddStaticHeader(string name)
        {
            box.AppendText("\r\n");

            // An empty lookup result is shown as "未知客户".
            string customerName = Global.GetCustomerNameByName(name);
            if (customerName.Length < 1) customerName = "未知客户";
            box.AppendText(string.Format("                          {0} 的订单项目及费用", customerName));
            box.AppendText("\r\n");
            // The date line appears only when a date filter was applied. Parsing relies on
            // BeginDate and EndDate being "-1" together or both valid dates, as btnFilter_Click
            // sets them.
            if (BeginDate != "-1")
            {
                string beginDate = DateTime.Parse(BeginDate).ToString("yyyy年MM月dd日");
                string endDate = DateTime.Parse(EndDate).ToString("yyyy年MM月dd日");
                string dateStr = string.Format("                       ({0}-{1})", beginDate, endDate);
                box.AppendText(dateStr);
                box.AppendText("\r\n");
            }
        }

        /// <summary>
        /// 获取统计结果头名称
        /// </summary>
        public string GetStaticHeaderName(string xUserName)
        {
            // Unlike GetStaticHeaderName2, an empty name lookup is not replaced here.
            if (xUserName == "-1")
            {
                return "全部客户的订单项目及费用";
            }
            else
            {
                string userName = Global.GetCustomerNameByName(xUserName);
                return string.Format("客户 {0} 的订单项目及费用", userName);
            }
        }

        /// <summary>
        /// 获取统计结果头名称
        /// </summary>
        public string GetStaticHeaderName2(string xName)
        {
            // Used as the Excel title; an empty lookup becomes "未知客户".
            if (xName == "-1")
            {
                return "全部客户的订单项目及费用统计";
            }
            else
            {
                string userName = Global.GetCustomerNameByName(xName);
                if (userName.Length < 1) userName = "未知客户";
                return string.Format("{0} 的订单项目及费用统计", userName);
            }
        }

        /// <summary>
        /// 获取统计结果头名称
        /// </summary>
        public string GetStaticUserName(string xUserName)
        {
            // The result is the default file name in both save dialogs, so the all-customers case
            // suggests "全部用户".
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
        /// 获取统计结果时间名称
        /// </summary>
        public string GetStaticDateName(string beginDate, string endDate)
        {
            // If either side is "-1" or fails to parse, the result is an empty string, and the
            // Excel export writes a blank date row.
            if (beginDate == "-1" || endDate == "-1")
            {
                return "";
            }
            else
            {
                string sBeginDate = null, sEndDate = null;
                try
                {
                    sBeginDate = DateTime.Parse(beginDate).ToString("yyyy年MM月dd日");
                    sEndDate = DateTime.Parse(endDate).ToString("yyyy年MM月dd日");
                }
                catch { }

                if (sBeginDate != null && sEndDate != null)
                {
                    return string.Format("{0}-{1}", sBeginDate, sEndDate);
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// 获取统计结果尾
        /// </summary>
        public void AddStaticFooter(model.Project[] objs)
        {
            // price sums only objs, but the branch below tests the whole result in Projects. A
            // customer with no projects therefore still gets a 0.00 fee line whenever the run
            // found any project at all.
            float price = GetWorkPriceByProjects(objs);
            if (Projects.Length > 0)
            {
                box.AppendText(" --------------------------------------------------------------------\r\n");
                box.AppendText(string.Format("           费用: {0} \r\n", price.ToString("f2")));
                box.AppendText("\r\n");
            }
            else
            {
                AddNoStatic();
            }
        }

        public void AddLetterStaticFooter(model.Project[] objs, string lanWayString1)
        {
            // Sums workCount and labels it with the display form of the "source|target" key;
            // nothing is written when the overall result is empty.
            int count = GetWorkCountByProjects(objs);
            string lanway = Share.LanWayString1ToLanWayString(lanWayString1, '|', true);
            if (Projects.Length > 0)
            {
                box.AppendText("          -----------------------------------------------------------\r\n");
                box.AppendText(string.Format("           小计({0}): {1} \r\n", lanway, count));
                box.AppendText("\r\n");
            }
        }

        /// <summary>
        /// 刷新界面显示
        /// </summary>
        private void RefreshFace()
        {
        }

        /// <summary>
        /// 过滤
        /// </summary>
        private void btnFilter_Click(System.Object sender, System.EventArgs e)
        {
            //用户
            string name = GetSelectCustomerName(cbxCustomer);
            // An empty key from the combo stops the run with a warning; "全部客户" yields "-1" and
            // passes.
            if (name.Length < 1)
            {
                MessageBox.Show("必须先指定一个客户！请检查。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
            {
                // XName is set before the date check, so it stays changed even when the dates are
                // rejected below.
                XName = name;
            }

            //日期过滤
            if (chbxDate.Checked)
            {
                // Times are fixed to the start and end of the chosen days, whatever time part the
                // pickers hold.
                BeginDate = edtBeginTime.Value.ToString("yyyy-MM-dd 00:00:00");
                EndDate = edtEndTime.Value.ToString("yyyy-MM-dd 23:59:59");
                // The same day for both pickers passes, because 00:00:00 is before 23:59:59; only
                // a begin day later than the end day is rejected.
                if (DateTime.Parse(BeginDate) >= DateTime.Parse(EndDate))
                {
                    MessageBox.Show("截止日期必须大于开始日期！请检查。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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
                // Reads the ids of the selected Language objects; each is -1 when nothing is
                // selected.
                SourceLan = GetSelectLanId(cbxSourceLan);
                TargetLan = GetSelectLanId(cbxTargetLan);
            }
            else
            {
                SourceLan = -1;
                TargetLan = -1;
            }
            IsIncludeNowProject = chbxNowProject.Checked;
            // DoEvents lets the form repaint before GetStatics blocks the UI thread.
            Application.DoEvents();
            GetStatics();

            //统计后用 MS Excel 打开
            if (chbxOpenAsExcelAfterStatic.Checked)
            {
                // Checked after GetStatics, so an empty result shows a message instead of opening
                // Excel.
                if (Projects.Length < 1)
                {
                    MessageBox.Show("没有数据, 请先执行统计！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                bool isOk = false;
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    this.Refresh();
                    // A file name of "-1" means nothing is saved: Excel is made visible and left
                    // open for the user because isCloseExcel is false.
                    isOk = ExportStaticsToExcel(Projects, "-1", true, false);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// 全选消息框
        /// </summary>
        private void pmiSelAll_Click(System.Object sender, System.EventArgs e)
        {
            box.SelectAll();
        }

        /// <summary>
        /// 复制消息框
        /// </summary>
        private void pmiCopyToClb_Click(System.Object sender, System.EventArgs e)
        {
            box.Copy();
        }

        private void pmMsgBox_Popup(System.Object sender, System.EventArgs e)
        {
            // Copy is enabled only when the selection holds non-whitespace text; select-all stays
            // available.
            pmiCopyToClb.Enabled = (box.SelectedText.Trim().Length > 0);
        }

        private void LoadUserToComboBox(ComboBox cbx)
        {
            try
            {
                cbx.Items.Clear();
            }
            catch { }

            // A synthetic first entry whose name is "-1" stands for all users, followed by every
            // user in Global.Users.
            model.User obj0 = new model.User();
            obj0.name = "-1";
            obj0.trueName = "全部";
            cbx.Items.Add(obj0);

            cbx.Items.AddRange(Global.Users);
        }

        private void LoadCustomererToComboBox(ComboBox cbx)
        {
            try
            {
                cbx.Items.Clear();
            }
            catch { }

            // Index 0 is the all-customers entry, and each customer becomes "id=name"; e.g. id 7
            // named A becomes "7=A".
            cbx.Items.Add("全部客户");
            for (int i = 0; i < Global.Customers.Length; i++)
            {
                cbx.Items.Add(Global.Customers[i].id.ToString() + "=" + Global.Customers[i].name);
            }
        }

        public string GetSelectUserName(ComboBox cbx)
        {
            // Returns "" when the list is empty, nothing is selected, or the selected item is not
            // a model.User.
            string userName = "";
            if (cbx.Items.Count > 0)
            {
                model.User obj = null;
                try
                {
                    obj = (model.User)cbx.SelectedItem;
                }
                catch { }

                if (obj != null)
                {
                    userName = obj.name;
                }
            }
            return userName;
        }

        public string GetSelectCustomerName(ComboBox cbx)
        {
            // "-1" is also what an empty list returns.
            string customerId = "-1";

            // Reads Text rather than SelectedItem. The exact text "全部客户" maps to "-1", and
            // otherwise the piece Share.Get1String extracts with '=' as separator is returned.
            if (cbx.Text.Trim() == "全部客户")
            {
                return "-1";
            }
            else
            {
                if (cbx.Items.Count > 0)
                {
                    string obj = "";
                    try
                    {
                        obj = cbx.Text.ToString();
                    }
                    catch { }

                    if (obj != null)
                    {
                        customerId = Share.Get1String(obj, '=');
                    }
                }
                return customerId;
            }
        }

        public void AddLanguagesToComboBox(model.Language[] lans, ComboBox cbx)
        {
            // Nothing changes when lans is null or empty, so any old items remain.
            if (lans == null || cbx == null) return;
            if (lans.Length < 1) return;

            cbx.DisplayMember = "name";
            cbx.Items.Clear();
            cbx.Items.AddRange(lans);
        }

        public void AddLanguagesToComboBox(model.Language[] lans, ComboBox cbx, bool bClear)
        {
            if (lans == null || cbx == null) return;
            if (lans.Length < 1) return;

            cbx.DisplayMember = "name";
            // With bClear false, the languages are appended after the existing items.
            if (bClear)
            {
                cbx.Items.Clear();
            }
            cbx.Items.AddRange(lans);
        }

        public void SelectLanguageItemByLanId(ComboBox cbx, int lanId)
        {
            // Selects the first item whose id equals lanId and leaves the selection unchanged when
            // none matches.
            if (cbx.Items.Count > 0)
            {
                model.Language obj = null;
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    try
                    {
                        obj = (model.Language)cbx.Items[i];
                    }
                    catch { }

                    if (obj == null) return;
                    if (obj.id == lanId)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        public int GetSelectLanId(ComboBox cbx)
        {
            // Returns -1 when the list is empty, nothing is selected, or the item is not a
            // model.Language.
            int lanId = -1;
            if (cbx.Items.Count > 0)
            {
                model.Language obj = null;
                try
                {
                    obj = (model.Language)cbx.SelectedItem;
                }
                catch { }

                if (obj != null)
                {
                    lanId = obj.id;
                }
            }
            return lanId;
        }

        public void SelectUserItemByUserName(ComboBox cbx, string userName)
        {
            if (cbx.Items.Count > 0)
            {
                model.User obj = null;
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    try
                    {
                        obj = (model.User)cbx.Items[i];
                    }
                    catch { }

                    if (obj == null) return;
                    // The match ignores case and surrounding spaces on both sides, and the first
                    // match wins.
                    if (obj.name.ToLower().Trim() == userName.Trim().ToLower())
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        public void SelectCustomerItemByName(ComboBox cbx, string name)
        {
            // "-1" selects index 0, the all-customers entry in the layout built by
            // LoadCustomererToComboBox.
            if (name == "-1")
            {
                cbx.SelectedIndex = 0;
            }
            else
            {
                if (cbx.Items.Count > 0)
                {
                    string obj = "";
                    for (int i = 0; i < cbx.Items.Count; i++)
                    {
                        try
                        {
                            obj = cbx.Items[i].ToString();
                        }
                        catch { }

                        if (obj == null) return;
                        // Only the name side is trimmed and lower-cased, so the key taken from the
                        // item must already be lower case to match. No match leaves the selection
                        // as it was.
                        if (Share.Get1String(obj, '=') == name.Trim().ToLower())
                        {
                            cbx.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        public int GetSelectUserId(ComboBox cbx)
        {
            // Returns -1 when nothing usable is selected.
            int userId = -1;
            if (cbx.Items.Count > 0)
            {
                model.User obj = null;
                try
                {
                    obj = (model.User)cbx.SelectedItem;
                }
                catch { }

                if(obj != null)
                {
                    userId = obj.id;
                }
            }
            return userId;
        }

        /// <summary>
        /// 导出到文本文件
        /// </summary>
        private void pmiExportToTxtFile_Click(object sender, System.EventArgs e)
        {
            // Export needs an earlier statistics run that found projects.
            if (Projects.Length < 1)
            {
                MessageBox.Show("没有数据可以被导出！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string fileName = ""; ;
            dlgFile.Filter = "文本文件(*.txt)|*.txt";
            // The suggested file name comes from the current XName.
            dlgFile.FileName = GetStaticUserName(XName);
            if (dlgFile.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            fileName = dlgFile.FileName;
            try
            {
                // Saves the box text exactly as shown, as plain text; any failure gets a generic
                // error message.
                box.SaveFile(fileName, RichTextBoxStreamType.PlainText);
                MessageBox.Show("导出完毕！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                MessageBox.Show("导出过程中发生了错误。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 导出到 Excel 文件
        /// </summary>
        private void pmiExportToExcelFile_Click(object sender, System.EventArgs e)
        {
            if (Projects.Length < 1)
            {
                MessageBox.Show("没有数据可以被导出！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The save dialog is shared with the text export, so its filter and file name are
            // reset on every use.
            dlgFile.Filter = "Excel文件(*.xls)|*.xls";
            dlgFile.FileName = GetStaticUserName(XName);
            if (dlgFile.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string fileName = dlgFile.FileName;

            bool isOk = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.Refresh();
                // Saves to the chosen file with Excel hidden and closes Excel afterwards.
                isOk = ExportStaticsToExcel(Projects, fileName, false, true);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            // isOk is also false when building the sheet fails, because ExportStaticsToExcel
            // swallows its errors.
            if (isOk)
            {
                MessageBox.Show("导出完毕！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("导出过程中发生了错误。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 导出统计数据到Excel
        /// </summary>
        private bool ExportStaticsToExcel(model.Project[] statics, string toFileName, bool isShowExcel, bool isCloseExcel)
        {
            // True only when the sheet was built and, if a file name was given, saved; with "-1"
            // no save is attempted, so a finished build counts as success.
            bool IsOk = false;

            if (statics.Length < 1) return false;

            try
            {
                #region 顺序到每个客户

                #region 删除已存在的文件
                // The existing file is deleted before building, so a failed export leaves no file
                // at the chosen path.
                if (File.Exists(toFileName))
                {
                    File.Delete(toFileName);
                }
                #endregion

                #region 生成 Excel 文件
                WelraNor.ExcelHelper excel = null;
                // isShowExcel decides whether the Excel window is visible while the sheet is
                // filled.
                excel = new WelraNor.ExcelHelper(isShowExcel);
                if (excel == null) return false;

                try
                {
                    model.Project obj;
                    #region 统计
                    //文件内容

                    string titleName = GetStaticHeaderName2(XName);
                    // The title and then the date range go to MergeCells for rows 1 and 2; row 3
                    // becomes the column header.
                    excel.MergeCells(1, 1, 1, 1, 5, titleName);
                    excel.SetCellBig(1, 1, 1);

                    string dateName = GetStaticDateName(BeginDate, EndDate);
                    excel.MergeCells(1, 2, 1, 2, 5, dateName);

                    // Row 3 holds the 13 column titles; data begins at row 4 because
                    // AddCustomerStaticsToExcel writes below startRowIndex.
                    int rowIndex = 3;
                    excel.SetCellValue(rowIndex, 1, "客户名称");
                    excel.SetCellValue(rowIndex, 2, "语言方向");
                    excel.SetCellValue(rowIndex, 3, "项目编号");
                    excel.SetCellValue(rowIndex, 4, "项目名称");
                    excel.SetCellValue(rowIndex, 5, "项目简述");
                    excel.SetCellValue(rowIndex, 6, "接搞时间");
                    excel.SetCellAlign(1, rowIndex, 7, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);

                    excel.SetCellValue(rowIndex, 7, "交稿时间");
                    excel.SetCellAlign(1, rowIndex, 7, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);

                    excel.SetCellValue(rowIndex, 8, "项目任务量");
                    excel.SetCellAlign(1, rowIndex, 8, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);

                    excel.SetCellValue(rowIndex, 9, "项目单价");
                    excel.SetCellAlign(1, rowIndex, 9, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);

                    excel.SetCellValue(rowIndex, 10, "项目总价");
                    excel.SetCellAlign(1, rowIndex, 11, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);

                    excel.SetCellValue(rowIndex, 11, "费用小计");
                    excel.SetCellAlign(1, rowIndex, 12, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);

                    excel.SetCellValue(rowIndex, 12, "费用总计");
                    excel.SetCellAlign(1, rowIndex, 13, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);

                    excel.SetCellValue(rowIndex, 13, "备注");
                    excel.SetCellAlign(1, rowIndex, 13, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    // SetCellBig and SetCellBackColor are applied to each of the 13 header
                    // columns.
                    for (int i = 1; i <= 13; i++)
                    {
                        excel.SetCellBig(1, rowIndex, i);
                        excel.SetCellBackColor(1, rowIndex, i, 38);
                    }

                    ArrayList names = GetHasProjectCustomerNames(statics);
                    string name = "";

                    // startRowIndex is passed by ref, and after each customer it points at that
                    // customer's last row, so the next customer starts on the row below.
                    int startRowIndex = rowIndex;
                    for (int i = 0; i < names.Count; i++)
                    {
                        name = (string)names[i];
                        try
                        {
                            AddCustomerStaticsToExcel(excel, statics, name, ref startRowIndex);
                        }
                        catch
                        {
                            // Skip past the rows reserved for this customer so the next block does not overwrite them.
                            startRowIndex += GetCustomerProjectsFromProjects(name, statics).Length;
                        }
                    }  //for end

                    // Columns are auto-fitted after every row has been written.
                    excel.SetWorkSheetAutoFit(1);
                    bool isSaved = true;
                    try
                    {
                        // "-1" means show only: no file is saved and isSaved stays true.
                        if (toFileName != "-1")
                        {
                            excel.SaveToFile(toFileName);
                        }
                    }
                    catch { isSaved = false; }

                    // Excel is closed only on request; the open-with-Excel paths keep it running
                    // for the user.
                    if (isCloseExcel)
                    {
                        try
                        {
                            excel.Dispose();
                            excel = null;
                        }
                        catch { }
                    }

                    IsOk = isSaved;
                    #endregion
                }
                catch { }
                #endregion

                #endregion
            }
            catch { }

            return IsOk;
        }

        /// <summary>
        /// 统计一个客户的统计 到 Excel
        /// </summary>
        public void AddCustomerStaticsToExcel(WelraNor.ExcelHelper ExcelObj, model.Project[] objs, string name, ref int startRowIndex)
        {
            // Returns without moving startRowIndex when there is no data or the customer has no
            // projects, so the next customer reuses the same position.
            if (objs.Length < 1) return;
            //3. 获取指定客户名称的项目集合
            model.Project[] Projects_Name = GetCustomerProjectsFromProjects(name, objs);
            //已存在的语言组合arraylist
            ArrayList LanList = GetCustomerLanWayStrArr(name, Projects_Name);

            // The language keys and the per-key project lists are filtered by language only, so
            // they depend on Projects_Name already being limited to this customer.
            if (Projects_Name.Length < 1) return;
            if (LanList.Count < 1) return;

            //当前客户某一语言方向的项目集合
            model.Project[] Projects_Lan = new model.Project[0];
            //当前语言组合 1.1|4.2
            string curLanCombination = "";
            //转换成显示的语言方向 英语 --> 日语
            string lanName = "";

            //转换成 客户名称
            string curCutomerName = Share.GetCustomerName(name, Global.Customers);
            // A customer key with no name found is shown as "未知客户".
            if (curCutomerName.Length < 1) curCutomerName = "未知客户";

            // sumUserRowIndex keeps the row just above this customer's block for the customer-wide
            // merges at the end.
            int sumUserRowIndex = startRowIndex;
            int rowIndex = startRowIndex;
            #region 不同语言组合
            // Example: startRowIndex 3, two projects in one direction and one in another: rows 4–5
            // form the first group, row 6 the second, and rowIndex ends at 6.
            for (int i = 0; i < LanList.Count; i++)
            {
                curLanCombination = (string)LanList[i];

                //获取指定语言组合的项目集合
                Projects_Lan = GetCustomerProjectsFromProjects(name, curLanCombination, Projects_Name);
                if (Projects_Lan.Length <= 0) continue;

                for (int j = 0; j < Projects_Lan.Length; j++)
                {
                    // Rows start one below rowIndex; e.g. rowIndex 3 puts the first project on row
                    // 4.
                    AddStaticToExcel(ExcelObj, Projects_Lan[j], rowIndex + 1 + j);
                }

                // Rebuilds the key from the first project, which gives the same string as the list
                // entry since both are formed the same way.
                curLanCombination = Projects_Lan[0].sourceLanguage.ToString() + "|" + Projects_Lan[0].targetLanguage.ToString();
                lanName = Share.LanWayString1ToLanWayString(curLanCombination, '|', true);

                float subTotalPrice = GetTotalPriceByProjects(Projects_Lan);
                // Column 2 shows the language direction once across the group's rows, and column
                // 11 the group's subtotal of totalPrice, formatted as a number.
                ExcelObj.MergeCells(1, rowIndex + 1, 2, rowIndex + Projects_Lan.Length, 2, lanName, Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
                ExcelObj.MergeCells(1, rowIndex + 1, 11, rowIndex + Projects_Lan.Length, 11, subTotalPrice.ToString("f2"));
                ExcelObj.SetCellFloat(1, rowIndex + 1, 11);
                // Advances past the group so the next language group starts directly below it.
                rowIndex += Projects_Lan.Length;

            }
            #endregion

            // The customer name in column 1 and the total in column 12 (currency format) span
            // every row this customer wrote, from sumUserRowIndex+1 to rowIndex.
            float totalPrice = GetTotalPriceByProjects(Projects_Name);
            ExcelObj.MergeCells(1, sumUserRowIndex + 1, 1, rowIndex, 1, curCutomerName, Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
            ExcelObj.MergeCells(1, sumUserRowIndex + 1, 12, rowIndex, 12, totalPrice.ToString("f2"));
            ExcelObj.SetCellCurrency(1, sumUserRowIndex + 1, 12);  //货币类型 表示法
            // Hands back the last written row; e.g. 3 plus three projects gives 6, so the next
            // customer starts at row 7.
            startRowIndex = rowIndex;
        }

        public void AddStaticToExcel(WelraNor.ExcelHelper ExcelObj, model.Project obj, int rowIndex)
        {
            if (obj != null)
            {
                // The same id-as-code overwrite as in the text report.
                obj.code = obj.id.ToString();
                ExcelObj.SetCellValue(rowIndex, 3, obj.code);
                ExcelObj.SetCellValue(rowIndex, 4, obj.name);
                ExcelObj.SetCellValue(rowIndex, 5, obj.description);

                // Dates arrive as "begin~end" and are split into columns 6 and 7; a parse failure
                // gives "", and both cells receive whatever Share returns for it.
                string dateInfo = GetProjectDateStr(obj);
                ExcelObj.SetCellValue(rowIndex, 6, Share.Get1String(dateInfo, '~'));
                ExcelObj.SetCellValue(rowIndex, 7, Share.Get2String(dateInfo, '~'));

                ExcelObj.SetCellValue(rowIndex, 8, obj.workCount.ToString());
                // The unit price is written with no decimals while the total keeps two; e.g. a
                // price of 0.45 becomes "0" and a total of 45 becomes "45.00".
                ExcelObj.SetCellValue(rowIndex, 9, obj.price.ToString("f0"));
                ExcelObj.SetCellValue(rowIndex, 10, obj.totalPrice.ToString("f2"));
                ExcelObj.SetCellFloat(1, rowIndex, 10);  //数值型表示法
                // Remarks go to column 13, the last header column.
                ExcelObj.SetCellValue(rowIndex, 13, obj.remark.ToString());
            }
        }

        public string GetStateDateStr(model.ProState obj)
        {
            string dateStr = "";

            try
            {
                // Formats the state's begin and end as "yyyy-MM-dd~yyyy-MM-dd"; if either fails to
                // parse, the result is "".
                DateTime begin = DateTime.Parse(obj.proBeginDate);
                DateTime end = DateTime.Parse(obj.proEndDate);
                dateStr = begin.ToString("yyyy-MM-dd") + "~" + end.ToString("yyyy-MM-dd");
            }
            catch { }

            return dateStr;
        }

        public string GetProjectDateStr(model.Project obj)
        {
            string dateStr = "";
            try
            {
                // begin is always beginDate. end starts as endDate and switches to proEndDate when
                // Global.IsStaticProUseActualDateTime is false or state is 0 or 1. endDate is
                // parsed first in every case, so a bad endDate returns "" even when proEndDate
                // would be used.
                DateTime begin = DateTime.Parse(obj.beginDate);
                DateTime end = DateTime.Parse(obj.endDate);

                if (!Global.IsStaticProUseActualDateTime)
                {
                    begin = DateTime.Parse(obj.beginDate);
                    end = DateTime.Parse(obj.proEndDate);
                }

                if (obj.state == 0)
                {
                    begin = DateTime.Parse(obj.beginDate);
                    end = DateTime.Parse(obj.proEndDate);
                }
                else if (obj.state == 1)
                {
                    begin = DateTime.Parse(obj.beginDate);
                    end = DateTime.Parse(obj.proEndDate);
                }

                dateStr = begin.ToString("yyyy-MM-dd") + "~" + end.ToString("yyyy-MM-dd");
            }
            catch { }

            return dateStr;
        }

        #region ---
        /// <summary>
        /// 获取有统计数据的客户名称arraylist
        /// </summary>
        public ArrayList GetHasProjectCustomerNames(model.Project[] objs)
        {
            // Gives distinct customer names in first-seen order; the comparison ignores case and
            // surrounding spaces, and the first spelling is kept.
            ArrayList names = new ArrayList();
            string name = "";
            for (int i = 0; i < objs.Length; i++)
            {
                name = objs[i].customer;
                if (!IsNameInNamesArr(name, names))
                {
                    names.Add(name);
                }
            }
            return names;
        }

        /// <summary>
        /// 字符是否有统计数据的客户名称arraylist
        /// </summary>
        public bool IsNameInNamesArr(string name, ArrayList namesArr)
        {
            // Both names are trimmed and lower-cased before comparing; the scan is linear over the
            // list.
            bool r = false;
            string curName = "";
            for (int i = 0; i < namesArr.Count; i++)
            {
                curName = (string)namesArr[i];
                if (name.Trim().ToLower() == curName.Trim().ToLower())
                {
                    r = true;
                    break;
                }
            }
            return r;
        }

        /// <summary>
        /// 获取指定客户的项目arraylist
        /// </summary>
        public model.Project[] GetCustomerProjectsFromProjects(string name, model.Project[] objs)
        {
            // Wraps the ArrayList filter and converts the result to a typed array.
            ArrayList projs = GetCustomerProjectsFromProjectArr(name, objs);
            return ProjectArrToProjects(projs);
        }

        /// <summary>
        /// 获取指定客户的项目arraylist
        /// </summary>
        public ArrayList GetCustomerProjectsFromProjectArr(string name, model.Project[] objs)
        {
            // Keeps input order; the match ignores case and surrounding spaces.
            ArrayList projs = new ArrayList();
            model.Project obj = null;
            for (int i = 0; i < objs.Length; i++)
            {
                obj = objs[i];
                if (name.Trim().ToLower() == obj.customer.Trim().ToLower())
                {
                    projs.Add(obj);
                }
            }
            return projs;
        }

        public model.Project[] ProjectArrToProjects(ArrayList projectArr)
        {
            // Each element is cast back to model.Project; an empty list gives an empty array.
            model.Project[] r = new model.Project[projectArr.Count];
            for (int i = 0; i < projectArr.Count; i++)
            {
                r[i] = (model.Project)projectArr[i];
            }
            return r;
        }

        /// <summary>
        /// 获取指定客户的语言组合项目arraylist
        /// </summary>
        public ArrayList GetCustomerLanWayStrArr(string name, model.Project[] objs)
        {
            // Gives distinct "source|target" keys in first-seen order, built from objs alone, so
            // callers pass projects already limited to one customer.
            ArrayList names = new ArrayList();
            string lanway = "";
            for (int i = 0; i < objs.Length; i++)
            {
                lanway = objs[i].sourceLanguage.ToString() + "|" + objs[i].targetLanguage.ToString();
                if (!IsNameInNamesArr(lanway, names))
                {
                    names.Add(lanway);
                }
            }
            return names;
        }

        /// <summary>
        /// 获取指定客户的某语言的项目集合
        /// </summary>
        public model.Project[] GetCustomerProjectsFromProjects(string name, string lanWayString1, model.Project[] objs)
        {
            ArrayList Projs = GetCustomerProjectsFromProjects2(name, lanWayString1, objs);
            return ProjectArrToProjects(Projs);
        }

        /// <summary>
        /// 获取指定客户的某语言的项目arraylist
        /// </summary>
        public ArrayList GetCustomerProjectsFromProjects2(string name, string lanWayString1, model.Project[] objs)
        {
            // Matches the exact "source|target" key with only lanWayString1 trimmed; the customer
            // filter is left to the caller.
            ArrayList projs = new ArrayList();
            model.Project obj = null;
            for (int i = 0; i < objs.Length; i++)
            {
                obj = objs[i];
                if (lanWayString1.Trim() == obj.sourceLanguage.ToString() + "|" + obj.targetLanguage.ToString())
                {
                    projs.Add(obj);
                }
            }
            return projs;
        }

        public int GetWorkCountByProjects(model.Project[] objs)
        {
            // Sums workCount as an int for the given projects.
            int count = 0;
            model.Project obj = null;
            for (int i = 0; i < objs.Length; i++)
            {
                obj = objs[i];
                count = count + obj.workCount;
            }
            return count;
        }

        /// <summary>
        /// 获取总费用
        /// </summary>
        public float GetWorkPriceByProjects(model.Project[] objs)
        {
            // Sums totalPrice as a float; the text footer uses this sum.
            float count = 0;
            model.Project obj = null;
            for (int i = 0; i < objs.Length; i++)
            {
                obj = objs[i];
                count += obj.totalPrice;
            }
            return count;
        }

        public float GetTotalPriceByStates(model.ProState[] objs)
        {
            // Sums totalPrice over the given states.
            float count = 0;
            model.ProState obj = null;
            for (int i = 0; i < objs.Length; i++)
            {
                obj = objs[i];
                count += obj.totalPrice;
            }
            return count;
        }

        public float GetTotalPriceByProjects(model.Project[] objs)
        {
            // Performs the same summation as GetWorkPriceByProjects; the Excel export uses this
            // one for subtotals and totals.
            float r = 0;
            model.Project obj = null;
            for (int i = 0; i < objs.Length; i++)
            {
                obj = objs[i];
                r += obj.totalPrice;
            }
            return r;
        }
        #endregion

        #region 窗口控制指令集
        /// <summary>
        /// timerLoad
        /// </summary>
        private void timerLoad_Tick(object sender, System.EventArgs e)
        {
            // Runs the deferred load; Act_Load disables the timer on entry.
            Act_Load();
        }
        #endregion

        /// <summary>
        /// 设置
        /// </summary>
        private void btnSetup_Click(System.Object sender, System.EventArgs e)
        {
            frmStaticSetup frm = new frmStaticSetup();
            // Modal, so the report window waits until the settings dialog closes.
            frm.ShowDialog();
        }

        /// <summary>
        /// 用MS Excel打开
        /// </summary>
        private void pmiOpenWithExcelFile_Click(object sender, System.EventArgs e)
        {
            // Needs an earlier statistics run that found projects.
            if (Projects.Length < 1)
            {
                MessageBox.Show("没有数据, 请先执行统计！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            bool isOk = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.Refresh();
                // Shows Excel with no file and leaves it open; the result is not checked, so a
                // failure shows no message.
                isOk = ExportStaticsToExcel(Projects, "-1", true, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public int GetWorkCountByStates(string lanWayString1, model.ProState[] objs)
        {
            int count = 0;
            model.ProState obj = null;
            for (int i = 0; i < objs.Length; i++)
            {
                obj = objs[i];
                // Counts only states whose varString equals the key after trimming both sides.
                if (lanWayString1.Trim() == obj.varString.Trim())
                {
                    count = count + obj.workCount;
                }
            }
            return count;
        }

        /// <summary>
        /// "-1" means all customers; otherwise it holds the customer key read from the combo box.
        /// </summary>
        public string XName = "";
        /// <summary>
        /// -1 when the language filter is off; otherwise the selected language id.
        /// </summary>
        public int SourceLan = -1;
        public int TargetLan = -1;
        /// <summary>
        /// "-1" when the date filter is off; otherwise the start-of-day or end-of-day text built in
        /// btnFilter_Click.
        /// </summary>
        public string BeginDate = "-1";
        public string EndDate = "-1";
        /// <summary>
        /// Copied from chbxNowProject on each run and passed to Share.GetProjects.
        /// </summary>
        public bool IsIncludeNowProject = true;
        public model.ProState[] ProStates = new model.ProState[0];
        /// <summary>
        /// The last statistics result. It starts empty, so the export commands show a message until
        /// a run finds projects.
        /// </summary>
        public model.Project[] Projects = new model.Project[0];
        public int PageSize = 50;  //50
        public int PageCount = 0;
        public int RecordCount = 0;
        public int PageIndex = 0;
        public model.ProMark[] PageMarks = new model.ProMark[0];  
    }
}
