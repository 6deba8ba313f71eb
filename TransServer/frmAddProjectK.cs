/*
 * A Windows Forms dialog for creating an interpretation order. The user picks a customer and
 * contact, enters times, ratings and fees, and builds lists of meetings and devices through child
 * dialogs. Every change to those lists re-runs CalcTotalPrice, which adds up the fees. OK checks
 * the input and saves a Project through Global.netProEngine, then saves a ProPrice fee breakdown.
 * It then refreshes the customer's rating, raises AddFinished and writes the meeting and device
 * rows. Load must run first, because OK relies on the blank first entries, default times and
 * defaults it sets up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using model;

namespace TransServer
{
    /// <summary>
    /// The meetings and devices stay in the two ListViews until OK saves them; their item Tags hold
    /// the Meeting and Device objects.
    /// </summary>
    public class frmAddProjectK : Form
    {
        /// <summary>
        /// Assign this before showing the form. Load copies it into cbxCustomer as its last step.
        /// When it equals an entry's full "id=name" text, that entry is selected and the contact
        /// list is loaded.
        /// </summary>
        public String Customer = "";
        public frmAddProjectK()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed resources are released, and only when called with disposing true; the
            // base call then disposes the child controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.btnPriceDetail = new System.Windows.Forms.Button();
            this.edtPriceD = new System.Windows.Forms.TextBox();
            this.cbxDepartment = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.cbxProjectManager = new System.Windows.Forms.ComboBox();
            this.lblAddUser = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxCustomerSource = new System.Windows.Forms.ComboBox();
            this.cbxClass = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.dateTimePicker1PayDate = new System.Windows.Forms.DateTimePicker();
            this.lblPayDateStyle2 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.edtRemark = new System.Windows.Forms.TextBox();
            this.edtPayRemark = new System.Windows.Forms.TextBox();
            this.edtExStringG = new System.Windows.Forms.ComboBox();
            this.cbxPriceUnit = new System.Windows.Forms.ComboBox();
            this.edtDifficulty = new System.Windows.Forms.ComboBox();
            this.lblProType = new System.Windows.Forms.Label();
            this.cbxServiceType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cbxPayRemark = new System.Windows.Forms.Label();
            this.lblPayDateStyle = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.edtPayDate = new System.Windows.Forms.TextBox();
            this.edtExStringF = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblPayDate = new System.Windows.Forms.Label();
            this.edtExStringD = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.edtCode = new System.Windows.Forms.TextBox();
            this.lblPriceUnit = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.edtExStringE = new System.Windows.Forms.ComboBox();
            this.cbxPayState = new System.Windows.Forms.ComboBox();
            this.lblWorkCountUnit = new System.Windows.Forms.Label();
            this.edtName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblPayState = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.btnMore = new System.Windows.Forms.Button();
            this.edtExStringC = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.edtOtherTotalPrice = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.edtCSTotalPrice = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.edtSSTotalPrice = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.edtJTTotalPrice = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.edtDeviceTotalPrice = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.edtMiji = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.edtPingG4 = new System.Windows.Forms.ComboBox();
            this.cbxProType = new System.Windows.Forms.ComboBox();
            this.edtPingG2 = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.edtPingG1 = new System.Windows.Forms.ComboBox();
            this.edtMeetingLan = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.edtCustomerContacter = new System.Windows.Forms.ComboBox();
            this.btnSelCustomer = new System.Windows.Forms.Button();
            this.lblCustomerContacter = new System.Windows.Forms.Label();
            this.lnlRemark = new System.Windows.Forms.Label();
            this.tabControlCustomerFile = new System.Windows.Forms.TabControl();
            this.tabPageCustomerFile = new System.Windows.Forms.TabPage();
            this.panel30 = new System.Windows.Forms.Panel();
            this.btnMeetingModify = new System.Windows.Forms.Button();
            this.btnMeetingDelete = new System.Windows.Forms.Button();
            this.btnMeetingAdd = new System.Windows.Forms.Button();
            this.btnMeetingView = new System.Windows.Forms.Button();
            this.lvMeeting = new System.Windows.Forms.ListView();
            this.columnHeader86 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader89 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader87 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader88 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.panel31 = new System.Windows.Forms.Panel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.tabPageCustomerContractFile = new System.Windows.Forms.TabPage();
            this.panel33 = new System.Windows.Forms.Panel();
            this.btnDeviceModify = new System.Windows.Forms.Button();
            this.btnDeviceDelete = new System.Windows.Forms.Button();
            this.btnDeviceAdd = new System.Windows.Forms.Button();
            this.btnDeviceView = new System.Windows.Forms.Button();
            this.lvDevice = new System.Windows.Forms.ListView();
            this.columnHeader90 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader91 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader92 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader93 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.panel34 = new System.Windows.Forms.Panel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.lblWorkCount0Unit = new System.Windows.Forms.Label();
            this.edtWorkCount0 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lblRequirement = new System.Windows.Forms.Label();
            this.edtExStringH = new System.Windows.Forms.ComboBox();
            this.edtRequirement = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCalcTotalPrice = new System.Windows.Forms.Label();
            this.edtMeeetingTotalPrice = new System.Windows.Forms.TextBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.edtPrice = new System.Windows.Forms.TextBox();
            this.cbxCustomer = new System.Windows.Forms.ComboBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.lblWorkCount = new System.Windows.Forms.Label();
            this.edtWorkCount = new System.Windows.Forms.TextBox();
            this.pnlProjectManager = new System.Windows.Forms.Panel();
            this.edtCalcTotalPrice = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.edtTotalPrice = new System.Windows.Forms.TextBox();
            this.lblTotalPrice = new System.Windows.Forms.Label();
            this.edtPrePayTotalPrice = new System.Windows.Forms.TextBox();
            this.lblPrePaid = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCalcTotalPrice = new System.Windows.Forms.Button();
            this.btnCopyCalcPrice = new System.Windows.Forms.Button();
            this.edtDesc = new System.Windows.Forms.TextBox();
            this.edtProBeginTime_ = new System.Windows.Forms.TextBox();
            this.lblBeginNote = new System.Windows.Forms.Label();
            this.edtProBeginTime = new System.Windows.Forms.DateTimePicker();
            this.edtProEndTime_ = new System.Windows.Forms.TextBox();
            this.lblEndNote = new System.Windows.Forms.Label();
            this.edtProEndTime = new System.Windows.Forms.DateTimePicker();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.lblDifficulty = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblDesc = new System.Windows.Forms.Label();
            this.edtInfo = new System.Windows.Forms.TextBox();
            this.edtDomain = new System.Windows.Forms.ComboBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.pnlCustomerManager = new System.Windows.Forms.Panel();
            this.cbxCustomerManager = new System.Windows.Forms.ComboBox();
            this.lblCustomerManager = new System.Windows.Forms.Label();
            this.lblTargetLan = new System.Windows.Forms.Label();
            this.lblSourceLan = new System.Windows.Forms.Label();
            this.cbxSourceLan = new System.Windows.Forms.ComboBox();
            this.cbxTargetLan = new System.Windows.Forms.ComboBox();
            this.lblProBeginTime = new System.Windows.Forms.Label();
            this.lblPreEndTime = new System.Windows.Forms.Label();
            this.lblDomain = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControlCustomerFile.SuspendLayout();
            this.tabPageCustomerFile.SuspendLayout();
            this.panel30.SuspendLayout();
            this.tabPageCustomerContractFile.SuspendLayout();
            this.panel33.SuspendLayout();
            this.pnlProjectManager.SuspendLayout();
            this.pnlCustomerManager.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.Lavender;
            this.pnlMain.Controls.Add(this.label27);
            this.pnlMain.Controls.Add(this.btnPriceDetail);
            this.pnlMain.Controls.Add(this.edtPriceD);
            this.pnlMain.Controls.Add(this.cbxDepartment);
            this.pnlMain.Controls.Add(this.label18);
            this.pnlMain.Controls.Add(this.label28);
            this.pnlMain.Controls.Add(this.cbxProjectManager);
            this.pnlMain.Controls.Add(this.lblAddUser);
            this.pnlMain.Controls.Add(this.label17);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Controls.Add(this.cbxCustomerSource);
            this.pnlMain.Controls.Add(this.cbxClass);
            this.pnlMain.Controls.Add(this.label15);
            this.pnlMain.Controls.Add(this.dateTimePicker1PayDate);
            this.pnlMain.Controls.Add(this.lblPayDateStyle2);
            this.pnlMain.Controls.Add(this.label16);
            this.pnlMain.Controls.Add(this.edtRemark);
            this.pnlMain.Controls.Add(this.edtPayRemark);
            this.pnlMain.Controls.Add(this.edtExStringG);
            this.pnlMain.Controls.Add(this.cbxPriceUnit);
            this.pnlMain.Controls.Add(this.edtDifficulty);
            this.pnlMain.Controls.Add(this.lblProType);
            this.pnlMain.Controls.Add(this.cbxServiceType);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.label13);
            this.pnlMain.Controls.Add(this.cbxPayRemark);
            this.pnlMain.Controls.Add(this.lblPayDateStyle);
            this.pnlMain.Controls.Add(this.label12);
            this.pnlMain.Controls.Add(this.edtPayDate);
            this.pnlMain.Controls.Add(this.edtExStringF);
            this.pnlMain.Controls.Add(this.label11);
            this.pnlMain.Controls.Add(this.lblPayDate);
            this.pnlMain.Controls.Add(this.edtExStringD);
            this.pnlMain.Controls.Add(this.label10);
            this.pnlMain.Controls.Add(this.edtCode);
            this.pnlMain.Controls.Add(this.lblPriceUnit);
            this.pnlMain.Controls.Add(this.lblCode);
            this.pnlMain.Controls.Add(this.edtExStringE);
            this.pnlMain.Controls.Add(this.cbxPayState);
            this.pnlMain.Controls.Add(this.lblWorkCountUnit);
            this.pnlMain.Controls.Add(this.edtName);
            this.pnlMain.Controls.Add(this.label6);
            this.pnlMain.Controls.Add(this.lblPayState);
            this.pnlMain.Controls.Add(this.lblName);
            this.pnlMain.Controls.Add(this.btnMore);
            this.pnlMain.Controls.Add(this.edtExStringC);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.label8);
            this.pnlMain.Controls.Add(this.lblDifficulty);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Controls.Add(this.lblDesc);
            this.pnlMain.Controls.Add(this.edtInfo);
            this.pnlMain.Controls.Add(this.edtDomain);
            this.pnlMain.Controls.Add(this.lblInfo);
            this.pnlMain.Controls.Add(this.pnlCustomerManager);
            this.pnlMain.Controls.Add(this.lblTargetLan);
            this.pnlMain.Controls.Add(this.lblSourceLan);
            this.pnlMain.Controls.Add(this.cbxSourceLan);
            this.pnlMain.Controls.Add(this.cbxTargetLan);
            this.pnlMain.Controls.Add(this.lblProBeginTime);
            this.pnlMain.Controls.Add(this.lblPreEndTime);
            this.pnlMain.Controls.Add(this.lblDomain);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(703, 596);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(473, 567);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 12);
            this.label27.TabIndex = 123;
            this.label27.Text = "(元)";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPriceDetail
            // 
            this.btnPriceDetail.Location = new System.Drawing.Point(583, 603);
            this.btnPriceDetail.Name = "btnPriceDetail";
            this.btnPriceDetail.Size = new System.Drawing.Size(79, 23);
            this.btnPriceDetail.TabIndex = 122;
            this.btnPriceDetail.Text = "费用明细";
            this.btnPriceDetail.UseVisualStyleBackColor = true;
            this.btnPriceDetail.Visible = false;
            this.btnPriceDetail.Click += new System.EventHandler(this.btnPriceDetail_Click);
            // 
            // edtPriceD
            // 
            this.edtPriceD.BackColor = System.Drawing.Color.White;
            this.edtPriceD.Location = new System.Drawing.Point(407, 562);
            this.edtPriceD.MaxLength = 20;
            this.edtPriceD.Name = "edtPriceD";
            this.edtPriceD.Size = new System.Drawing.Size(65, 21);
            this.edtPriceD.TabIndex = 121;
            this.edtPriceD.TextChanged += new System.EventHandler(this.edtPriceD_TextChanged);
            // 
            // cbxDepartment
            // 
            this.cbxDepartment.BackColor = System.Drawing.Color.White;
            this.cbxDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDepartment.Location = new System.Drawing.Point(818, 489);
            this.cbxDepartment.Name = "cbxDepartment";
            this.cbxDepartment.Size = new System.Drawing.Size(123, 20);
            this.cbxDepartment.TabIndex = 14;
            this.cbxDepartment.SelectedIndexChanged += new System.EventHandler(this.cbxDepartment_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(741, 487);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(71, 23);
            this.label18.TabIndex = 13;
            this.label18.Text = "翻译部门";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label18.Click += new System.EventHandler(this.label18_Click);
            // 
            // label28
            // 
            this.label28.ForeColor = System.Drawing.Color.Red;
            this.label28.Location = new System.Drawing.Point(340, 562);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(66, 23);
            this.label28.TabIndex = 122;
            this.label28.Text = "成本参考";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxProjectManager
            // 
            this.cbxProjectManager.BackColor = System.Drawing.Color.White;
            this.cbxProjectManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProjectManager.Location = new System.Drawing.Point(93, 562);
            this.cbxProjectManager.Name = "cbxProjectManager";
            this.cbxProjectManager.Size = new System.Drawing.Size(81, 20);
            this.cbxProjectManager.TabIndex = 12;
            // 
            // lblAddUser
            // 
            this.lblAddUser.Location = new System.Drawing.Point(18, 561);
            this.lblAddUser.Name = "lblAddUser";
            this.lblAddUser.Size = new System.Drawing.Size(71, 23);
            this.lblAddUser.TabIndex = 11;
            this.lblAddUser.Text = "项目经理";
            this.lblAddUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(722, 384);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(221, 12);
            this.label17.TabIndex = 89;
            this.label17.Text = "（注：如果不指定，将被传至项目总控）";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(758, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 23);
            this.label1.TabIndex = 96;
            this.label1.Text = "客户来源";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Visible = false;
            // 
            // cbxCustomerSource
            // 
            this.cbxCustomerSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCustomerSource.Items.AddRange(new object[] {
            "销售部",
            "公司",
            "体育组",
            "专利组"});
            this.cbxCustomerSource.Location = new System.Drawing.Point(827, 57);
            this.cbxCustomerSource.Name = "cbxCustomerSource";
            this.cbxCustomerSource.Size = new System.Drawing.Size(148, 20);
            this.cbxCustomerSource.TabIndex = 97;
            this.cbxCustomerSource.Visible = false;
            // 
            // cbxClass
            // 
            this.cbxClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxClass.Items.AddRange(new object[] {
            "预警",
            "正式"});
            this.cbxClass.Location = new System.Drawing.Point(789, 297);
            this.cbxClass.Name = "cbxClass";
            this.cbxClass.Size = new System.Drawing.Size(91, 20);
            this.cbxClass.TabIndex = 101;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(725, 294);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(54, 23);
            this.label15.TabIndex = 100;
            this.label15.Text = "级别";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePicker1PayDate
            // 
            this.dateTimePicker1PayDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker1PayDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1PayDate.Location = new System.Drawing.Point(546, 632);
            this.dateTimePicker1PayDate.Name = "dateTimePicker1PayDate";
            this.dateTimePicker1PayDate.Size = new System.Drawing.Size(17, 21);
            this.dateTimePicker1PayDate.TabIndex = 66;
            this.dateTimePicker1PayDate.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
            this.dateTimePicker1PayDate.ValueChanged += new System.EventHandler(this.dateTimePicker1PayDate_ValueChanged);
            this.dateTimePicker1PayDate.CloseUp += new System.EventHandler(this.dateTimePicker1PayDate_CloseUp);
            // 
            // lblPayDateStyle2
            // 
            this.lblPayDateStyle2.AutoSize = true;
            this.lblPayDateStyle2.Location = new System.Drawing.Point(493, 681);
            this.lblPayDateStyle2.Name = "lblPayDateStyle2";
            this.lblPayDateStyle2.Size = new System.Drawing.Size(77, 12);
            this.lblPayDateStyle2.TabIndex = 65;
            this.lblPayDateStyle2.Text = "(2009-09-28)";
            this.lblPayDateStyle2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(821, 44);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 23);
            this.label16.TabIndex = 87;
            this.label16.Text = "预估工作量";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtRemark
            // 
            this.edtRemark.Location = new System.Drawing.Point(727, 337);
            this.edtRemark.MaxLength = 1000;
            this.edtRemark.Multiline = true;
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtRemark.Size = new System.Drawing.Size(383, 36);
            this.edtRemark.TabIndex = 13;
            // 
            // edtPayRemark
            // 
            this.edtPayRemark.Location = new System.Drawing.Point(141, 660);
            this.edtPayRemark.MaxLength = 1000;
            this.edtPayRemark.Multiline = true;
            this.edtPayRemark.Name = "edtPayRemark";
            this.edtPayRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtPayRemark.Size = new System.Drawing.Size(345, 38);
            this.edtPayRemark.TabIndex = 64;
            // 
            // edtExStringG
            // 
            this.edtExStringG.Items.AddRange(new object[] {
            "",
            "字数",
            "字符数（不计空格）",
            "中朝",
            "页数",
            "份数"});
            this.edtExStringG.Location = new System.Drawing.Point(889, 240);
            this.edtExStringG.Name = "edtExStringG";
            this.edtExStringG.Size = new System.Drawing.Size(120, 20);
            this.edtExStringG.TabIndex = 83;
            // 
            // cbxPriceUnit
            // 
            this.cbxPriceUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPriceUnit.Items.AddRange(new object[] {
            "",
            "元/原文字数",
            "元/译文字数",
            "元/千字原文",
            "元/千字译文",
            "元/页",
            "元/份",
            "元/次",
            "元/小时",
            "元/天",
            "元/月",
            "元/年"});
            this.cbxPriceUnit.Location = new System.Drawing.Point(881, 275);
            this.cbxPriceUnit.Name = "cbxPriceUnit";
            this.cbxPriceUnit.Size = new System.Drawing.Size(136, 20);
            this.cbxPriceUnit.TabIndex = 85;
            this.cbxPriceUnit.SelectedIndexChanged += new System.EventHandler(this.cbxPriceUnit_SelectedIndexChanged);
            // 
            // edtDifficulty
            // 
            this.edtDifficulty.Items.AddRange(new object[] {
            "",
            "一级",
            "二级",
            "三级",
            "四级",
            "五级"});
            this.edtDifficulty.Location = new System.Drawing.Point(871, 414);
            this.edtDifficulty.Name = "edtDifficulty";
            this.edtDifficulty.Size = new System.Drawing.Size(127, 20);
            this.edtDifficulty.TabIndex = 56;
            this.edtDifficulty.Visible = false;
            // 
            // lblProType
            // 
            this.lblProType.Location = new System.Drawing.Point(738, 5);
            this.lblProType.Name = "lblProType";
            this.lblProType.Size = new System.Drawing.Size(70, 23);
            this.lblProType.TabIndex = 58;
            this.lblProType.Text = "订单类型";
            this.lblProType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxServiceType
            // 
            this.cbxServiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxServiceType.Items.AddRange(new object[] {
            "口译"});
            this.cbxServiceType.Location = new System.Drawing.Point(818, 3);
            this.cbxServiceType.Name = "cbxServiceType";
            this.cbxServiceType.Size = new System.Drawing.Size(91, 20);
            this.cbxServiceType.TabIndex = 59;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(742, 195);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 12);
            this.label2.TabIndex = 70;
            this.label2.Text = "（系统生成的订单号）";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(717, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 12);
            this.label4.TabIndex = 71;
            this.label4.Text = "（订单所属客户）";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(792, 239);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 23);
            this.label13.TabIndex = 82;
            this.label13.Text = "字数统计方式";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxPayRemark
            // 
            this.cbxPayRemark.Location = new System.Drawing.Point(77, 665);
            this.cbxPayRemark.Name = "cbxPayRemark";
            this.cbxPayRemark.Size = new System.Drawing.Size(56, 23);
            this.cbxPayRemark.TabIndex = 63;
            this.cbxPayRemark.Text = "支付说明";
            this.cbxPayRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPayDateStyle
            // 
            this.lblPayDateStyle.AutoSize = true;
            this.lblPayDateStyle.Location = new System.Drawing.Point(490, 663);
            this.lblPayDateStyle.Name = "lblPayDateStyle";
            this.lblPayDateStyle.Size = new System.Drawing.Size(89, 12);
            this.lblPayDateStyle.TabIndex = 62;
            this.lblPayDateStyle.Text = "(支付日期格式)";
            this.lblPayDateStyle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(754, 267);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 23);
            this.label12.TabIndex = 80;
            this.label12.Text = "排版要求";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPayDate
            // 
            this.edtPayDate.Location = new System.Drawing.Point(447, 632);
            this.edtPayDate.MaxLength = 50;
            this.edtPayDate.Name = "edtPayDate";
            this.edtPayDate.Size = new System.Drawing.Size(94, 21);
            this.edtPayDate.TabIndex = 61;
            // 
            // edtExStringF
            // 
            this.edtExStringF.Items.AddRange(new object[] {
            "",
            "双语对照",
            "单语提交"});
            this.edtExStringF.Location = new System.Drawing.Point(818, 241);
            this.edtExStringF.Name = "edtExStringF";
            this.edtExStringF.Size = new System.Drawing.Size(145, 20);
            this.edtExStringF.TabIndex = 79;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(722, 240);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 23);
            this.label11.TabIndex = 78;
            this.label11.Text = "译文格式要求";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPayDate
            // 
            this.lblPayDate.Location = new System.Drawing.Point(382, 631);
            this.lblPayDate.Name = "lblPayDate";
            this.lblPayDate.Size = new System.Drawing.Size(63, 23);
            this.lblPayDate.TabIndex = 60;
            this.lblPayDate.Text = "支付日期";
            this.lblPayDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtExStringD
            // 
            this.edtExStringD.Items.AddRange(new object[] {
            "",
            "txt",
            "rtf",
            "doc",
            "docx",
            "xls",
            "xlsx",
            "ppt",
            "pptx",
            "html",
            "pdf",
            "jpg",
            "cad"});
            this.edtExStringD.Location = new System.Drawing.Point(818, 213);
            this.edtExStringD.Name = "edtExStringD";
            this.edtExStringD.Size = new System.Drawing.Size(145, 20);
            this.edtExStringD.TabIndex = 77;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(753, 213);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 23);
            this.label10.TabIndex = 76;
            this.label10.Text = "回稿格式";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCode
            // 
            this.edtCode.BackColor = System.Drawing.Color.White;
            this.edtCode.Location = new System.Drawing.Point(767, 28);
            this.edtCode.MaxLength = 50;
            this.edtCode.Name = "edtCode";
            this.edtCode.ReadOnly = true;
            this.edtCode.Size = new System.Drawing.Size(313, 21);
            this.edtCode.TabIndex = 1;
            // 
            // lblPriceUnit
            // 
            this.lblPriceUnit.AutoSize = true;
            this.lblPriceUnit.Location = new System.Drawing.Point(816, 278);
            this.lblPriceUnit.Name = "lblPriceUnit";
            this.lblPriceUnit.Size = new System.Drawing.Size(59, 12);
            this.lblPriceUnit.TabIndex = 49;
            this.lblPriceUnit.Text = "(元/千字)";
            this.lblPriceUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(707, 28);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(54, 23);
            this.lblCode.TabIndex = 1;
            this.lblCode.Text = "编号";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtExStringE
            // 
            this.edtExStringE.Items.AddRange(new object[] {
            "",
            "网站",
            "出版物",
            "内参",
            "广宣",
            "投标文件",
            "其它（自定义）"});
            this.edtExStringE.Location = new System.Drawing.Point(889, 211);
            this.edtExStringE.Name = "edtExStringE";
            this.edtExStringE.Size = new System.Drawing.Size(121, 20);
            this.edtExStringE.TabIndex = 73;
            // 
            // cbxPayState
            // 
            this.cbxPayState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPayState.Items.AddRange(new object[] {
            "",
            "未支付",
            "部分支付",
            "已全部支付"});
            this.cbxPayState.Location = new System.Drawing.Point(110, 630);
            this.cbxPayState.Name = "cbxPayState";
            this.cbxPayState.Size = new System.Drawing.Size(88, 20);
            this.cbxPayState.TabIndex = 11;
            // 
            // lblWorkCountUnit
            // 
            this.lblWorkCountUnit.AutoSize = true;
            this.lblWorkCountUnit.Location = new System.Drawing.Point(824, 417);
            this.lblWorkCountUnit.Name = "lblWorkCountUnit";
            this.lblWorkCountUnit.Size = new System.Drawing.Size(41, 12);
            this.lblWorkCountUnit.TabIndex = 40;
            this.lblWorkCountUnit.Text = "(字数)";
            this.lblWorkCountUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtName
            // 
            this.edtName.Location = new System.Drawing.Point(756, 166);
            this.edtName.MaxLength = 50;
            this.edtName.Name = "edtName";
            this.edtName.Size = new System.Drawing.Size(313, 21);
            this.edtName.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(825, 211);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 23);
            this.label6.TabIndex = 72;
            this.label6.Text = "译文用途";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPayState
            // 
            this.lblPayState.Location = new System.Drawing.Point(52, 630);
            this.lblPayState.Name = "lblPayState";
            this.lblPayState.Size = new System.Drawing.Size(56, 23);
            this.lblPayState.TabIndex = 12;
            this.lblPayState.Text = "支付情况";
            this.lblPayState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(722, 180);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(54, 23);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "订单号";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnMore
            // 
            this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnMore.Location = new System.Drawing.Point(583, 632);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(86, 23);
            this.btnMore.TabIndex = 4;
            this.btnMore.Text = "更多...";
            this.btnMore.Visible = false;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // edtExStringC
            // 
            this.edtExStringC.Items.AddRange(new object[] {
            "",
            "txt",
            "rtf",
            "doc",
            "docx",
            "xls",
            "xlsx",
            "ppt",
            "pptx",
            "html",
            "pdf",
            "jpg",
            "cad"});
            this.edtExStringC.Location = new System.Drawing.Point(818, 187);
            this.edtExStringC.Name = "edtExStringC";
            this.edtExStringC.Size = new System.Drawing.Size(146, 20);
            this.edtExStringC.TabIndex = 75;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.edtOtherTotalPrice);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.edtCSTotalPrice);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.edtSSTotalPrice);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.edtJTTotalPrice);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.edtDeviceTotalPrice);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.edtMiji);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.edtPingG4);
            this.groupBox1.Controls.Add(this.cbxProType);
            this.groupBox1.Controls.Add(this.edtPingG2);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.edtPingG1);
            this.groupBox1.Controls.Add(this.edtMeetingLan);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.edtCustomerContacter);
            this.groupBox1.Controls.Add(this.btnSelCustomer);
            this.groupBox1.Controls.Add(this.lblCustomerContacter);
            this.groupBox1.Controls.Add(this.lnlRemark);
            this.groupBox1.Controls.Add(this.tabControlCustomerFile);
            this.groupBox1.Controls.Add(this.lblWorkCount0Unit);
            this.groupBox1.Controls.Add(this.edtWorkCount0);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.lblRequirement);
            this.groupBox1.Controls.Add(this.edtExStringH);
            this.groupBox1.Controls.Add(this.edtRequirement);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.lblCalcTotalPrice);
            this.groupBox1.Controls.Add(this.edtMeeetingTotalPrice);
            this.groupBox1.Controls.Add(this.lblPrice);
            this.groupBox1.Controls.Add(this.edtPrice);
            this.groupBox1.Controls.Add(this.cbxCustomer);
            this.groupBox1.Controls.Add(this.lblCustomer);
            this.groupBox1.Controls.Add(this.lblWorkCount);
            this.groupBox1.Controls.Add(this.edtWorkCount);
            this.groupBox1.Controls.Add(this.pnlProjectManager);
            this.groupBox1.Controls.Add(this.edtDesc);
            this.groupBox1.Controls.Add(this.edtProBeginTime_);
            this.groupBox1.Controls.Add(this.lblBeginNote);
            this.groupBox1.Controls.Add(this.edtProBeginTime);
            this.groupBox1.Controls.Add(this.edtProEndTime_);
            this.groupBox1.Controls.Add(this.lblEndNote);
            this.groupBox1.Controls.Add(this.edtProEndTime);
            this.groupBox1.Location = new System.Drawing.Point(19, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(665, 536);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(607, 465);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(29, 12);
            this.label35.TabIndex = 141;
            this.label35.Text = "(元)";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(470, 460);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(58, 23);
            this.label36.TabIndex = 140;
            this.label36.Text = "其它费用";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtOtherTotalPrice
            // 
            this.edtOtherTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtOtherTotalPrice.Location = new System.Drawing.Point(531, 461);
            this.edtOtherTotalPrice.MaxLength = 20;
            this.edtOtherTotalPrice.Name = "edtOtherTotalPrice";
            this.edtOtherTotalPrice.Size = new System.Drawing.Size(75, 21);
            this.edtOtherTotalPrice.TabIndex = 139;
            this.edtOtherTotalPrice.TextChanged += new System.EventHandler(this.edtOtherTotalPrice_TextChanged);
            this.edtOtherTotalPrice.Leave += new System.EventHandler(this.edtOtherTotalPrice_Leave);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(387, 464);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(29, 12);
            this.label33.TabIndex = 138;
            this.label33.Text = "(元)";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(260, 459);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(47, 23);
            this.label34.TabIndex = 137;
            this.label34.Text = "超时费";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCSTotalPrice
            // 
            this.edtCSTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtCSTotalPrice.Location = new System.Drawing.Point(312, 460);
            this.edtCSTotalPrice.MaxLength = 20;
            this.edtCSTotalPrice.Name = "edtCSTotalPrice";
            this.edtCSTotalPrice.Size = new System.Drawing.Size(75, 21);
            this.edtCSTotalPrice.TabIndex = 136;
            this.edtCSTotalPrice.TextChanged += new System.EventHandler(this.edtCSTotalPrice_TextChanged);
            this.edtCSTotalPrice.Leave += new System.EventHandler(this.edtCSTotalPrice_Leave);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(173, 463);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(29, 12);
            this.label31.TabIndex = 135;
            this.label31.Text = "(元)";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(46, 458);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(47, 23);
            this.label32.TabIndex = 134;
            this.label32.Text = "食宿费";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtSSTotalPrice
            // 
            this.edtSSTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtSSTotalPrice.Location = new System.Drawing.Point(98, 459);
            this.edtSSTotalPrice.MaxLength = 20;
            this.edtSSTotalPrice.Name = "edtSSTotalPrice";
            this.edtSSTotalPrice.Size = new System.Drawing.Size(75, 21);
            this.edtSSTotalPrice.TabIndex = 133;
            this.edtSSTotalPrice.TextChanged += new System.EventHandler(this.edtSSTotalPrice_TextChanged);
            this.edtSSTotalPrice.Leave += new System.EventHandler(this.edtSSTotalPrice_Leave);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(605, 429);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(29, 12);
            this.label29.TabIndex = 132;
            this.label29.Text = "(元)";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(479, 425);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(47, 23);
            this.label30.TabIndex = 131;
            this.label30.Text = "交通费";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtJTTotalPrice
            // 
            this.edtJTTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtJTTotalPrice.Location = new System.Drawing.Point(530, 425);
            this.edtJTTotalPrice.MaxLength = 20;
            this.edtJTTotalPrice.Name = "edtJTTotalPrice";
            this.edtJTTotalPrice.Size = new System.Drawing.Size(75, 21);
            this.edtJTTotalPrice.TabIndex = 130;
            this.edtJTTotalPrice.TextChanged += new System.EventHandler(this.edtJTTotalPrice_TextChanged);
            this.edtJTTotalPrice.Leave += new System.EventHandler(this.edtJTTotalPrice_Leave);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(387, 429);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(83, 12);
            this.label20.TabIndex = 129;
            this.label20.Text = "(元,租赁费用)";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(252, 426);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(55, 23);
            this.label25.TabIndex = 128;
            this.label25.Text = "设备费用";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtDeviceTotalPrice
            // 
            this.edtDeviceTotalPrice.AcceptsReturn = true;
            this.edtDeviceTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtDeviceTotalPrice.Location = new System.Drawing.Point(312, 426);
            this.edtDeviceTotalPrice.MaxLength = 20;
            this.edtDeviceTotalPrice.Name = "edtDeviceTotalPrice";
            this.edtDeviceTotalPrice.ReadOnly = true;
            this.edtDeviceTotalPrice.Size = new System.Drawing.Size(75, 21);
            this.edtDeviceTotalPrice.TabIndex = 127;
            this.edtDeviceTotalPrice.Text = "0.00";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(514, 384);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(63, 23);
            this.label21.TabIndex = 126;
            this.label21.Text = "保密级别";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtMiji
            // 
            this.edtMiji.Items.AddRange(new object[] {
            "",
            "一级",
            "二级",
            "三级"});
            this.edtMiji.Location = new System.Drawing.Point(576, 384);
            this.edtMiji.Name = "edtMiji";
            this.edtMiji.Size = new System.Drawing.Size(67, 20);
            this.edtMiji.TabIndex = 125;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(360, 384);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(67, 20);
            this.label26.TabIndex = 124;
            this.label26.Text = "活动级别";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(224, 384);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(39, 23);
            this.label24.TabIndex = 123;
            this.label24.Text = "专业";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(87, 384);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(39, 21);
            this.label23.TabIndex = 122;
            this.label23.Text = "语言";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(472, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 23);
            this.label5.TabIndex = 98;
            this.label5.Text = "订单类型";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPingG4
            // 
            this.edtPingG4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edtPingG4.Items.AddRange(new object[] {
            "",
            "☆☆☆☆☆",
            "☆☆☆☆",
            "☆☆☆",
            "☆☆",
            "☆"});
            this.edtPingG4.Location = new System.Drawing.Point(430, 384);
            this.edtPingG4.Name = "edtPingG4";
            this.edtPingG4.Size = new System.Drawing.Size(82, 20);
            this.edtPingG4.TabIndex = 121;
            // 
            // cbxProType
            // 
            this.cbxProType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProType.Items.AddRange(new object[] {
            "普通项目",
            "结算订单"});
            this.cbxProType.Location = new System.Drawing.Point(531, 30);
            this.cbxProType.Name = "cbxProType";
            this.cbxProType.Size = new System.Drawing.Size(113, 20);
            this.cbxProType.TabIndex = 99;
            // 
            // edtPingG2
            // 
            this.edtPingG2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edtPingG2.Items.AddRange(new object[] {
            "",
            "☆☆☆☆☆",
            "☆☆☆☆",
            "☆☆☆",
            "☆☆",
            "☆"});
            this.edtPingG2.Location = new System.Drawing.Point(268, 384);
            this.edtPingG2.Name = "edtPingG2";
            this.edtPingG2.Size = new System.Drawing.Size(89, 20);
            this.edtPingG2.TabIndex = 120;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(24, 384);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(67, 23);
            this.label22.TabIndex = 119;
            this.label22.Text = "评估参数";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPingG1
            // 
            this.edtPingG1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edtPingG1.Items.AddRange(new object[] {
            "",
            "☆☆☆☆☆",
            "☆☆☆☆",
            "☆☆☆",
            "☆☆",
            "☆"});
            this.edtPingG1.Location = new System.Drawing.Point(129, 385);
            this.edtPingG1.Name = "edtPingG1";
            this.edtPingG1.Size = new System.Drawing.Size(92, 20);
            this.edtPingG1.TabIndex = 118;
            // 
            // edtMeetingLan
            // 
            this.edtMeetingLan.Location = new System.Drawing.Point(509, 65);
            this.edtMeetingLan.MaxLength = 255;
            this.edtMeetingLan.Name = "edtMeetingLan";
            this.edtMeetingLan.Size = new System.Drawing.Size(135, 21);
            this.edtMeetingLan.TabIndex = 110;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(469, 64);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(39, 23);
            this.label19.TabIndex = 109;
            this.label19.Text = "语言";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCustomerContacter
            // 
            this.edtCustomerContacter.Location = new System.Drawing.Point(373, 31);
            this.edtCustomerContacter.Name = "edtCustomerContacter";
            this.edtCustomerContacter.Size = new System.Drawing.Size(91, 20);
            this.edtCustomerContacter.TabIndex = 108;
            // 
            // btnSelCustomer
            // 
            this.btnSelCustomer.Location = new System.Drawing.Point(282, 28);
            this.btnSelCustomer.Name = "btnSelCustomer";
            this.btnSelCustomer.Size = new System.Drawing.Size(31, 23);
            this.btnSelCustomer.TabIndex = 107;
            this.btnSelCustomer.Text = "...";
            this.btnSelCustomer.UseVisualStyleBackColor = true;
            this.btnSelCustomer.Click += new System.EventHandler(this.btnSelCustomer_Click);
            // 
            // lblCustomerContacter
            // 
            this.lblCustomerContacter.Location = new System.Drawing.Point(314, 30);
            this.lblCustomerContacter.Name = "lblCustomerContacter";
            this.lblCustomerContacter.Size = new System.Drawing.Size(55, 23);
            this.lblCustomerContacter.TabIndex = 69;
            this.lblCustomerContacter.Text = "联系人";
            this.lblCustomerContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lnlRemark
            // 
            this.lnlRemark.Location = new System.Drawing.Point(9, 354);
            this.lnlRemark.Name = "lnlRemark";
            this.lnlRemark.Size = new System.Drawing.Size(82, 23);
            this.lnlRemark.TabIndex = 25;
            this.lnlRemark.Text = "项目描述";
            this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControlCustomerFile
            // 
            this.tabControlCustomerFile.Controls.Add(this.tabPageCustomerFile);
            this.tabControlCustomerFile.Controls.Add(this.tabPageCustomerContractFile);
            this.tabControlCustomerFile.Location = new System.Drawing.Point(26, 99);
            this.tabControlCustomerFile.Name = "tabControlCustomerFile";
            this.tabControlCustomerFile.SelectedIndex = 0;
            this.tabControlCustomerFile.Size = new System.Drawing.Size(623, 251);
            this.tabControlCustomerFile.TabIndex = 93;
            // 
            // tabPageCustomerFile
            // 
            this.tabPageCustomerFile.Controls.Add(this.panel30);
            this.tabPageCustomerFile.Controls.Add(this.panel31);
            this.tabPageCustomerFile.Controls.Add(this.panel32);
            this.tabPageCustomerFile.Location = new System.Drawing.Point(4, 22);
            this.tabPageCustomerFile.Name = "tabPageCustomerFile";
            this.tabPageCustomerFile.Size = new System.Drawing.Size(615, 225);
            this.tabPageCustomerFile.TabIndex = 6;
            this.tabPageCustomerFile.Text = "   会议    ";
            this.tabPageCustomerFile.UseVisualStyleBackColor = true;
            this.tabPageCustomerFile.Visible = false;
            // 
            // panel30
            // 
            this.panel30.AutoScroll = true;
            this.panel30.Controls.Add(this.btnMeetingModify);
            this.panel30.Controls.Add(this.btnMeetingDelete);
            this.panel30.Controls.Add(this.btnMeetingAdd);
            this.panel30.Controls.Add(this.btnMeetingView);
            this.panel30.Controls.Add(this.lvMeeting);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel30.Location = new System.Drawing.Point(0, 8);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(615, 212);
            this.panel30.TabIndex = 29;
            // 
            // btnMeetingModify
            // 
            this.btnMeetingModify.Location = new System.Drawing.Point(534, 77);
            this.btnMeetingModify.Name = "btnMeetingModify";
            this.btnMeetingModify.Size = new System.Drawing.Size(68, 23);
            this.btnMeetingModify.TabIndex = 11;
            this.btnMeetingModify.Text = "修改";
            this.btnMeetingModify.Click += new System.EventHandler(this.btnMeetingModify_Click);
            // 
            // btnMeetingDelete
            // 
            this.btnMeetingDelete.Location = new System.Drawing.Point(534, 126);
            this.btnMeetingDelete.Name = "btnMeetingDelete";
            this.btnMeetingDelete.Size = new System.Drawing.Size(68, 23);
            this.btnMeetingDelete.TabIndex = 10;
            this.btnMeetingDelete.Text = "删除";
            this.btnMeetingDelete.Click += new System.EventHandler(this.btnMeetingDelete_Click);
            // 
            // btnMeetingAdd
            // 
            this.btnMeetingAdd.Location = new System.Drawing.Point(534, 28);
            this.btnMeetingAdd.Name = "btnMeetingAdd";
            this.btnMeetingAdd.Size = new System.Drawing.Size(68, 23);
            this.btnMeetingAdd.TabIndex = 9;
            this.btnMeetingAdd.Text = "增加";
            this.btnMeetingAdd.Click += new System.EventHandler(this.btnMeetingAdd_Click);
            // 
            // btnMeetingView
            // 
            this.btnMeetingView.Location = new System.Drawing.Point(534, 175);
            this.btnMeetingView.Name = "btnMeetingView";
            this.btnMeetingView.Size = new System.Drawing.Size(68, 23);
            this.btnMeetingView.TabIndex = 8;
            this.btnMeetingView.Text = "查看";
            this.btnMeetingView.Click += new System.EventHandler(this.btnMeetingView_Click);
            // 
            // lvMeeting
            // 
            this.lvMeeting.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader86,
            this.columnHeader89,
            this.columnHeader87,
            this.columnHeader88,
            this.columnHeader1});
            this.lvMeeting.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvMeeting.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvMeeting.FullRowSelect = true;
            this.lvMeeting.GridLines = true;
            this.lvMeeting.Location = new System.Drawing.Point(0, 0);
            this.lvMeeting.MultiSelect = false;
            this.lvMeeting.Name = "lvMeeting";
            this.lvMeeting.Size = new System.Drawing.Size(524, 212);
            this.lvMeeting.TabIndex = 7;
            this.lvMeeting.UseCompatibleStateImageBehavior = false;
            this.lvMeeting.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader86
            // 
            this.columnHeader86.Text = "序号";
            this.columnHeader86.Width = 50;
            // 
            // columnHeader89
            // 
            this.columnHeader89.Text = "会议";
            this.columnHeader89.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader89.Width = 125;
            // 
            // columnHeader87
            // 
            this.columnHeader87.Text = "会议时间";
            this.columnHeader87.Width = 109;
            // 
            // columnHeader88
            // 
            this.columnHeader88.Text = "会议地点";
            this.columnHeader88.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader88.Width = 117;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = " 费用 ";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader1.Width = 100;
            // 
            // panel31
            // 
            this.panel31.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel31.Location = new System.Drawing.Point(0, 0);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(615, 8);
            this.panel31.TabIndex = 28;
            // 
            // panel32
            // 
            this.panel32.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel32.Location = new System.Drawing.Point(0, 220);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(615, 5);
            this.panel32.TabIndex = 27;
            // 
            // tabPageCustomerContractFile
            // 
            this.tabPageCustomerContractFile.Controls.Add(this.panel33);
            this.tabPageCustomerContractFile.Controls.Add(this.panel34);
            this.tabPageCustomerContractFile.Controls.Add(this.panel35);
            this.tabPageCustomerContractFile.Location = new System.Drawing.Point(4, 22);
            this.tabPageCustomerContractFile.Name = "tabPageCustomerContractFile";
            this.tabPageCustomerContractFile.Size = new System.Drawing.Size(615, 225);
            this.tabPageCustomerContractFile.TabIndex = 9;
            this.tabPageCustomerContractFile.Text = "  会议设备   ";
            this.tabPageCustomerContractFile.UseVisualStyleBackColor = true;
            this.tabPageCustomerContractFile.Visible = false;
            // 
            // panel33
            // 
            this.panel33.AutoScroll = true;
            this.panel33.Controls.Add(this.btnDeviceModify);
            this.panel33.Controls.Add(this.btnDeviceDelete);
            this.panel33.Controls.Add(this.btnDeviceAdd);
            this.panel33.Controls.Add(this.btnDeviceView);
            this.panel33.Controls.Add(this.lvDevice);
            this.panel33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel33.Location = new System.Drawing.Point(0, 8);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(615, 212);
            this.panel33.TabIndex = 29;
            // 
            // btnDeviceModify
            // 
            this.btnDeviceModify.Location = new System.Drawing.Point(533, 75);
            this.btnDeviceModify.Name = "btnDeviceModify";
            this.btnDeviceModify.Size = new System.Drawing.Size(68, 23);
            this.btnDeviceModify.TabIndex = 11;
            this.btnDeviceModify.Text = "修改";
            this.btnDeviceModify.Click += new System.EventHandler(this.btnDeviceModify_Click);
            // 
            // btnDeviceDelete
            // 
            this.btnDeviceDelete.Location = new System.Drawing.Point(533, 124);
            this.btnDeviceDelete.Name = "btnDeviceDelete";
            this.btnDeviceDelete.Size = new System.Drawing.Size(68, 23);
            this.btnDeviceDelete.TabIndex = 10;
            this.btnDeviceDelete.Text = "删除";
            this.btnDeviceDelete.Click += new System.EventHandler(this.btnDeviceDelete_Click);
            // 
            // btnDeviceAdd
            // 
            this.btnDeviceAdd.Location = new System.Drawing.Point(533, 26);
            this.btnDeviceAdd.Name = "btnDeviceAdd";
            this.btnDeviceAdd.Size = new System.Drawing.Size(68, 23);
            this.btnDeviceAdd.TabIndex = 9;
            this.btnDeviceAdd.Text = "增加";
            this.btnDeviceAdd.Click += new System.EventHandler(this.btnDeviceAdd_Click);
            // 
            // btnDeviceView
            // 
            this.btnDeviceView.Location = new System.Drawing.Point(533, 173);
            this.btnDeviceView.Name = "btnDeviceView";
            this.btnDeviceView.Size = new System.Drawing.Size(68, 23);
            this.btnDeviceView.TabIndex = 8;
            this.btnDeviceView.Text = "查看";
            this.btnDeviceView.Click += new System.EventHandler(this.btnDeviceView_Click);
            // 
            // lvDevice
            // 
            this.lvDevice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader90,
            this.columnHeader91,
            this.columnHeader6,
            this.columnHeader92,
            this.columnHeader93,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lvDevice.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvDevice.FullRowSelect = true;
            this.lvDevice.GridLines = true;
            this.lvDevice.Location = new System.Drawing.Point(0, 0);
            this.lvDevice.MultiSelect = false;
            this.lvDevice.Name = "lvDevice";
            this.lvDevice.Size = new System.Drawing.Size(523, 212);
            this.lvDevice.TabIndex = 7;
            this.lvDevice.UseCompatibleStateImageBehavior = false;
            this.lvDevice.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader90
            // 
            this.columnHeader90.Text = "序号";
            this.columnHeader90.Width = 45;
            // 
            // columnHeader91
            // 
            this.columnHeader91.Text = "会议";
            this.columnHeader91.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader91.Width = 85;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "整套设备数";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader6.Width = 78;
            // 
            // columnHeader92
            // 
            this.columnHeader92.Text = "主机";
            this.columnHeader92.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader92.Width = 48;
            // 
            // columnHeader93
            // 
            this.columnHeader93.Text = "接收器";
            this.columnHeader93.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader93.Width = 53;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "辐射板";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 53;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "翻译间";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 53;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "译员台";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 53;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = " 费用 ";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel34
            // 
            this.panel34.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel34.Location = new System.Drawing.Point(0, 0);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(615, 8);
            this.panel34.TabIndex = 28;
            // 
            // panel35
            // 
            this.panel35.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel35.Location = new System.Drawing.Point(0, 220);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(615, 5);
            this.panel35.TabIndex = 27;
            // 
            // lblWorkCount0Unit
            // 
            this.lblWorkCount0Unit.AutoSize = true;
            this.lblWorkCount0Unit.Location = new System.Drawing.Point(720, 396);
            this.lblWorkCount0Unit.Name = "lblWorkCount0Unit";
            this.lblWorkCount0Unit.Size = new System.Drawing.Size(41, 12);
            this.lblWorkCount0Unit.TabIndex = 88;
            this.lblWorkCount0Unit.Text = "(字数)";
            this.lblWorkCount0Unit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtWorkCount0
            // 
            this.edtWorkCount0.Location = new System.Drawing.Point(700, 368);
            this.edtWorkCount0.MaxLength = 10;
            this.edtWorkCount0.Name = "edtWorkCount0";
            this.edtWorkCount0.Size = new System.Drawing.Size(94, 21);
            this.edtWorkCount0.TabIndex = 86;
            this.edtWorkCount0.TextChanged += new System.EventHandler(this.edtWorkCount0_TextChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(678, 298);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 23);
            this.label14.TabIndex = 84;
            this.label14.Text = "费用结算单位";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRequirement
            // 
            this.lblRequirement.Location = new System.Drawing.Point(14, 300);
            this.lblRequirement.Name = "lblRequirement";
            this.lblRequirement.Size = new System.Drawing.Size(64, 23);
            this.lblRequirement.TabIndex = 44;
            this.lblRequirement.Text = "其它要求";
            this.lblRequirement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtExStringH
            // 
            this.edtExStringH.Items.AddRange(new object[] {
            "",
            "纯文字",
            "图表",
            "综合",
            "其它（根据要求填写）"});
            this.edtExStringH.Location = new System.Drawing.Point(782, 258);
            this.edtExStringH.Name = "edtExStringH";
            this.edtExStringH.Size = new System.Drawing.Size(370, 20);
            this.edtExStringH.TabIndex = 81;
            // 
            // edtRequirement
            // 
            this.edtRequirement.Location = new System.Drawing.Point(87, 263);
            this.edtRequirement.MaxLength = 1000;
            this.edtRequirement.Multiline = true;
            this.edtRequirement.Name = "edtRequirement";
            this.edtRequirement.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtRequirement.Size = new System.Drawing.Size(370, 44);
            this.edtRequirement.TabIndex = 43;
            this.edtRequirement.TextChanged += new System.EventHandler(this.edtRequirement_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(173, 430);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 52;
            this.label7.Text = "(元，会议费)";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCalcTotalPrice
            // 
            this.lblCalcTotalPrice.Location = new System.Drawing.Point(39, 424);
            this.lblCalcTotalPrice.Name = "lblCalcTotalPrice";
            this.lblCalcTotalPrice.Size = new System.Drawing.Size(55, 23);
            this.lblCalcTotalPrice.TabIndex = 51;
            this.lblCalcTotalPrice.Text = "翻译费用";
            this.lblCalcTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtMeeetingTotalPrice
            // 
            this.edtMeeetingTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtMeeetingTotalPrice.Location = new System.Drawing.Point(98, 426);
            this.edtMeeetingTotalPrice.MaxLength = 20;
            this.edtMeeetingTotalPrice.Name = "edtMeeetingTotalPrice";
            this.edtMeeetingTotalPrice.ReadOnly = true;
            this.edtMeeetingTotalPrice.Size = new System.Drawing.Size(76, 21);
            this.edtMeeetingTotalPrice.TabIndex = 50;
            this.edtMeeetingTotalPrice.Text = "0.00";
            this.edtMeeetingTotalPrice.TextChanged += new System.EventHandler(this.edtCalcTotalPrice_TextChanged);
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(706, 318);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(55, 23);
            this.lblPrice.TabIndex = 48;
            this.lblPrice.Text = "单价";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPrice
            // 
            this.edtPrice.Location = new System.Drawing.Point(700, 281);
            this.edtPrice.MaxLength = 5;
            this.edtPrice.Name = "edtPrice";
            this.edtPrice.Size = new System.Drawing.Size(71, 21);
            this.edtPrice.TabIndex = 47;
            this.edtPrice.TextChanged += new System.EventHandler(this.edtPrice_TextChanged);
            // 
            // cbxCustomer
            // 
            this.cbxCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCustomer.Location = new System.Drawing.Point(72, 29);
            this.cbxCustomer.Name = "cbxCustomer";
            this.cbxCustomer.Size = new System.Drawing.Size(209, 20);
            this.cbxCustomer.TabIndex = 41;
            this.cbxCustomer.SelectedIndexChanged += new System.EventHandler(this.cbxCustomer_SelectedIndexChanged);
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(19, 28);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(49, 24);
            this.lblCustomer.TabIndex = 42;
            this.lblCustomer.Text = "客户";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWorkCount
            // 
            this.lblWorkCount.Location = new System.Drawing.Point(723, 417);
            this.lblWorkCount.Name = "lblWorkCount";
            this.lblWorkCount.Size = new System.Drawing.Size(84, 23);
            this.lblWorkCount.TabIndex = 31;
            this.lblWorkCount.Text = "实际工作量";
            this.lblWorkCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtWorkCount
            // 
            this.edtWorkCount.Location = new System.Drawing.Point(738, 443);
            this.edtWorkCount.MaxLength = 10;
            this.edtWorkCount.Name = "edtWorkCount";
            this.edtWorkCount.Size = new System.Drawing.Size(69, 21);
            this.edtWorkCount.TabIndex = 9;
            this.edtWorkCount.TextChanged += new System.EventHandler(this.edtWorkCount_TextChanged);
            // 
            // pnlProjectManager
            // 
            this.pnlProjectManager.Controls.Add(this.edtCalcTotalPrice);
            this.pnlProjectManager.Controls.Add(this.label9);
            this.pnlProjectManager.Controls.Add(this.edtTotalPrice);
            this.pnlProjectManager.Controls.Add(this.lblTotalPrice);
            this.pnlProjectManager.Controls.Add(this.edtPrePayTotalPrice);
            this.pnlProjectManager.Controls.Add(this.lblPrePaid);
            this.pnlProjectManager.Controls.Add(this.label3);
            this.pnlProjectManager.Controls.Add(this.btnCalcTotalPrice);
            this.pnlProjectManager.Controls.Add(this.btnCopyCalcPrice);
            this.pnlProjectManager.Location = new System.Drawing.Point(0, 492);
            this.pnlProjectManager.Name = "pnlProjectManager";
            this.pnlProjectManager.Size = new System.Drawing.Size(655, 32);
            this.pnlProjectManager.TabIndex = 12;
            // 
            // edtCalcTotalPrice
            // 
            this.edtCalcTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtCalcTotalPrice.Location = new System.Drawing.Point(98, 4);
            this.edtCalcTotalPrice.MaxLength = 20;
            this.edtCalcTotalPrice.Name = "edtCalcTotalPrice";
            this.edtCalcTotalPrice.ReadOnly = true;
            this.edtCalcTotalPrice.Size = new System.Drawing.Size(74, 21);
            this.edtCalcTotalPrice.TabIndex = 68;
            this.edtCalcTotalPrice.Text = "0.00";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(386, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 12);
            this.label9.TabIndex = 55;
            this.label9.Text = "(元，实际结算)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalPrice
            // 
            this.edtTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtTotalPrice.Location = new System.Drawing.Point(311, 4);
            this.edtTotalPrice.MaxLength = 20;
            this.edtTotalPrice.Name = "edtTotalPrice";
            this.edtTotalPrice.Size = new System.Drawing.Size(74, 21);
            this.edtTotalPrice.TabIndex = 53;
            this.edtTotalPrice.Text = "0.00";
            this.edtTotalPrice.TextChanged += new System.EventHandler(this.edtTotalPrice_TextChanged);
            this.edtTotalPrice.Leave += new System.EventHandler(this.edtTotalPrice_Leave);
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.Location = new System.Drawing.Point(11, 2);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(82, 23);
            this.lblTotalPrice.TabIndex = 54;
            this.lblTotalPrice.Text = "计算订单金额";
            this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPrePayTotalPrice
            // 
            this.edtPrePayTotalPrice.Location = new System.Drawing.Point(531, 4);
            this.edtPrePayTotalPrice.MaxLength = 20;
            this.edtPrePayTotalPrice.Name = "edtPrePayTotalPrice";
            this.edtPrePayTotalPrice.Size = new System.Drawing.Size(75, 21);
            this.edtPrePayTotalPrice.TabIndex = 56;
            this.edtPrePayTotalPrice.Text = "0.00";
            this.edtPrePayTotalPrice.TextChanged += new System.EventHandler(this.edtPrePay_TextChanged);
            // 
            // lblPrePaid
            // 
            this.lblPrePaid.Location = new System.Drawing.Point(467, 2);
            this.lblPrePaid.Name = "lblPrePaid";
            this.lblPrePaid.Size = new System.Drawing.Size(61, 23);
            this.lblPrePaid.TabIndex = 57;
            this.lblPrePaid.Text = "预付款";
            this.lblPrePaid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(607, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 67;
            this.label3.Text = "(元)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCalcTotalPrice
            // 
            this.btnCalcTotalPrice.Location = new System.Drawing.Point(174, 3);
            this.btnCalcTotalPrice.Name = "btnCalcTotalPrice";
            this.btnCalcTotalPrice.Size = new System.Drawing.Size(63, 23);
            this.btnCalcTotalPrice.TabIndex = 94;
            this.btnCalcTotalPrice.Text = "立即计算";
            this.btnCalcTotalPrice.Click += new System.EventHandler(this.btnCalcTotalPrice_Click);
            // 
            // btnCopyCalcPrice
            // 
            this.btnCopyCalcPrice.Location = new System.Drawing.Point(239, 3);
            this.btnCopyCalcPrice.Name = "btnCopyCalcPrice";
            this.btnCopyCalcPrice.Size = new System.Drawing.Size(68, 23);
            this.btnCopyCalcPrice.TabIndex = 95;
            this.btnCopyCalcPrice.Text = "复制-->";
            this.btnCopyCalcPrice.Click += new System.EventHandler(this.btnCopyCalcPrice_Click);
            // 
            // edtDesc
            // 
            this.edtDesc.Location = new System.Drawing.Point(99, 354);
            this.edtDesc.MaxLength = 255;
            this.edtDesc.Name = "edtDesc";
            this.edtDesc.Size = new System.Drawing.Size(546, 21);
            this.edtDesc.TabIndex = 5;
            // 
            // edtProBeginTime_
            // 
            this.edtProBeginTime_.Location = new System.Drawing.Point(99, 64);
            this.edtProBeginTime_.MaxLength = 20;
            this.edtProBeginTime_.Name = "edtProBeginTime_";
            this.edtProBeginTime_.Size = new System.Drawing.Size(128, 21);
            this.edtProBeginTime_.TabIndex = 67;
            // 
            // lblBeginNote
            // 
            this.lblBeginNote.AutoSize = true;
            this.lblBeginNote.Location = new System.Drawing.Point(40, 67);
            this.lblBeginNote.Name = "lblBeginNote";
            this.lblBeginNote.Size = new System.Drawing.Size(53, 12);
            this.lblBeginNote.TabIndex = 38;
            this.lblBeginNote.Text = "开始时间";
            this.lblBeginNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProBeginTime
            // 
            this.edtProBeginTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.edtProBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtProBeginTime.Location = new System.Drawing.Point(231, 64);
            this.edtProBeginTime.Name = "edtProBeginTime";
            this.edtProBeginTime.Size = new System.Drawing.Size(20, 21);
            this.edtProBeginTime.TabIndex = 34;
            this.edtProBeginTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
            this.edtProBeginTime.ValueChanged += new System.EventHandler(this.edtProBeginTime_ValueChanged);
            // 
            // edtProEndTime_
            // 
            this.edtProEndTime_.Location = new System.Drawing.Point(317, 65);
            this.edtProEndTime_.MaxLength = 20;
            this.edtProEndTime_.Name = "edtProEndTime_";
            this.edtProEndTime_.Size = new System.Drawing.Size(128, 21);
            this.edtProEndTime_.TabIndex = 66;
            // 
            // lblEndNote
            // 
            this.lblEndNote.AutoSize = true;
            this.lblEndNote.Location = new System.Drawing.Point(262, 68);
            this.lblEndNote.Name = "lblEndNote";
            this.lblEndNote.Size = new System.Drawing.Size(53, 12);
            this.lblEndNote.TabIndex = 39;
            this.lblEndNote.Text = "结束时间";
            this.lblEndNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProEndTime
            // 
            this.edtProEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.edtProEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtProEndTime.Location = new System.Drawing.Point(445, 65);
            this.edtProEndTime.Name = "edtProEndTime";
            this.edtProEndTime.Size = new System.Drawing.Size(20, 21);
            this.edtProEndTime.TabIndex = 37;
            this.edtProEndTime.ValueChanged += new System.EventHandler(this.edtProEndTime_ValueChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(611, 562);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(74, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(575, 183);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 23);
            this.label8.TabIndex = 74;
            this.label8.Text = "原稿格式";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDifficulty
            // 
            this.lblDifficulty.Location = new System.Drawing.Point(755, 417);
            this.lblDifficulty.Name = "lblDifficulty";
            this.lblDifficulty.Size = new System.Drawing.Size(55, 23);
            this.lblDifficulty.TabIndex = 46;
            this.lblDifficulty.Text = "项目难度";
            this.lblDifficulty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDifficulty.Visible = false;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(509, 562);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(77, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(601, 356);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(56, 23);
            this.lblDesc.TabIndex = 6;
            this.lblDesc.Text = "项目简述";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtInfo
            // 
            this.edtInfo.Location = new System.Drawing.Point(755, 456);
            this.edtInfo.MaxLength = 500;
            this.edtInfo.Name = "edtInfo";
            this.edtInfo.Size = new System.Drawing.Size(344, 21);
            this.edtInfo.TabIndex = 32;
            // 
            // edtDomain
            // 
            this.edtDomain.Items.AddRange(new object[] {
            "",
            "金融",
            "法律",
            "体育",
            "机械",
            "医疗",
            "生物",
            "医药",
            "化工",
            "IT",
            "文化",
            "旅游",
            "农业",
            "副业",
            "能源",
            "矿产",
            "工程",
            "汽车",
            "新闻",
            "航空",
            "其它（自定义）"});
            this.edtDomain.Location = new System.Drawing.Point(889, 183);
            this.edtDomain.Name = "edtDomain";
            this.edtDomain.Size = new System.Drawing.Size(121, 20);
            this.edtDomain.TabIndex = 57;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(619, 478);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(56, 15);
            this.lblInfo.TabIndex = 33;
            this.lblInfo.Text = "扩展信息";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlCustomerManager
            // 
            this.pnlCustomerManager.Controls.Add(this.cbxCustomerManager);
            this.pnlCustomerManager.Controls.Add(this.lblCustomerManager);
            this.pnlCustomerManager.Location = new System.Drawing.Point(175, 559);
            this.pnlCustomerManager.Name = "pnlCustomerManager";
            this.pnlCustomerManager.Size = new System.Drawing.Size(171, 32);
            this.pnlCustomerManager.TabIndex = 13;
            // 
            // cbxCustomerManager
            // 
            this.cbxCustomerManager.BackColor = System.Drawing.Color.White;
            this.cbxCustomerManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCustomerManager.Location = new System.Drawing.Point(54, 4);
            this.cbxCustomerManager.Name = "cbxCustomerManager";
            this.cbxCustomerManager.Size = new System.Drawing.Size(111, 20);
            this.cbxCustomerManager.TabIndex = 12;
            // 
            // lblCustomerManager
            // 
            this.lblCustomerManager.Location = new System.Drawing.Point(5, 3);
            this.lblCustomerManager.Name = "lblCustomerManager";
            this.lblCustomerManager.Size = new System.Drawing.Size(48, 23);
            this.lblCustomerManager.TabIndex = 11;
            this.lblCustomerManager.Text = "销售员";
            this.lblCustomerManager.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTargetLan
            // 
            this.lblTargetLan.Location = new System.Drawing.Point(787, 112);
            this.lblTargetLan.Name = "lblTargetLan";
            this.lblTargetLan.Size = new System.Drawing.Size(63, 24);
            this.lblTargetLan.TabIndex = 8;
            this.lblTargetLan.Text = "目标语言";
            this.lblTargetLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSourceLan
            // 
            this.lblSourceLan.Location = new System.Drawing.Point(560, 136);
            this.lblSourceLan.Name = "lblSourceLan";
            this.lblSourceLan.Size = new System.Drawing.Size(56, 23);
            this.lblSourceLan.TabIndex = 10;
            this.lblSourceLan.Text = "源语言";
            this.lblSourceLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxSourceLan
            // 
            this.cbxSourceLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSourceLan.Location = new System.Drawing.Point(732, 140);
            this.cbxSourceLan.Name = "cbxSourceLan";
            this.cbxSourceLan.Size = new System.Drawing.Size(148, 20);
            this.cbxSourceLan.TabIndex = 2;
            // 
            // cbxTargetLan
            // 
            this.cbxTargetLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTargetLan.Location = new System.Drawing.Point(875, 140);
            this.cbxTargetLan.Name = "cbxTargetLan";
            this.cbxTargetLan.Size = new System.Drawing.Size(120, 20);
            this.cbxTargetLan.TabIndex = 6;
            // 
            // lblProBeginTime
            // 
            this.lblProBeginTime.AutoSize = true;
            this.lblProBeginTime.Location = new System.Drawing.Point(563, 83);
            this.lblProBeginTime.Name = "lblProBeginTime";
            this.lblProBeginTime.Size = new System.Drawing.Size(53, 12);
            this.lblProBeginTime.TabIndex = 35;
            this.lblProBeginTime.Text = "开始时间";
            this.lblProBeginTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPreEndTime
            // 
            this.lblPreEndTime.AutoSize = true;
            this.lblPreEndTime.Location = new System.Drawing.Point(563, 112);
            this.lblPreEndTime.Name = "lblPreEndTime";
            this.lblPreEndTime.Size = new System.Drawing.Size(53, 12);
            this.lblPreEndTime.TabIndex = 36;
            this.lblPreEndTime.Text = "结束时间";
            this.lblPreEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPreEndTime.Click += new System.EventHandler(this.lblPreEndTime_Click);
            // 
            // lblDomain
            // 
            this.lblDomain.Location = new System.Drawing.Point(824, 184);
            this.lblDomain.Name = "lblDomain";
            this.lblDomain.Size = new System.Drawing.Size(55, 23);
            this.lblDomain.TabIndex = 28;
            this.lblDomain.Text = "专业领域";
            this.lblDomain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmAddProjectK
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(703, 596);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmAddProjectK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建口译订单";
            this.Load += new System.EventHandler(this.frmAddProject_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControlCustomerFile.ResumeLayout(false);
            this.tabPageCustomerFile.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.tabPageCustomerContractFile.ResumeLayout(false);
            this.panel33.ResumeLayout(false);
            this.pnlProjectManager.ResumeLayout(false);
            this.pnlProjectManager.PerformLayout();
            this.pnlCustomerManager.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lnlRemark;
        private System.Windows.Forms.TextBox edtRemark;
        private System.Windows.Forms.TextBox edtInfo;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblDomain;
        private System.Windows.Forms.ComboBox cbxTargetLan;
        private System.Windows.Forms.ComboBox cbxSourceLan;
        private System.Windows.Forms.Label lblTargetLan;
        private System.Windows.Forms.TextBox edtDesc;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.TextBox edtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblSourceLan;
        private System.Windows.Forms.Label lblAddUser;
        private System.Windows.Forms.Label lblWorkCount;
        private System.Windows.Forms.TextBox edtWorkCount;
        private System.Windows.Forms.DateTimePicker edtProEndTime;
        private System.Windows.Forms.Label lblPreEndTime;
        private System.Windows.Forms.Label lblProBeginTime;
        private System.Windows.Forms.DateTimePicker edtProBeginTime;
        private System.Windows.Forms.Label lblBeginNote;
        private System.Windows.Forms.Label lblEndNote;
        private System.Windows.Forms.Label lblWorkCountUnit;
        /// <summary>
        /// Read-only preview of the next order number, filled in Load; the stored code is the id
        /// returned by AddProject.
        /// </summary>
        private System.Windows.Forms.TextBox edtCode;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblPriceUnit;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pnlProjectManager;
        private System.Windows.Forms.ComboBox cbxProjectManager;
        /// <summary>
        /// Entries are "id=name" strings after a blank entry at index 0; OK and the contact lookup
        /// both use the part before '='.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxCustomer;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.Label lblRequirement;
        private System.Windows.Forms.TextBox edtRequirement;
        private System.Windows.Forms.Label lblPrice;
        /// <summary>
        /// Unit price; each edit re-runs CacTotalPrice.
        /// </summary>
        private System.Windows.Forms.TextBox edtPrice;
        private System.Windows.Forms.Label lblTotalPrice;
        /// <summary>
        /// Actual total the order is saved with. CacTotalPrice or the copy button can overwrite it,
        /// and OK compares it with edtCalcTotalPrice.
        /// </summary>
        private System.Windows.Forms.TextBox edtTotalPrice;
        private System.Windows.Forms.Panel pnlCustomerManager;
        private System.Windows.Forms.ComboBox cbxCustomerManager;
        private System.Windows.Forms.Label lblCustomerManager;
        private System.Windows.Forms.Label lblDifficulty;
        private System.Windows.Forms.Label lblCalcTotalPrice;
        /// <summary>
        /// Read-only fee box. CacTotalPrice writes into it, and CalcTotalPrice overwrites it with
        /// the sum of the meeting rows, so it shows whichever ran last.
        /// </summary>
        private System.Windows.Forms.TextBox edtMeeetingTotalPrice;
        private System.Windows.Forms.Button btnMore;
        private System.Windows.Forms.ComboBox edtDifficulty;
        private System.Windows.Forms.ComboBox edtDomain;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbxPayState;
        private System.Windows.Forms.Label lblPayState;
        /// <summary>
        /// Prepayment; OK rejects it when it is larger than the order total and also stores it in
        /// the ProPrice row.
        /// </summary>
        private System.Windows.Forms.TextBox edtPrePayTotalPrice;
        /// <summary>
        /// Pay date as free text, fed by the pay date picker. Left empty, the order's end date is
        /// used instead.
        /// </summary>
        private System.Windows.Forms.TextBox edtPayDate;
        private System.Windows.Forms.Label lblPayDateStyle;
        private System.Windows.Forms.Label cbxPayRemark;
        private System.Windows.Forms.TextBox edtPayRemark;
        private System.Windows.Forms.Label lblPayDateStyle2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1PayDate;
        private System.Windows.Forms.Label lblPrePaid;
        private System.Windows.Forms.Label lblPayDate;
        private System.Windows.Forms.Label lblProType;
        private System.Windows.Forms.ComboBox cbxServiceType;
        /// <summary>
        /// Text box that holds the begin time; the narrow picker next to it only writes into it,
        /// and OK parses it back into the picker.
        /// </summary>
        private System.Windows.Forms.TextBox edtProBeginTime_;
        private System.Windows.Forms.TextBox edtProEndTime_;
        private System.Windows.Forms.Label lblCustomerContacter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox edtExStringE;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox edtExStringD;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox edtExStringC;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox edtExStringF;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox edtExStringH;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox edtExStringG;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbxPriceUnit;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblWorkCount0Unit;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Estimated work count; CacTotalPrice uses it for the fee box, and OK stores it as exIntC.
        /// </summary>
        private System.Windows.Forms.TextBox edtWorkCount0;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TabControl tabControlCustomerFile;
        private System.Windows.Forms.TabPage tabPageCustomerFile;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Button btnMeetingModify;
        private System.Windows.Forms.Button btnMeetingDelete;
        private System.Windows.Forms.Button btnMeetingAdd;
        private System.Windows.Forms.Button btnMeetingView;
        /// <summary>
        /// Each row's Tag is the Meeting it shows; CalcTotalPrice sums their totalPrice, and OK
        /// inserts those whose id is -1.
        /// </summary>
        private System.Windows.Forms.ListView lvMeeting;
        private System.Windows.Forms.ColumnHeader columnHeader86;
        private System.Windows.Forms.ColumnHeader columnHeader87;
        private System.Windows.Forms.ColumnHeader columnHeader88;
        private System.Windows.Forms.ColumnHeader columnHeader89;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.TabPage tabPageCustomerContractFile;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Button btnDeviceModify;
        private System.Windows.Forms.Button btnDeviceDelete;
        private System.Windows.Forms.Button btnDeviceAdd;
        private System.Windows.Forms.Button btnDeviceView;
        /// <summary>
        /// Each row's Tag is a Device, used the same way as the meeting rows.
        /// </summary>
        private System.Windows.Forms.ListView lvDevice;
        private System.Windows.Forms.ColumnHeader columnHeader90;
        private System.Windows.Forms.ColumnHeader columnHeader91;
        private System.Windows.Forms.ColumnHeader columnHeader92;
        private System.Windows.Forms.ColumnHeader columnHeader93;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button btnCalcTotalPrice;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Button btnCopyCalcPrice;
        private System.Windows.Forms.ComboBox cbxProType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbxCustomerSource;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbxClass;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbxDepartment;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnSelCustomer;
        private System.Windows.Forms.ComboBox edtCustomerContacter;
        private System.Windows.Forms.TextBox edtMeetingLan;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox edtPingG4;
        private System.Windows.Forms.ComboBox edtPingG2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox edtPingG1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox edtMiji;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox edtPriceD;
        private System.Windows.Forms.Button btnPriceDetail;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label25;
        /// <summary>
        /// Read-only, filled by CalcTotalPrice with the sum of the device rows.
        /// </summary>
        private System.Windows.Forms.TextBox edtDeviceTotalPrice;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox edtJTTotalPrice;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox edtOtherTotalPrice;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox edtCSTotalPrice;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox edtSSTotalPrice;
        /// <summary>
        /// Read-only calculated total: meeting, device, transport, board, overtime and other fees,
        /// with two decimals.
        /// </summary>
        private System.Windows.Forms.TextBox edtCalcTotalPrice;
        #endregion

        /// <summary>
        /// Carries the Project to AddFinished subscribers after it is stored with its id and code
        /// set.
        /// </summary>
        public class AddEventArgs : EventArgs
        {
            public AddEventArgs(Project project)
            {
                _project = project;
            }
            private Project _project;
            public Project project
            {
                get { return _project; }
            }
        }
        public delegate void AddHandle(object sender, AddEventArgs e);
        /// <summary>
        /// Subscribers are kept in the ap delegate; OK raises it once per successfully saved order.
        /// </summary>
        public event AddHandle AddFinished
        {
            add { ap += value; }
            remove { ap -= value; }
        }

        private Container components = null;

        /// <summary>
        /// Combined AddFinished handlers; null while nobody has subscribed.
        /// </summary>
        private TransServer.frmAddProjectK.AddHandle ap = null;

        #region WorkDatas2

        /// <summary>
        /// Handler for frmAddMeeting.AddFinished; AddMeetingToListView appends the row and
        /// recalculates the totals.
        /// </summary>
        private void DoAddMeetingFinished(object sender, frmAddMeeting.AddEventArgs e)
        {
            Meeting mt = e.meeting;

            AddMeetingToListView(mt, lvMeeting);
        }
        /// <summary>
        /// Rewrites the row that was selected when the modify dialog opened. The dialog is modal,
        /// so the selection cannot change meanwhile. An empty selection throws, and the handler
        /// ignores it.
        /// </summary>
        private void DoModifyMeetingFinished(object sender, frmAddMeeting.ModifyEventArgs e)
        {
            try
            {
                SetListViewItemValue(lvMeeting.SelectedItems[0], e.meeting);
                CalcTotalPrice();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handler for frmAddDevice.AddFinished; AddDeviceToListView appends the row and
        /// recalculates the totals.
        /// </summary>
        private void DoAddDeviceFinished(object sender, frmAddDevice.AddEventArgs e)
        {
            Device dv = e.device;

            AddDeviceToListView(dv, lvDevice);
        }

        /// <summary>
        /// Same as the meeting modify handler, for the selected device row.
        /// </summary>
        private void DoModifyDeviceFinished(object sender, frmAddDevice.ModifyEventArgs e)
        {
            try
            {
                SetListViewItemValue(lvDevice.SelectedItems[0], e.device);
                CalcTotalPrice();
            }
            catch
            {
            }
        }
        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Saves the order in steps that stop at the first error. Order of steps: licence gate,
        /// totals, field checks, AddProject, a second save with the code, the fee row, the files
        /// folder, the customer rating, the mail, AddFinished, then the meeting and device rows.
        /// The order is rolled back only when the fee row fails.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            int mCount = 0;
            // The licence gate applies only to local builds. Trial builds may create orders
            // without a valid key until the count limit is reached; other local builds need a
            // valid key. A successful check is cached in Global.isDokKeyGood, so it is not
            // repeated.
            if (Global.isAppLocalVer)
            {
                if (Global.isLocalTrialVer)
                {
                    try
                    {
                        // An exception from the key check leaves the flag false, which counts as
                        // no key.
                        if (!Global.isDokKeyGood) { Global.isDokKeyGood = WelteTia.Global.IsTMSKeyOK(); }
                    }
                    catch { }
                    if (!Global.isDokKeyGood)
                    {
                        // "1=1" matches every order, so this is the total count. With a limit of
                        // 50, the 51st order is refused once 50 exist.
                        mCount = Global.netProEngine.GetProjectCountByCondition("1=1");
                        if (mCount >= Global.MaxOrderNumber)
                        {
                            MessageBox.Show(string.Format("订单数量已超过最大可管理订单数[{0}],不能完成创建。\r\n提示：可购买授权解除限制,如已购买授权请插入加密锁。", Global.MaxOrderNumber), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
                else
                {
                    if (!Global.isDokKeyGood)
                    {
                        try
                        {
                            Global.isDokKeyGood = WelteTia.Global.IsTMSKeyOK();
                        }
                        catch { }
                        if (!Global.isDokKeyGood)
                        {
                            MessageBox.Show("请插入加密锁。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;

                        }
                    }
                }
            }
            bool good = false;
            // Recalculates before saving. good stays false when an extra-fee box is not numeric;
            // CalcTotalPrice has already shown the message.
            CalcTotalPrice(out good);

            //模拟测试是否正确计算出价格了
            if (!good) return;

            Project project = new Project();
            project.name = "口译订单";
            project.description = edtDesc.Text.Trim();

            if (cbxServiceType.SelectedIndex == 1)
            {
                project.name = "设备订单";
            }

            try
            {
                project.exStringJ = edtMeetingLan.Text.Trim();
            }
            catch { }

            if (project.name.Length < 1)
            {
                MessageBox.Show("名称不能为空，请输入！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Empty actual count stores 0. Text that is not a whole number, or that is zero or
            // negative, stores -1: "" gives 0, "abc" gives -1, "0" gives -1, "25" gives 25.
            int totalWorks = 0;
            if (edtWorkCount.Text.Trim() != "")
            {
                try
                {
                    totalWorks = int.Parse(edtWorkCount.Text.Trim());
                }
                catch { totalWorks = -1; }
                if (totalWorks <= 0) { totalWorks = -1; }
            }
            project.workCount = totalWorks;
            // A unit price that fails to parse is stored as 0 without a message.
            float unitWorkPrice = 0;
            string s = edtPrice.Text.Trim();
            if (s.Length > 0)
            {
                try
                {
                    unitWorkPrice = float.Parse(s);
                }
                catch
                {
                }
            }
            project.price = unitWorkPrice;

            // An empty total stores 0; text that is not numeric stops the save with a message.
            float totalPrice = 0;
            s = edtTotalPrice.Text.Trim();
            if (s.Length > 0)
            {
                try
                {
                    totalPrice = float.Parse(s);
                }
                catch
                {
                    MessageBox.Show("总价必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            project.totalPrice = totalPrice;
            // Compares the two-decimal form of the entered total with the calculated box. 1200
            // formats as "1200.00" and matches a calculated "1200.00"; any difference asks the
            // user to confirm.
            if (project.totalPrice.ToString("f2") != edtCalcTotalPrice.Text)
            {
                if (MessageBox.Show("填写实际金额和计算总价不一致，是否继续？", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                {
                    return;
                }
            }

            // Prepayment equal to the total is allowed: total 1000 with prepaid 1000 passes,
            // prepaid 1200 is refused.
            float prepaidPayTotalPrice = 0;
            s = edtPrePayTotalPrice.Text.Trim();
            if (s.Length > 0)
            {
                try
                {
                    prepaidPayTotalPrice = float.Parse(s);
                }
                catch
                {
                    MessageBox.Show("预付款必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            if (prepaidPayTotalPrice > project.totalPrice)
            {
                MessageBox.Show("预付款金额不能大于订单金额，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            project.sourceLanguage = Share.GetSelectLanId(cbxSourceLan);
            project.targetLanguage = Share.GetSelectLanId(cbxTargetLan);
            project.domain = edtDomain.Text.Trim();
            project.members = "";
            // Index 0 is the blank entry added in Load, so any index below 1 means no customer was
            // chosen.
            if (cbxCustomer.SelectedIndex < 1)
            {
                MessageBox.Show("必须指定订单项目所属的客户。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            project.payDate = project.proEndDate;

            // The text boxes are the source of truth. Assigning each picker fires its
            // ValueChanged, which rewrites the box in the picker's yyyy-MM-dd HH:mm:ss form.
            // Unparsable text, or a value outside the picker's range, lands in the catch.
            try
            {
                edtProBeginTime.Value = DateTime.Parse(edtProBeginTime_.Text.Trim());
                edtProEndTime.Value = DateTime.Parse(edtProEndTime_.Text.Trim());
            }
            catch
            {
                MessageBox.Show("日期有误，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The picker Text uses its custom format, so the stored strings are normalised
            // regardless of how the time was typed.
            project.beginDate = edtProBeginTime.Text;
            project.proEndDate = edtProEndTime.Text;
            // Equal begin and end times are refused as well as a begin after the end.
            if (edtProBeginTime.Value >= edtProEndTime.Value)
            {
                MessageBox.Show("开始日期不能大于截止日期！请检查。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Builds the difficulty string as "secrecy|r1,r2,,r4=n", where n is the star total of
            // the three ratings divided by 3 and rounded up. Example: 5, 3 and 4 stars give
            // (12+2)/3 = 4. The customer rating later reads n back from after '='.
            try
            {
                string g1, g2, g3, g4;
                g1 = edtPingG1.Text.Trim();
                g2 = edtPingG2.Text.Trim();
                g3 = "";
                g4 = edtPingG4.Text.Trim();
                int len = (g1.Length + g2.Length + g3.Length + g4.Length + 2) / 3;
                project.difficulty = edtMiji.Text.Trim() + "|" + edtPingG1.Text.Trim() + ","
     + edtPingG2.Text.Trim() + ",,"
     + edtPingG4.Text.Trim() + "="
     + len.ToString();
            }
            catch
            {
            }

            string cs = "X";
            if (cbxCustomerSource.Text == "销售部")
            {
                cs = "X";
            }
            else if (cbxCustomerSource.Text == "公司")
            {
                cs = "G";
            }
            else if (cbxCustomerSource.Text == "体育组")
            {
                cs = "T";
            }
            else if (cbxCustomerSource.Text == "专利组")
            {
                cs = "Z";
            }
            string pt = "P";
            if (cbxProType.Text == "普通项目")
            {
                pt = "P";
            }
            else if (cbxProType.Text == "试译项目")
            {
                pt = "S";
            }

            project.exStringA = "口译";
            project.exStringB = cbxProType.Text;
            project.exStringC = cbxCustomerSource.Text;
            project.exIntF = 2;
            project.exStringD = edtExStringD.Text.Trim();
            project.exStringE = edtExStringE.Text.Trim();
            project.exStringF = edtExStringF.Text.Trim();
            project.exStringG = edtExStringG.Text.Trim();
            project.exStringH = edtExStringH.Text.Trim();
            project.exStringI = cbxPriceUnit.Text.Trim();
            project.exStringG = cbxClass.Text;

            // An estimated count that is not a whole number stores 0.
            try
            {
                project.exIntC = int.Parse(edtWorkCount0.Text.Trim());
            }
            catch
            {
                project.exIntC = 0;
            }

            // The cost reference is stored as whole hundredths: 12.34 becomes 1234. The cast
            // truncates, so any fraction of a hundredth is dropped.
            float priceD = 0;
            s = edtPriceD.Text.Trim();
            if (s.Length > 0)
            {
                try
                {
                    priceD = float.Parse(s);
                }
                catch
                {
                    MessageBox.Show("成本参考价必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            project.exIntD = (int)(priceD * 100);
            project.remark = edtRemark.Text.Trim();
            project.requirement = edtRequirement.Text.Trim();
            project.exInfo = edtInfo.Text.Trim();

            project.customer = cbxCustomer.Text.Trim();
            // Keeps the id before '=', which the rating step later parses as an int.
            project.customer = Share.Get1String(project.customer, '=');

            project.customerContacter = edtCustomerContacter.Text.Trim();
            project.exIntG = 0;
            project.projectManager = Share.GetUserNameById(Share.GetSelectId(cbxProjectManager));
            // Creation and end dates come from the server clock, not the local one.
            project.createDate = Share.GetServerDateTimeString();
            project.endDate = project.createDate;
            project.addUser = Global.UserId;
            project.customerManager = Global.UserName;
            // The salesperson defaults to the current user. Only when the admin panel is visible
            // is the chosen "name=trueName" entry used, cut to the name.
            if (pnlCustomerManager.Visible)
            {
                project.customerManager = Share.Get1String(cbxCustomerManager.Text, '=');
            }
            // SelectedItem is null when nothing is chosen; the exception is swallowed and payState
            // keeps its default.
            try
            {
                project.payState = cbxPayState.SelectedItem.ToString();
            }
            catch
            {
            }
            project.payRemark = edtPayRemark.Text.Trim();
            // Pay date falls back to the end date string; a typed date is normalised to
            // yyyy-MM-dd, and one that fails to parse stops the save.
            project.payDate = project.proEndDate;
            try
            {
                if (edtPayDate.Text.Trim().Length > 0)
                {
                    DateTime dt = DateTime.Parse(edtPayDate.Text.Trim());
                    project.payDate = dt.ToString("yyyy-MM-dd");
                }
            }
            catch
            {
                MessageBox.Show("支付日期格式有误，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // AddProject returns the new id, or a negative value on failure.
            int val = Global.netProEngine.AddProject(project);
            if (val <= -1)
            {
                MessageBox.Show("增加失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Code mirrors the id and is written with a second save. A failure there is ignored,
            // so the order stays with its first values.
            project.id = val;
            project.code = val.ToString();
            try
            {
                Global.netProEngine.ModifyProject(project);
            }
            catch { }

            //Begin保存其它附加费用
            try
            {
                // Clears any fee rows already stored under this id so that exactly one is added
                // below.
                Global.netProEngine.DeleteProPriceByCondition(string.Format("projectId={0}", project.id));
            }
            catch { }
            ProPrice pr = new ProPrice();
            pr.projectId = project.id;
            pr.projectCode = project.code;
            pr.projectName = project.name;
            pr.priceType = "口译";
            pr.totalPrice = project.totalPrice;
            pr.priceNameA = "翻译费";
            s = edtMeeetingTotalPrice.Text.Trim();
            if (s.Length > 0)
            {
                try
                {
                    pr.totalPriceA = float.Parse(s);
                }
                catch { }
            }
            pr.priceNameB = "设备费";
            s = edtDeviceTotalPrice.Text.Trim();
            if (s.Length > 0)
            {
                try
                {
                    pr.totalPriceB = float.Parse(s);
                }
                catch { }
            }
            pr.priceNameC = "交通费";
            s = edtJTTotalPrice.Text.Trim();
            if (s.Length > 0)
            {
                try
                {
                    pr.totalPriceC = float.Parse(s);
                }
                catch { }
            }
            pr.priceNameD = "食宿费";
            s = edtSSTotalPrice.Text.Trim();
            if (s.Length > 0)
            {
                try
                {
                    pr.totalPriceD = float.Parse(s);
                }
                catch { }
            }
            pr.priceNameE = "超时费";
            s = edtCSTotalPrice.Text.Trim();
            if (s.Length > 0)
            {
                try
                {
                    pr.totalPriceE = float.Parse(s);
                }
                catch { }
            }
            pr.priceNameH = "预付款";
            s = edtPrePayTotalPrice.Text.Trim();
            if (s.Length > 0)
            {
                try
                {
                    pr.totalPriceH = float.Parse(s);
                }
                catch { }
            }

            pr.priceNameI = "其它费";
            s = edtOtherTotalPrice.Text.Trim();
            if (s.Length > 0)
            {
                try
                {
                    pr.totalPriceI = float.Parse(s);
                }
                catch { }
            }

            bool good1 = false;
            try
            {
                good1 = Global.netProEngine.AddProPrice(pr);
            }
            catch { }
            // Without a fee row the new order is deleted again and the dialog stays open, so
            // AddFinished is not raised.
            if (!good1)
            {
                try
                {
                    Global.netProEngine.DeleteProject(project);
                }
                catch { }
                MessageBox.Show("保存订单费用时出错，创建订单失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //End保存其它附加费用

            Share.CreateProjectFilesbDir(val);

            //客户评分
            try
            {
                // Rates the customer from all their orders that carry stars, the new one included.
                // It averages the numbers after '=' with half-up rounding: 4 and 3 give (7+1)/2 =
                // 4. Single quotes are doubled to keep the condition a valid string literal.
                string stmp = string.Format("((customer='{0}') and (difficulty like '%☆%'))", project.customer.Replace("'", "''"));
                model.Project[] pts = Global.netProEngine.GetProjectByCondition(stmp);
                int ic = 0;
                string sstmp = "";
                int ix = 0;
                for (int i = 0; i < pts.Length; i++)
                {
                    sstmp = pts[i].difficulty.Trim();
                    sstmp = Share.Get2String(sstmp, '=');
                    try
                    {
                        ix = int.Parse(sstmp);
                    }
                    catch { }
                    ic = ic + ix;
                }
                int gi = 0;
                if (pts.Length > 0)
                    gi = (ic + pts.Length / 2) / pts.Length;
                // The customer id is parsed from the stored text and the average goes into exIntJ;
                // any failure skips the rating silently.
                model.Customer cu = Global.netCustomerEngine.GetCustomerById(int.Parse(project.customer));
                cu.exIntJ = gi;
                Global.netCustomerEngine.ModifyCustomer(cu);
            }
            catch
            {
            }

            //发送通知邮件
            try
            {
                string theText = string.Format("订单通知，【新订单】【订单号：{0}】\r\n 销售员：{1}\r\n 类型：{2}\r\n 客户：{3}\r\n 联系人：{4}\r\n 请尽快安排处理。", project.id.ToString(), Global.GetUserNameByName(project.customerManager), "口译", Global.GetCustomerNameById(project.customer), project.customerContacter);
                theText = string.Format("订单通知，【新订单】【订单号：{0}】\r\n 类型：{1}\r\n 请尽快安排处理。", project.id.ToString(), "口译");
                // Mail goes only to the project manager, only when that user has an address, and
                // only outside local builds; send errors are ignored.
                string theSub = string.Format("订单通知：【新订单】【订单号：{0}】", project.id.ToString());
                model.User toUser = null;
                if (project.projectManager.Length > 0)
                {
                    toUser = Global.GetUserByName(project.projectManager);
                    if (toUser != null)
                    {
                        if (toUser.email.Length > 0)
                        {
                            try
                            {
                                if (!Global.isAppLocalVer)
                                {
                                    Global.netEngine.SendMail(toUser.email, theSub, theText);
                                }
                            }
                            catch { }
                        }
                    }
                }
            }
            catch
            {
            }
            // Subscribers are told before the meeting and device rows are written, so those rows
            // may not exist yet when they run.
            if (ap != null)
            {
                ap(this, new AddEventArgs(project));
            }

            // Only rows whose object still has id -1 are inserted. They are tied to the new order
            // first. A row that fails is counted and reported after both lists are written.
            int failedRows = 0;
            for (int i = 0; i < lvMeeting.Items.Count; i++)
            {
                try
                {
                    Meeting mt = (Meeting)lvMeeting.Items[i].Tag;
                    if (mt.id == -1)
                    {
                        mt.projectId = project.id;
                        mt.projectCode = project.code;
                        if (!Global.netProEngine.AddMeeting(mt)) failedRows++;
                    }
                }
                catch
                {
                    failedRows++;
                }
            }
            for (int i = 0; i < lvDevice.Items.Count; i++)
            {
                try
                {
                    Device dv = (Device)lvDevice.Items[i].Tag;
                    if (dv.id == -1)
                    {
                        dv.projectId = project.id;
                        dv.projectCode = project.code;
                        if (!Global.netProEngine.AddDevice((Device)lvDevice.Items[i].Tag)) failedRows++;
                    }
                }
                catch
                {
                    failedRows++;
                }
            }

            // Failed rows do not undo the order; the dialog still closes with OK.
            if (failedRows > 0)
            {
                MessageBox.Show(string.Format("订单已创建，但有{0}条会议或设备信息保存失败，请检查！", failedRows), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show("订单创建成功。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Fills the combos, default times and preview values that OK later relies on, including
        /// the blank first entries.
        /// </summary>
        private void frmAddProject_Load(object sender, EventArgs e)
        {
            Share.GetEdtSettingValue("保密级别", edtMiji);

            //设置项目类型和客户来源
            cbxServiceType.SelectedIndex = 0;
            cbxCustomerSource.SelectedIndex = 0;
            cbxProType.SelectedIndex = 0;
            // Index 1 of cbxClass is the second of its two designer items.
            cbxClass.SelectedIndex = 1;

            //设置项目编号
            if (Global.netProEngine.GetProjectCountByCondition("1=1") <= 0)
            {
                // The code is only a preview. An empty table shows the configured start id,
                // otherwise the highest id plus one.
                edtCode.Text = Global.netEngine.GetEntityIdStart("Project");
            }
            else
            {
                edtCode.Text = (Global.netProEngine.GetMaxProjectId() + 1).ToString();
            }
            edtName.Text = "项目" + edtCode.Text;

            //初始化语种，填充特定的语种
            model.Language[] ls = Global.Languages;
            Share.AddLanguagesToComboBox(ls, cbxSourceLan, true);
            Share.AddLanguagesToComboBox(ls, cbxTargetLan, true);
            Share.SelectLanguageItemByLanId(cbxSourceLan, 1);
            Share.SelectLanguageItemByLanId(cbxTargetLan, 2);

            //初始化专业领域
            edtDomain.Items.Add("");
            // The blank entry is added first so that no field is the default.
            if (Global.Domains.Length > 0)
            {
                Share.AddDomainsToComboBox(Global.Domains, edtDomain, false);
            }

            //初始化开始日期和交付日期
            DateTime dt = DateTime.Now;
            // Begin and end default to three days ahead, at 08:00 and 22:00 on the same day. The
            // same strings go into the text boxes that OK parses.
            dt = dt.AddDays(3);
            string beginTime = dt.ToString("yyyy-MM-dd 08:00:00");
            edtProBeginTime.Value = DateTime.Parse(beginTime);
            dt = DateTime.Now;
            dt = dt.AddDays(3);
            string endTime = dt.ToString("yyyy-MM-dd 22:00:00");
            edtProEndTime.Value = DateTime.Parse(endTime);
            edtProBeginTime_.Text = beginTime;
            edtProEndTime_.Text = endTime;

            //初始化客户和经理人员
            int ic = Global.netCustomerEngine.GetCustomerCountByCondition("1=1");
            // The customer cache is reloaded only when the server count differs from the cached
            // length.
            if (ic != Global.Customers.Length)
            {
                Global.Customers = Global.netCustomerEngine.GetAllCustomer();
            }
            model.Customer[] cs = Global.Customers;
            int clength = cs.Length;
            // Blank entry at index 0, which OK treats as no customer chosen.
            cbxCustomer.Items.Add("");
            if (clength > 0)
            {
                Share.AddCustomersToComboBox(cs, cbxCustomer, Global.User, false);
            }

            if (pnlProjectManager.Visible)
            {
                try
                {
                    Share.LoadProjectManagerToCombox(cbxProjectManager);
                }
                catch { }
            }

            //初始化销售人员
            pnlCustomerManager.Visible = false;
            // Only the admin account, compared case-insensitively, sees and can pick the
            // salesperson.
            if (Global.UserName.ToLower() == "admin") pnlCustomerManager.Visible = true;
            if (pnlCustomerManager.Visible)
            {
                try
                {
                    LoadCustomererManagerToComboBox(cbxCustomerManager);
                    Share.SelectItemByName2(cbxCustomerManager, Global.UserName);
                }
                catch { }
            }

            //初始化支付金额
            cbxPayState.SelectedIndex = 0;
            // Setting the picker fires ValueChanged, which fills edtPayDate, so the box is cleared
            // afterwards to keep the end-date fallback.
            dateTimePicker1PayDate.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd"));
            edtPayDate.Text = "";

            // Must come after the customer entries exist so that the text can match one.
            cbxCustomer.Text = Customer;
            edtCustomerContacter.Text = "";
        }

        /// <summary>
        /// Lists users with types 3, 4 or 5, plus admin, as "name=trueName". A sales manager sees
        /// only themselves and the users they may manage, a saler sees only themselves, and other
        /// roles see every returned user.
        /// </summary>
        private void LoadCustomererManagerToComboBox(ComboBox cbx)
        {
            try
            {
                cbx.Items.Clear();
            }
            catch { }
            string swhere = "(types=3) or (types=4) or (types=5) " + " or ([name]='admin')";
            model.User[] us = Global.netUserEngine.GetUserByCondition(swhere);
            if (us.Length < 1) return;
            for (int i = 0; i < us.Length; i++)
            {
                if (Global.User.types == (int)Share.UserTypes.SalerManager)
                {
                    //部门总监
                    if (us[i].name.ToLower().Trim() != Global.UserName.ToLower() && (!Share.IsStringInArray(us[i].name, Global.UserCanManageUserNamesArr)))
                    {
                        continue;
                    }
                }
                if (Global.User.types == (int)Share.UserTypes.Saler)
                {
                    //销售员只能选择自己为订单创建者
                    if (us[i].name.ToLower() != Global.UserName.ToLower()) continue;
                }
                cbx.Items.Add(us[i].name + "=" + us[i].trueName);
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblPreEndTime_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles the form height between 583 and 683: a height of 620 grows to 683, and 683
        /// shrinks to 583.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            int h_small = 583;
            int h_big = 683;
            if (this.Height < h_big)
            {
                this.Height = h_big;
            }
            else
            {
                this.Height = h_small;
            }
        }

        private void edtRequirement_TextChanged(object sender, EventArgs e)
        {

        }

        ///计算金额的事件
        private void edtPrice_TextChanged(object sender, EventArgs e)
        {
            float unitPrice = 0;
            string s = edtPrice.Text.Trim();
            if (s.Length > 0)
            {
                try
                {
                    unitPrice = float.Parse(s);
                }
                catch
                {
                    MessageBox.Show("单价必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            CacTotalPrice();
        }

        /// <summary>
        /// Same as the price handler: warn on a non-integer, then recalculate.
        /// </summary>
        private void edtWorkCount_TextChanged(object sender, EventArgs e)
        {
            int val = 0;
            string s = edtWorkCount.Text.Trim();
            if (s.Length > 0)
            {
                try
                {
                    val = int.Parse(s);
                }
                catch
                {
                    MessageBox.Show("工作量必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            CacTotalPrice();
        }

        private void edtCalcTotalPrice_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Also fires when CacTotalPrice or the copy button writes the box.
        /// </summary>
        private void edtTotalPrice_TextChanged(object sender, EventArgs e)
        {
            CheckValue(sender, e);
        }

        /// <summary>
        /// Copies the picked date into the text box as yyyy-MM-dd; OK parses that text.
        /// </summary>
        private void dateTimePicker1PayDate_ValueChanged(object sender, EventArgs e)
        {
            edtPayDate.Text = dateTimePicker1PayDate.Value.ToString("yyyy-MM-dd");
        }

        private void dateTimePicker1PayDate_CloseUp(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the text box in step with the picker. The same event fires when OK writes the
        /// parsed value back.
        /// </summary>
        private void edtProBeginTime_ValueChanged(object sender, EventArgs e)
        {
            edtProBeginTime_.Text = edtProBeginTime.Value.ToString("yyyy-MM-dd HH:mm:ss");

        }

        private void edtProEndTime_ValueChanged(object sender, EventArgs e)
        {
            edtProEndTime_.Text = edtProEndTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }


        /// <summary>
        /// Shows price and workload units in the labels. Units that mention 千 keep the
        /// per-thousand-characters labels, for example "元/千字原文" shows "(元/千字)". Ends with a
        /// recalculation.
        /// </summary>
        private void cbxPriceUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxPriceUnit.Text != "")
            {
                lblPriceUnit.Text = "(" + cbxPriceUnit.Text + ")";
                // The workload unit is the part after '/': "元/页" shows "(页)", so the price label
                // reads "(元/页)".
                lblWorkCountUnit.Text = "(" + Share.Get2String(cbxPriceUnit.Text, '/') + ")";
                lblWorkCount0Unit.Text = lblWorkCountUnit.Text;
                if (cbxPriceUnit.Text.IndexOf("千") > 0)
                {
                    lblPriceUnit.Text = "(元/千字)";
                    lblWorkCountUnit.Text = "(字数)";
                    lblWorkCount0Unit.Text = lblWorkCountUnit.Text;
                }
            }
            else
            {
                lblPriceUnit.Text = "(元/千字)";
                lblWorkCountUnit.Text = "(字数)";
                lblWorkCount0Unit.Text = lblWorkCountUnit.Text;
            }
            CacTotalPrice();
        }

        /// <summary>
        /// Price times count; the count must be a whole number. An empty or invalid price or count
        /// clears the target box. Units containing 千, or no unit at all, are priced per thousand, so 120 ×
        /// 2500 / 1000 = 300. The estimated count feeds the fee box rounded to whole units, and the
        /// actual count feeds the actual total with two decimals.
        /// </summary>
        private void CacTotalPrice()
        {
            try
            {
                // Price and count are parsed again here rather than taken from the handlers;
                // either failing sends control to the catch.
                float price = float.Parse(edtPrice.Text.Trim());
                int workCount = int.Parse(edtWorkCount0.Text.Trim());
                float total = price * workCount;
                // Example without 千: 120 per page times 30 pages gives 3600 in the fee box.
                if (cbxPriceUnit.Text.IndexOf("千") >= 0 | cbxPriceUnit.Text == "")
                {
                    total = total / 1000;
                }
                edtMeeetingTotalPrice.Text = total.ToString("f0");
            }
            catch
            {
                edtMeeetingTotalPrice.Text = "";
            }
            try
            {
                float price = float.Parse(edtPrice.Text.Trim());
                int workCount = int.Parse(edtWorkCount.Text.Trim());
                float total = price * workCount;
                if (cbxPriceUnit.Text.IndexOf("千") >= 0 | cbxPriceUnit.Text == "")
                {
                    total = total / 1000;
                }
                // Writing here fires edtTotalPrice's TextChanged, which runs CheckValue.
                edtTotalPrice.Text = total.ToString("f2");
            }
            catch
            {
                edtTotalPrice.Text = "";
            }
        }

        private void edtWorkCount0_TextChanged(object sender, EventArgs e)
        {
            CacTotalPrice();
        }

        //点击按钮增加会议的会议服务费用信息
        private void btnMeetingAdd_Click(object sender, EventArgs e)
        {
            // The list is updated by the AddFinished handler, not by the dialog's result.
            frmAddMeeting frm = new frmAddMeeting();
            frm.AddFinished += new frmAddMeeting.AddHandle(DoAddMeetingFinished);
            if (frm.ShowDialog() == DialogResult.OK)
            {

            }
        }

        private void btnDeviceAdd_Click(object sender, EventArgs e)
        {
            frmAddDevice frm = new frmAddDevice();
            frm.AddFinished += new frmAddDevice.AddHandle(DoAddDeviceFinished);
            if (frm.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// The dialog gets the row's own Device object, and ModifyFinished rewrites the selected
        /// row from what it returns.
        /// </summary>
        private void btnDeviceModify_Click(object sender, EventArgs e)
        {
            Device obj = null;
            if (!CheckSelect(ref obj, true)) return;

            frmAddDevice frm = new frmAddDevice();
            frm.IsModify = true;
            frm.obj = obj;
            frm.ModifyFinished += new frmAddDevice.ModifyHandle(DoModifyDeviceFinished);
            if (frm.ShowDialog() == DialogResult.OK)
            {

            }
        }

        /// <summary>
        /// Only removes the row from the list, since rows are stored in OK; the other rows keep
        /// their numbers.
        /// </summary>
        private void btnDeviceDelete_Click(object sender, EventArgs e)
        {
            Device obj = null;
            if (!CheckSelect(ref obj, true)) return;
            try
            {
                lvDevice.SelectedItems[0].Remove();
                CalcTotalPrice();
            }
            catch
            {
            }
        }

        private void btnDeviceView_Click(object sender, EventArgs e)
        {
            Device obj = null;
            if (!CheckSelect(ref obj, true)) return;

            frmAddDevice frm = new frmAddDevice();
            frm.IsView = true;
            frm.obj = obj;
            frm.ShowDialog();
        }
        /// <summary>
        /// The item is added before it is filled, so the item count used for its number already
        /// includes it: the third row shows "3".
        /// </summary>
        public void AddMeetingToListView(Meeting obj, ListView lv)
        {
            if (obj != null)
            {
                ListViewItem lvi = new ListViewItem();
                lv.Items.Add(lvi);
                SetListViewItemValue(lvi, obj);
                CalcTotalPrice();
            }
        }
        /// <summary>
        /// The row number is the list's item count at the time of the call. An unparsable beginDate
        /// is shown as it was stored.
        /// </summary>
        public void SetListViewItemValue(ListViewItem item, Meeting obj)
        {
            if (item == null) return;
            if (obj != null)
            {
                item.SubItems.Clear();
                item.Tag = obj;
                // Uses lvMeeting regardless of which list the item belongs to.
                item.Text = (lvMeeting.Items.Count).ToString();
                string dt = obj.beginDate;
                item.SubItems.Add(obj.meetingName);
                try
                {
                    dt = DateTime.Parse(obj.beginDate).ToString("yyyy-MM-dd");
                }
                catch { }
                item.SubItems.Add(dt);
                item.SubItems.Add(obj.meetingPlace);
                item.SubItems.Add(obj.totalPrice.ToString("f2"));
            }
        }
        public void AddDeviceToListView(Device obj, ListView lv)
        {
            if (obj != null)
            {
                ListViewItem lvi = new ListViewItem();
                lv.Items.Add(lvi);
                SetListViewItemValue(lvi, obj);
                CalcTotalPrice();
            }
        }
        /// <summary>
        /// Fills the device columns in the order of the designer headers: meeting, sets, host,
        /// receivers, panels, booths, benches, fee.
        /// </summary>
        public void SetListViewItemValue(ListViewItem item, Device obj)
        {
            if (item == null) return;
            if (obj != null)
            {
                item.SubItems.Clear();
                item.Tag = obj;
                item.Text = (lvDevice.Items.Count).ToString();
                item.SubItems.Add(obj.meetingName);
                item.SubItems.Add(obj.devCount.ToString());
                item.SubItems.Add(obj.machineCount.ToString());
                item.SubItems.Add(obj.receiverCount.ToString());
                item.SubItems.Add(obj.panelCount.ToString());
                item.SubItems.Add(obj.roomCount.ToString());
                item.SubItems.Add(obj.benchCount.ToString());
                item.SubItems.Add(obj.totalPrice.ToString("f2"));
            }
        }

        private void btnCalcTotalPrice_Click(object sender, EventArgs e)
        {
            CalcTotalPrice();
        }
        /// <summary>
        /// Recalculates and ignores whether the extra-fee boxes were valid.
        /// </summary>
        private void CalcTotalPrice()
        {
            bool good = false;
            CalcTotalPrice(out good);
        }

        /// <summary>
        /// Sums the Tag totals of both lists, skipping rows whose Tag cannot be cast. Each
        /// extra-fee box is rewritten with two decimals, which fires its TextChanged. The first box
        /// that is not numeric stops with good false and leaves the calculated total as it was.
        /// Example: meetings 3000 and 1200, device 800, transport 150.5 give "5150.50". The
        /// prepayment is not part of the sum.
        /// </summary>
        private void CalcTotalPrice(out bool good)
        {
            #region MyRegion
            good = false;
            float meetingPrice = 0;
            for (int i = 0; i < lvMeeting.Items.Count; i++)
            {
                try
                {
                    meetingPrice = meetingPrice + ((Meeting)lvMeeting.Items[i].Tag).totalPrice;
                }
                catch
                {
                }
            }
            float devicePrice = 0;
            for (int i = 0; i < lvDevice.Items.Count; i++)
            {
                try
                {
                    devicePrice = devicePrice + ((Device)lvDevice.Items[i].Tag).totalPrice;
                }
                catch
                {
                }
            }
            edtMeeetingTotalPrice.Text = meetingPrice.ToString("f2");
            edtDeviceTotalPrice.Text = devicePrice.ToString("f2");
            float jtPrice = 0;
            if (edtJTTotalPrice.Text.Trim().Length > 0)
            {
                try
                {
                    jtPrice = float.Parse(edtJTTotalPrice.Text.Trim());
                    edtJTTotalPrice.Text = jtPrice.ToString("f2");
                }
                catch
                {
                    MessageBox.Show("交通费必须是数字，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            float ssPrice = 0;
            if (edtSSTotalPrice.Text.Trim().Length > 0)
            {
                try
                {
                    ssPrice = float.Parse(edtSSTotalPrice.Text.Trim());
                    edtSSTotalPrice.Text = ssPrice.ToString("f2");
                }
                catch
                {
                    MessageBox.Show("食宿费必须是数字，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            float csPrice = 0;
            if (edtCSTotalPrice.Text.Trim().Length > 0)
            {
                try
                {
                    csPrice = float.Parse(edtCSTotalPrice.Text.Trim());
                    edtCSTotalPrice.Text = csPrice.ToString("f2");
                }
                catch
                {
                    MessageBox.Show("超时费必须是数字，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            float otherPrice = 0;
            if (edtOtherTotalPrice.Text.Trim().Length > 0)
            {
                try
                {
                    otherPrice = float.Parse(edtOtherTotalPrice.Text.Trim());
                    edtOtherTotalPrice.Text = otherPrice.ToString("f2");
                }
                catch
                {
                    MessageBox.Show("其它费用必须是数字，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

            }
            edtCalcTotalPrice.Text = (meetingPrice + devicePrice + jtPrice + ssPrice + csPrice + otherPrice).ToString("f2");
            good = true;
            #endregion
        }

        private void btnCopyCalcPrice_Click(object sender, EventArgs e)
        {
            // Copies the calculated total into the actual total, so OK's comparison matches.
            edtTotalPrice.Text = edtCalcTotalPrice.Text;
        }

        private void btnMeetingModify_Click(object sender, EventArgs e)
        {
            Meeting obj = null;
            if (!CheckSelect(ref obj, true)) return;

            frmAddMeeting frm = new frmAddMeeting();
            frm.IsModify = true;
            frm.obj = obj;
            frm.ModifyFinished += new frmAddMeeting.ModifyHandle(DoModifyMeetingFinished);
            if (frm.ShowDialog() == DialogResult.OK)
            {

            }
        }

        /// <summary>
        /// True when the selected row's Tag is a Meeting. Otherwise obj stays null and, if asked, a
        /// warning is shown; a Tag of another type throws and lands in the catch.
        /// </summary>
        public bool CheckSelect(ref Meeting obj, bool showMessage)
        {
            bool res = false;

            try
            {
                obj = GetSelectedMeetingFromListView(lvMeeting);
            }
            catch { }

            if (obj != null)
            {

                res = true;
            }
            else
            {
                if (showMessage)
                {
                    MessageBox.Show("请先选择一个记录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            return res;
        }
        /// <summary>
        /// Returns null when the list is empty or nothing is selected. MultiSelect is off, so only
        /// the first selected row is used.
        /// </summary>
        public Meeting GetSelectedMeetingFromListView(ListView lv)
        {
            Meeting obj = null;
            if (lv.Items.Count < 1) return obj;
            if (lv.SelectedItems.Count < 1) return obj;

            ListViewItem lvi;
            lvi = lv.SelectedItems[0];
            obj = (Meeting)lvi.Tag;
            return obj;
        }
        /// <summary>
        /// Device version of the selection check, with the same rules.
        /// </summary>
        public bool CheckSelect(ref Device obj, bool showMessage)
        {
            bool res = false;

            try
            {
                obj = GetSelectedDeviceFromListView(lvDevice);
            }
            catch { }

            if (obj != null)
            {

                res = true;
            }
            else
            {
                if (showMessage)
                {
                    MessageBox.Show("请先选择一个记录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            return res;
        }
        public Device GetSelectedDeviceFromListView(ListView lv)
        {
            Device obj = null;
            if (lv.Items.Count < 1) return obj;
            if (lv.SelectedItems.Count < 1) return obj;

            ListViewItem lvi;
            lvi = lv.SelectedItems[0];
            obj = (Device)lvi.Tag;
            return obj;
        }

        private void btnMeetingView_Click(object sender, EventArgs e)
        {
            Meeting obj = null;
            if (!CheckSelect(ref obj, true)) return;

            frmAddMeeting frm = new frmAddMeeting();
            frm.IsView = true;
            frm.obj = obj;
            frm.ShowDialog();
        }

        /// <summary>
        /// Removes the selected meeting from the list and recalculates; nothing is stored until OK.
        /// </summary>
        private void btnMeetingDelete_Click(object sender, EventArgs e)
        {
            Meeting obj = null;
            if (!CheckSelect(ref obj, true)) return;
            try
            {
                lvMeeting.SelectedItems[0].Remove();
                CalcTotalPrice();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reloads the project managers for the chosen group; a selected item that is not a
        /// UserGroup throws and is ignored.
        /// </summary>
        private void cbxDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                model.UserGroup ug = (model.UserGroup)cbxDepartment.SelectedItem;

                Share.LoadProjectManagerToCombox(cbxProjectManager, ug);
            }
            catch { }
        }

        private void label18_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Setting Text on the drop-down list selects the matching entry, which triggers the
        /// contact reload.
        /// </summary>
        private void btnSelCustomer_Click(object sender, EventArgs e)
        {
            frmSelectOneCustomer f = new frmSelectOneCustomer();
            if (f.ShowDialog() == DialogResult.OK)
            {
                cbxCustomer.Text = f.SelectedCustomer;
            }
        }

        /// <summary>
        /// The id is the part of the entry before '='; an empty selection gives an empty id and
        /// clears the contacts.
        /// </summary>
        private void cbxCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            string cid = "";
            try
            {
                cid = Share.Get1String(cbxCustomer.Text, '=');
                GetCustomerContactor(cid, edtCustomerContacter);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Lists the customer's main contact first and selects it, then adds the extra contacts. An
        /// id that is not an integer stops after the main contact.
        /// </summary>
        private void GetCustomerContactor(string custId, ComboBox cbx)
        {
            cbx.Items.Clear();
            if (custId.Length < 1) return;
            model.Customer c = Global.GetCustomerById(custId);
            if (c == null) return;
            cbx.Items.Add(c.contacter);
            cbx.Text = c.contacter;

            int customerId;
            if (!int.TryParse(custId, out customerId)) return;
            model.CustomerContacter[] cs = Global.netCustomerEngine.GetCustomerContacterByCondition(string.Format("customerid={0}", customerId));
            for (int i = 0; i < cs.Length; i++)
            {
                cbx.Items.Add(cs[i].trueName);
            }
        }

        /// <summary>
        /// Saves a ProPrice built from constant values and reports whether AddProPrice succeeded;
        /// the designer keeps this button hidden.
        /// </summary>
        private void btnPriceDetail_Click(object sender, EventArgs e)
        {
            model.ProPrice pp = new model.ProPrice();

            pp.projectId = 1003;
            pp.totalPrice = 101;
            pp.totalPriceA = 50;
            pp.totalPriceB = 51;
            pp.priceType = "口译";

            bool good = Global.netProEngine.AddProPrice(pp);
            if (good)
            {
                MessageBox.Show("Good!");
            }
            else
            {
                MessageBox.Show("Err!");
            }
        }

        private void edtJTTotalPrice_Leave(object sender, EventArgs e)
        {

        }

        private void edtJTTotalPrice_TextChanged(object sender, EventArgs e)
        {
            CheckValue(sender, e);
        }
        /// <summary>
        /// Only warns when the text is not a float and leaves it unchanged. Intermediate input such
        /// as "-" or "12a" also warns.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            float val = 0;
            string s = ((TextBox)sender).Text.Trim();
            if (s.Length > 0)
            {
                try
                {
                    val = float.Parse(s);
                }
                catch
                {
                    MessageBox.Show("必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void edtSSTotalPrice_TextChanged(object sender, EventArgs e)
        {
            CheckValue(sender, e);
        }

        private void edtCSTotalPrice_TextChanged(object sender, EventArgs e)
        {
            CheckValue(sender, e);
        }

        private void edtOtherTotalPrice_TextChanged(object sender, EventArgs e)
        {
            CheckValue(sender, e);
        }

        private void edtPrePay_TextChanged(object sender, EventArgs e)
        {
            CheckValue(sender, e);
        }

        private void edtPriceD_TextChanged(object sender, EventArgs e)
        {
            CheckValue(sender, e);
        }

        private void edtSSTotalPrice_Leave(object sender, EventArgs e)
        {

        }

        private void edtCSTotalPrice_Leave(object sender, EventArgs e)
        {

        }

        private void edtOtherTotalPrice_Leave(object sender, EventArgs e)
        {

        }

        private void edtTotalPrice_Leave(object sender, EventArgs e)
        {
        }
    }
}
