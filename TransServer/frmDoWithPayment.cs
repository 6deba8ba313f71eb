/*
 * Shows one invoice request, picked by PaymentId, and records how it was handled. On load the form
 * reads the payment record and fills the read-only request fields. It also turns the record's
 * semicolon-separated members list into a project query and lists the matching projects, filtered
 * by the current user's type. OK either stores an invoice number, type, date and pay style with
 * state 1, or rejects the request with state -1. It saves the payment first and then updates each
 * listed project's flags, counting failures. Callers must set PaymentId before the form loads; a
 * successful save closes it with DialogResult.OK.
 */
using System;

using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace TransServer
{
	/// <summary>
	/// Dialog form; its list view rows carry their model object in Tag, and the totals and the OK
	/// handler read the rows back from there.
	/// </summary>
	public class frmDoWithPayment : System.Windows.Forms.Form
	{
		#region variables
		//-------------------------
		public event AddHandle AddFinished
		{
			add
			{
				am += value;
			}
			remove 
			{
				am -= value;
			}
		}

		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lnlRemark;
		private System.Windows.Forms.TextBox edtRemark;
		private System.Windows.Forms.Label lblInfo;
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

		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox edtRemark2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton rbtnNo;
		private System.Windows.Forms.RadioButton rbtnOk;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox edtPayCode;

		/// <summary>
		/// Backing delegate for the AddFinished event; null until a handler is added.
		/// </summary>
		private frmDoWithPayment.AddHandle am = null;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Panel pnlPayCode;
		private System.Windows.Forms.Label label10;

		/// <summary>
		/// Both Load and OK look the payment up by this id, so set it before the form is shown; -1
		/// is the value until a caller assigns one.
		/// </summary>
		public int PaymentId = -1;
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
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox edtExStringA;
		private System.Windows.Forms.ComboBox edtInVoiceType;
		private System.Windows.Forms.Label label13;
		#endregion



		public frmDoWithPayment()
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
			// Only managed components are disposed, and only on an explicit Dispose; the base call
			// always runs.
			if( disposing )
			{
				if(components != null)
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
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.pnlPayDateH = new System.Windows.Forms.Panel();
			this.edtPayDateH = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.edtPayDateTimeH = new System.Windows.Forms.DateTimePicker();
			this.chbxChangePayState = new System.Windows.Forms.CheckBox();
			this.pnlPayCode = new System.Windows.Forms.Panel();
			this.edtPayType = new System.Windows.Forms.ComboBox();
			this.lblPayType = new System.Windows.Forms.Label();
			this.edtPayDate = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.edtPayDateTime = new System.Windows.Forms.DateTimePicker();
			this.label10 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.edtPayCode = new System.Windows.Forms.TextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.rbtnNo = new System.Windows.Forms.RadioButton();
			this.rbtnOk = new System.Windows.Forms.RadioButton();
			this.edtRemark2 = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.edtInVoiceType = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.edtExStringA = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.edtTotalPriceH = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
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
			this.lblInfo = new System.Windows.Forms.Label();
			this.lblSourceLan = new System.Windows.Forms.Label();
			this.lblProBeginTime = new System.Windows.Forms.Label();
			this.lblPreEndTime = new System.Windows.Forms.Label();
			this.edtCalcTotalPrice = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.lblCalcTotalPrice = new System.Windows.Forms.Label();
			this.pnlMain.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.pnlPayDateH.SuspendLayout();
			this.pnlPayCode.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabControlProject.SuspendLayout();
			this.tabPageCustomerFile.SuspendLayout();
			this.panel30.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.BackColor = System.Drawing.SystemColors.Control;
			this.pnlMain.Controls.Add(this.groupBox2);
			this.pnlMain.Controls.Add(this.groupBox1);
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
			this.pnlMain.Size = new System.Drawing.Size(714, 558);
			this.pnlMain.TabIndex = 0;
			this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.pnlPayDateH);
			this.groupBox2.Controls.Add(this.chbxChangePayState);
			this.groupBox2.Controls.Add(this.pnlPayCode);
			this.groupBox2.Controls.Add(this.panel1);
			this.groupBox2.Controls.Add(this.edtRemark2);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.groupBox2.Location = new System.Drawing.Point(21, 374);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(470, 173);
			this.groupBox2.TabIndex = 96;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "我的处理";
			// 
			// pnlPayDateH
			// 
			this.pnlPayDateH.Controls.Add(this.edtPayDateH);
			this.pnlPayDateH.Controls.Add(this.label15);
			this.pnlPayDateH.Controls.Add(this.edtPayDateTimeH);
			this.pnlPayDateH.Location = new System.Drawing.Point(204, 137);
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
			// chbxChangePayState
			// 
			this.chbxChangePayState.AutoSize = true;
			this.chbxChangePayState.ForeColor = System.Drawing.Color.Navy;
			this.chbxChangePayState.Location = new System.Drawing.Point(46, 149);
			this.chbxChangePayState.Name = "chbxChangePayState";
			this.chbxChangePayState.Size = new System.Drawing.Size(156, 16);
			this.chbxChangePayState.TabIndex = 30;
			this.chbxChangePayState.Text = "同时将订单标记为已回款";
			this.chbxChangePayState.UseVisualStyleBackColor = true;
			this.chbxChangePayState.CheckedChanged += new System.EventHandler(this.chbxChangePayState_CheckedChanged);
			// 
			// pnlPayCode
			// 
			this.pnlPayCode.Controls.Add(this.edtPayType);
			this.pnlPayCode.Controls.Add(this.lblPayType);
			this.pnlPayCode.Controls.Add(this.edtPayDate);
			this.pnlPayCode.Controls.Add(this.label12);
			this.pnlPayCode.Controls.Add(this.edtPayDateTime);
			this.pnlPayCode.Controls.Add(this.label10);
			this.pnlPayCode.Controls.Add(this.label6);
			this.pnlPayCode.Controls.Add(this.edtPayCode);
			this.pnlPayCode.Location = new System.Drawing.Point(29, 49);
			this.pnlPayCode.Name = "pnlPayCode";
			this.pnlPayCode.Size = new System.Drawing.Size(425, 53);
			this.pnlPayCode.TabIndex = 29;
			// 
			// edtPayType
			// 
			this.edtPayType.Items.AddRange(new object[] {
															"",
															"现金",
															"网上转账",
															"支票"});
			this.edtPayType.Location = new System.Drawing.Point(244, 29);
			this.edtPayType.Name = "edtPayType";
			this.edtPayType.Size = new System.Drawing.Size(103, 20);
			this.edtPayType.TabIndex = 72;
			// 
			// lblPayType
			// 
			this.lblPayType.Location = new System.Drawing.Point(186, 27);
			this.lblPayType.Name = "lblPayType";
			this.lblPayType.Size = new System.Drawing.Size(55, 23);
			this.lblPayType.TabIndex = 71;
			this.lblPayType.Text = "结算方式";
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
			this.label12.Location = new System.Drawing.Point(15, 30);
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
			this.label10.Location = new System.Drawing.Point(187, 3);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(161, 12);
			this.label10.TabIndex = 57;
			this.label10.Text = "(请认真填写和核对发票号码)";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label6
			// 
			this.label6.ForeColor = System.Drawing.Color.Blue;
			this.label6.Location = new System.Drawing.Point(14, 0);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(55, 23);
			this.label6.TabIndex = 56;
			this.label6.Text = "发票号码";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPayCode
			// 
			this.edtPayCode.BackColor = System.Drawing.Color.White;
			this.edtPayCode.Location = new System.Drawing.Point(77, 0);
			this.edtPayCode.MaxLength = 20;
			this.edtPayCode.Name = "edtPayCode";
			this.edtPayCode.Size = new System.Drawing.Size(105, 21);
			this.edtPayCode.TabIndex = 55;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.rbtnNo);
			this.panel1.Controls.Add(this.rbtnOk);
			this.panel1.Location = new System.Drawing.Point(27, 16);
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
			// edtRemark2
			// 
			this.edtRemark2.BackColor = System.Drawing.Color.White;
			this.edtRemark2.Location = new System.Drawing.Point(98, 108);
			this.edtRemark2.MaxLength = 1000;
			this.edtRemark2.Multiline = true;
			this.edtRemark2.Name = "edtRemark2";
			this.edtRemark2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtRemark2.Size = new System.Drawing.Size(342, 34);
			this.edtRemark2.TabIndex = 26;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(12, 105);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(82, 23);
			this.label5.TabIndex = 27;
			this.label5.Text = "补充说明";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.edtInVoiceType);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.edtExStringA);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.edtTotalPriceH);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.edtTitle);
			this.groupBox1.Controls.Add(this.edtRemark);
			this.groupBox1.Controls.Add(this.lnlRemark);
			this.groupBox1.Controls.Add(this.tabControlProject);
			this.groupBox1.Controls.Add(this.lblWorkCount0Unit);
			this.groupBox1.Controls.Add(this.edtWorkCount0);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.label4);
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
			this.groupBox1.Size = new System.Drawing.Size(665, 354);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "申请信息";
			this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
			// 
			// edtInVoiceType
			// 
			this.edtInVoiceType.Enabled = false;
			this.edtInVoiceType.Items.AddRange(new object[] {
																"",
																"国税发票",
																"地税发票",
																"代开发票",
																"不开票"});
			this.edtInVoiceType.Location = new System.Drawing.Point(550, 24);
			this.edtInVoiceType.Name = "edtInVoiceType";
			this.edtInVoiceType.Size = new System.Drawing.Size(91, 20);
			this.edtInVoiceType.TabIndex = 74;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(485, 22);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(55, 23);
			this.label13.TabIndex = 73;
			this.label13.Text = "发票类别";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(361, 54);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(55, 23);
			this.label2.TabIndex = 103;
			this.label2.Text = "发票项目";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtExStringA
			// 
			this.edtExStringA.BackColor = System.Drawing.Color.White;
			this.edtExStringA.Location = new System.Drawing.Point(421, 55);
			this.edtExStringA.MaxLength = 20;
			this.edtExStringA.Name = "edtExStringA";
			this.edtExStringA.ReadOnly = true;
			this.edtExStringA.Size = new System.Drawing.Size(222, 21);
			this.edtExStringA.TabIndex = 102;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(337, 323);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(55, 23);
			this.label11.TabIndex = 101;
			this.label11.Text = "订单金额";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtTotalPriceH
			// 
			this.edtTotalPriceH.BackColor = System.Drawing.Color.Gainsboro;
			this.edtTotalPriceH.Location = new System.Drawing.Point(398, 325);
			this.edtTotalPriceH.MaxLength = 20;
			this.edtTotalPriceH.Name = "edtTotalPriceH";
			this.edtTotalPriceH.ReadOnly = true;
			this.edtTotalPriceH.Size = new System.Drawing.Size(69, 21);
			this.edtTotalPriceH.TabIndex = 100;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(470, 327);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(125, 12);
			this.label3.TabIndex = 99;
			this.label3.Text = "(为订单项目费用之和)";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.lnlRemark.Text = "备注说明";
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
			this.tabPageCustomerFile.Text = "发票订单信息";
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
			this.label4.Location = new System.Drawing.Point(350, 26);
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
			this.label9.Location = new System.Drawing.Point(170, 326);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(143, 12);
			this.label9.TabIndex = 55;
			this.label9.Text = "(元,发票金额，实收金额)";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTotalPrice
			// 
			this.lblTotalPrice.Location = new System.Drawing.Point(40, 321);
			this.lblTotalPrice.Name = "lblTotalPrice";
			this.lblTotalPrice.Size = new System.Drawing.Size(55, 23);
			this.lblTotalPrice.TabIndex = 54;
			this.lblTotalPrice.Text = "开票金额";
			this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtTotalPrice
			// 
			this.edtTotalPrice.BackColor = System.Drawing.Color.White;
			this.edtTotalPrice.Location = new System.Drawing.Point(99, 323);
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
			this.btnCancel.Location = new System.Drawing.Point(608, 515);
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
			// frmDoWithPayment
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(714, 558);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmDoWithPayment";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "发票申请处理";
			this.Load += new System.EventHandler(this.frmAddProject_Load);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.pnlPayDateH.ResumeLayout(false);
			this.pnlPayDateH.PerformLayout();
			this.pnlPayCode.ResumeLayout(false);
			this.pnlPayCode.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabControlProject.ResumeLayout(false);
			this.tabPageCustomerFile.ResumeLayout(false);
			this.panel30.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Important Events
		/// <summary>
		/// Appends the meeting passed in the event args as a new row; AddMeetingToListView also
		/// recomputes the total.
		/// </summary>
		private void DoAddMeetingFinished(object sender,frmAddMeeting.AddEventArgs e)
		{
			model.Meeting obj = e.meeting;

			this.AddMeetingToListView(obj,lvProejct);

			try
			{
			}
			catch
			{
			}
		}

		/// <summary>
		/// Overwrites the first selected row with the edited meeting and recomputes the total; any
		/// exception, such as no row being selected, is swallowed.
		/// </summary>
		private void DoModifyMeetingFinished(object sender,frmAddMeeting.ModifyEventArgs e)
		{
			try
			{
				this.SetListViewItemValue(this.lvProejct.SelectedItems[0],e.meeting);

				this.CalcTotalPrice();
			
			}
			catch
			{
			}
			
		}
		#endregion

		/// <summary>
		/// Cancel closes without saving, returning DialogResult.Cancel to the caller.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			model.Payment payment = new model.Payment();
			// Reloads the stored record instead of building one from the form, so only the fields
			// assigned below change; if the lookup returns null the click does nothing.
			payment=Global.netCustomerEngine.GetPaymentById(this.PaymentId);
			if (payment == null)return;
			// Remark and checking user are set before the branch, so both approval and rejection
			// save them.
			payment.remark = this.edtRemark2.Text.Trim();
			payment.checkUser = Global.UserName;


			// rbtnOk and rbtnNo share panel1, so checking one unchecks the other and only one of
			// the two blocks below runs.
			if (this.rbtnOk.Checked)
            {
                payment.state = 1;//已开票
			    payment.code = this.edtPayCode.Text.Trim();

                // Invoice type is checked before the invoice number, so an empty type is reported
                // first; either failure returns without saving anything.
                payment.exStringD = this.edtInVoiceType.Text.Trim();
                if (payment.exStringD.Length < 1)
                {
                    MessageBox.Show("发票类别不能为空，请选择或输入！", "提示信息",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
			 
				if (payment.code.Length < 1)
				{
					MessageBox.Show("发票号码必须填写，请输入！", "提示信息",
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}

				// Single quotes are doubled so the code fits inside the SQL literal; for example,
				// O'1 becomes [code]='O''1'.
				string condition=string.Format(" [code]='{0}'",payment.code.Replace("'", "''"));
				// Any stored payment with this code, whatever its state, blocks the save.
				bool isexist=Global.netCustomerEngine.GetPaymentCountByCondition(condition)>0;
				if (isexist)
				{
					MessageBox.Show("发票号已存在，请检查！", "提示信息",
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}

				string strConfirm=string.Format("请仔细检查并确认发票号码【{0}】是否正确",payment.code)+"\r\n正确请按“确定”，否则请按”取消\r\n确定发票号是正确的吗？";
				// Any answer other than OK abandons the save; nothing has been written at this
				// point.
				if (MessageBox.Show(strConfirm, "提示信息",
					MessageBoxButtons.OKCancel, MessageBoxIcon.Question)!=DialogResult.OK)return;

				// edtPayDate holds "yyyy-MM-dd HH:mm:ss" text, written by Load and by the picker's
				// ValueChanged handler.
				payment.exDateD=this.edtPayDate.Text;
				payment.exStringF=this.edtPayType.Text.Trim();

				// The payment is saved before any project; if this save fails, no project is
				// touched and the dialog stays open.
				bool ret=Global.netCustomerEngine.ModifyPayment(payment);
				if (!ret)
				{
					MessageBox.Show("处理失败！", "提示信息",
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
				    //改变订单标记
				    int failCount = 0;
				    // Every row is processed whatever its check state; a failed cast of Tag to
				    // model.Project or a false ModifyProject adds one to failCount, and the loop
				    // continues.
				    for (int i = 0; i < this.lvProejct.Items.Count;i++)
				    {
                        try
                        {
                            model.Project obj = (model.Project)this.lvProejct.Items[i].Tag;
                            // exIntI = 1 marks the project as invoiced; the customer query in
                            // cbxCustomer_SelectedIndexChanged lists only exIntI=0 projects, so
                            // these no longer appear there.
                            obj.exIntI = 1;

                            // Only when the box is ticked are the projects also marked paid, dated
                            // from edtPayDateH, and given paidPrice equal to totalPrice.
                            if (this.chbxChangePayState.Checked)
                            {
                                obj.exIntH = 1;
                                obj.payDate = this.edtPayDateH.Text;
                                obj.paidPrice = obj.totalPrice;
                            }
                            // The invoice number, date and pay style copied from the payment are
                            // written on every project, ticked or not.
                            obj.payRemark = payment.code;
                            obj.exDateD = payment.exDateD;
                            obj.payStyle = payment.exStringF;
                            if (!Global.netProEngine.ModifyProject(obj)) failCount++;
                        }
                        catch
                        {
                            failCount++;
                        }
				    }

					if (failCount > 0)
					{
						MessageBox.Show(string.Format("有{0}个订单未能更新，请检查！", failCount), "提示信息",
							MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					else
					{
						MessageBox.Show("申请处理完成。", "提示信息",
							MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					// The dialog closes with OK even when some projects failed, after the warning
					// has been shown.
					this.DialogResult = DialogResult.OK;
					this.Close();
				}
            }

            if (this.rbtnNo.Checked)
            {
                // Rejection needs no validation or confirmation; it clears the code and sets state
                // -1.
                payment.state = -1;
                payment.code = "";

                bool ret = Global.netCustomerEngine.ModifyPayment(payment);
                if (!ret)
                {
                    MessageBox.Show("处理失败！", "提示信息",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    //释放订单
                    int failCount = 0;
                    for (int i = 0; i < this.lvProejct.Items.Count; i++)
                    {
                        try
                        {
                            model.Project obj = (model.Project)this.lvProejct.Items[i].Tag;
                            // exIntI = 0 releases each project, so it matches the exIntI=0
                            // customer filter again.
                            obj.exIntI = 0;
                            if (!Global.netProEngine.ModifyProject(obj)) failCount++;
                        }
                        catch
                        {
                            failCount++;
                        }
                    }
                    if (failCount > 0)
                    {
                        MessageBox.Show(string.Format("有{0}个订单未能释放，请检查！", failCount), "提示信息",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        MessageBox.Show("申请已被驳回（作废）。", "提示信息",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // As in the approval branch, partial project failures still end with
                    // DialogResult.OK.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
		}

		/// <summary>
		/// Load handler: fills the dropdowns and the request fields, lists the projects, then sets
		/// both date pickers to noon of the current date.
		/// </summary>
		private void frmAddProject_Load(object sender, System.EventArgs e)
		{
            Share.GetEdtSettingValue("发票类别", this.edtInVoiceType);
            Share.GetEdtSettingValue("结算方式", this.edtPayType);

            // Same normal height that btnMore_Click toggles back to.
            int formHegtNormal = 583; //正常窗体高度
            this.Height=formHegtNormal;

            // Runs after the settings load so that, for this VerCode, the pay type list is
            // replaced; the leading '|' gives an empty first entry, like the blank first item in
            // the designer lists.
            if (Global.VerCode == "TWIN")
            {
                this.edtPayType.Items.Clear();
                this.edtPayType.Items.AddRange("|一卡通|科技交行|即时语交行".Split("|".ToCharArray()));
            }

            model.Payment obj = new model.Payment();
            obj = Global.netCustomerEngine.GetPaymentById(this.PaymentId);
            // With no record found, the list stays empty and the date fields keep their designer
            // values.
            if (obj==null)return;

            this.cbxCustomer.Text = Share.Get2String(obj.exStringC, '=');
            this.edtTitle.Text = obj.title;
			this.edtRemark.Text=obj.description;
			// Amounts use two decimals; for example, 1234.5 gives "1234.50". Setting edtTotalPrice
			// also runs its TextChanged number check.
			this.edtTotalPrice.Text=obj.price.ToString("f2");
			this.edtTotalPriceH.Text=obj.price.ToString("f2");

			// A non-empty exStringH replaces the formatted price in the order amount box.
			if (obj.exStringH.Length>0)this.edtTotalPriceH.Text=obj.exStringH;

			this.edtExStringA.Text=obj.exStringA;
            // Falls back to a default invoice item text when the record has none.
            if (this.edtExStringA.Text == "") this.edtExStringA.Text = "翻译费";
            this.edtInVoiceType.Text = obj.exStringD;

			//明细信息
			string[] ms=obj.members.Split(";".ToCharArray());
	   
			// Starting with -10 keeps the id IN list non-empty even when no member parses as a
			// number.
			string proids="-10";
			string strid="";
			// Each member that int.Parse accepts is appended as an id; others are skipped by the
			// empty catch. For members "12;A-7; 30", proids becomes "-10,12,30".
			for (int i=0;i<ms.Length;i++)
			{
				try
				{
                    strid = "";
					strid=int.Parse(ms[i].Trim()).ToString();
					if (strid.Length>0)
					{
						proids=proids+","+strid;
					}
				}
				catch
				{
				}		
			}

            // Members are matched both as codes and as ids; for the example above the filter is
            // code in('12','A-7',' 30') or id in(-10,12,30). Quotes are doubled before ';' is
            // replaced.
            string filterString = string.Format("code in('{0}') or id in({1})", obj.members.Replace("'", "''").Replace(";", "','"), proids);
			model.Project[] projects=Global.netProEngine.GetProjectByCondition(filterString);
            // AddProjectsToListView clears the list first and drops projects the current user type
            // may not see.
            this.AddProjectsToListView(projects, lvProejct);


            // Local noon is the fallback. The server time is preferred: it is cut with
            // Share.Get1String at a space and given a fixed 12:00:00 time, and any exception
            // leaves the fallback in place.
            string nowDateTime = System.DateTime.Now.ToString("yyyy-MM-dd 12:00:00");
            try
            {
                nowDateTime = Global.netEngine.GetServerNowDateTime();
                nowDateTime = Share.Get1String(nowDateTime, ' ') + " 12:00:00";
            }
            catch
            {
            }
            if (nowDateTime.Length < 1) nowDateTime = System.DateTime.Now.ToString("yyyy-MM-dd 12:00:00");

            // Text is set directly as well, because ValueChanged does not fire when the new value
            // equals the picker's current one.
            this.edtPayDateTime.Value =System.DateTime.Parse(nowDateTime) ;
            this.edtPayDate.Text = nowDateTime;

            this.edtPayDateTimeH.Value = System.DateTime.Parse(nowDateTime);
            this.edtPayDateH.Text = nowDateTime;

            // The paid-date panel shows only while the mark-as-paid box is ticked; the designer
            // leaves the box unticked.
            this.pnlPayDateH.Visible = chbxChangePayState.Checked;
		}

		
		
		#region 订单信息事件
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {

        }

		
		private void lblPreEndTime_Click(object sender, System.EventArgs e)
		{
			
		}
		#endregion
        #region 更多窗体
        /// <summary>
        /// Toggles the height: any height below 683 becomes 683, and anything else returns to 583.
        /// </summary>
        private void btnMore_Click(object sender, System.EventArgs e)
        {
            int formHegtNormal = 583; //正常窗体高度
            int formHegtMore = 683; //更多
            if (this.Height < formHegtMore)
            {
                this.Height = formHegtMore;
            }
            else
            {
                this.Height = formHegtNormal;
            }
        }
        #endregion

        #region 计算和事件代码

        private void edtRequirement_TextChanged(object sender, System.EventArgs e)
		{
			
		}

        /// <summary>
        /// The parsed value only detects bad input and shows a message; CacTotalPrice re-reads the
        /// text itself.
        /// </summary>
        private void edtPrice_TextChanged(object sender, System.EventArgs e)
        {
            float price = 0;
            string s = this.edtPrice.Text.Trim();
            if (s.Length > 0)
            {
                try
                {
                    price = float.Parse(s);
                }
                catch
                {
                    MessageBox.Show("单价必须是数值，请检查！", "提示信息",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            this.CacTotalPrice();

        }

		/// <summary>
		/// Same pattern for the workload; a non-integer value shows a warning and then the totals
		/// are recomputed anyway.
		/// </summary>
		private void edtWorkCount_TextChanged(object sender, System.EventArgs e)
		{
			int count = 0;
			string s = this.edtWorkCount.Text.Trim();
			if (s.Length > 0)
			{
				try
				{
					count = int.Parse(s);
				}
				catch
				{
					MessageBox.Show("工作量必须是数值，请检查！", "提示信息",
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
            this.CacTotalPrice();

		}
		
		private void edtCalcTotalPrice_TextChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Only validates the amount text; the parsed value is not stored, so non-numeric text
		/// stays in the box after the warning.
		/// </summary>
		private void edtTotalPrice_TextChanged(object sender, System.EventArgs e)
		{
			float price = 0;
			string s = this.edtTotalPrice.Text.Trim();
			if (s.Length > 0)
			{
				try
				{
					price = float.Parse(s);
				}
				catch
				{
					MessageBox.Show("金额必须是数值，请检查！", "提示信息",
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		/// <summary>
		/// Computes two products independently, so a bad value in one count field clears only its
		/// own result box.
		/// </summary>
		private void CacTotalPrice()
        {
            try
            {
                float size = float.Parse(this.edtPrice.Text.Trim());
                int count0 = int.Parse(this.edtWorkCount0.Text.Trim());
                // The price may have decimals and the multiplication is done in float. For
                // example, price 3 and count 1000 give "3000" here and "3000.00" below. A
                // non-numeric price, non-integer count or empty field clears the result box.
                float totalprice = size * count0;
                this.edtCalcTotalPrice.Text = totalprice.ToString("f0");
            }
            catch
            {
                this.edtCalcTotalPrice.Text = "";
            }

            // Second product: price times edtWorkCount, written to edtTotalPrice with two
            // decimals; for example, 2.5 and 400 give "1000.00". That write also fires the amount
            // check.
            try
            {
                float size = float.Parse(this.edtPrice.Text.Trim());
                int count0 = int.Parse(this.edtWorkCount.Text.Trim());
                float totalprice = size * count0;
                this.edtTotalPrice.Text = totalprice.ToString("f2");
            }
            catch
            {
                this.edtTotalPrice.Text = "";
            }
		}

		/// <summary>
		/// Any change to this count recomputes both products.
		/// </summary>
		private void edtWorkCount0_TextChanged(object sender, System.EventArgs e)
		{
			this.CacTotalPrice();
		}	

		#endregion
		/// <summary>
		/// The handler is attached before ShowDialog, so rows are added through the AddFinished
		/// event, not through the dialog result.
		/// </summary>
		private void btnMeetingAdd_Click(object sender, System.EventArgs e)
		{
			frmAddMeeting fa = new frmAddMeeting();
			fa.AddFinished += new frmAddMeeting.AddHandle(this.DoAddMeetingFinished);
			if (fa.ShowDialog() == DialogResult.OK)
			{
			}
		}

		/// <summary>
		///  添加一个会议到ListView
		/// </summary>
		/// <param name="obj"></param>
		public void AddMeetingToListView(model.Meeting obj, ListView lv)
		{
			// The row is added to the list before its values are set, so the row number written by
			// SetListViewItemValue counts this row.
			if (obj != null)
			{
				ListViewItem item = new ListViewItem();
				lv.Items.Add(item);
				SetListViewItemValue(item, obj);

                this.CalcTotalPrice();
			}
		}


		/// <summary>
		///  设置会议项目的ListViewItem的值
		/// </summary>
		/// <param name="item">ListView中代表会议项目的Item</param>
		/// <param name="obj">会议项目对象</param>
		public void SetListViewItemValue(ListViewItem item,model.Meeting obj)
		{
			if (item == null)return;
			if (obj != null)
			{
				item.SubItems.Clear();
				item.Tag = obj;
				// Row number is the list's current item count; when rows are appended, the third
				// row shows "3".
				item.Text=(this.lvProejct.Items.Count).ToString();
                string ldate = obj.beginDate; 
                item.SubItems.Add(obj.meetingName);
                try
                {
                    // When beginDate does not parse, the raw text is shown unchanged.
                    ldate = System.DateTime.Parse(obj.beginDate).ToString("yyyy-MM-dd");
                }
                catch
                {
                }
				item.SubItems.Add(ldate);
				item.SubItems.Add(obj.meetingPlace);
                item.SubItems.Add(obj.totalPrice.ToString("f2"));

			}
		}

        /// <summary>
        /// Replaces whatever is in edtTotalPrice with the sum of the ticked rows.
        /// </summary>
        private void btnCalcTotalPrice_Click(object sender, EventArgs e)
        {
            this.CalcTotalPrice();
        }
        /// <summary>
        /// 重新计算发票项目总计
        /// </summary>
        private void CalcTotalPrice()
        {
            // Writes the sum with two decimals; when no row is ticked this is "0.00".
            float t = this.GetTotalPrice();
            this.edtTotalPrice.Text = t.ToString("f2");
        }
        /// <summary>
        ///  计算发票项目总计
        /// </summary>
        /// <returns></returns>
        private float GetTotalPrice()
        {
            float totalPrice = 0;
            for (int i = 0; i < this.lvProejct.Items.Count; i++)
            {
                // Only ticked rows count. Rows whose Tag is not a model.Project, such as meeting
                // rows, throw on the cast and are skipped.
                if (!this.lvProejct.Items[i].Checked)continue;
                try
                {
                    totalPrice += ((model.Project)this.lvProejct.Items[i].Tag).totalPrice;
                }
                catch
                {
                }
            }

            //主项目费用
            float thisprice=0;

            return totalPrice + thisprice;
        }
        /// <summary>
        /// Joins the second column of each ticked row with ';' and then drops the trailing
        /// separator; for rows showing 12 and 30 this gives "12;30", and no ticked rows gives "".
        /// </summary>
        private string GetProjectCodes()
        {
            string projectcodes = "";

            for (int i = 0; i < this.lvProejct.Items.Count; i++)
            {
                if (!this.lvProejct.Items[i].Checked)continue;
                try
                {
                    // Column 1 holds the project id, as written by SetListViewItemValue for
                    // projects.
                    projectcodes += this.lvProejct.Items[i].SubItems[1].Text + ";";
                }
                catch
                {
                }
            }

            projectcodes = projectcodes.TrimEnd(";".ToCharArray());
            return projectcodes;
        }

        /// <summary>
        /// Copies the calculated total into the amount box as text; an empty calculated total
        /// empties the amount as well.
        /// </summary>
        private void btnCopyCalcPrice_Click(object sender, EventArgs e)
        {
            this.edtTotalPrice.Text = this.edtCalcTotalPrice.Text;
        }

        


		/// <summary>
		/// Opens the meeting editor in modify mode on the selected meeting; the edited values come
		/// back through DoModifyMeetingFinished.
		/// </summary>
		private void btnMeetingModify_Click(object sender, System.EventArgs e)
		{
			model.Meeting obj = null;
			if (!this.CheckSelect(ref obj,true))return;

			frmAddMeeting fa = new frmAddMeeting();
			fa.IsModify = true;
			fa.obj=obj;
			fa.ModifyFinished += new frmAddMeeting.ModifyHandle(this.DoModifyMeetingFinished);
			if (fa.ShowDialog() == DialogResult.OK)
			{
			}
		}

		#region 会议项目信息辅助方法
		/// <summary>
		/// Returns true only when a selected meeting was found. A cast failure is caught and leaves
		/// obj unchanged, so callers pass null in; with showMessage set, the user is asked to
		/// select a row.
		/// </summary>
		public bool CheckSelect(ref model.Meeting obj,bool showMessage)
		{
			bool ret = false;

			try
			{
				obj = GetSelectedMeetingFromListView(this.lvProejct);
			}
			catch
			{
			}
			if (obj != null)
			{
				ret = true;
			}
			else
			{
				if (showMessage)
				{
					MessageBox.Show("请先选择一个记录！", "提示信息",
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			return ret;
		}

		/// <summary>
		/// 获得选定的会议项目信息
		/// </summary>
		/// <param name="lv"></param>
		/// <returns></returns>
		public model.Meeting GetSelectedMeetingFromListView(ListView lv)
		{
			model.Meeting obj = null;
			// Null when the list is empty or nothing is selected; a selected row whose Tag is not
			// a model.Meeting makes the cast throw InvalidCastException.
			if (lv.Items.Count < 1)return obj;
			if (lv.SelectedItems.Count < 1)return obj;
			
			ListViewItem item = lv.SelectedItems[0];
			obj = (model.Meeting)item.Tag;
			return obj;
		}
		#endregion

		#region 设备信息辅助方法
		/// <summary>
		/// Same lookup as for meetings, casting the first selected row's Tag to model.Device.
		/// </summary>
		public model.Device GetSelectedDeviceFromListView(ListView lv)
		{
			model.Device obj = null;
			if (lv.Items.Count < 1)return obj;
			if (lv.SelectedItems.Count < 1)return obj;
			
			ListViewItem item = lv.SelectedItems[0];
			obj = (model.Device)item.Tag;
			return obj;
		}
		#endregion

		/// <summary>
		/// Opens the meeting editor read-only on the selected meeting; nothing is saved back.
		/// </summary>
		private void btnMeetingView_Click(object sender, System.EventArgs e)
		{
			model.Meeting obj = null;
			if (!this.CheckSelect(ref obj,true))return;

			frmAddMeeting fa = new frmAddMeeting();
			fa.IsView= true;
			fa.obj=obj;
			fa.ShowDialog();
		}

		/// <summary>
		/// Removes the first selected row and recomputes the total; exceptions are swallowed.
		/// </summary>
		private void btnMeetingDelete_Click(object sender, System.EventArgs e)
		{
			model.Meeting obj = null;
			if (!this.CheckSelect(ref obj,true))
			{
				return;
			}
			try
			{
				this.lvProejct.SelectedItems[0].Remove();
                this.CalcTotalPrice();
			}
			catch
			{
			}
		}

		private void label18_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Changing the customer resets the title, list, remark and amount before reloading the
		/// customer's projects.
		/// </summary>
		private void cbxCustomer_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            this.edtTitle.Text = Share.Get2String(this.cbxCustomer.Text.Trim(), '=');
			this.lvProejct.Items.Clear();
            this.edtRemark.Text = "";
            this.edtTotalPrice.Text="";

			string cname = Share.Get1String(this.cbxCustomer.Text.Trim(), '=');
			if (cname.Length > 0)
			{
				model.Project[] projects = new model.Project[0];
				// Lists only this customer's projects with exIntI=0, the flag that approval sets
				// to 1 and rejection sets back to 0; quotes in the name are doubled.
				string filterString=string.Format("customer='{0}' and exIntI=0",cname.Replace("'", "''"));

                projects = Global.netProEngine.GetProjectByCondition(filterString);
				this.AddProjectsToListView(projects, this.lvProejct);
			}
		}

		/// <summary>
		///  添加一批记录到列表
		/// </summary>
		/// <param name="projects"></param>
		/// <param name="lv"></param>
		public void AddProjectsToListView(model.Project[] projects, ListView lv)
		{
			// Clears before the length check, so an empty array leaves an empty list. An exception
			// stops adding the remaining projects but keeps the rows already added.
			lv.Items.Clear();
			if (projects.Length < 1)return;
            try
            {
                try
                {
                    model.Project obj = null;
                    for (int i = 0; i < projects.Length; i++)
                    {
                        obj = projects[i];
                        this.AddProjectToListView(obj, lv);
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
		///  添加一个订单到ListView
		/// </summary>
		/// <param name="project"></param>
        public void AddProjectToListView(model.Project project, ListView lv)
		{
			// Null projects are skipped. Visibility by user type: 3 sees all; 4 sees its own or
			// those of managers in UserCanManageUserNamesArr; 5 sees only its own; any other type
			// sees all.
			if (project != null)
			{

                //客户对账查询限制
			    //客服,翻译项目经理和管理员可以查看
			    if (Global.User.types == 3)
			    {
			    }
			    else if (Global.User.types == 4)
			    {
				    //3.可以显示所有的用户的
                    if (project.customerManager.ToLower().Trim() != Global.UserName.ToLower())
				    {
					    if (!Share.IsStringInArray(project.customerManager, Global.UserCanManageUserNamesArr))
					    {
						    return;
					    }
				    }
			    }
			    else if (Global.User.types == 5)
			    {
				    //4.客户经理
                    if (project.customerManager.ToLower().Trim() != Global.UserName.ToLower())
				    {
					    return;
				    }
			    }
			    else
			    {
			    }



				ListViewItem item = new ListViewItem();
				lv.Items.Add(item);
				SetListViewItemValue(item, project);
			}
		}

        /// <summary>
        /// Like AddProjectToListView but at a given position and without the user-type filter;
        /// index must be between 0 and the current item count.
        /// </summary>
        public void InsertProjectToListView(model.Project project, ListView lv,int index)
        {
            if (project != null)
            {
                ListViewItem item = new ListViewItem();
                lv.Items.Insert(index,item);
                SetListViewItemValue(item, project);
            }
        }


		/// <summary>
		///  设置订单的ListViewItem的值
		/// </summary>
		/// <param name="item">ListView中代表订单的Item</param>
		/// <param name="obj">订单对象</param>
		public void SetListViewItemValue(ListViewItem item,model.Project obj)
		{
			// Clearing SubItems leaves an empty first cell; the cells added next follow the header
			// order: id, name, date, state, amount.
			if (item == null)return;
			if (obj != null)
			{

				item.SubItems.Clear();
				item.Tag = obj;

				item.Text="";
                if (item.Text.Length < 1)
                {
                }
                if (obj.code.Length > 0)
                {
                    item.SubItems.Add(obj.id.ToString());
                }
                else
                {
                    item.SubItems.Add(obj.id.ToString());
                }
                item.SubItems.Add(obj.name);
                string cdate = "";
                try
                {
                    // An unparsable createDate leaves the date cell empty.
                    cdate = System.DateTime.Parse(obj.createDate).ToString("yyyy-MM-dd");
                }
                catch
                {
                }
                item.SubItems.Add(cdate);
                // The state text comes from Global.GetProjectStateName for the whole project.
                string stateString = Global.GetProjectStateName(obj);
                item.SubItems.Add(stateString);
                item.SubItems.Add(obj.totalPrice.ToString("f2"));
			}
		}
		
		#region 控件事件

        /// <summary>
        /// CheckedChanged also fires on the button being unchecked, so each handler acts only when
        /// its own button becomes checked.
        /// </summary>
        private void rbtnOk_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtnOk.Checked)
            {
                this.pnlPayCode.Visible = true;
                this.chbxChangePayState.Visible = true;
                // Approval shows the invoice fields and checkbox; the paid-date panel follows the
                // checkbox state.
                this.pnlPayDateH.Visible = chbxChangePayState.Checked;
            }
        }

        private void rbtnNo_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtnNo.Checked)
            {
                // Rejection hides all invoice and payment-date inputs, which the reject branch of
                // OK does not read.
                this.pnlPayCode.Visible = false;
                this.chbxChangePayState.Visible = false;
                this.pnlPayDateH.Visible = false;
            }
        }

        /// <summary>
        /// Keeps the read-only text box in step with the narrow picker beside it, in the format OK
        /// saves as exDateD.
        /// </summary>
        private void edtPayDateTime_ValueChanged(object sender, EventArgs e)
        {
            this.edtPayDate.Text = edtPayDateTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Same sync for the paid date, which OK copies into each project's payDate when marking
        /// projects paid.
        /// </summary>
        private void edtPayDateTimeH_ValueChanged(object sender, EventArgs e)
        {
            this.edtPayDateH.Text = edtPayDateTimeH.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Visibility only; OK reads the checkbox's Checked value, not whether the panel is shown.
        /// </summary>
        private void chbxChangePayState_CheckedChanged(object sender, EventArgs e)
        {
            this.pnlPayDateH.Visible = chbxChangePayState.Checked;
        }


        #endregion

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

		/// <summary>
		/// Event argument that carries one model.Project, readable through the project property.
		/// </summary>
		public class AddEventArgs : System.EventArgs
		{
			
			private model.Project _project;

			public AddEventArgs(model.Project project)
			{
				this._project = project;
			}
			public model.Project project 
			{
				get{return _project;}
			}

		}

		/// <summary>
		/// Delegate type for AddFinished; handlers receive the sender and an AddEventArgs.
		/// </summary>
		public delegate void AddHandle(object sender, frmDoWithPayment.AddEventArgs e);
    }
}
