/*
 * Voids the invoice (payment record) selected by PaymentId and releases the orders it covered. On
 * load the payment is fetched and shown read-only, and its semicolon-separated members string
 * becomes a SQL condition that matches orders by code or by numeric id; the matching orders fill
 * lvProejct. Confirming writes the reason and state -101 back through ModifyPayment. It then runs
 * two updates on the same condition to clear each order's exIntI and PayRemark. The pricing,
 * meeting and customer handlers share lvProejct and the total boxes, and recompute totals from the
 * list's checked rows or from price times work count.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>

	/// 作废发票窗体

	/// </summary>

	public class frmVoidPayment : System.Windows.Forms.Form
	{
        /// <summary>
        /// Builds the controls only. Nothing is fetched until the Load event, so PaymentId must be
        /// assigned after construction and before the form is shown.
        /// </summary>
        public frmVoidPayment()
        {
            // Windows 窗体设计器支持所必需的
            InitializeComponent();
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on managed disposal (disposing true); the
            // base call runs in both cases.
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
            this.pnlMain = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlPayCode = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.chbxChangePayState = new System.Windows.Forms.CheckBox();
            this.edtPayDateTime = new System.Windows.Forms.DateTimePicker();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.edtRemark2 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edtExStringD = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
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
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader86 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader89 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader87 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader88 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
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
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblSourceLan = new System.Windows.Forms.Label();
            this.lblProBeginTime = new System.Windows.Forms.Label();
            this.lblPreEndTime = new System.Windows.Forms.Label();
            this.edtCalcTotalPrice = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCalcTotalPrice = new System.Windows.Forms.Label();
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
            this.pnlMain.Controls.Add(this.label4);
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
            this.pnlMain.Size = new System.Drawing.Size(711, 479);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(52, 456);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(557, 12);
            this.label4.TabIndex = 100;
            this.label4.Text = "提示：只有当发票发票金额及订单有变时才作废发票，否则执行修改发票，作废后订单被置为未开票状态";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.groupBox2.Location = new System.Drawing.Point(46, 359);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(516, 84);
            this.groupBox2.TabIndex = 96;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "作废原因说明";
            // 
            // edtRemark2
            // 
            this.edtRemark2.BackColor = System.Drawing.Color.White;
            this.edtRemark2.Location = new System.Drawing.Point(22, 25);
            this.edtRemark2.MaxLength = 1000;
            this.edtRemark2.Multiline = true;
            this.edtRemark2.Name = "edtRemark2";
            this.edtRemark2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtRemark2.Size = new System.Drawing.Size(471, 51);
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
            this.groupBox1.Size = new System.Drawing.Size(665, 335);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "开票信息";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // edtExStringD
            // 
            this.edtExStringD.BackColor = System.Drawing.Color.White;
            this.edtExStringD.Location = new System.Drawing.Point(222, 57);
            this.edtExStringD.MaxLength = 20;
            this.edtExStringD.Name = "edtExStringD";
            this.edtExStringD.ReadOnly = true;
            this.edtExStringD.Size = new System.Drawing.Size(78, 21);
            this.edtExStringD.TabIndex = 103;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(190, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 102;
            this.label2.Text = "类别";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPayDate
            // 
            this.edtPayDate.BackColor = System.Drawing.Color.White;
            this.edtPayDate.Location = new System.Drawing.Point(367, 60);
            this.edtPayDate.MaxLength = 20;
            this.edtPayDate.Name = "edtPayDate";
            this.edtPayDate.ReadOnly = true;
            this.edtPayDate.Size = new System.Drawing.Size(71, 21);
            this.edtPayDate.TabIndex = 70;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(310, 61);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 69;
            this.label12.Text = "开票日期";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(49, 304);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 23);
            this.label11.TabIndex = 101;
            this.label11.Text = "订单金额";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalPriceH
            // 
            this.edtTotalPriceH.BackColor = System.Drawing.Color.Gainsboro;
            this.edtTotalPriceH.Location = new System.Drawing.Point(110, 306);
            this.edtTotalPriceH.MaxLength = 20;
            this.edtTotalPriceH.Name = "edtTotalPriceH";
            this.edtTotalPriceH.ReadOnly = true;
            this.edtTotalPriceH.Size = new System.Drawing.Size(69, 21);
            this.edtTotalPriceH.TabIndex = 100;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(182, 307);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 12);
            this.label3.TabIndex = 99;
            this.label3.Text = "(为订单项目费用之和)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPayType
            // 
            this.edtPayType.BackColor = System.Drawing.Color.Gainsboro;
            this.edtPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.edtPayType.Items.AddRange(new object[] {
            "",
            "现金",
            "网上转账",
            "支票"});
            this.edtPayType.Location = new System.Drawing.Point(402, 305);
            this.edtPayType.Name = "edtPayType";
            this.edtPayType.Size = new System.Drawing.Size(101, 20);
            this.edtPayType.TabIndex = 72;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(348, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 23);
            this.label1.TabIndex = 97;
            this.label1.Text = "抬头";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPayType
            // 
            this.lblPayType.Location = new System.Drawing.Point(340, 303);
            this.lblPayType.Name = "lblPayType";
            this.lblPayType.Size = new System.Drawing.Size(55, 23);
            this.lblPayType.TabIndex = 71;
            this.lblPayType.Text = "结款方式";
            this.lblPayType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(25, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 23);
            this.label6.TabIndex = 56;
            this.label6.Text = "发票号码";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTitle
            // 
            this.edtTitle.BackColor = System.Drawing.Color.White;
            this.edtTitle.Location = new System.Drawing.Point(389, 20);
            this.edtTitle.MaxLength = 20;
            this.edtTitle.Name = "edtTitle";
            this.edtTitle.ReadOnly = true;
            this.edtTitle.Size = new System.Drawing.Size(261, 21);
            this.edtTitle.TabIndex = 96;
            // 
            // edtPayCode
            // 
            this.edtPayCode.BackColor = System.Drawing.Color.White;
            this.edtPayCode.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.edtPayCode.Location = new System.Drawing.Point(87, 56);
            this.edtPayCode.MaxLength = 20;
            this.edtPayCode.Name = "edtPayCode";
            this.edtPayCode.ReadOnly = true;
            this.edtPayCode.Size = new System.Drawing.Size(94, 21);
            this.edtPayCode.TabIndex = 55;
            // 
            // edtRemark
            // 
            this.edtRemark.BackColor = System.Drawing.Color.White;
            this.edtRemark.Location = new System.Drawing.Point(112, 265);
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
            this.lnlRemark.Location = new System.Drawing.Point(22, 264);
            this.lnlRemark.Name = "lnlRemark";
            this.lnlRemark.Size = new System.Drawing.Size(82, 23);
            this.lnlRemark.TabIndex = 25;
            this.lnlRemark.Text = "申请备注说明";
            this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControlProject
            // 
            this.tabControlProject.Controls.Add(this.tabPageCustomerFile);
            this.tabControlProject.Location = new System.Drawing.Point(26, 86);
            this.tabControlProject.Name = "tabControlProject";
            this.tabControlProject.SelectedIndex = 0;
            this.tabControlProject.Size = new System.Drawing.Size(623, 169);
            this.tabControlProject.TabIndex = 93;
            // 
            // tabPageCustomerFile
            // 
            this.tabPageCustomerFile.Controls.Add(this.panel30);
            this.tabPageCustomerFile.Controls.Add(this.panel31);
            this.tabPageCustomerFile.Controls.Add(this.panel32);
            this.tabPageCustomerFile.Location = new System.Drawing.Point(4, 22);
            this.tabPageCustomerFile.Name = "tabPageCustomerFile";
            this.tabPageCustomerFile.Size = new System.Drawing.Size(615, 143);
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
            this.panel30.Size = new System.Drawing.Size(615, 130);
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
            this.lvProejct.Size = new System.Drawing.Size(612, 130);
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
            this.panel32.Location = new System.Drawing.Point(0, 138);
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
            this.label9.Location = new System.Drawing.Point(566, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 12);
            this.label9.TabIndex = 55;
            this.label9.Text = "(元,发票金额)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.Location = new System.Drawing.Point(443, 58);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(55, 23);
            this.lblTotalPrice.TabIndex = 54;
            this.lblTotalPrice.Text = "开票金额";
            this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalPrice
            // 
            this.edtTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtTotalPrice.Location = new System.Drawing.Point(501, 59);
            this.edtTotalPrice.MaxLength = 20;
            this.edtTotalPrice.Name = "edtTotalPrice";
            this.edtTotalPrice.ReadOnly = true;
            this.edtTotalPrice.Size = new System.Drawing.Size(66, 21);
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
            this.btnCancel.Location = new System.Drawing.Point(592, 417);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "关闭";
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
            this.btnOk.Location = new System.Drawing.Point(590, 380);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 24);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定作废";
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
            // frmVoidPayment
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(711, 479);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmVoidPayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "作废发票";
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

        /// <summary>
        /// 新增会议被完成后的消息处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void DoAddMeetingFinished(object sender, frmAddMeeting.AddEventArgs e)
        {
            // Appends a row for the meeting returned by the add dialog; AddMeetingToListView
            // ignores a null meeting and recalculates the invoice total.
            model.Meeting obj = e.meeting;
            AddMeetingToListView(obj, lvProejct);
        }
        /// <summary>
        /// 修改会议被完成后的消息处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DoModifyMeetingFinished(object sender, frmAddMeeting.ModifyEventArgs e)
        {
            // SelectedItems[0] throws when no row is selected, and the empty catch then skips both
            // the row update and the total recalculation.
            try
            {
                SetListViewItemValue(lvProejct.SelectedItems[0], e.meeting);
                CalcTotalPrice();
            }
            catch
            {
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult to Cancel tells the caller of ShowDialog that nothing was
            // voided.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // The payment is re-read on every click, so a retry after a failed order reset saves
            // again from fresh data. A missing record ends the click without any message.
            model.Payment obj = Global.netCustomerEngine.GetPaymentById(PaymentId);
            if (obj == null) return;
            obj.exStringE = edtRemark2.Text.Trim();
            // These assignments touch only the local object, so if the reason check below returns,
            // nothing has been saved.
            obj.state = -101;
            obj.exStringE = edtRemark2.Text.Trim();
            // The trimmed text is checked, so a reason of only spaces counts as empty and blocks
            // the void before the confirmation prompt appears.
            if (obj.exStringE.Length < 1)
            {
                MessageBox.Show("作废原因必须填写！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            string strMsg = string.Format("确定要将发票号【{0}】作废吗？", obj.code) + "\r\n是请按“确定”，否则请按”取消\r\n特别提示：发票作废后是不可恢复的。";
            if (MessageBox.Show(strMsg, "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.OK) return;

            // The payment is saved before the orders are touched. If this returns false, the
            // orders are left as they are and the form stays open.
            bool bSucc = Global.netCustomerEngine.ModifyPayment(obj);
            if (bSucc == false)
            {
                MessageBox.Show("作废失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {

                // Members are split on ';', and each piece that parses as an integer is added to
                // an id list seeded with -10. The seed keeps the IN list non-empty even when no
                // piece is numeric. For example, " 007;A1" adds only "7", giving "-10,7".
                string[] strsSrc = obj.members.Split(';');
                string strProIdList = "-10";
                string strProID = "";
                int iTIndex = 0;
                while (iTIndex < strsSrc.Length)
                {
                    try
                    {
                        strProID = "";
                        // int.Parse throws for non-numeric pieces such as order codes, and the
                        // catch skips them. Round-tripping through int turns values like "007"
                        // into "7".
                        strProID = int.Parse(strsSrc[iTIndex].Trim()).ToString();
                        if (strProID.Length > 0)
                        {
                            strProIdList += "," + strProID;
                        }
                    }
                    catch
                    {
                    }
                    iTIndex++;
                }
                // Every member is also tried as a code: single quotes are doubled and ';' becomes
                // "','". For members "A1;12;B'2" this yields "code in('A1','12','B''2') or id
                // in(-10,12)", so a numeric entry can match either column.
                string strWhere = string.Format("code in('{0}') or id in({1})", obj.members.Replace("'", "''").Replace(";", "','"), strProIdList);
                
                // 重置所有发票标识
                bool bResetFailed = false;
                try
                {
                    // This resets the orders to not invoiced, the state that
                    // cbxCustomer_SelectedIndexChanged filters on. Each update runs on its own, and
                    // a failure in either keeps the form open so the user can try again.
                    if (!Global.netProEngine.UpdateProjectByCondition("exIntI=0", strWhere)) bResetFailed = true;
                }
                catch
                { 
                    bResetFailed = true;
                }
                // This update runs even when the first one failed, so one failure does not stop
                // the other field from being cleared.
                try
                {
                    if (!Global.netProEngine.UpdateProjectByCondition("PayRemark=''", strWhere)) bResetFailed = true;
                }
                catch
                {
                    bResetFailed = true;
                }
                // When either reset fails, the payment is already saved as voided. DialogResult
                // stays unset and the form stays open so the reset can be tried again.
                if (bResetFailed)
                {
                    MessageBox.Show("发票已作废，但订单开票标识重置失败，请重试！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                                
                MessageBox.Show("发票作废成功。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // OK is set only after the payment save and both order updates have succeeded.
                this.DialogResult = DialogResult.OK;
                Close();
            }
           
        }

        private void frmAddProject_Load(object sender, System.EventArgs e)
        {
            model.Payment obj = new model.Payment();
            // The new Payment above is replaced at once. When the lookup returns null the form
            // opens with empty fields, and btnOk_Click will also return without acting.
            obj = Global.netCustomerEngine.GetPaymentById(PaymentId);
            if (obj == null) return;
            
            // The customer box shows whatever Share.Get2String returns for exStringC with the '='
            // separator.
            cbxCustomer.Text = Share.Get2String(obj.exStringC, '=');
            edtTitle.Text = obj.title;
            edtRemark.Text = obj.description;
            edtTotalPrice.Text = obj.price.ToString("f2");
            edtTotalPriceH.Text = obj.price.ToString("f2");
            // The order amount box starts as the invoice price with two decimals (1234.5 shows
            // "1234.50"). It is replaced by exStringH whenever that field is non-empty.
            if (obj.exStringH.Length > 0) edtTotalPriceH.Text = obj.exStringH;
            edtExStringD.Text = obj.exStringD;
            // Builds the same code-or-id condition as btnOk_Click. Both copies must stay in step,
            // so that the orders listed here are the ones reset when the invoice is voided.
            string[] strsSrc = obj.members.Split(';');
            string strProIdList = "-10";
            string strProID = "";
            int iTIndex = 0;
            while (iTIndex < strsSrc.Length)
            {
                try
                {
                    strProID = "";
                    strProID = int.Parse(strsSrc[iTIndex].Trim()).ToString();
                    if (strProID.Length > 0)
                    {
                        strProIdList += "," + strProID;
                    }
                }
                catch
                {
                }
                iTIndex++;
            }
            string strWhere = string.Format("code in('{0}') or id in({1})", obj.members.Replace("'", "''").Replace(";", "','"), strProIdList);

            // AddProjectsToListView clears the list first and applies the user-type filter to each
            // row, so some matched orders may not be shown.
            model.Project[] projects = Global.netProEngine.GetProjectByCondition(strWhere);
            AddProjectsToListView(projects, lvProejct);

            // Local noon is used only when the server time lookup fails or returns empty text. The
            // value finally shown comes from the payment's exDateD.
            string strNow = DateTime.Now.ToString("yyyy-MM-dd 12:00:00");
            try
            {
                strNow = Global.netEngine.GetServerNowDateTime();
                
            }
            catch
		    {
		    }
            if (strNow.Length < 1) strNow = DateTime.Now.ToString("yyyy-MM-dd 12:00:00");
            strNow = obj.exDateD;
            // When the value changes, setting Value raises edtPayDateTime_ValueChanged, which
            // writes a formatted date into edtPayDate. The next line then overwrites it with the
            // raw exDateD text. DateTime.Parse throws on text it cannot read.
            this.edtPayDateTime.Value = DateTime.Parse(strNow);
            edtPayDate.Text = strNow;
            edtPayCode.Text = obj.code;
            edtPayType.Text = obj.exStringF;
            // Appends the payment id to the window caption.
            Text = Text + string.Format("  【申请号：{0}】", obj.id.ToString());
            // Pre-fills the reason box with any earlier stored reason, which btnOk_Click reads
            // back.
            edtRemark2.Text = obj.exStringE;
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

        private void btnMore_Click(object sender, System.EventArgs e)
        {
            // Toggles between two window heights: any height under 683 grows to 683, and 683 or
            // more shrinks to 583.
            int iHeightHide = 583;
            int iHeightShow = 683;
            if (this.Height < iHeightShow)
            {
                this.Height = iHeightShow;
            }
            else
            {
                this.Height = iHeightHide;
            }
        }

        private void edtRequirement_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void edtPrice_TextChanged(object sender, System.EventArgs e)
        {

            // The float parse only validates the text and warns on failure. The parsed value is
            // discarded, and CacTotalPrice parses the boxes again.
            float fPrice = 0;
            string strPrice = edtPrice.Text.Trim();
            if (strPrice.Length > 0)
            {
                try
                {
                    fPrice = float.Parse(strPrice);
                }
                catch
                {
                    MessageBox.Show("单价必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            // Recalculation runs even after a bad entry; CacTotalPrice then clears the totals it
            // cannot compute.
            CacTotalPrice();

        }

        private void edtWorkCount_TextChanged(object sender, System.EventArgs e)
        {
            int iWorkCount = 0;
            string strWorkCount = edtWorkCount.Text.Trim();
            if (strWorkCount.Length > 0)
            {
                try
                {
                    iWorkCount = int.Parse(strWorkCount);
                }
                catch
                {
                    MessageBox.Show("工作量必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            // Same pattern as the price handler: validate, warn, then recompute both totals.
            CacTotalPrice();
        }

        private void edtCalcTotalPrice_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void edtTotalPrice_TextChanged(object sender, System.EventArgs e)
        {
            // This is validation only and the parsed value is not kept. Empty text, which
            // CacTotalPrice writes on failure, skips the check.
            float fCalcTotalPrice = 0;
            string strTotalPrice = edtTotalPrice.Text.Trim();
            if (strTotalPrice.Length > 0)
            {
                try
                {
                    fCalcTotalPrice = float.Parse(strTotalPrice);
                }
                catch
                {
                    MessageBox.Show("金额必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Computes two products of the unit price: edtPrice times edtWorkCount0 goes into
        /// edtCalcTotalPrice with no decimals, and edtPrice times edtWorkCount goes into
        /// edtTotalPrice with two. Both parse as int, so a price like "0.5" passes the float check
        /// in edtPrice_TextChanged but clears both totals here. Example: price 80 and count 1000
        /// give "80000" and "80000.00".
        /// </summary>
        private void CacTotalPrice()
        {
            try
            {
                int fPrice = int.Parse(edtPrice.Text.Trim());
                int iWorkCount = int.Parse(edtWorkCount0.Text.Trim());
                float fTotal = fPrice * iWorkCount;
                edtCalcTotalPrice.Text = fTotal.ToString("f0");
            }
            catch
            {
                edtCalcTotalPrice.Text = "";
            }
            // Each product has its own try, so a bad edtWorkCount0 does not stop edtTotalPrice
            // from being filled, and the reverse also holds.
            try
            {
                int fPrice = int.Parse(edtPrice.Text.Trim());
                int iWorkCount = int.Parse(edtWorkCount.Text.Trim());
                float fTotal = fPrice * iWorkCount;
                edtTotalPrice.Text = fTotal.ToString("f2");
            }
            catch
            {
                edtTotalPrice.Text = "";
            }
        }

        private void edtWorkCount0_TextChanged(object sender, System.EventArgs e)
        {
            CacTotalPrice();
        }

        private void btnMeetingAdd_Click(object sender, System.EventArgs e)
        {
            frmAddMeeting frm = new frmAddMeeting();
            // The add dialog reports its result through AddFinished, which appends the meeting;
            // the dialog's own result is not used.
            frm.AddFinished += new frmAddMeeting.AddHandle(DoAddMeetingFinished);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                
            }
        }

        public void AddMeetingToListView(model.Meeting obj, ListView lv)
        {
            if (obj != null)
            {
                // The item is added before its values are set, so the row count that
                // SetListViewItemValue reads already includes it.
                ListViewItem item = new ListViewItem();
                lv.Items.Add(item);
                SetListViewItemValue(item, obj);
                CalcTotalPrice();
            }
        }
        public void SetListViewItemValue(ListViewItem item, model.Meeting obj)
        {
            if (item == null) return;
            if (obj != null)
            {
                item.SubItems.Clear();
                item.Tag = obj;

                // The row number is the list's current count. An appended row therefore shows its
                // 1-based position, while a row updated later takes the total count instead.
                item.Text = lvProejct.Items.Count.ToString();

                string strDate = obj.beginDate;

                // 会议名称
                item.SubItems.Add(obj.meetingName);

                try
                {
                    // beginDate is shortened to yyyy-MM-dd when it parses; otherwise the raw text
                    // is kept.
                    strDate = DateTime.Parse(obj.beginDate).ToString("yyyy-MM-dd");
                }
                catch
                {
                }
                item.SubItems.Add(strDate);

                // 会议地点
                item.SubItems.Add(obj.meetingPlace);
                item.SubItems.Add(obj.totalPrice.ToString("f2"));

            }
        }



        private void btnCalcTotalPrice_Click(object sender, System.EventArgs e)
        {
            CalcTotalPrice();
        }

        private void CalcTotalPrice()
        {
            // Replaces the invoice amount with the sum of the checked rows, overwriting any total
            // that CacTotalPrice produced.
            float fTotalPrice = GetTotalPrice();
            edtTotalPrice.Text = fTotalPrice.ToString("f2");
        }

        private float GetTotalPrice()
        {
            float fTotalPriceD = 0;
            // Only checked rows count. For a row whose Tag is not a Project, such as a meeting
            // row, the 'as' cast gives null and the resulting exception is swallowed, so that row
            // adds nothing. Checked orders of 100.00 and 250.50 give 350.5.
            for (int i = 0; i < lvProejct.Items.Count; i++)
            {
                if (lvProejct.Items[i].Checked == false) continue;
                try
                {
                    fTotalPriceD += (lvProejct.Items[i].Tag as model.Project).totalPrice;
                }
                catch
                {
                }
            }
            float fTotalPriceM = 0;
            return fTotalPriceD + fTotalPriceM;
        }


        private string GetProjectCodes()
        {
            string strCodes = "";
            // Joins the second column of every checked row with ';'. SetListViewItemValue(Project)
            // puts the order id there, so checked orders 12 and 15 give "12;15" once the trailing
            // ';' is trimmed.
            for (int i = 0; i < lvProejct.Items.Count; i++)
            {
                if (lvProejct.Items[i].Checked == false) continue;
                try
                {
                    strCodes += lvProejct.Items[i].SubItems[1].Text + ";";
                }
                catch
                {
                }
            }
            strCodes = strCodes.TrimEnd(';');
            return strCodes;
        }

        private void btnCopyCalcPrice_Click(object sender, System.EventArgs e)
        {
            // Copies the calculated price-times-count figure as it is, so an empty calculation
            // empties the invoice amount.
            edtTotalPrice.Text = edtCalcTotalPrice.Text;
        }

        private void btnMeetingModify_Click(object sender, System.EventArgs e)
        {
            model.Meeting obj = null;
            // CheckSelect fills obj through ref and shows its own warning when no usable row is
            // selected.
            if (!CheckSelect(ref obj, true)) return;
            frmAddMeeting frm = new frmAddMeeting();
            frm.IsModify = true;
            frm.obj = obj;
            // Changes come back through ModifyFinished, which rewrites the selected row and the
            // total.
            frm.ModifyFinished += new frmAddMeeting.ModifyHandle(DoModifyMeetingFinished);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                
            }
        }

        public bool CheckSelect(ref model.Meeting obj, bool showMessage)
        {
            bool bSelected = false;
            // The cast in GetSelectedMeetingFromListView throws when the selected row holds a
            // Project. Catching it leaves obj null, so this reports no selection instead of
            // failing.
            try
            {
                obj = GetSelectedMeetingFromListView(lvProejct);
            }
            catch
            {
            }
            if (obj != null)
            {
                bSelected = true;
            }
            else
            {
                if (showMessage)
                {
                    MessageBox.Show("请先选择一个记录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            return bSelected;
        }



        public model.Meeting GetSelectedMeetingFromListView(ListView lv)
        {
            model.Meeting obj = null;
            if (lv.Items.Count < 1) return obj;
            if (lv.SelectedItems.Count < 1) return obj;
            ListViewItem item = lv.SelectedItems[0];
            // This is a direct cast: a Tag of another type throws InvalidCastException, and a null
            // Tag yields null.
            obj = (model.Meeting)(item.Tag);
            return obj;
        }

        public model.Device GetSelectedDeviceFromListView(ListView lv)
        {
            model.Device obj = null;
            if (lv.Items.Count < 1) return obj;
            if (lv.SelectedItems.Count < 1) return obj;
            ListViewItem item = lv.SelectedItems[0];
            // Same as the meeting version: a Tag that is not a Device throws InvalidCastException
            // here.
            obj = (model.Device)(item.Tag);
            return obj;
        }

        private void btnMeetingView_Click(object sender, System.EventArgs e)
        {
            model.Meeting obj = null;
            if (!CheckSelect(ref obj, true)) return;
            frmAddMeeting frm = new frmAddMeeting();
            frm.IsView = true;
            frm.obj = obj;
            // View mode opens the dialog on the selected meeting with no handler attached, so the
            // list is not changed.
            frm.ShowDialog();

        }

        private void btnMeetingDelete_Click(object sender, System.EventArgs e)
        {
            model.Meeting obj = null;
            if (!CheckSelect(ref obj, true)) return;
            try
            {
                // Removes only the row, then recomputes the total from the remaining checked rows.
                lvProejct.SelectedItems[0].Remove();
                CalcTotalPrice();
            }
            catch
            {
            }
        }

        private void label18_Click(object sender, System.EventArgs e)
        {

        }

        private void cbxCustomer_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The title comes from Share.Get2String and the customer key from Share.Get1String,
            // both using '='. The list, remark and amount are cleared before reloading.
            edtTitle.Text = Share.Get2String(cbxCustomer.Text.Trim(), '=');
            lvProejct.Items.Clear();
            edtRemark.Text = "";
            edtTotalPrice.Text = "";
            string strCustomer = Share.Get1String(cbxCustomer.Text.Trim(), '=');
            if (strCustomer.Length > 0)
            {
                model.Project[] projects = new model.Project[0];
                // Lists only the orders of that customer whose exIntI is 0, the value btnOk_Click
                // writes back when voiding. Single quotes are doubled for the SQL literal.
                string strWhere = string.Format("customer='{0}' and exIntI=0", strCustomer.Replace("'", "''"));
                projects = Global.netProEngine.GetProjectByCondition(strWhere);
                AddProjectsToListView(projects, lvProejct);
            }
        }

        public void AddProjectsToListView(model.Project[] projects, ListView lv)
        {
            // The list is always cleared first, so an empty array leaves it empty.
            lv.Items.Clear();
            if (projects.Length < 1) return;
            // One try covers the whole loop, so an exception on any project stops the rest from
            // being added.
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

        public void AddProjectToListView(model.Project project, ListView lv)
        {
            if (project != null)
            {
                // Filters rows by user type. Leader1 sees every order. Leader2 sees orders they
                // manage or whose manager is in Global.UserCanManageUserNamesArr. Bus sees only
                // their own. Any other type falls through and sees all. The name check lowers case
                // and trims the manager but not Global.UserName.
                if (Global.User.types == (int)UserType.Leader1)
                {
                }
                else if (Global.User.types == (int)UserType.Leader2)
                {
                    if (project.customerManager.ToLower().Trim() != Global.UserName.ToLower())
                    {
                        if (!Share.IsStringInArray(project.customerManager, Global.UserCanManageUserNamesArr))
                        {
                            return;
                        }
                    }
                }
                else if (Global.User.types == (int)UserType.Bus)
                {
                    if (project.customerManager.ToLower().Trim() != Global.UserName.ToLower()) return;
                }
                ListViewItem item = new ListViewItem();
                lv.Items.Add(item);
                SetListViewItemValue(item, project);
            }
        }
        public void InsertProjectToListView(model.Project project, ListView lv, int index)
        {
            if (project != null)
            {
                ListViewItem item = new ListViewItem();
                // Unlike AddProjectToListView, this applies no user-type filter. Items.Insert
                // throws when index is outside 0..Count.
                lv.Items.Insert(index, item);

                SetListViewItemValue(item, project);
            }
        }
        public void SetListViewItemValue(ListViewItem item, model.Project obj)
        {
            if (item == null) return;
            if (obj != null)
            {
                item.SubItems.Clear();
                item.Tag = obj;

                item.Text = "";

                // Both branches add the id, so the second column shows the order id whether or not
                // a code exists.
                if (obj.code.Length > 0)
                {
                    item.SubItems.Add(obj.id.ToString());
                }
                else
                {
                    item.SubItems.Add(obj.id.ToString());
                }

                // 名称
                item.SubItems.Add(obj.name);

                // 创建日期
                string strDate = "";
                try
                {
                    strDate = DateTime.Parse(obj.createDate).ToString("yyyy-MM-dd");
                }
                catch
                {
                }
                item.SubItems.Add(strDate);

                // 状态
                string strState = Global.GetProjectStateName(obj);
                item.SubItems.Add(strState);
                item.SubItems.Add(obj.totalPrice.ToString("f2"));

            }
        }

        private void rbtnOk_CheckedChanged(object sender, EventArgs e)
        {
            // pnlPayCode and chbxChangePayState are shown while rbtnOk is checked and hidden by
            // the rbtnNo handler. Each handler acts only for the button that became checked.
            if (rbtnOk.Checked)
            {
                pnlPayCode.Visible = true;
                chbxChangePayState.Visible = true;
            }
        }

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
            // Mirrors the picker into edtPayDate, using the same format as the picker's
            // CustomFormat.
            edtPayDate.Text = edtPayDateTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }
        #region 类

        #region AddEventArgs
        /// <summary>
        /// 完成增加窗体的事件对象
        /// </summary>
        public class AddEventArgs : System.EventArgs
        {
            /// <summary>
            /// Event payload that carries one project, set in the constructor and exposed
            /// read-only.
            /// </summary>
            private model.Project _project;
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
        #endregion
        #endregion
        #region 事件

        #region AddFinishedHandler
        /// <summary>
        /// Handler type and event for AddEventArgs. AddFinished is null until a subscriber
        /// attaches, so any code raising it must check for that.
        /// </summary>
        public delegate void AddHandle(object sender, AddEventArgs e);
        public event AddHandle AddFinished;
        #endregion
        #endregion
        /// <summary>
        /// Id of the payment to void, with -1 as the unset default. Both the Load handler and
        /// btnOk_Click fetch the payment with it.
        /// </summary>
        public int PaymentId = -1;
        private System.ComponentModel.Container components = null;
        private Panel pnlMain;
        private Button btnCancel;
        private Button btnOk;
        private GroupBox groupBox1;
        private Label lnlRemark;
        private TextBox edtRemark;
        private Label lblInfo;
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
        private Label label4;

    }
}
