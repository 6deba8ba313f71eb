/*
 * Shows one translation project for viewing. The Load handler fetches the project whose id is in
 * ProjectId from Global.netProEngine and copies its fields into controls that are mostly disabled
 * or read-only. It first fills the language, domain and customer lists from Global caches, so that
 * the saved values can be selected. Some model fields are packed strings: difficulty yields a
 * level plus up to four ratings, and exInfo yields the is100/is101/is1000/is10/picdo values
 * through Share.GetPropertyValueFromExInfo. Many conversion steps sit in empty catch blocks, so a
 * bad value leaves that control at its default and loading goes on.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Windows.Forms;
namespace TransServer
{
    /// <summary>
    /// frmViewProject 查看项目信息。
    /// </summary>
    public class frmViewProject : System.Windows.Forms.Form
    {
        #region 变量
        /// <summary>
        /// 项目ID
        /// </summary>
        public int ProjectId = -1;
        public model.Project ViewProject = new model.Project();
        #endregion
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
        private System.Windows.Forms.Label lblCustomerContacter;
        private System.Windows.Forms.TextBox edtCustomerContacter;
        private GroupBox groupBox1;
        private Label lblWorkCount0Unit;
        private Label label16;
        private TextBox edtWorkCount0;
        private ComboBox cbxPriceUnit;
        private Label label14;
        private ComboBox edtExStringG;
        private Label label13;
        private ComboBox edtExStringH;
        private Label label12;
        private ComboBox edtExStringF;
        private Label label11;
        private ComboBox edtExStringD;
        private Label label10;
        private ComboBox edtExStringE;
        private Label label6;
        private Label label4;
        private ComboBox edtExStringJ;
        private Label label8;
        /// <summary>
        /// Holds the begin date exactly as stored. The narrow picker edtProBeginTime beside it gets
        /// the parsed value only when the string parses.
        /// </summary>
        private TextBox edtProBeginTime_;
        private TextBox edtRemark;
        private Label lnlRemark;
        private TextBox edtProEndTime_;
        private ComboBox cbxProType;
        private Label lblProType;
        private Label lblRequirement;
        private ComboBox edtDomain;
        private Label label9;
        private TextBox edtRequirement;
        private Label lblTotalPrice;
        private TextBox edtTotalPrice;
        private Label label7;
        private Label lblCalcTotalPrice;
        private TextBox edtCalcTotalPrice;
        private Label lblPriceUnit;
        private Label lblPrice;
        private TextBox edtPrice;
        private ComboBox cbxCustomer;
        private Label lblCustomer;
        private TextBox edtCode;
        private Label lblCode;
        private Label lblWorkCountUnit;
        private Label lblEndNote;
        private Label lblBeginNote;
        private DateTimePicker edtProEndTime;
        private Label lblPreEndTime;
        private Label lblProBeginTime;
        private DateTimePicker edtProBeginTime;
        private Label lblWorkCount;
        private TextBox edtWorkCount;
        private Label lblDomain;
        private ComboBox cbxTargetLan;
        private ComboBox cbxSourceLan;
        private Label lblSourceLan;
        private Label lblTargetLan;
        private TextBox edtName;
        private Label lblName;
        private Panel pnlProjectManager;
        private ComboBox cbxProjectManager;
        private Label lblAddUser;
        /// <summary>
        /// cbxIs10, cbxIs1000, cbxIs101 and cbxIs100 start as "否" on load and are then overwritten
        /// with the matching exInfo property.
        /// </summary>
        private ComboBox cbxIs10;
        private Label lblIsHeaderFooter;
        private ComboBox cbxIs1000;
        private Label lblIsMemo;
        private Label lblIsCheck;
        private ComboBox cbxIs101;
        private Label label19;
        private ComboBox cbxIs100;
        private Label label18;
        private Label label15;
        private TextBox edtPicDo;
        private CheckBox checkBoxIsEnabaleToOnline;
        /// <summary>
        /// Receives the part of project.difficulty that Share.Get1String returns for the '|'
        /// separator.
        /// </summary>
        private ComboBox edtMiJi;
        private Label label1;
        private Label label26;
        private Label label25;
        private Label label24;
        private Label label23;
        /// <summary>
        /// edtPingG1..edtPingG4 take, in order, up to four comma-separated values taken from the
        /// second part of project.difficulty.
        /// </summary>
        private ComboBox edtPingG4;
        private ComboBox edtPingG3;
        private ComboBox edtPingG2;
        private Label label22;
        private ComboBox edtPingG1;
        private Label label2;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region  构造函数和析构函数
        /// <summary>
        /// 创建一个 frmViewProject 实例
        /// </summary>
        public frmViewProject()
        {
            // Builds every control and wires the Load, Click and TextChanged handlers. The project
            // data is filled in later, by frmViewProject_Load.
            InitializeComponent();
        }

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose; the base call always
            // runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion 构造函数和析构函数

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.checkBoxIsEnabaleToOnline = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.edtPingG4 = new System.Windows.Forms.ComboBox();
            this.edtPingG3 = new System.Windows.Forms.ComboBox();
            this.edtPingG2 = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.edtPingG1 = new System.Windows.Forms.ComboBox();
            this.edtMiJi = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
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
            this.lblDesc = new System.Windows.Forms.Label();
            this.edtDesc = new System.Windows.Forms.TextBox();
            this.lblWorkCount0Unit = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.edtWorkCount0 = new System.Windows.Forms.TextBox();
            this.cbxPriceUnit = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbxProType = new System.Windows.Forms.ComboBox();
            this.lblProType = new System.Windows.Forms.Label();
            this.edtExStringG = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.edtExStringH = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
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
            this.edtRequirement = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCalcTotalPrice = new System.Windows.Forms.Label();
            this.edtCalcTotalPrice = new System.Windows.Forms.TextBox();
            this.edtCode = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.edtProEndTime = new System.Windows.Forms.DateTimePicker();
            this.lblPreEndTime = new System.Windows.Forms.Label();
            this.lblProBeginTime = new System.Windows.Forms.Label();
            this.edtProBeginTime = new System.Windows.Forms.DateTimePicker();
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
            this.lblCustomerContacter = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.edtCustomerContacter = new System.Windows.Forms.TextBox();
            this.dateTimePicker1PayDate = new System.Windows.Forms.DateTimePicker();
            this.lblPayDateStyle2 = new System.Windows.Forms.Label();
            this.edtPayRemark = new System.Windows.Forms.TextBox();
            this.cbxPayRemark = new System.Windows.Forms.Label();
            this.lblPayDateStyle = new System.Windows.Forms.Label();
            this.edtPayDate = new System.Windows.Forms.TextBox();
            this.edtDifficulty = new System.Windows.Forms.ComboBox();
            this.lblPayDate = new System.Windows.Forms.Label();
            this.lblDifficulty = new System.Windows.Forms.Label();
            this.lblPaid = new System.Windows.Forms.Label();
            this.edtPaid = new System.Windows.Forms.TextBox();
            this.cbxPayState = new System.Windows.Forms.ComboBox();
            this.lblPayState = new System.Windows.Forms.Label();
            this.btnMore = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.edtInfo = new System.Windows.Forms.TextBox();
            this.pnlCustomerManager = new System.Windows.Forms.Panel();
            this.cbxCustomerManager = new System.Windows.Forms.ComboBox();
            this.lblCustomerManager = new System.Windows.Forms.Label();
            this.edtRemark = new System.Windows.Forms.TextBox();
            this.lnlRemark = new System.Windows.Forms.Label();
            this.lblWorkCount = new System.Windows.Forms.Label();
            this.edtWorkCount = new System.Windows.Forms.TextBox();
            this.lblWorkCountUnit = new System.Windows.Forms.Label();
            this.edtTotalPrice = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblTotalPrice = new System.Windows.Forms.Label();
            this.lblBeginNote = new System.Windows.Forms.Label();
            this.lblEndNote = new System.Windows.Forms.Label();
            this.cbxCustomer = new System.Windows.Forms.ComboBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblPriceUnit = new System.Windows.Forms.Label();
            this.edtPrice = new System.Windows.Forms.TextBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlProjectManager.SuspendLayout();
            this.pnlCustomerManager.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.checkBoxIsEnabaleToOnline);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.lblCustomerContacter);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.edtCustomerContacter);
            this.pnlMain.Controls.Add(this.dateTimePicker1PayDate);
            this.pnlMain.Controls.Add(this.lblPayDateStyle2);
            this.pnlMain.Controls.Add(this.edtPayRemark);
            this.pnlMain.Controls.Add(this.cbxPayRemark);
            this.pnlMain.Controls.Add(this.lblPayDateStyle);
            this.pnlMain.Controls.Add(this.edtPayDate);
            this.pnlMain.Controls.Add(this.edtDifficulty);
            this.pnlMain.Controls.Add(this.lblPayDate);
            this.pnlMain.Controls.Add(this.lblDifficulty);
            this.pnlMain.Controls.Add(this.lblPaid);
            this.pnlMain.Controls.Add(this.edtPaid);
            this.pnlMain.Controls.Add(this.cbxPayState);
            this.pnlMain.Controls.Add(this.lblPayState);
            this.pnlMain.Controls.Add(this.btnMore);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Controls.Add(this.lblInfo);
            this.pnlMain.Controls.Add(this.edtInfo);
            this.pnlMain.Controls.Add(this.pnlCustomerManager);
            this.pnlMain.Controls.Add(this.edtRemark);
            this.pnlMain.Controls.Add(this.lnlRemark);
            this.pnlMain.Controls.Add(this.lblWorkCount);
            this.pnlMain.Controls.Add(this.edtWorkCount);
            this.pnlMain.Controls.Add(this.lblWorkCountUnit);
            this.pnlMain.Controls.Add(this.edtTotalPrice);
            this.pnlMain.Controls.Add(this.label9);
            this.pnlMain.Controls.Add(this.lblTotalPrice);
            this.pnlMain.Controls.Add(this.lblBeginNote);
            this.pnlMain.Controls.Add(this.lblEndNote);
            this.pnlMain.Controls.Add(this.cbxCustomer);
            this.pnlMain.Controls.Add(this.lblCustomer);
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.lblPriceUnit);
            this.pnlMain.Controls.Add(this.edtPrice);
            this.pnlMain.Controls.Add(this.lblPrice);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(561, 588);
            this.pnlMain.TabIndex = 2;
            // 
            // checkBoxIsEnabaleToOnline
            // 
            this.checkBoxIsEnabaleToOnline.AutoSize = true;
            this.checkBoxIsEnabaleToOnline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBoxIsEnabaleToOnline.Location = new System.Drawing.Point(122, 558);
            this.checkBoxIsEnabaleToOnline.Name = "checkBoxIsEnabaleToOnline";
            this.checkBoxIsEnabaleToOnline.Size = new System.Drawing.Size(120, 16);
            this.checkBoxIsEnabaleToOnline.TabIndex = 107;
            this.checkBoxIsEnabaleToOnline.Text = "是否允许参与竞标";
            this.checkBoxIsEnabaleToOnline.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.edtPingG4);
            this.groupBox1.Controls.Add(this.edtPingG3);
            this.groupBox1.Controls.Add(this.edtPingG2);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.edtPingG1);
            this.groupBox1.Controls.Add(this.edtMiJi);
            this.groupBox1.Controls.Add(this.label1);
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
            this.groupBox1.Controls.Add(this.lblDesc);
            this.groupBox1.Controls.Add(this.edtDesc);
            this.groupBox1.Controls.Add(this.lblWorkCount0Unit);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.edtWorkCount0);
            this.groupBox1.Controls.Add(this.cbxPriceUnit);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.cbxProType);
            this.groupBox1.Controls.Add(this.lblProType);
            this.groupBox1.Controls.Add(this.edtExStringG);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.edtExStringH);
            this.groupBox1.Controls.Add(this.label12);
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
            this.groupBox1.Controls.Add(this.edtRequirement);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.lblCalcTotalPrice);
            this.groupBox1.Controls.Add(this.edtCalcTotalPrice);
            this.groupBox1.Controls.Add(this.edtCode);
            this.groupBox1.Controls.Add(this.lblCode);
            this.groupBox1.Controls.Add(this.edtProEndTime);
            this.groupBox1.Controls.Add(this.lblPreEndTime);
            this.groupBox1.Controls.Add(this.lblProBeginTime);
            this.groupBox1.Controls.Add(this.edtProBeginTime);
            this.groupBox1.Controls.Add(this.lblDomain);
            this.groupBox1.Controls.Add(this.cbxTargetLan);
            this.groupBox1.Controls.Add(this.cbxSourceLan);
            this.groupBox1.Controls.Add(this.lblSourceLan);
            this.groupBox1.Controls.Add(this.lblTargetLan);
            this.groupBox1.Controls.Add(this.edtName);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.pnlProjectManager);
            this.groupBox1.Location = new System.Drawing.Point(21, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(506, 537);
            this.groupBox1.TabIndex = 92;
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(253, 424);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(221, 12);
            this.label2.TabIndex = 142;
            this.label2.Text = "（分派任务费用之和不能大于项目成本）";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(408, 452);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(67, 20);
            this.label26.TabIndex = 141;
            this.label26.Text = "发表级别";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(306, 451);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(67, 20);
            this.label25.TabIndex = 140;
            this.label25.Text = "时间";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(207, 450);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(67, 21);
            this.label24.TabIndex = 139;
            this.label24.Text = "专业";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(104, 451);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(67, 19);
            this.label23.TabIndex = 138;
            this.label23.Text = "语言";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtPingG4
            // 
            this.edtPingG4.BackColor = System.Drawing.Color.White;
            this.edtPingG4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.edtPingG4.Items.AddRange(new object[] {
            "",
            "☆☆☆☆☆",
            "☆☆☆☆",
            "☆☆☆",
            "☆☆",
            "☆"});
            this.edtPingG4.Location = new System.Drawing.Point(407, 472);
            this.edtPingG4.Name = "edtPingG4";
            this.edtPingG4.Size = new System.Drawing.Size(80, 20);
            this.edtPingG4.TabIndex = 137;
            // 
            // edtPingG3
            // 
            this.edtPingG3.BackColor = System.Drawing.Color.White;
            this.edtPingG3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.edtPingG3.Items.AddRange(new object[] {
            "",
            "☆☆☆☆☆",
            "☆☆☆☆",
            "☆☆☆",
            "☆☆",
            "☆"});
            this.edtPingG3.Location = new System.Drawing.Point(304, 472);
            this.edtPingG3.Name = "edtPingG3";
            this.edtPingG3.Size = new System.Drawing.Size(81, 20);
            this.edtPingG3.TabIndex = 136;
            // 
            // edtPingG2
            // 
            this.edtPingG2.BackColor = System.Drawing.Color.White;
            this.edtPingG2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.edtPingG2.Items.AddRange(new object[] {
            "",
            "☆☆☆☆☆",
            "☆☆☆☆",
            "☆☆☆",
            "☆☆",
            "☆"});
            this.edtPingG2.Location = new System.Drawing.Point(204, 471);
            this.edtPingG2.Name = "edtPingG2";
            this.edtPingG2.Size = new System.Drawing.Size(82, 20);
            this.edtPingG2.TabIndex = 135;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(26, 468);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(67, 23);
            this.label22.TabIndex = 134;
            this.label22.Text = "评估参数";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPingG1
            // 
            this.edtPingG1.BackColor = System.Drawing.Color.White;
            this.edtPingG1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.edtPingG1.Items.AddRange(new object[] {
            "",
            "☆☆☆☆☆",
            "☆☆☆☆",
            "☆☆☆",
            "☆☆",
            "☆"});
            this.edtPingG1.Location = new System.Drawing.Point(102, 471);
            this.edtPingG1.Name = "edtPingG1";
            this.edtPingG1.Size = new System.Drawing.Size(86, 20);
            this.edtPingG1.TabIndex = 133;
            // 
            // edtMiJi
            // 
            this.edtMiJi.BackColor = System.Drawing.Color.White;
            this.edtMiJi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.edtMiJi.Enabled = false;
            this.edtMiJi.Items.AddRange(new object[] {
            "翻译",
            "审校",
            "外派"});
            this.edtMiJi.Location = new System.Drawing.Point(393, 49);
            this.edtMiJi.Name = "edtMiJi";
            this.edtMiJi.Size = new System.Drawing.Size(91, 20);
            this.edtMiJi.TabIndex = 131;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(335, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 23);
            this.label1.TabIndex = 130;
            this.label1.Text = "保密级别";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(5, 335);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 23);
            this.label15.TabIndex = 129;
            this.label15.Text = "抓图/做图说明";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPicDo
            // 
            this.edtPicDo.Location = new System.Drawing.Point(105, 335);
            this.edtPicDo.MaxLength = 1000;
            this.edtPicDo.Multiline = true;
            this.edtPicDo.Name = "edtPicDo";
            this.edtPicDo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtPicDo.Size = new System.Drawing.Size(370, 21);
            this.edtPicDo.TabIndex = 128;
            // 
            // cbxIs10
            // 
            this.cbxIs10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbxIs10.Enabled = false;
            this.cbxIs10.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cbxIs10.Location = new System.Drawing.Point(392, 307);
            this.cbxIs10.Name = "cbxIs10";
            this.cbxIs10.Size = new System.Drawing.Size(83, 20);
            this.cbxIs10.TabIndex = 127;
            // 
            // lblIsHeaderFooter
            // 
            this.lblIsHeaderFooter.AutoSize = true;
            this.lblIsHeaderFooter.Location = new System.Drawing.Point(277, 309);
            this.lblIsHeaderFooter.Name = "lblIsHeaderFooter";
            this.lblIsHeaderFooter.Size = new System.Drawing.Size(107, 12);
            this.lblIsHeaderFooter.TabIndex = 126;
            this.lblIsHeaderFooter.Text = "页眉/页脚是否翻译";
            this.lblIsHeaderFooter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxIs1000
            // 
            this.cbxIs1000.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbxIs1000.Enabled = false;
            this.cbxIs1000.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cbxIs1000.Location = new System.Drawing.Point(105, 306);
            this.cbxIs1000.Name = "cbxIs1000";
            this.cbxIs1000.Size = new System.Drawing.Size(91, 20);
            this.cbxIs1000.TabIndex = 125;
            // 
            // lblIsMemo
            // 
            this.lblIsMemo.AutoSize = true;
            this.lblIsMemo.Location = new System.Drawing.Point(8, 309);
            this.lblIsMemo.Name = "lblIsMemo";
            this.lblIsMemo.Size = new System.Drawing.Size(89, 12);
            this.lblIsMemo.TabIndex = 124;
            this.lblIsMemo.Text = "备注页是否翻译";
            this.lblIsMemo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxIs101
            // 
            this.cbxIs101.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbxIs101.Enabled = false;
            this.cbxIs101.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cbxIs101.Location = new System.Drawing.Point(392, 280);
            this.cbxIs101.Name = "cbxIs101";
            this.cbxIs101.Size = new System.Drawing.Size(83, 20);
            this.cbxIs101.TabIndex = 123;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(248, 284);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(137, 12);
            this.label19.TabIndex = 122;
            this.label19.Text = "预翻译100%匹配是否审校";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxIs100
            // 
            this.cbxIs100.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbxIs100.Enabled = false;
            this.cbxIs100.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cbxIs100.Location = new System.Drawing.Point(105, 280);
            this.cbxIs100.Name = "cbxIs100";
            this.cbxIs100.Size = new System.Drawing.Size(91, 20);
            this.cbxIs100.TabIndex = 121;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(0, 284);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(101, 12);
            this.label18.TabIndex = 120;
            this.label18.Text = "100%匹配是否审校";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(39, 144);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(56, 23);
            this.lblDesc.TabIndex = 6;
            this.lblDesc.Text = "项目描述";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtDesc
            // 
            this.edtDesc.BackColor = System.Drawing.Color.White;
            this.edtDesc.Location = new System.Drawing.Point(105, 146);
            this.edtDesc.MaxLength = 255;
            this.edtDesc.Name = "edtDesc";
            this.edtDesc.ReadOnly = true;
            this.edtDesc.Size = new System.Drawing.Size(367, 21);
            this.edtDesc.TabIndex = 5;
            // 
            // lblWorkCount0Unit
            // 
            this.lblWorkCount0Unit.AutoSize = true;
            this.lblWorkCount0Unit.Location = new System.Drawing.Point(186, 426);
            this.lblWorkCount0Unit.Name = "lblWorkCount0Unit";
            this.lblWorkCount0Unit.Size = new System.Drawing.Size(41, 12);
            this.lblWorkCount0Unit.TabIndex = 88;
            this.lblWorkCount0Unit.Text = "(字数)";
            this.lblWorkCount0Unit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(18, 422);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 23);
            this.label16.TabIndex = 87;
            this.label16.Text = "预估工作量";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtWorkCount0
            // 
            this.edtWorkCount0.BackColor = System.Drawing.Color.White;
            this.edtWorkCount0.Location = new System.Drawing.Point(104, 423);
            this.edtWorkCount0.MaxLength = 10;
            this.edtWorkCount0.Name = "edtWorkCount0";
            this.edtWorkCount0.ReadOnly = true;
            this.edtWorkCount0.Size = new System.Drawing.Size(81, 21);
            this.edtWorkCount0.TabIndex = 86;
            // 
            // cbxPriceUnit
            // 
            this.cbxPriceUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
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
            "美元/源语言字",
            "美元/份",
            "美元/小时",
            "美元/源语言字",
            "美元/目标语言字"});
            this.cbxPriceUnit.Location = new System.Drawing.Point(104, 395);
            this.cbxPriceUnit.Name = "cbxPriceUnit";
            this.cbxPriceUnit.Size = new System.Drawing.Size(136, 20);
            this.cbxPriceUnit.TabIndex = 85;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 393);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 23);
            this.label14.TabIndex = 84;
            this.label14.Text = "费用结算单位";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxProType
            // 
            this.cbxProType.BackColor = System.Drawing.Color.White;
            this.cbxProType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbxProType.Enabled = false;
            this.cbxProType.Items.AddRange(new object[] {
            "翻译",
            "审校",
            "外派"});
            this.cbxProType.Location = new System.Drawing.Point(393, 16);
            this.cbxProType.Name = "cbxProType";
            this.cbxProType.Size = new System.Drawing.Size(91, 20);
            this.cbxProType.TabIndex = 59;
            // 
            // lblProType
            // 
            this.lblProType.Location = new System.Drawing.Point(335, 16);
            this.lblProType.Name = "lblProType";
            this.lblProType.Size = new System.Drawing.Size(55, 23);
            this.lblProType.TabIndex = 58;
            this.lblProType.Text = "项目类型";
            this.lblProType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtExStringG
            // 
            this.edtExStringG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.edtExStringG.Enabled = false;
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
            this.edtExStringG.Location = new System.Drawing.Point(343, 232);
            this.edtExStringG.Name = "edtExStringG";
            this.edtExStringG.Size = new System.Drawing.Size(130, 20);
            this.edtExStringG.TabIndex = 83;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(252, 231);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 23);
            this.label13.TabIndex = 82;
            this.label13.Text = "字数统计方式";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtExStringH
            // 
            this.edtExStringH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.edtExStringH.Enabled = false;
            this.edtExStringH.Items.AddRange(new object[] {
            "",
            "纯文字",
            "图表",
            "综合",
            "其它（根据要求填写）"});
            this.edtExStringH.Location = new System.Drawing.Point(104, 257);
            this.edtExStringH.Name = "edtExStringH";
            this.edtExStringH.Size = new System.Drawing.Size(370, 20);
            this.edtExStringH.TabIndex = 81;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(40, 254);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 23);
            this.label12.TabIndex = 80;
            this.label12.Text = "排版要求";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtExStringF
            // 
            this.edtExStringF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.edtExStringF.Enabled = false;
            this.edtExStringF.Items.AddRange(new object[] {
            "",
            "双语对照",
            "单语提交"});
            this.edtExStringF.Location = new System.Drawing.Point(104, 229);
            this.edtExStringF.Name = "edtExStringF";
            this.edtExStringF.Size = new System.Drawing.Size(145, 20);
            this.edtExStringF.TabIndex = 79;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 227);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 23);
            this.label11.TabIndex = 78;
            this.label11.Text = "译文要求";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtExStringD
            // 
            this.edtExStringD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.edtExStringD.Enabled = false;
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
            this.edtExStringD.Location = new System.Drawing.Point(104, 203);
            this.edtExStringD.Name = "edtExStringD";
            this.edtExStringD.Size = new System.Drawing.Size(145, 20);
            this.edtExStringD.TabIndex = 77;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(39, 203);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 23);
            this.label10.TabIndex = 76;
            this.label10.Text = "回稿格式";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtExStringE
            // 
            this.edtExStringE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.edtExStringE.Enabled = false;
            this.edtExStringE.Items.AddRange(new object[] {
            "",
            "网站",
            "出版物",
            "内参",
            "广宣",
            "投标文件",
            "其它（自定义）"});
            this.edtExStringE.Location = new System.Drawing.Point(318, 205);
            this.edtExStringE.Name = "edtExStringE";
            this.edtExStringE.Size = new System.Drawing.Size(155, 20);
            this.edtExStringE.TabIndex = 73;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(261, 205);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 23);
            this.label6.TabIndex = 72;
            this.label6.Text = "译文用途";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtExStringJ
            // 
            this.edtExStringJ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.edtExStringJ.Enabled = false;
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
            this.edtExStringJ.Location = new System.Drawing.Point(104, 177);
            this.edtExStringJ.Name = "edtExStringJ";
            this.edtExStringJ.Size = new System.Drawing.Size(146, 20);
            this.edtExStringJ.TabIndex = 75;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(40, 176);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 23);
            this.label8.TabIndex = 74;
            this.label8.Text = "原稿格式";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProBeginTime_
            // 
            this.edtProBeginTime_.Enabled = false;
            this.edtProBeginTime_.Location = new System.Drawing.Point(105, 80);
            this.edtProBeginTime_.MaxLength = 20;
            this.edtProBeginTime_.Name = "edtProBeginTime_";
            this.edtProBeginTime_.Size = new System.Drawing.Size(128, 21);
            this.edtProBeginTime_.TabIndex = 67;
            // 
            // edtProEndTime_
            // 
            this.edtProEndTime_.Enabled = false;
            this.edtProEndTime_.Location = new System.Drawing.Point(326, 81);
            this.edtProEndTime_.MaxLength = 20;
            this.edtProEndTime_.Name = "edtProEndTime_";
            this.edtProEndTime_.Size = new System.Drawing.Size(128, 21);
            this.edtProEndTime_.TabIndex = 66;
            // 
            // lblRequirement
            // 
            this.lblRequirement.Location = new System.Drawing.Point(31, 366);
            this.lblRequirement.Name = "lblRequirement";
            this.lblRequirement.Size = new System.Drawing.Size(64, 23);
            this.lblRequirement.TabIndex = 44;
            this.lblRequirement.Text = "其它要求";
            this.lblRequirement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtDomain
            // 
            this.edtDomain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.edtDomain.Enabled = false;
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
            this.edtDomain.Location = new System.Drawing.Point(318, 177);
            this.edtDomain.Name = "edtDomain";
            this.edtDomain.Size = new System.Drawing.Size(155, 20);
            this.edtDomain.TabIndex = 57;
            // 
            // edtRequirement
            // 
            this.edtRequirement.BackColor = System.Drawing.Color.White;
            this.edtRequirement.Location = new System.Drawing.Point(104, 366);
            this.edtRequirement.MaxLength = 1000;
            this.edtRequirement.Multiline = true;
            this.edtRequirement.Name = "edtRequirement";
            this.edtRequirement.ReadOnly = true;
            this.edtRequirement.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtRequirement.Size = new System.Drawing.Size(370, 22);
            this.edtRequirement.TabIndex = 43;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(440, 401);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 52;
            this.label7.Text = "(元)";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCalcTotalPrice
            // 
            this.lblCalcTotalPrice.ForeColor = System.Drawing.Color.Black;
            this.lblCalcTotalPrice.Location = new System.Drawing.Point(249, 396);
            this.lblCalcTotalPrice.Name = "lblCalcTotalPrice";
            this.lblCalcTotalPrice.Size = new System.Drawing.Size(89, 23);
            this.lblCalcTotalPrice.TabIndex = 51;
            this.lblCalcTotalPrice.Text = "成本控制参考";
            this.lblCalcTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCalcTotalPrice
            // 
            this.edtCalcTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtCalcTotalPrice.ForeColor = System.Drawing.Color.Red;
            this.edtCalcTotalPrice.Location = new System.Drawing.Point(344, 397);
            this.edtCalcTotalPrice.MaxLength = 20;
            this.edtCalcTotalPrice.Name = "edtCalcTotalPrice";
            this.edtCalcTotalPrice.ReadOnly = true;
            this.edtCalcTotalPrice.Size = new System.Drawing.Size(94, 21);
            this.edtCalcTotalPrice.TabIndex = 50;
            this.edtCalcTotalPrice.TextChanged += new System.EventHandler(this.edtCalcTotalPrice_TextChanged_1);
            // 
            // edtCode
            // 
            this.edtCode.BackColor = System.Drawing.Color.White;
            this.edtCode.Location = new System.Drawing.Point(104, 16);
            this.edtCode.MaxLength = 50;
            this.edtCode.Name = "edtCode";
            this.edtCode.ReadOnly = true;
            this.edtCode.Size = new System.Drawing.Size(221, 21);
            this.edtCode.TabIndex = 1;
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(43, 16);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(54, 23);
            this.lblCode.TabIndex = 1;
            this.lblCode.Text = "编号";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProEndTime
            // 
            this.edtProEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.edtProEndTime.Enabled = false;
            this.edtProEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtProEndTime.Location = new System.Drawing.Point(456, 81);
            this.edtProEndTime.Name = "edtProEndTime";
            this.edtProEndTime.Size = new System.Drawing.Size(20, 21);
            this.edtProEndTime.TabIndex = 37;
            // 
            // lblPreEndTime
            // 
            this.lblPreEndTime.Location = new System.Drawing.Point(257, 82);
            this.lblPreEndTime.Name = "lblPreEndTime";
            this.lblPreEndTime.Size = new System.Drawing.Size(64, 19);
            this.lblPreEndTime.TabIndex = 36;
            this.lblPreEndTime.Text = "结束时间";
            this.lblPreEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblProBeginTime
            // 
            this.lblProBeginTime.Location = new System.Drawing.Point(30, 82);
            this.lblProBeginTime.Name = "lblProBeginTime";
            this.lblProBeginTime.Size = new System.Drawing.Size(68, 19);
            this.lblProBeginTime.TabIndex = 35;
            this.lblProBeginTime.Text = "开始时间";
            this.lblProBeginTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProBeginTime
            // 
            this.edtProBeginTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.edtProBeginTime.Enabled = false;
            this.edtProBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtProBeginTime.Location = new System.Drawing.Point(232, 80);
            this.edtProBeginTime.Name = "edtProBeginTime";
            this.edtProBeginTime.Size = new System.Drawing.Size(21, 21);
            this.edtProBeginTime.TabIndex = 34;
            this.edtProBeginTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
            // 
            // lblDomain
            // 
            this.lblDomain.Location = new System.Drawing.Point(260, 178);
            this.lblDomain.Name = "lblDomain";
            this.lblDomain.Size = new System.Drawing.Size(55, 23);
            this.lblDomain.TabIndex = 28;
            this.lblDomain.Text = "专业领域";
            this.lblDomain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxTargetLan
            // 
            this.cbxTargetLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTargetLan.Location = new System.Drawing.Point(328, 114);
            this.cbxTargetLan.Name = "cbxTargetLan";
            this.cbxTargetLan.Size = new System.Drawing.Size(145, 20);
            this.cbxTargetLan.TabIndex = 6;
            // 
            // cbxSourceLan
            // 
            this.cbxSourceLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSourceLan.Location = new System.Drawing.Point(105, 113);
            this.cbxSourceLan.Name = "cbxSourceLan";
            this.cbxSourceLan.Size = new System.Drawing.Size(148, 20);
            this.cbxSourceLan.TabIndex = 2;
            // 
            // lblSourceLan
            // 
            this.lblSourceLan.Location = new System.Drawing.Point(39, 113);
            this.lblSourceLan.Name = "lblSourceLan";
            this.lblSourceLan.Size = new System.Drawing.Size(56, 23);
            this.lblSourceLan.TabIndex = 10;
            this.lblSourceLan.Text = "源语言";
            this.lblSourceLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTargetLan
            // 
            this.lblTargetLan.Location = new System.Drawing.Point(259, 114);
            this.lblTargetLan.Name = "lblTargetLan";
            this.lblTargetLan.Size = new System.Drawing.Size(63, 21);
            this.lblTargetLan.TabIndex = 8;
            this.lblTargetLan.Text = "目标语言";
            this.lblTargetLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtName
            // 
            this.edtName.BackColor = System.Drawing.Color.White;
            this.edtName.Location = new System.Drawing.Point(104, 46);
            this.edtName.MaxLength = 50;
            this.edtName.Name = "edtName";
            this.edtName.ReadOnly = true;
            this.edtName.Size = new System.Drawing.Size(221, 21);
            this.edtName.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(42, 47);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(54, 20);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "项目";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlProjectManager
            // 
            this.pnlProjectManager.Controls.Add(this.cbxProjectManager);
            this.pnlProjectManager.Controls.Add(this.lblAddUser);
            this.pnlProjectManager.Location = new System.Drawing.Point(5, 501);
            this.pnlProjectManager.Name = "pnlProjectManager";
            this.pnlProjectManager.Size = new System.Drawing.Size(218, 32);
            this.pnlProjectManager.TabIndex = 12;
            // 
            // cbxProjectManager
            // 
            this.cbxProjectManager.BackColor = System.Drawing.Color.White;
            this.cbxProjectManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProjectManager.Enabled = false;
            this.cbxProjectManager.Location = new System.Drawing.Point(98, 6);
            this.cbxProjectManager.Name = "cbxProjectManager";
            this.cbxProjectManager.Size = new System.Drawing.Size(113, 20);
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
            // lblCustomerContacter
            // 
            this.lblCustomerContacter.Location = new System.Drawing.Point(745, 139);
            this.lblCustomerContacter.Name = "lblCustomerContacter";
            this.lblCustomerContacter.Size = new System.Drawing.Size(55, 23);
            this.lblCustomerContacter.TabIndex = 91;
            this.lblCustomerContacter.Text = "委托人";
            this.lblCustomerContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(311, 612);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 67;
            this.label3.Text = "(元)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCustomerContacter
            // 
            this.edtCustomerContacter.Location = new System.Drawing.Point(798, 139);
            this.edtCustomerContacter.MaxLength = 5;
            this.edtCustomerContacter.Name = "edtCustomerContacter";
            this.edtCustomerContacter.Size = new System.Drawing.Size(81, 21);
            this.edtCustomerContacter.TabIndex = 90;
            // 
            // dateTimePicker1PayDate
            // 
            this.dateTimePicker1PayDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker1PayDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1PayDate.Location = new System.Drawing.Point(508, 609);
            this.dateTimePicker1PayDate.Name = "dateTimePicker1PayDate";
            this.dateTimePicker1PayDate.Size = new System.Drawing.Size(17, 21);
            this.dateTimePicker1PayDate.TabIndex = 66;
            this.dateTimePicker1PayDate.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
            // 
            // lblPayDateStyle2
            // 
            this.lblPayDateStyle2.AutoSize = true;
            this.lblPayDateStyle2.Location = new System.Drawing.Point(455, 658);
            this.lblPayDateStyle2.Name = "lblPayDateStyle2";
            this.lblPayDateStyle2.Size = new System.Drawing.Size(77, 12);
            this.lblPayDateStyle2.TabIndex = 65;
            this.lblPayDateStyle2.Text = "(2009-09-28)";
            this.lblPayDateStyle2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPayRemark
            // 
            this.edtPayRemark.Location = new System.Drawing.Point(103, 637);
            this.edtPayRemark.MaxLength = 1000;
            this.edtPayRemark.Multiline = true;
            this.edtPayRemark.Name = "edtPayRemark";
            this.edtPayRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtPayRemark.Size = new System.Drawing.Size(345, 38);
            this.edtPayRemark.TabIndex = 64;
            // 
            // cbxPayRemark
            // 
            this.cbxPayRemark.Location = new System.Drawing.Point(39, 642);
            this.cbxPayRemark.Name = "cbxPayRemark";
            this.cbxPayRemark.Size = new System.Drawing.Size(56, 23);
            this.cbxPayRemark.TabIndex = 63;
            this.cbxPayRemark.Text = "支付说明";
            this.cbxPayRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPayDateStyle
            // 
            this.lblPayDateStyle.AutoSize = true;
            this.lblPayDateStyle.Location = new System.Drawing.Point(452, 640);
            this.lblPayDateStyle.Name = "lblPayDateStyle";
            this.lblPayDateStyle.Size = new System.Drawing.Size(89, 12);
            this.lblPayDateStyle.TabIndex = 62;
            this.lblPayDateStyle.Text = "(支付日期格式)";
            this.lblPayDateStyle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPayDate
            // 
            this.edtPayDate.Location = new System.Drawing.Point(409, 609);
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
            this.edtDifficulty.Location = new System.Drawing.Point(795, 113);
            this.edtDifficulty.Name = "edtDifficulty";
            this.edtDifficulty.Size = new System.Drawing.Size(127, 20);
            this.edtDifficulty.TabIndex = 84;
            this.edtDifficulty.Visible = false;
            // 
            // lblPayDate
            // 
            this.lblPayDate.Location = new System.Drawing.Point(344, 610);
            this.lblPayDate.Name = "lblPayDate";
            this.lblPayDate.Size = new System.Drawing.Size(63, 23);
            this.lblPayDate.TabIndex = 60;
            this.lblPayDate.Text = "支付日期";
            this.lblPayDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDifficulty
            // 
            this.lblDifficulty.Location = new System.Drawing.Point(745, 111);
            this.lblDifficulty.Name = "lblDifficulty";
            this.lblDifficulty.Size = new System.Drawing.Size(55, 23);
            this.lblDifficulty.TabIndex = 83;
            this.lblDifficulty.Text = "项目难度";
            this.lblDifficulty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDifficulty.Visible = false;
            // 
            // lblPaid
            // 
            this.lblPaid.Location = new System.Drawing.Point(160, 608);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Size = new System.Drawing.Size(72, 23);
            this.lblPaid.TabIndex = 57;
            this.lblPaid.Text = "已支付金额";
            this.lblPaid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPaid
            // 
            this.edtPaid.Location = new System.Drawing.Point(239, 608);
            this.edtPaid.MaxLength = 20;
            this.edtPaid.Name = "edtPaid";
            this.edtPaid.Size = new System.Drawing.Size(71, 21);
            this.edtPaid.TabIndex = 56;
            this.edtPaid.Text = "0";
            // 
            // cbxPayState
            // 
            this.cbxPayState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPayState.Items.AddRange(new object[] {
            "",
            "未支付",
            "部分支付",
            "已全部支付"});
            this.cbxPayState.Location = new System.Drawing.Point(72, 607);
            this.cbxPayState.Name = "cbxPayState";
            this.cbxPayState.Size = new System.Drawing.Size(88, 20);
            this.cbxPayState.TabIndex = 11;
            // 
            // lblPayState
            // 
            this.lblPayState.Location = new System.Drawing.Point(14, 607);
            this.lblPayState.Name = "lblPayState";
            this.lblPayState.Size = new System.Drawing.Size(56, 23);
            this.lblPayState.TabIndex = 12;
            this.lblPayState.Text = "支付情况";
            this.lblPayState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnMore
            // 
            this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnMore.Location = new System.Drawing.Point(653, 553);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(80, 23);
            this.btnMore.TabIndex = 4;
            this.btnMore.Text = "更多...";
            this.btnMore.Visible = false;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(444, 556);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.Location = new System.Drawing.Point(332, 556);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(88, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Visible = false;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(744, 217);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(56, 15);
            this.lblInfo.TabIndex = 33;
            this.lblInfo.Text = "扩展信息";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtInfo
            // 
            this.edtInfo.Location = new System.Drawing.Point(806, 215);
            this.edtInfo.MaxLength = 500;
            this.edtInfo.Name = "edtInfo";
            this.edtInfo.Size = new System.Drawing.Size(344, 21);
            this.edtInfo.TabIndex = 32;
            // 
            // pnlCustomerManager
            // 
            this.pnlCustomerManager.Controls.Add(this.cbxCustomerManager);
            this.pnlCustomerManager.Controls.Add(this.lblCustomerManager);
            this.pnlCustomerManager.Location = new System.Drawing.Point(747, 251);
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
            // edtRemark
            // 
            this.edtRemark.Location = new System.Drawing.Point(710, 478);
            this.edtRemark.MaxLength = 1000;
            this.edtRemark.Multiline = true;
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtRemark.Size = new System.Drawing.Size(370, 23);
            this.edtRemark.TabIndex = 13;
            // 
            // lnlRemark
            // 
            this.lnlRemark.Location = new System.Drawing.Point(619, 480);
            this.lnlRemark.Name = "lnlRemark";
            this.lnlRemark.Size = new System.Drawing.Size(82, 23);
            this.lnlRemark.TabIndex = 25;
            this.lnlRemark.Text = "备注信息";
            this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWorkCount
            // 
            this.lblWorkCount.Location = new System.Drawing.Point(617, 395);
            this.lblWorkCount.Name = "lblWorkCount";
            this.lblWorkCount.Size = new System.Drawing.Size(84, 23);
            this.lblWorkCount.TabIndex = 31;
            this.lblWorkCount.Text = "实际工作量";
            this.lblWorkCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtWorkCount
            // 
            this.edtWorkCount.BackColor = System.Drawing.Color.White;
            this.edtWorkCount.Location = new System.Drawing.Point(707, 395);
            this.edtWorkCount.MaxLength = 10;
            this.edtWorkCount.Name = "edtWorkCount";
            this.edtWorkCount.ReadOnly = true;
            this.edtWorkCount.Size = new System.Drawing.Size(69, 21);
            this.edtWorkCount.TabIndex = 9;
            // 
            // lblWorkCountUnit
            // 
            this.lblWorkCountUnit.AutoSize = true;
            this.lblWorkCountUnit.Location = new System.Drawing.Point(779, 399);
            this.lblWorkCountUnit.Name = "lblWorkCountUnit";
            this.lblWorkCountUnit.Size = new System.Drawing.Size(41, 12);
            this.lblWorkCountUnit.TabIndex = 40;
            this.lblWorkCountUnit.Text = "(字数)";
            this.lblWorkCountUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalPrice
            // 
            this.edtTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtTotalPrice.Location = new System.Drawing.Point(707, 420);
            this.edtTotalPrice.MaxLength = 20;
            this.edtTotalPrice.Name = "edtTotalPrice";
            this.edtTotalPrice.ReadOnly = true;
            this.edtTotalPrice.Size = new System.Drawing.Size(69, 21);
            this.edtTotalPrice.TabIndex = 53;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(779, 425);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 55;
            this.label9.Text = "(元,实际)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.Location = new System.Drawing.Point(646, 420);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(55, 23);
            this.lblTotalPrice.TabIndex = 54;
            this.lblTotalPrice.Text = "实际总价";
            this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBeginNote
            // 
            this.lblBeginNote.AutoSize = true;
            this.lblBeginNote.Location = new System.Drawing.Point(655, 135);
            this.lblBeginNote.Name = "lblBeginNote";
            this.lblBeginNote.Size = new System.Drawing.Size(137, 12);
            this.lblBeginNote.TabIndex = 38;
            this.lblBeginNote.Text = "（接稿时间、开始时间）";
            this.lblBeginNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEndNote
            // 
            this.lblEndNote.AutoSize = true;
            this.lblEndNote.Location = new System.Drawing.Point(663, 166);
            this.lblEndNote.Name = "lblEndNote";
            this.lblEndNote.Size = new System.Drawing.Size(137, 12);
            this.lblEndNote.TabIndex = 39;
            this.lblEndNote.Text = "（交稿时间、结束时间）";
            this.lblEndNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxCustomer
            // 
            this.cbxCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCustomer.Enabled = false;
            this.cbxCustomer.Location = new System.Drawing.Point(648, 12);
            this.cbxCustomer.Name = "cbxCustomer";
            this.cbxCustomer.Size = new System.Drawing.Size(220, 20);
            this.cbxCustomer.TabIndex = 41;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(573, 10);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(63, 24);
            this.lblCustomer.TabIndex = 42;
            this.lblCustomer.Text = "客户";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(719, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 12);
            this.label4.TabIndex = 71;
            this.label4.Text = "（订单所属客户）";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPriceUnit
            // 
            this.lblPriceUnit.AutoSize = true;
            this.lblPriceUnit.Location = new System.Drawing.Point(779, 372);
            this.lblPriceUnit.Name = "lblPriceUnit";
            this.lblPriceUnit.Size = new System.Drawing.Size(59, 12);
            this.lblPriceUnit.TabIndex = 49;
            this.lblPriceUnit.Text = "(元/千字)";
            this.lblPriceUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPriceUnit.Visible = false;
            // 
            // edtPrice
            // 
            this.edtPrice.BackColor = System.Drawing.Color.White;
            this.edtPrice.Location = new System.Drawing.Point(681, 369);
            this.edtPrice.MaxLength = 5;
            this.edtPrice.Name = "edtPrice";
            this.edtPrice.ReadOnly = true;
            this.edtPrice.Size = new System.Drawing.Size(95, 21);
            this.edtPrice.TabIndex = 47;
            this.edtPrice.Visible = false;
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(620, 370);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(55, 23);
            this.lblPrice.TabIndex = 48;
            this.lblPrice.Text = "单价";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPrice.Visible = false;
            // 
            // frmViewProject
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(561, 588);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmViewProject";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查看项目信息";
            this.Load += new System.EventHandler(this.frmViewProject_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlProjectManager.ResumeLayout(false);
            this.pnlCustomerManager.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult lets a ShowDialog caller see Cancel; Close then ends the form.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion

        #region 语言源
        private void frmViewProject_Load(object sender, EventArgs e)
        {
            // Starts at the short height; btnMore_Click switches between this value and 717.
            int iLsHeight = 622;
            this.Height = iLsHeight;
            // The bid checkbox is shown only when Global.IsEnableBid is set, but it is filled from
            // exIntB either way.
            this.checkBoxIsEnabaleToOnline.Visible = Global.IsEnableBid;//如果可以竞标

            // Defaults so the four yes/no boxes still read "否" if the project lookup returns null.
            cbxIs100.Text = "否";
            cbxIs101.Text = "否";
            cbxIs1000.Text = "否";
            cbxIs10.Text = "否";

            // 加载语言
            model.Language[] lanTmp = Global.Languages;
            // Both lists are cleared and refilled with the same Global.Languages array, and each
            // item is a model.Language shown by its name.
            AddLanguagesToComboBox(lanTmp, cbxSourceLan, true);
            AddLanguagesToComboBox(lanTmp, cbxTargetLan, true);

            // Fallback selection of language ids 1 and 2. It survives when the project's language
            // id is not in the list, because SelectLanguageItemByLanId then leaves the selection
            // unchanged.
            SelectLanguageItemByLanId(cbxSourceLan, 1);
            SelectLanguageItemByLanId(cbxTargetLan, 2);

            model.Project p = Global.netProEngine.GetProjectById(ProjectId);
            // With no project found, the form shows only the defaults set above.
            if (p == null) return;

            edtCode.Text = p.code;
            //设置编号
            edtCode.Text = p.id.ToString();
            edtName.Text = p.name;
            edtDesc.Text = p.description;


            SelectLanguageItemByLanId(cbxSourceLan, p.sourceLanguage);
            SelectLanguageItemByLanId(cbxTargetLan, p.targetLanguage);

            // 行业
            edtDomain.Items.Add("");
            // The empty item added first lets a project with no domain show a blank entry. Domains
            // are appended without clearing it.
            if (Global.Domains.Length > 0)
            {
                Share.AddDomainsToComboBox(Global.Domains, edtDomain, false);
            }
            edtDomain.Text = p.domain;
            edtDifficulty.Text= p.difficulty;

            // Example: the parts after '|' and then '=' give "a,b,c,d", and each value fills one
            // rating box.
            this.edtMiJi.Text = Share.Get1String(p.difficulty, '|');
            string strLeft = Share.Get2String(p.difficulty, '|');
            strLeft = Share.Get1String(strLeft, '=');
            if (strLeft.Length > 0)
            {
                // If fewer than four values exist, for example "a,b", the index for G3 throws. G1
                // and G2 keep "a" and "b", while G3 and G4 stay unchanged.
                string[] strArrys = strLeft.Split(',');
                try
                {
                    this.edtPingG1.Text = strArrys[0];
                    this.edtPingG2.Text = strArrys[1];
                    this.edtPingG3.Text = strArrys[2];
                    this.edtPingG4.Text = strArrys[3];
                }
                catch { }

            }
            // Only exIntB equal to 1 ticks the box; any other value leaves it unticked.
            this.checkBoxIsEnabaleToOnline.Checked = p.exIntB == 1;
            try
            {
                cbxProType.Text = p.exStringA;
            }
            catch
            {
            }

            edtExStringJ.Text = p.exStringJ;
            edtExStringD.Text = p.exStringD;
            edtExStringE.Text = p.exStringE;
            edtExStringF.Text = p.exStringF;
            edtExStringG.Text = p.exStringG;
            edtExStringH.Text = p.exStringH;
            cbxPriceUnit.Text = p.exStringI;

            edtPrice.Text = p.price.ToString();

            edtWorkCount0.Text = p.exIntC.ToString();
            edtCalcTotalPrice.Text = p.exIntD.ToString();
            cbxIs100.Text = Share.GetPropertyValueFromExInfo(p.exInfo, "is100");
            cbxIs101.Text = Share.GetPropertyValueFromExInfo(p.exInfo, "is101");
            cbxIs1000.Text = Share.GetPropertyValueFromExInfo(p.exInfo, "is1000");
            cbxIs10.Text = Share.GetPropertyValueFromExInfo(p.exInfo, "is10");
            edtPicDo.Text = Share.GetPropertyValueFromExInfo(p.exInfo, "picdo");
            edtWorkCount.Text = p.workCount.ToString();
            // A zero or negative work count is shown as blank rather than "0".
            if (p.workCount <= 0)
            {
                edtWorkCount.Text = "";
            }
            edtRemark.Text = p.remark;
            edtInfo.Text = p.exInfo;
            edtRequirement.Text = p.requirement;
            edtPrice.Text = p.price.ToString();

            // Prices of zero or below are shown as blank, as is the total below.
            if (p.price <= 0)	// 报价
            {
                edtPrice.Text = "";
            }

            edtTotalPrice.Text = p.totalPrice.ToString("f2");
            if (p.totalPrice <= 0)	 // 总价
            {
                edtTotalPrice.Text = "";
            }

            // exIntD holds the amount in hundredths. The float cast keeps the fraction: 12345
            // shows as "123.45", where integer division would give 123. This replaces the raw
            // value set earlier.
            edtCalcTotalPrice.Text = ((float)p.exIntD / 100).ToString("f2");

            // 客户
            int iCount = Global.netCustomerEngine.GetCustomerCountByCondition("1=1");
            if (iCount != Global.Customers.Length)
            {
                Global.Customers = Global.netCustomerEngine.GetAllCustomer();
            }

            edtCustomerContacter.Text = p.customerContacter;

            model.Customer[] customersTmp = Global.Customers;
            int iCountCustomersTmp = customersTmp.Length;
            cbxCustomer.Items.Add("");

            if (iCountCustomersTmp > 0)
            {
                Share.AddCustomersToComboBox(customersTmp, cbxCustomer, false);
            }

            // 客户
            try
            {
                // Matches only an item equal to the string "<id>=<name>". If nothing matches,
                // IndexOf gives -1 and the combo is left with no selection.
                cbxCustomer.SelectedIndex = cbxCustomer.Items.IndexOf(p.customer + "=" + Global.GetCustomerNameById(p.customer));
            }
            catch
            {
            }

            // 开始日期、结束日期
            try
            {
                // The text boxes are filled before parsing, so the raw strings still show if
                // either DateTime.Parse throws. A failed begin date also skips the end-date
                // picker.
                edtProBeginTime_.Text = p.beginDate;
                edtProEndTime_.Text = p.proEndDate;
                edtProBeginTime.Value = DateTime.Parse(p.beginDate);
                edtProEndTime.Value = DateTime.Parse(p.proEndDate);
            }
            catch
            {

            }

            // The project manager list is loaded and matched by name only while this panel is
            // visible; errors there are ignored.
            if (pnlProjectManager.Visible)
            {
                try
                {
                    Share.LoadProjectManagerToCombox(cbxProjectManager);
                    Share.SelectItemByName(cbxProjectManager, p.projectManager);
                }
                catch
                {

                }
            }
            //客户管理员，不显示
            pnlCustomerManager.Visible = false;
            if (pnlCustomerManager.Visible)
            {
                try
                {
                    Share.LoadManagerToCombox(cbxCustomerManager);
                    Share.SelectItemByName(cbxCustomerManager, p.customerManager);
                }
                catch
                {

                }
            }

            // 支付情况
            try
            {
                // Trim throws on a null payState and is caught; unknown states give -1 and no
                // selection.
                cbxPayState.SelectedIndex = cbxPayState.Items.IndexOf(p.payState.Trim());
            }
            catch
            {
            }
            // Paid amount is always shown with two decimals, including "0.00".
            edtPaid.Text = p.paidPrice.ToString("f2");
            edtPayDate.Text = p.payDate;
            edtPayRemark.Text = p.payRemark;


            // The raw pay date stays when it cannot be parsed. Otherwise it is cut to the date,
            // for example "2009-09-28 10:00:00" becomes "2009-09-28".
            try
            {
                edtPayDate.Text = DateTime.Parse(p.payDate).ToString("yyyy-MM-dd");
            }
            catch
            {
            }
        }
        #endregion

        #region 语言对
        /// <summary>
        /// 将语言对加入到自定义的combobox
        /// </summary>
        public void AddLanguagesToComboBox(model.Language[] lans, ComboBox cbx)
        {
            // A null or empty array, or a null combo, leaves the combo untouched, including its
            // old items.
            if (lans == null) return;
            if (lans.Length < 1) return;

            if (cbx == null) return;

            // Because items are model.Language objects, DisplayMember "name" makes the list show
            // each item's name property.
            cbx.DisplayMember = "name";
            cbx.Items.Clear();
            cbx.Items.AddRange(lans);

        }

        /// <summary>
        /// 将语言对加入到自定义的combobox，可选是否先清空
        /// </summary>
        public void AddLanguagesToComboBox(model.Language[] lans, ComboBox cbx, bool bClear)
        {
            if (lans == null) return;
            if (lans.Length < 1) return;

            if (cbx == null) return;

            cbx.DisplayMember = "name";
            // With bClear false, the languages are appended after any items already present.
            if (bClear)
            {
                cbx.Items.Clear();
            }
            cbx.Items.AddRange(lans);

        }

        /// <summary>
        /// 选择查找lanid的语言
        /// </summary>
        public void SelectLanguageItemByLanId(ComboBox cbx, int lanId)
        {
            if (cbx.Items.Count > 0)
            {
                // ll is declared outside the loop, so a failed cast keeps the previous item's
                // value. If the very first item is not a Language, the method returns with no
                // selection change.
                model.Language ll = null;
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    try
                    {
                        ll = (model.Language)cbx.Items[i];
                    }
                    catch
                    {
                    }

                    if (ll == null) return;

                    // Stops at the first item whose id matches. If none matches, the current
                    // selection is kept.
                    if (ll.id == lanId)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        public int GetSelectLanId(ComboBox cbx)
        {
            // Returns -1 for an empty list or no selection, since casting a null SelectedItem
            // gives null.
            int iRet = -1;
            if (cbx.Items.Count > 0)
            {
                model.Language ll = null;

                try
                {
                    ll = (model.Language)cbx.SelectedItem;
                }
                catch
                {
                }
                if (ll != null)
                {
                    iRet = ll.id;
                }
            }
            return iRet;
        }
        #endregion 语言对

        private void btnMore_Click(object sender, EventArgs e)
        {
            int height_simple = 622;
            int height_all = 717;

            // Toggles the height: any height below 717 grows to 717, and 717 or more shrinks back
            // to 622.
            if (this.Height < height_all)
            {
                this.Height = height_all;
            }
            else
            {
                this.Height = height_simple;
            }
                       
        }


        private void edtCalcTotalPrice_TextChanged(object sender, EventArgs e)
        {

        }

        private void edtCalcTotalPrice_TextChanged_1(object sender, EventArgs e)
        {

        }
    }
}
