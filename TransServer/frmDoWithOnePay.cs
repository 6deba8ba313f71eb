/*
 * Records one repayment against a single order in a modal dialog. Before showing the form, the
 * caller sets ProjectId. On load, the form fetches that project through Global.netProEngine and
 * fills the read-only order fields. It also prefills the repayment amount with the outstanding
 * balance and seeds both date boxes from the server's current time. On OK, the amount is checked
 * against that balance, and the amount, the date text and the settlement style are copied into
 * PayPrice, PayDate and PayStyle. The caller reads those fields after ShowDialog returns OK. The
 * remaining helpers fill lvProejct with Project or Meeting rows kept in each item's Tag and sum
 * the checked rows.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.Win32;
using model;
using LocalService;

namespace TransServer
{
	/// <summary>
	/// frmDoWithOnePay 的摘要说明。
	/// </summary>
	public class frmDoWithOnePay : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.Label lblWorkCount;
		private System.Windows.Forms.TextBox edtWorkCount;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox cbxCustomer;
        private System.Windows.Forms.Label lblCustomer;
		private System.Windows.Forms.Label lblPrice;
		private System.Windows.Forms.TextBox edtPrice;
		private System.Windows.Forms.Label lblCalcTotalPrice;
		private System.Windows.Forms.TextBox edtCalcTotalPrice;
		private System.Windows.Forms.Label label4;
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
		private System.Windows.Forms.TextBox edtPayDate;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.DateTimePicker edtPayDateTime;
		private System.Windows.Forms.ComboBox edtPayType;
		private System.Windows.Forms.Label lblPayType;
		private System.Windows.Forms.Panel pnlPayDateH;
		private System.Windows.Forms.TextBox edtPayDateH;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.DateTimePicker edtPayDateTimeH;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox edtProName;
		private System.Windows.Forms.ComboBox edtProCode;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox edtPaidPrice;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label lblTotalPrice;
		private System.Windows.Forms.TextBox edtTotalPrice;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox edtNotPaidPrice;
		private System.Windows.Forms.ComboBox edtCustomerName;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox edtPayPrice;
		private System.Windows.Forms.Label label21;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

        // 新添加项目
        public event AddHandle AddFinished;

		public int PaymentId = -1;
		/// <summary>
		/// Must be set before the form loads: the Load handler looks the order up by this id, and
		/// if the lookup returns null it returns before filling any order field.
		/// </summary>
		public int ProjectId = -1;
		/// <summary>
		/// PayDate, PayPrice and PayStyle are outputs written only when btnOk_Click passes
		/// validation; after Cancel they still hold "", 0 and "".
		/// </summary>
		public string PayDate = "";
		public float PayPrice = 0;
		public string PayStyle = "";

		public frmDoWithOnePay()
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
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.pnlPayDateH = new System.Windows.Forms.Panel();
			this.edtPayDateH = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.edtPayDateTimeH = new System.Windows.Forms.DateTimePicker();
			this.edtPayPrice = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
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
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.edtNotPaidPrice = new System.Windows.Forms.TextBox();
			this.edtCustomerName = new System.Windows.Forms.ComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.edtProName = new System.Windows.Forms.TextBox();
			this.edtProCode = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.lblWorkCount0Unit = new System.Windows.Forms.Label();
			this.edtWorkCount0 = new System.Windows.Forms.TextBox();
			this.edtPaidPrice = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.edtExStringH = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.lblPrice = new System.Windows.Forms.Label();
			this.edtPrice = new System.Windows.Forms.TextBox();
			this.lblTotalPrice = new System.Windows.Forms.Label();
			this.lblWorkCount = new System.Windows.Forms.Label();
			this.edtWorkCount = new System.Windows.Forms.TextBox();
			this.edtTotalPrice = new System.Windows.Forms.TextBox();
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
			this.edtCalcTotalPrice = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.lblCalcTotalPrice = new System.Windows.Forms.Label();
			this.cbxCustomer = new System.Windows.Forms.ComboBox();
			this.lblCustomer = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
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
			this.pnlMain.Controls.Add(this.label21);
			this.pnlMain.Controls.Add(this.label19);
			this.pnlMain.Controls.Add(this.label20);
			this.pnlMain.Controls.Add(this.pnlPayDateH);
			this.pnlMain.Controls.Add(this.edtPayPrice);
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
			this.pnlMain.Controls.Add(this.edtCalcTotalPrice);
			this.pnlMain.Controls.Add(this.label7);
			this.pnlMain.Controls.Add(this.lblCalcTotalPrice);
			this.pnlMain.Controls.Add(this.cbxCustomer);
			this.pnlMain.Controls.Add(this.lblCustomer);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(592, 340);
			this.pnlMain.TabIndex = 0;
			this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(199, 242);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(89, 12);
			this.label19.TabIndex = 119;
			this.label19.Text = "(本次回款金额)";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(26, 237);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(96, 23);
			this.label20.TabIndex = 118;
			this.label20.Text = "回款金额";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlPayDateH
			// 
			this.pnlPayDateH.Controls.Add(this.edtPayDateH);
			this.pnlPayDateH.Controls.Add(this.label15);
			this.pnlPayDateH.Controls.Add(this.edtPayDateTimeH);
			this.pnlPayDateH.Location = new System.Drawing.Point(49, 277);
			this.pnlPayDateH.Name = "pnlPayDateH";
			this.pnlPayDateH.Size = new System.Drawing.Size(214, 39);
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
			// edtPayPrice
			// 
			this.edtPayPrice.BackColor = System.Drawing.Color.White;
			this.edtPayPrice.Location = new System.Drawing.Point(126, 239);
			this.edtPayPrice.MaxLength = 20;
			this.edtPayPrice.Name = "edtPayPrice";
			this.edtPayPrice.Size = new System.Drawing.Size(69, 21);
			this.edtPayPrice.TabIndex = 117;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.chbxChangePayState);
			this.groupBox2.Controls.Add(this.pnlPayCode);
			this.groupBox2.Controls.Add(this.panel1);
			this.groupBox2.Controls.Add(this.edtRemark2);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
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
			this.pnlPayCode.Controls.Add(this.lblPayType);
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
			// edtPayType
			// 
			this.edtPayType.Items.AddRange(new object[] {
            "",
            "现金",
            "网上转账",
            "支票"});
			this.edtPayType.Location = new System.Drawing.Point(376, 238);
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
			this.groupBox1.Controls.Add(this.label17);
			this.groupBox1.Controls.Add(this.label18);
			this.groupBox1.Controls.Add(this.edtNotPaidPrice);
			this.groupBox1.Controls.Add(this.edtCustomerName);
			this.groupBox1.Controls.Add(this.label16);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.edtProName);
			this.groupBox1.Controls.Add(this.edtProCode);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.lblWorkCount0Unit);
			this.groupBox1.Controls.Add(this.edtWorkCount0);
			this.groupBox1.Controls.Add(this.edtPaidPrice);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.edtExStringH);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.lblPrice);
			this.groupBox1.Controls.Add(this.edtPrice);
			this.groupBox1.Controls.Add(this.lblTotalPrice);
			this.groupBox1.Controls.Add(this.lblWorkCount);
			this.groupBox1.Controls.Add(this.edtWorkCount);
			this.groupBox1.Controls.Add(this.edtTotalPrice);
			this.groupBox1.Location = new System.Drawing.Point(29, 16);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(536, 211);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "订单信息";
			this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(168, 173);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(89, 12);
			this.label17.TabIndex = 116;
			this.label17.Text = "(还未回款金额)";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(6, 169);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(83, 23);
			this.label18.TabIndex = 115;
			this.label18.Text = "未回款金额";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtNotPaidPrice
			// 
			this.edtNotPaidPrice.BackColor = System.Drawing.Color.Gainsboro;
			this.edtNotPaidPrice.Location = new System.Drawing.Point(96, 170);
			this.edtNotPaidPrice.MaxLength = 20;
			this.edtNotPaidPrice.Name = "edtNotPaidPrice";
			this.edtNotPaidPrice.ReadOnly = true;
			this.edtNotPaidPrice.Size = new System.Drawing.Size(69, 21);
			this.edtNotPaidPrice.TabIndex = 114;
			// 
			// edtCustomerName
			// 
			this.edtCustomerName.BackColor = System.Drawing.Color.Gainsboro;
			this.edtCustomerName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.edtCustomerName.Enabled = false;
			this.edtCustomerName.Location = new System.Drawing.Point(97, 85);
			this.edtCustomerName.Name = "edtCustomerName";
			this.edtCustomerName.Size = new System.Drawing.Size(415, 20);
			this.edtCustomerName.TabIndex = 112;
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(27, 83);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(63, 24);
			this.label16.TabIndex = 113;
			this.label16.Text = "客户名称";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(36, 52);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(55, 23);
			this.label8.TabIndex = 111;
			this.label8.Text = "订单名称";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtProName
			// 
			this.edtProName.BackColor = System.Drawing.Color.Gainsboro;
			this.edtProName.Location = new System.Drawing.Point(97, 53);
			this.edtProName.MaxLength = 20;
			this.edtProName.Name = "edtProName";
			this.edtProName.ReadOnly = true;
			this.edtProName.Size = new System.Drawing.Size(414, 21);
			this.edtProName.TabIndex = 110;
			// 
			// edtProCode
			// 
			this.edtProCode.BackColor = System.Drawing.Color.Gainsboro;
			this.edtProCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.edtProCode.Enabled = false;
			this.edtProCode.Location = new System.Drawing.Point(96, 20);
			this.edtProCode.Name = "edtProCode";
			this.edtProCode.Size = new System.Drawing.Size(415, 20);
			this.edtProCode.TabIndex = 108;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(27, 20);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(63, 24);
			this.label13.TabIndex = 109;
			this.label13.Text = "订单编号";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(34, 133);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(55, 23);
			this.label11.TabIndex = 107;
			this.label11.Text = "订单金额";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			// edtPaidPrice
			// 
			this.edtPaidPrice.BackColor = System.Drawing.Color.Gainsboro;
			this.edtPaidPrice.Location = new System.Drawing.Point(377, 135);
			this.edtPaidPrice.MaxLength = 20;
			this.edtPaidPrice.Name = "edtPaidPrice";
			this.edtPaidPrice.ReadOnly = true;
			this.edtPaidPrice.Size = new System.Drawing.Size(69, 21);
			this.edtPaidPrice.TabIndex = 106;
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
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(167, 137);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(77, 12);
			this.label3.TabIndex = 105;
			this.label3.Text = "(应回款金额)";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.label9.Location = new System.Drawing.Point(446, 137);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(77, 12);
			this.label9.TabIndex = 104;
			this.label9.Text = "(已收取金额)";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			// lblTotalPrice
			// 
			this.lblTotalPrice.Location = new System.Drawing.Point(275, 133);
			this.lblTotalPrice.Name = "lblTotalPrice";
			this.lblTotalPrice.Size = new System.Drawing.Size(96, 23);
			this.lblTotalPrice.TabIndex = 103;
			this.lblTotalPrice.Text = "累计已回款金额";
			this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			// edtTotalPrice
			// 
			this.edtTotalPrice.BackColor = System.Drawing.Color.Gainsboro;
			this.edtTotalPrice.Location = new System.Drawing.Point(95, 134);
			this.edtTotalPrice.MaxLength = 20;
			this.edtTotalPrice.Name = "edtTotalPrice";
			this.edtTotalPrice.ReadOnly = true;
			this.edtTotalPrice.Size = new System.Drawing.Size(69, 21);
			this.edtTotalPrice.TabIndex = 102;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(468, 285);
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
			this.btnOk.Location = new System.Drawing.Point(376, 285);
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
			this.tabControlProject.Location = new System.Drawing.Point(728, 71);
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
			this.lvProejct.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(314, 237);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(55, 23);
			this.label21.TabIndex = 120;
			this.label21.Text = "结算方式";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// frmDoWithOnePay
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(592, 340);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmDoWithOnePay";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "处理单个订单回款";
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
        #region 会议-------------------------------------------------------------------------
        private void DoAddMeetingFinished(object sender, frmAddMeeting.AddEventArgs e)
        {
            // Appends the meeting carried by the add dialog's event as a new row;
            // AddMeetingToListView ignores a null meeting.
            Meeting meeting = e.meeting;
            this.AddMeetingToListView(meeting, this.lvProejct);
            try
            {
            }
            catch { }
        }

        private void DoModifyMeetingFinished(object sender, frmAddMeeting.ModifyEventArgs e)
        {
            try
            {
                // Rewrites the selected row in place; with no selection, SelectedItems[0] throws,
                // the catch swallows it, and the list and totals stay as they were.
                SetListViewItemValue(lvProejct.SelectedItems[0], e.meeting);
                CalcTotalPrice();
            }
            catch { }
        }

		#endregion

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// The caller sees Cancel and the output fields keep their initial values.
			DialogResult = DialogResult.Cancel;
			this.Close();
		}


		private void btnOk_Click(object sender, System.EventArgs e)
		{
			//---------检查数据
			// 付款订单信息
			float f1 = 0;
			// Empty text leaves f1 at 0, which then passes the balance check as long as the
			// outstanding box holds a number.
			string s = this.edtPayPrice.Text.Trim();
			if(s.Length > 0)
			{
				try
				{	f1 = float.Parse(s);	}
				catch
				{
					MessageBox.Show("回款金额必须是数值，请检查！", "提示信息",  MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
			}

            float fNotPaid;
            // The limit is re-read from the read-only outstanding box that Load filled with two
            // decimals. With total 1000 and paid 400 the box shows "600.00", so 650 is rejected
            // and 600 is accepted. If that text does not parse, for example because Load returned
            // early and left the box empty, TryParse fails and OK is refused as well.
            if (!float.TryParse(this.edtNotPaidPrice.Text, out fNotPaid) || f1 > fNotPaid)
            {
                MessageBox.Show("回款金额不能大于订单金额，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            this.PayPrice = f1;
            // Reads the text box rather than the picker, so PayDate is the server string placed
            // there by Load, or yyyy-MM-dd HH:mm:ss once the picker has been changed.
            this.PayDate = this.edtPayDateH.Text.Trim();
            this.PayStyle = this.edtPayType.Text.Trim();

			DialogResult = DialogResult.OK;
			Close();
		}

		private void frmAddProject_Load(object sender, System.EventArgs e)
		{
            // The settlement choices come from Share first. When Global.VerCode is "TWIN" they are
            // replaced by a fixed list, and because that source string starts with '|', Split
            // yields an empty first entry so a blank choice stays available.
            Share.GetEdtSettingValue("结算方式", this.edtPayType); 
      
            if (Global.VerCode == "TWIN")
            {
                this.edtPayType.Items.Clear();
                this.edtPayType.Items.AddRange("|一卡通|科技交行|即时语交行".Split('|'));
            }
			//---------显示项目信息

            model.Project project;
            // payDate ends up holding the date string that fills both date pickers.
            string payDate;

			// A null project leaves every order box empty and both pickers at their designer
			// values.
			project = Global.netProEngine.GetProjectById(this.ProjectId);
			if(project == null)
				return;

            // 加载项目信息
            this.edtProCode.Text = project.code;
            this.edtProName.Text = project.name;
            this.edtCustomerName.Text = Global.GetCustomerNameById(project.customer);
            this.edtTotalPrice.Text = project.totalPrice.ToString("f2");
            this.edtPaidPrice.Text = project.paidPrice.ToString("f2");
            // Outstanding balance is total minus paid, formatted to two decimals; for example,
            // 1000 and 400.5 give "599.50".
            this.edtNotPaidPrice.Text = (project.totalPrice-project.paidPrice).ToString("f2");
            // Defaults the repayment to the full outstanding balance, so pressing OK without
            // editing records all of it.
            this.edtPayPrice.Text = this.edtNotPaidPrice.Text;
            payDate = project.payDate;
            try
            {
                payDate = Share.Get1String(payDate, ' ') + " 12:00:00";
            }
            catch { }
            // The string used for both date boxes comes from the server clock. When it comes back
            // empty, the local date is used with the time fixed at 12:00:00 by the format string.
            payDate = Global.netEngine.GetServerNowDateTime();
            if (payDate.Length < 1)
            {
                payDate = DateTime.Now.ToString("yyyy-MM-dd 12:00:00");
            }
            // DateTime.Parse requires payDate to be a parseable date string.
            this.edtPayDateTime.Value = DateTime.Parse(payDate);
            this.edtPayDate.Text = payDate;

            
            // Setting Value raises ValueChanged, which writes the text as yyyy-MM-dd HH:mm:ss. The
            // next line then overwrites it with payDate as given, so the box shows the server string
            // until the picker is used.
            this.edtPayDateTimeH.Value = DateTime.Parse(payDate);
            this.edtPayDateH.Text = payDate;
            // Set last so the order's stored settlement style appears. The combo keeps the default
            // editable style, so text that is not one of the items still shows.
            this.edtPayType.Text = project.payStyle;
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
			// Toggles between two heights: any height below 683 grows to 683, and 683 or more
			// shrinks to 583.
			int iheight = 583;
			int iheightBig = 683;
			if(this.Height < iheightBig)
			{
				this.Height = iheightBig;
			}
			else
			{
				this.Height = iheight;
			}
		}

		private void edtRequirement_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void edtPrice_TextChanged(object sender, System.EventArgs e)
		{
			// The parsed value serves only to trigger the warning. Each edit that leaves text
			// float.Parse rejects, such as "abc", shows the message, and the total is recalculated
			// either way.
			float f1 = 0;
			string s = edtPrice.Text.Trim();
			if(s.Length > 0)
			{
				try
				{	f1 = float.Parse(s);	}
				catch
				{
					MessageBox.Show("单价必须是数值，请检查！", "提示信息",  MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
            CacTotalPrice();
		}

		private void edtWorkCount_TextChanged(object sender, System.EventArgs e)
		{
			// int.Parse rejects decimals, so "1.5" shows the warning just like letters do.
			int i = 0;
			string s = this.edtWorkCount.Text.Trim();
			if(s.Length > 0)
			{
				try
				{	i = int.Parse(s);	}
				catch
				{
					MessageBox.Show("工作量必须是数值，请检查！", "提示信息",  MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
            CacTotalPrice();
		}

		private void edtCalcTotalPrice_TextChanged(object sender, System.EventArgs e)
		{
		
		}

        private void CacTotalPrice()
        {
        }

        private void edtWorkCount0_TextChanged(object sender, System.EventArgs e)
        {
            CacTotalPrice();
        }

		#region 子会议操作
		private void btnMeetingAdd_Click(object sender, System.EventArgs e)
		{
			frmAddMeeting dialog = new frmAddMeeting();
			dialog.AddFinished += new frmAddMeeting.AddHandle(this.DoAddMeetingFinished);

			if (dialog.ShowDialog() == DialogResult.OK)
			{

			}
		}

		public void AddMeetingToListView(Meeting obj, ListView lv)
		{
			if (obj != null)
			{
				ListViewItem item = new ListViewItem();
				lv.Items.Add(item);
				this.SetListViewItemValue(item, obj);

                CalcTotalPrice();
			}
		}

		public void SetListViewItemValue(ListViewItem item, Meeting obj)
		{
			if (item == null)
				return;
            if (obj != null)
            {
                item.SubItems.Clear();
                item.Tag = obj;

                // Row number is the list's current count. AddMeetingToListView adds the item
                // before calling this, so the third meeting added shows "3"; on modify the row
                // takes the current total count instead.
                item.Text = this.lvProejct.Items.Count.ToString();

                string beginDate = obj.beginDate;
                item.SubItems.Add(obj.meetingName);
                try
                {
                    // An unparsable beginDate is shown as its raw text, because the catch leaves
                    // the original string in place.
                    beginDate = DateTime.Parse(obj.beginDate).ToString("yyyy-MM-dd");
                }
                catch { }
                item.SubItems.Add(beginDate);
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
            float mPrice = GetTotalPrice();
        }

        private float GetTotalPrice()
        {
            float fTotal = 0;
            // Sums totalPrice over checked rows only. A row whose Tag cannot be cast to Project is
            // skipped by the catch. With checked rows of 100 and 250.5 and an unchecked row of 80,
            // the result is 350.5.
            for (int i = 0; i < this.lvProejct.Items.Count; ++i)
            {
                if(this.lvProejct.Items[i].Checked == false)
                    continue;

                try
                {
                    fTotal += ((Project)this.lvProejct.Items[i].Tag).totalPrice;
                }
                catch { }
            }
            float fTravel = 0;
            return fTotal + fTravel;
        }

        private string GetProjectCodes()
        {
            string s = "";
            for (int i = 0; i < this.lvProejct.Items.Count; ++i)
            {
                if (this.lvProejct.Items[i].Checked == false)
                    continue;

                try
                {
                    // Joins the second column of each checked row (the id for Project rows) with
                    // ';' and trims the trailing separator. For example, ids 12 and 15 give
                    // "12;15", and no checked rows give "".
                    s = s + this.lvProejct.Items[i].SubItems[1].Text + ";";
                }
                catch { }
            }
            s = s.TrimEnd(';');
            return s;
        }

		private void btnCopyCalcPrice_Click(object sender, System.EventArgs e)
		{
		}

		private void btnMeetingModify_Click(object sender, System.EventArgs e)
		{
			Meeting obj = null;
			// CheckSelect warns and returns false when no Meeting is selected, so the edit dialog
			// opens only with a real object to modify.
			if(!this.CheckSelect(ref obj, true))
				return;

			frmAddMeeting dialog = new frmAddMeeting();
			dialog.IsModify = true;
			dialog.obj = obj;

			dialog.ModifyFinished += new frmAddMeeting.ModifyHandle(this.DoModifyMeetingFinished);

			if (dialog.ShowDialog() == DialogResult.OK)
			{

			}
		}

		public bool CheckSelect(ref Meeting obj, bool showMessage)
		{
			bool ret = false;
			try
			{
				// A selected row whose Tag is not a Meeting makes the cast throw. The catch leaves
				// obj null, so the caller gets the same warning as for an empty selection.
				obj = GetSelectedMeetingFromListView (this.lvProejct);
			}
			catch{}

			if(obj != null)
			{
				ret = true;
			}
			else
			{
				if(showMessage)
				{
					MessageBox.Show("请先选择一个记录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}

			return ret;
		}
		public Meeting GetSelectedMeetingFromListView (ListView lv)
		{
			Meeting obj = null;
			// Returns null for an empty list or no selection. With several rows selected only the
			// first counts, though the designer sets MultiSelect off.
			if(lv.Items.Count < 1)
				return obj;

			if(lv.SelectedItems.Count < 1)
				return obj;

			ListViewItem item = (ListViewItem)lv.SelectedItems[0];
			obj = (Meeting)item.Tag;

			return obj;
		}
		public Device GetSelectedDeviceFromListView (ListView lv)
		{
			// Same lookup as for meetings, but the Tag is cast to Device; a Tag of another type
			// throws to the caller.
			Device obj = null;
			if(lv.Items.Count < 1)
				return obj;

			if(lv.SelectedItems.Count < 1)
				return obj;

			ListViewItem item = (ListViewItem)lv.SelectedItems[0];
			obj = (Device)item.Tag;

			return obj;
		}

		private void btnMeetingView_Click(object sender, System.EventArgs e)
		{
			Meeting obj = null;
			if(!this.CheckSelect(ref obj, true))
				return;

			frmAddMeeting dialog = new frmAddMeeting();
			dialog.IsView = true;
			dialog.obj = obj;
			dialog.ShowDialog();
		}

		private void btnMeetingDelete_Click(object sender, System.EventArgs e)
		{
			Meeting obj = null;
			if(!this.CheckSelect(ref obj, true))
				return;

			try
			{
				// Removes the selected row and recalculates. An empty selection cannot reach here
				// because CheckSelect returned false earlier.
				this.lvProejct.SelectedItems[0].Remove();

                CalcTotalPrice();
			}
			catch {}
		}
		#endregion 子会议操作
		private void label18_Click(object sender, System.EventArgs e)
		{
		
		}

        private void cbxCustomer_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The combo text is split at '=' through Share. The Get2String part becomes the
            // invoice title, and the Get1String part is the customer key for the query below.
            this.edtTitle.Text = Share.Get2String(this.cbxCustomer.Text.Trim(), '=');

            this.lvProejct.Items.Clear();
            string customer = Share.Get1String(this.cbxCustomer.Text.Trim(), '=');
            if (customer.Length > 0)
            {
                Project[] projects = new Project[0];
                // Single quotes are doubled so the customer value stays inside the SQL string
                // literal; O'Neil becomes O''Neil.
                string condition = string.Format("customer='{0}' and exIntI=0", customer.Replace("'", "''"));
                projects = Global.netProEngine.GetProjectByCondition(condition);

                this.AddProjectsToListView(projects, this.lvProejct);
            }
        }

        public void AddProjectsToListView(Project[] projects, ListView lv)
        {
            lv.Items.Clear();
            // An empty result leaves the list cleared. If one project throws while being added,
            // the catch stops the loop and the rows added before it remain.
            if (projects.Length < 1)
                return;

            try
            {
                Project project = null;
                for (int i = 0; i < projects.Length; ++i)
                {
                    project = projects[i];
                    AddProjectToListView(project, lv);
                }
            }
            catch
            {
            }
            finally
            {
            }
        }
        public void AddProjectToListView(Project project, ListView lv)
        {
            if (project != null)
            {
                // Filters rows by Global.User.types. Type 3 sees every project. Type 4 sees
                // projects it manages or whose manager is in Global.UserCanManageUserNamesArr.
                // Type 5 sees only its own. Any other type sees all. The name comparison
                // lowercases both sides but trims only the project's manager name, so " Ann"
                // matches a user named "ann".
                if (Global.User.types == 3)             //-- 系统管理员能看到所有客户档案信息
                {
                }
                else if (Global.User.types == 4)        //-- 部门主管只能看到自己所属部门的客户档案信息
                {
                    if (project.customerManager.ToLower().Trim() != Global.UserName.ToLower())
                    {
                        if (!Share.IsStringInArray(project.customerManager, Global.UserCanManageUserNamesArr))
                        {
                            return;
                        }
                    }
                }
                else if (Global.User.types == 5)        //-- 普通员工只能看到自己的客户档案信息
                {
                    if (project.customerManager.ToLower().Trim() != Global.UserName.ToLower())
                        return;
                }
                else
                {
                }

                ListViewItem item = new ListViewItem();
                lv.Items.Add(item);
                SetListViewItemValue(item, project);
            }
        }

        public void InsertProjectToListView(Project project, ListView lv, int index)
        {
            if (project != null)
            {
                ListViewItem item = new ListViewItem();
                // Inserts at the given position instead of appending; ListView raises an
                // out-of-range exception for an index beyond the current count.
                lv.Items.Insert(index, item);
                SetListViewItemValue(item, project);
            }
        }

        public void SetListViewItemValue(ListViewItem item, Project obj)
        {
            if (item == null)
                return;

            if (obj != null)
            {
                // Fills the row in the column order set in the designer: blank marker, id, name,
                // creation date, state name and total price.
                item.SubItems.Clear();
                item.Tag = obj;
                item.Text = "";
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

                string sTime = "";
                try
                {
                    // A creation date that DateTime.Parse rejects leaves the date column blank
                    // instead of failing the whole row.
                    sTime = DateTime.Parse(obj.createDate).ToString("yyyy-MM-dd");
                }
                catch { }
                item.SubItems.Add(sTime);

                string sState = Global.GetProjectStateName(obj);
                item.SubItems.Add(sState);
                item.SubItems.Add(obj.totalPrice.ToString("f2"));
            }
        }

        private void rbtnOk_CheckedChanged(object sender, System.EventArgs e)
        {
            // Both radio buttons share panel1, so checking one unchecks the other and both
            // handlers fire; each acts only when its own button is the checked one. The
            // repayment-date panel follows the checkbox rather than becoming visible outright.
            if (this.rbtnOk.Checked)
            {
                this.pnlPayCode.Visible = true;
                this.chbxChangePayState.Visible = true;
                this.pnlPayDateH.Visible = this.chbxChangePayState.Checked;
            }
        }

        private void rbtnNo_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.rbtnNo.Checked)
            {
                // Rejecting hides the invoice fields, the mark-as-paid checkbox and the
                // repayment-date panel together.
                this.pnlPayCode.Visible = false;
                this.chbxChangePayState.Visible = false;
                this.pnlPayDateH.Visible = false;
            }
        }

        private void edtPayDateTime_ValueChanged(object sender, System.EventArgs e)
        {
            // The picker is only 20 pixels wide, so the read-only box beside it is where the
            // chosen value is shown. This keeps that box in step with every pick.
            this.edtPayDate.Text = this.edtPayDateTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private void edtPayDateTimeH_ValueChanged(object sender, System.EventArgs e)
        {
            this.edtPayDateH.Text = this.edtPayDateTimeH.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private void chbxChangePayState_CheckedChanged(object sender, System.EventArgs e)
        {
            // The repayment-date panel is visible only while the order is also being marked as
            // repaid.
            this.pnlPayDateH.Visible = this.chbxChangePayState.Checked;
        }

        /// <summary>
        /// Carries the added project to AddFinished subscribers through a read-only property.
        /// </summary>
        public class AddEventArgs : EventArgs
        {
            private Project _project;
            public AddEventArgs(Project project)
            {
                _project = project;
            }
            public Project project
            {
                get { return _project; }
            }
        }
        /// <summary>
        /// Signature that AddFinished handlers must match.
        /// </summary>
        public delegate void AddHandle(object sender, AddEventArgs e);
	}
}
