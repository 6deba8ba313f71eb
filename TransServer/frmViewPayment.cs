/*
 * Shows one payment request, fetched by PaymentId, and lets the user either record an invoice for
 * it or reject it. On Load the form reads the request from Global.netCustomerEngine, fills mostly
 * read-only fields, and lists in lvProejct the projects named by the request's members field. On
 * OK the payment is fetched again, updated by whichever radio button is checked, and saved, and
 * then every project row is updated through Global.netProEngine. Price helpers and meeting
 * handlers also read and write lvProejct and edtTotalPrice, so they share that list and that box
 * with the invoice flow.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Web;
using model;
using LocalService;

namespace TransServer
{
	/// <summary>
	/// frmViewPayment 的摘要说明。
	/// </summary>
	public class frmViewPayment : System.Windows.Forms.Form
	{
		/// <summary>
		/// The caller must set this before showing the form, because Load and btnOk_Click both
		/// fetch the payment by this id. If the fetch returns null, Load leaves the fields empty
		/// and OK does nothing.
		/// </summary>
		public int PaymentId = -1;
		/// <summary>
		/// The signature for the AddFinished event; subscribers receive the nested AddEventArgs,
		/// which wraps a single Project.
		/// </summary>
		public delegate void AddHandle(object sender,AddEventArgs e);
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lnlRemark;
        private System.Windows.Forms.TextBox edtRemark;
        private Label lblInfo;
        private Label lblDesc;
        private Label lblSourceLan;
        private Label lblWorkCount;
        private TextBox edtWorkCount;
        private Label lblPreEndTime;
        private Label lblProBeginTime;
        private Label label7;
        private Label label9;
        private ComboBox cbxCustomer;
        private Label lblCustomer;
        private Label lblPrice;
        private TextBox edtPrice;
        private Label lblTotalPrice;
        private TextBox edtTotalPrice;
        private Label lblCalcTotalPrice;
        private TextBox edtCalcTotalPrice;
        private Label label8;
        private ComboBox edtExStringH;
        private Label label14;
        private Label lblWorkCount0Unit;
        private TextBox edtWorkCount0;
        private TabControl tabControlProject;
        private TabPage tabPageCustomerFile;
        private Panel panel30;
        private ListView lvProejct;
        private ColumnHeader columnHeader86;
        private ColumnHeader columnHeader87;
        private ColumnHeader columnHeader88;
        private ColumnHeader columnHeader89;
        private Panel panel31;
        private Panel panel32;
        private ColumnHeader columnHeader1;
        private Button btnCalcTotalPrice;
        private Button btnCopyCalcPrice;
        private Label label1;
        private TextBox edtTitle;
        private Label label3;
        private ColumnHeader columnHeader2;
        private GroupBox groupBox2;
        private TextBox edtRemark2;
        private Label label5;
        private Panel panel1;
        private RadioButton rbtnNo;
        private RadioButton rbtnOk;
        private Label label6;
        private TextBox edtPayCode;
        private Panel pnlPayCode;
        private Label label10;
        private CheckBox chbxChangePayState;
        private Label label11;
        private TextBox edtTotalPriceH;
        private TextBox edtPayDate;
        private Label label12;
        private DateTimePicker edtPayDateTime;
        private ComboBox edtPayType;
        private Label lblPayType;
        private TextBox edtExStringD;
        private Label label2;
		public event AddHandle AddFinished;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;


		public frmViewPayment()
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
			// Designer components are disposed only on an explicit Dispose call, not from a
			// finalizer; the base form is disposed in both cases.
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
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlPayCode = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.chbxChangePayState = new System.Windows.Forms.CheckBox();
            this.edtPayDateTime = new System.Windows.Forms.DateTimePicker();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.edtRemark2 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edtPayDate = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.edtTotalPriceH = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edtPayType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPayType = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.edtTitle = new System.Windows.Forms.TextBox();
            this.edtPayCode = new System.Windows.Forms.TextBox();
            this.edtRemark = new System.Windows.Forms.TextBox();
            this.lnlRemark = new System.Windows.Forms.Label();
            this.tabControlProject = new System.Windows.Forms.TabControl();
            this.tabPageCustomerFile = new System.Windows.Forms.TabPage();
            this.panel30 = new System.Windows.Forms.Panel();
            this.lvProejct = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader86 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader89 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader87 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader88 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.panel31 = new System.Windows.Forms.Panel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.lblWorkCount0Unit = new System.Windows.Forms.Label();
            this.edtWorkCount0 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.edtExStringH = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblTotalPrice = new System.Windows.Forms.Label();
            this.edtTotalPrice = new System.Windows.Forms.TextBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.edtPrice = new System.Windows.Forms.TextBox();
            this.cbxCustomer = new System.Windows.Forms.ComboBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.lblWorkCount = new System.Windows.Forms.Label();
            this.edtWorkCount = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbtnNo = new System.Windows.Forms.RadioButton();
            this.rbtnOk = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.btnCopyCalcPrice = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCalcTotalPrice = new System.Windows.Forms.Button();
            this.lblDesc = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblSourceLan = new System.Windows.Forms.Label();
            this.lblProBeginTime = new System.Windows.Forms.Label();
            this.lblPreEndTime = new System.Windows.Forms.Label();
            this.edtCalcTotalPrice = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCalcTotalPrice = new System.Windows.Forms.Label();
            this.edtExStringD = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControlProject.SuspendLayout();
            this.tabPageCustomerFile.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMain.Controls.Add(this.pnlPayCode);
            this.pnlMain.Controls.Add(this.label5);
            this.pnlMain.Controls.Add(this.label10);
            this.pnlMain.Controls.Add(this.chbxChangePayState);
            this.pnlMain.Controls.Add(this.edtPayDateTime);
            this.pnlMain.Controls.Add(this.groupBox2);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.panel1);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.label8);
            this.pnlMain.Controls.Add(this.btnCopyCalcPrice);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Controls.Add(this.btnCalcTotalPrice);
            this.pnlMain.Controls.Add(this.lblDesc);
            this.pnlMain.Controls.Add(this.lblInfo);
            this.pnlMain.Controls.Add(this.lblSourceLan);
            this.pnlMain.Controls.Add(this.lblProBeginTime);
            this.pnlMain.Controls.Add(this.lblPreEndTime);
            this.pnlMain.Controls.Add(this.edtCalcTotalPrice);
            this.pnlMain.Controls.Add(this.label7);
            this.pnlMain.Controls.Add(this.lblCalcTotalPrice);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(711, 470);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // pnlPayCode
            // 
            this.pnlPayCode.Location = new System.Drawing.Point(772, 151);
            this.pnlPayCode.Name = "pnlPayCode";
            this.pnlPayCode.Size = new System.Drawing.Size(447, 53);
            this.pnlPayCode.TabIndex = 29;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(770, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 23);
            this.label5.TabIndex = 27;
            this.label5.Text = "补充说明";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(784, 69);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(203, 12);
            this.label10.TabIndex = 57;
            this.label10.Text = "(请认真填写和核对,处理后不可更改)";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chbxChangePayState
            // 
            this.chbxChangePayState.AutoSize = true;
            this.chbxChangePayState.ForeColor = System.Drawing.Color.Navy;
            this.chbxChangePayState.Location = new System.Drawing.Point(772, 111);
            this.chbxChangePayState.Name = "chbxChangePayState";
            this.chbxChangePayState.Size = new System.Drawing.Size(156, 16);
            this.chbxChangePayState.TabIndex = 30;
            this.chbxChangePayState.Text = "同时将订单标记为已回款";
            this.chbxChangePayState.UseVisualStyleBackColor = true;
            // 
            // edtPayDateTime
            // 
            this.edtPayDateTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.edtPayDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtPayDateTime.Location = new System.Drawing.Point(812, 160);
            this.edtPayDateTime.Name = "edtPayDateTime";
            this.edtPayDateTime.Size = new System.Drawing.Size(20, 21);
            this.edtPayDateTime.TabIndex = 68;
            this.edtPayDateTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
            this.edtPayDateTime.ValueChanged += new System.EventHandler(this.edtPayDateTime_ValueChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.edtRemark2);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBox2.Location = new System.Drawing.Point(46, 374);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(470, 88);
            this.groupBox2.TabIndex = 96;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "补充说明";
            // 
            // edtRemark2
            // 
            this.edtRemark2.BackColor = System.Drawing.Color.White;
            this.edtRemark2.Location = new System.Drawing.Point(22, 25);
            this.edtRemark2.MaxLength = 1000;
            this.edtRemark2.Multiline = true;
            this.edtRemark2.Name = "edtRemark2";
            this.edtRemark2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtRemark2.Size = new System.Drawing.Size(426, 53);
            this.edtRemark2.TabIndex = 26;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.edtExStringD);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.edtPayDate);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.edtTotalPriceH);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.edtPayType);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblPayType);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.edtTitle);
            this.groupBox1.Controls.Add(this.edtPayCode);
            this.groupBox1.Controls.Add(this.edtRemark);
            this.groupBox1.Controls.Add(this.lnlRemark);
            this.groupBox1.Controls.Add(this.tabControlProject);
            this.groupBox1.Controls.Add(this.lblWorkCount0Unit);
            this.groupBox1.Controls.Add(this.edtWorkCount0);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.edtExStringH);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.lblTotalPrice);
            this.groupBox1.Controls.Add(this.edtTotalPrice);
            this.groupBox1.Controls.Add(this.lblPrice);
            this.groupBox1.Controls.Add(this.edtPrice);
            this.groupBox1.Controls.Add(this.cbxCustomer);
            this.groupBox1.Controls.Add(this.lblCustomer);
            this.groupBox1.Controls.Add(this.lblWorkCount);
            this.groupBox1.Controls.Add(this.edtWorkCount);
            this.groupBox1.Location = new System.Drawing.Point(20, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(665, 368);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "开票信息";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // edtPayDate
            // 
            this.edtPayDate.BackColor = System.Drawing.Color.White;
            this.edtPayDate.Location = new System.Drawing.Point(370, 57);
            this.edtPayDate.MaxLength = 20;
            this.edtPayDate.Name = "edtPayDate";
            this.edtPayDate.ReadOnly = true;
            this.edtPayDate.Size = new System.Drawing.Size(71, 21);
            this.edtPayDate.TabIndex = 70;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(309, 60);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 69;
            this.label12.Text = "开票日期";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(36, 320);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 23);
            this.label11.TabIndex = 101;
            this.label11.Text = "订单金额";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalPriceH
            // 
            this.edtTotalPriceH.BackColor = System.Drawing.Color.Gainsboro;
            this.edtTotalPriceH.Location = new System.Drawing.Point(97, 322);
            this.edtTotalPriceH.MaxLength = 20;
            this.edtTotalPriceH.Name = "edtTotalPriceH";
            this.edtTotalPriceH.ReadOnly = true;
            this.edtTotalPriceH.Size = new System.Drawing.Size(69, 21);
            this.edtTotalPriceH.TabIndex = 100;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(169, 323);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 12);
            this.label3.TabIndex = 99;
            this.label3.Text = "(为订单项目费用之和)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPayType
            // 
            this.edtPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.edtPayType.Items.AddRange(new object[] {
            "",
            "现金",
            "网上转账",
            "支票"});
            this.edtPayType.Location = new System.Drawing.Point(389, 321);
            this.edtPayType.Name = "edtPayType";
            this.edtPayType.Size = new System.Drawing.Size(101, 20);
            this.edtPayType.TabIndex = 72;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(348, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 23);
            this.label1.TabIndex = 97;
            this.label1.Text = "抬头";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPayType
            // 
            this.lblPayType.Location = new System.Drawing.Point(327, 319);
            this.lblPayType.Name = "lblPayType";
            this.lblPayType.Size = new System.Drawing.Size(55, 23);
            this.lblPayType.TabIndex = 71;
            this.lblPayType.Text = "结款方式";
            this.lblPayType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(25, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 23);
            this.label6.TabIndex = 56;
            this.label6.Text = "发票号码";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTitle
            // 
            this.edtTitle.BackColor = System.Drawing.Color.White;
            this.edtTitle.Location = new System.Drawing.Point(389, 19);
            this.edtTitle.MaxLength = 20;
            this.edtTitle.Name = "edtTitle";
            this.edtTitle.ReadOnly = true;
            this.edtTitle.Size = new System.Drawing.Size(261, 21);
            this.edtTitle.TabIndex = 96;
            // 
            // edtPayCode
            // 
            this.edtPayCode.BackColor = System.Drawing.Color.White;
            this.edtPayCode.Location = new System.Drawing.Point(87, 56);
            this.edtPayCode.MaxLength = 20;
            this.edtPayCode.Name = "edtPayCode";
            this.edtPayCode.Size = new System.Drawing.Size(89, 21);
            this.edtPayCode.TabIndex = 55;
            // 
            // edtRemark
            // 
            this.edtRemark.BackColor = System.Drawing.Color.White;
            this.edtRemark.Location = new System.Drawing.Point(99, 281);
            this.edtRemark.MaxLength = 1000;
            this.edtRemark.Multiline = true;
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.ReadOnly = true;
            this.edtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtRemark.Size = new System.Drawing.Size(455, 33);
            this.edtRemark.TabIndex = 13;
            // 
            // lnlRemark
            // 
            this.lnlRemark.Location = new System.Drawing.Point(9, 280);
            this.lnlRemark.Name = "lnlRemark";
            this.lnlRemark.Size = new System.Drawing.Size(82, 23);
            this.lnlRemark.TabIndex = 25;
            this.lnlRemark.Text = "申请说明";
            this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControlProject
            // 
            this.tabControlProject.Controls.Add(this.tabPageCustomerFile);
            this.tabControlProject.Location = new System.Drawing.Point(26, 86);
            this.tabControlProject.Name = "tabControlProject";
            this.tabControlProject.SelectedIndex = 0;
            this.tabControlProject.Size = new System.Drawing.Size(623, 187);
            this.tabControlProject.TabIndex = 93;
            // 
            // tabPageCustomerFile
            // 
            this.tabPageCustomerFile.Controls.Add(this.panel30);
            this.tabPageCustomerFile.Controls.Add(this.panel31);
            this.tabPageCustomerFile.Controls.Add(this.panel32);
            this.tabPageCustomerFile.Location = new System.Drawing.Point(4, 22);
            this.tabPageCustomerFile.Name = "tabPageCustomerFile";
            this.tabPageCustomerFile.Size = new System.Drawing.Size(615, 161);
            this.tabPageCustomerFile.TabIndex = 6;
            this.tabPageCustomerFile.Text = "发票包含订单";
            this.tabPageCustomerFile.UseVisualStyleBackColor = true;
            this.tabPageCustomerFile.Visible = false;
            // 
            // panel30
            // 
            this.panel30.AutoScroll = true;
            this.panel30.Controls.Add(this.lvProejct);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel30.Location = new System.Drawing.Point(0, 8);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(615, 148);
            this.panel30.TabIndex = 29;
            // 
            // lvProejct
            // 
            this.lvProejct.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader86,
            this.columnHeader89,
            this.columnHeader87,
            this.columnHeader88,
            this.columnHeader1});
            this.lvProejct.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvProejct.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvProejct.FullRowSelect = true;
            this.lvProejct.GridLines = true;
            this.lvProejct.Location = new System.Drawing.Point(0, 0);
            this.lvProejct.MultiSelect = false;
            this.lvProejct.Name = "lvProejct";
            this.lvProejct.Size = new System.Drawing.Size(612, 148);
            this.lvProejct.TabIndex = 7;
            this.lvProejct.UseCompatibleStateImageBehavior = false;
            this.lvProejct.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "";
            this.columnHeader2.Width = 20;
            // 
            // columnHeader86
            // 
            this.columnHeader86.Text = "订单编号";
            this.columnHeader86.Width = 120;
            // 
            // columnHeader89
            // 
            this.columnHeader89.Text = "订单名称";
            this.columnHeader89.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader89.Width = 120;
            // 
            // columnHeader87
            // 
            this.columnHeader87.Text = "订单日期";
            this.columnHeader87.Width = 80;
            // 
            // columnHeader88
            // 
            this.columnHeader88.Text = "订单状态";
            this.columnHeader88.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader88.Width = 80;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = " 订单费用 ";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader1.Width = 75;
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
            this.panel32.Location = new System.Drawing.Point(0, 156);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(615, 5);
            this.panel32.TabIndex = 27;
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
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(568, 60);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 12);
            this.label9.TabIndex = 55;
            this.label9.Text = "(元,发票金额)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.Location = new System.Drawing.Point(444, 56);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(55, 23);
            this.lblTotalPrice.TabIndex = 54;
            this.lblTotalPrice.Text = "开票金额";
            this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalPrice
            // 
            this.edtTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtTotalPrice.Location = new System.Drawing.Point(503, 57);
            this.edtTotalPrice.MaxLength = 20;
            this.edtTotalPrice.Name = "edtTotalPrice";
            this.edtTotalPrice.ReadOnly = true;
            this.edtTotalPrice.Size = new System.Drawing.Size(64, 21);
            this.edtTotalPrice.TabIndex = 53;
            this.edtTotalPrice.TextChanged += new System.EventHandler(this.edtTotalPrice_TextChanged);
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
            this.cbxCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbxCustomer.Enabled = false;
            this.cbxCustomer.Location = new System.Drawing.Point(87, 21);
            this.cbxCustomer.Name = "cbxCustomer";
            this.cbxCustomer.Size = new System.Drawing.Size(251, 20);
            this.cbxCustomer.TabIndex = 41;
            this.cbxCustomer.SelectedIndexChanged += new System.EventHandler(this.cbxCustomer_SelectedIndexChanged);
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(18, 20);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(63, 24);
            this.lblCustomer.TabIndex = 42;
            this.lblCustomer.Text = "客户名称";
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
            // panel1
            // 
            this.panel1.Controls.Add(this.rbtnNo);
            this.panel1.Controls.Add(this.rbtnOk);
            this.panel1.Location = new System.Drawing.Point(772, 260);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(423, 28);
            this.panel1.TabIndex = 28;
            // 
            // rbtnNo
            // 
            this.rbtnNo.AutoSize = true;
            this.rbtnNo.Location = new System.Drawing.Point(182, 6);
            this.rbtnNo.Name = "rbtnNo";
            this.rbtnNo.Size = new System.Drawing.Size(107, 16);
            this.rbtnNo.TabIndex = 1;
            this.rbtnNo.Text = "驳回(作废)申请";
            this.rbtnNo.UseVisualStyleBackColor = true;
            this.rbtnNo.CheckedChanged += new System.EventHandler(this.rbtnNo_CheckedChanged);
            // 
            // rbtnOk
            // 
            this.rbtnOk.AutoSize = true;
            this.rbtnOk.Checked = true;
            this.rbtnOk.Location = new System.Drawing.Point(14, 6);
            this.rbtnOk.Name = "rbtnOk";
            this.rbtnOk.Size = new System.Drawing.Size(131, 16);
            this.rbtnOk.TabIndex = 0;
            this.rbtnOk.TabStop = true;
            this.rbtnOk.Text = "已为此申请开具发票";
            this.rbtnOk.UseVisualStyleBackColor = true;
            this.rbtnOk.CheckedChanged += new System.EventHandler(this.rbtnOk_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(592, 425);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 23);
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
            // btnCopyCalcPrice
            // 
            this.btnCopyCalcPrice.Location = new System.Drawing.Point(763, 398);
            this.btnCopyCalcPrice.Name = "btnCopyCalcPrice";
            this.btnCopyCalcPrice.Size = new System.Drawing.Size(81, 23);
            this.btnCopyCalcPrice.TabIndex = 95;
            this.btnCopyCalcPrice.Text = "复制总计->";
            this.btnCopyCalcPrice.Click += new System.EventHandler(this.btnCopyCalcPrice_Click);
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.Location = new System.Drawing.Point(503, 515);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCalcTotalPrice
            // 
            this.btnCalcTotalPrice.Location = new System.Drawing.Point(763, 369);
            this.btnCalcTotalPrice.Name = "btnCalcTotalPrice";
            this.btnCalcTotalPrice.Size = new System.Drawing.Size(69, 23);
            this.btnCalcTotalPrice.TabIndex = 94;
            this.btnCalcTotalPrice.Text = "计算";
            this.btnCalcTotalPrice.Click += new System.EventHandler(this.btnCalcTotalPrice_Click);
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
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(770, 334);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(56, 15);
            this.lblInfo.TabIndex = 33;
            this.lblInfo.Text = "扩展信息";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // edtCalcTotalPrice
            // 
            this.edtCalcTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtCalcTotalPrice.Location = new System.Drawing.Point(757, 476);
            this.edtCalcTotalPrice.MaxLength = 20;
            this.edtCalcTotalPrice.Name = "edtCalcTotalPrice";
            this.edtCalcTotalPrice.ReadOnly = true;
            this.edtCalcTotalPrice.Size = new System.Drawing.Size(90, 21);
            this.edtCalcTotalPrice.TabIndex = 50;
            this.edtCalcTotalPrice.TextChanged += new System.EventHandler(this.edtCalcTotalPrice_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(755, 510);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 52;
            this.label7.Text = "(元,计算)";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCalcTotalPrice
            // 
            this.lblCalcTotalPrice.Location = new System.Drawing.Point(758, 450);
            this.lblCalcTotalPrice.Name = "lblCalcTotalPrice";
            this.lblCalcTotalPrice.Size = new System.Drawing.Size(55, 23);
            this.lblCalcTotalPrice.TabIndex = 51;
            this.lblCalcTotalPrice.Text = "费用总计";
            this.lblCalcTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtExStringD
            // 
            this.edtExStringD.BackColor = System.Drawing.Color.White;
            this.edtExStringD.Location = new System.Drawing.Point(219, 56);
            this.edtExStringD.MaxLength = 20;
            this.edtExStringD.Name = "edtExStringD";
            this.edtExStringD.ReadOnly = true;
            this.edtExStringD.Size = new System.Drawing.Size(83, 21);
            this.edtExStringD.TabIndex = 105;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(184, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 104;
            this.label2.Text = "类别";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmViewPayment
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(711, 470);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmViewPayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "开票信息";
            this.Load += new System.EventHandler(this.frmAddProject_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControlProject.ResumeLayout(false);
            this.tabPageCustomerFile.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
		#region 会议申请
		/// <summary>
		/// Handler for frmAddMeeting.AddFinished. It appends the returned meeting as a new row, and
		/// AddMeetingToListView then recalculates the total.
		/// </summary>
		private void DoAddMeetingFinished(object sender,frmAddMeeting.AddEventArgs e)
		{
			model.Meeting meeting=e.meeting;
			AddMeetingToListView(meeting,lvProejct);
			try
			{
			}
			catch
			{
			}
		}
		/// <summary>
		/// Rewrites the currently selected row with the edited meeting and recalculates. If no row
		/// is selected, SelectedItems[0] throws, the exception is swallowed, and the list stays as
		/// it was.
		/// </summary>
		private void DoModifyMeetingFinished(object sender,frmAddMeeting.ModifyEventArgs e)
		{
			try
			{
				SetListViewItemValue(lvProejct.SelectedItems[0],e.meeting);
                CalcTotalPrice();//重新计算费用总计
			}
			catch
			{
			}
		}
		#endregion

		private void btnCancel_Click(object sender, System.EventArgs e)
		{            
			// Setting DialogResult before Close lets the code that called ShowDialog see Cancel.
			DialogResult=DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// The payment is re-read from the server rather than taken from what Load displayed. Only
		/// the remark, checkUser and the fields of the chosen branch are overwritten. The two radio
		/// buttons share panel1, so only one branch does any work.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
            model.Payment obj = new model.Payment();
            obj = Global.netCustomerEngine.GetPaymentById(PaymentId);
            if (obj == null) return;           
                                       
			obj.remark=edtRemark2.Text.Trim();
            obj.checkUser = Global.UserName;
            // Collects 1-based row numbers of projects that failed to update. For example,
            // failures on rows 2 and 5 give "2;5;", which is shown as "2;5" after TrimEnd.
            string failedRows = "";


            if (rbtnOk.Checked)
            {
                #region "同时开票"
                // The state is set on the local object only. Nothing reaches the server until
                // ModifyPayment, so the early returns below leave the stored record unchanged.
                obj.state = 1;

                obj.code = edtPayCode.Text.Trim();
                if (obj.code.Length < 1)
                {
                    MessageBox.Show("发票号码必须正确填写，请输入！", "提示信息",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning
                        );
                    return;
                }
                // The check is built as a text condition with single quotes doubled, so a code O'B
                // becomes [code]='O''B'. Any count above zero stops processing before anything is
                // saved.
                string condition1 = string.Format(" [code]='{0}'", obj.code.Replace("'", "''"));
                if (Global.netCustomerEngine.GetPaymentCountByCondition(condition1) > 0)
                {
                    MessageBox.Show("发票号已存在，请检查！", "提示信息",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                        );
                    return;
                }

                // edtPayDate is read-only and is kept in "yyyy-MM-dd HH:mm:ss" form by Load and
                // edtPayDateTime_ValueChanged; its text is stored as the invoice date.
                obj.exDateD = edtPayDate.Text;
                obj.exStringF = edtPayType.Text.Trim();

                // The payment is saved before any project. If this save fails, no project is
                // touched and the form stays open.
                bool y = Global.netCustomerEngine.ModifyPayment(obj);
                if (!y)
                {
                    MessageBox.Show("处理失败！", "提示信息",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                        );
                    return;
                }
                //-------------------------------------------
                for (int i = 0; i < lvProejct.Items.Count; i++)
                {
                    try
                    {
                        // Each row's Tag holds the Project set by SetListViewItemValue.
                        // cbxCustomer_SelectedIndexChanged lists only projects with exIntI=0, so
                        // setting 1 here removes these projects from that candidate list.
                        model.Project p = (model.Project)lvProejct.Items[i].Tag;
                        p.exIntI = 1;
                        if (chbxChangePayState.Checked)
                        {
                            // exIntH is set only when the checkbox is ticked. Unticked, the
                            // project keeps whatever value it had.
                            p.exIntH = 1;
                        }
                        // Stores the invoice number on each project, tying it to this payment.
                        p.payRemark = obj.code;

                        // Both a false return and an exception, such as a Tag that is not a
                        // Project, record the row. The loop carries on, so one failure does not
                        // stop the others.
                        if (!Global.netProEngine.ModifyProject(p))
                            failedRows += (i + 1).ToString() + ";";
                    }
                    catch
                    {
                        failedRows += (i + 1).ToString() + ";";
                    }
                }

                // The payment is already saved at this point, so a failure only produces a
                // warning. The dialog still closes with OK.
                if (failedRows.Length > 0)
                {
                    MessageBox.Show("发票已开具，但以下行的订单未能更新，请检查：" + failedRows.TrimEnd(';'), "提示信息",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning
                        );
                }
                else
                {
                    MessageBox.Show("申请处理完成。", "提示信息",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Information
                           );
                }

                DialogResult = DialogResult.OK;
                Close();
                #endregion
            }
            // This is also reached after Close in the branch above, but rbtnNo is unchecked then,
            // so nothing more runs.
            if (rbtnNo.Checked)
            {
                #region "作废申请"
                // Rejection needs no invoice number and clears any stored code.
                obj.state = -1;
                obj.code = "";

                bool y = Global.netCustomerEngine.ModifyPayment(obj);
                // On failure the form stays open; it closes with OK only after a successful save.
                if (!y)
                {
                    MessageBox.Show("处理失败！", "提示信息",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                        );
                }
                else
                {

                    //-------------------------------------------
                    for (int i = 0; i < lvProejct.Items.Count; i++)
                    {
                        try
                        {
                            model.Project p = (model.Project)lvProejct.Items[i].Tag;
                            // Resetting exIntI to 0 makes these projects appear again in the
                            // customer candidate query.
                            p.exIntI = 0;
                            
                            if (!Global.netProEngine.ModifyProject(p))
                                failedRows += (i + 1).ToString() + ";";
                        }
                        catch
                        {
                            failedRows += (i + 1).ToString() + ";";
                        }
                    }

                    if (failedRows.Length > 0)
                    {
                        MessageBox.Show("申请已被驳回，但以下行的订单未能更新，请检查：" + failedRows.TrimEnd(';'), "提示信息",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning
                            );
                    }
                    else
                    {
                        MessageBox.Show("申请已被驳回（作废）。", "提示信息",
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Information
                               );
                    }

                    DialogResult = DialogResult.OK;
                    Close();
                }
                #endregion
            }
		}

		/// <summary>
		/// Wired to the form's Load event. Each field is filled from the stored payment, so
		/// PaymentId must already be set.
		/// </summary>
		private void frmAddProject_Load(object sender, System.EventArgs e)
		{
            model.Payment obj = new model.Payment();
            obj = Global.netCustomerEngine.GetPaymentById(PaymentId);
            if (obj == null) return;

            // Appends the request id to the caption, for example "开票信息  【申请号：42】".
            this.Text = this.Text + string.Format ("  【申请号：{0}】",obj.id);

            cbxCustomer.Text = Share.Get2String(obj.exStringC, '=');
            edtTitle.Text = obj.title;
			edtRemark.Text=obj.description;
            edtTotalPrice.Text=obj.price.ToString("f2");
            edtExStringD.Text = obj.exStringD;
            // Defaults to the payment price with two decimals, so 1234.5 shows as "1234.50". A
            // non-empty exStringH then replaces it.
            edtTotalPriceH.Text = obj.price.ToString("f2");//提示订单金额
            if (obj.exStringH.Length > 0) edtTotalPriceH.Text = obj.exStringH;
            edtRemark2.Text = obj.remark;
            // For state -101 the second group box is relabelled, and it shows exStringE instead of
            // the remark.
            if (obj.state == -101)
            {
                groupBox2.Text = "作废原因说明";
                edtRemark2.Text = obj.exStringE;
            } 

            // members is split on ';', and each entry that parses as an int is added to an id list
            // that starts with -10, so the IN list is never empty. For example, "12;AB-3;7" gives
            // ids "-10,12,7" and codes ('12','AB-3','7').
            string a = obj.members;
            string[] members = a.Split(';');
			string condition="-10";
            string t = "";
            for (int i = 0; i < members.Length; i++)
			{
				try
				{
                    t = "";
                    // Parsing and then printing normalises the entry, so " 007" becomes "7".
                    // Entries that are not numbers throw and are skipped by the empty catch.
                    t = int.Parse(members[i].Trim()).ToString();
					if(t.Length>0)
					{
						condition=condition+","+t;
					}
				}
				catch{}
			}
            // Quotes are doubled first, then each ';' becomes "','", so the whole members string
            // turns into a quoted list for code in(...).
            string condition1 = string.Format("code in('{0}') or id in({1})", obj.members.Replace("'", "''").Replace(";", "','"), condition);
            //获取订单工作量
            model.Project[] pros = Global.netProEngine.GetProjectByCondition(condition1); 
			// Clears the list, then adds only the projects that the current user type may see; the
			// rules are in AddProjectToListView.
			AddProjectsToListView(pros,lvProejct);

            #region "结算信息"

            // Fallback chain: local time with the clock fixed at 12:00:00, then the server time if
            // that call succeeds, then local time again if the server returned an empty string. A
            // stored exDateD overrides all of these.
            string bd = System.DateTime.Now.ToString("yyyy-MM-dd 12:00:00");
            try
            {
                bd = Global.netEngine.GetServerNowDateTime();
            }
            catch
            {
            }
            if (bd.Length < 1) bd = System.DateTime.Now.ToString("yyyy-MM-dd 12:00:00");
            if (!string.IsNullOrEmpty(obj.exDateD)) bd = obj.exDateD;
            // Setting Value can raise ValueChanged, which rewrites edtPayDate. The next line then
            // puts back the raw bd text, so a stored date keeps its own format.
            edtPayDateTime.Value = System.DateTime.Parse ( bd);
            edtPayDate.Text = bd;
			edtPayCode.Text=obj.code;
            edtPayType.Text = obj.exStringF;
            #endregion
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
		/// Toggles the height: any height below 683 expands to 683, and anything else shrinks to
		/// 583.
		/// </summary>
		private void btnMore_Click(object sender, System.EventArgs e)
		{
            int scrollHegihtMax = 683;
            int scrollHegihtOldValue = 583;
			if(this.Height<scrollHegihtMax)
			{
				this.Height=scrollHegihtMax;
			}
			else
			{
				this.Height=scrollHegihtOldValue;
			}
		}
		#region 新功能
		private void edtRequirement_TextChanged(object sender, System.EventArgs e)
		{
		
		}
		#region 多项管理
		/// <summary>
		/// The parse only validates the input; the result is not used. A non-number shows a message
		/// on every change. CacTotalPrice then recalculates, and it re-parses the boxes itself.
		/// </summary>
		private void edtPrice_TextChanged(object sender, System.EventArgs e)
		{
            float price=0f;
            string s = edtPrice.Text.Trim();
            if (s.Length > 0)
            {
                try
                {
                    price = float.Parse(s);
                }
                catch
                {
                    MessageBox.Show("单价必须是数值，请检查！", "提示信息",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                        );
                }
            }   
            CacTotalPrice();
		}
		/// <summary>
		/// int.Parse rejects decimals, so "12.5" shows the message. The recalculation still runs
		/// and clears edtTotalPrice, because its own parse fails too.
		/// </summary>
		private void edtWorkCount_TextChanged(object sender, System.EventArgs e)
		{
            int count = 0;
            string s = edtWorkCount.Text.Trim();
            if (s.Length > 0)
            {
                try
                {
                    count = int.Parse(s);
                }
                catch
                {
                    MessageBox.Show("工作量必须是数值，请检查！", "提示信息",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                        );
                }
            }
            CacTotalPrice();
		}
		private void edtCalcTotalPrice_TextChanged(object sender, System.EventArgs e)
		{
		
		}
		/// <summary>
		/// Validation only. This also runs whenever CacTotalPrice, CalcTotalPrice or
		/// btnCopyCalcPrice_Click writes this box. An empty box is accepted without a message.
		/// </summary>
		private void edtTotalPrice_TextChanged(object sender, System.EventArgs e)
		{
            float price = 0f;
            string s = edtTotalPrice.Text.Trim();
            if (s.Length > 0)
            {
                try
                {
                    price = float.Parse(s);
                }
                catch
                {
                    MessageBox.Show("金额必须是数值，请检查！", "提示信息",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                        );
                }
            }          
		}
		/// <summary>
		/// Both products use a float price and int counts: price times edtWorkCount0 goes to the calculated total,
		/// and price times edtWorkCount goes to the invoice amount. For example, 50 × 1200 shows as
		/// "60000" and "60000.00". A price that is not a number, a count that is not an int, or an empty
		/// box, leaves that box empty.
		/// </summary>
		private void CacTotalPrice()
		{
            try
            {               
                float price = float.Parse(edtPrice.Text.Trim());
                int wordscount = int.Parse(edtWorkCount0.Text.Trim());
                // The multiplication is done in float.
                float calcTotalPrice = price * wordscount;
                // "f0" keeps no decimals, so 0.7 × 3 = 2.1 is shown as "2".
                edtCalcTotalPrice.Text =calcTotalPrice.ToString("f0");
            }
            catch
            {
                edtCalcTotalPrice.Text = "";
            }
            // This block is independent of the first, so a failure in one clears only its own box.
            try
            {               
                float price = float.Parse(edtPrice.Text.Trim());
                int wordscount = int.Parse(edtWorkCount.Text.Trim());
                float calcTotalPrice = price * wordscount;
                edtTotalPrice.Text =calcTotalPrice.ToString("f2");
            }
            catch
            {
                edtTotalPrice.Text = "";
            }
		}
		/// <summary>
		/// A change to the second count box recalculates both products.
		/// </summary>
		private void edtWorkCount0_TextChanged(object sender, System.EventArgs e)
		{
			CacTotalPrice();
		}

        /// <summary>
        /// Rows come back through the AddFinished handler, not through the dialog result, so the
        /// empty OK branch loses nothing.
        /// </summary>
        private void btnMeetingAdd_Click(object sender, EventArgs e)
        {
            frmAddMeeting f = new frmAddMeeting();
            f.AddFinished += new frmAddMeeting.AddHandle(DoAddMeetingFinished);
            if (f.ShowDialog() == DialogResult.OK)
            {
            }
        }
        /// <summary>
        /// The item is added before it is filled, so the count already includes it. A third row is
        /// numbered "3" by SetListViewItemValue, and the total is then recalculated.
        /// </summary>
        public void AddMeetingToListView(model.Meeting obj, System.Windows.Forms.ListView lv)
        {
            if (obj != null)
            {
                System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
                lv.Items.Add(item);
                SetListViewItemValue(item, obj);

                CalcTotalPrice();//重新计算费用总计
            }
        }
        /// <summary>
        /// Fills meeting rows: name, begin date shown as yyyy-MM-dd when it parses (otherwise the
        /// raw text), place, and total price with two decimals.
        /// </summary>
        public void SetListViewItemValue(System.Windows.Forms.ListViewItem item, model.Meeting obj)
        {
            if (item == null) return;

            if (obj != null)
            {
                item.SubItems.Clear();
                item.Tag = obj;
                item.Text = lvProejct.Items.Count.ToString();//序号

                //会议名称，会议时间，会议地点，费用总计
                string meetingBeginDate = obj.beginDate;                

                item.SubItems.Add(obj.meetingName);//会议名称                

                try
                {
                    meetingBeginDate = DateTime.Parse(obj.beginDate).ToString("yyyy-MM-dd");
                }
                catch
                {
                }
                item.SubItems.Add(meetingBeginDate);//会议时间
                item.SubItems.Add(obj.meetingPlace);//会议地点
                item.SubItems.Add(obj.totalPrice.ToString("f2"));//费用总计
            }
        }
        private void btnCalcTotalPrice_Click(object sender, EventArgs e)
        {
            CalcTotalPrice();
        }
        /// <summary>
        /// Unlike CacTotalPrice, this sums whole rows. Only checked rows count; if none are checked
        /// the box shows "0.00".
        /// </summary>
        private void CalcTotalPrice()
        {
            float totalPrice = GetTotalPrice();
            edtTotalPrice.Text = totalPrice.ToString("f2");
        }
        /// <summary>
        /// Each checked row's Tag is cast to Project. A row whose Tag is anything else throws and
        /// is skipped. For example, checked rows of 100.5 and 20 return 120.5.
        /// </summary>
        private float GetTotalPrice()
        {
            float totalPrice = 0;
            for (int i = 0; i < lvProejct.Items.Count; i++)
            {
                if (!lvProejct.Items[i].Checked) continue;
                try
                {
                    totalPrice += ((model.Project)lvProejct.Items[i].Tag).totalPrice;
                }
                catch
                {
                }
            }          

            float temp = 0;
            return totalPrice + temp;
        }
        /// <summary>
        /// 当前开单选中的项目编号字符串（编号之间用;隔开）
        /// </summary>
        /// <returns></returns>
        private string GetProjectCodes()
        {
            // SubItems[1] holds the id written by the Project overload of SetListViewItemValue.
            // Checked ids 12 and 7 give "12;7", and no checked rows give "".
            string codesTemp = "";
            for (int i = 0; i < lvProejct.Items.Count; i++)
            {
                if (!lvProejct.Items[i].Checked) continue;
                try
                {
                    codesTemp += lvProejct.Items[i].SubItems[1].Text + ";";
                }
                catch
                {
                }
            }
            codesTemp = codesTemp.TrimEnd(';');
            return codesTemp;
        }
        private void btnCopyCalcPrice_Click(object sender, EventArgs e)
        {            
            // Copies the calculated text unchanged. This raises edtTotalPrice_TextChanged, so an
            // empty or bad value is validated there.
            edtTotalPrice.Text = edtCalcTotalPrice.Text;
        }
        /// <summary>
        /// Edits come back through ModifyFinished, which rewrites the selected row; the dialog
        /// result is not used.
        /// </summary>
        private void btnMeetingModify_Click(object sender, EventArgs e)
        {
            model.Meeting obj = null;
            if (!CheckSelect(ref obj, true)) return;

            frmAddMeeting f = new frmAddMeeting();
            f.IsModify = true;
            f.obj = obj;
            f.ModifyFinished += new frmAddMeeting.ModifyHandle(DoModifyMeetingFinished);
            if (f.ShowDialog() == DialogResult.OK)
            {
            }
        }
        /// <summary>
        /// Returns true only when the selected row's Tag is a Meeting. A Project row makes the cast
        /// throw, which is caught and leaves obj null, so it is treated like no selection.
        /// </summary>
        public bool CheckSelect(ref model.Meeting obj, bool showMessage)
        {
            bool isSelect = false;
            try
            {
                obj = GetSelectedMeetingFromListView(lvProejct);
            }
            catch
            {
            }
            if (obj != null)
            {
                isSelect = true;
            }
            else
            {
                if (showMessage)
                {
                    MessageBox.Show("请先选择一个记录！", "提示信息",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning
                        );
                }
            }
            return isSelect;
        }
        /// <summary>
        /// Returns null for an empty list or no selection. Otherwise it takes the first selected
        /// item; lvProejct allows only one. A Tag of another non-null type makes the cast throw.
        /// </summary>
        public model.Meeting GetSelectedMeetingFromListView(System.Windows.Forms.ListView lv)
        {
            model.Meeting obj = null;
            if (lv.Items.Count < 1) return obj;
            if (lv.SelectedItems.Count < 1) return obj;
            System.Windows.Forms.ListViewItem item = lv.SelectedItems[0];

            obj = (model.Meeting)item.Tag;

            return obj;
        }
        /// <summary>
        /// Same lookup as the meeting version, but it casts the Tag to Device.
        /// </summary>
        public model.Device GetSelectedDeviceFromListView(System.Windows.Forms.ListView lv)
        {
            model.Device obj = null;
            if (lv.Items.Count < 1) return obj;
            if (lv.SelectedItems.Count < 1) return obj;
            System.Windows.Forms.ListViewItem item = lv.SelectedItems[0];

            obj = (model.Device)item.Tag;

            return obj;
        }
        private void btnMeetingView_Click(object sender, EventArgs e)
        {
            model.Meeting obj = null;
            if (!CheckSelect(ref obj, true)) return;

            frmAddMeeting f = new frmAddMeeting();
            f.IsView = true;
            f.obj = obj;
            // Opens the dialog read-only; it attaches no callback, so nothing comes back to the
            // list.
            f.ShowDialog();
        }
        private void btnMeetingDelete_Click(object sender, EventArgs e)
        {
            model.Meeting obj = null;
            if (!CheckSelect(ref obj, true)) return;
            try
            {
                // CheckSelect has already confirmed a selection. Removing the row changes the
                // checked set, so the total is recalculated.
                lvProejct.SelectedItems[0].Remove();
                CalcTotalPrice();//重新计算费用总计
            }
            catch
            {
            }
        }
		#endregion
        #endregion

        private void label18_Click(object sender, EventArgs e)
        {

        }

        private void cbxCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The title comes from Share.Get2String and the query key from Share.Get1String, both
            // on the customer text split at '='.
            edtTitle.Text = Share.Get2String(cbxCustomer.Text.Trim(), '=');

            //通过客户名称或编号获取订单id列表
            this.lvProejct.Items.Clear();
            // The list and totals are cleared first, so an empty key leaves the list blank.
            edtRemark.Text="";
            edtTotalPrice.Text="";
            string t = Share.Get1String(cbxCustomer.Text.Trim(), '=');

            if (t.Length > 0)
            {
                model.Project[] projectsCustomer = new model.Project[0];
                // Only this customer's projects with exIntI=0 are fetched, with quotes in the key
                // doubled.
                string condition = string.Format("customer='{0}' and exIntI=0",t.Replace("'", "''"));
                projectsCustomer = Global.netProEngine.GetProjectByCondition(condition);

                AddProjectsToListView(projectsCustomer, lvProejct);
            }
        }
		#region 会议管理
        /// <summary>
        /// Always clears the list first, and an empty array leaves it empty. An exception while
        /// adding one project stops the remaining projects without any message.
        /// </summary>
        public void AddProjectsToListView(model.Project[] projects, System.Windows.Forms.ListView lv)
        {
            //清空所有
            lv.Items.Clear();
            if (projects.Length < 1) return;
            try
            {                
                try
                {
                    model.Project project = null;
                    for (int i = 0; i < projects.Length; i++)
                    {
                        project = projects[i];
                        AddProjectToListView(project, lv);
                    }
                }
                catch
                {
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Filters by Global.User.types. Type 3 sees everything. Type 4 sees its own projects and
        /// those whose manager is in UserCanManageUserNamesArr. Type 5 sees only its own. Any other
        /// type sees everything. The check lower-cases and trims the project's manager, but only
        /// lower-cases the user name.
        /// </summary>
        public void AddProjectToListView(model.Project project, System.Windows.Forms.ListView lv)
        {
            if (project != null)
            {
                if (Global.User.types == 3)// "管理员"　  
                {
                }
                else if (Global.User.types == 4)//客户经理
                {
                    if (project.customerManager.ToLower().Trim() != Global.UserName.ToLower())
                    {
                        if (!Share.IsStringInArray(project.customerManager, Global.UserCanManageUserNamesArr))
                        {
                            return;
                        }
                    }
                }
                else if (Global.User.types == 5)//财务部　  
                {
                    if (project.customerManager.ToLower().Trim() != Global.UserName.ToLower())
                    {
                        return;
                    }
                }
                else
                {
                }

                System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
                lv.Items.Add(item);
                SetListViewItemValue(item, project);
            }
        }
        /// <summary>
        /// Inserts at the given index and applies none of the user-type filtering done in
        /// AddProjectToListView.
        /// </summary>
        public void InsertProjectToListView(model.Project project, System.Windows.Forms.ListView lv, int index)
        {
            if (project != null)
            {
                System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
                lv.Items.Insert(index, item);
                SetListViewItemValue(item, project);
            }
        }
        /// <summary>
        /// Fills project rows to match the column headers: a blank first cell, then id, name,
        /// creation date as yyyy-MM-dd (empty if it does not parse), state name from
        /// Global.GetProjectStateName, and total with two decimals.
        /// </summary>
        public void SetListViewItemValue(System.Windows.Forms.ListViewItem item, model.Project obj)
        {
            if (item == null) return;

            if (obj != null)
            {
                item.SubItems.Clear();
                item.Tag = obj;
                item.Text = "";

                if (obj.code.Length > 0)
                {
                    item.SubItems.Add(obj.id.ToString());
                }
                else
                {
                    item.SubItems.Add(obj.id.ToString());
                }

                item.SubItems.Add(obj.name);
                string createDate = "";
                try
                {
                    createDate = DateTime.Parse(obj.createDate).ToString("yyyy-MM-dd");
                }
                catch
                {
                }
                item.SubItems.Add(createDate);
                string state = Global.GetProjectStateName(obj);
                item.SubItems.Add(state);
                item.SubItems.Add(obj.totalPrice.ToString("f2"));
            }
        }
		#endregion       

        /// <summary>
        /// Only the checked event acts, so the unchecked event fired by the other radio button
        /// changes nothing.
        /// </summary>
        private void rbtnOk_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnOk.Checked)
            {
                pnlPayCode.Visible = true;
                chbxChangePayState.Visible = true;
            }
        }
        /// <summary>
        /// Hides the invoice controls while rejection is chosen; rbtnOk_CheckedChanged shows them
        /// again.
        /// </summary>
        private void rbtnNo_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnNo.Checked)
            {
                pnlPayCode.Visible = false;
                chbxChangePayState.Visible = false;
            }
        }

        private void edtPayDateTime_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the read-only text in one fixed format, and btnOk_Click saves that text as
            // exDateD.
            edtPayDate.Text = edtPayDateTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
        
        }

        
		

		#region 事件参数类
		/// <summary>
		/// Immutable event data: the Project is set once in the constructor and exposed only
		/// through a getter.
		/// </summary>
		public class AddEventArgs:EventArgs
		{
			private model.Project _project;
			public AddEventArgs(model.Project project)
			{
                _project = project;
			}
            public model.Project project
			{
				get{return _project;}
			}
		}
		
		#endregion


    }
}
