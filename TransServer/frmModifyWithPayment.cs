/*
 * Edits one invoice record, found by PaymentId, and copies its changed invoice number, issue date
 * and settlement method to the orders it covers. The caller sets PaymentId before showing the
 * form. The Load handler reads the record, keeps it in OldPayment, and fills the fields and the
 * order list. The list rows come from the record's semicolon-separated members, matched against
 * order codes or ids and filtered by the user's role. btnOk_Click reads the record again,
 * validates and saves it, then updates the related orders for each field that differs from
 * OldPayment. Date pickers copy their values into read-only text boxes, and the text boxes are
 * what gets saved.
 */
namespace TransServer
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class frmModifyWithPayment : System.Windows.Forms.Form
	{
		/// <summary>
		/// Id of the invoice record to edit; frmAddProject_Load and btnOk_Click both look the
		/// record up by this value, so it must be set before the form loads.
		/// </summary>
		public int PaymentId=-1;
		/// <summary>
		/// Record as read at load time; btnOk_Click compares the edited code, issue date and
		/// settlement method against it to decide which order updates to run.
		/// </summary>
		public model.Payment OldPayment=null;
		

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
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox edtExStringA;
		private System.Windows.Forms.ComboBox edtInVoiceType;
		private System.Windows.Forms.Label label13;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Backing delegate for the AddFinished event; the custom add/remove accessors below only
		/// combine handlers into it and remove them from it.
		/// </summary>
		event AddHandle ah=null;

		/// <summary>
		/// Event data that carries one project to AddFinished subscribers through the read-only
		/// project property.
		/// </summary>
		public class AddEventArgs:EventArgs
		{
			private model.Project _project;

			public AddEventArgs(model.Project project)
			{
				_project=project;
			}
			public model.Project project{
				get{return _project;}
			}
		}

		public delegate void AddHandle(Object sender,AddEventArgs e);
		public event AddHandle AddFinished{
			add{ah+=value;}
			remove{ah-=value;}
		}
		public frmModifyWithPayment()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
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
			this.groupBox2.Text = "修改发票信息";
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
			this.chbxChangePayState.Visible = false;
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
			this.pnlPayCode.Size = new System.Drawing.Size(430, 53);
			this.pnlPayCode.TabIndex = 29;
			// 
			// edtPayType
			// 
			this.edtPayType.Items.AddRange(new object[] {
															"",
															"现金",
															"网上转账",
															"支票"});
			this.edtPayType.Location = new System.Drawing.Point(244, 30);
			this.edtPayType.Name = "edtPayType";
			this.edtPayType.Size = new System.Drawing.Size(103, 20);
			this.edtPayType.TabIndex = 72;
			// 
			// lblPayType
			// 
			this.lblPayType.Location = new System.Drawing.Point(186, 28);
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
			this.label10.Location = new System.Drawing.Point(187, 2);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(161, 12);
			this.label10.TabIndex = 57;
			this.label10.Text = "(请认真填写和核对发票号码)";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label6
			// 
			this.label6.ForeColor = System.Drawing.Color.Blue;
			this.label6.Location = new System.Drawing.Point(13, -1);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(55, 23);
			this.label6.TabIndex = 56;
			this.label6.Text = "发票号码";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPayCode
			// 
			this.edtPayCode.BackColor = System.Drawing.Color.White;
			this.edtPayCode.Location = new System.Drawing.Point(76, 0);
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
			this.rbtnNo.Visible = false;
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
			this.edtInVoiceType.Location = new System.Drawing.Point(552, 23);
			this.edtInVoiceType.Name = "edtInVoiceType";
			this.edtInVoiceType.Size = new System.Drawing.Size(91, 20);
			this.edtInVoiceType.TabIndex = 74;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(489, 21);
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
			this.edtExStringA.BackColor = System.Drawing.Color.WhiteSmoke;
			this.edtExStringA.Location = new System.Drawing.Point(421, 55);
			this.edtExStringA.MaxLength = 50;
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
			this.label1.ForeColor = System.Drawing.SystemColors.HotTrack;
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
			this.edtTitle.MaxLength = 50;
			this.edtTitle.Name = "edtTitle";
			this.edtTitle.ReadOnly = true;
			this.edtTitle.Size = new System.Drawing.Size(261, 21);
			this.edtTitle.TabIndex = 96;
			// 
			// edtRemark
			// 
			this.edtRemark.BackColor = System.Drawing.Color.Gainsboro;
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
			this.lnlRemark.Text = "申请备注说明";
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
			this.edtTotalPrice.BackColor = System.Drawing.Color.Gainsboro;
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
			// frmModifyWithPayment
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(714, 558);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmModifyWithPayment";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "修改发票信息";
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
		/// <summary>
		/// Handler for frmAddMeeting.AddFinished; appends the new meeting row and, through
		/// AddMeetingToListView, recomputes the total.
		/// </summary>
		private void DoAddMeetingFinished(Object sender, frmAddMeeting.AddEventArgs  e)
		{
			model.Meeting meeting=e.meeting;
			AddMeetingToListView(meeting,lvProejct);
			try{
			}catch{}
		}
		/// <summary>
		/// Handler for frmAddMeeting.ModifyFinished; rewrites the selected row in place and
		/// recomputes the total. If no row is selected, the index throws and the exception is
		/// swallowed.
		/// </summary>
		private void DoModifyMeetingFinished(Object sender, frmAddMeeting.ModifyEventArgs  e)
		{
			try{
				SetListViewItemValue(lvProejct.SelectedItems[0],e.meeting);
				CalcTotalPrice();
			}catch{}
		}
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult=DialogResult.Cancel;
			this.Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if(this.edtTitle.Text.Trim().Length<1)
			{
			}
			// The record is fetched again rather than reusing OldPayment, so the saved object
			// starts from the stored state and OldPayment stays the baseline for the change checks
			// below.
			model.Payment payment=Global.netCustomerEngine.GetPaymentById(this.PaymentId);
			if(payment==null)
			{
				MessageBox.Show("发票信息不存在！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			// edtTitle is read-only, so this writes back the title shown at load.
			payment.title=edtTitle.Text.Trim();
			payment.remark=edtRemark2.Text.Trim();
			if(rbtnOk.Checked)
			{
				payment.state=1;
				payment.code=this.edtPayCode.Text.Trim();
				payment.exStringD=this.edtInVoiceType.Text.Trim();

				if(payment.exStringD.Length<1)
				{
					MessageBox.Show("发票类别不能为空，请选择或输入！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);			
					return;
				}
				if(payment.code.Length<1)
				{
					MessageBox.Show("发票号码必须填写，请输入！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);			
					return;
				}
				// The duplicate check runs only when the code changed; the id filter stops the
				// record from matching itself. Example: code A'1 on id 5 gives [code]='A''1' and
				// id <> 5.
				if(payment.code!=this.OldPayment.code)
				{
					string condition=string.Format(" [code]='{0}' and id <> {1}",payment.code.Replace("'","''"),payment.id);
					bool isExists = Global.netCustomerEngine.GetPaymentCountByCondition(condition)>0;
					if(isExists)
					{
						MessageBox.Show("发票号已存在，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
						return;
					}
				}

				string codemessage=string.Format("请仔细检查并确认发票号码【{0}】是否正确",payment.code)+"\r\n正确请按“确定”，否则请按”取消\r\n确定发票号是正确的吗？";
				// The confirmation is shown only for a changed code; Cancel aborts before anything
				// is saved.
				if(payment.code!=this.OldPayment.code)
				{
					DialogResult ask = MessageBox.Show(codemessage,"提示信息",MessageBoxButtons.OKCancel,MessageBoxIcon.Question);
					if(ask==DialogResult.OK)
					{
					}
					else
					{
						return;
					}
				}
				// Saves the text box, not the picker. The picker's ValueChanged handler keeps the
				// text box in "yyyy-MM-dd HH:mm:ss" form.
				payment.exDateD=this.edtPayDate.Text;
				payment.exStringF=this.edtPayType.Text.Trim();

				bool ok = Global.netCustomerEngine.ModifyPayment(payment);
				if(ok==false)
				{
					MessageBox.Show("修改失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}
				

				//更新相关工程文件信息
				string[] values=payment.members.Split(';');
			    // The list is seeded so that id in(...) is never empty when no member parses as an
			    // integer. Members are trimmed and parsed, so "007" adds 7 and non-numeric entries
			    // are skipped.
			    string ids="-10";
			    string v="";
            	for(int i=0;i<values.Length;i++)
				{
					try{
						v="";
						v=int.Parse(values[i].Trim()).ToString();
						if(v.Length>0)
						{
							ids=ids+","+v;
						}
					}catch{ }
				}
				
				// Same matching rule as the load. Example: members P1;12 give code in('P1','12')
				// or id in(-10,12). Quotes are doubled before the semicolons become separators.
				string prjcondition=string.Format("code in('{0}') or id in({1})",payment.members.Replace("'","''").Replace(";","','"),ids);
				

				//更新编码
				if(payment.code!=this.OldPayment.code)
				{
					try{
						Global.netProEngine.UpdateProjectByCondition(string.Format("PayRemark='{0}'",payment.code.Replace("'","''")),prjcondition);
					}catch{}
				}

				//更新开票时间
				if(payment.exDateD!=this.OldPayment.exDateD)
				{
					try{
						Global.netProEngine.UpdateProjectByCondition(string.Format("ExDateD='{0}'",payment.exDateD.Replace("'","''")),prjcondition);
					}catch{}
				}

				//更新结算方式
				if(payment.exStringF!=this.OldPayment.exStringF)
				{
					try{
						Global.netProEngine.UpdateProjectByCondition(string.Format("PayStyle='{0}'",payment.exStringF.Replace("'","''")),prjcondition);
					}catch{}
				}

				MessageBox.Show("修改完成。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				this.DialogResult=DialogResult.OK;
				this.Close();
			}
			if(rbtnNo.Checked)
			{
			}
		}

		/// <summary>
		/// Loads the record and fills the form. If the record is missing, it returns early, and
		/// OldPayment stays null.
		/// </summary>
		private void frmAddProject_Load(object sender, System.EventArgs e)
		{
			Share.GetEdtSettingValue("发票类别",this.edtInVoiceType);
			Share.GetEdtSettingValue("结算方式",this.edtPayType);
			// Matches the smaller of the two heights btnMore_Click switches between.
			int dh = 583;
			this.Height=dh;

			// For this version code, the settlement-method choices set by the line above are
			// replaced by a fixed list that starts with an empty entry.
			if(Global.VerCode=="TWIN")
			{
				this.edtPayType.Items.Clear();
				this.edtPayType.Items.AddRange("|一卡通|科技交行|示例交行".Split('|'));
			}

			model.Payment payment = new model.Payment();
			payment=Global.netCustomerEngine.GetPaymentById(this.PaymentId);
			if(payment==null)
				return;

			this.OldPayment=payment;
			this.cbxCustomer.Text=Share.Get2String(payment.exStringC,'=');

			

			edtTitle.Text = payment.title;
			edtRemark.Text=payment.description;


			edtTotalPrice.Text = payment.price.ToString("f2");
			edtTotalPriceH.Text=payment.price.ToString("f2");
			
			// A non-empty exStringH overrides the formatted price in the order-amount box;
			// edtTotalPrice always keeps the price.
			if(payment.exStringH.Length>0)
				edtTotalPriceH.Text=payment.exStringH;

			edtExStringA.Text=payment.exStringA;

			if(edtExStringA.Text=="")
				edtExStringA.Text="翻译费";

			//订单内容
			string[] values=payment.members.Split(';');
			// Builds the order condition the same way btnOk_Click does, so the list shows the same
			// orders that a save will update.
			string ids="-10";
			string v="";
			
			for(int i=0;i<values.Length;i++)
			{
				try{
					v="";
					v=int.Parse(values[i].Trim()).ToString();
					if(v.Length>0)
					{
						ids=ids+","+v;
					}
				}catch{ }
			}
			
			string condition=string.Format("code in('{0}') or id in({1})",payment.members.Replace("'","''").Replace(";","','"),ids);
			model.Project[] prjs = Global.netProEngine.GetProjectByCondition(condition);
			AddProjectsToListView(prjs,lvProejct);

			//回款时间
			string UTCTime=DateTime.Now.ToString("yyyy-MM-dd 12:00:00");
			try
			{
				UTCTime=Global.netEngine.GetServerNowDateTime();
				UTCTime=Share.Get1String(UTCTime,' ')+" 12:00:00";
			}catch{}
			if(UTCTime.Length<1)
				UTCTime=DateTime.Now.ToString("yyyy-MM-dd 12:00:00");

			// Setting the picker fires its ValueChanged handler, which writes edtPayDate; the next
			// line then sets the text explicitly.
			this.edtPayDateTime.Value=DateTime.Parse(UTCTime);
			this.edtPayDate.Text=UTCTime;

			this.edtPayDateTimeH.Value=DateTime.Parse(UTCTime);
			this.edtPayDateH.Text=UTCTime;
			// The checkbox starts unchecked, so the second date panel is hidden at load.
			this.pnlPayDateH.Visible=this.chbxChangePayState.Checked;

			this.edtInVoiceType.Text=payment.exStringD;
			this.edtPayCode.Text=payment.code;
		    
			// The text box is set first. If exDateD parses, setting the picker then changes its
			// value, and its handler rewrites the text box in the picker's format. If it doesn't
			// parse, the exception is swallowed and the raw text stays.
			this.edtPayDate.Text=payment.exDateD;
			try{
				this.edtPayDateTime.Text=payment.exDateD;
			}catch{}

			this.edtPayType.Text=payment.exStringF;
			this.edtRemark2.Text=payment.remark;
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
		/// Switches the form height between 583 and 683. Example: a height of 583 is below 683, so
		/// it becomes 683; a height of 683 goes back to 583.
		/// </summary>
		private void btnMore_Click(object sender, System.EventArgs e)
		{
			int dh1 = 583;
			int dh2 = 683;
			if(this.Height<dh2)
			{
				this.Height=dh2;
			}
			else
			{
				this.Height=dh1;
			}

		}
		private void edtRequirement_TextChanged(object sender, System.EventArgs e)
		{
		
		}
		/// <summary>
		/// A non-empty, non-numeric price shows a warning on each change; the totals are recomputed
		/// either way.
		/// </summary>
		private void edtPrice_TextChanged(object sender, System.EventArgs e)
		{
			float price=0;	
			string priceString=edtPrice.Text.Trim();
			if(priceString.Length>0)
			{
				try{
					price=float.Parse(priceString);
				}
				catch{
					MessageBox.Show("单价必须是数值，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
			}

			CacTotalPrice();
		}

		/// <summary>
		/// Same check for the word count; int.Parse also rejects decimals such as "1.5".
		/// </summary>
		private void edtWorkCount_TextChanged(object sender, System.EventArgs e)
		{  
			int workCount=0;
			string workCountString=edtWorkCount.Text.Trim();
			if(workCountString.Length>0)
			{
				try{
					workCount=int.Parse(workCountString);
				}
				catch
				{
					MessageBox.Show("工作量必须是数值，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
			}

			CacTotalPrice();
		}

		private void edtCalcTotalPrice_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Warns when the amount text is non-empty and not a number. CacTotalPrice can set this box
		/// to an empty string, which raises no warning.
		/// </summary>
		private void edtTotalPrice_TextChanged(object sender, System.EventArgs e)
		{
			float price=0;
			string priceString=this.edtTotalPrice.Text.Trim();
			if(priceString.Length>0)
			{
				try
				{
					price=float.Parse(priceString);
				}
				catch
				{
					MessageBox.Show("金额必须是数值，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
			}
		}

		/// <summary>
		/// Shared by the price and both word-count change handlers. Each of its two blocks clears
		/// its own output when either input fails to parse, so an empty price blanks both outputs.
		/// </summary>
		private void CacTotalPrice()
		{
			//复制换算总计,即价格乘以公式字数
			try
			{
				// The price is parsed as float and the counts as int, so a count such as "0.5" fails and clears
				// the result field. The product is computed in float.
				// Example: price 12 and count 3000 give "36000" here and "36000.00" below.
				float price=float.Parse(this.edtPrice.Text.Trim());
				int workCount0=int.Parse(this.edtWorkCount0.Text.Trim());
				float t=price*workCount0;
				this.edtCalcTotalPrice.Text=t.ToString("f0");
			}
			catch
			{
				this.edtCalcTotalPrice.Text="";
			}

			//复制计费总计,即价格乘以稿件字数
			try
			{
				float price=float.Parse(this.edtPrice.Text.Trim());
				int workCount=int.Parse(this.edtWorkCount.Text.Trim());
				float t=price*workCount;
				this.edtTotalPrice.Text=t.ToString("f2");
			}
			catch
			{
				this.edtTotalPrice.Text="";
			}
		}

		private void edtWorkCount0_TextChanged(object sender, System.EventArgs e)
		{
			CacTotalPrice();
		}

		private void btnMeetingAdd_Click(object sender, System.EventArgs e)
		{
			frmAddMeeting fmodeify = new frmAddMeeting();
			fmodeify.AddFinished+=new frmAddMeeting.AddHandle(this.DoAddMeetingFinished);
			if(fmodeify.ShowDialog()==DialogResult.OK)
			{
				
			}
		}
		/// <summary>
		/// Null meetings are ignored. The item is added before its values are set so that its row
		/// number counts itself.
		/// </summary>
		public void AddMeetingToListView(model.Meeting obj,ListView lv)
		{
			if(obj!=null)
			{
				ListViewItem item = new ListViewItem();
				lv.Items.Add(item);
				SetListViewItemValue(item,obj);

				CalcTotalPrice();
			}
		}

		public void SetListViewItemValue(ListViewItem item,model.Meeting obj)
		{
			if(item==null)
				return;
			if(obj!=null)
			{
				item.SubItems.Clear();
				item.Tag=obj;
				// Row number is the list's count at the time of the call. Example: the third
				// appended meeting shows "3".
				item.Text=(this.lvProejct.Items.Count).ToString();
			
				string s=obj.beginDate;
				item.SubItems.Add(obj.meetingName);
				// Falls back to the raw beginDate text when it doesn't parse as a date.
				try{s=DateTime.Parse(obj.beginDate).ToString("yyyy-MM-dd");}catch{}
				item.SubItems.Add(s);
				item.SubItems.Add(obj.meetingPlace);				
				item.SubItems.Add(obj.totalPrice.ToString("f2"));
			}
		}

		private void btnCalcTotalPrice_Click(object sender, System.EventArgs e)
		{			
			CalcTotalPrice();			
		}

		/// <summary>
		/// Replaces the invoice amount with the sum of the list rows, formatted to two decimals.
		/// </summary>
		private void CalcTotalPrice()
		{
			float t = GetTotalPrice();            
			edtTotalPrice.Text=t.ToString("f2");
		}

		/// <summary>
		/// Adds totalPrice only for rows whose Checked is true. A row whose Tag isn't a Project
		/// fails the cast and is skipped without error.
		/// </summary>
		private float GetTotalPrice()
		{
			float t = 0;
			for(int i=0;i<lvProejct.Items.Count;i++)
			{
				if(lvProejct.Items[i].Checked==false)
				{
					continue;
				}
				try{
					t=t+((model.Project)lvProejct.Items[i].Tag).totalPrice;
				}catch{}
			}


			float t2=0;
			

			return t+t2;
		}

		/// <summary>
		/// Joins column 1 of the checked rows, which for project rows holds the id, with ';' and
		/// drops the trailing separator. Example: rows 12 and 15 give "12;15"; no checked rows give
		/// "".
		/// </summary>
		private string GetProjectCodes()
		{
			string codes="";
			for(int i=0;i<lvProejct.Items.Count;i++)
			{
				if(lvProejct.Items[i].Checked==false)
				{
					continue;
				}
				try{
					codes=codes+lvProejct.Items[i].SubItems[1].Text+";";
				}catch{}
			}

			codes=codes.TrimEnd(';');

			return codes;
		}

		private void btnCopyCalcPrice_Click(object sender, System.EventArgs e)
		{
			edtTotalPrice.Text=this.edtCalcTotalPrice.Text;
		}

		private void btnMeetingModify_Click(object sender, System.EventArgs e)
		{
			model.Meeting meeting=null;
			if(!CheckSelect(ref meeting,true))
				return;

			frmAddMeeting fmodeify = new frmAddMeeting();
			fmodeify.IsModify=true;
			fmodeify.obj=meeting;
			fmodeify.ModifyFinished+=new frmAddMeeting.ModifyHandle(this.DoModifyMeetingFinished);
			if(fmodeify.ShowDialog()==DialogResult.OK)
			{
				
			}
		}
		/// <summary>
		/// Returns true only if a meeting is selected. A project row makes the cast in
		/// GetSelectedMeetingFromListView throw, so obj keeps the caller's null and the warning
		/// appears.
		/// </summary>
		public bool CheckSelect(ref model.Meeting obj,bool showMessage)
		{
			bool result=false;

			try{
				obj=GetSelectedMeetingFromListView(this.lvProejct);
			}catch{}
			
			if(obj!=null)
			{
				result=true;
			}
			else
			{
				if(showMessage)
				{
					MessageBox.Show("请先选择一个记录！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
			}

			return result;
		}


		/// <summary>
		/// Returns null when the list is empty or nothing is selected. The explicit cast throws if
		/// the selected row's Tag is not a Meeting.
		/// </summary>
		public model.Meeting GetSelectedMeetingFromListView(ListView lv)
		{
			model.Meeting obj=null;
			if(lv.Items.Count<1)
				return obj;
			if(lv.SelectedItems.Count<1)
				return obj;
			ListViewItem item = lv.SelectedItems[0];
			obj=(model.Meeting)item.Tag;
			return obj;
		}
		/// <summary>
		/// Same lookup as for meetings, but the Tag is cast to Device.
		/// </summary>
		public model.Device GetSelectedDeviceFromListView(ListView lv)
		{
			model.Device obj=null;
			if(lv.Items.Count<1)
				return obj;
			if(lv.SelectedItems.Count<1)
				return obj;
			ListViewItem item = lv.SelectedItems[0];
			obj=(model.Device)item.Tag;
			return obj;
		}
		private void btnMeetingView_Click(object sender, System.EventArgs e)
		{
			model.Meeting meeting=null;
			if(!CheckSelect(ref meeting,true))
				return;

			frmAddMeeting fmodeify = new frmAddMeeting();
			fmodeify.IsView=true;
			fmodeify.obj=meeting;
			fmodeify.ShowDialog();
				
		}

		private void btnMeetingDelete_Click(object sender, System.EventArgs e)
		{
			model.Meeting meeting=null;
			if(!CheckSelect(ref meeting,true))
			{
				return;
			}

			try
			{
				// Removes the selected row and recomputes the total.
				this.lvProejct.SelectedItems[0].Remove();

				CalcTotalPrice();
			}catch
			{}
		}

		private void label18_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Reloads the order list for the customer in the combo text. The title comes from
		/// Share.Get2String and the customer key from Share.Get1String, both splitting on '='. The
		/// remark and amount are cleared first; with no customer key, the list stays empty.
		/// </summary>
		private void cbxCustomer_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			edtTitle.Text=Share.Get2String(cbxCustomer.Text.Trim(),'=');

			lvProejct.Items.Clear();
			this.edtRemark.Text="";
			this.edtTotalPrice.Text="";
			string customer=Share.Get1String(cbxCustomer.Text.Trim(),'=');
			if(customer.Length>0)
			{
				model.Project[] projects=new model.Project[0];
				
									
				// Only orders with exIntI=0 are listed; quotes in the customer value are doubled.
				string condition=string.Format("customer='{0}' and exIntI=0",customer.Replace("'","''"));
				projects = Global.netProEngine.GetProjectByCondition(condition);
				AddProjectsToListView(projects,lvProejct);
			}
		}

		/// <summary>
		/// Always clears the list first. An exception while adding stops the loop and is swallowed,
		/// so the rows added before it stay.
		/// </summary>
		public void AddProjectsToListView(model.Project[] projects,ListView lv)
		{
			lv.Items.Clear();
			if(projects.Length<1)
			{
				return;
			}
			try{
				model.Project project=null;
				for(int i=0;i<projects.Length;i++)
				{
					project=projects[i];
					AddProjectToListView(project,lv);
				}
		 	}
			catch{}
			finally{}
		}

		/// <summary>
		/// Filters by role. Leader1 and any role not tested here see every order. Leader2 sees
		/// orders they manage or that belong to a user in Global.UserCanManageUserNamesArr. Bus
		/// sees only their own.
		/// </summary>
		public void AddProjectToListView(model.Project project,ListView lv)
		{
			if(project!=null)
			{
		

				//对于工作组长1
				if(Global.User.types==(int)UserType.Leader1)
				{
				}
				//对于主管2
				else if(Global.User.types==(int)UserType.Leader2)
				{
					// Only the stored manager name is trimmed; both sides are lower-cased.
					// Example: "Ops1 " matches user "ops1".
					if(project.customerManager.ToLower().Trim()!=Global.UserName.ToLower())
					{
						if(!Share.IsStringInArray(project.customerManager,Global.UserCanManageUserNamesArr))
						{
							return;
						}
					}
				}
				//对于工程师
				else if(Global.User.types==(int)UserType.Bus)
				{
					if(project.customerManager.ToLower().Trim()!=Global.UserName.ToLower())
					{
						return;
					}
				}

				ListViewItem item = new ListViewItem();
				lv.Items.Add(item);
				SetListViewItemValue(item,project);
			}
		}

		/// <summary>
		/// Same as AddProjectToListView but inserts at the given index and applies no role filter.
		/// </summary>
		public void InsertProjectToListView(model.Project project,ListView lv,int index)
		{
			if(project!=null)
			{
				ListViewItem item = new ListViewItem();
				lv.Items.Insert(index,item);
				SetListViewItemValue(item,project);
			}
		}
		/// <summary>
		/// Fills the columns in header order: blank text, id, name, creation date, state name from
		/// Global.GetProjectStateName, and price formatted to two decimals.
		/// </summary>
		public void SetListViewItemValue(ListViewItem item,model.Project obj)
		{
			if(item==null)
				return;
			if(obj!=null)
			{
				item.SubItems.Clear();
				item.Tag=obj;
				item.Text="";

				if(item.Text.Length<1)
				{
				}

				//编号
				if(obj.code.Length>0)
				{
					item.SubItems.Add(obj.id.ToString());
				}
				else
				{
					item.SubItems.Add(obj.id.ToString());
				}

				//名称
				item.SubItems.Add(obj.name);
				string s="";
				// Shows an empty date when createDate doesn't parse.
				try{s=DateTime.Parse(obj.createDate).ToString("yyyy-MM-dd");}catch{}
				item.SubItems.Add(s);

				//状态
				string s2=Global.GetProjectStateName(obj);
				
				item.SubItems.Add(s2);

				//费用

				item.SubItems.Add(obj.totalPrice.ToString("f2"));
			}
		}

		/// <summary>
		/// Shows the invoice-number panel and the checkbox; the second date panel follows the
		/// checkbox.
		/// </summary>
		private void rbtnOk_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.rbtnOk.Checked==true)
			{
				this.pnlPayCode.Visible=true;
				this.chbxChangePayState.Visible=true;
				this.pnlPayDateH.Visible=this.chbxChangePayState.Checked;
			}
		}

		/// <summary>
		/// Hides all three input areas when the reject option is chosen.
		/// </summary>
		private void rbtnNo_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.rbtnNo.Checked==true)
			{
				this.pnlPayCode.Visible=false;
				this.chbxChangePayState.Visible=false;
				this.pnlPayDateH.Visible=false;
			}
		}

		/// <summary>
		/// Copies the picker's value into the read-only text box that btnOk_Click saves as exDateD.
		/// </summary>
		private void edtPayDateTime_ValueChanged(object sender, System.EventArgs e)
		{
			this.edtPayDate.Text=this.edtPayDateTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
		}

		private void edtPayDateTimeH_ValueChanged(object sender, System.EventArgs e)
		{
			this.edtPayDateH.Text=this.edtPayDateTimeH.Value.ToString("yyyy-MM-dd HH:mm:ss");
		}

		private void chbxChangePayState_CheckedChanged(object sender, System.EventArgs e)
		{
			this.pnlPayDateH.Visible=this.chbxChangePayState.Checked;
		}
	}
}
