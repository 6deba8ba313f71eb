/*
 * A WinForms dialog that confirms marking a batch of orders as paid and collects the repayment
 * date and payment type. The caller sets TotalPrice before showing it. Load fills the payment-type
 * list, shows that total with two decimals, and sets both date pickers to noon of the server's
 * current date, falling back to local time. OK copies the repayment-date text and payment type
 * into PayDate and PayStyle and closes with DialogResult.OK, so the caller reads those fields
 * after ShowDialog returns. Helper methods fill lvProejct with project or meeting rows and sum or
 * join the checked ones.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using model;
namespace TransServer
{
	/// <summary>
	/// frmDoWithBatchPay 的摘要说明。
	/// </summary>
	public class frmDoWithBatchPay : System.Windows.Forms.Form
	{
    private Panel pnlMain;
    private Button btnCancel;
		private Button btnOk;
    private GroupBox groupBox1;
    private Label lblInfo;
    private Label lblWorkCount;
    private TextBox edtWorkCount;
    private Label label7;
    private ComboBox cbxCustomer;
    private Label lblCustomer;
    private Label lblPrice;
    private TextBox edtPrice;
    private Label lblCalcTotalPrice;
    private TextBox edtCalcTotalPrice;
    private Label label4;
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
    private Label label2;
    private ColumnHeader columnHeader2;
    private GroupBox groupBox2;
    private TextBox edtRemark2;
    private  Label label5;
    private Panel panel1;
    private RadioButton rbtnNo;
    private RadioButton rbtnOk;
    private Label label6;
    private TextBox edtPayCode;
    private Panel pnlPayCode;
    private Label label10;
    private CheckBox chbxChangePayState;
    private TextBox edtPayDate;
    private Label label12;
    private DateTimePicker edtPayDateTime;
    private ComboBox edtPayType;
    private Label lblPayType;
    private Panel pnlPayDateH;
    private TextBox edtPayDateH;
    private Label label15;
    private DateTimePicker edtPayDateTimeH;
    private Label label3;

    public int PaymentId = -1;
    /// <summary>
    /// Filled only by btnOk_Click from the trimmed repayment-date text box, so it stays empty if
    /// the dialog is cancelled.
    /// </summary>
    public string PayDate = "";
    /// <summary>
    /// Trimmed payment-type text; it can be empty because the first list entry is an empty string.
    /// </summary>
    public string PayStyle = "";
    /// <summary>
    /// Must be assigned before the form loads; Load shows it formatted "f2", so 1234.5 displays as
    /// "1234.50".
    /// </summary>
    public float TotalPrice = 0; 

    public event AddHandle AddFinished;
    // 添加成功后的事件
    public class AddEventArgs : EventArgs 
		{
			/// <summary>
			/// Carries the Project handed to AddFinished subscribers.
			/// </summary>
			private model.Project _project=null;
			public AddEventArgs(Project project)
			{
				_project=project;	
			}
			public model.Project project 
			{
				get{return _project;}
			}
		}
		public delegate void AddHandle(object sender,AddEventArgs e);


		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmDoWithBatchPay()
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
      this.edtPayType = new System.Windows.Forms.ComboBox();
      this.lblPayType = new System.Windows.Forms.Label();
      this.pnlPayDateH = new System.Windows.Forms.Panel();
      this.edtPayDateH = new System.Windows.Forms.TextBox();
      this.label15 = new System.Windows.Forms.Label();
      this.edtPayDateTimeH = new System.Windows.Forms.DateTimePicker();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.chbxChangePayState = new System.Windows.Forms.CheckBox();
      this.pnlPayCode = new System.Windows.Forms.Panel();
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
      this.label3 = new System.Windows.Forms.Label();
      this.lblWorkCount0Unit = new System.Windows.Forms.Label();
      this.edtWorkCount0 = new System.Windows.Forms.TextBox();
      this.label14 = new System.Windows.Forms.Label();
      this.edtExStringH = new System.Windows.Forms.ComboBox();
      this.lblPrice = new System.Windows.Forms.Label();
      this.edtPrice = new System.Windows.Forms.TextBox();
      this.lblWorkCount = new System.Windows.Forms.Label();
      this.edtWorkCount = new System.Windows.Forms.TextBox();
      this.edtCalcTotalPrice = new System.Windows.Forms.TextBox();
      this.lblCalcTotalPrice = new System.Windows.Forms.Label();
      this.btnCancel = new System.Windows.Forms.Button();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.btnCopyCalcPrice = new System.Windows.Forms.Button();
      this.edtTitle = new System.Windows.Forms.TextBox();
      this.btnOk = new System.Windows.Forms.Button();
      this.btnCalcTotalPrice = new System.Windows.Forms.Button();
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
      this.lblInfo = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.cbxCustomer = new System.Windows.Forms.ComboBox();
      this.lblCustomer = new System.Windows.Forms.Label();
      this.pnlMain.SuspendLayout();
      this.pnlPayDateH.SuspendLayout();
      this.groupBox2.SuspendLayout();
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
      this.pnlMain.Controls.Add(this.edtPayType);
      this.pnlMain.Controls.Add(this.lblPayType);
      this.pnlMain.Controls.Add(this.pnlPayDateH);
      this.pnlMain.Controls.Add(this.groupBox2);
      this.pnlMain.Controls.Add(this.groupBox1);
      this.pnlMain.Controls.Add(this.btnCancel);
      this.pnlMain.Controls.Add(this.label2);
      this.pnlMain.Controls.Add(this.label1);
      this.pnlMain.Controls.Add(this.btnCopyCalcPrice);
      this.pnlMain.Controls.Add(this.edtTitle);
      this.pnlMain.Controls.Add(this.btnOk);
      this.pnlMain.Controls.Add(this.btnCalcTotalPrice);
      this.pnlMain.Controls.Add(this.tabControlProject);
      this.pnlMain.Controls.Add(this.lblInfo);
      this.pnlMain.Controls.Add(this.label4);
      this.pnlMain.Controls.Add(this.label7);
      this.pnlMain.Controls.Add(this.cbxCustomer);
      this.pnlMain.Controls.Add(this.lblCustomer);
      this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlMain.Location = new System.Drawing.Point(0, 0);
      this.pnlMain.Name = "pnlMain";
      this.pnlMain.Size = new System.Drawing.Size(459, 291);
      this.pnlMain.TabIndex = 0;
      this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
      // 
      // edtPayType
      // 
      this.edtPayType.Items.AddRange(new object[] {
            "",
            "现金",
            "网上转账",
            "支票"});
      this.edtPayType.Location = new System.Drawing.Point(296, 198);
      this.edtPayType.Name = "edtPayType";
      this.edtPayType.Size = new System.Drawing.Size(101, 20);
      this.edtPayType.TabIndex = 72;
      // 
      // lblPayType
      // 
      this.lblPayType.Location = new System.Drawing.Point(234, 196);
      this.lblPayType.Name = "lblPayType";
      this.lblPayType.Size = new System.Drawing.Size(55, 23);
      this.lblPayType.TabIndex = 71;
      this.lblPayType.Text = "结算方式";
      this.lblPayType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // pnlPayDateH
      // 
      this.pnlPayDateH.Controls.Add(this.edtPayDateH);
      this.pnlPayDateH.Controls.Add(this.label15);
      this.pnlPayDateH.Controls.Add(this.edtPayDateTimeH);
      this.pnlPayDateH.Location = new System.Drawing.Point(49, 187);
      this.pnlPayDateH.Name = "pnlPayDateH";
      this.pnlPayDateH.Size = new System.Drawing.Size(178, 39);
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
      this.label15.Location = new System.Drawing.Point(15, 12);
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
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.chbxChangePayState);
      this.groupBox2.Controls.Add(this.pnlPayCode);
      this.groupBox2.Controls.Add(this.panel1);
      this.groupBox2.Controls.Add(this.edtRemark2);
      this.groupBox2.Controls.Add(this.label5);
      this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
      this.groupBox2.Location = new System.Drawing.Point(728, 274);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(470, 173);
      this.groupBox2.TabIndex = 96;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "我的处理";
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
      this.pnlPayCode.Controls.Add(this.edtPayDate);
      this.pnlPayCode.Controls.Add(this.label12);
      this.pnlPayCode.Controls.Add(this.edtPayDateTime);
      this.pnlPayCode.Controls.Add(this.label10);
      this.pnlPayCode.Controls.Add(this.label6);
      this.pnlPayCode.Controls.Add(this.edtPayCode);
      this.pnlPayCode.Location = new System.Drawing.Point(29, 49);
      this.pnlPayCode.Name = "pnlPayCode";
      this.pnlPayCode.Size = new System.Drawing.Size(447, 53);
      this.pnlPayCode.TabIndex = 29;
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
      this.groupBox1.Controls.Add(this.label3);
      this.groupBox1.Controls.Add(this.lblWorkCount0Unit);
      this.groupBox1.Controls.Add(this.edtWorkCount0);
      this.groupBox1.Controls.Add(this.label14);
      this.groupBox1.Controls.Add(this.edtExStringH);
      this.groupBox1.Controls.Add(this.lblPrice);
      this.groupBox1.Controls.Add(this.edtPrice);
      this.groupBox1.Controls.Add(this.lblWorkCount);
      this.groupBox1.Controls.Add(this.edtWorkCount);
      this.groupBox1.Controls.Add(this.edtCalcTotalPrice);
      this.groupBox1.Controls.Add(this.lblCalcTotalPrice);
      this.groupBox1.Location = new System.Drawing.Point(22, 26);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(409, 146);
      this.groupBox1.TabIndex = 3;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "提示信息";
      this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(54, 60);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(245, 60);
      this.label3.TabIndex = 89;
      this.label3.Text = "确实要批量将所选择订单标记为已回款吗？\r\n\r\n订单回款金额将会修改为与订单实际金额相同\r\n\r\n确定要这样处理吗？";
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
      // edtCalcTotalPrice
      // 
      this.edtCalcTotalPrice.BackColor = System.Drawing.Color.White;
      this.edtCalcTotalPrice.Enabled = false;
      this.edtCalcTotalPrice.Location = new System.Drawing.Point(137, 26);
      this.edtCalcTotalPrice.MaxLength = 20;
      this.edtCalcTotalPrice.Name = "edtCalcTotalPrice";
      this.edtCalcTotalPrice.ReadOnly = true;
      this.edtCalcTotalPrice.Size = new System.Drawing.Size(90, 21);
      this.edtCalcTotalPrice.TabIndex = 50;
      this.edtCalcTotalPrice.TextChanged += new System.EventHandler(this.edtCalcTotalPrice_TextChanged);
      // 
      // lblCalcTotalPrice
      // 
      this.lblCalcTotalPrice.Location = new System.Drawing.Point(43, 25);
      this.lblCalcTotalPrice.Name = "lblCalcTotalPrice";
      this.lblCalcTotalPrice.Size = new System.Drawing.Size(89, 23);
      this.lblCalcTotalPrice.TabIndex = 51;
      this.lblCalcTotalPrice.Text = "合计回款金额";
      this.lblCalcTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // btnCancel
      // 
      this.btnCancel.Location = new System.Drawing.Point(354, 245);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(72, 23);
      this.btnCancel.TabIndex = 2;
      this.btnCancel.Text = "取消";
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(1046, 51);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(125, 12);
      this.label2.TabIndex = 98;
      this.label2.Text = "（要开具的发票抬头）";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(721, 45);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(55, 23);
      this.label1.TabIndex = 97;
      this.label1.Text = "发票抬头";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
      // edtTitle
      // 
      this.edtTitle.BackColor = System.Drawing.Color.White;
      this.edtTitle.Location = new System.Drawing.Point(782, 46);
      this.edtTitle.MaxLength = 20;
      this.edtTitle.Name = "edtTitle";
      this.edtTitle.ReadOnly = true;
      this.edtTitle.Size = new System.Drawing.Size(261, 21);
      this.edtTitle.TabIndex = 96;
      // 
      // btnOk
      // 
      this.btnOk.Location = new System.Drawing.Point(249, 246);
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
      // tabControlProject
      // 
      this.tabControlProject.Controls.Add(this.tabPageCustomerFile);
      this.tabControlProject.Location = new System.Drawing.Point(720, 66);
      this.tabControlProject.Name = "tabControlProject";
      this.tabControlProject.SelectedIndex = 0;
      this.tabControlProject.Size = new System.Drawing.Size(323, 187);
      this.tabControlProject.TabIndex = 93;
      // 
      // tabPageCustomerFile
      // 
      this.tabPageCustomerFile.Controls.Add(this.panel30);
      this.tabPageCustomerFile.Controls.Add(this.panel31);
      this.tabPageCustomerFile.Controls.Add(this.panel32);
      this.tabPageCustomerFile.Location = new System.Drawing.Point(4, 22);
      this.tabPageCustomerFile.Name = "tabPageCustomerFile";
      this.tabPageCustomerFile.Size = new System.Drawing.Size(315, 161);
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
      this.panel30.Size = new System.Drawing.Size(315, 148);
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
      this.lvProejct.Size = new System.Drawing.Size(612, 131);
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
      this.panel31.Size = new System.Drawing.Size(315, 8);
      this.panel31.TabIndex = 28;
      // 
      // panel32
      // 
      this.panel32.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel32.Location = new System.Drawing.Point(0, 156);
      this.panel32.Name = "panel32";
      this.panel32.Size = new System.Drawing.Size(315, 5);
      this.panel32.TabIndex = 27;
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
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(1044, 18);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(125, 12);
      this.label4.TabIndex = 71;
      this.label4.Text = "（要开发票客户名称）";
      this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
      // cbxCustomer
      // 
      this.cbxCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
      this.cbxCustomer.Enabled = false;
      this.cbxCustomer.Location = new System.Drawing.Point(781, 13);
      this.cbxCustomer.Name = "cbxCustomer";
      this.cbxCustomer.Size = new System.Drawing.Size(262, 20);
      this.cbxCustomer.TabIndex = 41;
      this.cbxCustomer.SelectedIndexChanged += new System.EventHandler(this.cbxCustomer_SelectedIndexChanged);
      // 
      // lblCustomer
      // 
      this.lblCustomer.Location = new System.Drawing.Point(712, 13);
      this.lblCustomer.Name = "lblCustomer";
      this.lblCustomer.Size = new System.Drawing.Size(63, 24);
      this.lblCustomer.TabIndex = 42;
      this.lblCustomer.Text = "客户名称";
      this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // frmDoWithBatchPay
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
      this.ClientSize = new System.Drawing.Size(459, 291);
      this.Controls.Add(this.pnlMain);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.Name = "frmDoWithBatchPay";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "批量修改为已回款";
      this.Load += new System.EventHandler(this.frmAddProject_Load);
      this.pnlMain.ResumeLayout(false);
      this.pnlMain.PerformLayout();
      this.pnlPayDateH.ResumeLayout(false);
      this.pnlPayDateH.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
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
		/// Subscribed in btnMeetingAdd_Click; appending through AddMeetingToListView also
		/// recalculates the total.
		/// </summary>
		private void DoAddMeetingFinished(object sender,frmAddMeeting.AddEventArgs e)
		{
			Meeting obj=e.meeting;
			this.AddMeetingToListView(obj,lvProejct);
			try
			{
			}
			catch
			{
			}
		}

		private void DoModifyMeetingFinished(object sender,frmAddMeeting.ModifyEventArgs e)
		{
			// Rewrites the currently selected row; with no selection SelectedItems[0] throws and
			// the catch drops the change silently.
			try
			{
				this.SetListViewItemValue(lvProejct.SelectedItems[0],e.meeting);
				this.CalcTotalPrice();
			}
			catch
			{
			}
		}


		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// DialogResult is set before Close so ShowDialog returns Cancel to the caller.
			this.DialogResult=DialogResult.Cancel;
			this.Close();
		}


		private void btnOk_Click(object sender, System.EventArgs e)
		{
      // Reads the read-only text box rather than the picker; the box mirrors the picker through
      // edtPayDateTimeH_ValueChanged.
      this.PayDate = this.edtPayDateH.Text.Trim();
      this.PayStyle = this.edtPayType.Text.Trim();
      this.DialogResult=DialogResult.OK;
      this.Close();
		}

    private void frmAddProject_Load(object sender, EventArgs e)
    {
      // Fills the payment-type combo through Share.GetEdtSettingValue with the key 结算方式 before the
      // version check below can replace its items.
      Share.GetEdtSettingValue("结算方式", this.edtPayType);
      // The time part is a literal in the format string, so the fallback value is always noon of
      // the local date.
      string strNow = System.DateTime.Now.ToString("yyyy-MM-dd 12:00:00");
      this.edtCalcTotalPrice.Text = this.TotalPrice.ToString("f2");
      // For the "TWIN" version the items are replaced by a fixed list; the leading '|' makes Split
      // yield an empty first entry, giving four items.
      if (Global.VerCode == "TWIN")
      {
        this.edtPayType.Items.Clear();
        this.edtPayType.Items.AddRange("|一卡通|科技交行|示例交行".Split('|'));
      }
      try
      {
        // The server time is preferred: the part Share.Get1String takes before the space gets "
        // 12:00:00" appended. Any exception keeps the local fallback.
        strNow=Global.netEngine.GetServerNowDateTime();
        strNow = Share.Get1String(strNow, ' ') + " 12:00:00";
      }
      catch
      { }
      // Guards against the server path producing an empty string.
      if (strNow.Length < 1) strNow = System.DateTime.Now.ToString("yyyy-MM-dd 12:00:00");
      // Parse runs outside the try, so a server string that isn't a date raises from Load. Setting
      // Value fires ValueChanged, which rewrites the text box, and the explicit assignment after
      // it makes the box show strNow exactly.
      this.edtPayDateTime.Value = System.DateTime.Parse(strNow);
      this.edtPayDate.Text = strNow;
      this.edtPayDateTimeH.Value = System.DateTime.Parse(strNow);
      this.edtPayDateH.Text = strNow;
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

    private void btnMore_Click(object sender, System.EventArgs e)
    {
      // Toggles the height: any height below 683 becomes 683, and 683 or more becomes 583.
      int H1 = 583;
      int H2 = 683;
      if (this.Height < H2)
      {
        this.Height = H2;
      }
      else
      {
        this.Height = H1;
      }
    }

    private void edtRequirement_TextChanged(object sender, EventArgs e)
    {

    }

    private void edtPrice_TextChanged(object sender, EventArgs e)
    {
      // The parsed value is used only to check the input: empty text skips the check, and text
      // such as "12a" shows a warning. Because this runs on every text change, each invalid edit
      // shows the message again.
      float iPrice = 0;
      string strPrice = this.edtPrice.Text.Trim();
      if (strPrice.Length > 0)
      {
        try
        {
          iPrice = float.Parse(strPrice);
        }
        catch
        {
          MessageBox.Show("单价必须是数值，请检查！", "提示信息",
              MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
      }
      this.CacTotalPrice();
    }

    private void edtWorkCount_TextChanged(object sender, EventArgs e)
    {

      // int.Parse rejects decimals, so "1.5" triggers the warning just as letters do.
      int iCount = 0;
      string str = this.edtWorkCount.Text.Trim();
      if (str.Length > 0)
      {
        try
        {
          iCount = int.Parse(str);
        }
        catch
        {
          MessageBox.Show("工作量必须是数值，请检查！", "提示信息",
              MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
      }
      this.CacTotalPrice();
    }

    private void edtCalcTotalPrice_TextChanged(object sender, EventArgs e)
    {

    }

    private void edtTotalPrice_TextChanged(object sender, EventArgs e)
    {

    }

    private void CacTotalPrice()
    {
    }

    private void edtWorkCount0_TextChanged(object sender, EventArgs e)
    {
      this.CacTotalPrice();
    }

    private void btnMeetingAdd_Click(object sender, System.EventArgs e)
		{
			frmAddMeeting frm=new frmAddMeeting();
			frm.AddFinished+=new frmAddMeeting.AddHandle(this.DoAddMeetingFinished);
			if(frm.ShowDialog()==DialogResult.OK)
			{
			}
		}

		/// <summary>
		/// A null meeting is ignored. The item is added before it is filled, so
		/// SetListViewItemValue's count already includes it and the first row is numbered "1".
		/// </summary>
		public void AddMeetingToListView(Meeting obj,ListView lv)
		{
			if(obj!=null)
			{
				ListViewItem item=new ListViewItem();
				lv.Items.Add(item);
        this.SetListViewItemValue(item, obj);
        CalcTotalPrice();
      }
		}

		public void SetListViewItemValue(ListViewItem item,Meeting obj)
		{
      if (item == null) return;
      if (obj != null)
      {
        item.SubItems.Clear();
        item.Tag = obj;
        // The number is the item count after the add, which equals the row's 1-based position only
        // when it was appended last.
        item.Text = (lvProejct.Items.Count).ToString();
        string IDateString = obj.beginDate;
        item.SubItems.Add(obj.meetingName);
        try
        {
          // Dates are shown as yyyy-MM-dd; a beginDate that doesn't parse is shown as its raw
          // text.
          IDateString = System.DateTime.Parse(obj.beginDate).ToString("yyyy-MM-dd");
        }
        catch { }
        item.SubItems.Add(IDateString);
        item.SubItems.Add(obj.meetingPlace);
        item.SubItems.Add(obj.totalPrice.ToString("f2"));
      }
		}

		private void btnCalcTotalPrice_Click(object sender, System.EventArgs e)
		{
			this.CalcTotalPrice();
		}

		private void CalcTotalPrice()
		{
			float iTotalPrice=this.GetTotalPrice();
		}

		/// <summary>
		/// Sums totalPrice over checked rows only. A row whose Tag isn't a Project fails the cast
		/// and is skipped by the empty catch. For example, checked rows of 100.00 and 250.50 return
		/// 350.5.
		/// </summary>
		private float GetTotalPrice()
		{
			float iTotalPrice=0;
			int iIndex=0;
			while(iIndex<lvProejct.Items.Count)
			{
        if (!lvProejct.Items[iIndex].Checked)
        {
          iIndex++;
          continue;
        }
				try
				{
					iTotalPrice+=((Project)lvProejct.Items[iIndex].Tag).totalPrice;
				}
				catch{}
				iIndex++;
			}
      float otherprice = 0;
			return iTotalPrice+otherprice;
		}

    /// <summary>
    /// Joins the second-column text of checked rows with ';'. For project rows that column is the
    /// id, so two checked rows give "12;15". No checked rows give "".
    /// </summary>
    private string GetProjectCodes()
    {
      string str = "";
      int iIndex = 0;
      while (iIndex < lvProejct.Items.Count)
      {
        if (!lvProejct.Items[iIndex].Checked)
        {
          iIndex++;
          continue;
        }
        try
        {
          str += lvProejct.Items[iIndex].SubItems[1].Text + ";";
        }
        catch { }
        iIndex++;
      }
      // Removes only the trailing separator left by the loop.
      str = str.TrimEnd(';');
      return str;
    }

		private void btnCopyCalcPrice_Click(object sender, System.EventArgs e)
		{
    }

		private void btnMeetingModify_Click(object sender, System.EventArgs e)
		{
			model.Meeting meeting=null;
			if(!this.CheckSelect(ref meeting,true))return;

			frmAddMeeting cfrm=new frmAddMeeting();
			cfrm.IsModify=true;
			cfrm.obj=meeting;
			cfrm.ModifyFinished+=new frmAddMeeting.ModifyHandle(this.DoModifyMeetingFinished);
			if(cfrm.ShowDialog()==DialogResult.OK)
			{
			}
		}

		/// <summary>
		/// Returns true only when the selected row's Tag is a Meeting. If the cast throws, obj
		/// keeps the value the caller passed in, which the shown callers set to null. The warning
		/// appears only when showMessage is true.
		/// </summary>
		public bool CheckSelect(ref model.Meeting obj,bool showMessage)
		{
			bool bResult=false;
			try
			{
				obj=this.GetSelectedMeetingFromListView(lvProejct);
			}
			catch{}
			if(obj!=null)
			{
				bResult=true;
			}
			else
			{
				if(showMessage)
				{
					System.Windows.Forms.MessageBox.Show("请先选择一个记录！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);				
				}
			}
			return bResult;
		}

    /// <summary>
    /// Returns null for an empty list or no selection. The hard cast throws when the selected Tag
    /// is not a Meeting, for example a Project row.
    /// </summary>
    public model.Meeting GetSelectedMeetingFromListView(ListView lv)
    {
      Meeting obj = null;
      if (lv.Items.Count < 1) return obj;
      if (lv.SelectedItems.Count < 1) return obj;
      ListViewItem item = lv.SelectedItems[0];
      obj = (Meeting)item.Tag;
      return obj;
    }

    public model.Device GetSelectedDeviceFromListView(ListView lv)
    {
      Device obj = null;
      if (lv.Items.Count < 1) return obj;
      if (lv.SelectedItems.Count < 1) return obj;
      ListViewItem item = lv.SelectedItems[0];
      obj = (Device)item.Tag;
      return obj;
    }

    private void btnMeetingView_Click(object sender, System.EventArgs e)
		{
			model.Meeting meeting=null;
			if(!this.CheckSelect(ref meeting,true))return;

			frmAddMeeting cfrm=new frmAddMeeting();
			cfrm.IsView=true;
			cfrm.obj=meeting;
			cfrm.ShowDialog();
		}

		private void btnMeetingDelete_Click(object sender, System.EventArgs e)
		{
			model.Meeting meeting=null;
			if(!this.CheckSelect(ref meeting,true))
      {
        return;
      }
			else
			{
				try
				{
					lvProejct.SelectedItems[0].Remove();
					// Recalculates after removing the row so the total no longer counts it.
					this.CalcTotalPrice();
				}
				catch{}
			}
    }

    private void label18_Click(object sender, EventArgs e)
    {

    }

    private void cbxCustomer_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Share.Get2String and Share.Get1String each take one part of the '='-separated customer
      // text: the second part becomes the invoice title and the first part the customer filter.
      this.edtTitle.Text = Share.Get2String(this.cbxCustomer.Text.Trim(),'=');
      // The list is cleared first, so an empty customer part leaves it empty.
      lvProejct.Items.Clear();
      string c = Share.Get1String(this.cbxCustomer.Text.Trim(), '=');
      if (c.Length > 0)
      {
        Project[] projects=new Project[0];
        // Single quotes are doubled for the SQL literal, so O'Brien becomes O''Brien. Only
        // projects with exIntI=0 are requested.
        string str = string.Format("customer='{0}' and exIntI=0", c.Replace("'", "''"));
        projects = Global.netProEngine.GetProjectByCondition(str);
        this.AddProjectsToListView(projects, lvProejct);
      }
    }

    public void AddProjectsToListView(Project[] projects, ListView lv)
    {
      // The list is cleared before adding. An exception while adding ends the loop silently and
      // keeps the rows already added.
      lv.Items.Clear();
      if (projects.Length < 1) return;
      try
      {
        Project project = null;
        for (int i = 0; i < projects.Length; i++)
        {
          project = projects[i];
          this.AddProjectToListView(project, lv);
        }
      }
      catch { }
      finally
      {
      }
    }
    public void AddProjectToListView(Project project, ListView lv)
    {
      if (project != null)
      {
         
        // Rows are filtered by user type. Type 3 sees every project. Type 4 sees its own projects
        // or those whose manager is in Global.UserCanManageUserNamesArr. Type 5 sees only its own,
        // and other types see all. The manager is trimmed and lower-cased but the user name only
        // lower-cased, so " Sales01 " matches "sales01".
        if (Global.User.types == 3)
        {
        }
        else if (Global.User.types == 4)
        {
          if (project.customerManager.ToLower().Trim() != Global.UserName.ToLower())
          {
            if (!Share.IsStringInArray(project.customerManager, Global.UserCanManageUserNamesArr))
            {
              return;
            }
          }
        }
        else if(Global.User.types==5)
        {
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
        this.SetListViewItemValue(item, project);
      }
    }

    public void InsertProjectToListView(Project project, ListView lv,int index)
    {
      if (project != null)
      {
        ListViewItem item = new ListViewItem();
        // Unlike Add, this places the row at index, which must lie within 0..Count or Insert
        // throws.
        lv.Items.Insert(index,item);
        this.SetListViewItemValue(item, project);
      }
    }

    public void SetListViewItemValue(ListViewItem item, Project obj)
		{
			if(item==null)return ;
			if(obj!=null)
			{
				item.SubItems.Clear();
				item.Tag=obj;
				// Project rows leave the first column blank, unlike meeting rows, which are
				// numbered.
				item.Text="";
				if(item.Text.Length<1)
				{
        }
        // Both branches add the numeric id as the second column, which GetProjectCodes later
        // reads.
        if (obj.code.Length > 0)
        {
          item.SubItems.Add(obj.id.ToString());
        }
        else
        {
          item.SubItems.Add(obj.id.ToString());
        }
        item.SubItems.Add(obj.name);
        string strDate ="";
        try
        {
          // A createDate that doesn't parse leaves the date column empty.
          strDate = System.DateTime.Parse(obj.createDate).ToString("yyyy-MM-dd");
        }
        catch { }
        item.SubItems.Add(strDate);
        string stateName = Global.GetProjectStateName(obj);
        item.SubItems.Add(stateName);
        item.SubItems.Add(obj.totalPrice.ToString("f2"));
      }
    }

    /// <summary>
    /// Both radio buttons share panel1, so CheckedChanged fires on each when the choice flips; each
    /// handler acts only for its own checked state. Choosing OK shows the invoice panel and
    /// checkbox, and the repayment-date panel follows the checkbox.
    /// </summary>
    private void rbtnOk_CheckedChanged(object sender, EventArgs e)
    {
      if (this.rbtnOk.Checked)
      {
        this.pnlPayCode.Visible = true;
        this.chbxChangePayState.Visible = true;
        this.pnlPayDateH.Visible = this.chbxChangePayState.Checked;
      }
    }

    private void rbtnNo_CheckedChanged(object sender, EventArgs e)
    {
      // Rejecting hides the invoice fields, the checkbox and the repayment-date panel.
      if (this.rbtnNo.Checked)
      {
        this.pnlPayCode.Visible = false;
        this.chbxChangePayState.Visible = false;
        this.pnlPayDateH.Visible = false;
      }
    }

    private void edtPayDateTime_ValueChanged(object sender, EventArgs e)
    {
      // Keeps the read-only text box in sync with the picker, using the same format as its
      // CustomFormat.
      this.edtPayDate.Text = this.edtPayDateTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
    }
    private void edtPayDateTimeH_ValueChanged(object sender, EventArgs e)
    {
      this.edtPayDateH.Text = this.edtPayDateTimeH.Value.ToString("yyyy-MM-dd HH:mm:ss");
    }

    private void chbxChangePayState_CheckedChanged(object sender, EventArgs e)
    {
      // The repayment-date panel is visible only while the checkbox is checked.
      this.pnlPayDateH.Visible = this.chbxChangePayState.Checked;
    }

    
  }
}
