/*
 * Edits one stored translation order, chosen by ProjectId, in a modal Windows Forms dialog. On
 * Load the form fills the lookup combo boxes from named settings and global caches. It then
 * re-reads the project through Global.netProEngine and copies its fields into the controls,
 * unpacking composite strings such as difficulty and exInfo. OK validates the controls, writes
 * them back onto a freshly fetched copy of the project, rejects a duplicate name and saves. It
 * then stores the estimated total, recomputes the customer's average rating, raises ModifyFinished
 * and closes with DialogResult.OK. The date pickers only mirror their values into text boxes, and
 * the text boxes are what gets parsed on save, so ProjectId must be set before the form is shown.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace TransServer
{
    public class frmModifyProject : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateTimePicker1PayDate;
        private System.Windows.Forms.Label lblPayDateStyle2;
        private System.Windows.Forms.TextBox edtPayRemark;
        private System.Windows.Forms.Label cbxPayRemark;
        private System.Windows.Forms.Label lblPayDateStyle;
        private System.Windows.Forms.TextBox edtPayDate;
        private System.Windows.Forms.Label lblPayDate;
        private System.Windows.Forms.Label lblPaid;
        private System.Windows.Forms.TextBox edtPaid;
        private System.Windows.Forms.ComboBox cbxPayState;
        private System.Windows.Forms.Label lblPayState;
        private System.Windows.Forms.Button btnMore;
        private System.Windows.Forms.TextBox edtInfo;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.TextBox edtDesc;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.Panel pnlCustomerManager;
        private System.Windows.Forms.ComboBox cbxCustomerManager;
        private System.Windows.Forms.Label lblCustomerManager;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.ComboBox edtDifficulty;
        private System.Windows.Forms.Label lblDifficulty;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblWorkCount0Unit;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox edtWorkCount0;
        private System.Windows.Forms.ComboBox cbxPriceUnit;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox edtExStringG;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox edtExStringH;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox edtExStringF;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox edtExStringD;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox edtExStringE;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox edtExStringJ;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Free-text begin time. The picker edtProBeginTime writes into it, and OK parses it back
        /// through the picker, so typed text wins over the picker.
        /// </summary>
        private System.Windows.Forms.TextBox edtProBeginTime_;
        private System.Windows.Forms.TextBox edtRemark;
        private System.Windows.Forms.Label lnlRemark;
        /// <summary>
        /// Free-text end time, paired with edtProEndTime the same way the begin time is paired with
        /// its picker.
        /// </summary>
        private System.Windows.Forms.TextBox edtProEndTime_;
        private System.Windows.Forms.ComboBox cbxProType;
        private System.Windows.Forms.Label lblProType;
        private System.Windows.Forms.Label lblRequirement;
        private System.Windows.Forms.ComboBox edtDomain;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox edtRequirement;
        private System.Windows.Forms.Label lblTotalPrice;
        private System.Windows.Forms.TextBox edtTotalPrice;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblCalcTotalPrice;
        private System.Windows.Forms.TextBox edtCalcTotalPrice;
        private System.Windows.Forms.Label lblPriceUnit;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.TextBox edtPrice;
        private System.Windows.Forms.ComboBox cbxCustomer;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.TextBox edtCode;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblWorkCountUnit;
        private System.Windows.Forms.Label lblEndNote;
        private System.Windows.Forms.Label lblBeginNote;
        private System.Windows.Forms.DateTimePicker edtProEndTime;
        private System.Windows.Forms.Label lblPreEndTime;
        private System.Windows.Forms.Label lblProBeginTime;
        private System.Windows.Forms.DateTimePicker edtProBeginTime;
        private System.Windows.Forms.Label lblWorkCount;
        private System.Windows.Forms.TextBox edtWorkCount;
        private System.Windows.Forms.Label lblDomain;
        private System.Windows.Forms.ComboBox cbxTargetLan;
        private System.Windows.Forms.ComboBox cbxSourceLan;
        private System.Windows.Forms.Label lblSourceLan;
        private System.Windows.Forms.Label lblTargetLan;
        private System.Windows.Forms.TextBox edtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Panel pnlProjectManager;
        private System.Windows.Forms.ComboBox cbxProjectManager;
        private System.Windows.Forms.Label lblAddUser;
        private System.Windows.Forms.ComboBox cbxCustomerSource;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbxIs10;
        private System.Windows.Forms.Label lblIsHeaderFooter;
        private System.Windows.Forms.ComboBox cbxIs1000;
        private System.Windows.Forms.Label lblIsMemo;
        private System.Windows.Forms.ComboBox cbxIs101;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbxIs100;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox edtPicDo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cbxDepartment;
        private System.Windows.Forms.Label label20;
        private ComboBox edtCustomerContacter;
        private Label lblCustomerContacter;
        private Button btnSelCustomer;
        /// <summary>
        /// Enabled only while chbxChangeCreateDate is checked; its ValueChanged handler writes the
        /// chosen value into edtCreateDate.
        /// </summary>
        private DateTimePicker dateTimePickerCreateDate;
        private TextBox edtCreateDate;
        private CheckBox chbxChangeCreateDate;
        private Panel pnlCreateDate;
        private Label label21;
        private ComboBox edtMiji;
        private Label label26;
        private Label label25;
        private Label label24;
        private Label label23;
        private ComboBox edtPingG4;
        private ComboBox edtPingG3;
        private ComboBox edtPingG2;
        private Label label22;
        private ComboBox edtPingG1;
        private CheckBox checkBoxIsEnabaleToOnline;
        private Label label27;
        private Label label28;
        private TextBox edtPriceD;
        private ComboBox cbxServiceType;
        private Label label5;
        private Button btnPriceDetail;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Identifier of the project being edited. Load, OK and the create-date checkbox each
        /// re-fetch the project by this id, so it must be assigned before the form loads; with no
        /// matching project they stop early.
        /// </summary>
        public int ProjectId = -1;


        public frmModifyProject()
        {
            InitializeComponent();
        }

        /// <summary> 清理所有正在使用的资源。 </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes the component container only on an explicit dispose, then lets the base
            // Form release the controls.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Builds and places every control and wires the event handlers. Several controls sit
        /// beyond the 560-pixel client width or below the 611-pixel client height, such as the
        /// payment row, department panel and remark box, yet Load and OK still read and write them.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.checkBoxIsEnabaleToOnline = new System.Windows.Forms.CheckBox();
            this.pnlCreateDate = new System.Windows.Forms.Panel();
            this.chbxChangeCreateDate = new System.Windows.Forms.CheckBox();
            this.edtCreateDate = new System.Windows.Forms.TextBox();
            this.dateTimePickerCreateDate = new System.Windows.Forms.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnPriceDetail = new System.Windows.Forms.Button();
            this.cbxServiceType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.edtPriceD = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.edtPingG4 = new System.Windows.Forms.ComboBox();
            this.edtPingG3 = new System.Windows.Forms.ComboBox();
            this.edtPingG2 = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.edtPingG1 = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.btnSelCustomer = new System.Windows.Forms.Button();
            this.edtCustomerContacter = new System.Windows.Forms.ComboBox();
            this.edtMiji = new System.Windows.Forms.ComboBox();
            this.lblCustomerContacter = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.edtPicDo = new System.Windows.Forms.TextBox();
            this.cbxIs10 = new System.Windows.Forms.ComboBox();
            this.lblIsHeaderFooter = new System.Windows.Forms.Label();
            this.cbxIs1000 = new System.Windows.Forms.ComboBox();
            this.lblIsMemo = new System.Windows.Forms.Label();
            this.cbxIs101 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cbxIs100 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.lblWorkCount0Unit = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblDesc = new System.Windows.Forms.Label();
            this.edtWorkCount0 = new System.Windows.Forms.TextBox();
            this.edtDesc = new System.Windows.Forms.TextBox();
            this.cbxPriceUnit = new System.Windows.Forms.ComboBox();
            this.cbxProType = new System.Windows.Forms.ComboBox();
            this.lblProType = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.edtExStringG = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.edtExStringH = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.edtCode = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.edtExStringF = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.edtExStringD = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.edtExStringE = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.edtExStringJ = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.edtProBeginTime_ = new System.Windows.Forms.TextBox();
            this.edtProEndTime_ = new System.Windows.Forms.TextBox();
            this.lblRequirement = new System.Windows.Forms.Label();
            this.edtDomain = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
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
            this.edtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.pnlProjectManager = new System.Windows.Forms.Panel();
            this.cbxProjectManager = new System.Windows.Forms.ComboBox();
            this.lblAddUser = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePicker1PayDate = new System.Windows.Forms.DateTimePicker();
            this.lblPayDateStyle2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbxDepartment = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.edtPayRemark = new System.Windows.Forms.TextBox();
            this.cbxPayRemark = new System.Windows.Forms.Label();
            this.lblPayDateStyle = new System.Windows.Forms.Label();
            this.edtPayDate = new System.Windows.Forms.TextBox();
            this.edtDifficulty = new System.Windows.Forms.ComboBox();
            this.lblPayDate = new System.Windows.Forms.Label();
            this.lblDifficulty = new System.Windows.Forms.Label();
            this.lblPaid = new System.Windows.Forms.Label();
            this.edtPaid = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cbxCustomerSource = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxPayState = new System.Windows.Forms.ComboBox();
            this.lblPayState = new System.Windows.Forms.Label();
            this.btnMore = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.edtInfo = new System.Windows.Forms.TextBox();
            this.edtRemark = new System.Windows.Forms.TextBox();
            this.lnlRemark = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlCustomerManager = new System.Windows.Forms.Panel();
            this.cbxCustomerManager = new System.Windows.Forms.ComboBox();
            this.lblCustomerManager = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.pnlCreateDate.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlProjectManager.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlCustomerManager.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.checkBoxIsEnabaleToOnline);
            this.pnlMain.Controls.Add(this.pnlCreateDate);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.dateTimePicker1PayDate);
            this.pnlMain.Controls.Add(this.lblPayDateStyle2);
            this.pnlMain.Controls.Add(this.panel1);
            this.pnlMain.Controls.Add(this.edtPayRemark);
            this.pnlMain.Controls.Add(this.cbxPayRemark);
            this.pnlMain.Controls.Add(this.lblPayDateStyle);
            this.pnlMain.Controls.Add(this.edtPayDate);
            this.pnlMain.Controls.Add(this.edtDifficulty);
            this.pnlMain.Controls.Add(this.lblPayDate);
            this.pnlMain.Controls.Add(this.lblDifficulty);
            this.pnlMain.Controls.Add(this.lblPaid);
            this.pnlMain.Controls.Add(this.edtPaid);
            this.pnlMain.Controls.Add(this.label17);
            this.pnlMain.Controls.Add(this.cbxCustomerSource);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Controls.Add(this.cbxPayState);
            this.pnlMain.Controls.Add(this.lblPayState);
            this.pnlMain.Controls.Add(this.btnMore);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Controls.Add(this.lblInfo);
            this.pnlMain.Controls.Add(this.edtInfo);
            this.pnlMain.Controls.Add(this.edtRemark);
            this.pnlMain.Controls.Add(this.lnlRemark);
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Controls.Add(this.pnlCustomerManager);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(560, 611);
            this.pnlMain.TabIndex = 1;
            // 
            // checkBoxIsEnabaleToOnline
            // 
            this.checkBoxIsEnabaleToOnline.AutoSize = true;
            this.checkBoxIsEnabaleToOnline.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.checkBoxIsEnabaleToOnline.Location = new System.Drawing.Point(244, 578);
            this.checkBoxIsEnabaleToOnline.Name = "checkBoxIsEnabaleToOnline";
            this.checkBoxIsEnabaleToOnline.Size = new System.Drawing.Size(96, 16);
            this.checkBoxIsEnabaleToOnline.TabIndex = 119;
            this.checkBoxIsEnabaleToOnline.Text = "允许参与竞标";
            this.checkBoxIsEnabaleToOnline.UseVisualStyleBackColor = true;
            // 
            // pnlCreateDate
            // 
            this.pnlCreateDate.Controls.Add(this.chbxChangeCreateDate);
            this.pnlCreateDate.Controls.Add(this.edtCreateDate);
            this.pnlCreateDate.Controls.Add(this.dateTimePickerCreateDate);
            this.pnlCreateDate.Location = new System.Drawing.Point(627, 555);
            this.pnlCreateDate.Name = "pnlCreateDate";
            this.pnlCreateDate.Size = new System.Drawing.Size(214, 37);
            this.pnlCreateDate.TabIndex = 118;
            this.pnlCreateDate.Visible = false;
            // 
            // chbxChangeCreateDate
            // 
            this.chbxChangeCreateDate.AutoSize = true;
            this.chbxChangeCreateDate.Location = new System.Drawing.Point(7, 13);
            this.chbxChangeCreateDate.Name = "chbxChangeCreateDate";
            this.chbxChangeCreateDate.Size = new System.Drawing.Size(96, 16);
            this.chbxChangeCreateDate.TabIndex = 97;
            this.chbxChangeCreateDate.Text = "更改下单日期";
            this.chbxChangeCreateDate.UseVisualStyleBackColor = true;
            this.chbxChangeCreateDate.CheckedChanged += new System.EventHandler(this.chbxChangeCreateDate_CheckedChanged);
            // 
            // edtCreateDate
            // 
            this.edtCreateDate.Location = new System.Drawing.Point(107, 11);
            this.edtCreateDate.MaxLength = 50;
            this.edtCreateDate.Name = "edtCreateDate";
            this.edtCreateDate.ReadOnly = true;
            this.edtCreateDate.Size = new System.Drawing.Size(71, 21);
            this.edtCreateDate.TabIndex = 95;
            // 
            // dateTimePickerCreateDate
            // 
            this.dateTimePickerCreateDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePickerCreateDate.Enabled = false;
            this.dateTimePickerCreateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerCreateDate.Location = new System.Drawing.Point(182, 11);
            this.dateTimePickerCreateDate.Name = "dateTimePickerCreateDate";
            this.dateTimePickerCreateDate.Size = new System.Drawing.Size(19, 21);
            this.dateTimePickerCreateDate.TabIndex = 96;
            this.dateTimePickerCreateDate.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
            this.dateTimePickerCreateDate.ValueChanged += new System.EventHandler(this.dateTimePickerCreateDate_ValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnPriceDetail);
            this.groupBox1.Controls.Add(this.cbxServiceType);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.edtPriceD);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.edtPingG4);
            this.groupBox1.Controls.Add(this.edtPingG3);
            this.groupBox1.Controls.Add(this.edtPingG2);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.edtPingG1);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.btnSelCustomer);
            this.groupBox1.Controls.Add(this.edtCustomerContacter);
            this.groupBox1.Controls.Add(this.edtMiji);
            this.groupBox1.Controls.Add(this.lblCustomerContacter);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.edtPicDo);
            this.groupBox1.Controls.Add(this.cbxIs10);
            this.groupBox1.Controls.Add(this.lblIsHeaderFooter);
            this.groupBox1.Controls.Add(this.cbxIs1000);
            this.groupBox1.Controls.Add(this.lblIsMemo);
            this.groupBox1.Controls.Add(this.cbxIs101);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.cbxIs100);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.lblWorkCount0Unit);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.lblDesc);
            this.groupBox1.Controls.Add(this.edtWorkCount0);
            this.groupBox1.Controls.Add(this.edtDesc);
            this.groupBox1.Controls.Add(this.cbxPriceUnit);
            this.groupBox1.Controls.Add(this.cbxProType);
            this.groupBox1.Controls.Add(this.lblProType);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.edtExStringG);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.edtExStringH);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.edtCode);
            this.groupBox1.Controls.Add(this.lblCode);
            this.groupBox1.Controls.Add(this.edtExStringF);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.edtExStringD);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.edtExStringE);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.edtExStringJ);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.edtProBeginTime_);
            this.groupBox1.Controls.Add(this.edtProEndTime_);
            this.groupBox1.Controls.Add(this.lblRequirement);
            this.groupBox1.Controls.Add(this.edtDomain);
            this.groupBox1.Controls.Add(this.label9);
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
            this.groupBox1.Controls.Add(this.edtName);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.pnlProjectManager);
            this.groupBox1.Location = new System.Drawing.Point(26, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(506, 560);
            this.groupBox1.TabIndex = 93;
            this.groupBox1.TabStop = false;
            // 
            // btnPriceDetail
            // 
            this.btnPriceDetail.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnPriceDetail.Location = new System.Drawing.Point(383, 532);
            this.btnPriceDetail.Name = "btnPriceDetail";
            this.btnPriceDetail.Size = new System.Drawing.Size(98, 23);
            this.btnPriceDetail.TabIndex = 134;
            this.btnPriceDetail.Text = "编辑费用详情";
            this.btnPriceDetail.UseVisualStyleBackColor = true;
            this.btnPriceDetail.Click += new System.EventHandler(this.btnPriceDetail_Click);
            // 
            // cbxServiceType
            // 
            this.cbxServiceType.Items.AddRange(new object[] {
            "",
            "翻译",
            "翻译+审校",
            "翻译+外籍审校",
            "翻译+审校+排版",
            "翻译+审校+多媒体制作"});
            this.cbxServiceType.Location = new System.Drawing.Point(360, 43);
            this.cbxServiceType.Name = "cbxServiceType";
            this.cbxServiceType.Size = new System.Drawing.Size(116, 20);
            this.cbxServiceType.TabIndex = 133;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(302, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 23);
            this.label5.TabIndex = 132;
            this.label5.Text = "服务类型";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(334, 536);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 12);
            this.label27.TabIndex = 131;
            this.label27.Text = "(元)";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.ForeColor = System.Drawing.Color.Red;
            this.label28.Location = new System.Drawing.Point(191, 531);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(79, 23);
            this.label28.TabIndex = 130;
            this.label28.Text = "成本控制参考";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPriceD
            // 
            this.edtPriceD.BackColor = System.Drawing.Color.White;
            this.edtPriceD.Location = new System.Drawing.Point(272, 533);
            this.edtPriceD.MaxLength = 20;
            this.edtPriceD.Name = "edtPriceD";
            this.edtPriceD.Size = new System.Drawing.Size(60, 21);
            this.edtPriceD.TabIndex = 129;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(398, 484);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(67, 20);
            this.label26.TabIndex = 128;
            this.label26.Text = "发表级别";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(303, 483);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(67, 20);
            this.label25.TabIndex = 127;
            this.label25.Text = "时间";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(206, 482);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(67, 21);
            this.label24.TabIndex = 126;
            this.label24.Text = "专业";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(105, 483);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(67, 19);
            this.label23.TabIndex = 125;
            this.label23.Text = "语言";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.edtPingG4.Location = new System.Drawing.Point(397, 504);
            this.edtPingG4.Name = "edtPingG4";
            this.edtPingG4.Size = new System.Drawing.Size(83, 20);
            this.edtPingG4.TabIndex = 124;
            // 
            // edtPingG3
            // 
            this.edtPingG3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edtPingG3.Items.AddRange(new object[] {
            "",
            "☆☆☆☆☆",
            "☆☆☆☆",
            "☆☆☆",
            "☆☆",
            "☆"});
            this.edtPingG3.Location = new System.Drawing.Point(301, 504);
            this.edtPingG3.Name = "edtPingG3";
            this.edtPingG3.Size = new System.Drawing.Size(84, 20);
            this.edtPingG3.TabIndex = 123;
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
            this.edtPingG2.Location = new System.Drawing.Point(203, 503);
            this.edtPingG2.Name = "edtPingG2";
            this.edtPingG2.Size = new System.Drawing.Size(85, 20);
            this.edtPingG2.TabIndex = 122;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(27, 501);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(67, 23);
            this.label22.TabIndex = 121;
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
            this.edtPingG1.Location = new System.Drawing.Point(103, 503);
            this.edtPingG1.Name = "edtPingG1";
            this.edtPingG1.Size = new System.Drawing.Size(82, 20);
            this.edtPingG1.TabIndex = 120;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(308, 112);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(67, 23);
            this.label21.TabIndex = 119;
            this.label21.Text = "保密级别";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSelCustomer
            // 
            this.btnSelCustomer.Location = new System.Drawing.Point(295, 63);
            this.btnSelCustomer.Name = "btnSelCustomer";
            this.btnSelCustomer.Size = new System.Drawing.Size(32, 23);
            this.btnSelCustomer.TabIndex = 117;
            this.btnSelCustomer.Text = "...";
            this.btnSelCustomer.UseVisualStyleBackColor = true;
            this.btnSelCustomer.Click += new System.EventHandler(this.btnSelCustomer_Click);
            // 
            // edtCustomerContacter
            // 
            this.edtCustomerContacter.Location = new System.Drawing.Point(377, 69);
            this.edtCustomerContacter.Name = "edtCustomerContacter";
            this.edtCustomerContacter.Size = new System.Drawing.Size(98, 20);
            this.edtCustomerContacter.TabIndex = 116;
            // 
            // edtMiji
            // 
            this.edtMiji.Items.AddRange(new object[] {
            "",
            "一级",
            "二级",
            "三级"});
            this.edtMiji.Location = new System.Drawing.Point(377, 115);
            this.edtMiji.Name = "edtMiji";
            this.edtMiji.Size = new System.Drawing.Size(96, 20);
            this.edtMiji.TabIndex = 118;
            // 
            // lblCustomerContacter
            // 
            this.lblCustomerContacter.Location = new System.Drawing.Point(328, 66);
            this.lblCustomerContacter.Name = "lblCustomerContacter";
            this.lblCustomerContacter.Size = new System.Drawing.Size(49, 23);
            this.lblCustomerContacter.TabIndex = 115;
            this.lblCustomerContacter.Text = "联系人";
            this.lblCustomerContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(4, 349);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 23);
            this.label15.TabIndex = 113;
            this.label15.Text = "抓图/做图说明";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPicDo
            // 
            this.edtPicDo.Location = new System.Drawing.Point(103, 349);
            this.edtPicDo.MaxLength = 1000;
            this.edtPicDo.Multiline = true;
            this.edtPicDo.Name = "edtPicDo";
            this.edtPicDo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtPicDo.Size = new System.Drawing.Size(370, 20);
            this.edtPicDo.TabIndex = 112;
            // 
            // cbxIs10
            // 
            this.cbxIs10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIs10.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cbxIs10.Location = new System.Drawing.Point(391, 324);
            this.cbxIs10.Name = "cbxIs10";
            this.cbxIs10.Size = new System.Drawing.Size(83, 20);
            this.cbxIs10.TabIndex = 111;
            // 
            // lblIsHeaderFooter
            // 
            this.lblIsHeaderFooter.AutoSize = true;
            this.lblIsHeaderFooter.Location = new System.Drawing.Point(274, 326);
            this.lblIsHeaderFooter.Name = "lblIsHeaderFooter";
            this.lblIsHeaderFooter.Size = new System.Drawing.Size(107, 12);
            this.lblIsHeaderFooter.TabIndex = 110;
            this.lblIsHeaderFooter.Text = "页眉/页脚是否翻译";
            this.lblIsHeaderFooter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxIs1000
            // 
            this.cbxIs1000.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIs1000.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cbxIs1000.Location = new System.Drawing.Point(102, 323);
            this.cbxIs1000.Name = "cbxIs1000";
            this.cbxIs1000.Size = new System.Drawing.Size(91, 20);
            this.cbxIs1000.TabIndex = 109;
            // 
            // lblIsMemo
            // 
            this.lblIsMemo.AutoSize = true;
            this.lblIsMemo.Location = new System.Drawing.Point(5, 326);
            this.lblIsMemo.Name = "lblIsMemo";
            this.lblIsMemo.Size = new System.Drawing.Size(89, 12);
            this.lblIsMemo.TabIndex = 108;
            this.lblIsMemo.Text = "备注页是否翻译";
            this.lblIsMemo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxIs101
            // 
            this.cbxIs101.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIs101.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cbxIs101.Location = new System.Drawing.Point(391, 297);
            this.cbxIs101.Name = "cbxIs101";
            this.cbxIs101.Size = new System.Drawing.Size(83, 20);
            this.cbxIs101.TabIndex = 107;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(245, 301);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(137, 12);
            this.label19.TabIndex = 106;
            this.label19.Text = "预翻译100%匹配是否审校";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxIs100
            // 
            this.cbxIs100.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIs100.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cbxIs100.Location = new System.Drawing.Point(102, 297);
            this.cbxIs100.Name = "cbxIs100";
            this.cbxIs100.Size = new System.Drawing.Size(91, 20);
            this.cbxIs100.TabIndex = 105;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(-3, 301);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(101, 12);
            this.label18.TabIndex = 104;
            this.label18.Text = "100%匹配是否审校";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWorkCount0Unit
            // 
            this.lblWorkCount0Unit.AutoSize = true;
            this.lblWorkCount0Unit.Location = new System.Drawing.Point(203, 438);
            this.lblWorkCount0Unit.Name = "lblWorkCount0Unit";
            this.lblWorkCount0Unit.Size = new System.Drawing.Size(41, 12);
            this.lblWorkCount0Unit.TabIndex = 88;
            this.lblWorkCount0Unit.Text = "(字数)";
            this.lblWorkCount0Unit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(18, 434);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 23);
            this.label16.TabIndex = 87;
            this.label16.Text = "预估工作量";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(39, 166);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(56, 23);
            this.lblDesc.TabIndex = 6;
            this.lblDesc.Text = "项目描述";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtWorkCount0
            // 
            this.edtWorkCount0.Location = new System.Drawing.Point(104, 433);
            this.edtWorkCount0.MaxLength = 10;
            this.edtWorkCount0.Name = "edtWorkCount0";
            this.edtWorkCount0.Size = new System.Drawing.Size(94, 21);
            this.edtWorkCount0.TabIndex = 86;
            this.edtWorkCount0.TextChanged += new System.EventHandler(this.edtWorkCount0_TextChanged);
            // 
            // edtDesc
            // 
            this.edtDesc.Location = new System.Drawing.Point(104, 167);
            this.edtDesc.MaxLength = 255;
            this.edtDesc.Name = "edtDesc";
            this.edtDesc.Size = new System.Drawing.Size(370, 21);
            this.edtDesc.TabIndex = 5;
            // 
            // cbxPriceUnit
            // 
            this.cbxPriceUnit.Enabled = false;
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
            "USD/Word",
            "USD/Piece",
            "USD/Hour",
            "USD/Page",
            "USD/Item"});
            this.cbxPriceUnit.Location = new System.Drawing.Point(104, 405);
            this.cbxPriceUnit.Name = "cbxPriceUnit";
            this.cbxPriceUnit.Size = new System.Drawing.Size(136, 20);
            this.cbxPriceUnit.TabIndex = 85;
            this.cbxPriceUnit.SelectedIndexChanged += new System.EventHandler(this.cbxPriceUnit_SelectedIndexChanged);
            // 
            // cbxProType
            // 
            this.cbxProType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProType.Enabled = false;
            this.cbxProType.Items.AddRange(new object[] {
            "普通项目",
            "结算订单"});
            this.cbxProType.Location = new System.Drawing.Point(359, 14);
            this.cbxProType.Name = "cbxProType";
            this.cbxProType.Size = new System.Drawing.Size(117, 20);
            this.cbxProType.TabIndex = 59;
            // 
            // lblProType
            // 
            this.lblProType.Location = new System.Drawing.Point(301, 13);
            this.lblProType.Name = "lblProType";
            this.lblProType.Size = new System.Drawing.Size(55, 23);
            this.lblProType.TabIndex = 58;
            this.lblProType.Text = "订单类型";
            this.lblProType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 403);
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
            this.edtExStringG.Location = new System.Drawing.Point(341, 251);
            this.edtExStringG.Name = "edtExStringG";
            this.edtExStringG.Size = new System.Drawing.Size(130, 20);
            this.edtExStringG.TabIndex = 83;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(252, 250);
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
            this.edtExStringH.Location = new System.Drawing.Point(104, 274);
            this.edtExStringH.Name = "edtExStringH";
            this.edtExStringH.Size = new System.Drawing.Size(370, 20);
            this.edtExStringH.TabIndex = 81;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(40, 272);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 23);
            this.label12.TabIndex = 80;
            this.label12.Text = "排版要求";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCode
            // 
            this.edtCode.BackColor = System.Drawing.Color.White;
            this.edtCode.Location = new System.Drawing.Point(104, 14);
            this.edtCode.MaxLength = 50;
            this.edtCode.Name = "edtCode";
            this.edtCode.ReadOnly = true;
            this.edtCode.Size = new System.Drawing.Size(191, 21);
            this.edtCode.TabIndex = 1;
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(41, 14);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(54, 23);
            this.lblCode.TabIndex = 1;
            this.lblCode.Text = "编号";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtExStringF
            // 
            this.edtExStringF.Items.AddRange(new object[] {
            "",
            "段落双语对照",
            "页面双语对照",
            "单语提交"});
            this.edtExStringF.Location = new System.Drawing.Point(104, 248);
            this.edtExStringF.Name = "edtExStringF";
            this.edtExStringF.Size = new System.Drawing.Size(145, 20);
            this.edtExStringF.TabIndex = 79;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 247);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 23);
            this.label11.TabIndex = 78;
            this.label11.Text = "译文要求";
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
            this.edtExStringD.Location = new System.Drawing.Point(104, 222);
            this.edtExStringD.Name = "edtExStringD";
            this.edtExStringD.Size = new System.Drawing.Size(145, 20);
            this.edtExStringD.TabIndex = 77;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(39, 222);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 23);
            this.label10.TabIndex = 76;
            this.label10.Text = "回稿格式";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.edtExStringE.Location = new System.Drawing.Point(323, 224);
            this.edtExStringE.Name = "edtExStringE";
            this.edtExStringE.Size = new System.Drawing.Size(149, 20);
            this.edtExStringE.TabIndex = 73;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(263, 224);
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
            this.edtExStringJ.Location = new System.Drawing.Point(104, 197);
            this.edtExStringJ.Name = "edtExStringJ";
            this.edtExStringJ.Size = new System.Drawing.Size(146, 20);
            this.edtExStringJ.TabIndex = 75;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(39, 196);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 23);
            this.label8.TabIndex = 74;
            this.label8.Text = "原稿格式";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProBeginTime_
            // 
            this.edtProBeginTime_.Location = new System.Drawing.Point(105, 87);
            this.edtProBeginTime_.MaxLength = 20;
            this.edtProBeginTime_.Name = "edtProBeginTime_";
            this.edtProBeginTime_.Size = new System.Drawing.Size(128, 21);
            this.edtProBeginTime_.TabIndex = 67;
            // 
            // edtProEndTime_
            // 
            this.edtProEndTime_.Location = new System.Drawing.Point(104, 112);
            this.edtProEndTime_.MaxLength = 20;
            this.edtProEndTime_.Name = "edtProEndTime_";
            this.edtProEndTime_.Size = new System.Drawing.Size(128, 21);
            this.edtProEndTime_.TabIndex = 66;
            // 
            // lblRequirement
            // 
            this.lblRequirement.Location = new System.Drawing.Point(31, 374);
            this.lblRequirement.Name = "lblRequirement";
            this.lblRequirement.Size = new System.Drawing.Size(64, 23);
            this.lblRequirement.TabIndex = 44;
            this.lblRequirement.Text = "其它要求";
            this.lblRequirement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtDomain
            // 
            this.edtDomain.Items.AddRange(new object[] {
            ""});
            this.edtDomain.Location = new System.Drawing.Point(323, 197);
            this.edtDomain.Name = "edtDomain";
            this.edtDomain.Size = new System.Drawing.Size(149, 20);
            this.edtDomain.TabIndex = 57;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(406, 464);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 55;
            this.label9.Text = "(元,实际)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtRequirement
            // 
            this.edtRequirement.Location = new System.Drawing.Point(104, 375);
            this.edtRequirement.MaxLength = 1000;
            this.edtRequirement.Multiline = true;
            this.edtRequirement.Name = "edtRequirement";
            this.edtRequirement.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtRequirement.Size = new System.Drawing.Size(370, 22);
            this.edtRequirement.TabIndex = 43;
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.Location = new System.Drawing.Point(273, 462);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(55, 23);
            this.lblTotalPrice.TabIndex = 54;
            this.lblTotalPrice.Text = "实际总价";
            this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalPrice
            // 
            this.edtTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtTotalPrice.Enabled = false;
            this.edtTotalPrice.Location = new System.Drawing.Point(334, 462);
            this.edtTotalPrice.MaxLength = 20;
            this.edtTotalPrice.Name = "edtTotalPrice";
            this.edtTotalPrice.Size = new System.Drawing.Size(69, 21);
            this.edtTotalPrice.TabIndex = 53;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(202, 465);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 52;
            this.label7.Text = "(元,预估)";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCalcTotalPrice
            // 
            this.lblCalcTotalPrice.Location = new System.Drawing.Point(10, 460);
            this.lblCalcTotalPrice.Name = "lblCalcTotalPrice";
            this.lblCalcTotalPrice.Size = new System.Drawing.Size(84, 23);
            this.lblCalcTotalPrice.TabIndex = 51;
            this.lblCalcTotalPrice.Text = "预估总价";
            this.lblCalcTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCalcTotalPrice
            // 
            this.edtCalcTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtCalcTotalPrice.Location = new System.Drawing.Point(103, 461);
            this.edtCalcTotalPrice.MaxLength = 20;
            this.edtCalcTotalPrice.Name = "edtCalcTotalPrice";
            this.edtCalcTotalPrice.Size = new System.Drawing.Size(94, 21);
            this.edtCalcTotalPrice.TabIndex = 50;
            // 
            // lblPriceUnit
            // 
            this.lblPriceUnit.AutoSize = true;
            this.lblPriceUnit.Location = new System.Drawing.Point(406, 413);
            this.lblPriceUnit.Name = "lblPriceUnit";
            this.lblPriceUnit.Size = new System.Drawing.Size(59, 12);
            this.lblPriceUnit.TabIndex = 49;
            this.lblPriceUnit.Text = "(元/千字)";
            this.lblPriceUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(272, 408);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(55, 23);
            this.lblPrice.TabIndex = 48;
            this.lblPrice.Text = "单价";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPrice
            // 
            this.edtPrice.Enabled = false;
            this.edtPrice.Location = new System.Drawing.Point(333, 408);
            this.edtPrice.MaxLength = 20;
            this.edtPrice.Name = "edtPrice";
            this.edtPrice.Size = new System.Drawing.Size(71, 21);
            this.edtPrice.TabIndex = 47;
            this.edtPrice.TextChanged += new System.EventHandler(this.edtPrice_TextChanged_1);
            // 
            // cbxCustomer
            // 
            this.cbxCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCustomer.Location = new System.Drawing.Point(105, 64);
            this.cbxCustomer.Name = "cbxCustomer";
            this.cbxCustomer.Size = new System.Drawing.Size(189, 20);
            this.cbxCustomer.TabIndex = 41;
            this.cbxCustomer.SelectedIndexChanged += new System.EventHandler(this.cbxCustomer_SelectedIndexChanged);
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(30, 62);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(63, 24);
            this.lblCustomer.TabIndex = 42;
            this.lblCustomer.Text = "客户";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWorkCountUnit
            // 
            this.lblWorkCountUnit.AutoSize = true;
            this.lblWorkCountUnit.Location = new System.Drawing.Point(406, 439);
            this.lblWorkCountUnit.Name = "lblWorkCountUnit";
            this.lblWorkCountUnit.Size = new System.Drawing.Size(41, 12);
            this.lblWorkCountUnit.TabIndex = 40;
            this.lblWorkCountUnit.Text = "(字数)";
            this.lblWorkCountUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEndNote
            // 
            this.lblEndNote.AutoSize = true;
            this.lblEndNote.Location = new System.Drawing.Point(254, 116);
            this.lblEndNote.Name = "lblEndNote";
            this.lblEndNote.Size = new System.Drawing.Size(53, 12);
            this.lblEndNote.TabIndex = 39;
            this.lblEndNote.Text = "（截止）";
            this.lblEndNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBeginNote
            // 
            this.lblBeginNote.AutoSize = true;
            this.lblBeginNote.Location = new System.Drawing.Point(254, 93);
            this.lblBeginNote.Name = "lblBeginNote";
            this.lblBeginNote.Size = new System.Drawing.Size(53, 12);
            this.lblBeginNote.TabIndex = 38;
            this.lblBeginNote.Text = "（开始）";
            this.lblBeginNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProEndTime
            // 
            this.edtProEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.edtProEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtProEndTime.Location = new System.Drawing.Point(232, 113);
            this.edtProEndTime.Name = "edtProEndTime";
            this.edtProEndTime.Size = new System.Drawing.Size(20, 21);
            this.edtProEndTime.TabIndex = 37;
            this.edtProEndTime.ValueChanged += new System.EventHandler(this.edtProEndTime_ValueChanged);
            // 
            // lblPreEndTime
            // 
            this.lblPreEndTime.AutoSize = true;
            this.lblPreEndTime.Location = new System.Drawing.Point(41, 117);
            this.lblPreEndTime.Name = "lblPreEndTime";
            this.lblPreEndTime.Size = new System.Drawing.Size(53, 12);
            this.lblPreEndTime.TabIndex = 36;
            this.lblPreEndTime.Text = "结束时间";
            this.lblPreEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblProBeginTime
            // 
            this.lblProBeginTime.AutoSize = true;
            this.lblProBeginTime.Location = new System.Drawing.Point(41, 91);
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
            this.edtProBeginTime.Location = new System.Drawing.Point(234, 87);
            this.edtProBeginTime.Name = "edtProBeginTime";
            this.edtProBeginTime.Size = new System.Drawing.Size(19, 21);
            this.edtProBeginTime.TabIndex = 34;
            this.edtProBeginTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
            this.edtProBeginTime.ValueChanged += new System.EventHandler(this.edtProBeginTime_ValueChanged);
            // 
            // lblWorkCount
            // 
            this.lblWorkCount.Location = new System.Drawing.Point(244, 435);
            this.lblWorkCount.Name = "lblWorkCount";
            this.lblWorkCount.Size = new System.Drawing.Size(84, 23);
            this.lblWorkCount.TabIndex = 31;
            this.lblWorkCount.Text = "实际工作量";
            this.lblWorkCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtWorkCount
            // 
            this.edtWorkCount.Enabled = false;
            this.edtWorkCount.Location = new System.Drawing.Point(334, 435);
            this.edtWorkCount.MaxLength = 10;
            this.edtWorkCount.Name = "edtWorkCount";
            this.edtWorkCount.Size = new System.Drawing.Size(69, 21);
            this.edtWorkCount.TabIndex = 9;
            this.edtWorkCount.TextChanged += new System.EventHandler(this.edtWorkCount_TextChanged_1);
            // 
            // lblDomain
            // 
            this.lblDomain.Location = new System.Drawing.Point(262, 198);
            this.lblDomain.Name = "lblDomain";
            this.lblDomain.Size = new System.Drawing.Size(55, 23);
            this.lblDomain.TabIndex = 28;
            this.lblDomain.Text = "专业领域";
            this.lblDomain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxTargetLan
            // 
            this.cbxTargetLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTargetLan.Location = new System.Drawing.Point(325, 141);
            this.cbxTargetLan.Name = "cbxTargetLan";
            this.cbxTargetLan.Size = new System.Drawing.Size(148, 20);
            this.cbxTargetLan.TabIndex = 6;
            // 
            // cbxSourceLan
            // 
            this.cbxSourceLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSourceLan.Location = new System.Drawing.Point(103, 140);
            this.cbxSourceLan.Name = "cbxSourceLan";
            this.cbxSourceLan.Size = new System.Drawing.Size(148, 20);
            this.cbxSourceLan.TabIndex = 2;
            // 
            // lblSourceLan
            // 
            this.lblSourceLan.Location = new System.Drawing.Point(38, 139);
            this.lblSourceLan.Name = "lblSourceLan";
            this.lblSourceLan.Size = new System.Drawing.Size(56, 23);
            this.lblSourceLan.TabIndex = 10;
            this.lblSourceLan.Text = "源语言";
            this.lblSourceLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTargetLan
            // 
            this.lblTargetLan.Location = new System.Drawing.Point(256, 138);
            this.lblTargetLan.Name = "lblTargetLan";
            this.lblTargetLan.Size = new System.Drawing.Size(63, 24);
            this.lblTargetLan.TabIndex = 8;
            this.lblTargetLan.Text = "目标语言";
            this.lblTargetLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtName
            // 
            this.edtName.Location = new System.Drawing.Point(104, 39);
            this.edtName.MaxLength = 50;
            this.edtName.Name = "edtName";
            this.edtName.Size = new System.Drawing.Size(191, 21);
            this.edtName.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(39, 38);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(54, 23);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "名称";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlProjectManager
            // 
            this.pnlProjectManager.Controls.Add(this.cbxProjectManager);
            this.pnlProjectManager.Controls.Add(this.lblAddUser);
            this.pnlProjectManager.Location = new System.Drawing.Point(5, 525);
            this.pnlProjectManager.Name = "pnlProjectManager";
            this.pnlProjectManager.Size = new System.Drawing.Size(180, 32);
            this.pnlProjectManager.TabIndex = 12;
            // 
            // cbxProjectManager
            // 
            this.cbxProjectManager.BackColor = System.Drawing.Color.White;
            this.cbxProjectManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProjectManager.Location = new System.Drawing.Point(98, 6);
            this.cbxProjectManager.Name = "cbxProjectManager";
            this.cbxProjectManager.Size = new System.Drawing.Size(82, 20);
            this.cbxProjectManager.TabIndex = 12;
            // 
            // lblAddUser
            // 
            this.lblAddUser.Location = new System.Drawing.Point(1, 6);
            this.lblAddUser.Name = "lblAddUser";
            this.lblAddUser.Size = new System.Drawing.Size(88, 23);
            this.lblAddUser.TabIndex = 11;
            this.lblAddUser.Text = "项目经理";
            this.lblAddUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(311, 629);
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
            this.dateTimePicker1PayDate.Location = new System.Drawing.Point(508, 626);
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
            this.lblPayDateStyle2.Location = new System.Drawing.Point(455, 675);
            this.lblPayDateStyle2.Name = "lblPayDateStyle2";
            this.lblPayDateStyle2.Size = new System.Drawing.Size(77, 12);
            this.lblPayDateStyle2.TabIndex = 65;
            this.lblPayDateStyle2.Text = "(2009-09-28)";
            this.lblPayDateStyle2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbxDepartment);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Location = new System.Drawing.Point(645, 468);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(213, 32);
            this.panel1.TabIndex = 114;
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
            this.label20.Location = new System.Drawing.Point(3, 4);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(85, 23);
            this.label20.TabIndex = 11;
            this.label20.Text = "翻译部门";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPayRemark
            // 
            this.edtPayRemark.Location = new System.Drawing.Point(103, 654);
            this.edtPayRemark.MaxLength = 1000;
            this.edtPayRemark.Multiline = true;
            this.edtPayRemark.Name = "edtPayRemark";
            this.edtPayRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtPayRemark.Size = new System.Drawing.Size(345, 38);
            this.edtPayRemark.TabIndex = 64;
            // 
            // cbxPayRemark
            // 
            this.cbxPayRemark.Location = new System.Drawing.Point(39, 659);
            this.cbxPayRemark.Name = "cbxPayRemark";
            this.cbxPayRemark.Size = new System.Drawing.Size(56, 23);
            this.cbxPayRemark.TabIndex = 63;
            this.cbxPayRemark.Text = "支付说明";
            this.cbxPayRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPayDateStyle
            // 
            this.lblPayDateStyle.AutoSize = true;
            this.lblPayDateStyle.Location = new System.Drawing.Point(452, 657);
            this.lblPayDateStyle.Name = "lblPayDateStyle";
            this.lblPayDateStyle.Size = new System.Drawing.Size(89, 12);
            this.lblPayDateStyle.TabIndex = 62;
            this.lblPayDateStyle.Text = "(支付日期格式)";
            this.lblPayDateStyle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPayDate
            // 
            this.edtPayDate.Location = new System.Drawing.Point(409, 626);
            this.edtPayDate.MaxLength = 50;
            this.edtPayDate.Name = "edtPayDate";
            this.edtPayDate.Size = new System.Drawing.Size(94, 21);
            this.edtPayDate.TabIndex = 61;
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
            this.edtDifficulty.Location = new System.Drawing.Point(691, 163);
            this.edtDifficulty.Name = "edtDifficulty";
            this.edtDifficulty.Size = new System.Drawing.Size(127, 20);
            this.edtDifficulty.TabIndex = 70;
            this.edtDifficulty.Visible = false;
            // 
            // lblPayDate
            // 
            this.lblPayDate.Location = new System.Drawing.Point(344, 627);
            this.lblPayDate.Name = "lblPayDate";
            this.lblPayDate.Size = new System.Drawing.Size(63, 23);
            this.lblPayDate.TabIndex = 60;
            this.lblPayDate.Text = "支付日期";
            this.lblPayDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDifficulty
            // 
            this.lblDifficulty.Location = new System.Drawing.Point(707, 125);
            this.lblDifficulty.Name = "lblDifficulty";
            this.lblDifficulty.Size = new System.Drawing.Size(55, 23);
            this.lblDifficulty.TabIndex = 69;
            this.lblDifficulty.Text = "项目难度";
            this.lblDifficulty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDifficulty.Visible = false;
            // 
            // lblPaid
            // 
            this.lblPaid.Location = new System.Drawing.Point(160, 625);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Size = new System.Drawing.Size(72, 23);
            this.lblPaid.TabIndex = 57;
            this.lblPaid.Text = "已支付金额";
            this.lblPaid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPaid
            // 
            this.edtPaid.Location = new System.Drawing.Point(239, 625);
            this.edtPaid.MaxLength = 20;
            this.edtPaid.Name = "edtPaid";
            this.edtPaid.Size = new System.Drawing.Size(71, 21);
            this.edtPaid.TabIndex = 56;
            this.edtPaid.Text = "0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(625, 523);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(245, 12);
            this.label17.TabIndex = 89;
            this.label17.Text = "（注：如果不指定，订单将被传至项目总控）";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxCustomerSource
            // 
            this.cbxCustomerSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbxCustomerSource.Enabled = false;
            this.cbxCustomerSource.Items.AddRange(new object[] {
            "销售部",
            "公司",
            "体育组",
            "专利组"});
            this.cbxCustomerSource.Location = new System.Drawing.Point(700, 252);
            this.cbxCustomerSource.Name = "cbxCustomerSource";
            this.cbxCustomerSource.Size = new System.Drawing.Size(182, 20);
            this.cbxCustomerSource.TabIndex = 95;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(625, 251);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 23);
            this.label1.TabIndex = 94;
            this.label1.Text = "客户来源";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxPayState
            // 
            this.cbxPayState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPayState.Items.AddRange(new object[] {
            "",
            "未支付",
            "部分支付",
            "已全部支付"});
            this.cbxPayState.Location = new System.Drawing.Point(72, 624);
            this.cbxPayState.Name = "cbxPayState";
            this.cbxPayState.Size = new System.Drawing.Size(88, 20);
            this.cbxPayState.TabIndex = 11;
            // 
            // lblPayState
            // 
            this.lblPayState.Location = new System.Drawing.Point(14, 624);
            this.lblPayState.Name = "lblPayState";
            this.lblPayState.Size = new System.Drawing.Size(56, 23);
            this.lblPayState.TabIndex = 12;
            this.lblPayState.Text = "支付情况";
            this.lblPayState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnMore
            // 
            this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnMore.Location = new System.Drawing.Point(618, 366);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(80, 23);
            this.btnMore.TabIndex = 4;
            this.btnMore.Text = "更多...";
            this.btnMore.Visible = false;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(436, 573);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(71, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(349, 573);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(77, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(707, 298);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(56, 15);
            this.lblInfo.TabIndex = 33;
            this.lblInfo.Text = "扩展信息";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtInfo
            // 
            this.edtInfo.Location = new System.Drawing.Point(769, 292);
            this.edtInfo.MaxLength = 500;
            this.edtInfo.Name = "edtInfo";
            this.edtInfo.Size = new System.Drawing.Size(344, 21);
            this.edtInfo.TabIndex = 32;
            // 
            // edtRemark
            // 
            this.edtRemark.Location = new System.Drawing.Point(691, 409);
            this.edtRemark.MaxLength = 1000;
            this.edtRemark.Multiline = true;
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtRemark.Size = new System.Drawing.Size(370, 23);
            this.edtRemark.TabIndex = 13;
            // 
            // lnlRemark
            // 
            this.lnlRemark.Location = new System.Drawing.Point(600, 411);
            this.lnlRemark.Name = "lnlRemark";
            this.lnlRemark.Size = new System.Drawing.Size(82, 23);
            this.lnlRemark.TabIndex = 25;
            this.lnlRemark.Text = "备注信息";
            this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(605, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(161, 12);
            this.label4.TabIndex = 71;
            this.label4.Text = "（选择订单所属的客户名称）";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(632, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(173, 12);
            this.label2.TabIndex = 70;
            this.label2.Text = "（可填写订单项目或稿件名称）";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlCustomerManager
            // 
            this.pnlCustomerManager.Controls.Add(this.cbxCustomerManager);
            this.pnlCustomerManager.Controls.Add(this.lblCustomerManager);
            this.pnlCustomerManager.Location = new System.Drawing.Point(72, 565);
            this.pnlCustomerManager.Name = "pnlCustomerManager";
            this.pnlCustomerManager.Size = new System.Drawing.Size(162, 32);
            this.pnlCustomerManager.TabIndex = 13;
            // 
            // cbxCustomerManager
            // 
            this.cbxCustomerManager.BackColor = System.Drawing.Color.White;
            this.cbxCustomerManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCustomerManager.Location = new System.Drawing.Point(57, 8);
            this.cbxCustomerManager.Name = "cbxCustomerManager";
            this.cbxCustomerManager.Size = new System.Drawing.Size(103, 20);
            this.cbxCustomerManager.TabIndex = 12;
            // 
            // lblCustomerManager
            // 
            this.lblCustomerManager.Location = new System.Drawing.Point(0, 7);
            this.lblCustomerManager.Name = "lblCustomerManager";
            this.lblCustomerManager.Size = new System.Drawing.Size(49, 23);
            this.lblCustomerManager.TabIndex = 11;
            this.lblCustomerManager.Text = "销售员";
            this.lblCustomerManager.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmModifyProject
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(560, 611);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmModifyProject";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑笔译订单";
            this.Load += new System.EventHandler(this.frmModifyProject_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlCreateDate.ResumeLayout(false);
            this.pnlCreateDate.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlProjectManager.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlCustomerManager.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #region //添加事件
        /// <summary>
        /// Carries the saved project to ModifyFinished subscribers, so they get the exact object
        /// passed to ModifyProject.
        /// </summary>
        public class ModifyEventArgs:EventArgs
        {
            private model.Project _project;
            public ModifyEventArgs(model.Project project)
            {
                _project = project;
            }
            public model.Project project
            {
                get
                {
                    return _project;
                }
            }
        }
        public delegate void ModifyHandle(object sender, ModifyEventArgs e);
        /// <summary>
        /// Raised only after ModifyProject reports success, just before the dialog closes with OK.
        /// </summary>
        public event ModifyHandle ModifyFinished;
        #endregion
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Closing with Cancel leaves the stored project untouched, because only OK calls
            // ModifyProject.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Validates every input in order and returns at the first failure with a message box,
        /// leaving the dialog open. Nothing is saved until the duplicate-name check passes, and the
        /// follow-up price and rating updates run only after a successful save.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // The project is fetched again rather than kept from Load, so fields this form does
            // not show keep their stored values when the object is saved.
            model.Project obj = Global.netProEngine.GetProjectById(ProjectId);
            if (obj == null) return;
            obj.name = edtName.Text.Trim();
            obj.description = edtDesc.Text.Trim();
            // The name is trimmed first, so a name of only spaces counts as empty.
            if (obj.name.Length < 1)
            {
                MessageBox.Show("项目名称不能为空，请输入！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // An empty workload box leaves n at 0, which passes the check below and is stored as
            // 0. Text that does not parse, or parses to 0 or less, becomes -1 and is rejected. For
            // example, "" gives 0 and is saved, while "0" and "abc" both give -1.
            int n = 0;
            if (edtWorkCount.Text.Trim() != "") //工作量
            {

                try
                {
                    n = Int32.Parse(edtWorkCount.Text.Trim());
                }
                catch
                {
                    n = -1;
                }
                if (n <= 0)
                {
                    n = -1;
                }
            }
            if (n == -1)
            {
                MessageBox.Show("工作量必须是大于0的整数值，请检查！",
                                "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;

            }
            obj.workCount = n;
            float x = 0;
            // An empty unit price stores 0; non-numeric text aborts the save.
            string s = edtPrice.Text.Trim();

            if (s.Length > 0)
            {
                try
                {
                    x = Single.Parse(s);
                }
                catch
                {
                    MessageBox.Show("单价必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            obj.price = x;//单价
            float t = 0;
            s = edtTotalPrice.Text.Trim();
            if (s.Length > 0)
            {
                try
                {
                    t = Single.Parse(s);
                }
                catch
                {
                    MessageBox.Show("总价必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            obj.totalPrice = t;

            // The estimated total is parsed here only to reject non-numeric text; its value is
            // stored later through UpdateProPriceByCondition.
            float t1 = 0;
            s = edtCalcTotalPrice.Text.Trim();
            if (s.Length > 0)
            {
                try
                {
                    t1 = Single.Parse(s);
                }
                catch
                {
                    MessageBox.Show("预估总价必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            float p = 0;
            s = edtPaid.Text.Trim();
            if (s.Length > 0)
            {
                try
                {
                    p = Single.Parse(s);
                }
                catch
                {
                    MessageBox.Show("支付价格必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            obj.paidPrice = p;

            // Item 0 is the blank entry Load adds first, so an index below 1 means no customer is
            // chosen.
            if (cbxCustomer.SelectedIndex < 1)
            {
                MessageBox.Show("必须指定订单项目所属的客户。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            obj.sourceLanguage = Share.GetSelectLanId(cbxSourceLan);
            obj.targetLanguage = Share.GetSelectLanId(cbxTargetLan);
            obj.domain = edtDomain.Text.Trim();
            // This assignment is provisional; payDate is set again in the payment step below,
            // after the end date has been read from the form.
            obj.payDate = obj.proEndDate;

            try
            {
                // Parsing the text boxes into the pickers checks the dates and normalises them.
                // The pickers' Text then follows their custom "yyyy-MM-dd HH:mm:ss" format, and
                // their ValueChanged handlers rewrite the text boxes in that same format. A value
                // the picker cannot hold also throws and lands in the catch.
                edtProBeginTime.Value = DateTime.Parse(edtProBeginTime_.Text.Trim());
                edtProEndTime.Value = DateTime.Parse(edtProEndTime_.Text.Trim());
            }
            catch
            {
                MessageBox.Show("项目日期有误，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            obj.beginDate = edtProBeginTime.Text;
            obj.proEndDate = edtProEndTime.Text;


            // Equal begin and end times are rejected as well, because the test is
            // greater-or-equal.
            if (edtProBeginTime.Value >= edtProEndTime.Value)
            {
                MessageBox.Show("开始日期不能大于截止日期！请检查。", "提示信息",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string ping1;
            string ping2;
            string ping3;
            string ping4;
            int r;
            try
            {
                ping1 = edtPingG1.Text.Trim();
                ping2 = edtPingG2.Text.Trim();
                ping3 = edtPingG3.Text.Trim();
                ping4 = edtPingG4.Text.Trim();
                // r is the mean star count of the four ratings, rounded half up: each item is a
                // run of ☆ characters, and an empty choice counts as 0. For example, ratings of 5,
                // 4, 3 and 3 stars give (15 + 2) / 4 = 4.
                r = (ping1.Length + ping2.Length + ping3.Length + ping4.Length + 2) / 4;
                // Packs secrecy level and ratings as "secrecy|g1,g2,g3,g4=r". Load splits on '|',
                // '=' and ',' to restore the combos, and the customer rating step below reads the
                // number after '='.
                obj.difficulty = edtMiji.Text.Trim() + "|" +
                                    edtPingG1.Text.Trim() + "," +
                                    edtPingG2.Text.Trim() + "," +
                                    edtPingG3.Text.Trim() + "," +
                                    edtPingG4.Text.Trim() + "=" + r.ToString();
            }
            catch
            {
            }

            // exIntB stores the bidding checkbox as 1 or 0.
            if (checkBoxIsEnabaleToOnline.Checked)
            {
                obj.exIntB = 1;
            }
            else
            {
                obj.exIntB = 0;
            }

            try
            {
                // exStringB holds the order type and exStringA the service type; the service type
                // is stored untrimmed.
                obj.exStringB = cbxProType.Text.Trim();
            }
            catch
            {
            }
            try
            {
                obj.exStringA = cbxServiceType.Text;
            }
            catch
            {
            }
            obj.exStringJ = edtExStringJ.Text.Trim();
            obj.exStringD = edtExStringD.Text.Trim();
            obj.exStringE = edtExStringE.Text.Trim();
            obj.exStringF = edtExStringF.Text.Trim();
            obj.exStringG = edtExStringG.Text.Trim();
            obj.exStringH = edtExStringH.Text.Trim();
            obj.exStringI = cbxPriceUnit.Text.Trim();

            // exIntC is the estimated workload. An empty or non-integer box stores 0 without a
            // message.
            try
            {
                obj.exIntC = int.Parse(edtWorkCount0.Text.Trim());
            }
            catch
            {
                obj.exIntC = 0;
            }
            float p1 = 0;
            s = edtPriceD.Text.Trim();

            if (s.Length > 0)
            {
                try
                {
                    p1 = Single.Parse(s);
                }
                catch
                {
                    MessageBox.Show("成本参考价必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // The cost reference is kept in hundredths as an integer, and the cast truncates:
            // 12.34 becomes 1234. Load divides by 100 to show it again.
            obj.exIntD = (int)(p1 * 100);
            obj.remark = edtRemark.Text.Trim();

            obj.requirement = edtRequirement.Text.Trim();
            // Stores the checklist as "key:value;" pairs. Load reads them back with
            // GetPropertyValueFromExInfo using the same five keys.
            obj.exInfo = string.Format("is100:{0};is101:{1};is1000:{2};is10:{3};picdo:{4}", cbxIs100.Text,
                cbxIs101.Text, cbxIs1000.Text, cbxIs10.Text, edtPicDo.Text.Trim());
            obj.customer = cbxCustomer.Text.Trim();
            // Customer items read "id=name", so only the id before '=' is stored.
            obj.customer = Share.Get1String(obj.customer, '=');
            obj.customerContacter = edtCustomerContacter.Text.Trim();
            obj.customerManager = "";
            try
            {
                // Manager items are "name=trueName"; the login name before '=' is stored. If no
                // manager can be read, the empty default stays.
                obj.customerManager = Share.Get1String(cbxCustomerManager.Text, '=');
            }
            catch
            {
            }
            obj.projectManager = Share.GetUserNameById(Share.GetSelectId(cbxProjectManager));
            //更改下单日期
            if (chbxChangeCreateDate.Checked)
            {
                // The create date changes only when the checkbox is ticked and the box holds text;
                // unticking empties the box, so the stored date is kept.
                if (edtCreateDate.Text.Length > 0)
                {
                    obj.createDate = edtCreateDate.Text;
                }
            }



            //付款情况
            try
            {
                // The paid amount is parsed a second time with the same rule; this result is what
                // ends up on the object.
                if (edtPaid.Text.Trim().Length > 0)
                {
                    obj.paidPrice = float.Parse(edtPaid.Text.Trim());
                }
            }
            catch
            {
                MessageBox.Show("已支付金额必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            obj.payRemark = edtPayRemark.Text.Trim();
            // Pay date falls back to the end date just read from the form. A typed pay date
            // overrides it and is reduced to "yyyy-MM-dd".
            obj.payDate = obj.proEndDate;
            try
            {
                if (edtPayDate.Text.Trim().Length > 0)
                {
                    DateTime date = DateTime.Parse(edtPayDate.Text.Trim());
                    obj.payDate = date.ToString("yyyy-MM-dd");
                }
            }
            catch
            {
                MessageBox.Show("支付日期格式有误，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Counts other projects with the same name. The current id is excluded so keeping the
            // name is allowed, and single quotes are doubled to fit inside the quoted literal.
            string wherestr = string.Format("name='{0}' and id <> {1}", obj.name.Replace("'", "''"), ProjectId);
            int iCount = Global.netProEngine.GetProjectCountByCondition(wherestr);

            if (iCount > 0)
            {
                MessageBox.Show("项目名称重复！请输入其它名称。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // On a failed save the dialog stays open with its inputs intact.
            bool bret = Global.netProEngine.ModifyProject(obj);
            if (!bret)
            {
                MessageBox.Show("修改失败！", "提示信息", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                return;
            }
            try
            {
                // Runs after the save and cannot undo it. The estimated total is converted to
                // hundredths, so 356.78 becomes 35678. It is written to exIntD of the price rows
                // whose ProjectId matches; unparsable text stores 0.
                float f = 0;
                try
                {
                    f = float.Parse(edtCalcTotalPrice.Text.Trim());
                }
                catch
                { 
                
                }
                int i =(int) (f * 100f);
                Global.netProEngine.UpdateProPriceByCondition("exIntD=" + i.ToString(), "ProjectId=" + obj.id.ToString());
            }
            catch
            {
 
            }
           
            //修改客户的评估难度
            try
            {
                // Rebuilds the customer's rating from all of that customer's projects whose
                // difficulty holds a star. Each project contributes the number after '=' written
                // by the packing above.
                string condition = string.Format("((customer='{0}')  and (difficulty like '%☆%'))", obj.customer.Replace("'", "''"));
                model.Project[] arr = Global.netProEngine.GetProjectByCondition(condition);
                int sum = 0;
                string pingg = "";
                int val = 0;
                for (int i = 0; i < arr.Length; i++)
                {
                    pingg = arr[i].difficulty.Trim();
                    pingg = Share.Get2String(pingg, '=');
                    try
                    {
                        val = int.Parse(pingg);
                    }
                    catch
                    {
 
                    }
                    sum += val;
                }
                int pingg2 = 0;
                if (arr.Length > 0)
                {
                    // The average is rounded half up. For example, values 2, 3, 4 and 4 give (13 +
                    // 2) / 4 = 3; with no matching projects it stays 0.
                    pingg2 = (sum + arr.Length / 2) / arr.Length;
                }
                // obj.customer is the customer id string, so it must parse as an integer. Any
                // exception here skips the rating update silently.
                model.Customer cust=Global.netCustomerEngine.GetCustomerById(int.Parse(obj.customer));
                cust.exIntJ=pingg2;
                Global.netCustomerEngine.ModifyCustomer(cust);
            }
            catch
            { 
            
            }
            if (this.ModifyFinished != null)
            {
                ModifyFinished(this, new ModifyEventArgs(obj));
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Fills the lookup lists and sets defaults before the project is read. If no project
        /// matches ProjectId, the form keeps those defaults and returns.
        /// </summary>
        private void frmModifyProject_Load(object sender, System.EventArgs e)
        {
            // Each combo gets its choices from the setting list named by the first argument; both
            // format combos share one list.
            Share.GetEdtSettingValue("服务类型", cbxServiceType);
            Share.GetEdtSettingValue("保密级别", edtMiji);
            Share.GetEdtSettingValue("专业领域", edtDomain);
            Share.GetEdtSettingValue("稿件格式", edtExStringJ);
            Share.GetEdtSettingValue("稿件格式", edtExStringD);
            Share.GetEdtSettingValue("译文用途", edtExStringE);
            Share.GetEdtSettingValue("统计方法", edtExStringG);
            Share.GetEdtSettingValue("译文格式要求", edtExStringF);
            Share.GetEdtSettingValue("排版要求", edtExStringH);
            Share.GetEdtSettingValue("费用结算单位", cbxPriceUnit);

            int iHeight = 632;
            this.Height = iHeight;
            // The bidding option is shown only when bidding is enabled globally; its checked state
            // is still loaded and saved either way.
            checkBoxIsEnabaleToOnline.Visible = Global.IsEnableBid;

            // Index 1 is "否" in each yes/no list. These defaults hold until the stored exInfo
            // values are applied below.
            cbxIs100.SelectedIndex = 1;
            cbxIs1000.SelectedIndex = 1;
            cbxIs10.SelectedIndex = 1;
            cbxIs101.SelectedIndex = 1;
            // load languages to combo boxes.
            model.Language[] lanArr = Global.Languages;
            AddLanguagesToComboBox(lanArr, this.cbxSourceLan, true);
            AddLanguagesToComboBox(lanArr, this.cbxTargetLan, true);
            // Fallback selections by language id; they are replaced by the project's own languages
            // further down.
            this.SelectLanguageItemByLanId(this.cbxSourceLan, 1); //Chinese
            this.SelectLanguageItemByLanId(this.cbxTargetLan, 2); //English  
            model.Project obj = Global.netProEngine.GetProjectById(ProjectId);
            if (obj == null) return;
            this.cbxCustomerSource.Text = obj.exStringC;
            // The designer list has only two order types. The inquiry type is added on demand so
            // that a project already carrying it can be shown.
            if (obj.exStringB == "询价订单" && cbxProType.Items.IndexOf(obj.exStringB) < 0)
            {
                cbxProType.Items.Add(obj.exStringB);
            }
            this.cbxProType.Text = obj.exStringB;
            // Any stored order type other than the two special ones is shown as the first designer
            // entry.
            if (obj.exStringB == "询价订单" | obj.exStringB == "结算订单")
            {
                cbxProType.Text = obj.exStringB;
            }
            else
            {
                cbxProType.Text = "普通项目";
            }
                     
            cbxServiceType.Text = obj.exStringA;
            edtCode.Text = obj.id.ToString();
            edtName.Text = obj.name;

            edtDesc.Text = obj.description;
            SelectLanguageItemByLanId(this.cbxSourceLan, obj.sourceLanguage);
            SelectLanguageItemByLanId(this.cbxTargetLan, obj.targetLanguage);

            edtExStringJ.Text = obj.exStringJ;
            edtExStringD.Text = obj.exStringD;
            edtExStringE.Text = obj.exStringE;
            edtExStringF.Text = obj.exStringF;
            edtExStringG.Text = obj.exStringG;
            edtExStringH.Text = obj.exStringH;
            cbxPriceUnit.Text = obj.exStringI;
            edtPrice.Text = obj.price.ToString();
            edtWorkCount0.Text = obj.exIntC.ToString();

            edtCalcTotalPrice.Text = obj.exIntD.ToString();
            cbxIs100.Text = Share.GetPropertyValueFromExInfo(obj.exInfo, "is100");
            cbxIs101.Text = Share.GetPropertyValueFromExInfo(obj.exInfo, "is101");
            cbxIs1000.Text = Share.GetPropertyValueFromExInfo(obj.exInfo, "is1000");
            cbxIs10.Text = Share.GetPropertyValueFromExInfo(obj.exInfo, "is10");
            edtPicDo.Text = Share.GetPropertyValueFromExInfo(obj.exInfo, "picdo");

            //load domains.

            this.edtDomain.Items.Add(""); //增加一项空格
            // Domains are appended after the setting values and the added blank entry, because
            // bClear is false.
            if (Global.Domains.Length > 0)
            {
                Share.AddDomainsToComboBox(Global.Domains, this.edtDomain, false);
            }
            edtDomain.Text = obj.domain;
            this.edtDifficulty.Text = obj.difficulty;
            // Unpacks the string written by OK. For example, "一级|☆☆,☆,☆☆☆,☆=2" gives secrecy "一级"
            // and ratings ☆☆, ☆, ☆☆☆, ☆.
            this.edtMiji.Text = Share.Get1String(obj.difficulty, '|');
            string pingg = Share.Get2String(obj.difficulty, '|');
            pingg = Share.Get1String(pingg, '=');
            string[] arr;
            // With fewer than four comma parts, indexing throws after the earlier combos are set,
            // so the available ratings still show.
            if (pingg.Length > 0)
            {
                arr = pingg.Split(new char[] { ',' });
                try
                {
                    edtPingG1.Text = arr[0];
                    edtPingG2.Text = arr[1];
                    edtPingG3.Text = arr[2];
                    edtPingG4.Text = arr[3];
                }
                catch
                { 
                
                }
                
            }
            checkBoxIsEnabaleToOnline.Checked = obj.exIntB==1;
            edtWorkCount.Text = obj.workCount.ToString();
            // A workload of 0 or less is shown blank; OK saves a blank workload as 0.
            if (obj.workCount <= 0)
            {
                edtWorkCount.Text = "";
            }
            this.edtRemark.Text = obj.remark;
            this.edtInfo.Text = obj.exInfo;
            this.edtRequirement.Text = obj.requirement;

            edtPrice.Text = obj.price.ToString();
            // Price and actual total follow the same rule: values of 0 or less are shown blank
            // instead of "0".
            if (obj.price <= 0)
            {
                edtPrice.Text = "";
            }
            edtTotalPrice.Text = obj.totalPrice.ToString("f2");
            if (obj.totalPrice <= 0)
            {
                edtTotalPrice.Text = "";
            }
            // The estimated total shown comes from Share.GetProCacTotalPrice, replacing the raw
            // exIntD value set earlier.
            edtCalcTotalPrice.Text = Share.GetProCacTotalPrice(obj).ToString("f2");
            // exIntD holds the cost reference in hundredths, matching how OK stores it.
            this.edtPriceD.Text = (obj.exIntD / 100f).ToString("f2");
            //load customer contacter
            int n = Global.netCustomerEngine.GetCustomerCountByCondition("1=1");
            if (n != Global.Customers.Length)
            {
                Global.Customers = Global.netCustomerEngine.GetAllCustomer();
            }
            edtCustomerContacter.Text = obj.customerContacter;

            //load customers
            model.Customer[] objArr = Global.Customers;

            int custCount = objArr.Length;
            // The blank first item is what OK's SelectedIndex < 1 test treats as "no customer".
            cbxCustomer.Items.Add("");
            if (custCount > 0)
            {

                Share.AddCustomersToComboBox(objArr, this.cbxCustomer, Global.User, false);

            }
            try
            {
                // Selects the "id=name" item for the stored customer; IndexOf returns -1 when
                // absent, which clears the selection.
                cbxCustomer.SelectedIndex = cbxCustomer.Items.IndexOf(obj.customer + "=" + Global.GetCustomerNameById(obj.customer));
            }
            catch
            { }
            // Set again because selecting the customer above fires
            // cbxCustomer_SelectedIndexChanged, which clears and refills the contact list.
            edtCustomerContacter.Text = obj.customerContacter;

            try
            {
                // The text boxes are filled first, so a stored date that does not parse still
                // shows as raw text while the pickers keep their values.
                edtProBeginTime_.Text = obj.beginDate;
                edtProEndTime_.Text = obj.proEndDate;

                edtProBeginTime.Value = DateTime.Parse(obj.beginDate);
                edtProEndTime.Value = DateTime.Parse(obj.proEndDate);

            }
            catch
            { }
            //部门
            try
            {
                // The department comes from exIntG. It is selected before the manager list is
                // loaded and selected below, so the manager step acts last on cbxProjectManager.
                Share.LoadDepartmentToCombox(cbxDepartment);
                Share.SelectDepartmentById(cbxDepartment, obj.exIntG);
            }
            catch
            { 
            
            }
            if (this.pnlProjectManager.Visible)
            {
                //项目经理
                try
                {
                    Share.LoadProjectManagerToCombox(this.cbxProjectManager);
                    Share.SelectItemByName(this.cbxProjectManager, obj.projectManager);
                }
                catch { }
            }
            // Forced visible, so the check that follows always loads the sales list.
            this.pnlCustomerManager.Visible = true;
            if (this.pnlCustomerManager.Visible)
            {
                try
                {
                    this.LoadCustomererManagerToComboBox(this.cbxCustomerManager);
                    Share.SelectItemByName2(this.cbxCustomerManager, obj.customerManager);
                }
                catch { }
            }
            //付款情况
            try
            {
                // The stored state is trimmed before lookup; a value not in the list gives index
                // -1 and no selection.
                this.cbxPayState.SelectedIndex = cbxPayState.Items.IndexOf(obj.payState.Trim());
            }
            catch
            { }


            this.edtPaid.Text = obj.paidPrice.ToString("f2");
            this.edtPayDate.Text = obj.payDate;
            this.edtPayRemark.Text = obj.payRemark;
            try
            {
                // Shows only the date part when the stored pay date parses; otherwise the raw text
                // from the line above stays.
                this.edtPayDate.Text = DateTime.Parse(obj.payDate).ToString("yyyy-MM-dd");
            }
            catch { }
            // The project manager can be changed only while the project has no members.
            cbxProjectManager.Enabled = obj.members.Length < 1;

        }

        /// <summary>
        /// Fills the sales combo with users of types 3, 4 or 5 plus the user named admin, as
        /// "name=trueName" items that OK splits at '='. A sales manager sees only themself and the
        /// users they may manage, and a salesperson sees only themself. Any other user type sees
        /// the whole list.
        /// </summary>
        private void LoadCustomererManagerToComboBox(ComboBox cbx)
        {
            try
            {
                cbx.Items.Clear();
            }
            catch
            {
 
            }

            string wherestr = "(types=3) or (types=4) or (types=5)  or ([name]='admin')";
            model.User[] userList = Global.netUserEngine.GetUserByCondition(wherestr);
            // With no matching users the combo stays empty after the clear above.
            if (userList.Length < 1) return;
            for (int i = 0; i < userList.Length; i++)
            {
                if (Global.User.types == (int)Share.UserTypes.SalerManager
                    && userList[i].name.ToLower().Trim() != Global.UserName.ToLower()
                    && Share.IsStringInArray(userList[i].name, Global.UserCanManageUserNamesArr) == false)
                {
                    continue;
                }
                if (Global.User.types == (int)Share.UserTypes.Saler)
                {
                    if (userList[i].name.ToLower() != Global.UserName.ToLower())
                    {
                        continue;
                    }
                }
                cbx.Items.Add(userList[i].name.ToString() + "=" + userList[i].trueName);
            }
        }

        private void groupBox1_Enter(object sender, System.EventArgs e)
        {

        }

        #region  //根据语言集合的项目，加入到 ComboBox
        /// <summary>
        /// Items are the Language objects themselves, shown by their "name" property.
        /// SelectLanguageItemByLanId and GetSelectLanId cast them back. A null or empty array
        /// leaves the current items untouched.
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
        /// Same as the two-argument overload, except that existing items are kept when bClear is
        /// false.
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
        #endregion

        /// <summary>
        /// Selects the first item whose id equals lanId and leaves the selection unchanged when
        /// none match. A failed cast keeps obj from the previous item, so the scan stops early only
        /// when the first item is not a Language.
        /// </summary>
        public void SelectLanguageItemByLanId(System.Windows.Forms.ComboBox cbx, int lanId)
        {
            if (cbx.Items.Count > 0)
            {
                model.Language obj=null;
                for (int i = 0; i < cbx.Items.Count;i++ )
                {
                    try
                    {
                        obj = (model.Language)cbx.Items[i];
                    }
                    catch
                    { 
                    }
                    if (obj == null) return;
                    if (obj.id == lanId)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }

            }
        }
        /// <summary>
        /// Returns the selected language's id, or -1 when the list is empty, nothing is selected or
        /// the selection is not a Language.
        /// </summary>
        public int GetSelectLanId(System.Windows.Forms.ComboBox cbx)
        {
            int id = -1;
            if (cbx.Items.Count > 0)
            {
                model.Language obj = null;
                try
                {
                    obj = (model.Language)cbx.SelectedItem;
                }
                catch
                {
                }
                if (obj != null)
                {
                    id = obj.id;
                }

            }
            return id;
        }

        #region //绑定部门，项目经理

        /// <summary>
        /// Loads users of types 1, 3, 4 and 5 as User objects shown by TrueName. An empty result
        /// returns before the clear, so old items remain.
        /// </summary>
        private void LoadManagerToCombox(System.Windows.Forms.ComboBox cbx)
        {
            string wherestr = "(types=1) or (types=3) or (types=4) or (types=5)";
            model.User[] objArr = Global.netUserEngine.GetUserByCondition(wherestr);
            if (objArr.Length < 1) return;
            cbx.DisplayMember = "TrueName";
            cbx.Items.Clear();
            cbx.Items.AddRange(objArr);
        }
        /// <summary>
        /// Same scan as SelectLanguageItemByLanId, but over User items compared by id.
        /// </summary>
        public void SelectItemById(System.Windows.Forms.ComboBox cbx, int id)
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
                    catch
                    {
                    }
                    if (obj == null) return;
                    if (obj.id == id)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the selected user's id, or -1 for an empty list, no selection or a non-User
        /// item.
        /// </summary>
        public int GetSelectId(System.Windows.Forms.ComboBox cbx)
        {
            int id = -1;
            if (cbx.Items.Count > 0)
            {
                model.User obj = null;
                try
                {
                    obj = (model.User)cbx.SelectedItem;
                }
                catch
                {
                }
                if (obj != null)
                {
                    id = obj.id;
                }

            }
            return id;
        }
        #endregion

        //更多...
        private void btnMore_Click(object sender, System.EventArgs e)
        {
            // Toggles between the short and tall heights. Load sets 632, which is below 725, so
            // the first click expands the form.
            int iHeight = 630;
            int iHeight2 = 725;
            if (this.Height < iHeight2)
            {
                this.Height = iHeight2;
            }
            else
            {
                this.Height = iHeight;
            }
        }

        private void dateTimePicker1PayDate_CloseUp(object sender, System.EventArgs e)
        {

        }


        /// <summary>
        /// Estimated total = unit price × workload / 1000. For example, price 120 and workload 3500
        /// give "420.00". A bad workload shows a message and counts as 0, while a bad price counts
        /// as 0 silently.
        /// </summary>
        private void edtWorkCount_TextChanged(object sender, System.EventArgs e)
        {
            //更新总价
            int n = 0;
            string s = edtWorkCount.Text.Trim();
            if (s.Length > 0)
            {
                try
                {
                    n = Int32.Parse(s);
                }
                catch
                {
                    MessageBox.Show("工作量必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            float x = 0;
            s = edtPrice.Text.Trim();
            if (s.Length > 0)
            {
                try
                {
                    x = Single.Parse(s);
                }
                catch
                {
                }
            }
            float t = x * n / (float)1000;
            // Both branches end by writing t with two decimals. The check below then blanks the
            // box whenever either input is empty.
            if (t == 0)
            {
                if (s.Length > 0 && edtWorkCount.Text.Trim().Length > 0)
                {
                    edtCalcTotalPrice.Text = "";
                }
                edtCalcTotalPrice.Text = t.ToString("f2");
            }
            else
            {
                edtCalcTotalPrice.Text = t.ToString("f2");
            }
            if (edtWorkCount.Text.Trim().Length == 0 || edtPrice.Text.Trim().Length == 0)
            {
                edtCalcTotalPrice.Text = "";
            }

        }

        /// <summary>
        /// Mirror of the workload handler: here a bad price shows the message and a bad workload
        /// counts as 0 silently. The result is the same total / 1000 with the same blanking rule.
        /// </summary>
        private void edtPrice_TextChanged(object sender, System.EventArgs e)
        {

            //更新总价
            float x = 0;
            string s = edtPrice.Text.Trim();
            if (s.Length > 0)
            {

                try
                {
                    x = Single.Parse(s);
                }
                catch
                {
                    MessageBox.Show("单价必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            int n = 0;
            try
            {
                n = Int32.Parse(edtWorkCount.Text.Trim());
            }
            catch
            {

            }
            float t = x * n / (float)1000;
            if (t == 0)
            {
                if (s.Length > 0 && edtWorkCount.Text.Trim().Length > 0)
                {
                    edtCalcTotalPrice.Text = "";
                }
                edtCalcTotalPrice.Text = t.ToString("f2");
            }
            else
            {
                edtCalcTotalPrice.Text = t.ToString("f2");
            }
            if (edtWorkCount.Text.Trim().Length == 0 || edtPrice.Text.Trim().Length == 0)
            {
                edtCalcTotalPrice.Text = "";
            }
        }

        private void edtCalcTotalPrice_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void dateTimePicker1PayDate_ValueChanged(object sender, System.EventArgs e)
        {
            // Only the date part is kept, which is the format OK re-parses for the pay date.
            this.edtPayDate.Text = this.dateTimePicker1PayDate.Value.ToString("yyyy-MM-dd");
        }

        private void edtProBeginTime_ValueChanged(object sender, System.EventArgs e)
        {
            // Writes the picker value in the same pattern the picker displays, so OK's parse
            // through the picker returns it unchanged.
            edtProBeginTime_.Text = this.edtProBeginTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private void edtProEndTime_ValueChanged(object sender, System.EventArgs e)
        {
            edtProEndTime_.Text = this.edtProEndTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// The price label shows the whole unit and the workload labels show the part after '/'.
        /// For example, "元/页" gives "(元/页)" and "(页)".
        /// </summary>
        private void cbxPriceUnit_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cbxPriceUnit.Text != "")
            {
                lblPriceUnit.Text = "(" + cbxPriceUnit.Text + ")";
                lblWorkCountUnit.Text = "(" + Share.Get2String(cbxPriceUnit.Text, '/') + ")";
                lblWorkCount0Unit.Text = lblWorkCountUnit.Text;
                // Any unit with 千 after its first character falls back to the
                // per-thousand-characters labels.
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
            // The estimated total is recomputed on every unit change, because the divide-by-1000
            // rule depends on the unit.
            CacTotalPrice();
        }
        /// <summary>
        /// Recomputes the estimated total from the unit price and the estimated workload in
        /// edtWorkCount0, not the actual workload.
        /// </summary>
        private void CacTotalPrice()
        {
            //预估工作量
            try
            {
                // The workload must be a whole number here. Otherwise the estimate box is cleared.
                float price = float.Parse(this.edtPrice.Text.Trim());
                int workCount = int.Parse(this.edtWorkCount0.Text.Trim());
                float totalPrice = price * workCount;
                // Per-thousand units, units containing "1000" and an empty unit divide by 1000.
                // For example, price 150 and workload 2000 give "300.00" under "元/千字" but
                // "300000.00" under "元/页".
                if (cbxPriceUnit.Text.IndexOf("千") >= 0 | cbxPriceUnit.Text.IndexOf("1000") >= 0 | cbxPriceUnit.Text == "")
                {
                    totalPrice /= 1000f;
                }
                this.edtCalcTotalPrice.Text = totalPrice.ToString("f2");
            }
            catch
            {
                this.edtCalcTotalPrice.Text = "";
            }
            //实际工作量
            try
            {
                float price = float.Parse(this.edtPrice.Text.Trim());
                int workCount = int.Parse(this.edtWorkCount.Text.Trim());
                float totalPrice = price * workCount;
                if (cbxPriceUnit.Text.IndexOf("千") >= 0 | cbxPriceUnit.Text.IndexOf("1000") >= 0 | cbxPriceUnit.Text == "")
                {
                    totalPrice /= 1000f;
                }
            }
            catch
            {
               
            }
        }

        private void edtPrice_TextChanged_1(object sender, System.EventArgs e)
        {
        }

        private void edtWorkCount0_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void edtWorkCount_TextChanged_1(object sender, System.EventArgs e)
        {
        }

        private void cbxDepartment_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // A selected item that is not a UserGroup throws, and the manager list is then
                // left as it was.
                model.UserGroup ug = (model.UserGroup)cbxDepartment.SelectedItem;
                Share.LoadProjectManagerToCombox(cbxProjectManager, ug);
            }
            catch
            { 
            
            }

        }

        private void cbxCustomer_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string custId = "";
            try
            {
                // Customer items read "id=name"; only the id is passed on to load that customer's
                // contacts.
                custId = Share.Get1String(cbxCustomer.Text, '=');
                this.GetCustomerContactor(custId, edtCustomerContacter);
            }
            catch
            {
 
            }
             
        }
        /// <summary>
        /// Always clears the list first, so an empty or unknown id leaves it empty. Otherwise the
        /// customer's main contact comes first, then each contact row stored for that customer id.
        /// </summary>
        private void GetCustomerContactor(string custId, ComboBox cbx)
        {
            cbx.Items.Clear();
            if (custId.Length < 1) return;
            model.Customer cust = Global.GetCustomerById(custId);
            if (cust == null) return;
            cbx.Items.Add(cust.contacter);
            model.CustomerContacter[] arr = Global.netCustomerEngine.GetCustomerContacterByCondition(string.Format("customerid={0}", custId));
            for (int i = 0; i < arr.Length; i++)
            {
                cbx.Items.Add(arr[i].trueName);
            }
            
        }

        private void btnSelCustomer_Click(object sender, EventArgs e)
        {
            frmSelectOneCustomer frm=new frmSelectOneCustomer();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Assigning Text selects the matching "id=name" item, if there is one, which fires
                // the customer handler and reloads the contacts.
                cbxCustomer.Text = frm.SelectedCustomer;
            }
        }

        private void dateTimePickerCreateDate_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the time part, unlike the pay date, so the saved create date carries seconds.
            edtCreateDate.Text = this.dateTimePickerCreateDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Ticking loads the stored create date into the box and the picker and enables the picker.
        /// Unticking empties the box, which OK reads as "keep the stored date".
        /// </summary>
        private void chbxChangeCreateDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chbxChangeCreateDate.Checked)
            {
                model.Project obj = Global.netProEngine.GetProjectById(ProjectId);
                if (obj == null) return;
                edtCreateDate.Text = obj.createDate;
                dateTimePickerCreateDate.Enabled = true;
                try
                {
                    dateTimePickerCreateDate.Value = DateTime.Parse(obj.createDate);
                }
                catch
                { 
                
                }
            }
            else
            {
                edtCreateDate.Text = "";
                dateTimePickerCreateDate.Enabled = false;
            }
        }

        private void btnPriceDetail_Click(object sender, EventArgs e)
        {
            // Opens the price-detail editor in modify mode for this project; nothing changes here
            // unless it returns OK.
            frmAddProPrice frm = new frmAddProPrice();
            frm.ProjectId = ProjectId;
            frm.IsModify = true;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Copies the editor's first price line into the form. The unit is set first:
                    // any total recomputed by the unit change is replaced when the estimated total
                    // is assigned last, from exIntD in hundredths.
                    cbxPriceUnit.Text = frm.obj.priceUnitA;
                    edtPrice.Text = frm.obj.priceA.ToString("f2");
                    edtWorkCount.Text = frm.obj.workCountA.ToString();
                    edtTotalPrice.Text = frm.obj.totalPrice.ToString("f2");
                    edtCalcTotalPrice.Text = (frm.obj.exIntD / 100f).ToString("f2");                
                }
                catch
                { 
                
                }
            }
            
        }

      


    }




}
