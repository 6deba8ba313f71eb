/*
 * A modal Windows Forms dialog for creating a new translation order. Its Load handler fills the
 * lookup combo boxes and sets default dates and choices. The price and workload handlers keep the
 * unit labels and both total boxes in step through CacTotalPrice. btnOk_Click checks every input
 * in turn, stopping at the first failure, and then saves a Project through Global.netProEngine.
 * After saving it builds and writes back the order code, emails notifications, raises AddFinished
 * and closes with DialogResult.OK. Each date picker mirrors its value into a text box beside it,
 * and on OK those text boxes are parsed back into the pickers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using model;
using CfgEngine;
using NSiteEngine;

namespace TransServer
{
    /// <summary>
    /// The form's controls are built only in InitializeComponent; everything else is wired through
    /// event handlers registered there.
    /// </summary>
    public class frmAddProject : System.Windows.Forms.Form
    {
        /// <summary>
        /// Carries the saved Project to AddFinished listeners, with id and code already filled in.
        /// </summary>
        public class AddEventArgs : EventArgs
        {
            Project _project;

            public AddEventArgs(Project project)
            {
                _project = project;
            }

            public Project project
            {
                get
                {
                    return _project;
                }
            }
        }

        public delegate void AddHandle(object sender, AddEventArgs e);

        /// <summary>
        /// Raised only after AddProject succeeds, and before the form closes; it stays null until a
        /// listener subscribes, so callers must subscribe before the form is shown.
        /// </summary>
        public event AddHandle AddFinished = null;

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
        /// <summary>
        /// The end and begin pickers are only about 20 px wide and serve as drop-down buttons; the
        /// editable value lives in edtProEndTime_ and edtProBeginTime_.
        /// </summary>
        private System.Windows.Forms.DateTimePicker edtProEndTime;
        private System.Windows.Forms.Label lblPreEndTime;
        private System.Windows.Forms.Label lblProBeginTime;
        private System.Windows.Forms.DateTimePicker edtProBeginTime;
        private System.Windows.Forms.Label lblBeginNote;
        private System.Windows.Forms.Label lblEndNote;
        private System.Windows.Forms.Label lblWorkCountUnit;
        private System.Windows.Forms.TextBox edtCode;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblPriceUnit;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pnlProjectManager;
        private System.Windows.Forms.ComboBox cbxProjectManager;
        private System.Windows.Forms.ComboBox cbxCustomer;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.Label lblRequirement;
        private System.Windows.Forms.TextBox edtRequirement;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.TextBox edtPrice;
        private System.Windows.Forms.Label lblTotalPrice;
        private System.Windows.Forms.TextBox edtTotalPrice;
        private System.Windows.Forms.Panel pnlCustomerManager;
        private System.Windows.Forms.ComboBox cbxCustomerManager;
        private System.Windows.Forms.Label lblCustomerManager;
        private System.Windows.Forms.Label lblDifficulty;
        /// <summary>
        /// Shows the estimated total that CacTotalPrice writes into the read-only
        /// edtCalcTotalPrice.
        /// </summary>
        private System.Windows.Forms.Label lblCalcTotalPrice;
        private System.Windows.Forms.TextBox edtCalcTotalPrice;
        private System.Windows.Forms.Button btnMore;
        private System.Windows.Forms.ComboBox edtDifficulty;
        private System.Windows.Forms.ComboBox edtDomain;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbxPayState;
        private System.Windows.Forms.Label lblPayState;
        private System.Windows.Forms.TextBox edtPaid;
        private System.Windows.Forms.TextBox edtPayDate;
        private System.Windows.Forms.Label lblPayDateStyle;
        private System.Windows.Forms.Label cbxPayRemark;
        private System.Windows.Forms.TextBox edtPayRemark;
        private System.Windows.Forms.Label lblPayDateStyle2;
        /// <summary>
        /// A 17 px picker whose ValueChanged handler writes the chosen day into edtPayDate as
        /// yyyy-MM-dd.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker1PayDate;
        private System.Windows.Forms.Label lblPaid;
        private System.Windows.Forms.Label lblPayDate;
        private System.Windows.Forms.Label lblProType;
        private System.Windows.Forms.ComboBox cbxServiceType;
        private System.Windows.Forms.TextBox edtProBeginTime_;
        private System.Windows.Forms.TextBox edtProEndTime_;
        private System.Windows.Forms.Label lblCustomerContacter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox edtExStringE;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox edtExStringD;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox edtExStringJ;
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
        /// Estimated workload; CacTotalPrice uses it for the estimated total, and btnOk_Click
        /// stores it in exIntC.
        /// </summary>
        private System.Windows.Forms.TextBox edtWorkCount0;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbxCustomerSource;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbxProType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox edtPicDo;
        /// <summary>
        /// The cbxIs combos hold only 是 and 否, and their text is copied as is into exInfo.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxIs100;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cbxIs101;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbxIs10;
        private System.Windows.Forms.Label lblIsHeaderFooter;
        private System.Windows.Forms.ComboBox cbxIs1000;
        private System.Windows.Forms.Label lblIsMemo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cbxDepartment;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox edtCustomerContacter;
        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Builds the controls only; lookup lists and defaults are filled in frmAddProject_Load.
        /// </summary>
        public frmAddProject()
        {
            InitializeComponent();
        }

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

        /// <summary>
        /// The item lists fixed here are compared as literal text in btnOk_Click (customer source,
        /// project type) and CacTotalPrice (price unit), so renaming an item changes the mapping
        /// that applies.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePicker1PayDate = new System.Windows.Forms.DateTimePicker();
            this.lblPayDateStyle2 = new System.Windows.Forms.Label();
            this.edtPayRemark = new System.Windows.Forms.TextBox();
            this.edtDifficulty = new System.Windows.Forms.ComboBox();
            this.cbxPayRemark = new System.Windows.Forms.Label();
            this.lblPayDateStyle = new System.Windows.Forms.Label();
            this.edtPayDate = new System.Windows.Forms.TextBox();
            this.lblPayDate = new System.Windows.Forms.Label();
            this.lblPaid = new System.Windows.Forms.Label();
            this.edtPaid = new System.Windows.Forms.TextBox();
            this.cbxPayState = new System.Windows.Forms.ComboBox();
            this.lblPayState = new System.Windows.Forms.Label();
            this.btnMore = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edtCustomerContacter = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbxDepartment = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.lblCustomerContacter = new System.Windows.Forms.Label();
            this.cbxIs10 = new System.Windows.Forms.ComboBox();
            this.lblIsHeaderFooter = new System.Windows.Forms.Label();
            this.cbxIs1000 = new System.Windows.Forms.ComboBox();
            this.lblIsMemo = new System.Windows.Forms.Label();
            this.cbxIs101 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cbxIs100 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.edtPicDo = new System.Windows.Forms.TextBox();
            this.cbxProType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbxCustomerSource = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblWorkCount0Unit = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.edtWorkCount0 = new System.Windows.Forms.TextBox();
            this.cbxPriceUnit = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.edtExStringG = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.edtExStringH = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.edtExStringF = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.edtExStringD = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.edtExStringE = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.edtExStringJ = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.edtProBeginTime_ = new System.Windows.Forms.TextBox();
            this.edtProEndTime_ = new System.Windows.Forms.TextBox();
            this.lblRequirement = new System.Windows.Forms.Label();
            this.edtDomain = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.edtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.edtRequirement = new System.Windows.Forms.TextBox();
            this.lblTotalPrice = new System.Windows.Forms.Label();
            this.edtTotalPrice = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCalcTotalPrice = new System.Windows.Forms.Label();
            this.edtCalcTotalPrice = new System.Windows.Forms.TextBox();
            this.lblPriceUnit = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.edtPrice = new System.Windows.Forms.TextBox();
            this.cbxCustomer = new System.Windows.Forms.ComboBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.lblWorkCountUnit = new System.Windows.Forms.Label();
            this.lblEndNote = new System.Windows.Forms.Label();
            this.lblBeginNote = new System.Windows.Forms.Label();
            this.edtProEndTime = new System.Windows.Forms.DateTimePicker();
            this.lblPreEndTime = new System.Windows.Forms.Label();
            this.lblProBeginTime = new System.Windows.Forms.Label();
            this.edtProBeginTime = new System.Windows.Forms.DateTimePicker();
            this.lblWorkCount = new System.Windows.Forms.Label();
            this.edtWorkCount = new System.Windows.Forms.TextBox();
            this.lblDomain = new System.Windows.Forms.Label();
            this.cbxTargetLan = new System.Windows.Forms.ComboBox();
            this.cbxSourceLan = new System.Windows.Forms.ComboBox();
            this.lblSourceLan = new System.Windows.Forms.Label();
            this.lblTargetLan = new System.Windows.Forms.Label();
            this.pnlProjectManager = new System.Windows.Forms.Panel();
            this.cbxProjectManager = new System.Windows.Forms.ComboBox();
            this.lblAddUser = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblDifficulty = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.edtDesc = new System.Windows.Forms.TextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.edtInfo = new System.Windows.Forms.TextBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.cbxServiceType = new System.Windows.Forms.ComboBox();
            this.lblProType = new System.Windows.Forms.Label();
            this.pnlCustomerManager = new System.Windows.Forms.Panel();
            this.cbxCustomerManager = new System.Windows.Forms.ComboBox();
            this.lblCustomerManager = new System.Windows.Forms.Label();
            this.edtCode = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.edtRemark = new System.Windows.Forms.TextBox();
            this.lnlRemark = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlProjectManager.SuspendLayout();
            this.pnlCustomerManager.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.Lavender;
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.dateTimePicker1PayDate);
            this.pnlMain.Controls.Add(this.lblPayDateStyle2);
            this.pnlMain.Controls.Add(this.edtPayRemark);
            this.pnlMain.Controls.Add(this.edtDifficulty);
            this.pnlMain.Controls.Add(this.cbxPayRemark);
            this.pnlMain.Controls.Add(this.lblPayDateStyle);
            this.pnlMain.Controls.Add(this.edtPayDate);
            this.pnlMain.Controls.Add(this.lblPayDate);
            this.pnlMain.Controls.Add(this.lblPaid);
            this.pnlMain.Controls.Add(this.edtPaid);
            this.pnlMain.Controls.Add(this.cbxPayState);
            this.pnlMain.Controls.Add(this.lblPayState);
            this.pnlMain.Controls.Add(this.btnMore);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.lblDifficulty);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Controls.Add(this.edtDesc);
            this.pnlMain.Controls.Add(this.lblDesc);
            this.pnlMain.Controls.Add(this.edtInfo);
            this.pnlMain.Controls.Add(this.lblInfo);
            this.pnlMain.Controls.Add(this.cbxServiceType);
            this.pnlMain.Controls.Add(this.lblProType);
            this.pnlMain.Controls.Add(this.pnlCustomerManager);
            this.pnlMain.Controls.Add(this.edtCode);
            this.pnlMain.Controls.Add(this.lblCode);
            this.pnlMain.Controls.Add(this.edtRemark);
            this.pnlMain.Controls.Add(this.lnlRemark);
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(553, 578);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(311, 597);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 67;
            this.label3.Text = "(元)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePicker1PayDate
            // 
            this.dateTimePicker1PayDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker1PayDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1PayDate.Location = new System.Drawing.Point(508, 594);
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
            this.lblPayDateStyle2.Location = new System.Drawing.Point(455, 643);
            this.lblPayDateStyle2.Name = "lblPayDateStyle2";
            this.lblPayDateStyle2.Size = new System.Drawing.Size(77, 12);
            this.lblPayDateStyle2.TabIndex = 65;
            this.lblPayDateStyle2.Text = "(2009-09-28)";
            this.lblPayDateStyle2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPayRemark
            // 
            this.edtPayRemark.Location = new System.Drawing.Point(103, 622);
            this.edtPayRemark.MaxLength = 1000;
            this.edtPayRemark.Multiline = true;
            this.edtPayRemark.Name = "edtPayRemark";
            this.edtPayRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtPayRemark.Size = new System.Drawing.Size(345, 38);
            this.edtPayRemark.TabIndex = 64;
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
            this.edtDifficulty.Location = new System.Drawing.Point(722, 330);
            this.edtDifficulty.Name = "edtDifficulty";
            this.edtDifficulty.Size = new System.Drawing.Size(127, 20);
            this.edtDifficulty.TabIndex = 56;
            this.edtDifficulty.Visible = false;
            // 
            // cbxPayRemark
            // 
            this.cbxPayRemark.Location = new System.Drawing.Point(39, 627);
            this.cbxPayRemark.Name = "cbxPayRemark";
            this.cbxPayRemark.Size = new System.Drawing.Size(56, 23);
            this.cbxPayRemark.TabIndex = 63;
            this.cbxPayRemark.Text = "支付说明";
            this.cbxPayRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPayDateStyle
            // 
            this.lblPayDateStyle.AutoSize = true;
            this.lblPayDateStyle.Location = new System.Drawing.Point(452, 625);
            this.lblPayDateStyle.Name = "lblPayDateStyle";
            this.lblPayDateStyle.Size = new System.Drawing.Size(89, 12);
            this.lblPayDateStyle.TabIndex = 62;
            this.lblPayDateStyle.Text = "(支付日期格式)";
            this.lblPayDateStyle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPayDate
            // 
            this.edtPayDate.Location = new System.Drawing.Point(409, 594);
            this.edtPayDate.MaxLength = 50;
            this.edtPayDate.Name = "edtPayDate";
            this.edtPayDate.Size = new System.Drawing.Size(94, 21);
            this.edtPayDate.TabIndex = 61;
            // 
            // lblPayDate
            // 
            this.lblPayDate.Location = new System.Drawing.Point(344, 595);
            this.lblPayDate.Name = "lblPayDate";
            this.lblPayDate.Size = new System.Drawing.Size(63, 23);
            this.lblPayDate.TabIndex = 60;
            this.lblPayDate.Text = "支付日期";
            this.lblPayDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPaid
            // 
            this.lblPaid.Location = new System.Drawing.Point(160, 593);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Size = new System.Drawing.Size(72, 23);
            this.lblPaid.TabIndex = 57;
            this.lblPaid.Text = "已支付金额";
            this.lblPaid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPaid
            // 
            this.edtPaid.Location = new System.Drawing.Point(239, 593);
            this.edtPaid.MaxLength = 20;
            this.edtPaid.Name = "edtPaid";
            this.edtPaid.Size = new System.Drawing.Size(71, 21);
            this.edtPaid.TabIndex = 56;
            this.edtPaid.Text = "0.00";
            // 
            // cbxPayState
            // 
            this.cbxPayState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPayState.Items.AddRange(new object[] {
            "",
            "未支付",
            "部分支付",
            "已全部支付"});
            this.cbxPayState.Location = new System.Drawing.Point(72, 592);
            this.cbxPayState.Name = "cbxPayState";
            this.cbxPayState.Size = new System.Drawing.Size(88, 20);
            this.cbxPayState.TabIndex = 11;
            // 
            // lblPayState
            // 
            this.lblPayState.Location = new System.Drawing.Point(14, 592);
            this.lblPayState.Name = "lblPayState";
            this.lblPayState.Size = new System.Drawing.Size(56, 23);
            this.lblPayState.TabIndex = 12;
            this.lblPayState.Text = "支付情况";
            this.lblPayState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnMore
            // 
            this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnMore.Location = new System.Drawing.Point(124, 546);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(80, 25);
            this.btnMore.TabIndex = 4;
            this.btnMore.Text = "更多...";
            this.btnMore.Visible = false;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.edtCustomerContacter);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.lblCustomerContacter);
            this.groupBox1.Controls.Add(this.cbxIs10);
            this.groupBox1.Controls.Add(this.lblIsHeaderFooter);
            this.groupBox1.Controls.Add(this.cbxIs1000);
            this.groupBox1.Controls.Add(this.lblIsMemo);
            this.groupBox1.Controls.Add(this.cbxIs101);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.cbxIs100);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.edtPicDo);
            this.groupBox1.Controls.Add(this.cbxProType);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cbxCustomerSource);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.lblWorkCount0Unit);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.edtWorkCount0);
            this.groupBox1.Controls.Add(this.cbxPriceUnit);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.edtExStringG);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.edtExStringH);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.edtExStringF);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.edtExStringD);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.edtExStringE);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.edtExStringJ);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.edtProBeginTime_);
            this.groupBox1.Controls.Add(this.edtProEndTime_);
            this.groupBox1.Controls.Add(this.lblRequirement);
            this.groupBox1.Controls.Add(this.edtDomain);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.edtName);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.edtRequirement);
            this.groupBox1.Controls.Add(this.lblTotalPrice);
            this.groupBox1.Controls.Add(this.edtTotalPrice);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.lblCalcTotalPrice);
            this.groupBox1.Controls.Add(this.edtCalcTotalPrice);
            this.groupBox1.Controls.Add(this.lblPriceUnit);
            this.groupBox1.Controls.Add(this.lblPrice);
            this.groupBox1.Controls.Add(this.edtPrice);
            this.groupBox1.Controls.Add(this.cbxCustomer);
            this.groupBox1.Controls.Add(this.lblCustomer);
            this.groupBox1.Controls.Add(this.lblWorkCountUnit);
            this.groupBox1.Controls.Add(this.lblEndNote);
            this.groupBox1.Controls.Add(this.lblBeginNote);
            this.groupBox1.Controls.Add(this.edtProEndTime);
            this.groupBox1.Controls.Add(this.lblPreEndTime);
            this.groupBox1.Controls.Add(this.lblProBeginTime);
            this.groupBox1.Controls.Add(this.edtProBeginTime);
            this.groupBox1.Controls.Add(this.lblWorkCount);
            this.groupBox1.Controls.Add(this.edtWorkCount);
            this.groupBox1.Controls.Add(this.lblDomain);
            this.groupBox1.Controls.Add(this.cbxTargetLan);
            this.groupBox1.Controls.Add(this.cbxSourceLan);
            this.groupBox1.Controls.Add(this.lblSourceLan);
            this.groupBox1.Controls.Add(this.lblTargetLan);
            this.groupBox1.Controls.Add(this.pnlProjectManager);
            this.groupBox1.Location = new System.Drawing.Point(22, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(506, 536);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // edtCustomerContacter
            // 
            this.edtCustomerContacter.Location = new System.Drawing.Point(379, 70);
            this.edtCustomerContacter.Name = "edtCustomerContacter";
            this.edtCustomerContacter.Size = new System.Drawing.Size(96, 20);
            this.edtCustomerContacter.TabIndex = 105;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbxDepartment);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Location = new System.Drawing.Point(5, 460);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(239, 32);
            this.panel1.TabIndex = 104;
            // 
            // cbxDepartment
            // 
            this.cbxDepartment.BackColor = System.Drawing.Color.White;
            this.cbxDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDepartment.Location = new System.Drawing.Point(98, 6);
            this.cbxDepartment.Name = "cbxDepartment";
            this.cbxDepartment.Size = new System.Drawing.Size(113, 20);
            this.cbxDepartment.TabIndex = 12;
            this.cbxDepartment.SelectedIndexChanged += new System.EventHandler(this.cbxDepartment_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(3, 5);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(85, 23);
            this.label20.TabIndex = 11;
            this.label20.Text = "翻译部门";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCustomerContacter
            // 
            this.lblCustomerContacter.Location = new System.Drawing.Point(330, 69);
            this.lblCustomerContacter.Name = "lblCustomerContacter";
            this.lblCustomerContacter.Size = new System.Drawing.Size(49, 23);
            this.lblCustomerContacter.TabIndex = 69;
            this.lblCustomerContacter.Text = "联系人";
            this.lblCustomerContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxIs10
            // 
            this.cbxIs10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIs10.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cbxIs10.Location = new System.Drawing.Point(389, 302);
            this.cbxIs10.Name = "cbxIs10";
            this.cbxIs10.Size = new System.Drawing.Size(83, 20);
            this.cbxIs10.TabIndex = 103;
            // 
            // lblIsHeaderFooter
            // 
            this.lblIsHeaderFooter.AutoSize = true;
            this.lblIsHeaderFooter.Location = new System.Drawing.Point(272, 304);
            this.lblIsHeaderFooter.Name = "lblIsHeaderFooter";
            this.lblIsHeaderFooter.Size = new System.Drawing.Size(107, 12);
            this.lblIsHeaderFooter.TabIndex = 102;
            this.lblIsHeaderFooter.Text = "页眉/页脚是否翻译";
            this.lblIsHeaderFooter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxIs1000
            // 
            this.cbxIs1000.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIs1000.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cbxIs1000.Location = new System.Drawing.Point(106, 301);
            this.cbxIs1000.Name = "cbxIs1000";
            this.cbxIs1000.Size = new System.Drawing.Size(91, 20);
            this.cbxIs1000.TabIndex = 101;
            // 
            // lblIsMemo
            // 
            this.lblIsMemo.AutoSize = true;
            this.lblIsMemo.Location = new System.Drawing.Point(8, 303);
            this.lblIsMemo.Name = "lblIsMemo";
            this.lblIsMemo.Size = new System.Drawing.Size(89, 12);
            this.lblIsMemo.TabIndex = 100;
            this.lblIsMemo.Text = "备注页是否翻译";
            this.lblIsMemo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxIs101
            // 
            this.cbxIs101.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIs101.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cbxIs101.Location = new System.Drawing.Point(389, 275);
            this.cbxIs101.Name = "cbxIs101";
            this.cbxIs101.Size = new System.Drawing.Size(83, 20);
            this.cbxIs101.TabIndex = 99;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(206, 279);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(173, 12);
            this.label19.TabIndex = 98;
            this.label19.Text = "101%或xtranslate匹配是否审校";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxIs100
            // 
            this.cbxIs100.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIs100.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cbxIs100.Location = new System.Drawing.Point(106, 275);
            this.cbxIs100.Name = "cbxIs100";
            this.cbxIs100.Size = new System.Drawing.Size(91, 20);
            this.cbxIs100.TabIndex = 97;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(1, 279);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(101, 12);
            this.label18.TabIndex = 96;
            this.label18.Text = "100%匹配是否审校";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(5, 325);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 23);
            this.label15.TabIndex = 95;
            this.label15.Text = "抓图/做图说明";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPicDo
            // 
            this.edtPicDo.Location = new System.Drawing.Point(104, 326);
            this.edtPicDo.MaxLength = 1000;
            this.edtPicDo.Multiline = true;
            this.edtPicDo.Name = "edtPicDo";
            this.edtPicDo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtPicDo.Size = new System.Drawing.Size(370, 20);
            this.edtPicDo.TabIndex = 94;
            // 
            // cbxProType
            // 
            this.cbxProType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProType.Items.AddRange(new object[] {
            "普通项目",
            "试译项目"});
            this.cbxProType.Location = new System.Drawing.Point(354, 14);
            this.cbxProType.Name = "cbxProType";
            this.cbxProType.Size = new System.Drawing.Size(121, 20);
            this.cbxProType.TabIndex = 93;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(293, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 23);
            this.label5.TabIndex = 92;
            this.label5.Text = "项目类型";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxCustomerSource
            // 
            this.cbxCustomerSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCustomerSource.Items.AddRange(new object[] {
            "销售部",
            "公司",
            "体育组",
            "专利组"});
            this.cbxCustomerSource.Location = new System.Drawing.Point(107, 15);
            this.cbxCustomerSource.Name = "cbxCustomerSource";
            this.cbxCustomerSource.Size = new System.Drawing.Size(148, 20);
            this.cbxCustomerSource.TabIndex = 91;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(33, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 23);
            this.label1.TabIndex = 90;
            this.label1.Text = "客户来源";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(226, 500);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(245, 12);
            this.label17.TabIndex = 89;
            this.label17.Text = "（注：如果不指定，订单将被传至项目总控）";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorkCount0Unit
            // 
            this.lblWorkCount0Unit.AutoSize = true;
            this.lblWorkCount0Unit.Location = new System.Drawing.Point(203, 412);
            this.lblWorkCount0Unit.Name = "lblWorkCount0Unit";
            this.lblWorkCount0Unit.Size = new System.Drawing.Size(41, 12);
            this.lblWorkCount0Unit.TabIndex = 88;
            this.lblWorkCount0Unit.Text = "(字数)";
            this.lblWorkCount0Unit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(18, 408);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 23);
            this.label16.TabIndex = 87;
            this.label16.Text = "预估工作量";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtWorkCount0
            // 
            this.edtWorkCount0.Location = new System.Drawing.Point(104, 407);
            this.edtWorkCount0.MaxLength = 10;
            this.edtWorkCount0.Name = "edtWorkCount0";
            this.edtWorkCount0.Size = new System.Drawing.Size(94, 21);
            this.edtWorkCount0.TabIndex = 86;
            this.edtWorkCount0.TextChanged += new System.EventHandler(this.edtWorkCount0_TextChanged);
            // 
            // cbxPriceUnit
            // 
            this.cbxPriceUnit.Items.AddRange(new object[] {
            "",
            "元/千字",
            "元/目标语言字",
            "元/页",
            "元/份",
            "元/条",
            "元/小时",
            "元/千中文字",
            "元/字",
            "元/中文字",
            "元/源语言字",
            "美元/源语言字",
            "美元/份",
            "美元/小时",
            "美元/源语言字",
            "美元/目标语言字"});
            this.cbxPriceUnit.Location = new System.Drawing.Point(104, 379);
            this.cbxPriceUnit.Name = "cbxPriceUnit";
            this.cbxPriceUnit.Size = new System.Drawing.Size(136, 20);
            this.cbxPriceUnit.TabIndex = 85;
            this.cbxPriceUnit.SelectedIndexChanged += new System.EventHandler(this.cbxPriceUnit_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 377);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 23);
            this.label14.TabIndex = 84;
            this.label14.Text = "费用结算单位";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtExStringG
            // 
            this.edtExStringG.Items.AddRange(new object[] {
            "",
            "字数",
            "中文字符（不计空格）",
            "源语言单词",
            "源语言加权平均字",
            "目标语言单词",
            "页",
            "份",
            "条",
            "小时",
            "中及朝",
            "源语言字",
            "目标语言字"});
            this.edtExStringG.Location = new System.Drawing.Point(353, 224);
            this.edtExStringG.Name = "edtExStringG";
            this.edtExStringG.Size = new System.Drawing.Size(120, 20);
            this.edtExStringG.TabIndex = 83;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(256, 223);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 23);
            this.label13.TabIndex = 82;
            this.label13.Text = "字数统计方式";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtExStringH
            // 
            this.edtExStringH.Items.AddRange(new object[] {
            "",
            "纯文字",
            "图表",
            "综合",
            "其它（根据要求填写）"});
            this.edtExStringH.Location = new System.Drawing.Point(104, 249);
            this.edtExStringH.Name = "edtExStringH";
            this.edtExStringH.Size = new System.Drawing.Size(370, 20);
            this.edtExStringH.TabIndex = 81;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(40, 247);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 23);
            this.label12.TabIndex = 80;
            this.label12.Text = "排版要求";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtExStringF
            // 
            this.edtExStringF.Items.AddRange(new object[] {
            "",
            "段落双语对照",
            "页面双语对照",
            "单语提交"});
            this.edtExStringF.Location = new System.Drawing.Point(104, 223);
            this.edtExStringF.Name = "edtExStringF";
            this.edtExStringF.Size = new System.Drawing.Size(146, 20);
            this.edtExStringF.TabIndex = 79;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 222);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 23);
            this.label11.TabIndex = 78;
            this.label11.Text = "译文格式要求";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtExStringD
            // 
            this.edtExStringD.Items.AddRange(new object[] {
            "",
            "doc",
            "xls",
            "ppt",
            "pdf",
            "jpg",
            "xlsx",
            "docx",
            "pptx",
            "rtf",
            "txt",
            "html",
            "cad"});
            this.edtExStringD.Location = new System.Drawing.Point(104, 196);
            this.edtExStringD.Name = "edtExStringD";
            this.edtExStringD.Size = new System.Drawing.Size(146, 20);
            this.edtExStringD.TabIndex = 77;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(39, 196);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 23);
            this.label10.TabIndex = 76;
            this.label10.Text = "回稿格式";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(328, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(173, 12);
            this.label2.TabIndex = 70;
            this.label2.Text = "（可填写订单项目或稿件名称）";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.edtExStringE.Location = new System.Drawing.Point(353, 198);
            this.edtExStringE.Name = "edtExStringE";
            this.edtExStringE.Size = new System.Drawing.Size(121, 20);
            this.edtExStringE.TabIndex = 73;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(289, 198);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 23);
            this.label6.TabIndex = 72;
            this.label6.Text = "译文用途";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtExStringJ
            // 
            this.edtExStringJ.Items.AddRange(new object[] {
            "",
            "doc",
            "xls",
            "ppt",
            "pdf",
            "jpg",
            "xlsx",
            "docx",
            "pptx",
            "rtf",
            "txt",
            "html",
            "cad"});
            this.edtExStringJ.Location = new System.Drawing.Point(104, 173);
            this.edtExStringJ.Name = "edtExStringJ";
            this.edtExStringJ.Size = new System.Drawing.Size(147, 20);
            this.edtExStringJ.TabIndex = 75;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(39, 173);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 23);
            this.label8.TabIndex = 74;
            this.label8.Text = "原稿格式";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProBeginTime_
            // 
            this.edtProBeginTime_.Location = new System.Drawing.Point(105, 95);
            this.edtProBeginTime_.MaxLength = 20;
            this.edtProBeginTime_.Name = "edtProBeginTime_";
            this.edtProBeginTime_.Size = new System.Drawing.Size(128, 21);
            this.edtProBeginTime_.TabIndex = 67;
            // 
            // edtProEndTime_
            // 
            this.edtProEndTime_.Location = new System.Drawing.Point(104, 122);
            this.edtProEndTime_.MaxLength = 20;
            this.edtProEndTime_.Name = "edtProEndTime_";
            this.edtProEndTime_.Size = new System.Drawing.Size(128, 21);
            this.edtProEndTime_.TabIndex = 66;
            // 
            // lblRequirement
            // 
            this.lblRequirement.Location = new System.Drawing.Point(31, 350);
            this.lblRequirement.Name = "lblRequirement";
            this.lblRequirement.Size = new System.Drawing.Size(64, 23);
            this.lblRequirement.TabIndex = 44;
            this.lblRequirement.Text = "其它要求";
            this.lblRequirement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtDomain
            // 
            this.edtDomain.Location = new System.Drawing.Point(353, 173);
            this.edtDomain.Name = "edtDomain";
            this.edtDomain.Size = new System.Drawing.Size(121, 20);
            this.edtDomain.TabIndex = 57;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(406, 441);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 55;
            this.label9.Text = "(元,实际)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtName
            // 
            this.edtName.Location = new System.Drawing.Point(106, 40);
            this.edtName.MaxLength = 50;
            this.edtName.Name = "edtName";
            this.edtName.Size = new System.Drawing.Size(217, 21);
            this.edtName.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(40, 40);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(54, 23);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "名称";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtRequirement
            // 
            this.edtRequirement.Location = new System.Drawing.Point(104, 352);
            this.edtRequirement.MaxLength = 1000;
            this.edtRequirement.Multiline = true;
            this.edtRequirement.Name = "edtRequirement";
            this.edtRequirement.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtRequirement.Size = new System.Drawing.Size(370, 23);
            this.edtRequirement.TabIndex = 43;
            this.edtRequirement.TextChanged += new System.EventHandler(this.edtRequirement_TextChanged);
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.Location = new System.Drawing.Point(273, 436);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(55, 23);
            this.lblTotalPrice.TabIndex = 54;
            this.lblTotalPrice.Text = "实际总价";
            this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalPrice
            // 
            this.edtTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtTotalPrice.Location = new System.Drawing.Point(334, 436);
            this.edtTotalPrice.MaxLength = 20;
            this.edtTotalPrice.Name = "edtTotalPrice";
            this.edtTotalPrice.Size = new System.Drawing.Size(69, 21);
            this.edtTotalPrice.TabIndex = 53;
            this.edtTotalPrice.TextChanged += new System.EventHandler(this.edtTotalPrice_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(202, 439);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 52;
            this.label7.Text = "(元,预估)";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCalcTotalPrice
            // 
            this.lblCalcTotalPrice.Location = new System.Drawing.Point(39, 435);
            this.lblCalcTotalPrice.Name = "lblCalcTotalPrice";
            this.lblCalcTotalPrice.Size = new System.Drawing.Size(55, 23);
            this.lblCalcTotalPrice.TabIndex = 51;
            this.lblCalcTotalPrice.Text = "预估总价";
            this.lblCalcTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCalcTotalPrice
            // 
            this.edtCalcTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtCalcTotalPrice.Location = new System.Drawing.Point(103, 435);
            this.edtCalcTotalPrice.MaxLength = 20;
            this.edtCalcTotalPrice.Name = "edtCalcTotalPrice";
            this.edtCalcTotalPrice.ReadOnly = true;
            this.edtCalcTotalPrice.Size = new System.Drawing.Size(94, 21);
            this.edtCalcTotalPrice.TabIndex = 50;
            this.edtCalcTotalPrice.TextChanged += new System.EventHandler(this.edtCalcTotalPrice_TextChanged);
            // 
            // lblPriceUnit
            // 
            this.lblPriceUnit.AutoSize = true;
            this.lblPriceUnit.Location = new System.Drawing.Point(406, 387);
            this.lblPriceUnit.Name = "lblPriceUnit";
            this.lblPriceUnit.Size = new System.Drawing.Size(59, 12);
            this.lblPriceUnit.TabIndex = 49;
            this.lblPriceUnit.Text = "(元/千字)";
            this.lblPriceUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(272, 382);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(55, 23);
            this.lblPrice.TabIndex = 48;
            this.lblPrice.Text = "单价";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPrice
            // 
            this.edtPrice.Location = new System.Drawing.Point(333, 382);
            this.edtPrice.MaxLength = 5;
            this.edtPrice.Name = "edtPrice";
            this.edtPrice.Size = new System.Drawing.Size(71, 21);
            this.edtPrice.TabIndex = 47;
            this.edtPrice.TextChanged += new System.EventHandler(this.edtPrice_TextChanged);
            // 
            // cbxCustomer
            // 
            this.cbxCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCustomer.Location = new System.Drawing.Point(105, 68);
            this.cbxCustomer.Name = "cbxCustomer";
            this.cbxCustomer.Size = new System.Drawing.Size(220, 20);
            this.cbxCustomer.TabIndex = 41;
            this.cbxCustomer.SelectedIndexChanged += new System.EventHandler(this.cbxCustomer_SelectedIndexChanged);
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(30, 66);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(63, 24);
            this.lblCustomer.TabIndex = 42;
            this.lblCustomer.Text = "客户";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWorkCountUnit
            // 
            this.lblWorkCountUnit.AutoSize = true;
            this.lblWorkCountUnit.Location = new System.Drawing.Point(406, 413);
            this.lblWorkCountUnit.Name = "lblWorkCountUnit";
            this.lblWorkCountUnit.Size = new System.Drawing.Size(41, 12);
            this.lblWorkCountUnit.TabIndex = 40;
            this.lblWorkCountUnit.Text = "(字数)";
            this.lblWorkCountUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEndNote
            // 
            this.lblEndNote.AutoSize = true;
            this.lblEndNote.Location = new System.Drawing.Point(256, 127);
            this.lblEndNote.Name = "lblEndNote";
            this.lblEndNote.Size = new System.Drawing.Size(137, 12);
            this.lblEndNote.TabIndex = 39;
            this.lblEndNote.Text = "（交稿时间、结束时间）";
            this.lblEndNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBeginNote
            // 
            this.lblBeginNote.AutoSize = true;
            this.lblBeginNote.Location = new System.Drawing.Point(256, 101);
            this.lblBeginNote.Name = "lblBeginNote";
            this.lblBeginNote.Size = new System.Drawing.Size(137, 12);
            this.lblBeginNote.TabIndex = 38;
            this.lblBeginNote.Text = "（接稿时间、开始时间）";
            this.lblBeginNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProEndTime
            // 
            this.edtProEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.edtProEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtProEndTime.Location = new System.Drawing.Point(233, 122);
            this.edtProEndTime.Name = "edtProEndTime";
            this.edtProEndTime.Size = new System.Drawing.Size(20, 21);
            this.edtProEndTime.TabIndex = 37;
            this.edtProEndTime.ValueChanged += new System.EventHandler(this.edtProEndTime_ValueChanged);
            // 
            // lblPreEndTime
            // 
            this.lblPreEndTime.AutoSize = true;
            this.lblPreEndTime.Location = new System.Drawing.Point(41, 127);
            this.lblPreEndTime.Name = "lblPreEndTime";
            this.lblPreEndTime.Size = new System.Drawing.Size(53, 12);
            this.lblPreEndTime.TabIndex = 36;
            this.lblPreEndTime.Text = "结束时间";
            this.lblPreEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPreEndTime.Click += new System.EventHandler(this.lblPreEndTime_Click);
            // 
            // lblProBeginTime
            // 
            this.lblProBeginTime.AutoSize = true;
            this.lblProBeginTime.Location = new System.Drawing.Point(41, 99);
            this.lblProBeginTime.Name = "lblProBeginTime";
            this.lblProBeginTime.Size = new System.Drawing.Size(53, 12);
            this.lblProBeginTime.TabIndex = 35;
            this.lblProBeginTime.Text = "开始时间";
            this.lblProBeginTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProBeginTime
            // 
            this.edtProBeginTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.edtProBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtProBeginTime.Location = new System.Drawing.Point(232, 95);
            this.edtProBeginTime.Name = "edtProBeginTime";
            this.edtProBeginTime.Size = new System.Drawing.Size(21, 21);
            this.edtProBeginTime.TabIndex = 34;
            this.edtProBeginTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
            this.edtProBeginTime.ValueChanged += new System.EventHandler(this.edtProBeginTime_ValueChanged);
            // 
            // lblWorkCount
            // 
            this.lblWorkCount.Location = new System.Drawing.Point(244, 409);
            this.lblWorkCount.Name = "lblWorkCount";
            this.lblWorkCount.Size = new System.Drawing.Size(84, 23);
            this.lblWorkCount.TabIndex = 31;
            this.lblWorkCount.Text = "实际工作量";
            this.lblWorkCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtWorkCount
            // 
            this.edtWorkCount.Location = new System.Drawing.Point(334, 409);
            this.edtWorkCount.MaxLength = 10;
            this.edtWorkCount.Name = "edtWorkCount";
            this.edtWorkCount.Size = new System.Drawing.Size(69, 21);
            this.edtWorkCount.TabIndex = 9;
            this.edtWorkCount.TextChanged += new System.EventHandler(this.edtWorkCount_TextChanged);
            // 
            // lblDomain
            // 
            this.lblDomain.Location = new System.Drawing.Point(288, 174);
            this.lblDomain.Name = "lblDomain";
            this.lblDomain.Size = new System.Drawing.Size(55, 23);
            this.lblDomain.TabIndex = 28;
            this.lblDomain.Text = "专业领域";
            this.lblDomain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxTargetLan
            // 
            this.cbxTargetLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTargetLan.Location = new System.Drawing.Point(353, 151);
            this.cbxTargetLan.Name = "cbxTargetLan";
            this.cbxTargetLan.Size = new System.Drawing.Size(121, 20);
            this.cbxTargetLan.TabIndex = 6;
            // 
            // cbxSourceLan
            // 
            this.cbxSourceLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSourceLan.Location = new System.Drawing.Point(103, 148);
            this.cbxSourceLan.Name = "cbxSourceLan";
            this.cbxSourceLan.Size = new System.Drawing.Size(148, 20);
            this.cbxSourceLan.TabIndex = 2;
            // 
            // lblSourceLan
            // 
            this.lblSourceLan.Location = new System.Drawing.Point(38, 147);
            this.lblSourceLan.Name = "lblSourceLan";
            this.lblSourceLan.Size = new System.Drawing.Size(56, 23);
            this.lblSourceLan.TabIndex = 10;
            this.lblSourceLan.Text = "源语言";
            this.lblSourceLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTargetLan
            // 
            this.lblTargetLan.Location = new System.Drawing.Point(282, 149);
            this.lblTargetLan.Name = "lblTargetLan";
            this.lblTargetLan.Size = new System.Drawing.Size(63, 24);
            this.lblTargetLan.TabIndex = 8;
            this.lblTargetLan.Text = "目标语言";
            this.lblTargetLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlProjectManager
            // 
            this.pnlProjectManager.Controls.Add(this.cbxProjectManager);
            this.pnlProjectManager.Controls.Add(this.lblAddUser);
            this.pnlProjectManager.Location = new System.Drawing.Point(5, 491);
            this.pnlProjectManager.Name = "pnlProjectManager";
            this.pnlProjectManager.Size = new System.Drawing.Size(227, 32);
            this.pnlProjectManager.TabIndex = 12;
            // 
            // cbxProjectManager
            // 
            this.cbxProjectManager.BackColor = System.Drawing.Color.White;
            this.cbxProjectManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProjectManager.Location = new System.Drawing.Point(98, 6);
            this.cbxProjectManager.Name = "cbxProjectManager";
            this.cbxProjectManager.Size = new System.Drawing.Size(113, 20);
            this.cbxProjectManager.TabIndex = 12;
            // 
            // lblAddUser
            // 
            this.lblAddUser.Location = new System.Drawing.Point(1, 5);
            this.lblAddUser.Name = "lblAddUser";
            this.lblAddUser.Size = new System.Drawing.Size(88, 23);
            this.lblAddUser.TabIndex = 11;
            this.lblAddUser.Text = "项目经理";
            this.lblAddUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(446, 546);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblDifficulty
            // 
            this.lblDifficulty.Location = new System.Drawing.Point(661, 336);
            this.lblDifficulty.Name = "lblDifficulty";
            this.lblDifficulty.Size = new System.Drawing.Size(55, 23);
            this.lblDifficulty.TabIndex = 46;
            this.lblDifficulty.Text = "项目难度";
            this.lblDifficulty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDifficulty.Visible = false;
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.Location = new System.Drawing.Point(326, 546);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(88, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // edtDesc
            // 
            this.edtDesc.Location = new System.Drawing.Point(663, 259);
            this.edtDesc.MaxLength = 255;
            this.edtDesc.Name = "edtDesc";
            this.edtDesc.Size = new System.Drawing.Size(344, 21);
            this.edtDesc.TabIndex = 5;
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(599, 259);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(56, 23);
            this.lblDesc.TabIndex = 6;
            this.lblDesc.Text = "项目简述";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtInfo
            // 
            this.edtInfo.Location = new System.Drawing.Point(663, 408);
            this.edtInfo.MaxLength = 500;
            this.edtInfo.Name = "edtInfo";
            this.edtInfo.Size = new System.Drawing.Size(344, 21);
            this.edtInfo.TabIndex = 32;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(600, 410);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(56, 15);
            this.lblInfo.TabIndex = 33;
            this.lblInfo.Text = "扩展信息";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxServiceType
            // 
            this.cbxServiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxServiceType.Items.AddRange(new object[] {
            "翻译",
            "审校",
            "外派"});
            this.cbxServiceType.Location = new System.Drawing.Point(722, 54);
            this.cbxServiceType.Name = "cbxServiceType";
            this.cbxServiceType.Size = new System.Drawing.Size(91, 20);
            this.cbxServiceType.TabIndex = 59;
            // 
            // lblProType
            // 
            this.lblProType.Location = new System.Drawing.Point(663, 54);
            this.lblProType.Name = "lblProType";
            this.lblProType.Size = new System.Drawing.Size(55, 23);
            this.lblProType.TabIndex = 58;
            this.lblProType.Text = "服务类型";
            this.lblProType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlCustomerManager
            // 
            this.pnlCustomerManager.Controls.Add(this.cbxCustomerManager);
            this.pnlCustomerManager.Controls.Add(this.lblCustomerManager);
            this.pnlCustomerManager.Location = new System.Drawing.Point(622, 457);
            this.pnlCustomerManager.Name = "pnlCustomerManager";
            this.pnlCustomerManager.Size = new System.Drawing.Size(178, 32);
            this.pnlCustomerManager.TabIndex = 13;
            // 
            // cbxCustomerManager
            // 
            this.cbxCustomerManager.BackColor = System.Drawing.Color.White;
            this.cbxCustomerManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCustomerManager.Location = new System.Drawing.Point(80, 7);
            this.cbxCustomerManager.Name = "cbxCustomerManager";
            this.cbxCustomerManager.Size = new System.Drawing.Size(93, 20);
            this.cbxCustomerManager.TabIndex = 12;
            // 
            // lblCustomerManager
            // 
            this.lblCustomerManager.Location = new System.Drawing.Point(3, 8);
            this.lblCustomerManager.Name = "lblCustomerManager";
            this.lblCustomerManager.Size = new System.Drawing.Size(72, 23);
            this.lblCustomerManager.TabIndex = 11;
            this.lblCustomerManager.Text = "客户管理员";
            this.lblCustomerManager.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCode
            // 
            this.edtCode.BackColor = System.Drawing.Color.White;
            this.edtCode.Location = new System.Drawing.Point(628, 103);
            this.edtCode.MaxLength = 50;
            this.edtCode.Name = "edtCode";
            this.edtCode.ReadOnly = true;
            this.edtCode.Size = new System.Drawing.Size(221, 21);
            this.edtCode.TabIndex = 1;
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(565, 103);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(54, 23);
            this.lblCode.TabIndex = 1;
            this.lblCode.Text = "编号";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtRemark
            // 
            this.edtRemark.Location = new System.Drawing.Point(682, 179);
            this.edtRemark.MaxLength = 1000;
            this.edtRemark.Multiline = true;
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtRemark.Size = new System.Drawing.Size(370, 23);
            this.edtRemark.TabIndex = 13;
            // 
            // lnlRemark
            // 
            this.lnlRemark.Location = new System.Drawing.Point(591, 181);
            this.lnlRemark.Name = "lnlRemark";
            this.lnlRemark.Size = new System.Drawing.Size(82, 23);
            this.lnlRemark.TabIndex = 25;
            this.lnlRemark.Text = "备注信息";
            this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(591, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(161, 12);
            this.label4.TabIndex = 71;
            this.label4.Text = "（选择订单所属的客户名称）";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmAddProject
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(553, 578);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmAddProject";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建笔译订单";
            this.Load += new System.EventHandler(this.frmAddProject_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pnlProjectManager.ResumeLayout(false);
            this.pnlCustomerManager.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Closes without saving or raising AddFinished.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Checks run in a fixed order, and each failure shows a message and returns before
        /// anything is saved; AddProject is called only once all checks have passed.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Project vo = new Project();
            vo.name = edtName.Text.Trim();
            vo.description = edtDesc.Text.Trim();
            // Maps the source text to a one-letter code for the order code; text that matches none
            // of the four items keeps the default "X".
            string CustomerSource = "X";

            if (cbxCustomerSource.Text == "销售部")
            {
                CustomerSource = "X";
            }
            else if (cbxCustomerSource.Text == "公司")
            {
                CustomerSource = "G";
            }
            else if (cbxCustomerSource.Text == "体育组")
            {
                CustomerSource = "T";
            }
            else if (cbxCustomerSource.Text == "专利组")
            {
                CustomerSource = "Z";
            }
            // Same idea for the project type: "P" by default and for 普通项目, "S" for 试译项目.
            string ProType = "P";
            if (cbxProType.Text == "普通项目") ProType = "P";//普通项目
            if (cbxProType.Text == "试译项目") ProType = "S";//试译项目

            if (vo.name.Length < 1)
            {
                MessageBox.Show("项目名称不能为空，请输入！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A blank actual workload stays 0 and is accepted; "abc", "0" or "-5" all become the
            // sentinel -1 and are rejected below.
            int workCount = 0;
            if (edtWorkCount.Text.Trim() != "")
            {
                try
                {
                    workCount = int.Parse(edtWorkCount.Text.Trim());
                }
                catch
                {
                    workCount = -1;
                }
                if (workCount <= 0)
                {
                    workCount = -1;
                }
            }

            if (workCount==-1)
            {
                MessageBox.Show("工作量必须是大于0的整数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            vo.workCount = workCount;

            // A blank price is stored as 0; float.Parse uses the current culture's number format.
            float price = 0;
            string p = edtPrice.Text.Trim();
            if (p.Length > 0)
            {
                try
                {
                    price = float.Parse(p);
                }
                catch
                {                   
                    MessageBox.Show("单价必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            vo.price = price;

            float totalPrice = 0;
            p = edtTotalPrice.Text.Trim();
            if (p.Length > 0)
            {
                try
                {
                    totalPrice = float.Parse(p);
                }
                catch
                {
                    MessageBox.Show("总价必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            vo.totalPrice = totalPrice;          

            float paidPrice = 0;
            p = edtPaid.Text.Trim();
            if (p.Length > 0)
            {
                try
                {
                    paidPrice = float.Parse(p);
                }
                catch
                {
                    MessageBox.Show("支付价格必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            vo.paidPrice = paidPrice;            

            // The language ids come from the combos that Load filled with AddLanguagesToComboBox.
            vo.sourceLanguage = Share.GetSelectLanId(cbxSourceLan);
            vo.targetLanguage = Share.GetSelectLanId(cbxTargetLan);

            vo.domain = edtDomain.Text.Trim();
            vo.members = "";

            // Index 0 is the blank item Load inserts, so both "nothing selected" (-1) and the
            // blank choice are rejected.
            if (cbxCustomer.SelectedIndex < 1)
            {
                MessageBox.Show("必须指定订单项目所属的客户。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
           
            // Single quotes are doubled before the name goes into the condition text, so O'Neil
            // becomes name='O''Neil'.
            string strCondition = string.Format("name='{0}'",vo.name.Replace("'", "''"));

            int cnt = Global.netProEngine.GetProjectCountByCondition(strCondition);
            if (cnt > 0)
            {
                MessageBox.Show("项目名称重复！请输入其它名称。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }                        
           
            vo.payDate = vo.proEndDate;

            // Parses the edit boxes back into the pickers. Setting Value raises ValueChanged,
            // which rewrites the boxes in yyyy-MM-dd HH:mm:ss form, and a value outside the
            // picker's range lands in the same catch.
            try
            {
                edtProBeginTime.Value = DateTime.Parse(this.edtProBeginTime_.Text.Trim());
                edtProEndTime.Value = DateTime.Parse(this.edtProEndTime_.Text.Trim());
            }
            catch
            {
                MessageBox.Show("项目日期有误，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
           
            // Picker Text follows CustomFormat, so both dates are stored as yyyy-MM-dd HH:mm:ss.
            vo.beginDate = edtProBeginTime.Text;
            vo.proEndDate = edtProEndTime.Text;
            
            // Equal begin and end times are rejected as well.
            if (edtProBeginTime.Value >= edtProEndTime.Value)
            {
                MessageBox.Show("开始日期不能大于截止日期！请检查。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The end must still lie in the future when OK is pressed.
            if (DateTime.Now >= edtProEndTime.Value)
            {
                MessageBox.Show("截止日期不能小于现在！请检查。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            // Index -1 means no department has been chosen.
            if (cbxDepartment.SelectedIndex < 0)
            {
                MessageBox.Show("必须指定翻译部门。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                vo.difficulty = edtDifficulty.Text.Trim();
            }
            catch
            {
              
            }
            
            // exStringA is always the fixed text 笔译, while B and C keep the raw combo text rather
            // than the one-letter codes.
            vo.exStringA = "笔译";
            vo.exStringB = cbxProType.Text;
            vo.exStringC = cbxCustomerSource.Text;
            vo.exStringJ = edtExStringJ.Text.Trim();
            vo.exStringD = edtExStringD.Text.Trim();
            vo.exStringE = edtExStringE.Text.Trim();
            vo.exStringF = edtExStringF.Text.Trim();
            vo.exStringG = edtExStringG.Text.Trim();
            vo.exStringH = edtExStringH.Text.Trim();
            vo.exStringI = cbxPriceUnit.Text.Trim();

            // Estimated workload; blank or non-integer text is stored as 0 and does not block
            // saving.
            try
            {
                vo.exIntC = int.Parse(edtWorkCount0.Text.Trim());
            }
            catch
            {
                vo.exIntC = 0;
            }

            // CacTotalPrice formats the estimate with "f0", so its whole-number text parses here;
            // an empty estimate gives 0.
            try
            {
                vo.exIntD = int.Parse(edtCalcTotalPrice.Text.Trim());
            }
            catch
            {
                vo.exIntD = 0;
            }

            vo.remark = edtRemark.Text.Trim();
            vo.requirement = edtRequirement.Text.Trim();
            // With Load's defaults and no picture note this yields
            // "is100:否;is101:否;is1000:否;is10:否;picdo:".
            vo.exInfo = string.Format("is100:{0};is101:{1};is1000:{2};is10:{3};picdo:{4}", cbxIs100.Text, cbxIs101.Text, cbxIs1000.Text
                , cbxIs10.Text, edtPicDo.Text.Trim());

            vo.customer = cbxCustomer.Text.Trim();

            // The part that Share.Get1String returns for '=' is kept as the customer key;
            // cbxCustomer_SelectedIndexChanged uses the same call, and the mail text resolves it
            // through GetCustomerNameById.
            vo.customer = Share.Get1String(vo.customer,'=');

            vo.customerContacter = edtCustomerContacter.Text.Trim();

            // The department id is reused after saving to find the group whose user gets the
            // second mail.
            vo.exIntG = Share.GetSelectUserGroupId(cbxDepartment);//部门ID
            vo.projectManager = Share.GetUserNameById(Share.GetSelectId(cbxProjectManager));//项目经理

            vo.createDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            vo.endDate = vo.createDate;
            vo.addUser = Global.UserId;

            // Set from the logged-in user, not from cbxCustomerManager.
            vo.customerManager = Global.UserName;


            // A null SelectedItem makes ToString throw; the catch leaves payState unset.
            try
            {
                vo.payState = this.cbxPayState.SelectedItem.ToString();
            }
            catch
            {

            }

            // paidPrice is reset and parsed again from edtPaid, so this value is the one that gets
            // saved.
            vo.paidPrice = 0;
            try
            {
                if (this.edtPaid.Text.Trim().Length > 0)
                {
                    vo.paidPrice = float.Parse(edtPaid.Text.Trim());
                }
            }
            catch
            {
                MessageBox.Show("已支付金额必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            vo.payRemark = this.edtPayRemark.Text.Trim();

            // Defaults to the project end date, and is replaced by edtPayDate when that box has
            // text, normalised to yyyy-MM-dd.
            vo.payDate = vo.proEndDate;

            try
            {
                if (edtPayDate.Text.Trim().Length > 0)
                {
                    DateTime dt = DateTime.Parse(this.edtPayDate.Text.Trim());
                    vo.payDate = dt.ToString("yyyy-MM-dd");
                }
            }
            catch
            {
                MessageBox.Show("支付日期格式有误，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The return value is the new id; -1 or less means failure, and the dialog then stays
            // open with its input intact.
            int newId = Global.netProEngine.AddProject(vo);
           
            if (newId <= -1)
            {
                MessageBox.Show("订单创建失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                   
            }
            else
            {
                vo.id = newId;
                // The code is B + type + yyMMdd + source letter + (id - 10000) padded to five
                // digits. For id 10234, a normal project from 销售部 gives "BP" + six date digits +
                // "X00234".
                string idDB = (newId - 10000).ToString();
                idDB = idDB.PadLeft(5, '0');
                string dt = DateTime.Now.ToString("yyMMdd");//创建时间编码
                string ServiceType = "B";//服务类型
                vo.code = ServiceType + ProType + dt + CustomerSource + idDB;

                // The code is written in a second save; errors are ignored, so the order counts as
                // created even if the code is never stored.
                try
                {
                    Global.netProEngine.ModifyProject(vo);
                }
                catch
                {
                }

                // This changes only the in-memory object handed to AddFinished, not the saved
                // record.
                vo.createDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                MessageBox.Show("订单创建成功！可现在添加订单原文件，也可在订单原稿页面中添加原文件。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Failures while building or sending mail are swallowed, so notification can never
                // undo or block the successful save.
                try
                {
                    string msgContent = "订单通知，【新订单】【订单号：{0}】 下单人：{1} 类型：{2} 客户：{3} 语言方向：{4} 预估字数：{5} 提交日期：{6}，请尽快安排项目处理。";
                    msgContent = string.Format(msgContent, vo.id.ToString(), Global.GetUserNameByName(vo.customerManager), "笔译", Global.GetCustomerNameById(vo.customer)
                        , Global.GetLanWayString(vo.sourceLanguage, vo.targetLanguage, true), vo.workCount.ToString(), Share.Get1String(vo.proEndDate, ' '));

                    string msgTitle = string.Format("订单通知：【新订单】【订单号：{0}】", vo.id.ToString());
                    User user = null;

                    // The first mail goes to the chosen project manager if they have an email
                    // address, and never when Global.isAppLocalVer is true.
                    if (vo.projectManager.Length > 0)
                    {
                        user = Global.GetUserByName(vo.projectManager);
                        if (user != null)
                        {
                            if (user.email.Length > 0)
                            {
                                try
                                {
                                    if (Global.isAppLocalVer == false)
                                    {
                                        Global.netEngine.SendMail(user.email, msgTitle, msgContent);
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }

                    // The second mail goes to the user named in the department group's exString,
                    // and is skipped when that user is the project manager (compared ignoring
                    // case) so no one gets the message twice.
                    try
                    {
                        UserGroup grp = Global.netUserEngine.GetUserGroupById(vo.exIntG);
                        if (grp != null)
                        {
                            user = Global.GetUserByName(grp.exString);
                            if (user != null)
                            {
                                if (user.email.Length > 0)
                                {
                                    try
                                    {
                                        if (vo.projectManager.ToLower() != user.name.ToLower())
                                        {
                                            if (Global.isAppLocalVer == false)
                                            {
                                                Global.netEngine.SendMail(user.email, msgTitle, msgContent);
                                            }
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                    }

                }
                catch
                {
                }

                if (this.AddFinished != null)
                {
                    this.AddFinished(this, new AddEventArgs(vo));
                }

                // Listeners have already run at this point, so the caller sees DialogResult.OK
                // only after they finish.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Fills every lookup list and sets defaults; it runs once, before the user can edit
        /// anything.
        /// </summary>
        private void frmAddProject_Load(object sender, EventArgs e)
        {
            int HEIGHT = 607;
            // 607 is the collapsed height that btnMore_Click toggles back to.
            this.Height = HEIGHT;
            
            cbxServiceType.SelectedIndex = 0;
            cbxCustomerSource.SelectedIndex = 0;
            cbxProType.SelectedIndex=0;

            // The code shown is only a preview: the first entity id when no projects exist,
            // otherwise the highest id plus one. btnOk_Click builds the real code from the id the
            // database returns.
            if (Global.netProEngine.GetProjectCountByCondition("1=1") <= 0)
            {
                edtCode.Text = Global.netEngine.GetEntityIdStart("Project");
            }
            else
            {
                edtCode.Text = (Global.netProEngine.GetMaxProjectId() + 1).ToString();
            }

            edtName.Text = "笔译" + edtCode.Text;

            // The begin time is 15 minutes ahead with seconds set to zero, so 10:07:42 becomes
            // 10:22:00. The end time is three days ahead at 23:59:59.
            int doPrepare = 15;
            DateTime now = DateTime.Now;
            now = now.AddMinutes(doPrepare);
            string strDay01 = now.ToString("yyyy-MM-dd HH:mm:00");
            edtProBeginTime.Value = DateTime.Parse(strDay01);

            now = DateTime.Now;
            now = now.AddDays(3);
            string strDay02 = now.ToString("yyyy-MM-dd 23:59:59");
            edtProEndTime.Value = DateTime.Parse(strDay02);


            // Setting the pickers above has already filled these boxes through ValueChanged;
            // writing the same strings here keeps both in agreement.
            this.edtProBeginTime_.Text  = strDay01;
            this.edtProEndTime_.Text = strDay02;


            Language[] lans = Global.Languages;

            Share.AddLanguagesToComboBox(lans, cbxSourceLan, true);
            Share.AddLanguagesToComboBox(lans, cbxTargetLan, true);
            // Preselects the languages with ids 1 (source) and 2 (target).
            Share.SelectLanguageItemByLanId(cbxSourceLan, 1);
            Share.SelectLanguageItemByLanId(cbxTargetLan, 2);
           
            // The leading blank item lets the domain be left empty.
            edtDomain.Items.Add("");


            if (Global.Domains.Length>0)
            {
                Share.AddDomainsToComboBox(Global.Domains, edtDomain, false);
            }


            int customerCount = 0;

            customerCount = Global.netCustomerEngine.GetCustomerCountByCondition("1=1");

            // The cached customer list is reloaded only when its size differs from the server's
            // count.
            if (customerCount != Global.Customers.Length)
            {
                Global.Customers = Global.netCustomerEngine.GetAllCustomer();
            }

            Customer[] custs = Global.Customers;
            int cnt = custs.Length;
            // This blank item at index 0 is what the SelectedIndex < 1 check in btnOk_Click
            // rejects.
            cbxCustomer.Items.Add("");

            if (cnt > 0)
            {
                Share.AddCustomersToComboBox(custs, cbxCustomer, Global.User, false);                
            }           
           
            UserGroup[] groups = Global.netUserEngine.GetAllUserGroup();

            try
            {
                Share.LoadDepartmentToCombox(cbxDepartment);
            }
            catch
            {
            }

            pnlCustomerManager.Visible = false;
            if (pnlCustomerManager.Visible)
            {
                try
                {
                    Share.LoadManagerToCombox(cbxCustomerManager);
                    Share.SelectItemById(cbxCustomerManager, Global.UserId);
                }
                catch
                {
                }
            }

            // Setting the pay picker raises ValueChanged, which writes the date into edtPayDate,
            // so the box is cleared right after to leave the pay date unset by default.
            cbxPayState.SelectedIndex = 0;
            this.dateTimePicker1PayDate.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd"));
            this.edtPayDate.Text = "";

            // Index 1 is 否 in each 是/否 combo.
            cbxIs100.SelectedIndex = 1;
            cbxIs1000.SelectedIndex = 1;
            cbxIs10.SelectedIndex = 1;
            cbxIs101.SelectedIndex = 1;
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
        /// Toggles between 607 and 710; at 710 the payment row, placed from y 592 in pnlMain, comes
        /// into view.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            int HEIGHT = 607;
            int HEIGHT2 = 710;

            if (this.Height < HEIGHT2)
            {
                this.Height = HEIGHT2;
            }
            else
            {
                this.Height = HEIGHT;
            }
        }

        private void edtRequirement_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows a warning for non-numeric input but doesn't block typing; CacTotalPrice then
        /// blanks the totals it cannot compute.
        /// </summary>
        private void edtPrice_TextChanged(object sender, EventArgs e)
        {
            float price = 0;
            string p = edtPrice.Text.Trim();

            if (p.Length > 0)
            {
                try
                {
                    price = float.Parse(p);
                }
                catch
                {
                    MessageBox.Show("单价必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            CacTotalPrice();
        }

        /// <summary>
        /// Same pattern for the actual workload, which feeds the actual total.
        /// </summary>
        private void edtWorkCount_TextChanged(object sender, EventArgs e)
        {
            int workCount = 0;
            string p = edtWorkCount.Text.Trim();

            if (p.Length > 0)
            {
                try
                {
                    workCount = int.Parse(p);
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
        /// Only checks the text. CacTotalPrice writing this box also raises this handler, and its
        /// "f2" output always parses.
        /// </summary>
        private void edtTotalPrice_TextChanged(object sender, EventArgs e)
        {
            float totalPrice = 0;
            string p = edtTotalPrice.Text.Trim();

            if (p.Length > 0)
            {
                try
                {
                    totalPrice = float.Parse(p);
                }
                catch
                {
                    MessageBox.Show("总价必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
        }

        private void dateTimePicker1PayDate_ValueChanged(object sender, EventArgs e)
        {
            this.edtPayDate.Text = this.dateTimePicker1PayDate.Value.ToString("yyyy-MM-dd");
        }

        private void dateTimePicker1PayDate_CloseUp(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Keeps the editable begin box in step with the picker, in the same format the OK path
        /// parses.
        /// </summary>
        private void edtProBeginTime_ValueChanged(object sender, EventArgs e)
        {
            this.edtProBeginTime_.Text = this.edtProBeginTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private void edtProEndTime_ValueChanged(object sender, EventArgs e)
        {
            this.edtProEndTime_.Text = this.edtProEndTime.Value.ToString("yyyy-MM-dd HH:mm:ss");

        }

        /// <summary>
        /// The price unit drives both unit labels and the total calculation. Any unit with 千 after
        /// the first character is displayed as 元/千字 with a 字数 workload.
        /// </summary>
        private void cbxPriceUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty unit falls back to the per-thousand labels, matching CacTotalPrice, which
            // also divides by 1000 for a blank unit.
            if (this.cbxPriceUnit.Text != "")
            {
                this.lblPriceUnit.Text = "(" + this.cbxPriceUnit.Text + ")";
                this.lblWorkCountUnit.Text = "(" + Share.Get2String(this.cbxPriceUnit.Text, '/') + ")";
                this.lblWorkCount0Unit.Text = this.lblWorkCountUnit.Text;

                if (cbxPriceUnit.Text.IndexOf("千") > 0)
                {
                    this.lblPriceUnit.Text = "(元/千字)";
                    this.lblWorkCountUnit.Text = "(字数)";
                    this.lblWorkCount0Unit.Text = this.lblWorkCountUnit.Text;
                }
            }
            else
            {
                this.lblPriceUnit.Text = "(元/千字)";
                this.lblWorkCountUnit.Text = "(字数)";
                this.lblWorkCount0Unit.Text = this.lblWorkCountUnit.Text;
            }

            CacTotalPrice();
        }

        /// <summary>
        /// The estimated total uses edtWorkCount0 and the actual total uses edtWorkCount. Both use
        /// the same unit price. When the unit contains 千 or is blank, the price counts per
        /// thousand. Example: price 120 and workload 3500 give 120 × 3500 / 1000 = 420, shown as
        /// "420" estimated and "420.00" actual.
        /// </summary>
        private void CacTotalPrice()
        {
            //计算预估价
            try
            {
                // Any missing or non-numeric input blanks the estimate. With unit 元/小时, price 80
                // and workload 6 give 480, with no division.
                float price = float.Parse(edtPrice.Text.Trim());
                int workCount = int.Parse(edtWorkCount0.Text.Trim());
                float dd = price * workCount;

                // The non-short-circuit | evaluates both tests; either one selects the
                // per-thousand rule.
                if (cbxPriceUnit.Text.IndexOf("千") >= 0 | cbxPriceUnit.Text=="")
                {
                    dd = dd / 1000;
                }

                edtCalcTotalPrice.Text = dd.ToString("f0");
            }
            catch
            {
                edtCalcTotalPrice.Text = "";
            }

            try
            {
                float price = float.Parse(edtPrice.Text.Trim());
                int workCount = int.Parse(edtWorkCount.Text.Trim());
                float dd = price * workCount;
                if (cbxPriceUnit.Text.IndexOf("千") >= 0 | cbxPriceUnit.Text == "")
                {
                    dd = dd / 1000;
                }
                // Overwrites whatever was typed into edtTotalPrice each time price, actual
                // workload or unit changes.
                edtTotalPrice.Text = dd.ToString("f2");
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

        /// <summary>
        /// Reloads the project manager list for the chosen department; a cast or load failure is
        /// ignored and the list is left as it was.
        /// </summary>
        private void cbxDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                UserGroup grp = (UserGroup)cbxDepartment.SelectedItem;
                Share.LoadProjectManagerToCombox(cbxProjectManager, grp);
            }
            catch
            {

            }

        }

        /// <summary>
        /// Passes the customer key to GetCustomerContactor; an empty key (the blank item) just
        /// clears the contact list.
        /// </summary>
        private void cbxCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            string custId = "";

            try
            {
                custId = Share.Get1String(cbxCustomer.Text, '=');
                this.GetCustomerContactor(custId, this.edtCustomerContacter);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears first so contacts from the previous customer never linger. An empty key or an
        /// unknown customer leaves the list empty. Otherwise the customer's main contact goes first
        /// and becomes the text, followed by the extra contacts from the query.
        /// </summary>
        private void GetCustomerContactor(string custId, ComboBox cbx)
        {
            cbx.Items.Clear();

            if (custId.Length < 1) return;

            Customer cust = Global.GetCustomerById(custId);

            if (cust == null) return;

            cbx.Items.Add(cust.contacter);
            cbx.Text = cust.contacter;

            long customerIdValue;
            // A key that is not a number stops here, after the main contact, so only numeric text
            // is ever put into the query condition.
            if (!long.TryParse(custId, out customerIdValue)) return;

            CustomerContacter[] cts = Global.netCustomerEngine.GetCustomerContacterByCondition(
                string.Format("customerid={0}",customerIdValue));

            for (int n = 0; n < cts.Length; n++)
            {
                cbx.Items.Add(cts[n].trueName);
            }

        }
    }
}
