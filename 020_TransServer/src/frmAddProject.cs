/*
 * Collects the fields of a new project in a dialog, checks them, and stores the result as a
 * model.Project through Global.netProEngine. On Load the form sets which panels are shown from the
 * Global switches, proposes a code, name, languages, start and end times and customer, and fills
 * the pick lists. Four handlers keep the computed total equal to unit price times work count
 * divided by 1000, and copy that value into the editable actual total. Each date picker writes its
 * value into a text box beside it, and btnOk_Click parses those text boxes back into the pickers.
 * btnOk_Click stops at the first failed check with a message box and leaves the dialog open; once
 * every check passes it calls AddProject, raises AddFinished with the new id and closes with
 * DialogResult.OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Microsoft.Win32;
using System.Collections.Generic;
using model;
using TransServer;

namespace TransServer
{
    /// <summary>
    /// Callers subscribe to AddFinished to receive the saved project, and after Close they read
    /// DialogResult to tell OK from Cancel.
    /// </summary>
    public class frmAddProject : System.Windows.Forms.Form
    {
        /// <summary>
        /// Event payload holding the project that btnOk_Click has just stored, with its id already
        /// set from the value AddProject returned.
        /// </summary>
        public class AddEventArgs : System.EventArgs
        {
            private model.Project _project = null;

            public AddEventArgs(model.Project project)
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

        public delegate void AddHandle(object sender, AddEventArgs e);

        /// <summary>
        /// Raised only from btnOk_Click, after AddProject returns an id of 0 or more. It is not
        /// raised on cancel or when a check fails.
        /// </summary>
        public event AddHandle AddFinished;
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
        /// Narrow picker whose ValueChanged writes its value into edtProEndTime_; OK parses that
        /// text box back into this picker.
        /// </summary>
        private System.Windows.Forms.DateTimePicker edtProEndTime;
        private System.Windows.Forms.Label lblPreEndTime;
        private System.Windows.Forms.Label lblProBeginTime;
        private System.Windows.Forms.DateTimePicker edtProBeginTime;
        private System.Windows.Forms.Label lblBeginNote;
        private System.Windows.Forms.Label lblEndNote;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edtCode;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label label5;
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
        /// Its ValueChanged writes the chosen date into edtPayDate as yyyy-MM-dd, and OK reads only
        /// that text box.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker1PayDate;
        private System.Windows.Forms.Label lblPaid;
        private System.Windows.Forms.Label lblPayDate;
        private System.Windows.Forms.Panel pnlCustomer;
        private System.Windows.Forms.ComboBox cbxProType;
        private System.Windows.Forms.Label lblProType;
        /// <summary>
        /// Editable end time text; OK parses it, so typed text overrides whatever the picker shows.
        /// </summary>
        private System.Windows.Forms.TextBox edtProEndTime_;
        private System.Windows.Forms.TextBox edtProBeginTime_;
        private System.Windows.Forms.Panel pnlPrice2;
        private System.Windows.Forms.Panel pnlPrice1;
        private System.Windows.Forms.Label lblFileNumber;
        private System.Windows.Forms.TextBox edtDocCount;
        private System.Windows.Forms.Label lblCustmorUser;
        private System.Windows.Forms.TextBox edtCustmorUser;
        private System.Windows.Forms.PictureBox pictureBoxAddCustomer;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Only builds the controls; all data loading and default values wait for the Load event.
        /// </summary>
        public frmAddProject()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddProject));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePicker1PayDate = new System.Windows.Forms.DateTimePicker();
            this.lblPayDateStyle2 = new System.Windows.Forms.Label();
            this.edtPayRemark = new System.Windows.Forms.TextBox();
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
            this.lblFileNumber = new System.Windows.Forms.Label();
            this.edtDocCount = new System.Windows.Forms.TextBox();
            this.lblCustmorUser = new System.Windows.Forms.Label();
            this.edtCustmorUser = new System.Windows.Forms.TextBox();
            this.pnlPrice1 = new System.Windows.Forms.Panel();
            this.lblPrice = new System.Windows.Forms.Label();
            this.edtPrice = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlPrice2 = new System.Windows.Forms.Panel();
            this.lblCalcTotalPrice = new System.Windows.Forms.Label();
            this.edtCalcTotalPrice = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblTotalPrice = new System.Windows.Forms.Label();
            this.edtTotalPrice = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.edtProBeginTime_ = new System.Windows.Forms.TextBox();
            this.edtProEndTime_ = new System.Windows.Forms.TextBox();
            this.cbxProType = new System.Windows.Forms.ComboBox();
            this.lblProType = new System.Windows.Forms.Label();
            this.pnlCustomer = new System.Windows.Forms.Panel();
            this.pictureBoxAddCustomer = new System.Windows.Forms.PictureBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.cbxCustomer = new System.Windows.Forms.ComboBox();
            this.edtDomain = new System.Windows.Forms.ComboBox();
            this.edtDifficulty = new System.Windows.Forms.ComboBox();
            this.lblDifficulty = new System.Windows.Forms.Label();
            this.lblRequirement = new System.Windows.Forms.Label();
            this.edtRequirement = new System.Windows.Forms.TextBox();
            this.edtCode = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblEndNote = new System.Windows.Forms.Label();
            this.lblBeginNote = new System.Windows.Forms.Label();
            this.edtProEndTime = new System.Windows.Forms.DateTimePicker();
            this.lblPreEndTime = new System.Windows.Forms.Label();
            this.lblProBeginTime = new System.Windows.Forms.Label();
            this.edtProBeginTime = new System.Windows.Forms.DateTimePicker();
            this.lblWorkCount = new System.Windows.Forms.Label();
            this.edtWorkCount = new System.Windows.Forms.TextBox();
            this.lblDomain = new System.Windows.Forms.Label();
            this.lnlRemark = new System.Windows.Forms.Label();
            this.edtRemark = new System.Windows.Forms.TextBox();
            this.cbxTargetLan = new System.Windows.Forms.ComboBox();
            this.cbxSourceLan = new System.Windows.Forms.ComboBox();
            this.lblSourceLan = new System.Windows.Forms.Label();
            this.lblTargetLan = new System.Windows.Forms.Label();
            this.edtDesc = new System.Windows.Forms.TextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.edtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.pnlProjectManager = new System.Windows.Forms.Panel();
            this.cbxProjectManager = new System.Windows.Forms.ComboBox();
            this.lblAddUser = new System.Windows.Forms.Label();
            this.pnlCustomerManager = new System.Windows.Forms.Panel();
            this.cbxCustomerManager = new System.Windows.Forms.ComboBox();
            this.lblCustomerManager = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.edtInfo = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlPrice1.SuspendLayout();
            this.pnlPrice2.SuspendLayout();
            this.pnlCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAddCustomer)).BeginInit();
            this.pnlProjectManager.SuspendLayout();
            this.pnlCustomerManager.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.dateTimePicker1PayDate);
            this.pnlMain.Controls.Add(this.lblPayDateStyle2);
            this.pnlMain.Controls.Add(this.edtPayRemark);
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
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(562, 552);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(311, 568);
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
            this.dateTimePicker1PayDate.Location = new System.Drawing.Point(508, 565);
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
            this.lblPayDateStyle2.Location = new System.Drawing.Point(455, 614);
            this.lblPayDateStyle2.Name = "lblPayDateStyle2";
            this.lblPayDateStyle2.Size = new System.Drawing.Size(77, 12);
            this.lblPayDateStyle2.TabIndex = 65;
            this.lblPayDateStyle2.Text = "(2009-09-28)";
            this.lblPayDateStyle2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPayRemark
            // 
            this.edtPayRemark.Location = new System.Drawing.Point(103, 593);
            this.edtPayRemark.MaxLength = 1000;
            this.edtPayRemark.Multiline = true;
            this.edtPayRemark.Name = "edtPayRemark";
            this.edtPayRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtPayRemark.Size = new System.Drawing.Size(345, 38);
            this.edtPayRemark.TabIndex = 64;
            // 
            // cbxPayRemark
            // 
            this.cbxPayRemark.Location = new System.Drawing.Point(39, 598);
            this.cbxPayRemark.Name = "cbxPayRemark";
            this.cbxPayRemark.Size = new System.Drawing.Size(56, 23);
            this.cbxPayRemark.TabIndex = 63;
            this.cbxPayRemark.Text = "支付说明";
            this.cbxPayRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPayDateStyle
            // 
            this.lblPayDateStyle.AutoSize = true;
            this.lblPayDateStyle.Location = new System.Drawing.Point(452, 596);
            this.lblPayDateStyle.Name = "lblPayDateStyle";
            this.lblPayDateStyle.Size = new System.Drawing.Size(89, 12);
            this.lblPayDateStyle.TabIndex = 62;
            this.lblPayDateStyle.Text = "(支付日期格式)";
            this.lblPayDateStyle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPayDate
            // 
            this.edtPayDate.Location = new System.Drawing.Point(409, 565);
            this.edtPayDate.MaxLength = 50;
            this.edtPayDate.Name = "edtPayDate";
            this.edtPayDate.Size = new System.Drawing.Size(94, 21);
            this.edtPayDate.TabIndex = 61;
            // 
            // lblPayDate
            // 
            this.lblPayDate.Location = new System.Drawing.Point(344, 566);
            this.lblPayDate.Name = "lblPayDate";
            this.lblPayDate.Size = new System.Drawing.Size(63, 23);
            this.lblPayDate.TabIndex = 60;
            this.lblPayDate.Text = "支付日期";
            this.lblPayDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPaid
            // 
            this.lblPaid.Location = new System.Drawing.Point(160, 564);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Size = new System.Drawing.Size(72, 23);
            this.lblPaid.TabIndex = 57;
            this.lblPaid.Text = "已支付金额";
            this.lblPaid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPaid
            // 
            this.edtPaid.Location = new System.Drawing.Point(239, 564);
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
            "已支付"});
            this.cbxPayState.Location = new System.Drawing.Point(72, 563);
            this.cbxPayState.Name = "cbxPayState";
            this.cbxPayState.Size = new System.Drawing.Size(88, 20);
            this.cbxPayState.TabIndex = 11;
            // 
            // lblPayState
            // 
            this.lblPayState.Location = new System.Drawing.Point(14, 563);
            this.lblPayState.Name = "lblPayState";
            this.lblPayState.Size = new System.Drawing.Size(56, 23);
            this.lblPayState.TabIndex = 12;
            this.lblPayState.Text = "支付情况";
            this.lblPayState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnMore
            // 
            this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnMore.Location = new System.Drawing.Point(112, 519);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(80, 23);
            this.btnMore.TabIndex = 4;
            this.btnMore.Text = "更多...";
            this.btnMore.Visible = false;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblFileNumber);
            this.groupBox1.Controls.Add(this.edtDocCount);
            this.groupBox1.Controls.Add(this.lblCustmorUser);
            this.groupBox1.Controls.Add(this.edtCustmorUser);
            this.groupBox1.Controls.Add(this.pnlPrice1);
            this.groupBox1.Controls.Add(this.pnlPrice2);
            this.groupBox1.Controls.Add(this.edtProBeginTime_);
            this.groupBox1.Controls.Add(this.edtProEndTime_);
            this.groupBox1.Controls.Add(this.cbxProType);
            this.groupBox1.Controls.Add(this.lblProType);
            this.groupBox1.Controls.Add(this.pnlCustomer);
            this.groupBox1.Controls.Add(this.edtDomain);
            this.groupBox1.Controls.Add(this.edtDifficulty);
            this.groupBox1.Controls.Add(this.lblDifficulty);
            this.groupBox1.Controls.Add(this.lblRequirement);
            this.groupBox1.Controls.Add(this.edtRequirement);
            this.groupBox1.Controls.Add(this.edtCode);
            this.groupBox1.Controls.Add(this.lblCode);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblEndNote);
            this.groupBox1.Controls.Add(this.lblBeginNote);
            this.groupBox1.Controls.Add(this.edtProEndTime);
            this.groupBox1.Controls.Add(this.lblPreEndTime);
            this.groupBox1.Controls.Add(this.lblProBeginTime);
            this.groupBox1.Controls.Add(this.edtProBeginTime);
            this.groupBox1.Controls.Add(this.lblWorkCount);
            this.groupBox1.Controls.Add(this.edtWorkCount);
            this.groupBox1.Controls.Add(this.lblDomain);
            this.groupBox1.Controls.Add(this.lnlRemark);
            this.groupBox1.Controls.Add(this.edtRemark);
            this.groupBox1.Controls.Add(this.cbxTargetLan);
            this.groupBox1.Controls.Add(this.cbxSourceLan);
            this.groupBox1.Controls.Add(this.lblSourceLan);
            this.groupBox1.Controls.Add(this.lblTargetLan);
            this.groupBox1.Controls.Add(this.edtDesc);
            this.groupBox1.Controls.Add(this.lblDesc);
            this.groupBox1.Controls.Add(this.edtName);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.pnlProjectManager);
            this.groupBox1.Controls.Add(this.pnlCustomerManager);
            this.groupBox1.Controls.Add(this.lblInfo);
            this.groupBox1.Controls.Add(this.edtInfo);
            this.groupBox1.Location = new System.Drawing.Point(22, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(506, 509);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // lblFileNumber
            // 
            this.lblFileNumber.Location = new System.Drawing.Point(277, 448);
            this.lblFileNumber.Name = "lblFileNumber";
            this.lblFileNumber.Size = new System.Drawing.Size(75, 15);
            this.lblFileNumber.TabIndex = 71;
            this.lblFileNumber.Text = "文件个数";
            this.lblFileNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtDocCount
            // 
            this.edtDocCount.Location = new System.Drawing.Point(356, 443);
            this.edtDocCount.MaxLength = 3;
            this.edtDocCount.Name = "edtDocCount";
            this.edtDocCount.Size = new System.Drawing.Size(91, 21);
            this.edtDocCount.TabIndex = 70;
            // 
            // lblCustmorUser
            // 
            this.lblCustmorUser.Location = new System.Drawing.Point(41, 447);
            this.lblCustmorUser.Name = "lblCustmorUser";
            this.lblCustmorUser.Size = new System.Drawing.Size(56, 15);
            this.lblCustmorUser.TabIndex = 69;
            this.lblCustmorUser.Text = "委托人";
            this.lblCustmorUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCustmorUser
            // 
            this.edtCustmorUser.Location = new System.Drawing.Point(105, 443);
            this.edtCustmorUser.MaxLength = 100;
            this.edtCustmorUser.Name = "edtCustmorUser";
            this.edtCustmorUser.Size = new System.Drawing.Size(155, 21);
            this.edtCustmorUser.TabIndex = 68;
            // 
            // pnlPrice1
            // 
            this.pnlPrice1.Controls.Add(this.lblPrice);
            this.pnlPrice1.Controls.Add(this.edtPrice);
            this.pnlPrice1.Controls.Add(this.label5);
            this.pnlPrice1.Location = new System.Drawing.Point(267, 191);
            this.pnlPrice1.Name = "pnlPrice1";
            this.pnlPrice1.Size = new System.Drawing.Size(202, 25);
            this.pnlPrice1.TabIndex = 67;
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(7, 5);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(55, 23);
            this.lblPrice.TabIndex = 48;
            this.lblPrice.Text = "项目单价";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPrice
            // 
            this.edtPrice.Location = new System.Drawing.Point(66, 3);
            this.edtPrice.MaxLength = 5;
            this.edtPrice.Name = "edtPrice";
            this.edtPrice.Size = new System.Drawing.Size(82, 21);
            this.edtPrice.TabIndex = 47;
            this.edtPrice.TextChanged += new System.EventHandler(this.edtPrice_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(151, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 49;
            this.label5.Text = "(元)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlPrice2
            // 
            this.pnlPrice2.Controls.Add(this.lblCalcTotalPrice);
            this.pnlPrice2.Controls.Add(this.edtCalcTotalPrice);
            this.pnlPrice2.Controls.Add(this.label7);
            this.pnlPrice2.Controls.Add(this.lblTotalPrice);
            this.pnlPrice2.Controls.Add(this.edtTotalPrice);
            this.pnlPrice2.Controls.Add(this.label9);
            this.pnlPrice2.Location = new System.Drawing.Point(13, 216);
            this.pnlPrice2.Name = "pnlPrice2";
            this.pnlPrice2.Size = new System.Drawing.Size(468, 22);
            this.pnlPrice2.TabIndex = 66;
            // 
            // lblCalcTotalPrice
            // 
            this.lblCalcTotalPrice.Location = new System.Drawing.Point(26, 1);
            this.lblCalcTotalPrice.Name = "lblCalcTotalPrice";
            this.lblCalcTotalPrice.Size = new System.Drawing.Size(55, 23);
            this.lblCalcTotalPrice.TabIndex = 51;
            this.lblCalcTotalPrice.Text = "计算总价";
            this.lblCalcTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCalcTotalPrice
            // 
            this.edtCalcTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtCalcTotalPrice.Location = new System.Drawing.Point(91, 1);
            this.edtCalcTotalPrice.MaxLength = 20;
            this.edtCalcTotalPrice.Name = "edtCalcTotalPrice";
            this.edtCalcTotalPrice.ReadOnly = true;
            this.edtCalcTotalPrice.Size = new System.Drawing.Size(114, 21);
            this.edtCalcTotalPrice.TabIndex = 50;
            this.edtCalcTotalPrice.TextChanged += new System.EventHandler(this.edtCalcTotalPrice_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(202, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 52;
            this.label7.Text = "(计算,元)";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.Location = new System.Drawing.Point(262, 2);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(55, 23);
            this.lblTotalPrice.TabIndex = 54;
            this.lblTotalPrice.Text = "项目总价";
            this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalPrice
            // 
            this.edtTotalPrice.Location = new System.Drawing.Point(320, 1);
            this.edtTotalPrice.MaxLength = 20;
            this.edtTotalPrice.Name = "edtTotalPrice";
            this.edtTotalPrice.Size = new System.Drawing.Size(82, 21);
            this.edtTotalPrice.TabIndex = 53;
            this.edtTotalPrice.TextChanged += new System.EventHandler(this.edtTotalPrice_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(403, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 55;
            this.label9.Text = "(实际,元)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProBeginTime_
            // 
            this.edtProBeginTime_.Location = new System.Drawing.Point(104, 104);
            this.edtProBeginTime_.MaxLength = 20;
            this.edtProBeginTime_.Name = "edtProBeginTime_";
            this.edtProBeginTime_.Size = new System.Drawing.Size(120, 21);
            this.edtProBeginTime_.TabIndex = 65;
            // 
            // edtProEndTime_
            // 
            this.edtProEndTime_.Location = new System.Drawing.Point(104, 132);
            this.edtProEndTime_.MaxLength = 20;
            this.edtProEndTime_.Name = "edtProEndTime_";
            this.edtProEndTime_.Size = new System.Drawing.Size(120, 21);
            this.edtProEndTime_.TabIndex = 64;
            // 
            // cbxProType
            // 
            this.cbxProType.Items.AddRange(new object[] {
            "",
            "笔译",
            "口译",
            "交传",
            "同传",
            "本地化",
            "软件本地化",
            "网站本地化",
            "多媒体本地化",
            "其它"});
            this.cbxProType.Location = new System.Drawing.Point(328, 163);
            this.cbxProType.Name = "cbxProType";
            this.cbxProType.Size = new System.Drawing.Size(119, 20);
            this.cbxProType.TabIndex = 63;
            // 
            // lblProType
            // 
            this.lblProType.Location = new System.Drawing.Point(265, 163);
            this.lblProType.Name = "lblProType";
            this.lblProType.Size = new System.Drawing.Size(55, 23);
            this.lblProType.TabIndex = 62;
            this.lblProType.Text = "项目类型";
            this.lblProType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlCustomer
            // 
            this.pnlCustomer.Controls.Add(this.pictureBoxAddCustomer);
            this.pnlCustomer.Controls.Add(this.lblCustomer);
            this.pnlCustomer.Controls.Add(this.cbxCustomer);
            this.pnlCustomer.Location = new System.Drawing.Point(40, 413);
            this.pnlCustomer.Name = "pnlCustomer";
            this.pnlCustomer.Size = new System.Drawing.Size(460, 24);
            this.pnlCustomer.TabIndex = 58;
            // 
            // pictureBoxAddCustomer
            // 
            this.pictureBoxAddCustomer.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAddCustomer.Image")));
            this.pictureBoxAddCustomer.Location = new System.Drawing.Point(414, 3);
            this.pictureBoxAddCustomer.Name = "pictureBoxAddCustomer";
            this.pictureBoxAddCustomer.Size = new System.Drawing.Size(19, 19);
            this.pictureBoxAddCustomer.TabIndex = 43;
            this.pictureBoxAddCustomer.TabStop = false;
            this.pictureBoxAddCustomer.Click += new System.EventHandler(this.pictureBoxAddCustomer_Click);
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(-7, 2);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(63, 24);
            this.lblCustomer.TabIndex = 42;
            this.lblCustomer.Text = "属于客户";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxCustomer
            // 
            this.cbxCustomer.Location = new System.Drawing.Point(64, 3);
            this.cbxCustomer.Name = "cbxCustomer";
            this.cbxCustomer.Size = new System.Drawing.Size(344, 20);
            this.cbxCustomer.TabIndex = 41;
            // 
            // edtDomain
            // 
            this.edtDomain.Location = new System.Drawing.Point(104, 162);
            this.edtDomain.Name = "edtDomain";
            this.edtDomain.Size = new System.Drawing.Size(139, 20);
            this.edtDomain.TabIndex = 57;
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
            this.edtDifficulty.Location = new System.Drawing.Point(349, 134);
            this.edtDifficulty.Name = "edtDifficulty";
            this.edtDifficulty.Size = new System.Drawing.Size(98, 20);
            this.edtDifficulty.TabIndex = 56;
            this.edtDifficulty.Visible = false;
            // 
            // lblDifficulty
            // 
            this.lblDifficulty.Location = new System.Drawing.Point(347, 109);
            this.lblDifficulty.Name = "lblDifficulty";
            this.lblDifficulty.Size = new System.Drawing.Size(55, 23);
            this.lblDifficulty.TabIndex = 46;
            this.lblDifficulty.Text = "项目难度";
            this.lblDifficulty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDifficulty.Visible = false;
            // 
            // lblRequirement
            // 
            this.lblRequirement.Location = new System.Drawing.Point(32, 270);
            this.lblRequirement.Name = "lblRequirement";
            this.lblRequirement.Size = new System.Drawing.Size(64, 23);
            this.lblRequirement.TabIndex = 44;
            this.lblRequirement.Text = "项目要求";
            this.lblRequirement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtRequirement
            // 
            this.edtRequirement.Location = new System.Drawing.Point(104, 271);
            this.edtRequirement.MaxLength = 1000;
            this.edtRequirement.Multiline = true;
            this.edtRequirement.Name = "edtRequirement";
            this.edtRequirement.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtRequirement.Size = new System.Drawing.Size(344, 52);
            this.edtRequirement.TabIndex = 43;
            this.edtRequirement.TextChanged += new System.EventHandler(this.edtRequirement_TextChanged);
            // 
            // edtCode
            // 
            this.edtCode.BackColor = System.Drawing.Color.White;
            this.edtCode.Location = new System.Drawing.Point(104, 18);
            this.edtCode.MaxLength = 50;
            this.edtCode.Name = "edtCode";
            this.edtCode.ReadOnly = true;
            this.edtCode.Size = new System.Drawing.Size(344, 21);
            this.edtCode.TabIndex = 1;
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(40, 18);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(54, 23);
            this.lblCode.TabIndex = 1;
            this.lblCode.Text = "项目编号";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(219, 198);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 40;
            this.label1.Text = "(字数)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEndNote
            // 
            this.lblEndNote.AutoSize = true;
            this.lblEndNote.Location = new System.Drawing.Point(249, 139);
            this.lblEndNote.Name = "lblEndNote";
            this.lblEndNote.Size = new System.Drawing.Size(101, 12);
            this.lblEndNote.TabIndex = 39;
            this.lblEndNote.Text = "（项目交付时间）";
            this.lblEndNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBeginNote
            // 
            this.lblBeginNote.AutoSize = true;
            this.lblBeginNote.Location = new System.Drawing.Point(249, 111);
            this.lblBeginNote.Name = "lblBeginNote";
            this.lblBeginNote.Size = new System.Drawing.Size(101, 12);
            this.lblBeginNote.TabIndex = 38;
            this.lblBeginNote.Text = "（项目接稿时间）";
            this.lblBeginNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProEndTime
            // 
            this.edtProEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.edtProEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtProEndTime.Location = new System.Drawing.Point(225, 132);
            this.edtProEndTime.Name = "edtProEndTime";
            this.edtProEndTime.Size = new System.Drawing.Size(17, 21);
            this.edtProEndTime.TabIndex = 37;
            this.edtProEndTime.ValueChanged += new System.EventHandler(this.edtProEndTime_ValueChanged);
            // 
            // lblPreEndTime
            // 
            this.lblPreEndTime.AutoSize = true;
            this.lblPreEndTime.Location = new System.Drawing.Point(41, 139);
            this.lblPreEndTime.Name = "lblPreEndTime";
            this.lblPreEndTime.Size = new System.Drawing.Size(53, 12);
            this.lblPreEndTime.TabIndex = 36;
            this.lblPreEndTime.Text = "截止时间";
            this.lblPreEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPreEndTime.Click += new System.EventHandler(this.lblPreEndTime_Click);
            // 
            // lblProBeginTime
            // 
            this.lblProBeginTime.AutoSize = true;
            this.lblProBeginTime.Location = new System.Drawing.Point(41, 109);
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
            this.edtProBeginTime.Location = new System.Drawing.Point(225, 104);
            this.edtProBeginTime.Name = "edtProBeginTime";
            this.edtProBeginTime.Size = new System.Drawing.Size(17, 21);
            this.edtProBeginTime.TabIndex = 34;
            this.edtProBeginTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
            this.edtProBeginTime.ValueChanged += new System.EventHandler(this.edtProBeginTime_ValueChanged);
            // 
            // lblWorkCount
            // 
            this.lblWorkCount.Location = new System.Drawing.Point(12, 194);
            this.lblWorkCount.Name = "lblWorkCount";
            this.lblWorkCount.Size = new System.Drawing.Size(83, 23);
            this.lblWorkCount.TabIndex = 31;
            this.lblWorkCount.Text = "项目任务量";
            this.lblWorkCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtWorkCount
            // 
            this.edtWorkCount.Location = new System.Drawing.Point(104, 193);
            this.edtWorkCount.MaxLength = 10;
            this.edtWorkCount.Name = "edtWorkCount";
            this.edtWorkCount.Size = new System.Drawing.Size(114, 21);
            this.edtWorkCount.TabIndex = 9;
            this.edtWorkCount.TextChanged += new System.EventHandler(this.edtWorkCount_TextChanged);
            // 
            // lblDomain
            // 
            this.lblDomain.Location = new System.Drawing.Point(38, 163);
            this.lblDomain.Name = "lblDomain";
            this.lblDomain.Size = new System.Drawing.Size(55, 23);
            this.lblDomain.TabIndex = 28;
            this.lblDomain.Text = "专业领域";
            this.lblDomain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lnlRemark
            // 
            this.lnlRemark.Location = new System.Drawing.Point(48, 330);
            this.lnlRemark.Name = "lnlRemark";
            this.lnlRemark.Size = new System.Drawing.Size(48, 23);
            this.lnlRemark.TabIndex = 25;
            this.lnlRemark.Text = "备注";
            this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtRemark
            // 
            this.edtRemark.Location = new System.Drawing.Point(104, 333);
            this.edtRemark.MaxLength = 1000;
            this.edtRemark.Multiline = true;
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtRemark.Size = new System.Drawing.Size(344, 48);
            this.edtRemark.TabIndex = 13;
            // 
            // cbxTargetLan
            // 
            this.cbxTargetLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTargetLan.Location = new System.Drawing.Point(328, 75);
            this.cbxTargetLan.Name = "cbxTargetLan";
            this.cbxTargetLan.Size = new System.Drawing.Size(120, 20);
            this.cbxTargetLan.TabIndex = 6;
            // 
            // cbxSourceLan
            // 
            this.cbxSourceLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSourceLan.Location = new System.Drawing.Point(104, 75);
            this.cbxSourceLan.Name = "cbxSourceLan";
            this.cbxSourceLan.Size = new System.Drawing.Size(138, 20);
            this.cbxSourceLan.TabIndex = 2;
            // 
            // lblSourceLan
            // 
            this.lblSourceLan.Location = new System.Drawing.Point(39, 75);
            this.lblSourceLan.Name = "lblSourceLan";
            this.lblSourceLan.Size = new System.Drawing.Size(56, 23);
            this.lblSourceLan.TabIndex = 10;
            this.lblSourceLan.Text = "源语言";
            this.lblSourceLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTargetLan
            // 
            this.lblTargetLan.Location = new System.Drawing.Point(258, 74);
            this.lblTargetLan.Name = "lblTargetLan";
            this.lblTargetLan.Size = new System.Drawing.Size(63, 24);
            this.lblTargetLan.TabIndex = 8;
            this.lblTargetLan.Text = "目标语言";
            this.lblTargetLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtDesc
            // 
            this.edtDesc.Location = new System.Drawing.Point(104, 240);
            this.edtDesc.MaxLength = 255;
            this.edtDesc.Name = "edtDesc";
            this.edtDesc.Size = new System.Drawing.Size(344, 21);
            this.edtDesc.TabIndex = 5;
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(40, 240);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(56, 23);
            this.lblDesc.TabIndex = 6;
            this.lblDesc.Text = "项目简述";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtName
            // 
            this.edtName.Location = new System.Drawing.Point(104, 46);
            this.edtName.MaxLength = 50;
            this.edtName.Name = "edtName";
            this.edtName.Size = new System.Drawing.Size(344, 21);
            this.edtName.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(40, 47);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(54, 23);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "项目名称";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlProjectManager
            // 
            this.pnlProjectManager.Controls.Add(this.cbxProjectManager);
            this.pnlProjectManager.Controls.Add(this.lblAddUser);
            this.pnlProjectManager.Location = new System.Drawing.Point(24, 470);
            this.pnlProjectManager.Name = "pnlProjectManager";
            this.pnlProjectManager.Size = new System.Drawing.Size(200, 32);
            this.pnlProjectManager.TabIndex = 12;
            // 
            // cbxProjectManager
            // 
            this.cbxProjectManager.BackColor = System.Drawing.Color.White;
            this.cbxProjectManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProjectManager.Location = new System.Drawing.Point(81, 6);
            this.cbxProjectManager.Name = "cbxProjectManager";
            this.cbxProjectManager.Size = new System.Drawing.Size(113, 20);
            this.cbxProjectManager.TabIndex = 12;
            // 
            // lblAddUser
            // 
            this.lblAddUser.Location = new System.Drawing.Point(-17, 5);
            this.lblAddUser.Name = "lblAddUser";
            this.lblAddUser.Size = new System.Drawing.Size(88, 23);
            this.lblAddUser.TabIndex = 11;
            this.lblAddUser.Text = "项目经理";
            this.lblAddUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlCustomerManager
            // 
            this.pnlCustomerManager.Controls.Add(this.cbxCustomerManager);
            this.pnlCustomerManager.Controls.Add(this.lblCustomerManager);
            this.pnlCustomerManager.Location = new System.Drawing.Point(275, 469);
            this.pnlCustomerManager.Name = "pnlCustomerManager";
            this.pnlCustomerManager.Size = new System.Drawing.Size(178, 32);
            this.pnlCustomerManager.TabIndex = 13;
            this.pnlCustomerManager.Visible = false;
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
            this.lblCustomerManager.Location = new System.Drawing.Point(16, 8);
            this.lblCustomerManager.Name = "lblCustomerManager";
            this.lblCustomerManager.Size = new System.Drawing.Size(59, 23);
            this.lblCustomerManager.TabIndex = 11;
            this.lblCustomerManager.Text = "客户专员";
            this.lblCustomerManager.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(40, 392);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(56, 15);
            this.lblInfo.TabIndex = 33;
            this.lblInfo.Text = "扩展信息";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtInfo
            // 
            this.edtInfo.Location = new System.Drawing.Point(104, 389);
            this.edtInfo.MaxLength = 500;
            this.edtInfo.Name = "edtInfo";
            this.edtInfo.Size = new System.Drawing.Size(344, 21);
            this.edtInfo.TabIndex = 32;
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(446, 519);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.Location = new System.Drawing.Point(320, 519);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(88, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmAddProject
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(562, 552);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmAddProject";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建项目";
            this.Load += new System.EventHandler(this.frmAddProject_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlPrice1.ResumeLayout(false);
            this.pnlPrice1.PerformLayout();
            this.pnlPrice2.ResumeLayout(false);
            this.pnlPrice2.PerformLayout();
            this.pnlCustomer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAddCustomer)).EndInit();
            this.pnlProjectManager.ResumeLayout(false);
            this.pnlCustomerManager.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Cancel is set before Close so a ShowDialog caller sees Cancel. No project is built and
        /// AddFinished is not raised.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The order of checks decides which message the user sees first: name, work count, prices,
        /// duplicate name, dates, paid amount, pay date, document count. Only after all of them
        /// pass is the project stored.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            model.Project project = new model.Project(); 
            
            project.name = edtName.Text.Trim();
            project.description = edtDesc.Text.Trim();

            // The name is trimmed first, so a name made only of spaces counts as empty.
            if (project.name.Length < 1)
            {
                System.Windows.Forms.MessageBox.Show("项目名称不能为空，请输入！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            // A blank work count stays 0 and is accepted. Text that fails int.Parse, or parses to
            // 0 or less, becomes -1, the rejection marker. For example "" gives 0 and is kept, "0"
            // gives -1 and is rejected, and "12a" gives -1 and is rejected.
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
                if (workCount <= 0) workCount = -1;
            }
            if (workCount == -1)
            {
                System.Windows.Forms.MessageBox.Show("工作量必须是大于0的整数值，请检查！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            project.workCount = workCount;

            // A blank price stays 0; non-numeric text aborts. float.Parse follows the current
            // culture's number format.
            float fPrice = 0;
            string sValue = edtPrice.Text.Trim();
            if (sValue.Length > 0)
            {
                try
                {
                    fPrice = float.Parse(sValue);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("单价必须是数值，请检查！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
            }
            project.price = fPrice;

            // Same rule for the actual total typed in edtTotalPrice, not for the read-only
            // computed total.
            float fTotalPrice = 0;
            sValue = edtTotalPrice.Text.Trim();
            if (sValue.Length > 0)
            {
                try
                {
                    fTotalPrice = float.Parse(sValue);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("总价必须是数值，请检查！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
            }
            project.totalPrice = fTotalPrice;

            // The paid amount is parsed here and again further down, where the same text yields
            // the same value.
            float fPaid = 0;
            sValue = edtPaid.Text.Trim();
            if (sValue.Length > 0)
            {
                try
                {
                    fPaid = float.Parse(sValue);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("支付价格必须是数值，请检查！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
            }
            project.paidPrice = fPaid;

            // Ids come from the items selected in the two lists filled in Load.
            project.sourceLanguage = Share.GetSelectLanId(cbxSourceLan);
            project.targetLanguage = Share.GetSelectLanId(cbxTargetLan);
            project.domain = edtDomain.Text.Trim();

            project.members = "";

            // The name goes into a condition string with each single quote doubled, so O'Neil
            // becomes name='O''Neil'. Any existing project with that name stops the add.
            string sCondition = string.Format("name='{0}'", project.name.Replace("'", "''"));
            if (Global.netProEngine.GetProjectCountByCondition(sCondition) > 0)
            {
                System.Windows.Forms.MessageBox.Show("项目名称重复！请输入其它名称。", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            project.payDate = project.proEndDate;
            // The text boxes hold the authoritative dates. They are parsed into the pickers so the
            // later comparisons work on DateTime values, and text that cannot be parsed aborts the
            // add. Setting Value fires ValueChanged, which rewrites each text box in yyyy-MM-dd
            // HH:mm:ss form.
            try
            {
                edtProBeginTime.Value = DateTime.Parse(edtProBeginTime_.Text.Trim());
                edtProEndTime.Value = DateTime.Parse(edtProEndTime_.Text.Trim());
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("项目日期有误，请检查！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            // The stored strings are the pickers' custom-format text, so they are yyyy-MM-dd
            // HH:mm:ss whatever form the user typed.
            project.beginDate = edtProBeginTime.Text;
            project.proEndDate = edtProEndTime.Text;

            // Because the test is >=, an end time equal to the start time is also rejected.
            if (edtProBeginTime.Value >= edtProEndTime.Value)
            {
                System.Windows.Forms.MessageBox.Show("开始日期不能大于截止日期！请检查。", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            // The end time must be strictly later than the clock at the moment OK is clicked.
            if (System.DateTime.Now >= edtProEndTime.Value)
            {
                System.Windows.Forms.MessageBox.Show("截止日期不能小于现在！请检查。", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            // The empty catch blocks let difficulty and project type stay unset if reading them
            // throws.
            try
            {
                project.difficulty = this.edtDifficulty.Text.Trim();
            }
            catch
            {
            }
            try
            {
                project.exStringA= this.cbxProType.Text.Trim();
            }
            catch
            {
            }

            project.remark = edtRemark.Text.Trim();
            project.requirement = edtRequirement.Text.Trim();
            project.exInfo = edtInfo.Text.Trim();

            // When Share.Get1String gives a non-empty result for the customer text and '=', that
            // result is stored. Otherwise the whole text is kept, so free text that is not a list
            // item still becomes the customer.
            string s = cbxCustomer.Text.Trim();
            string ss = Share.Get1String(s, '=').Trim();
            if (ss.Length < 1)
            {
                project.customer = s;
            }
            else
            {
                project.customer = ss;
            }
            // Cleared here; it is set again from edtCustmorUser after the payment fields.
            project.customerContacter = "";

            // The id of each selected manager item is turned into a user name through Share.
            project.customerManager = Share.GetUserNameById(Share.GetSelectId(cbxCustomerManager));
            project.projectManager = Share.GetUserNameById(Share.GetSelectId(cbxProjectManager));
            // createDate and endDate get the same timestamp string.
            project.createDate = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            project.endDate = project.createDate;
            project.addUser = Global.UserId;

            // Load selects index 0, the empty entry, so payState is an empty string unless another
            // state is picked. If nothing is selected, the exception is swallowed and payState is
            // left as it was.
            try
            {
                project.payState = cbxPayState.SelectedItem.ToString();
            }
            catch
            {
            }
            // A blank paid amount leaves 0; non-numeric text aborts.
            project.paidPrice = 0;
            try
            {
                if (edtPaid.Text.Trim().Length > 0)
                    project.paidPrice = float.Parse(edtPaid.Text.Trim());
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("已支付金额必须是数值，请检查！","提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            project.payRemark = edtPayRemark.Text.Trim();
            // The pay date defaults to the end time string. A typed pay date is parsed and kept as
            // date only, in yyyy-MM-dd form.
            project.payDate = project.proEndDate;
            try
            {
                if (edtPayDate.Text.Trim().Length > 0)
                {
                    DateTime ddd = DateTime.Parse(edtPayDate.Text.Trim());
                    project.payDate = ddd.ToString("yyyy-MM-dd");
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("支付日期格式有误，请检查！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            project.customerContacter = edtCustmorUser.Text.Trim();
            // Same rule as the work count: blank gives 0 and is accepted, while anything
            // non-integer or not positive is rejected. MaxLength 3 limits typing to three
            // characters. The value is stored in exIntF.
            int docCount=0;
            if (edtDocCount.Text.Trim() != "")
            {
                try
                {
                    docCount = int.Parse(edtDocCount.Text.Trim());
                }
                catch
                {
                    docCount = -1;
                }
                if (docCount <= 0) docCount = -1;
            }
            if (docCount == -1)
            {
                System.Windows.Forms.MessageBox.Show("文件个数必须是大于0的整数值，请检查！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            project.exIntF = docCount;

            // A negative return means the add failed; 0 or more is the new project id.
            int nId = Global.netProEngine.AddProject(project);
            if (nId <= -1)
            {
                System.Windows.Forms.MessageBox.Show("增加失败！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            project.id = nId;

            // Subscribers run before the success message, while the form is still open.
            if (AddFinished != null)
                AddFinished(this, new AddEventArgs(project));

            System.Windows.Forms.MessageBox.Show("增加成功，下一步进行项目成员设置和任务分配。", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            // OK is set before Close so ShowDialog returns OK.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Runs once before the form is shown. The order matters: the pickers get their values
        /// before the text boxes are filled, and the pay picker is set before edtPayDate is
        /// cleared.
        /// </summary>
        private void frmAddProject_Load(object sender, System.EventArgs e)
        {
            pnlPrice1.Visible = Global.IsEnablePriceManager;
            pnlPrice2.Visible = Global.IsEnablePriceManager;

            pnlCustomer.Visible = true;
            pnlCustomerManager.Visible = Global.IsEnableCustomerManager;//启用客户相关的操作
            btnMore.Visible = Global.IsEnablePayManager;//启用支付信息

           // Height 587 hides the payment controls, which sit lower than groupBox1. btnMore
           // switches between this height and 678.
           int nNormalHeight=587;
           this.Height = nNormalHeight;

            // With no projects, the code is the engine's starting id for "Project"; otherwise it
            // is the largest id plus one. For example, a largest id of 41 gives code "42", and the
            // name becomes the fixed prefix followed by 42.
            if (Global.netProEngine.GetProjectCountByCondition("1=1") <= 0)
            {
                edtCode.Text = Global.netEngine.GetEntityIdStart("Project");
            }
            else
            {
                edtCode.Text = (Global.netProEngine.GetMaxProjectId() + 1).ToString();
            }
            edtName.Text = "项目"+ edtCode.Text;

            model.Language[] langs = Global.Languages;

            Share.AddLanguagesToComboBox(langs, cbxSourceLan, true);
            Share.AddLanguagesToComboBox(langs, cbxTargetLan, true);

            // The source language is preselected as id 1 and the target as id 2.
            Share.SelectLanguageItemByLanId(cbxSourceLan, 1);
            Share.SelectLanguageItemByLanId(cbxTargetLan, 2);

            // The empty first item lets the domain be left blank.
            edtDomain.Items.Add("");
            if (Global.Domains.Length > 0)
            {
                Share.AddDomainsToComboBox(Global.Domains, edtDomain, false);
            }

            // Start is now plus 15 minutes with seconds zeroed. End is three days later at
            // 23:59:59. For example, a time of 10:07:42 gives a start of 10:22:00.
            DateTime dd = DateTime.Now;
            dd = dd.AddMinutes(15);
            string dtBegin=dd.ToString("yyyy-MM-dd HH:mm:00");

            // Setting Value fires ValueChanged, which writes the same text that the following
            // lines assign.
            edtProBeginTime.Value = DateTime.Parse(dtBegin);
            dd = DateTime.Now;
            dd = dd.AddDays(3);
            string dtEnd=dd.ToString("yyyy-MM-dd 23:59:59");
            edtProEndTime.Value = DateTime.Parse(dtEnd);

            edtProBeginTime_.Text = dtBegin;
            edtProEndTime_.Text = dtEnd;

            // The shared Global.Customers cache is reloaded only when the server's customer count
            // differs from the cache length.
            int customCount = Global.netCustomerEngine.GetCustomerCountByCondition("1=1");
            if (customCount != Global.Customers.Length)
                Global.Customers = Global.netCustomerEngine.GetAllCustomer();
            model.Customer[] customs = Global.Customers;
            int nCount=customs.Length;
            // The empty first item lets no customer be chosen.
            cbxCustomer.Items.Add("");
            if (nCount > 0)
            {
                Share.AddCustomersToComboBox(customs, cbxCustomer, false);
            }

            // Loads the project managers and preselects the current user. Any exception is
            // ignored, leaving the list as far as it got.
            if (pnlProjectManager.Visible)
            {
                try
                {
                    Share.LoadProjectManagerToCombox(cbxProjectManager);
                    Share.SelectItemById(cbxProjectManager, Global.UserId);
                }
                catch
                {
                }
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

            // Pay state starts at the empty entry and the pay picker at today's midnight.
            // edtPayDate is cleared afterwards because setting the picker can fire ValueChanged
            // and fill it.
            cbxPayState.SelectedIndex = 0;
            dateTimePicker1PayDate.Value = System.DateTime.Parse(System.DateTime.Now.ToString("yyyy-MM-dd"));
            edtPayDate.Text = "";

            // Only a user whose types value is 11, or one named admin in any letter case, may
            // change the project manager. Other users keep the preselection.
            if (Global.User.types == 11 ||
                (Global.UserName.ToLower() == "admin") )
            {
                cbxProjectManager.Enabled = true;
            }
            else
            {
                cbxProjectManager.Enabled = false;
            }
        }

        private void groupBox1_Enter(object sender, System.EventArgs e)
        {
        }

        private void pnlMain_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void lblPreEndTime_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Any height below 678 expands the form; otherwise it collapses back to 587.
        /// </summary>
        private void btnMore_Click(object sender, System.EventArgs e)
        {
           
            int nNormalHeight=587;
            int nMoreHeight=678;
            if (this.Height < nMoreHeight)
            {
                this.Height = nMoreHeight;
            }
            else
            {
                this.Height = nNormalHeight;
            }
        }

        private void edtRequirement_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Recomputes the computed total as price × work count / 1000, shown with two decimals. For
        /// example, price 80 and work count 2500 give 200.00. A work count that does not parse
        /// counts as 0. The final check blanks the total whenever either field is empty.
        /// </summary>
        private void edtPrice_TextChanged(object sender, System.EventArgs e)
        {
            float price = 0;
            string n = edtPrice.Text.Trim();
            if (n.Length > 0)
            {
                try
                {
                    price = float.Parse(n);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("单价必须是数值，请检查！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            int nCount = 0;
            try
            {
                nCount = int.Parse(this.edtWorkCount.Text.Trim());
            }
            catch
            {
            }
            // Dividing by 1000f keeps the arithmetic in float, so fractions survive: 15 × 30 /
            // 1000 gives 0.45.
            float yy = (price*nCount)/1000f;
            if (yy == 0)
            {
                if (n.Length > 0 && this.edtWorkCount.Text.Trim().Length > 0)
                {
                    this.edtCalcTotalPrice.Text = "";
                }
                edtCalcTotalPrice.Text = yy.ToString("f2");
            }
            else
            {
                edtCalcTotalPrice.Text = yy.ToString("f2");
            }
            if (this.edtWorkCount.Text.Trim().Length == 0 || this.edtPrice.Text.Trim().Length == 0)
            {
                this.edtCalcTotalPrice.Text = "";
            }
        }

        /// <summary>
        /// Same computation, triggered by the work count. A bad work count shows a message on every
        /// keystroke, while a bad price silently counts as 0.
        /// </summary>
        private void edtWorkCount_TextChanged(object sender, System.EventArgs e)
        {
            int nCount = 0;
            string n = this.edtWorkCount.Text.Trim();
            if (n.Length > 0)
            {
                try
                {
                    nCount = int.Parse(n);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("工作量必须是数值，请检查！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            float price = 0;
            string p = edtPrice.Text.Trim();
            if(p.Length > 0)
            {
                try
                {
                    price = float.Parse(p);
                }
                catch
                {
                }
            }
            // The product is already float because price is float, so 3 × 7 / 1000 gives 0.021,
            // shown as 0.02.
            float yy = ((float)(price * nCount)) / 1000;
            if (yy == 0)
            {
                if (p.Length > 0 && this.edtWorkCount.Text.Trim().Length > 0)
                {
                    this.edtCalcTotalPrice.Text = "";
                }
                edtCalcTotalPrice.Text = yy.ToString("f2");
            }
            else
            {
                edtCalcTotalPrice.Text = yy.ToString("f2");
            }
            if (this.edtWorkCount.Text.Trim().Length == 0 || this.edtPrice.Text.Trim().Length == 0)
            {
                this.edtCalcTotalPrice.Text = "";
            }
        }

        /// <summary>
        /// Every change to the computed total overwrites the actual total, so editing the price or
        /// work count discards a hand-typed total. The box is read-only, so its text is either
        /// empty or the two-decimal number written by the two handlers above.
        /// </summary>
        private void edtCalcTotalPrice_TextChanged(object sender, System.EventArgs e)
        {
            edtTotalPrice.Text = edtCalcTotalPrice.Text;
            if (this.edtCalcTotalPrice.Text.Length > 0)
            {
                this.edtTotalPrice.Text = float.Parse(this.edtCalcTotalPrice.Text.Trim()).ToString("f2");
            }
        }

        /// <summary>
        /// Only warns; the value is not kept here, and OK parses the text again.
        /// </summary>
        private void edtTotalPrice_TextChanged(object sender, System.EventArgs e)
        {
            float price = 0;
            string p = edtTotalPrice.Text.Trim();
            if (p.Length > 0)
            {
                try
                {
                    price = float.Parse(p);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("总价必须是数值，请检查！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
        }

        private void dateTimePicker1PayDate_ValueChanged(object sender, EventArgs e)
        {
            // Keeps only the date part.
            edtPayDate.Text = dateTimePicker1PayDate.Value.ToString("yyyy-MM-dd");
        }

        private void dateTimePicker1PayDate_CloseUp(object sender, EventArgs e)
        {
        }

        private void edtProBeginTime_ValueChanged(object sender, EventArgs e)
        {
            // Uses the same format that OK parses and then stores.
            this.edtProBeginTime_.Text = edtProBeginTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private void edtProEndTime_ValueChanged(object sender, EventArgs e)
        {
            this.edtProEndTime_.Text = edtProEndTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private void pictureBoxAddCustomer_Click(object sender, EventArgs e)
        {
            Act_AddCustomer();
        }

        /// <summary>
        /// Opens the customer dialog. On OK it reloads the customer cache from the server and adds
        /// the customers to cbxCustomer. Any exception is ignored, leaving the list as far as it
        /// got.
        /// </summary>
        private void Act_AddCustomer()
        {
            TransServer.frmAddCustomer AddFormDlg = new TransServer.frmAddCustomer();
            if (AddFormDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    Global.Customers = Global.netCustomerEngine.GetAllCustomer();
                    int customCount = Global.netCustomerEngine.GetCustomerCountByCondition("1=1");
                    if (customCount != Global.Customers.Length)
                        Global.Customers = Global.netCustomerEngine.GetAllCustomer();
                    model.Customer[] customs = Global.Customers;
                    int nCount = customs.Length;
                    cbxCustomer.Items.Add("");
                    if (nCount > 0)
                    {
                        Share.AddCustomersToComboBox(customs, cbxCustomer, true);
                    }
                }
                catch
                {
                }
            }
        }


    }
}
