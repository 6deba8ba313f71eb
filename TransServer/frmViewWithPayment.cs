/*
 * Shows one stored payment request and lets the user approve it with an invoice number or reject
 * it, then applies the result to every order linked to it. On load, the form reads the payment
 * named by PaymentId, fills the read-only fields, resolves its members string into projects and
 * lists them in lvProejct, with each project kept in its row's Tag. OK saves the payment through
 * Global.netCustomerEngine first, then updates each listed project through Global.netProEngine.
 * The price and count boxes and the meeting handlers both write edtTotalPrice: one from price
 * times count, the other as the sum of checked rows.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using model;

namespace TransServer {
	/// <summary>
	/// frmViewWithPayment 的摘要说明。
	/// </summary>
	public class frmViewWithPayment : System.Windows.Forms.Form {
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lnlRemark;
		private System.Windows.Forms.TextBox edtRemark;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.Label lblDesc;
		private System.Windows.Forms.Label lblSourceLan;
		private System.Windows.Forms.Label lblWorkCount;
		private System.Windows.Forms.TextBox edtWorkCount;
		private System.Windows.Forms.Label lblPreEndTime;
		private System.Windows.Forms.Label lblProBeginTime;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox cbxCustomer;
		private System.Windows.Forms.Label lblCustomer;
		private System.Windows.Forms.Label lblPrice;
		private System.Windows.Forms.TextBox edtPrice;
		private System.Windows.Forms.Label lblTotalPrice;
		private System.Windows.Forms.TextBox edtTotalPrice;
		private System.Windows.Forms.Label lblCalcTotalPrice;
		private System.Windows.Forms.TextBox edtCalcTotalPrice;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox edtExStringH;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label lblWorkCount0Unit;
		private System.Windows.Forms.TextBox edtWorkCount0;
		private System.Windows.Forms.TabControl tabControlProject;
		private System.Windows.Forms.TabPage tabPageCustomerFile;
		private System.Windows.Forms.Panel panel30;
		private System.Windows.Forms.ListView lvProejct;
		private System.Windows.Forms.ColumnHeader columnHeader86;
		private System.Windows.Forms.ColumnHeader columnHeader87;
		private System.Windows.Forms.ColumnHeader columnHeader88;
		private System.Windows.Forms.ColumnHeader columnHeader89;
		private System.Windows.Forms.Panel panel31;
		private System.Windows.Forms.Panel panel32;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.Button btnCalcTotalPrice;
		private System.Windows.Forms.Button btnCopyCalcPrice;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox edtTitle;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.GroupBox gbxDoResult;
		private System.Windows.Forms.TextBox edtRemark2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton rbtnNo;
		private System.Windows.Forms.RadioButton rbtnOk;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox edtPayCode;
		private System.Windows.Forms.Panel pnlPayCode;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.CheckBox chbxChangePayState;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox edtTotalPriceH;
		private System.Windows.Forms.TextBox edtPayDate;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.DateTimePicker edtPayDateTime;
		private System.Windows.Forms.ComboBox edtPayType;
		private System.Windows.Forms.Label lblPayType;
		private System.Windows.Forms.Panel pnlPayDateH;
		private System.Windows.Forms.TextBox edtPayDateH;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.DateTimePicker edtPayDateTimeH;
		private System.Windows.Forms.Button btnSendEnglishInvoiceMail;
		private System.Windows.Forms.Button btnSendChineseInvoiceMail;
		private System.Windows.Forms.TextBox edtExStringD;
		private System.Windows.Forms.Label label13;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmViewWithPayment()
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
			this.btnSendEnglishInvoiceMail = new System.Windows.Forms.Button();
			this.btnSendChineseInvoiceMail = new System.Windows.Forms.Button();
			this.pnlPayDateH = new System.Windows.Forms.Panel();
			this.edtPayDateH = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.edtPayDateTimeH = new System.Windows.Forms.DateTimePicker();
			this.gbxDoResult = new System.Windows.Forms.GroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.rbtnNo = new System.Windows.Forms.RadioButton();
			this.edtRemark2 = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.chbxChangePayState = new System.Windows.Forms.CheckBox();
			this.rbtnOk = new System.Windows.Forms.RadioButton();
			this.pnlPayCode = new System.Windows.Forms.Panel();
			this.edtPayType = new System.Windows.Forms.ComboBox();
			this.lblPayType = new System.Windows.Forms.Label();
			this.edtPayDate = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.edtPayDateTime = new System.Windows.Forms.DateTimePicker();
			this.label10 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.edtPayCode = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.edtExStringD = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.edtTotalPriceH = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.edtTitle = new System.Windows.Forms.TextBox();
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
			this.label4 = new System.Windows.Forms.Label();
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
			this.pnlMain.SuspendLayout();
			this.pnlPayDateH.SuspendLayout();
			this.gbxDoResult.SuspendLayout();
			this.panel1.SuspendLayout();
			this.pnlPayCode.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabControlProject.SuspendLayout();
			this.tabPageCustomerFile.SuspendLayout();
			this.panel30.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.BackColor = System.Drawing.SystemColors.Control;
			this.pnlMain.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.btnSendEnglishInvoiceMail,
																				   this.btnSendChineseInvoiceMail,
																				   this.pnlPayDateH,
																				   this.gbxDoResult,
																				   this.label5,
																				   this.chbxChangePayState,
																				   this.rbtnOk,
																				   this.pnlPayCode,
																				   this.groupBox1,
																				   this.btnCancel,
																				   this.label8,
																				   this.btnCopyCalcPrice,
																				   this.btnOk,
																				   this.btnCalcTotalPrice,
																				   this.lblDesc,
																				   this.lblInfo,
																				   this.lblSourceLan,
																				   this.lblProBeginTime,
																				   this.lblPreEndTime,
																				   this.edtCalcTotalPrice,
																				   this.label7,
																				   this.lblCalcTotalPrice});
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(712, 453);
			this.pnlMain.TabIndex = 0;
			this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
			// 
			// btnSendEnglishInvoiceMail
			// 
			this.btnSendEnglishInvoiceMail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnSendEnglishInvoiceMail.ForeColor = System.Drawing.Color.Blue;
			this.btnSendEnglishInvoiceMail.Location = new System.Drawing.Point(770, 78);
			this.btnSendEnglishInvoiceMail.Name = "btnSendEnglishInvoiceMail";
			this.btnSendEnglishInvoiceMail.Size = new System.Drawing.Size(121, 23);
			this.btnSendEnglishInvoiceMail.TabIndex = 102;
			this.btnSendEnglishInvoiceMail.Text = "发送英文结算表";
			this.btnSendEnglishInvoiceMail.Click += new System.EventHandler(this.btnSendEnglishInvoiceMail_Click);
			// 
			// btnSendChineseInvoiceMail
			// 
			this.btnSendChineseInvoiceMail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnSendChineseInvoiceMail.ForeColor = System.Drawing.Color.Blue;
			this.btnSendChineseInvoiceMail.Location = new System.Drawing.Point(94, 400);
			this.btnSendChineseInvoiceMail.Name = "btnSendChineseInvoiceMail";
			this.btnSendChineseInvoiceMail.Size = new System.Drawing.Size(120, 23);
			this.btnSendChineseInvoiceMail.TabIndex = 101;
			this.btnSendChineseInvoiceMail.Text = "发送中文结算表";
			this.btnSendChineseInvoiceMail.Click += new System.EventHandler(this.btnSendChineseInvoiceMail_Click);
			// 
			// pnlPayDateH
			// 
			this.pnlPayDateH.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.edtPayDateH,
																					  this.label15,
																					  this.edtPayDateTimeH});
			this.pnlPayDateH.Location = new System.Drawing.Point(760, 264);
			this.pnlPayDateH.Name = "pnlPayDateH";
			this.pnlPayDateH.Size = new System.Drawing.Size(190, 33);
			this.pnlPayDateH.TabIndex = 31;
			// 
			// edtPayDateH
			// 
			this.edtPayDateH.BackColor = System.Drawing.Color.White;
			this.edtPayDateH.Location = new System.Drawing.Point(76, 10);
			this.edtPayDateH.MaxLength = 20;
			this.edtPayDateH.Name = "edtPayDateH";
			this.edtPayDateH.ReadOnly = true;
			this.edtPayDateH.Size = new System.Drawing.Size(71, 21);
			this.edtPayDateH.TabIndex = 70;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(15, 11);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(53, 12);
			this.label15.TabIndex = 69;
			this.label15.Text = "回款日期";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPayDateTimeH
			// 
			this.edtPayDateTimeH.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.edtPayDateTimeH.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.edtPayDateTimeH.Location = new System.Drawing.Point(149, 10);
			this.edtPayDateTimeH.Name = "edtPayDateTimeH";
			this.edtPayDateTimeH.Size = new System.Drawing.Size(20, 21);
			this.edtPayDateTimeH.TabIndex = 68;
			this.edtPayDateTimeH.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
			this.edtPayDateTimeH.ValueChanged += new System.EventHandler(this.edtPayDateTimeH_ValueChanged);
			// 
			// gbxDoResult
			// 
			this.gbxDoResult.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.panel1});
			this.gbxDoResult.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.gbxDoResult.Location = new System.Drawing.Point(41, 369);
			this.gbxDoResult.Name = "gbxDoResult";
			this.gbxDoResult.Size = new System.Drawing.Size(470, 82);
			this.gbxDoResult.TabIndex = 96;
			this.gbxDoResult.TabStop = false;
			this.gbxDoResult.Text = "处理结果";
			// 
			// panel1
			// 
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.rbtnNo,
																				 this.edtRemark2});
			this.panel1.Location = new System.Drawing.Point(27, 16);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(423, 62);
			this.panel1.TabIndex = 28;
			// 
			// rbtnNo
			// 
			this.rbtnNo.AutoSize = true;
			this.rbtnNo.Checked = true;
			this.rbtnNo.Location = new System.Drawing.Point(14, 2);
			this.rbtnNo.Name = "rbtnNo";
			this.rbtnNo.Size = new System.Drawing.Size(113, 16);
			this.rbtnNo.TabIndex = 1;
			this.rbtnNo.TabStop = true;
			this.rbtnNo.Text = "驳回(作废) 说明";
			this.rbtnNo.UseVisualStyleBackColor = true;
			this.rbtnNo.CheckedChanged += new System.EventHandler(this.rbtnNo_CheckedChanged);
			// 
			// edtRemark2
			// 
			this.edtRemark2.BackColor = System.Drawing.Color.White;
			this.edtRemark2.Location = new System.Drawing.Point(18, 22);
			this.edtRemark2.MaxLength = 1000;
			this.edtRemark2.Multiline = true;
			this.edtRemark2.Name = "edtRemark2";
			this.edtRemark2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtRemark2.Size = new System.Drawing.Size(392, 35);
			this.edtRemark2.TabIndex = 26;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(757, 112);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(68, 23);
			this.label5.TabIndex = 27;
			this.label5.Text = "补充说明";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label5.Visible = false;
			// 
			// chbxChangePayState
			// 
			this.chbxChangePayState.AutoSize = true;
			this.chbxChangePayState.ForeColor = System.Drawing.Color.Navy;
			this.chbxChangePayState.Location = new System.Drawing.Point(763, 242);
			this.chbxChangePayState.Name = "chbxChangePayState";
			this.chbxChangePayState.Size = new System.Drawing.Size(156, 16);
			this.chbxChangePayState.TabIndex = 30;
			this.chbxChangePayState.Text = "同时将订单标记为已回款";
			this.chbxChangePayState.UseVisualStyleBackColor = true;
			this.chbxChangePayState.CheckedChanged += new System.EventHandler(this.chbxChangePayState_CheckedChanged);
			// 
			// rbtnOk
			// 
			this.rbtnOk.AutoSize = true;
			this.rbtnOk.Checked = true;
			this.rbtnOk.Location = new System.Drawing.Point(760, 154);
			this.rbtnOk.Name = "rbtnOk";
			this.rbtnOk.Size = new System.Drawing.Size(131, 16);
			this.rbtnOk.TabIndex = 0;
			this.rbtnOk.TabStop = true;
			this.rbtnOk.Text = "已为此申请开具发票";
			this.rbtnOk.UseVisualStyleBackColor = true;
			this.rbtnOk.CheckedChanged += new System.EventHandler(this.rbtnOk_CheckedChanged);
			// 
			// pnlPayCode
			// 
			this.pnlPayCode.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.edtPayType,
																					 this.lblPayType,
																					 this.edtPayDate,
																					 this.label12,
																					 this.edtPayDateTime,
																					 this.label10,
																					 this.label6,
																					 this.edtPayCode});
			this.pnlPayCode.Location = new System.Drawing.Point(757, 183);
			this.pnlPayCode.Name = "pnlPayCode";
			this.pnlPayCode.Size = new System.Drawing.Size(447, 53);
			this.pnlPayCode.TabIndex = 29;
			// 
			// edtPayType
			// 
			this.edtPayType.Items.AddRange(new object[] {
															"",
															"现金",
															"网上转账",
															"支票"});
			this.edtPayType.Location = new System.Drawing.Point(248, 29);
			this.edtPayType.Name = "edtPayType";
			this.edtPayType.Size = new System.Drawing.Size(101, 20);
			this.edtPayType.TabIndex = 72;
			// 
			// lblPayType
			// 
			this.lblPayType.Location = new System.Drawing.Point(186, 27);
			this.lblPayType.Name = "lblPayType";
			this.lblPayType.Size = new System.Drawing.Size(55, 23);
			this.lblPayType.TabIndex = 71;
			this.lblPayType.Text = "结款方式";
			this.lblPayType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPayDate
			// 
			this.edtPayDate.BackColor = System.Drawing.Color.White;
			this.edtPayDate.Location = new System.Drawing.Point(76, 28);
			this.edtPayDate.MaxLength = 20;
			this.edtPayDate.Name = "edtPayDate";
			this.edtPayDate.ReadOnly = true;
			this.edtPayDate.Size = new System.Drawing.Size(71, 21);
			this.edtPayDate.TabIndex = 70;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(15, 31);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(53, 12);
			this.label12.TabIndex = 69;
			this.label12.Text = "开票日期";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPayDateTime
			// 
			this.edtPayDateTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.edtPayDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.edtPayDateTime.Location = new System.Drawing.Point(149, 28);
			this.edtPayDateTime.Name = "edtPayDateTime";
			this.edtPayDateTime.Size = new System.Drawing.Size(20, 21);
			this.edtPayDateTime.TabIndex = 68;
			this.edtPayDateTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
			this.edtPayDateTime.ValueChanged += new System.EventHandler(this.edtPayDateTime_ValueChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.ForeColor = System.Drawing.Color.Black;
			this.label10.Location = new System.Drawing.Point(199, 7);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(203, 12);
			this.label10.TabIndex = 57;
			this.label10.Text = "(请认真填写和核对,处理后不可更改)";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label6
			// 
			this.label6.ForeColor = System.Drawing.Color.Blue;
			this.label6.Location = new System.Drawing.Point(13, 3);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(55, 23);
			this.label6.TabIndex = 56;
			this.label6.Text = "发票号码";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPayCode
			// 
			this.edtPayCode.BackColor = System.Drawing.Color.White;
			this.edtPayCode.Location = new System.Drawing.Point(75, 4);
			this.edtPayCode.MaxLength = 20;
			this.edtPayCode.Name = "edtPayCode";
			this.edtPayCode.Size = new System.Drawing.Size(127, 21);
			this.edtPayCode.TabIndex = 55;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.edtExStringD,
																					this.label13,
																					this.label11,
																					this.edtTotalPriceH,
																					this.label3,
																					this.label2,
																					this.label1,
																					this.edtTitle,
																					this.edtRemark,
																					this.lnlRemark,
																					this.tabControlProject,
																					this.lblWorkCount0Unit,
																					this.edtWorkCount0,
																					this.label14,
																					this.label4,
																					this.edtExStringH,
																					this.label9,
																					this.lblTotalPrice,
																					this.edtTotalPrice,
																					this.lblPrice,
																					this.edtPrice,
																					this.cbxCustomer,
																					this.lblCustomer,
																					this.lblWorkCount,
																					this.edtWorkCount});
			this.groupBox1.Location = new System.Drawing.Point(20, 13);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(665, 351);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "申请信息";
			this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
			// 
			// edtExStringD
			// 
			this.edtExStringD.BackColor = System.Drawing.Color.White;
			this.edtExStringD.Location = new System.Drawing.Point(547, 24);
			this.edtExStringD.MaxLength = 20;
			this.edtExStringD.Name = "edtExStringD";
			this.edtExStringD.ReadOnly = true;
			this.edtExStringD.Size = new System.Drawing.Size(96, 21);
			this.edtExStringD.TabIndex = 107;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(488, 27);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(53, 12);
			this.label13.TabIndex = 106;
			this.label13.Text = "发票类别";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(337, 327);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(55, 23);
			this.label11.TabIndex = 101;
			this.label11.Text = "订单金额";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtTotalPriceH
			// 
			this.edtTotalPriceH.BackColor = System.Drawing.Color.Gainsboro;
			this.edtTotalPriceH.Location = new System.Drawing.Point(398, 329);
			this.edtTotalPriceH.MaxLength = 20;
			this.edtTotalPriceH.Name = "edtTotalPriceH";
			this.edtTotalPriceH.ReadOnly = true;
			this.edtTotalPriceH.Size = new System.Drawing.Size(69, 21);
			this.edtTotalPriceH.TabIndex = 100;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(470, 331);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(125, 12);
			this.label3.TabIndex = 99;
			this.label3.Text = "(为订单项目费用之和)";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(351, 58);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(125, 12);
			this.label2.TabIndex = 98;
			this.label2.Text = "（要开具的发票抬头）";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(27, 53);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(55, 23);
			this.label1.TabIndex = 97;
			this.label1.Text = "发票抬头";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtTitle
			// 
			this.edtTitle.BackColor = System.Drawing.Color.White;
			this.edtTitle.Location = new System.Drawing.Point(88, 54);
			this.edtTitle.MaxLength = 20;
			this.edtTitle.Name = "edtTitle";
			this.edtTitle.ReadOnly = true;
			this.edtTitle.Size = new System.Drawing.Size(261, 21);
			this.edtTitle.TabIndex = 96;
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
			this.tabControlProject.Controls.AddRange(new System.Windows.Forms.Control[] {
																							this.tabPageCustomerFile});
			this.tabControlProject.Location = new System.Drawing.Point(26, 86);
			this.tabControlProject.Name = "tabControlProject";
			this.tabControlProject.SelectedIndex = 0;
			this.tabControlProject.Size = new System.Drawing.Size(623, 187);
			this.tabControlProject.TabIndex = 93;
			// 
			// tabPageCustomerFile
			// 
			this.tabPageCustomerFile.Controls.AddRange(new System.Windows.Forms.Control[] {
																							  this.panel30,
																							  this.panel31,
																							  this.panel32});
			this.tabPageCustomerFile.Location = new System.Drawing.Point(4, 22);
			this.tabPageCustomerFile.Name = "tabPageCustomerFile";
			this.tabPageCustomerFile.Size = new System.Drawing.Size(615, 161);
			this.tabPageCustomerFile.TabIndex = 6;
			this.tabPageCustomerFile.Text = "发票订单信息";
			this.tabPageCustomerFile.UseVisualStyleBackColor = true;
			this.tabPageCustomerFile.Visible = false;
			// 
			// panel30
			// 
			this.panel30.AutoScroll = true;
			this.panel30.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.lvProejct});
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
			this.lvProejct.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(350, 25);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(125, 12);
			this.label4.TabIndex = 71;
			this.label4.Text = "（要开发票客户名称）";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.label9.Location = new System.Drawing.Point(170, 330);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(143, 12);
			this.label9.TabIndex = 55;
			this.label9.Text = "(元,发票金额，实收金额)";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTotalPrice
			// 
			this.lblTotalPrice.Location = new System.Drawing.Point(11, 326);
			this.lblTotalPrice.Name = "lblTotalPrice";
			this.lblTotalPrice.Size = new System.Drawing.Size(84, 23);
			this.lblTotalPrice.TabIndex = 54;
			this.lblTotalPrice.Text = "申请开票金额";
			this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtTotalPrice
			// 
			this.edtTotalPrice.BackColor = System.Drawing.Color.White;
			this.edtTotalPrice.Location = new System.Drawing.Point(99, 327);
			this.edtTotalPrice.MaxLength = 20;
			this.edtTotalPrice.Name = "edtTotalPrice";
			this.edtTotalPrice.ReadOnly = true;
			this.edtTotalPrice.Size = new System.Drawing.Size(69, 21);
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
			this.cbxCustomer.Size = new System.Drawing.Size(262, 20);
			this.cbxCustomer.TabIndex = 41;
			this.cbxCustomer.SelectedIndexChanged += new System.EventHandler(this.cbxCustomer_SelectedIndexChanged);
			// 
			// lblCustomer
			// 
			this.lblCustomer.Location = new System.Drawing.Point(18, 21);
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
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(588, 399);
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
			this.btnOk.Location = new System.Drawing.Point(844, 311);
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
			this.lblDesc.Location = new System.Drawing.Point(601, 325);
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
			// frmViewWithPayment
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(712, 453);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmViewWithPayment";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "发票申请信息";
			this.Load += new System.EventHandler(this.frmAddProject_Load);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.pnlPayDateH.ResumeLayout(false);
			this.pnlPayDateH.PerformLayout();
			this.gbxDoResult.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.pnlPayCode.ResumeLayout(false);
			this.pnlPayCode.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabControlProject.ResumeLayout(false);
			this.tabPageCustomerFile.ResumeLayout(false);
			this.panel30.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
        /// <summary>
        /// Must be set before the form is shown; Load and btnOk_Click both look the payment up by
        /// this id and stop quietly when the lookup returns null.
        /// </summary>
        public int PaymentId=-1;

		
		/// <summary>
		/// Carries one Project to AddFinished subscribers; the value is fixed at construction and
		/// exposed read-only.
		/// </summary>
		public class AddEventArgs : EventArgs {
			private model.Project _project;

			public AddEventArgs(model.Project project){
				_project = project;
			}
			
			public model.Project project {
				get {
					return _project;
				}
			}
		}
		
        public delegate void AddHandle(object sender,AddEventArgs e);

		private AddHandle o=null;
		/// <summary>
		/// Subscriptions are combined into and removed from the private delegate field just above.
		/// </summary>
		public event AddHandle AddFinished
		{
			add { o += value; }
			remove { o -= value; }
		}
		/// <summary>
		/// Subscribed to frmAddMeeting.AddFinished in btnMeetingAdd_Click; it appends the returned
		/// meeting as a new row.
		/// </summary>
		private void DoAddMeetingFinished(object sender,frmAddMeeting.AddEventArgs e){
			Meeting meeting = e.meeting;
			AddMeetingToListView(meeting,lvProejct);
			try{
			}catch{}
		}

		/// <summary>
		/// The update goes to the first selected row, and an exception such as having no selection
		/// is swallowed.
		/// </summary>
		private void DoModifyMeetingFinished(object sender,frmAddMeeting.ModifyEventArgs e){
			try{
				SetListViewItemValue(lvProejct.SelectedItems[0],e.meeting);
				CalcTotalPrice();
			}
			catch{}
		}

		private void btnCancel_Click(object sender, System.EventArgs e) {
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e) {
			model.Payment payment = new model.Payment();
			// The Payment created above is replaced, so every edit is made on the record reloaded
			// by PaymentId.
			payment = Global.netCustomerEngine.GetPaymentById(this.PaymentId);
			if(payment==null)return;
			payment.remark = edtRemark2.Text.Trim();
			payment.checkUser = Global.UserName;
			
			// state is only set in memory here; nothing is stored until ModifyPayment, so an early
			// return for a bad code leaves the stored record unchanged.
			if(rbtnOk.Checked){
				payment.state=1;
			}

			// rbtnOk sits in pnlMain and rbtnNo in panel1, so they do not clear each other, and
			// both start checked; this branch is tested first and wins when both are checked.
			if(rbtnOk.Checked){
				payment.code = edtPayCode.Text.Trim();
                if (payment.code.Length < 1) {
                    MessageBox.Show("发票号码必须正确填写，请输入！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
				// Single quotes are doubled so the code stays inside the quoted literal, e.g. A'1
				// becomes [code]='A''1'; any stored payment already holding this code blocks the
				// save.
				string estr = string.Format(" [code]='{0}'",payment.code.Replace("'","''"));
				bool hasCode = Global.netCustomerEngine.GetPaymentCountByCondition(estr)>0;
                 if (hasCode) {
                     MessageBox.Show("发票号已存在，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
				// The text mirror of the picker is stored, in yyyy-MM-dd HH:mm:ss form, not the
				// picker's DateTime value.
				payment.exDateD = edtPayDate.Text;
				payment.exStringF=edtPayType.Text.Trim();

				bool ok = Global.netCustomerEngine.ModifyPayment(payment);
                if (!ok)
                {
                    MessageBox.Show("处理失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
				
				// Orders are updated only after the payment is saved; the rows of orders that
				// fail are named in the message. exIntI=1
				// takes an order out of the exIntI=0 filter used when listing by customer.
				string failedRows="";
				for(int i=0;i<lvProejct.Items.Count;i++){
					try{
						// A row whose Tag is not a Project throws on this cast and is counted as
						// failed by the catch below.
						model.Project project =(model.Project)lvProejct.Items[i].Tag;
						project.exIntI=1;
						// With the box checked, each order is also marked paid in full: paidPrice
						// copies totalPrice, and payDate takes the second date field.
						if(chbxChangePayState.Checked){
							project.exIntH=1;
							project.payDate=edtPayDateH.Text;
							project.paidPrice=project.totalPrice;
						}
						project.payRemark=payment.code;
						project.exDateD=payment.exDateD;
						project.payStyle=payment.exStringF;
						// Row numbers are 1-based and the loop keeps going after a failure; rows 2
						// and 5 failing give "2;5;", shown as "2;5".
						if(!Global.netProEngine.ModifyProject(project)) failedRows+=(i+1).ToString()+";";
					}
					catch{ failedRows+=(i+1).ToString()+";"; }
				}
				
				if(failedRows.Length>0)
					MessageBox.Show("发票已开具，但以下行的订单未能更新，请检查："+failedRows.TrimEnd(';'),"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				else
					MessageBox.Show("申请处理完成。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				// The dialog closes with OK even when some order rows failed, since the payment
				// itself is already saved.
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			else if(rbtnNo.Checked){
				// A rejection clears the invoice code before saving, and no code is required on
				// this path.
				payment.state=-1;
				payment.code="";
				bool ok = Global.netCustomerEngine.ModifyPayment(payment);
				if(!ok){
                    MessageBox.Show("处理失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				string failedRows="";
				for(int i=0;i<lvProejct.Items.Count;i++){
					try{
						model.Project project =(model.Project)lvProejct.Items[i].Tag;
						// exIntI=0 returns each order to the filter that
						// cbxCustomer_SelectedIndexChanged uses, so it can be attached to a new
						// request.
						project.exIntI=0;
						if(!Global.netProEngine.ModifyProject(project)) failedRows+=(i+1).ToString()+";";
					}
					catch{ failedRows+=(i+1).ToString()+";"; }
				}
				if(failedRows.Length>0)
					MessageBox.Show("申请已被驳回，但以下行的订单未能更新，请检查："+failedRows.TrimEnd(';'),"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				else
					MessageBox.Show("申请已被驳回（作废）。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		private void frmAddProject_Load(object sender, System.EventArgs e) {
            // Both send buttons stay hidden unless the payment is found and its state is not -1.
            this.btnSendChineseInvoiceMail.Visible = false;
            this.btnSendEnglishInvoiceMail.Visible = false;

			btnSendChineseInvoiceMail.Text = "发送费用结算表";
            model.Payment payment = new model.Payment();
            payment = Global.netCustomerEngine.GetPaymentById(this.PaymentId);
            if (payment == null) return;
			if(payment.state==-1){
				gbxDoResult.Visible=true;
			}
			else{
				gbxDoResult.Visible=false;
                this.btnSendChineseInvoiceMail.Visible = true;
                this.btnSendEnglishInvoiceMail.Visible = true;
			}
            this.Text=this.Text+string.Format("  【申请号：{0}】",payment.id);
			cbxCustomer.Text=Share.Get2String(payment.exStringC,'=');
			edtTitle.Text = payment.title;
			edtRemark.Text = payment.description;
			edtTotalPrice.Text = payment.price.ToString("f2");
            this.edtExStringD.Text = payment.exStringD;

			edtTotalPriceH.Text = payment.price.ToString("f2");
            // A non-empty exStringH replaces the formatted price, so price 1200 shows "1200.00"
            // only while exStringH is empty.
            if (payment.exStringH.Length > 0) edtTotalPriceH.Text = payment.exStringH;

			edtRemark2.Text = payment.remark;
            
			string sPrjs =payment.members;
			string[] arr = sPrjs.Split(new char[]{';'});
			
			// Starts with one fixed entry so in(...) is never empty even when no member parses as
			// an integer.
			string whereid="-10";
			string whereid0="";
			for(int i=0;i<arr.Length;i++){
				try{
					whereid0="";
					// Entries that are not integers throw here and are skipped; they can still
					// match through the code list below.
					whereid0 = int.Parse(arr[i].Trim()).ToString();
					if(whereid0.Length>0){
						whereid = whereid+","+whereid0;
					}
				}
				catch{}
			}
			// For members "A01;15;7" this gives code in('A01','15','7') or id in(-10,15,7),
			// matching a project by either its code or its id.
			string wherestr = 
				string.Format(
				"code in('{0}') or id in({1})",
				payment.members.Replace("'","''").Replace(";","','"),
				whereid
				);
			model.Project[] projs = Global.netProEngine.GetProjectByCondition(
				wherestr
				);
			// The rows shown can be fewer than the projects returned, because AddProjectToListView
			// filters by user type.
			AddProjectsToListView(projs,lvProejct);
			// Defaults to noon of the local date; the server date replaces it when that call
			// succeeds, and an empty result falls back to the local date again.
			string today = System.DateTime.Now.ToString("yyyy-MM-dd 12:00:00");
			
			try{
				today = Global.netEngine.GetServerNowDateTime();
				today = Share.Get1String(today,' ') + " 12:00:00";
			}
			catch{
			}
			if(today.Length<1)
			today = System.DateTime.Now.ToString("yyyy-MM-dd 12:00:00");
			// Both pickers and their read-only text mirrors get the same noon value, and these
			// mirrors are what btnOk_Click saves.
			edtPayDateTime.Value = System.DateTime.Parse(today);
			edtPayDate.Text = today;
			edtPayDateTimeH.Value = System.DateTime.Parse(today);
			edtPayDateH.Text = today;

			// The checkbox's CheckedChanged has not fired at this point, so the panel's visibility
			// is synchronised by hand.
			pnlPayDateH.Visible = chbxChangePayState.Checked;
		}

		private void groupBox1_Enter(object sender, System.EventArgs e) {
		}

		private void pnlMain_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
		}

		private void lblPreEndTime_Click(object sender, System.EventArgs e) {
		}

		private void btnMore_Click(object sender, System.EventArgs e) {
			int h_simpleview = 583;
			int h_moreview = 683;
			// Each click switches the window between the taller and the shorter of the two fixed
			// heights.
			if(this.Height < h_moreview){
				this.Height = h_moreview;
			}
			else{
				this.Height = h_simpleview;
			}
		}

		private void edtRequirement_TextChanged(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// Any float passes this check, and CacTotalPrice parses the price as a float too. So a price
		/// such as 12.5 is used in both totals.
		/// </summary>
		private void edtPrice_TextChanged(object sender, System.EventArgs e) {
			float price = 0;
			string tmpstr = edtPrice.Text.Trim();
			if(tmpstr.Length>0){
				try{
					price = float.Parse(tmpstr);
				}
				catch{
					MessageBox.Show("单价必须是数值，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
			}
			// Runs even after a parse error; CacTotalPrice then clears the totals it cannot
			// compute.
			CacTotalPrice();
		}

		private void edtWorkCount_TextChanged(object sender, System.EventArgs e) {
			int workcount = 0;
			string tmpstr = edtWorkCount.Text.Trim();
			// An empty box skips the check and the message, but the totals are still recomputed.
			if(tmpstr.Length>0){
				try{
					workcount = int.Parse(tmpstr);
				}
				catch{
					MessageBox.Show("工作量必须是数值，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
			}
			CacTotalPrice();
		}

		private void edtCalcTotalPrice_TextChanged(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// Only validates. CacTotalPrice writes numbers or "" into this box, so its own writes
		/// never raise the message.
		/// </summary>
		private void edtTotalPrice_TextChanged(object sender, System.EventArgs e) {
			float price = 0;
			string tmpstr = edtTotalPrice.Text.Trim();
			if(tmpstr.Length>0){
				try{
					price = float.Parse(tmpstr);
				}
				catch{
					MessageBox.Show("金额必须是数值，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
			}
		}

        /// <summary>
        /// The first total uses edtWorkCount0 and the second uses edtWorkCount. If either input is
        /// empty or not a number (the count not an int), that total is cleared. For example, price 12 with count 3000 gives
        /// "36000" and "36000.00".
        /// </summary>
        private void CacTotalPrice() {
            try {
                float price = float.Parse(edtPrice.Text.Trim());
                int facWorkCount = int.Parse(edtWorkCount0.Text.Trim());
                float fTotal = price * facWorkCount;
                // The first total has no decimals, unlike the second, e.g. 2.5 × 100 gives "250"
                // here.
                this.edtCalcTotalPrice.Text = fTotal.ToString("f0");
            } 
            catch {
                this.edtCalcTotalPrice.Text = "";
            }

            try {
                float price = float.Parse(edtPrice.Text.Trim());
                int actWorkCount = int.Parse(edtWorkCount.Text.Trim());
                float fTotal = price * actWorkCount;
                // This overwrites whatever CalcTotalPrice or the copy button last put in
                // edtTotalPrice, and they overwrite it in turn.
                this.edtTotalPrice.Text = fTotal.ToString("f2");
            }
            catch {
                this.edtTotalPrice.Text = "";
            }

		}

		private void edtWorkCount0_TextChanged(object sender, System.EventArgs e) {
			CacTotalPrice();
		}

		private void btnMeetingAdd_Click(object sender, System.EventArgs e) {
			frmAddMeeting frm = new frmAddMeeting();
			frm.AddFinished+=new frmAddMeeting.AddHandle(DoAddMeetingFinished);
			if(frm.ShowDialog()==DialogResult.OK){}
		}

		public void AddMeetingToListView(model.Meeting obj,ListView lv)
		{
			// The row is added before it is filled, so SetListViewItemValue sees the new count,
			// and the total is then recomputed from the checked rows.
			if(obj!=null){
				ListViewItem item = new ListViewItem();
				lv.Items.Add(item);
				SetListViewItemValue(item,obj);
				CalcTotalPrice();
			}
		}

		public void SetListViewItemValue(ListViewItem item,model.Meeting obj)
		{
			if(item==null)return;
			if(obj!=null){
				item.SubItems.Clear();
				item.Tag = obj;
				// The count includes the row just added, so the first meeting row shows "1".
				item.Text = lvProejct.Items.Count.ToString();
				string dt = obj.beginDate;
				item.SubItems.Add(obj.meetingName);

				// When beginDate does not parse, the raw string is shown unchanged.
				try{dt = DateTime.Parse(obj.beginDate).ToString("yyyy-MM-dd");}catch{}
				item.SubItems.Add(dt);
				item.SubItems.Add(obj.meetingPlace);
				item.SubItems.Add(obj.totalPrice.ToString("f2"));
			}
		}

		private void btnCalcTotalPrice_Click(object sender, System.EventArgs e) {
			CalcTotalPrice();
		}

		private void CalcTotalPrice()
		{
			// The sum always replaces edtTotalPrice, even when no rows are checked, which gives
			// "0.00".
			float total = GetTotalPrice();
			edtTotalPrice.Text=total.ToString("f2");
		}

		private float GetTotalPrice()
		{
			float ret=0;
			for(int i=0;i<lvProejct.Items.Count;i++){
				// Only checked rows count, and a Tag that is not a Project (such as a Meeting)
				// fails the cast and is skipped.
				if(!lvProejct.Items[i].Checked)continue;
				try{
					ret+=((model.Project)lvProejct.Items[i].Tag).totalPrice;
				}
				catch{}
			}
			float t = 0f;
			return ret+t;
		}

		/// <summary>
		/// Joins the second column of the checked rows; for project rows this is the id, so ids 15
		/// and 7 give "15;7".
		/// </summary>
		private string GetProjectCodes()
		{
			string s="";
			for(int i=0;i<lvProejct.Items.Count;i++){
				if(!lvProejct.Items[i].Checked)continue;
				try{
					s+=lvProejct.Items[i].SubItems[1].Text+";";
				}
				catch{}
			}
			s=s.TrimEnd(new char[]{';'});
			return s;
		}

		private void btnCopyCalcPrice_Click(object sender, System.EventArgs e) {
			// Copies the text as is, so an empty calculated total also empties edtTotalPrice.
			edtTotalPrice.Text = edtCalcTotalPrice.Text;
		}

		private void btnMeetingModify_Click(object sender, System.EventArgs e) {
			model.Meeting obj=null;
			if(!this.CheckSelect(ref obj,true))return;
			frmAddMeeting frm = new frmAddMeeting();
			frm.IsModify=true;
			frm.obj = obj;
			frm.ModifyFinished+=new frmAddMeeting.ModifyHandle(DoModifyMeetingFinished);
			if(frm.ShowDialog()==DialogResult.OK){}
		}

		public bool CheckSelect(ref model.Meeting obj,bool showMessage)
		{
			bool ret=false;
			try{
				// When the selected row holds a Project, the Meeting cast throws; the catch leaves
				// obj null, so false is returned and the message is shown.
				obj = GetSelectedMeetingFromListView(lvProejct);
			}
			catch{
			}
			if(obj!=null){
				ret=true;
			}
			else{
				if(showMessage){
                    MessageBox.Show("请先选择一个记录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}	
			}
			return ret;
		}

		public model.Meeting GetSelectedMeetingFromListView(ListView lv)
		{

			Meeting ret=null;
			// Returns null when the list is empty or nothing is selected, and the cast below
			// throws for a Tag of another type.
			if(lv.Items.Count<1)return ret;
			if(lv.SelectedItems.Count<1)return ret;
			ListViewItem item = lv.SelectedItems[0];
			ret = (model.Meeting)item.Tag;
			return ret;
		}

		public model.Device GetSelectedDeviceFromListView(ListView lv)
		{

			Device ret=null;
			if(lv.Items.Count<1)return ret;
			if(lv.SelectedItems.Count<1)return ret;
			ListViewItem item = lv.SelectedItems[0];
			// Same pattern as the meeting lookup, with the cast not guarded here, so the caller
			// must handle a Tag of another type.
			ret = (model.Device)item.Tag;
			return ret;
		}

		private void btnMeetingView_Click(object sender, System.EventArgs e) {
			model.Meeting obj=null;
			if(!this.CheckSelect(ref obj,true))return;
			frmAddMeeting frm = new frmAddMeeting();
			frm.IsView=true;
			frm.obj = obj;
			frm.ShowDialog();
		}

		private void btnMeetingDelete_Click(object sender, System.EventArgs e) {
			Meeting obj=null;
			if(!this.CheckSelect(ref obj,true))return;
			try{
				// Removes the selected row and then re-sums the checked rows.
				lvProejct.SelectedItems[0].Remove();
				CalcTotalPrice();
			}
			catch{
			}
		}

		private void label18_Click(object sender, System.EventArgs e) {
		}

		private void cbxCustomer_SelectedIndexChanged(object sender, System.EventArgs e) {
			// The title and the customer id are both taken from the combo text with '=' as
			// separator; the list, remark and total are cleared before the reload.
			edtTitle.Text = Share.Get2String(cbxCustomer.Text.Trim(),'=');
			lvProejct.Items.Clear();
			edtRemark.Text="";
			edtTotalPrice.Text = "";
			string cidstr=Share.Get1String(cbxCustomer.Text.Trim(),'=');
			// With no id part, the list stays empty.
			if(cidstr.Length>0){
				Project[] projs = new Project[0];
				string estr = string.Format("customer='{0}' and exIntI=0",cidstr.Replace("'","''"));
					projs = Global.netProEngine.GetProjectByCondition(
					estr
					);
				AddProjectsToListView(projs,lvProejct);
			}
		}

		public void AddProjectsToListView(model.Project[] projects,ListView lv)
		{
			// The list is cleared even for an empty array; an exception while adding stops the
			// loop and keeps the rows already added.
			lv.Items.Clear();
			if(projects.Length<1)return;
			
			try{
				model.Project obj = null;
				for(int i=0;i<projects.Length;i++){
					obj = projects[i];
					AddProjectToListView(obj,lv);
				}
			}
			catch{
			}
			finally{
			}
		}

        public void AddProjectToListView(model.Project project, ListView lv) {
            if (project != null) {
                // Type 4 users see their own orders and those of managers in
                // Global.UserCanManageUserNamesArr; type 5 users see only their own; any other
                // type sees all.
                if (Global.User.types == 4) {
                    // customerManager is trimmed and lowered, while UserName is only lowered
                    // before the comparison.
                    if (project.customerManager.ToLower().Trim()!=Global.UserName.ToLower()) {
                        if (!Share.IsStringInArray(project.customerManager, Global.UserCanManageUserNamesArr)) {
                            return;
                        }
                    }
                }
                else if (Global.User.types == 5) {
                    if (project.customerManager.ToLower().Trim()!=Global.UserName.ToLower()) {
                        return;
                    }
                }
                ListViewItem item = new ListViewItem();
                lv.Items.Add(item);
                SetListViewItemValue(item, project);
            }
        }

		public void InsertProjectToListView(model.Project project,ListView lv,int index)
		{
			if(project!=null){
				ListViewItem item = new ListViewItem();
				lv.Items.Insert(index,item);
				SetListViewItemValue(item,project);
			}
		}

		public void SetListViewItemValue(ListViewItem item,model.Project obj)
		{
			if(item==null)return;
			if(obj!=null){
				item.SubItems.Clear();
				item.Tag = obj;
				// The first, narrow column stays blank for project rows.
				item.Text = "";
				if(item.Text.Length<1){
				}

				// Both branches show the id, so the second column always holds the id, and
				// GetProjectCodes reads that column.
				if(obj.code.Length>0){
					item.SubItems.Add(obj.id.ToString());
				}else{
					item.SubItems.Add(obj.id.ToString());
				}
				item.SubItems.Add(obj.name);
				string dt = "";
				// A createDate that does not parse leaves the date column empty.
				try{dt = DateTime.Parse(obj.createDate).ToString("yyyy-MM-dd");}catch{}
				item.SubItems.Add(dt);
                string sState = Global.GetProjectStateName(obj);
                item.SubItems.Add(sState);
				item.SubItems.Add(obj.totalPrice.ToString("f2"));
			}
		}

		private void rbtnOk_CheckedChanged(object sender, System.EventArgs e) {
			// Reacts only when this button becomes checked; the date panel follows the checkbox
			// rather than being shown outright.
			if(rbtnOk.Checked){
				pnlPayCode.Visible=true;
				chbxChangePayState.Visible=true;
				pnlPayDateH.Visible = chbxChangePayState.Checked;
			}
		}

		private void rbtnNo_CheckedChanged(object sender, System.EventArgs e) {
			// Hides the invoice code, pay-state and paid-date inputs, none of which the reject
			// path uses.
			if(rbtnNo.Checked){
				pnlPayCode.Visible=false;
				chbxChangePayState.Visible=false;
				pnlPayDateH.Visible = false;
			}
		}

		private void edtPayDateTime_ValueChanged(object sender, System.EventArgs e) {
			// Keeps the read-only text in step with the narrow picker, and btnOk_Click stores this
			// text as exDateD.
			edtPayDate.Text = edtPayDateTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
		}

		private void edtPayDateTimeH_ValueChanged(object sender, System.EventArgs e) {
			// This text becomes each order's payDate when the pay-state box is checked.
			edtPayDateH.Text = edtPayDateTimeH.Value.ToString("yyyy-MM-dd HH:mm:ss");
		}

		private void chbxChangePayState_CheckedChanged(object sender, System.EventArgs e) {
			// The panel with the paid date is shown only while orders are to be marked paid.
			this.pnlPayDateH.Visible = chbxChangePayState.Checked;
		}

        private void btnSendChineseInvoiceMail_Click(object sender, EventArgs e) {
            Act_SendInvoiceMail(false);
        }

        private void Act_SendInvoiceMail(bool isEnglish) {
            // Opens the mail form modally for the same payment id, with the flag selecting the
            // English or the Chinese variant.
            Mailer.frmSendInvoiceMail frm = new Mailer.frmSendInvoiceMail();
            frm.IsEnglishMail = isEnglish;
            frm.PaymentId = this.PaymentId;
            if (frm.ShowDialog() == DialogResult.OK) { }
        }

        private void btnSendEnglishInvoiceMail_Click(object sender, EventArgs e) {
            Act_SendInvoiceMail(true);
        }
		
	}
}
