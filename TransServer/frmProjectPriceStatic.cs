/*
 * Queries projects by customer and date range and lists each one with its estimated, actual,
 * cost-reference and payable totals and a margin percentage. It also sums the actual and payable
 * columns into totals and exports the list to an Excel workbook. On load the customer combo is
 * filled, the date pickers default to the start of the current month through today, and the empty
 * list gives zero totals. A search builds a filter string and fetches projects into lv1, querying
 * each project's payable sum on the way, then recomputes the totals by reading the list's text
 * back. StaticDateBasis, set through the setup dialog, decides which date column the search
 * filters on, and export reads the totals from the text boxes, so it reflects the last search.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using model;
using Sorter;
using WelraNor;
using System.IO;
using System.Web.Services.Protocols;
using LocalService;
using System.Web;
using CfgEngine;

namespace TransServer
{
    /// <summary>
    /// frmProjectPriceStatic 的摘要说明。
    /// </summary>
    public class frmProjectPriceStatic : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel pnlMain;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip tipTool;
        private System.Windows.Forms.GroupBox gbxMain;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button btnCancel1;
        private System.Windows.Forms.Button btnSearch1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox chbxLanWay;
        private System.Windows.Forms.ComboBox cbxSourceLan;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.ComboBox cbxTargetLan;
        private System.Windows.Forms.ComboBox cbxCustomer;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.CheckBox chbxDate;
        private System.Windows.Forms.CheckBox chbxOpenAsExcelAfterStatic;
        private System.Windows.Forms.CheckBox chbxNowProject;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ListView lv1;
        private System.Windows.Forms.ColumnHeader columnHeader31;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader28;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox edtTotalPayPrice;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edtTotalProjectPrice;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSelCustomer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker edtEndTime;
        private System.Windows.Forms.DateTimePicker edtBeginTime;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.SaveFileDialog dlgFile;
        private System.Windows.Forms.CheckBox chbxIncludeProjectCodes;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox edtTotalRate;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button btnSetUp;

        /// <summary>
        /// FUsers, BeginDate, EndDate and StaticDateBasis are public. BeginDate and EndDate hold
        /// "-1" when no date filter was applied.
        /// </summary>
        public string FUsers = "";
        public string BeginDate = "-1";
        public string EndDate = "-1";
        /// <summary>
        /// Only the exact value "begindate" filters on the begindate column; any other value,
        /// including the default, filters on proenddate.
        /// </summary>
        public string StaticDateBasis = "enddate";


        public frmProjectPriceStatic()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Disposes the designer's component container, which owns imageList2 and tipTool, before
        /// the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSetUp = new System.Windows.Forms.Button();
            this.chbxIncludeProjectCodes = new System.Windows.Forms.CheckBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.edtEndTime = new System.Windows.Forms.DateTimePicker();
            this.edtBeginTime = new System.Windows.Forms.DateTimePicker();
            this.btnSelCustomer = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chbxLanWay = new System.Windows.Forms.CheckBox();
            this.cbxSourceLan = new System.Windows.Forms.ComboBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.cbxTargetLan = new System.Windows.Forms.ComboBox();
            this.cbxCustomer = new System.Windows.Forms.ComboBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.btnCancel1 = new System.Windows.Forms.Button();
            this.btnSearch1 = new System.Windows.Forms.Button();
            this.chbxDate = new System.Windows.Forms.CheckBox();
            this.gbxMain = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.edtTotalRate = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.edtTotalProjectPrice = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.edtTotalPayPrice = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lv1 = new System.Windows.Forms.ListView();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.chbxOpenAsExcelAfterStatic = new System.Windows.Forms.CheckBox();
            this.chbxNowProject = new System.Windows.Forms.CheckBox();
            this.tipTool = new System.Windows.Forms.ToolTip(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.dlgFile = new System.Windows.Forms.SaveFileDialog();
            this.pnlMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.gbxMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.chbxIncludeProjectCodes);
            this.pnlMain.Controls.Add(this.gbxMain);
            this.pnlMain.Controls.Add(this.chbxOpenAsExcelAfterStatic);
            this.pnlMain.Controls.Add(this.chbxNowProject);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(810, 546);
            this.pnlMain.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSetUp);
            this.groupBox1.Controls.Add(this.btnExport);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.edtEndTime);
            this.groupBox1.Controls.Add(this.edtBeginTime);
            this.groupBox1.Controls.Add(this.btnSelCustomer);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.cbxCustomer);
            this.groupBox1.Controls.Add(this.lblUser);
            this.groupBox1.Controls.Add(this.btnCancel1);
            this.groupBox1.Controls.Add(this.btnSearch1);
            this.groupBox1.Controls.Add(this.chbxDate);
            this.groupBox1.Location = new System.Drawing.Point(21, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(770, 102);
            this.groupBox1.TabIndex = 110;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // btnSetUp
            // 
            this.btnSetUp.Location = new System.Drawing.Point(511, 62);
            this.btnSetUp.Name = "btnSetUp";
            this.btnSetUp.Size = new System.Drawing.Size(130, 23);
            this.btnSetUp.TabIndex = 116;
            this.btnSetUp.Text = "设置";
            this.btnSetUp.Click += new System.EventHandler(this.btnSetUp_Click);
            // 
            // chbxIncludeProjectCodes
            // 
            this.chbxIncludeProjectCodes.Checked = true;
            this.chbxIncludeProjectCodes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxIncludeProjectCodes.Location = new System.Drawing.Point(926, 111);
            this.chbxIncludeProjectCodes.Name = "chbxIncludeProjectCodes";
            this.chbxIncludeProjectCodes.Size = new System.Drawing.Size(154, 24);
            this.chbxIncludeProjectCodes.TabIndex = 115;
            this.chbxIncludeProjectCodes.Text = "导出结果中包含订单号";
            this.chbxIncludeProjectCodes.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnExport.Location = new System.Drawing.Point(511, 27);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(130, 24);
            this.btnExport.TabIndex = 110;
            this.btnExport.Text = "导出结果";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(223, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 114;
            this.label2.Text = "至";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtEndTime
            // 
            this.edtEndTime.CustomFormat = "yyyy年MM月dd日 23:59:59";
            this.edtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtEndTime.Location = new System.Drawing.Point(252, 62);
            this.edtEndTime.Name = "edtEndTime";
            this.edtEndTime.Size = new System.Drawing.Size(109, 21);
            this.edtEndTime.TabIndex = 113;
            // 
            // edtBeginTime
            // 
            this.edtBeginTime.CustomFormat = "yyyy年MM月dd日 00:00:00";
            this.edtBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtBeginTime.Location = new System.Drawing.Point(104, 62);
            this.edtBeginTime.Name = "edtBeginTime";
            this.edtBeginTime.Size = new System.Drawing.Size(109, 21);
            this.edtBeginTime.TabIndex = 112;
            this.edtBeginTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
            // 
            // btnSelCustomer
            // 
            this.btnSelCustomer.Location = new System.Drawing.Point(366, 27);
            this.btnSelCustomer.Name = "btnSelCustomer";
            this.btnSelCustomer.Size = new System.Drawing.Size(27, 23);
            this.btnSelCustomer.TabIndex = 111;
            this.btnSelCustomer.Text = "...";
            this.btnSelCustomer.Click += new System.EventHandler(this.btnSelCustomer_Click);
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
            this.cbxCustomer.Location = new System.Drawing.Point(103, 28);
            this.cbxCustomer.Name = "cbxCustomer";
            this.cbxCustomer.Size = new System.Drawing.Size(258, 20);
            this.cbxCustomer.TabIndex = 65;
            this.cbxCustomer.ValueMember = "id";
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(27, 30);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(68, 17);
            this.lblUser.TabIndex = 64;
            this.lblUser.Text = "选择客户";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancel1
            // 
            this.btnCancel1.Location = new System.Drawing.Point(411, 61);
            this.btnCancel1.Name = "btnCancel1";
            this.btnCancel1.Size = new System.Drawing.Size(75, 23);
            this.btnCancel1.TabIndex = 108;
            this.btnCancel1.Text = "取消查询";
            this.btnCancel1.Click += new System.EventHandler(this.btnCancel1_Click);
            // 
            // btnSearch1
            // 
            this.btnSearch1.Location = new System.Drawing.Point(411, 27);
            this.btnSearch1.Name = "btnSearch1";
            this.btnSearch1.Size = new System.Drawing.Size(75, 23);
            this.btnSearch1.TabIndex = 107;
            this.btnSearch1.Text = "查询";
            this.btnSearch1.Click += new System.EventHandler(this.btnSearch1_Click);
            // 
            // chbxDate
            // 
            this.chbxDate.Checked = true;
            this.chbxDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxDate.Location = new System.Drawing.Point(28, 61);
            this.chbxDate.Name = "chbxDate";
            this.chbxDate.Size = new System.Drawing.Size(75, 24);
            this.chbxDate.TabIndex = 50;
            this.chbxDate.Text = "日期时间";
            // 
            // gbxMain
            // 
            this.gbxMain.Controls.Add(this.label4);
            this.gbxMain.Controls.Add(this.edtTotalRate);
            this.gbxMain.Controls.Add(this.btnCancel);
            this.gbxMain.Controls.Add(this.label1);
            this.gbxMain.Controls.Add(this.edtTotalProjectPrice);
            this.gbxMain.Controls.Add(this.label11);
            this.gbxMain.Controls.Add(this.edtTotalPayPrice);
            this.gbxMain.Controls.Add(this.label3);
            this.gbxMain.Controls.Add(this.lv1);
            this.gbxMain.Location = new System.Drawing.Point(20, 126);
            this.gbxMain.Name = "gbxMain";
            this.gbxMain.Size = new System.Drawing.Size(770, 413);
            this.gbxMain.TabIndex = 4;
            this.gbxMain.TabStop = false;
            this.gbxMain.Text = "结果";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(376, 373);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 23);
            this.label4.TabIndex = 113;
            this.label4.Text = "总体毛利率";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalRate
            // 
            this.edtTotalRate.AcceptsTab = true;
            this.edtTotalRate.BackColor = System.Drawing.Color.White;
            this.edtTotalRate.Location = new System.Drawing.Point(452, 375);
            this.edtTotalRate.MaxLength = 20;
            this.edtTotalRate.Name = "edtTotalRate";
            this.edtTotalRate.ReadOnly = true;
            this.edtTotalRate.Size = new System.Drawing.Size(69, 21);
            this.edtTotalRate.TabIndex = 112;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(682, 374);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(74, 23);
            this.btnCancel.TabIndex = 111;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(32, 373);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 23);
            this.label1.TabIndex = 106;
            this.label1.Text = "实际总价合计";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalProjectPrice
            // 
            this.edtTotalProjectPrice.BackColor = System.Drawing.Color.White;
            this.edtTotalProjectPrice.Location = new System.Drawing.Point(123, 375);
            this.edtTotalProjectPrice.MaxLength = 20;
            this.edtTotalProjectPrice.Name = "edtTotalProjectPrice";
            this.edtTotalProjectPrice.ReadOnly = true;
            this.edtTotalProjectPrice.Size = new System.Drawing.Size(69, 21);
            this.edtTotalProjectPrice.TabIndex = 105;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(198, 373);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(86, 23);
            this.label11.TabIndex = 104;
            this.label11.Text = "应付金额合计";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalPayPrice
            // 
            this.edtTotalPayPrice.BackColor = System.Drawing.Color.White;
            this.edtTotalPayPrice.Location = new System.Drawing.Point(288, 375);
            this.edtTotalPayPrice.MaxLength = 20;
            this.edtTotalPayPrice.Name = "edtTotalPayPrice";
            this.edtTotalPayPrice.ReadOnly = true;
            this.edtTotalPayPrice.Size = new System.Drawing.Size(69, 21);
            this.edtTotalPayPrice.TabIndex = 103;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(529, 377);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 102;
            this.label3.Text = "(平均毛利率)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lv1
            // 
            this.lv1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader31,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader15,
            this.columnHeader14,
            this.columnHeader16,
            this.columnHeader28,
            this.columnHeader1,
            this.columnHeader17,
            this.columnHeader2});
            this.lv1.FullRowSelect = true;
            this.lv1.Location = new System.Drawing.Point(17, 21);
            this.lv1.Name = "lv1";
            this.lv1.Size = new System.Drawing.Size(738, 334);
            this.lv1.SmallImageList = this.imageList2;
            this.lv1.TabIndex = 10;
            this.lv1.UseCompatibleStateImageBehavior = false;
            this.lv1.View = System.Windows.Forms.View.Details;
            this.lv1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lv1_ColumnClick_1);
            // 
            // columnHeader31
            // 
            this.columnHeader31.Text = " 项目编号";
            this.columnHeader31.Width = 72;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "客户";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 120;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "联系人";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 75;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "项目名称";
            this.columnHeader15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader15.Width = 150;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "项目状态";
            this.columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader14.Width = 70;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "预估总价";
            this.columnHeader16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader16.Width = 80;
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = "实际总价";
            this.columnHeader28.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader28.Width = 80;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "成本参考价";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader1.Width = 80;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "应付金额";
            this.columnHeader17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader17.Width = 75;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "项目毛利率";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 80;
            // 
            // imageList2
            // 
            this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList2.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // chbxOpenAsExcelAfterStatic
            // 
            this.chbxOpenAsExcelAfterStatic.Location = new System.Drawing.Point(926, 34);
            this.chbxOpenAsExcelAfterStatic.Name = "chbxOpenAsExcelAfterStatic";
            this.chbxOpenAsExcelAfterStatic.Size = new System.Drawing.Size(162, 24);
            this.chbxOpenAsExcelAfterStatic.TabIndex = 62;
            this.chbxOpenAsExcelAfterStatic.Text = "统计后用Excel打开";
            // 
            // chbxNowProject
            // 
            this.chbxNowProject.Checked = true;
            this.chbxNowProject.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxNowProject.Location = new System.Drawing.Point(926, 72);
            this.chbxNowProject.Name = "chbxNowProject";
            this.chbxNowProject.Size = new System.Drawing.Size(114, 24);
            this.chbxNowProject.TabIndex = 58;
            this.chbxNowProject.Text = "包含进行中项目";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(186, 410);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(68, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "删除";
            this.button1.Visible = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(763, 408);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "取消";
            this.button2.Visible = false;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12});
            this.listView1.FullRowSelect = true;
            this.listView1.Location = new System.Drawing.Point(15, 14);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(840, 388);
            this.listView1.SmallImageList = this.imageList2;
            this.listView1.TabIndex = 8;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = " 申请人";
            this.columnHeader7.Width = 80;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "发票抬头";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 150;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "公司";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader9.Width = 180;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "发票金额";
            this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader10.Width = 65;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "包含订单编号";
            this.columnHeader11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader11.Width = 180;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "申请说明";
            this.columnHeader12.Width = 150;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(654, 408);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 1;
            this.button3.Text = "确定";
            this.button3.Visible = false;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(37, 410);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(82, 23);
            this.button4.TabIndex = 10;
            this.button4.Text = "处理申请";
            // 
            // dlgFile
            // 
            this.dlgFile.FileName = "发票申请";
            this.dlgFile.OverwritePrompt = false;
            // 
            // frmProjectPriceStatic
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(810, 546);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmProjectPriceStatic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "项目成本统计分析";
            this.Load += new System.EventHandler(this.frmUserSetup_Load);
            this.pnlMain.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.gbxMain.ResumeLayout(false);
            this.gbxMain.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #endregion

        /// <summary>
        /// Installs the column sorter before any rows exist, then fills the customer combo with a
        /// leading "全部客户" entry followed by one "id=name" string per entry of Global.Customers.
        /// </summary>
        private void frmUserSetup_Load(object sender, System.EventArgs e)
        {
            this.lv1.ListViewItemSorter = new ListViewColumnSorter();

            model.Customer[] customerArray = Global.Customers;

            //附cbxCustomer的Items词汇表
            this.cbxCustomer.Items.Add("全部客户");

            for (int i = 0; i < customerArray.Length; i++)
            {
                //附cbxCustomer的Items词汇表
                this.cbxCustomer.Items.Add(customerArray[i].id.ToString() +
                    "=" + customerArray[i].name);
            }

            // Builds the default range from formatted strings: the begin string forces the day to
            // 01 at 00:00:00 and the end string keeps today at 23:59:59, so the range runs from
            // the first of the current month to the end of today.
            string beginDate, endDate;
            DateTime today = DateTime.Now;
            today = today.AddMonths(0);
            beginDate = today.ToString("yyyy-MM-01 00:00:00");
            today = DateTime.Now;
            endDate = today.ToString("yyyy-MM-dd 23:59:59");

            this.edtBeginTime.Value = DateTime.Parse(beginDate);
            this.edtEndTime.Value = DateTime.Parse(endDate);

            // The list is still empty here, so the totals boxes start as 0.00 and the rate as 0%.
            GetTotalPrice();
        }

        /// <summary>
        /// Fills lv with one row per non-null project, clearing it first. The column order it
        /// writes is relied on by GetTotalPrice and the Excel export: id, customer, contact, name,
        /// state, estimated, actual, cost reference, payable, margin.
        /// </summary>
        private void AddObjsToListView(model.Project[] objs, ListView lv)
        {
            try
            {
                lv.Items.Clear();
            }
            catch
            {
            }

            model.Project obj = null;

            for (int k = 0; k < objs.Length; k++)
            {
                obj = objs[k];
                if (obj == null)
                {
                    continue;
                }
                // Lets the window process pending messages between rows, because each row can cost
                // a database query for the payable sum.
                System.Windows.Forms.Application.DoEvents();

                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    // The item is added only after every sub-item is built, so a project whose row
                    // throws is left out of the list without any message.
                    System.Windows.Forms.ListViewItem li = new ListViewItem();
                    li.Text = obj.id.ToString();
                    li.Tag = obj;
                    li.ImageIndex = 0;
                    li.SubItems.Add(Global.GetCustomerNameById(obj.customer));
                    li.SubItems.Add(obj.customerContacter);
                    li.SubItems.Add(obj.name);
                    li.SubItems.Add(Global.GetProjectStateName(obj));
                    li.SubItems.Add(Share.GetProCacTotalPrice(obj).ToString("f2"));
                    li.SubItems.Add(obj.totalPrice.ToString("f2"));
                    li.SubItems.Add((obj.exIntD/100).ToString("f2"));
                    // The payable column is summed per project from prostate rather than read from
                    // the project object, and the margin compares it with the actual total price.
                    float pTotalPrice = GetTPaymentTotalPrice(obj);
                    li.SubItems.Add(pTotalPrice.ToString("f2"));
                    li.SubItems.Add(GetRate(obj.totalPrice, pTotalPrice).ToString("f0") + "%");
                    
                    lv.Items.Add(li);
                }
                catch
                {
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Sums the TotalPrice strings of all prostate rows for this project with exint = 0. A
        /// value that does not parse as a float counts as zero, and a project with no such rows
        /// gives 0. For example, "120.5", "x" and "30" sum to 150.5.
        /// </summary>
        private float GetTPaymentTotalPrice(Project obj)
        {
            if (obj == null)
                return 0;
            string c1 = string.Format("projectid = {0} and exint = 0", obj.id);
            string sqlCmd = string.Format("select TotalPrice from prostate where {0}", c1);
            string[] prices = Global.netEngine.FindForStrings(sqlCmd, "project");
            if (prices.Length < 1)
                return 0;
            float totalPrice = 0;
            float eachPrice = 0;
            for (int i = 0; i < prices.Length; i++)
            {
                eachPrice = 0;
                try
                {
                    eachPrice = float.Parse(prices[i].Trim());
                }
                catch
                {
                }
                totalPrice = totalPrice + eachPrice;
            }
            return totalPrice;
        }

        /// <summary>
        /// Counts items whose check box is ticked; a null or empty list gives 0.
        /// </summary>
        private int GetSelectedCount(ListView lv)
        {
            if (lv == null)
                return 0;
            if (lv.Items.Count < 1)
                return 0;
            int result = 0;
            ListViewItem li = null;
            for(int i=0;i<lv.Items.Count;i++)
            {
                li = lv.Items[i];
                if (li.Checked)
                {
                    result++;
                }
            }
            return result;
        }

        /// <summary>
        /// Joins the name of every item's User tag, checked or not, with commas. Each name is
        /// prefixed with a comma and the first one is dropped afterwards, so names a and b build
        /// ",a,b" and return "a,b". Items must carry a model.User in Tag or the cast throws.
        /// </summary>
        private string GetSelectedUsers(ListView lv)
        {
            if (lv == null)
                return "";
            if (lv.Items.Count < 1)
                return "";
            string result = "";
            ListViewItem li = null;
            for (int i = 0; i < lv.Items.Count; i++)
            {
                li = lv.Items[i];
                result +="," + ((model.User)li.Tag).name;
            }
            if(result.Length>0)
            {
                result = result.Substring(1).Trim();
            }
            return result;
        }

        /// <summary>
        /// Compares case-insensitively after trimming both sides and stops at the first match. A
        /// null string or array, or an empty array, gives false.
        /// </summary>
        public static bool IsStringInArray(string str, string[] arr)
        {
            bool bIsSel = false;
            if (str == null || arr == null)
                return false;
            if (arr.Length < 1)
                return false;
            for (int i = 0; i < arr.Length; i++)
            {
                if (str.Trim().ToLower() == arr[i].Trim().ToLower())
                {
                    bIsSel = true;
                    break;
                }
            }
            return bIsSel;
        }

        public void SetListViewAllCheck(ListView lv, bool isChecked)
        {
            if (lv == null)
                return;
            if (lv.Items.Count < 1)
                return;
            for (int i = 0; i < lv.Items.Count; i++)
            {
                lv.Items[i].Checked = isChecked;
            }
        }

        /// <summary>
        /// Inverts each item's check state rather than clearing it.
        /// </summary>
        public void DeSelListViewCheck(ListView lv)
        {
            if (lv == null)
                return;
            if (lv.Items.Count < 1)
                return;
            for (int i = 0; i < lv.Items.Count; i++)
            {
                lv.Items[i].Checked = !lv.Items[i].Checked;
            }
        }

        /// <summary>
        /// Joins user names with ';' and no trailing separator, so three users a, b, c give
        /// "a;b;c". A null or empty array gives "".
        /// </summary>
        private string GetUserNames(User[] users)
        {
            string result = "";
            if (users == null)
                return result;
            if (users.Length < 1)
                return result;
            for (int i = 0; i < users.Length; i++)
            {
                if (i < users.Length - 1)
                {
                    result = result + users[i].name + ";";
                }
                else
                {
                    result = result + users[i].name;
                }
            }
            return result;
        }

        /// <summary>
        /// Writes the name, true name, sex and an empty fourth column, and keeps the User in Tag
        /// for later lookups by name. A null user adds nothing.
        /// </summary>
        public void AddUserToListView(User user, ListView lv)
        {
            if (user != null)
            {
                ListViewItem li = new ListViewItem();
                li.Text = user.name;
                li.SubItems.Add(user.trueName);
                li.SubItems.Add(user.sex);
                li.SubItems.Add("");
                li.Tag = user;
                li.StateImageIndex = 0;
                lv.Items.Add(li);
            }
        }

        /// <summary>
        /// Clears lv before checking the array's length, so an empty array still leaves the list
        /// empty.
        /// </summary>
        private void AddUsersToListView(model.User[] users, ListView lv)
        {
            lv.Items.Clear();

            if (users.Length < 1)
                return;
            for (int i = 0; i < users.Length; i++)
            {
                AddUserToListView(users[i], lv);
            }
        }

        /// <summary>
        /// Clears every check first, so only items whose tag name appears in the ';'-separated list
        /// end up checked; matching uses IsStringInArray's trimmed, case-insensitive rule.
        /// </summary>
        private void SetListViewCheck(ListView lv, string userNames)
        {
            this.SetListViewAllCheck(lv, false);
            string[] users = userNames.Split(new char[] { ';' });
            if (users.Length < 1)
                return;
            string name = "";
            for (int i = 0; i < lv.Items.Count; i++)
            {
                name = ((model.User)lv.Items[i].Tag).name;
                lv.Items[i].Checked = IsStringInArray(name, users);
            }
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnDo_Click(object sender, System.EventArgs e)
        {
            
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            
        }

        private void lvUser_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            //根据列的列表值进行ListView排序：
            ListViewColumnSorter.Sort(sender, e.Column);
        }

        private void lv0_DoubleClick(object sender, System.EventArgs e)
        {
            
           
        }

        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            
        }

        private void btnSearch0_Click(object sender, System.EventArgs e)
        {
           
        }

        private void btnCancel0_Click(object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// Builds the filter as text, always excluding rows whose ExStringB is '询价订单'. The customer
        /// and date clauses are appended with " and ", and the result goes to
        /// GetProjectByCondition.
        /// </summary>
        private void btnSearch1_Click(object sender, System.EventArgs e)
        {
            string c1 = "(ExStringB <> '询价订单')";
            
            //定义Customer的值
            string customer = this.cbxCustomer.Text.Trim();
            // An empty entry or the "全部客户" entry means no customer clause. Otherwise the "id=name"
            // text goes through Share.Get1String with '=' and is matched against the Customer
            // column, with single quotes doubled.
            if (customer.Length > 0 & customer != "全部客户")
            {
                customer = Share.Get1String(customer, '=');
                c1 = c1 + string.Format(" and (Customer = '{0}')", (customer ?? "").Replace("'", "''"));
            }

            if (this.chbxDate.Checked)
            {
                this.BeginDate = this.edtBeginTime.Value.ToString("yyyy-MM-dd 00:00:00");
                this.EndDate = this.edtEndTime.Value.ToString("yyyy-MM-dd 23:59:59");
            }
            else
            {
                this.BeginDate = "-1";
                this.EndDate = "-1";
            }

            // BeginDate and EndDate are formatted from the pickers' dates with fixed times of
            // 00:00:00 and 23:59:59, whatever time the pickers hold, so the range covers whole
            // days.
            if (this.chbxDate.Checked)
            {
                string mbb = this.BeginDate;
                string mee = this.EndDate;

                string dbType = Global.netEngine.GetDBType("Project");
                // An empty, ACCESS or NORMAL database type gets '#' date delimiters; any other
                // type gets quoted date strings.
                if(dbType == "" | dbType == "ACCESS" | dbType == "NORMAL")
                {
                    if (this.StaticDateBasis == "begindate")
                    {
                        c1 = c1 + string.Format(" and begindate >= #{0}# and begindate <= #{1}#", mbb, mee);
                    }
                    else
                    {
                        c1 = c1 + string.Format(" and proenddate >= #{0}# and proenddate <= #{1}#", mbb, mee);
                    }
                }
                else
                {
                    if (this.StaticDateBasis == "begindate")
                    {
                        c1 = c1 + string.Format(" and begindate >= '{0}' and begindate <= '{1}'", mbb,mee);
                    }
                    else
                    {
                        c1 = c1 + string.Format(" and proenddate >= '{0}' and proenddate <= '{1}'", mbb,mee);
                    }
                }
            }

            model.Project[] projectArray = Global.netProEngine.GetProjectByCondition(c1);
            AddObjsToListView(projectArray, this.lv1);

            // Totals are recomputed from the list just filled, so they only cover rows that made
            // it into lv1.
            GetTotalPrice();
        }

        /// <summary>
        /// Clears the customer text and unticks the date filter, so the next search returns all
        /// customers and dates. Clearing the list makes the totals 0.00 and the rate 0%.
        /// </summary>
        private void btnCancel1_Click(object sender, System.EventArgs e)
        {
            this.cbxCustomer.Text = "";
            this.chbxDate.Checked = false;

            this.lv1.Items.Clear();

            this.GetTotalPrice();
        }

        /// <summary>
        /// Reads the totals back from the list's text rather than from the project objects. With
        /// columnOffset 2, sub-items 6 and 8 are the actual and payable columns. A cell that does
        /// not parse is skipped, and the rate is computed on the two sums, not averaged per row.
        /// </summary>
        private void GetTotalPrice()
        {
            float totalPrice = 0;
            float costTotalPrice = 0;
            float totalRate = 0;

            int columnOffset = 2;

            for (int i = 0; i < this.lv1.Items.Count; i++)
            {
                try
                {
                    totalPrice = totalPrice + float.Parse(this.lv1.Items[i].SubItems[4 + columnOffset].Text.Trim());
                }
                catch
                {
                }
                try
                {
                    costTotalPrice = costTotalPrice + float.Parse(this.lv1.Items[i].SubItems[6 + columnOffset].Text.Trim());
                }
                catch
                {
                }
            }
            this.edtTotalProjectPrice.Text = totalPrice.ToString("f2");
            this.edtTotalPayPrice.Text = costTotalPrice.ToString("f2");

            this.edtTotalRate.Text = GetRate(totalPrice, costTotalPrice).ToString("f0") + "%";
        }

        /// <summary>
        /// Returns the margin as a percentage of TotalPrice. A non-positive TotalPrice gives 0, and
        /// a non-positive PayPrice gives 100. For example, 1000 and 600 give (1000 - 600) / 1000 *
        /// 100 = 40, and 1000 and 1500 give -50.
        /// </summary>
        private float GetRate(float TotalPrice, float PayPrice)
        {
            if (TotalPrice <= 0)
                return 0;
            if (PayPrice <= 0)
                return 100;
            return (TotalPrice - PayPrice) / TotalPrice * 100;
        }

        private void btnSearch_1_Click(object sender, System.EventArgs e)
        {
            
        }

        private void btnCancel_1_Click(object sender, System.EventArgs e)
        {
            
        }

        private void lv1_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            //根据列的列表值进行ListView排序：
            ListViewColumnSorter.Sort(sender, e.Column);
        }

        private void lv_1_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            //根据列的列表值进行ListView排序：
            ListViewColumnSorter.Sort(sender, e.Column);
        }

        private void lv1_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.lv1.Items.Count == 0)
                return;
            if (this.lv1.SelectedItems.Count == 0)
            {
                return;
            }

            int tMenuId = ((model.Payment)this.lv1.SelectedItems[0].Tag).id;
            TransServer.frmViewPayment f1 = new frmViewPayment();
            f1.PaymentId = tMenuId;
            if (f1.ShowDialog() == DialogResult.OK)
            {
            }
        }

        private void lv_1_DoubleClick(object sender, System.EventArgs e)
        {

        }

        private void btnCancel_Click_1(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This is the handler wired to lv1's ColumnClick in InitializeComponent; it passes the
        /// clicked column index to ListViewColumnSorter.Sort.
        /// </summary>
        private void lv1_ColumnClick_1(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            //根据列的列表值进行ListView排序：
            ListViewColumnSorter.Sort(sender, e.Column);
        }

        private void btnFilter_Click(object sender, System.EventArgs e)
        {
            
        }

        private void btnCancelFilter_Click(object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// Hands the selector dialog every combo entry as a string, including the "全部客户" entry. On
        /// OK the combo's text becomes the chosen customer, which the search then parses in the
        /// same "id=name" way.
        /// </summary>
        private void btnSelCustomer_Click(object sender, System.EventArgs e)
        {
            frmSelectOneCustomer f1 = new frmSelectOneCustomer();
            //附DefaultObjs的值=Items词汇表种变元地个数
            f1.DefaultObjs = new string[this.cbxCustomer.Items.Count];
            for (int i = 0; i < this.cbxCustomer.Items.Count; i++)
            {
                f1.DefaultObjs[i] = this.cbxCustomer.Items[i].ToString();
            }
            if (f1.ShowDialog() == DialogResult.OK)
            {
                this.cbxCustomer.Text = f1.SelectedCustomer;
            }
        }

        /// <summary>
        /// Exports with the current text of the three totals boxes. The hidden
        /// chbxIncludeProjectCodes starts checked.
        /// </summary>
        private void btnExport_Click(object sender, System.EventArgs e)
        {
            Act_Export1(this.edtTotalProjectPrice.Text, this.edtTotalPayPrice.Text,
                this.edtTotalRate.Text, this.chbxIncludeProjectCodes.Checked);
        }

        /// <summary>
        /// Refuses to export an empty list, asks for a target file, and reports success only when
        /// ExportListViewToExcel returns true. Exceptions from the export are swallowed and
        /// reported as a failure.
        /// </summary>
        private void Act_Export1(string TotalProjectPrice, string TotalPayPrice,
            string TotalRate, bool inCludeProjectCode)
        {
            if (this.lv1.Items.Count < 1)
            {
                MessageBox.Show("没有记录可以被导出！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            dlgFile.Filter = "Excel文件(*.xls)|*.xls|新Excel文件(*.xlsx)|*.xlsx";
            dlgFile.FileName = "项目成本统计导出";
            if (dlgFile.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string fileName = dlgFile.FileName;
            // dlgFile is disposed once the file name has been read.
            dlgFile.Dispose();

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            bool r = false;
            try
            {
                // isAppend is passed as false, so any existing file at the chosen path is deleted
                // and a new workbook is written.
                r = this.ExportListViewToExcel(this.lv1, fileName, false, TotalProjectPrice,
                    TotalPayPrice, TotalRate, inCludeProjectCode);
            }
            catch
            {
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            if (r)
            {
                MessageBox.Show("导出完毕！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else
            {
                MessageBox.Show("导出过程中发生了错误。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lays out the sheet as follows. Row 1 holds the form title merged across all columns, row
        /// 2 the date range merged the same way, row 3 the column headers, the data rows after
        /// that, and a totals row after the data. Rows and columns are 1-based. With three items
        /// and no existing records, data fills rows 4 to 6 and totals go in row 7. Any exception
        /// makes the method return false.
        /// </summary>
        private bool ExportListViewToExcel(ListView lv, string toFileName, bool isAppend,
           string TotalProjectPrice, string TotalPayPrice,
            string TotalRate, bool inCludeProjectCode)
        {
            bool result = false;
            if (lv.Items.Count < 1)
            {
                return false;
            }
            // tRate shifts the fixed column numbers by 2, so 4 + tRate to 7 + tRate are Excel
            // columns 6 to 9. Those hold the estimated, actual, cost-reference and payable values,
            // matching the list's sub-items 5 to 8.
            int tRate = 2;
            try
            {
                if (File.Exists(toFileName))
                {
                    if (!isAppend)
                    {
                        File.Delete(toFileName);
                    }
                }
                // fileExists can only be true when appending, because a non-append call deleted
                // the file above. When true, recordCount is read from Sheet1 and pushes the new
                // data rows below it.
                bool fileExists = File.Exists(toFileName);
                int recordCount = 0;
                ExcelHelper eh = null;

                if (fileExists)
                {
                    recordCount = ExcelHelper.ReadExceRecordCount(toFileName, "Sheet1");
                    eh = new ExcelHelper(toFileName, false);
                }
                else
                {
                    eh = new ExcelHelper(false);
                }

                int startY = 2;

                //设置大标题

                string mTitle = this.Text;
                //设置小标题
                string mDateFilter = "";
                // The date line is left empty when the date filter is off. Otherwise each picker's
                // displayed text, whose custom format puts the time after a space, goes through
                // Share.Get1String with ' '.
                if (this.chbxDate.Checked)
                {
                    mDateFilter = string.Format("({0}-{1})", Share.Get1String(this.edtBeginTime.Text, ' '),
                        Share.Get1String(this.edtEndTime.Text, ' '));
                }

                // The same title and date merges are issued once per column, each spanning all
                // columns of rows 1 and 2.
                for (int i = 0; i < lv.Columns.Count; i++)
                {
                    eh.MergeCells(1, 1, 1, 1, lv.Columns.Count, mTitle, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                    eh.SetCellBig(1, 1, 1);
                    eh.MergeCells(1, 2, 1, 2, lv.Columns.Count, mDateFilter, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
                }

                for (int i = 0; i < lv.Columns.Count; i++)
                {
                    eh.SetCellValue(startY + 1, i + 1, lv.Columns[i].Text);
                    eh.SetCellColor(1, startY + 1, i + 1, 3);
                }
                for (int j = 0; j < lv.Items.Count; j++)
                {
                    for (int i = 0; i < lv.Items[j].SubItems.Count; i++)
                    {
                        // Writes each sub-item's text into the row at startY + recordCount + j +
                        // 2, so the first data row sits directly under the header row at startY +
                        // 1.
                        eh.SetCellValue(startY + recordCount + j + 2, i + 1, lv.Items[j].SubItems[i].Text);
                    }
                    //格式化单元格
                    eh.SetCellTextFormat(1, startY + recordCount + j + 2, 1);
                    eh.SetCellFloat(1, startY + recordCount + j + 2, 4 + tRate);
                    eh.SetCellFloat(1, startY + recordCount + j + 2, 5 + tRate);
                    eh.SetCellFloat(1, startY + recordCount + j + 2, 6 + tRate);
                    eh.SetCellFloat(1, startY + recordCount + j + 2, 7 + tRate);

                    // When project codes are excluded, the cell in the row's last column, the
                    // margin column, is overwritten with an empty string.
                    if (!inCludeProjectCode)
                    {
                        eh.SetCellValue(startY + recordCount + j + 2, lv.Items[j].SubItems.Count, "");
                    }
                }
                //附加的总价
                try
                {
                    // The totals row puts "合计：" in column 6, the actual total in column 7, the
                    // payable total in column 9 and the rate in column 10. Column 8, the cost
                    // reference, gets no total.
                    eh.SetCellValue(startY + recordCount + lv.Items.Count + 2, 1, "");
                    eh.SetCellValue(startY + recordCount + lv.Items.Count + 2, 2, "");
                    eh.SetCellValue(startY + recordCount + lv.Items.Count + 2, 3, "");
                    eh.SetCellValue(startY + recordCount + lv.Items.Count + 2, 4 + tRate, "合计：");
                    eh.SetCellAlign(1, startY + recordCount + lv.Items.Count + 2, 4 + tRate,
                        Excel.XlHAlign.xlHAlignRight, Excel.XlVAlign.xlVAlignCenter);
                    eh.SetCellColor(1, startY + recordCount + lv.Items.Count + 2, 4 + tRate, 3);

                    eh.SetCellValue(startY + recordCount + lv.Items.Count + 2, 5 + tRate, TotalProjectPrice);
                    eh.SetCellCurrency(1, startY + recordCount + lv.Items.Count + 2, 5 + tRate);
                    eh.SetCellColor(1, startY + recordCount + lv.Items.Count + 2, 5 + tRate, 3);

                    eh.SetCellValue(startY + recordCount + lv.Items.Count + 2, 7 + tRate, TotalPayPrice);
                    eh.SetCellCurrency(1, startY + recordCount + lv.Items.Count + 2, 7 + tRate);
                    eh.SetCellColor(1, startY + recordCount + lv.Items.Count + 2, 7 + tRate, 3);

                    eh.SetCellValue(startY + recordCount + lv.Items.Count + 2, 8 + tRate, TotalRate);
                    eh.SetCellColor(1, startY + recordCount + lv.Items.Count + 2, 8 + tRate, 3);
                }
                catch
                {
                }

                //自动调整列宽
                eh.SetWorkSheetAutoFit(1);
                // An existing file is saved in place; a new workbook is saved to the chosen path.
                if (fileExists)
                {
                    eh.SaveFile();
                }
                else
                {
                    eh.SaveToFile(toFileName);
                }
                eh.Dispose();
                eh = null;
                result = true;
            }
            catch
            {
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            return result;
        }

        /// <summary>
        /// Only an OK result copies Global.StaticDateBasis into this form, and the new basis takes
        /// effect at the next search.
        /// </summary>
        private void btnSetUp_Click(object sender, System.EventArgs e)
        {
            frmStaticSetup f1 = new frmStaticSetup();

            if (f1.ShowDialog() == DialogResult.OK)
            {
                this.StaticDateBasis = Global.StaticDateBasis;
            }
        }
    }
}
