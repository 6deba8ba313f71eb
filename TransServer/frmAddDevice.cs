/*
 * A WinForms dialog collects one meeting-equipment record into a model.Device and hands it to the
 * caller through an event. On load it fills in a new code, a default name, the language lists and
 * default times. When obj is set, those defaults are then overwritten with obj's values. The date
 * pickers copy their values into text boxes, and OK saves those text boxes rather than the
 * pickers. Typing a count, price or day number, or pressing the calculate button, recomputes the
 * subtotal, and the copy button moves it into the actual-amount box. OK parses every box into the
 * Device and raises AddFinished or ModifyFinished depending on IsModify; IsView hides OK.
 */
using model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MailerControls;

namespace TransServer
{
	/// <summary>
	/// 会议设备
	/// </summary>
	public class frmAddDevice : System.Windows.Forms.Form
	{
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
        private System.Windows.Forms.TextBox edtMeetingName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblSourceLan;
        private System.Windows.Forms.Label lblAddUser;
        private System.Windows.Forms.Label lblWorkCount;
        private System.Windows.Forms.TextBox edtCount;
        /// <summary>
        /// This picker only feeds edtProEndTime_ through its ValueChanged handler; btnOk never
        /// reads its Value.
        /// </summary>
        private System.Windows.Forms.DateTimePicker edtProEndTime;
        private System.Windows.Forms.Label lblPreEndTime;
        private System.Windows.Forms.Label lblProBeginTime;
        /// <summary>
        /// This picker only feeds edtBeginDate through its ValueChanged handler; btnOk saves the
        /// text box, not this Value.
        /// </summary>
        private System.Windows.Forms.DateTimePicker edtProBeginTime;
        private System.Windows.Forms.Label lblBeginNote;
        private System.Windows.Forms.Label lblEndNote;
        private System.Windows.Forms.Label lblWorkCountUnit;
        private System.Windows.Forms.TextBox edtCode;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblPriceUnit;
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
        /// <summary>
        /// CacTotalPrice writes this box and its TextChanged handler checks it, but btnOk does not
        /// save it.
        /// </summary>
        private System.Windows.Forms.TextBox edtTotalPrice;
        private System.Windows.Forms.Panel pnlCustomerManager;
        private System.Windows.Forms.ComboBox cbxCustomerManager;
        private System.Windows.Forms.Label lblCustomerManager;
        private System.Windows.Forms.Label lblDifficulty;
        private System.Windows.Forms.Label lblCalcTotalPrice;
        /// <summary>
        /// The box is read-only, so only CalcTotalPrice, CacTotalPrice and the load code change it;
        /// btnOk saves it as calcTotalPrice.
        /// </summary>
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
        private System.Windows.Forms.DateTimePicker dateTimePicker1PayDate;
        private System.Windows.Forms.Label lblPaid;
        private System.Windows.Forms.Label lblPayDate;
        private System.Windows.Forms.Label lblProType;
        private ComboBox cbxProType;
        private TextBox edtBeginDate;
        private TextBox edtProEndTime_;
        private Label lblCustomerContacter;
        private TextBox edtCustomerContacter;
        private Label label2;
        private Label label4;
        private ComboBox edtExStringE;
        private Label label6;
        private ComboBox edtExStringD;
        private Label label10;
        private ComboBox edtExStringC;
        private Label label8;
        private ComboBox edtExStringF;
        private Label label11;
        private ComboBox edtExStringH;
        private Label label12;
        private ComboBox edtExStringG;
        private Label label13;
        private ComboBox cbxPriceUnit;
        private Label label14;
        private Label lblWorkCount0Unit;
        private Label label16;
        private TextBox edtWorkCount0;
        private Label label17;
        private Label label5;
        private TextBox edtPlace;
        private Label label1;
        private Label label15;
        private Label label18;
        private TextBox edtDays;
        private Label label19;
        private Label label20;
        private TextBox edtMachinePrice;
        private Label label21;
        private TextBox edtMachineCount;
        private Label label22;
        private Label label23;
        private TextBox edtReceiverPrice;
        private Label label24;
        private TextBox edtReceiverCount;
        private Label label31;
        private Label label32;
        private TextBox edtBenchPrice;
        private Label label33;
        private TextBox edtBenchCount;
        private Label label25;
        private Label label26;
        private TextBox edtRoomPrice;
        private Label label27;
        private TextBox edtRoomCount;
        private Label label28;
        private Label label29;
        private TextBox edtPanelPrice;
        private Label label30;
        private TextBox edtPanelCount;
        private Label label34;
        private Button btnCalcTotalPrice;
        private Button btnCopyPrice;
        private Label label35;
        /// <summary>
        /// btnOk saves this box as totalPrice; it is filled from obj on load or by btnCopyPrice.
        /// </summary>
        private TextBox edtTotalPriceNew;
        private Label label36;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// 会议设备对象
		/// </summary>
		public model.Device obj = null;
		/// <summary>
		/// 添加成功事件
		/// </summary>
		public event AddHandle AddFinished = null;
		/// <summary>
		/// 修改成功事件
		/// </summary>
		public event ModifyHandle ModifyFinished = null;
		/// <summary>
		/// 是否修改
		/// </summary>
		public bool IsModify = false;
		/// <summary>
		/// 是否查看
		/// </summary>
		public bool IsView = false;
		/// <summary>
		/// 添加成功委托
		/// </summary>
		public delegate void AddHandle(object sender, AddEventArgs e);
		/// <summary>
		/// 修改成功委托
		/// </summary>
		public delegate void ModifyHandle(object sender, ModifyEventArgs e);
		/// <summary>
		/// 添加成功对象
		/// </summary>
		public class AddEventArgs:EventArgs
		{
			/// <summary>
			/// Set once by the constructor and exposed read-only, so handlers receive exactly the
			/// Device that btnOk built.
			/// </summary>
			private model.Device _device;
			/// <summary>
			/// 会议设备对象
			/// </summary>
			public model.Device device
			{
				get{ return _device;}
			}
			/// <summary>
			/// 初始化
			/// </summary>
			/// <param name="device">对象</param>
			public AddEventArgs(model.Device device)
			{
				_device = device;
			}
		}
		/// <summary>
		/// 修改成功对象
		/// </summary>
		public class ModifyEventArgs:EventArgs
		{
			/// <summary>
			/// Same shape as AddEventArgs, but raised only when IsModify is true.
			/// </summary>
			private model.Device _device;
			/// <summary>
			/// 会议设备对象
			/// </summary>
			public model.Device device
			{
				get{ return _device;}
			}
			/// <summary>
			/// 初始化
			/// </summary>
			/// <param name="device">会议设备对象</param>
			public ModifyEventArgs(model.Device device)
			{
				_device = device;
			}
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		public frmAddDevice()
		{
			// InitializeComponent must run before any control field is used; the Load handler runs
			// later, when the form is shown.
			InitializeComponent();
		}
		/// <summary>
		/// 释放资源
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only on the explicit-dispose path; the base call runs in both
			// cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		///form designer variables supported method
		/// </summary>
		private void InitializeComponent()
		{
            pnlMain = new Panel();
            label3 = new Label();
            lblCustomerContacter = new Label();
            dateTimePicker1PayDate = new DateTimePicker();
            lblWorkCount0Unit = new Label();
            label17 = new Label();
            edtWorkCount0 = new TextBox();
            label14 = new Label();
            cbxPriceUnit = new ComboBox();
            label16 = new Label();
            edtRemark = new TextBox();
            label9 = new Label();
            edtCustomerContacter = new TextBox();
            lnlRemark = new Label();
            edtTotalPrice = new TextBox();
            lblTotalPrice = new Label();
            lblPayDateStyle2 = new Label();
            lblWorkCountUnit = new Label();
            edtPayRemark = new TextBox();
            edtDifficulty = new ComboBox();
            cbxPayRemark = new Label();
            lblPayDateStyle = new Label();
            edtExStringH = new ComboBox();
            edtExStringG = new ComboBox();
            label12 = new Label();
            edtPayDate = new TextBox();
            label10 = new Label();
            label13 = new Label();
            cbxSourceLan = new ComboBox();
            lblPayDate = new Label();
            lblSourceLan = new Label();
            lblPaid = new Label();
            edtPaid = new TextBox();
            edtExStringF = new ComboBox();
            cbxPayState = new ComboBox();
            label11 = new Label();
            lblPayState = new Label();
            edtExStringD = new ComboBox();
            btnMore = new Button();
            label4 = new Label();
            edtExStringE = new ComboBox();
            groupBox1 = new GroupBox();
            btnCopyPrice = new Button();
            label35 = new Label();
            edtTotalPriceNew = new TextBox();
            label36 = new Label();
            btnCalcTotalPrice = new Button();
            label34 = new Label();
            label31 = new Label();
            label32 = new Label();
            edtBenchPrice = new TextBox();
            label33 = new Label();
            edtBenchCount = new TextBox();
            label25 = new Label();
            label26 = new Label();
            edtRoomPrice = new TextBox();
            label27 = new Label();
            edtRoomCount = new TextBox();
            label28 = new Label();
            label29 = new Label();
            edtPanelPrice = new TextBox();
            label30 = new Label();
            edtPanelCount = new TextBox();
            label22 = new Label();
            label23 = new Label();
            edtReceiverPrice = new TextBox();
            label24 = new Label();
            edtReceiverCount = new TextBox();
            label19 = new Label();
            label20 = new Label();
            edtMachinePrice = new TextBox();
            label21 = new Label();
            edtMachineCount = new TextBox();
            label15 = new Label();
            label5 = new Label();
            edtPlace = new TextBox();
            label18 = new Label();
            edtDays = new TextBox();
            label1 = new Label();
            label2 = new Label();
            edtBeginDate = new TextBox();
            lblRequirement = new Label();
            edtRequirement = new TextBox();
            lblCalcTotalPrice = new Label();
            edtCalcTotalPrice = new TextBox();
            lblPriceUnit = new Label();
            lblPrice = new Label();
            edtPrice = new TextBox();
            lblBeginNote = new Label();
            lblProBeginTime = new Label();
            edtProBeginTime = new DateTimePicker();
            edtProEndTime_ = new TextBox();
            lblWorkCount = new Label();
            edtCount = new TextBox();
            edtMeetingName = new TextBox();
            lblName = new Label();
            edtProEndTime = new DateTimePicker();
            lblEndNote = new Label();
            label6 = new Label();
            btnCancel = new Button();
            edtExStringC = new ComboBox();
            lblDifficulty = new Label();
            btnOk = new Button();
            pnlProjectManager = new Panel();
            cbxProjectManager = new ComboBox();
            lblAddUser = new Label();
            label8 = new Label();
            edtDesc = new TextBox();
            lblDesc = new Label();
            edtInfo = new TextBox();
            lblInfo = new Label();
            edtDomain = new ComboBox();
            lblProType = new Label();
            cbxProType = new ComboBox();
            pnlCustomerManager = new Panel();
            cbxCustomerManager = new ComboBox();
            lblCustomerManager = new Label();
            cbxCustomer = new ComboBox();
            lblCustomer = new Label();
            lblCode = new Label();
            edtCode = new TextBox();
            lblPreEndTime = new Label();
            cbxTargetLan = new ComboBox();
            lblTargetLan = new Label();
            lblDomain = new Label();
            pnlMain.SuspendLayout();
            groupBox1.SuspendLayout();
            pnlProjectManager.SuspendLayout();
            pnlCustomerManager.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.Controls.Add(this.label3);
            pnlMain.Controls.Add(this.lblCustomerContacter);
            pnlMain.Controls.Add(this.dateTimePicker1PayDate);
            pnlMain.Controls.Add(this.lblWorkCount0Unit);
            pnlMain.Controls.Add(this.label17);
            pnlMain.Controls.Add(this.edtWorkCount0);
            pnlMain.Controls.Add(this.label14);
            pnlMain.Controls.Add(this.cbxPriceUnit);
            pnlMain.Controls.Add(this.label16);
            pnlMain.Controls.Add(this.edtRemark);
            pnlMain.Controls.Add(this.label9);
            pnlMain.Controls.Add(this.edtCustomerContacter);
            pnlMain.Controls.Add(this.lnlRemark);
            pnlMain.Controls.Add(this.edtTotalPrice);
            pnlMain.Controls.Add(this.lblTotalPrice);
            pnlMain.Controls.Add(this.lblPayDateStyle2);
            pnlMain.Controls.Add(this.lblWorkCountUnit);
            pnlMain.Controls.Add(this.edtPayRemark);
            pnlMain.Controls.Add(this.edtDifficulty);
            pnlMain.Controls.Add(this.cbxPayRemark);
            pnlMain.Controls.Add(this.lblPayDateStyle);
            pnlMain.Controls.Add(this.edtExStringH);
            pnlMain.Controls.Add(this.edtExStringG);
            pnlMain.Controls.Add(this.label12);
            pnlMain.Controls.Add(this.edtPayDate);
            pnlMain.Controls.Add(this.label10);
            pnlMain.Controls.Add(this.label13);
            pnlMain.Controls.Add(this.cbxSourceLan);
            pnlMain.Controls.Add(this.lblPayDate);
            pnlMain.Controls.Add(this.lblSourceLan);
            pnlMain.Controls.Add(this.lblPaid);
            pnlMain.Controls.Add(this.edtPaid);
            pnlMain.Controls.Add(this.edtExStringF);
            pnlMain.Controls.Add(this.cbxPayState);
            pnlMain.Controls.Add(this.label11);
            pnlMain.Controls.Add(this.lblPayState);
            pnlMain.Controls.Add(this.edtExStringD);
            pnlMain.Controls.Add(this.btnMore);
            pnlMain.Controls.Add(this.label4);
            pnlMain.Controls.Add(this.edtExStringE);
            pnlMain.Controls.Add(this.groupBox1);
            pnlMain.Controls.Add(this.label6);
            pnlMain.Controls.Add(this.btnCancel);
            pnlMain.Controls.Add(this.edtExStringC);
            pnlMain.Controls.Add(this.lblDifficulty);
            pnlMain.Controls.Add(this.btnOk);
            pnlMain.Controls.Add(this.pnlProjectManager);
            pnlMain.Controls.Add(this.label8);
            pnlMain.Controls.Add(this.edtDesc);
            pnlMain.Controls.Add(this.lblDesc);
            pnlMain.Controls.Add(this.edtInfo);
            pnlMain.Controls.Add(this.lblInfo);
            pnlMain.Controls.Add(this.edtDomain);
            pnlMain.Controls.Add(this.lblProType);
            pnlMain.Controls.Add(this.cbxProType);
            pnlMain.Controls.Add(this.pnlCustomerManager);
            pnlMain.Controls.Add(this.cbxCustomer);
            pnlMain.Controls.Add(this.lblCustomer);
            pnlMain.Controls.Add(this.lblCode);
            pnlMain.Controls.Add(this.edtCode);
            pnlMain.Controls.Add(this.lblPreEndTime);
            pnlMain.Controls.Add(this.cbxTargetLan);
            pnlMain.Controls.Add(this.lblTargetLan);
            pnlMain.Controls.Add(this.lblDomain);
            pnlMain.Dock = DockStyle.Fill;
            pnlMain.Location = new System.Drawing.Point(0, 0);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new System.Drawing.Size(528, 503);
            pnlMain.TabIndex = 0;
            pnlMain.Paint += new PaintEventHandler(this.pnlMain_Paint);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(311, 572);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(29, 12);
            label3.TabIndex = 67;
            label3.Text = "(元)";
            label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblCustomerContacter
            // 
            this.lblCustomerContacter.Location = new System.Drawing.Point(663, 359);
            this.lblCustomerContacter.Name = "lblCustomerContacter";
            this.lblCustomerContacter.Size = new System.Drawing.Size(55, 23);
            this.lblCustomerContacter.TabIndex = 69;
            this.lblCustomerContacter.Text = "联系人";
            this.lblCustomerContacter.TextAlign = ContentAlignment.MiddleRight;
            // 
            // dateTimePicker1PayDate
            // 
            this.dateTimePicker1PayDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker1PayDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1PayDate.Location = new System.Drawing.Point(508, 569);
            this.dateTimePicker1PayDate.Name = "dateTimePicker1PayDate";
            this.dateTimePicker1PayDate.Size = new System.Drawing.Size(17, 21);
            this.dateTimePicker1PayDate.TabIndex = 66;
            this.dateTimePicker1PayDate.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
            this.dateTimePicker1PayDate.ValueChanged += new System.EventHandler(this.dateTimePicker1PayDate_ValueChanged);
            this.dateTimePicker1PayDate.CloseUp += new EventHandler(this.dateTimePicker1PayDate_CloseUp);
            // 
            // lblWorkCount0Unit
            // 
            this.lblWorkCount0Unit.AutoSize = true;
            this.lblWorkCount0Unit.Location = new System.Drawing.Point(650, 428);
            this.lblWorkCount0Unit.Name = "lblWorkCount0Unit";
            this.lblWorkCount0Unit.Size = new System.Drawing.Size(41, 12);
            this.lblWorkCount0Unit.TabIndex = 88;
            this.lblWorkCount0Unit.Text = "(字数)";
            this.lblWorkCount0Unit.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(664, 496);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(245, 12);
            this.label17.TabIndex = 89;
            this.label17.Text = "（注：如果不指定，订单将被传至项目总控）";
            this.label17.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // edtWorkCount0
            // 
            this.edtWorkCount0.Location = new System.Drawing.Point(766, 423);
            this.edtWorkCount0.MaxLength = 10;
            this.edtWorkCount0.Name = "edtWorkCount0";
            this.edtWorkCount0.Size = new System.Drawing.Size(94, 21);
            this.edtWorkCount0.TabIndex = 86;
            this.edtWorkCount0.TextChanged += new System.EventHandler(this.edtWorkCount0_TextChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(522, 122);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 23);
            this.label14.TabIndex = 84;
            this.label14.Text = "结算单位";
            this.label14.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cbxPriceUnit
            // 
            this.cbxPriceUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxPriceUnit.Items.AddRange(new object[] {
            "天",
            "半天"});
            this.cbxPriceUnit.Location = new System.Drawing.Point(596, 86);
            this.cbxPriceUnit.Name = "cbxPriceUnit";
            this.cbxPriceUnit.Size = new System.Drawing.Size(147, 20);
            this.cbxPriceUnit.TabIndex = 85;
            this.cbxPriceUnit.SelectedIndexChanged += new System.EventHandler(this.cbxPriceUnit_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(686, 423);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 23);
            this.label16.TabIndex = 87;
            this.label16.Text = "预估工作量";
            this.label16.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtRemark
            // 
            this.edtRemark.Location = new System.Drawing.Point(137, 533);
            this.edtRemark.MaxLength = 1000;
            this.edtRemark.Multiline = true;
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.ScrollBars = ScrollBars.Vertical;
            this.edtRemark.Size = new System.Drawing.Size(370, 23);
            this.edtRemark.TabIndex = 13;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(98, 519);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 12);
            this.label9.TabIndex = 55;
            this.label9.Text = "(元,实际金额)";
            this.label9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtCustomerContacter
            // 
            this.edtCustomerContacter.Location = new System.Drawing.Point(722, 359);
            this.edtCustomerContacter.MaxLength = 5;
            this.edtCustomerContacter.Name = "edtCustomerContacter";
            this.edtCustomerContacter.Size = new System.Drawing.Size(81, 21);
            this.edtCustomerContacter.TabIndex = 68;
            // 
            // lnlRemark
            // 
            this.lnlRemark.Location = new System.Drawing.Point(33, 535);
            this.lnlRemark.Name = "lnlRemark";
            this.lnlRemark.Size = new System.Drawing.Size(82, 23);
            this.lnlRemark.TabIndex = 25;
            this.lnlRemark.Text = "备注信息";
            this.lnlRemark.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtTotalPrice
            // 
            this.edtTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtTotalPrice.Location = new System.Drawing.Point(16, 513);
            this.edtTotalPrice.MaxLength = 20;
            this.edtTotalPrice.Name = "edtTotalPrice";
            this.edtTotalPrice.Size = new System.Drawing.Size(76, 21);
            this.edtTotalPrice.TabIndex = 53;
            this.edtTotalPrice.TextChanged += new System.EventHandler(this.edtTotalPrice_TextChanged);
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.Location = new System.Drawing.Point(88, 531);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(55, 23);
            this.lblTotalPrice.TabIndex = 54;
            this.lblTotalPrice.Text = "费用";
            this.lblTotalPrice.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblPayDateStyle2
            // 
            this.lblPayDateStyle2.AutoSize = true;
            this.lblPayDateStyle2.Location = new System.Drawing.Point(455, 618);
            this.lblPayDateStyle2.Name = "lblPayDateStyle2";
            this.lblPayDateStyle2.Size = new System.Drawing.Size(77, 12);
            this.lblPayDateStyle2.TabIndex = 65;
            this.lblPayDateStyle2.Text = "(2009-09-28)";
            this.lblPayDateStyle2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblWorkCountUnit
            // 
            this.lblWorkCountUnit.AutoSize = true;
            this.lblWorkCountUnit.Location = new System.Drawing.Point(616, 130);
            this.lblWorkCountUnit.Name = "lblWorkCountUnit";
            this.lblWorkCountUnit.Size = new System.Drawing.Size(29, 12);
            this.lblWorkCountUnit.TabIndex = 40;
            this.lblWorkCountUnit.Text = "(人)";
            this.lblWorkCountUnit.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtPayRemark
            // 
            this.edtPayRemark.Location = new System.Drawing.Point(103, 597);
            this.edtPayRemark.MaxLength = 1000;
            this.edtPayRemark.Multiline = true;
            this.edtPayRemark.Name = "edtPayRemark";
            this.edtPayRemark.ScrollBars = ScrollBars.Vertical;
            this.edtPayRemark.Size = new System.Drawing.Size(345, 38);
            this.edtPayRemark.TabIndex = 64;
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
            this.edtDifficulty.Location = new System.Drawing.Point(722, 330);
            this.edtDifficulty.Name = "edtDifficulty";
            this.edtDifficulty.Size = new System.Drawing.Size(127, 20);
            this.edtDifficulty.TabIndex = 56;
            this.edtDifficulty.Visible = false;
            // 
            // cbxPayRemark
            // 
            this.cbxPayRemark.Location = new System.Drawing.Point(39, 602);
            this.cbxPayRemark.Name = "cbxPayRemark";
            this.cbxPayRemark.Size = new System.Drawing.Size(56, 23);
            this.cbxPayRemark.TabIndex = 63;
            this.cbxPayRemark.Text = "支付说明";
            this.cbxPayRemark.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblPayDateStyle
            // 
            this.lblPayDateStyle.AutoSize = true;
            this.lblPayDateStyle.Location = new System.Drawing.Point(452, 600);
            this.lblPayDateStyle.Name = "lblPayDateStyle";
            this.lblPayDateStyle.Size = new System.Drawing.Size(89, 12);
            this.lblPayDateStyle.TabIndex = 62;
            this.lblPayDateStyle.Text = "(支付日期格式)";
            this.lblPayDateStyle.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtExStringH
            // 
            this.edtExStringH.Items.AddRange(new object[] {
            "",
            "纯文字",
            "图表",
            "综合",
            "其它（根据要求填写）"});
            this.edtExStringH.Location = new System.Drawing.Point(666, 382);
            this.edtExStringH.Name = "edtExStringH";
            this.edtExStringH.Size = new System.Drawing.Size(370, 20);
            this.edtExStringH.TabIndex = 81;
            // 
            // edtExStringG
            // 
            this.edtExStringG.Items.AddRange(new object[] {
            "",
            "字数",
            "字符数（不计空格）",
            "中朝",
            "页数",
            "份数"});
            this.edtExStringG.Location = new System.Drawing.Point(915, 339);
            this.edtExStringG.Name = "edtExStringG";
            this.edtExStringG.Size = new System.Drawing.Size(120, 20);
            this.edtExStringG.TabIndex = 83;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(599, 380);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 23);
            this.label12.TabIndex = 80;
            this.label12.Text = "排版要求";
            this.label12.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtPayDate
            // 
            this.edtPayDate.Location = new System.Drawing.Point(409, 569);
            this.edtPayDate.MaxLength = 50;
            this.edtPayDate.Name = "edtPayDate";
            this.edtPayDate.Size = new System.Drawing.Size(94, 21);
            this.edtPayDate.TabIndex = 61;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(601, 312);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 23);
            this.label10.TabIndex = 76;
            this.label10.Text = "回稿格式";
            this.label10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(818, 338);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 23);
            this.label13.TabIndex = 82;
            this.label13.Text = "字数统计方式";
            this.label13.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cbxSourceLan
            // 
            this.cbxSourceLan.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxSourceLan.Location = new System.Drawing.Point(601, 60);
            this.cbxSourceLan.Name = "cbxSourceLan";
            this.cbxSourceLan.Size = new System.Drawing.Size(148, 20);
            this.cbxSourceLan.TabIndex = 2;
            // 
            // lblPayDate
            // 
            this.lblPayDate.Location = new System.Drawing.Point(344, 570);
            this.lblPayDate.Name = "lblPayDate";
            this.lblPayDate.Size = new System.Drawing.Size(63, 23);
            this.lblPayDate.TabIndex = 60;
            this.lblPayDate.Text = "支付日期";
            this.lblPayDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSourceLan
            // 
            this.lblSourceLan.Location = new System.Drawing.Point(538, 60);
            this.lblSourceLan.Name = "lblSourceLan";
            this.lblSourceLan.Size = new System.Drawing.Size(56, 23);
            this.lblSourceLan.TabIndex = 10;
            this.lblSourceLan.Text = "语言";
            this.lblSourceLan.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblPaid
            // 
            this.lblPaid.Location = new System.Drawing.Point(160, 568);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Size = new System.Drawing.Size(72, 23);
            this.lblPaid.TabIndex = 57;
            this.lblPaid.Text = "已支付金额";
            this.lblPaid.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtPaid
            // 
            this.edtPaid.Location = new System.Drawing.Point(239, 568);
            this.edtPaid.MaxLength = 20;
            this.edtPaid.Name = "edtPaid";
            this.edtPaid.Size = new System.Drawing.Size(71, 21);
            this.edtPaid.TabIndex = 56;
            this.edtPaid.Text = "0.00";
            // 
            // edtExStringF
            // 
            this.edtExStringF.Items.AddRange(new object[] {
            "",
            "双语对照",
            "单语提交"});
            this.edtExStringF.Location = new System.Drawing.Point(666, 336);
            this.edtExStringF.Name = "edtExStringF";
            this.edtExStringF.Size = new System.Drawing.Size(146, 20);
            this.edtExStringF.TabIndex = 79;
            // 
            // cbxPayState
            // 
            this.cbxPayState.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxPayState.Items.AddRange(new object[] {
            "",
            "未支付",
            "部分支付",
            "已全部支付"});
            this.cbxPayState.Location = new System.Drawing.Point(72, 567);
            this.cbxPayState.Name = "cbxPayState";
            this.cbxPayState.Size = new System.Drawing.Size(88, 20);
            this.cbxPayState.TabIndex = 11;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(570, 335);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 23);
            this.label11.TabIndex = 78;
            this.label11.Text = "译文格式要求";
            this.label11.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblPayState
            // 
            this.lblPayState.Location = new System.Drawing.Point(14, 567);
            this.lblPayState.Name = "lblPayState";
            this.lblPayState.Size = new System.Drawing.Size(56, 23);
            this.lblPayState.TabIndex = 12;
            this.lblPayState.Text = "支付情况";
            this.lblPayState.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtExStringD
            // 
            this.edtExStringD.Items.AddRange(new object[] {
            "",
            "txt",
            "rtf",
            "doc",
            "docx",
            "xls",
            "xlsx",
            "ppt",
            "pptx",
            "html",
            "pdf",
            "jpg",
            "cad"});
            this.edtExStringD.Location = new System.Drawing.Point(666, 308);
            this.edtExStringD.Name = "edtExStringD";
            this.edtExStringD.Size = new System.Drawing.Size(146, 20);
            this.edtExStringD.TabIndex = 77;
            // 
            // btnMore
            // 
            this.btnMore.FlatStyle = FlatStyle.System;
            this.btnMore.Location = new System.Drawing.Point(607, 531);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(80, 23);
            this.btnMore.TabIndex = 4;
            this.btnMore.Text = "更多...";
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(699, 145);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(161, 12);
            this.label4.TabIndex = 71;
            this.label4.Text = "（选择订单所属的客户名称）";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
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
            this.edtExStringE.Location = new System.Drawing.Point(915, 310);
            this.edtExStringE.Name = "edtExStringE";
            this.edtExStringE.Size = new System.Drawing.Size(121, 20);
            this.edtExStringE.TabIndex = 73;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnCopyPrice);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.edtTotalPriceNew);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.btnCalcTotalPrice);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.edtBenchPrice);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.edtBenchCount);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.edtRoomPrice);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.edtRoomCount);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.edtPanelPrice);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.edtPanelCount);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.edtReceiverPrice);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.edtReceiverCount);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.edtMachinePrice);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.edtMachineCount);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.edtPlace);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.edtDays);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.edtBeginDate);
            this.groupBox1.Controls.Add(this.lblRequirement);
            this.groupBox1.Controls.Add(this.edtRequirement);
            this.groupBox1.Controls.Add(this.lblCalcTotalPrice);
            this.groupBox1.Controls.Add(this.edtCalcTotalPrice);
            this.groupBox1.Controls.Add(this.lblPriceUnit);
            this.groupBox1.Controls.Add(this.lblPrice);
            this.groupBox1.Controls.Add(this.edtPrice);
            this.groupBox1.Controls.Add(this.lblBeginNote);
            this.groupBox1.Controls.Add(this.lblProBeginTime);
            this.groupBox1.Controls.Add(this.edtProBeginTime);
            this.groupBox1.Controls.Add(this.edtProEndTime_);
            this.groupBox1.Controls.Add(this.lblWorkCount);
            this.groupBox1.Controls.Add(this.edtCount);
            this.groupBox1.Controls.Add(this.edtMeetingName);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.edtProEndTime);
            this.groupBox1.Controls.Add(this.lblEndNote);
            this.groupBox1.Location = new System.Drawing.Point(22, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(483, 449);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // btnCopyPrice
            // 
            this.btnCopyPrice.Location = new System.Drawing.Point(277, 365);
            this.btnCopyPrice.Name = "btnCopyPrice";
            this.btnCopyPrice.Size = new System.Drawing.Size(26, 23);
            this.btnCopyPrice.TabIndex = 126;
            this.btnCopyPrice.Text = "->";
            this.btnCopyPrice.Click += new System.EventHandler(this.btnCopyPrice_Click);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(305, 365);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(55, 23);
            this.label35.TabIndex = 125;
            this.label35.Text = "实际金额";
            this.label35.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtTotalPriceNew
            // 
            this.edtTotalPriceNew.BackColor = System.Drawing.Color.White;
            this.edtTotalPriceNew.Location = new System.Drawing.Point(365, 367);
            this.edtTotalPriceNew.MaxLength = 20;
            this.edtTotalPriceNew.Name = "edtTotalPriceNew";
            this.edtTotalPriceNew.Size = new System.Drawing.Size(68, 21);
            this.edtTotalPriceNew.TabIndex = 124;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(431, 372);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(29, 12);
            this.label36.TabIndex = 123;
            this.label36.Text = "(元)";
            this.label36.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnCalcTotalPrice
            // 
            this.btnCalcTotalPrice.Location = new System.Drawing.Point(206, 364);
            this.btnCalcTotalPrice.Name = "btnCalcTotalPrice";
            this.btnCalcTotalPrice.Size = new System.Drawing.Size(68, 23);
            this.btnCalcTotalPrice.TabIndex = 122;
            this.btnCalcTotalPrice.Text = "立即计算";
            this.btnCalcTotalPrice.Click += new System.EventHandler(this.btnCalcTotalPrice_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(208, 144);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(29, 12);
            this.label34.TabIndex = 121;
            this.label34.Text = "(套)";
            this.label34.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(361, 309);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(29, 12);
            this.label31.TabIndex = 120;
            this.label31.Text = "(元)";
            this.label31.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(212, 305);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(69, 23);
            this.label32.TabIndex = 119;
            this.label32.Text = "译员台单价";
            this.label32.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtBenchPrice
            // 
            this.edtBenchPrice.Location = new System.Drawing.Point(287, 304);
            this.edtBenchPrice.MaxLength = 5;
            this.edtBenchPrice.Name = "edtBenchPrice";
            this.edtBenchPrice.Size = new System.Drawing.Size(67, 21);
            this.edtBenchPrice.TabIndex = 118;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(-8, 302);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(106, 23);
            this.label33.TabIndex = 117;
            this.label33.Text = "译员台数量";
            this.label33.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtBenchCount
            // 
            this.edtBenchCount.Location = new System.Drawing.Point(107, 303);
            this.edtBenchCount.MaxLength = 10;
            this.edtBenchCount.Name = "edtBenchCount";
            this.edtBenchCount.Size = new System.Drawing.Size(97, 21);
            this.edtBenchCount.TabIndex = 116;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(360, 278);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 12);
            this.label25.TabIndex = 115;
            this.label25.Text = "(元)";
            this.label25.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(213, 273);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(69, 23);
            this.label26.TabIndex = 114;
            this.label26.Text = "翻译间单价";
            this.label26.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtRoomPrice
            // 
            this.edtRoomPrice.Location = new System.Drawing.Point(287, 273);
            this.edtRoomPrice.MaxLength = 5;
            this.edtRoomPrice.Name = "edtRoomPrice";
            this.edtRoomPrice.Size = new System.Drawing.Size(67, 21);
            this.edtRoomPrice.TabIndex = 113;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(-8, 271);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(106, 23);
            this.label27.TabIndex = 112;
            this.label27.Text = "翻译间数量";
            this.label27.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtRoomCount
            // 
            this.edtRoomCount.Location = new System.Drawing.Point(107, 272);
            this.edtRoomCount.MaxLength = 10;
            this.edtRoomCount.Name = "edtRoomCount";
            this.edtRoomCount.Size = new System.Drawing.Size(97, 21);
            this.edtRoomCount.TabIndex = 111;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(360, 246);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(29, 12);
            this.label28.TabIndex = 110;
            this.label28.Text = "(元)";
            this.label28.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(202, 242);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(80, 23);
            this.label29.TabIndex = 109;
            this.label29.Text = "辐射板单价";
            this.label29.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtPanelPrice
            // 
            this.edtPanelPrice.Location = new System.Drawing.Point(289, 241);
            this.edtPanelPrice.MaxLength = 5;
            this.edtPanelPrice.Name = "edtPanelPrice";
            this.edtPanelPrice.Size = new System.Drawing.Size(67, 21);
            this.edtPanelPrice.TabIndex = 108;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(-8, 239);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(106, 23);
            this.label30.TabIndex = 107;
            this.label30.Text = "辐射板数量";
            this.label30.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtPanelCount
            // 
            this.edtPanelCount.Location = new System.Drawing.Point(107, 240);
            this.edtPanelCount.MaxLength = 10;
            this.edtPanelCount.Name = "edtPanelCount";
            this.edtPanelCount.Size = new System.Drawing.Size(97, 21);
            this.edtPanelCount.TabIndex = 106;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(362, 215);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(29, 12);
            this.label22.TabIndex = 105;
            this.label22.Text = "(元)";
            this.label22.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(214, 210);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(69, 23);
            this.label23.TabIndex = 104;
            this.label23.Text = "接收器单价";
            this.label23.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtReceiverPrice
            // 
            this.edtReceiverPrice.Location = new System.Drawing.Point(289, 210);
            this.edtReceiverPrice.MaxLength = 5;
            this.edtReceiverPrice.Name = "edtReceiverPrice";
            this.edtReceiverPrice.Size = new System.Drawing.Size(67, 21);
            this.edtReceiverPrice.TabIndex = 103;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(-7, 208);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(106, 23);
            this.label24.TabIndex = 102;
            this.label24.Text = "接收器数量";
            this.label24.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtReceiverCount
            // 
            this.edtReceiverCount.Location = new System.Drawing.Point(107, 209);
            this.edtReceiverCount.MaxLength = 10;
            this.edtReceiverCount.Name = "edtReceiverCount";
            this.edtReceiverCount.Size = new System.Drawing.Size(97, 21);
            this.edtReceiverCount.TabIndex = 101;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(363, 183);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 12);
            this.label19.TabIndex = 100;
            this.label19.Text = "(元)";
            this.label19.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(227, 178);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(55, 23);
            this.label20.TabIndex = 99;
            this.label20.Text = "主机单价";
            this.label20.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtMachinePrice
            // 
            this.edtMachinePrice.Location = new System.Drawing.Point(289, 178);
            this.edtMachinePrice.MaxLength = 5;
            this.edtMachinePrice.Name = "edtMachinePrice";
            this.edtMachinePrice.Size = new System.Drawing.Size(67, 21);
            this.edtMachinePrice.TabIndex = 98;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(-7, 176);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(106, 23);
            this.label21.TabIndex = 97;
            this.label21.Text = "主机数量";
            this.label21.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtMachineCount
            // 
            this.edtMachineCount.Location = new System.Drawing.Point(107, 177);
            this.edtMachineCount.MaxLength = 10;
            this.edtMachineCount.Name = "edtMachineCount";
            this.edtMachineCount.Size = new System.Drawing.Size(97, 21);
            this.edtMachineCount.TabIndex = 96;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(208, 339);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(155, 12);
            this.label15.TabIndex = 95;
            this.label15.Text = "(结算天数，半天可填写0.5)";
            this.label15.TextAlign = ContentAlignment.MiddleRight;
            this.label15.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(326, 109);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 12);
            this.label5.TabIndex = 92;
            this.label5.Text = "（填写会议地点）";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtPlace
            // 
            this.edtPlace.Location = new System.Drawing.Point(107, 105);
            this.edtPlace.MaxLength = 255;
            this.edtPlace.Name = "edtPlace";
            this.edtPlace.Size = new System.Drawing.Size(216, 21);
            this.edtPlace.TabIndex = 90;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(23, 335);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(73, 23);
            this.label18.TabIndex = 94;
            this.label18.Text = "天数";
            this.label18.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtDays
            // 
            this.edtDays.Location = new System.Drawing.Point(107, 334);
            this.edtDays.MaxLength = 10;
            this.edtDays.Name = "edtDays";
            this.edtDays.Size = new System.Drawing.Size(94, 21);
            this.edtDays.TabIndex = 93;
            this.edtDays.TextChanged += new System.EventHandler(this.edtDays_TextChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(42, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 23);
            this.label1.TabIndex = 91;
            this.label1.Text = "会议地点";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(327, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 70;
            this.label2.Text = "（填写会议名称）";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtBeginDate
            // 
            this.edtBeginDate.Location = new System.Drawing.Point(107, 50);
            this.edtBeginDate.MaxLength = 20;
            this.edtBeginDate.Name = "edtBeginDate";
            this.edtBeginDate.Size = new System.Drawing.Size(195, 21);
            this.edtBeginDate.TabIndex = 67;
            // 
            // lblRequirement
            // 
            this.lblRequirement.Location = new System.Drawing.Point(18, 392);
            this.lblRequirement.Name = "lblRequirement";
            this.lblRequirement.Size = new System.Drawing.Size(77, 38);
            this.lblRequirement.TabIndex = 44;
            this.lblRequirement.Text = "其它要求\r\n或说明";
            this.lblRequirement.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtRequirement
            // 
            this.edtRequirement.Location = new System.Drawing.Point(107, 394);
            this.edtRequirement.MaxLength = 1000;
            this.edtRequirement.Multiline = true;
            this.edtRequirement.Name = "edtRequirement";
            this.edtRequirement.ScrollBars = ScrollBars.Vertical;
            this.edtRequirement.Size = new System.Drawing.Size(349, 48);
            this.edtRequirement.TabIndex = 43;
            this.edtRequirement.TextChanged += new System.EventHandler(this.edtRequirement_TextChanged);
            // 
            // lblCalcTotalPrice
            // 
            this.lblCalcTotalPrice.Location = new System.Drawing.Point(43, 362);
            this.lblCalcTotalPrice.Name = "lblCalcTotalPrice";
            this.lblCalcTotalPrice.Size = new System.Drawing.Size(55, 23);
            this.lblCalcTotalPrice.TabIndex = 51;
            this.lblCalcTotalPrice.Text = "费用小计";
            this.lblCalcTotalPrice.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtCalcTotalPrice
            // 
            this.edtCalcTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtCalcTotalPrice.Location = new System.Drawing.Point(107, 364);
            this.edtCalcTotalPrice.MaxLength = 20;
            this.edtCalcTotalPrice.Name = "edtCalcTotalPrice";
            this.edtCalcTotalPrice.ReadOnly = true;
            this.edtCalcTotalPrice.Size = new System.Drawing.Size(95, 21);
            this.edtCalcTotalPrice.TabIndex = 50;
            this.edtCalcTotalPrice.TextChanged += new System.EventHandler(this.edtCalcTotalPrice_TextChanged);
            // 
            // lblPriceUnit
            // 
            this.lblPriceUnit.AutoSize = true;
            this.lblPriceUnit.Location = new System.Drawing.Point(361, 146);
            this.lblPriceUnit.Name = "lblPriceUnit";
            this.lblPriceUnit.Size = new System.Drawing.Size(47, 12);
            this.lblPriceUnit.TabIndex = 49;
            this.lblPriceUnit.Text = "(元/套)";
            this.lblPriceUnit.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(228, 141);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(55, 23);
            this.lblPrice.TabIndex = 48;
            this.lblPrice.Text = "单价";
            this.lblPrice.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtPrice
            // 
            this.edtPrice.Location = new System.Drawing.Point(289, 141);
            this.edtPrice.MaxLength = 5;
            this.edtPrice.Name = "edtPrice";
            this.edtPrice.Size = new System.Drawing.Size(67, 21);
            this.edtPrice.TabIndex = 47;
            this.edtPrice.TextChanged += new System.EventHandler(this.edtPrice_TextChanged);
            // 
            // lblBeginNote
            // 
            this.lblBeginNote.AutoSize = true;
            this.lblBeginNote.Location = new System.Drawing.Point(327, 55);
            this.lblBeginNote.Name = "lblBeginNote";
            this.lblBeginNote.Size = new System.Drawing.Size(77, 12);
            this.lblBeginNote.TabIndex = 38;
            this.lblBeginNote.Text = "（开始时间）";
            this.lblBeginNote.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblProBeginTime
            // 
            this.lblProBeginTime.AutoSize = true;
            this.lblProBeginTime.Location = new System.Drawing.Point(44, 55);
            this.lblProBeginTime.Name = "lblProBeginTime";
            this.lblProBeginTime.Size = new System.Drawing.Size(53, 12);
            this.lblProBeginTime.TabIndex = 35;
            this.lblProBeginTime.Text = "会议时间";
            this.lblProBeginTime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtProBeginTime
            // 
            this.edtProBeginTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.edtProBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtProBeginTime.Location = new System.Drawing.Point(301, 50);
            this.edtProBeginTime.Name = "edtProBeginTime";
            this.edtProBeginTime.Size = new System.Drawing.Size(21, 21);
            this.edtProBeginTime.TabIndex = 34;
            this.edtProBeginTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
            this.edtProBeginTime.ValueChanged += new System.EventHandler(this.edtProBeginTime_ValueChanged);
            // 
            // edtProEndTime_
            // 
            this.edtProEndTime_.Location = new System.Drawing.Point(107, 77);
            this.edtProEndTime_.MaxLength = 20;
            this.edtProEndTime_.Name = "edtProEndTime_";
            this.edtProEndTime_.Size = new System.Drawing.Size(195, 21);
            this.edtProEndTime_.TabIndex = 66;
            // 
            // lblWorkCount
            // 
            this.lblWorkCount.Location = new System.Drawing.Point(-7, 140);
            this.lblWorkCount.Name = "lblWorkCount";
            this.lblWorkCount.Size = new System.Drawing.Size(106, 23);
            this.lblWorkCount.TabIndex = 31;
            this.lblWorkCount.Text = "整套设备数量";
            this.lblWorkCount.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtCount
            // 
            this.edtCount.Location = new System.Drawing.Point(107, 140);
            this.edtCount.MaxLength = 10;
            this.edtCount.Name = "edtCount";
            this.edtCount.Size = new System.Drawing.Size(97, 21);
            this.edtCount.TabIndex = 9;
            this.edtCount.TextChanged += new System.EventHandler(this.edtWorkCount_TextChanged);
            // 
            // edtMeetingName
            // 
            this.edtMeetingName.Location = new System.Drawing.Point(107, 17);
            this.edtMeetingName.MaxLength = 50;
            this.edtMeetingName.Name = "edtMeetingName";
            this.edtMeetingName.Size = new System.Drawing.Size(214, 21);
            this.edtMeetingName.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(35, 18);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(60, 23);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "会议";
            this.lblName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtProEndTime
            // 
            this.edtProEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.edtProEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtProEndTime.Location = new System.Drawing.Point(303, 77);
            this.edtProEndTime.Name = "edtProEndTime";
            this.edtProEndTime.Size = new System.Drawing.Size(20, 21);
            this.edtProEndTime.TabIndex = 37;
            this.edtProEndTime.ValueChanged += new System.EventHandler(this.edtProEndTime_ValueChanged);
            // 
            // lblEndNote
            // 
            this.lblEndNote.AutoSize = true;
            this.lblEndNote.Location = new System.Drawing.Point(328, 82);
            this.lblEndNote.Name = "lblEndNote";
            this.lblEndNote.Size = new System.Drawing.Size(77, 12);
            this.lblEndNote.TabIndex = 39;
            this.lblEndNote.Text = "（结束时间）";
            this.lblEndNote.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(851, 310);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 23);
            this.label6.TabIndex = 72;
            this.label6.Text = "译文用途";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(399, 468);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // edtExStringC
            // 
            this.edtExStringC.Items.AddRange(new object[] {
            "",
            "txt",
            "rtf",
            "doc",
            "docx",
            "xls",
            "xlsx",
            "ppt",
            "pptx",
            "html",
            "pdf",
            "jpg",
            "cad"});
            this.edtExStringC.Location = new System.Drawing.Point(666, 282);
            this.edtExStringC.Name = "edtExStringC";
            this.edtExStringC.Size = new System.Drawing.Size(147, 20);
            this.edtExStringC.TabIndex = 75;
            // 
            // lblDifficulty
            // 
            this.lblDifficulty.Location = new System.Drawing.Point(661, 336);
            this.lblDifficulty.Name = "lblDifficulty";
            this.lblDifficulty.Size = new System.Drawing.Size(55, 23);
            this.lblDifficulty.TabIndex = 46;
            this.lblDifficulty.Text = "项目难度";
            this.lblDifficulty.TextAlign = ContentAlignment.MiddleRight;
            this.lblDifficulty.Visible = false;
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = FlatStyle.Popup;
            this.btnOk.Location = new System.Drawing.Point(283, 468);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(88, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pnlProjectManager
            // 
            this.pnlProjectManager.Controls.Add(this.cbxProjectManager);
            this.pnlProjectManager.Controls.Add(this.lblAddUser);
            this.pnlProjectManager.Location = new System.Drawing.Point(585, 487);
            this.pnlProjectManager.Name = "pnlProjectManager";
            this.pnlProjectManager.Size = new System.Drawing.Size(218, 32);
            this.pnlProjectManager.TabIndex = 12;
            // 
            // cbxProjectManager
            // 
            this.cbxProjectManager.BackColor = System.Drawing.Color.White;
            this.cbxProjectManager.DropDownStyle = ComboBoxStyle.DropDownList;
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
            this.lblAddUser.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(601, 282);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 23);
            this.label8.TabIndex = 74;
            this.label8.Text = "原稿格式";
            this.label8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtDesc
            // 
            this.edtDesc.Location = new System.Drawing.Point(663, 259);
            this.edtDesc.MaxLength = 255;
            this.edtDesc.Name = "edtDesc";
            this.edtDesc.Size = new System.Drawing.Size(344, 21);
            this.edtDesc.TabIndex = 5;
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(599, 259);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(56, 23);
            this.lblDesc.TabIndex = 6;
            this.lblDesc.Text = "项目简述";
            this.lblDesc.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtInfo
            // 
            this.edtInfo.Location = new System.Drawing.Point(663, 408);
            this.edtInfo.MaxLength = 500;
            this.edtInfo.Name = "edtInfo";
            this.edtInfo.Size = new System.Drawing.Size(344, 21);
            this.edtInfo.TabIndex = 32;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(600, 410);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(56, 15);
            this.lblInfo.TabIndex = 33;
            this.lblInfo.Text = "扩展信息";
            this.lblInfo.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtDomain
            // 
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
            this.edtDomain.Location = new System.Drawing.Point(915, 282);
            this.edtDomain.Name = "edtDomain";
            this.edtDomain.Size = new System.Drawing.Size(121, 20);
            this.edtDomain.TabIndex = 57;
            // 
            // lblProType
            // 
            this.lblProType.Location = new System.Drawing.Point(776, 77);
            this.lblProType.Name = "lblProType";
            this.lblProType.Size = new System.Drawing.Size(55, 23);
            this.lblProType.TabIndex = 58;
            this.lblProType.Text = "服务类型";
            this.lblProType.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cbxProType
            // 
            this.cbxProType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxProType.Items.AddRange(new object[] {
            "翻译",
            "审校",
            "外派"});
            this.cbxProType.Location = new System.Drawing.Point(769, 37);
            this.cbxProType.Name = "cbxProType";
            this.cbxProType.Size = new System.Drawing.Size(91, 20);
            this.cbxProType.TabIndex = 59;
            // 
            // pnlCustomerManager
            // 
            this.pnlCustomerManager.Controls.Add(this.cbxCustomerManager);
            this.pnlCustomerManager.Controls.Add(this.lblCustomerManager);
            this.pnlCustomerManager.Location = new System.Drawing.Point(602, 449);
            this.pnlCustomerManager.Name = "pnlCustomerManager";
            this.pnlCustomerManager.Size = new System.Drawing.Size(178, 32);
            this.pnlCustomerManager.TabIndex = 13;
            // 
            // cbxCustomerManager
            // 
            this.cbxCustomerManager.BackColor = System.Drawing.Color.White;
            this.cbxCustomerManager.DropDownStyle = ComboBoxStyle.DropDownList;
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
            this.lblCustomerManager.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cbxCustomer
            // 
            this.cbxCustomer.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxCustomer.Location = new System.Drawing.Point(652, 122);
            this.cbxCustomer.Name = "cbxCustomer";
            this.cbxCustomer.Size = new System.Drawing.Size(220, 20);
            this.cbxCustomer.TabIndex = 41;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(680, 100);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(63, 24);
            this.lblCustomer.TabIndex = 42;
            this.lblCustomer.Text = "客户";
            this.lblCustomer.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(650, 9);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(54, 23);
            this.lblCode.TabIndex = 1;
            this.lblCode.Text = "编号";
            this.lblCode.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtCode
            // 
            this.edtCode.BackColor = System.Drawing.Color.White;
            this.edtCode.Location = new System.Drawing.Point(710, 9);
            this.edtCode.MaxLength = 50;
            this.edtCode.Name = "edtCode";
            this.edtCode.ReadOnly = true;
            this.edtCode.Size = new System.Drawing.Size(221, 21);
            this.edtCode.TabIndex = 1;
            // 
            // lblPreEndTime
            // 
            this.lblPreEndTime.AutoSize = true;
            this.lblPreEndTime.Location = new System.Drawing.Point(594, 172);
            this.lblPreEndTime.Name = "lblPreEndTime";
            this.lblPreEndTime.Size = new System.Drawing.Size(53, 12);
            this.lblPreEndTime.TabIndex = 36;
            this.lblPreEndTime.Text = "结束时间";
            this.lblPreEndTime.TextAlign = ContentAlignment.MiddleRight;
            this.lblPreEndTime.Click += new System.EventHandler(this.lblPreEndTime_Click);
            // 
            // cbxTargetLan
            // 
            this.cbxTargetLan.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxTargetLan.Location = new System.Drawing.Point(641, 209);
            this.cbxTargetLan.Name = "cbxTargetLan";
            this.cbxTargetLan.Size = new System.Drawing.Size(121, 20);
            this.cbxTargetLan.TabIndex = 6;
            // 
            // lblTargetLan
            // 
            this.lblTargetLan.Location = new System.Drawing.Point(570, 207);
            this.lblTargetLan.Name = "lblTargetLan";
            this.lblTargetLan.Size = new System.Drawing.Size(63, 24);
            this.lblTargetLan.TabIndex = 8;
            this.lblTargetLan.Text = "目标语言";
            this.lblTargetLan.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblDomain
            // 
            this.lblDomain.Location = new System.Drawing.Point(850, 283);
            this.lblDomain.Name = "lblDomain";
            this.lblDomain.Size = new System.Drawing.Size(55, 23);
            this.lblDomain.TabIndex = 28;
            this.lblDomain.Text = "专业领域";
            this.lblDomain.TextAlign = ContentAlignment.MiddleRight;
            // 
            // frmAddDevice
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(528, 503);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmAddDevice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会议设备";
            this.Load += new System.EventHandler(this.frmAddProject_Load);
            pnlMain.ResumeLayout(false);
            pnlMain.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            pnlProjectManager.ResumeLayout(false);
            pnlCustomerManager.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult before Close lets a ShowDialog caller tell cancel apart from
			// OK.
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			//设备
			model.Device dentity = new model.Device();
			// A new record carries id -1; in modify mode the next step replaces the whole object.
			dentity.id = -1;
			//是否为修改
			if(IsModify)
			{
				// This rebinds to the caller's obj, so every assignment below writes into that
				// same instance, and a box that fails to parse leaves obj's earlier value in
				// place.
				dentity = obj;
			}
			// The begin date is taken from the text box, which may have been typed over. The end
			// date is taken from its text box as well.
			dentity.beginDate = edtBeginDate.Text;
			dentity.meetingPlace = edtPlace.Text.Trim();
			dentity.meetingName = edtMeetingName.Text.Trim();
			dentity.endDate = edtProEndTime_.Text;
			// Each parse swallows its own failure and the rest still run. For example, if edtCount
			// holds "abc", devCount keeps its previous value while price and the other fields are
			// still set.
			try
			{
				{ dentity.devCount = int.Parse(edtCount.Text.Trim()); }
			}
			catch { }
			try
			{
				{ dentity.price = float.Parse(edtPrice.Text.Trim()); }
			}
			catch { }
			// The unit list is DropDownList, so this is either one of its items or empty when
			// nothing is selected.
			dentity.priceUnit = cbxPriceUnit.Text;
			try
			{
				{ dentity.days = float.Parse(edtDays.Text.Trim()); }
			}
			catch { }
			// The subtotal comes from edtCalcTotalPrice; totalPrice comes from edtTotalPriceNew,
			// not from edtTotalPrice.
			try
			{
				{ dentity.calcTotalPrice = float.Parse(edtCalcTotalPrice.Text.Trim()); }
			}
			catch { }
			try
			{
				{ dentity.totalPrice = float.Parse(edtTotalPriceNew.Text.Trim()); }
			}
			catch { }
			dentity.desc = edtRequirement.Text.Trim();
			// Counts go through int.Parse, so "2.5" is dropped, while the matching prices accept
			// decimals.
			try
			{
				{ dentity.machineCount = int.Parse(edtMachineCount.Text.Trim()); }
			}
			catch { }
			// These unit prices may have decimals, as in the subtotal.
			try
			{
				{ dentity.machinePrice = float.Parse(edtMachinePrice.Text.Trim()); }
			}
			catch { }
			try
			{
				{ dentity.receiverCount = int.Parse(edtReceiverCount.Text.Trim()); }
			}
			catch { }
			try
			{
				{ dentity.receiverPrice = float.Parse(edtReceiverPrice.Text.Trim()); }
			}
			catch { }
			try
			{
				{ dentity.panelCount = int.Parse(edtPanelCount.Text.Trim()); }
			}
			catch { }
			try
			{
				{ dentity.panelPrice = float.Parse(edtPanelPrice.Text.Trim()); }
			}
			catch { }
			try
			{
				{ dentity.roomCount = int.Parse(edtRoomCount.Text.Trim()); }
			}
			catch { }
			try
			{
				{ dentity.roomPrice = float.Parse(edtRoomPrice.Text.Trim()); }
			}
			catch { }
			try
			{
				{ dentity.benchCount = int.Parse(edtBenchCount.Text.Trim()); }
			}
			catch { }
			try
			{
				{ dentity.benchPrice = float.Parse(edtBenchPrice.Text.Trim()); }
			}
			catch { }

			// Handlers run before DialogResult is set and Close is called, so an exception from a
			// handler leaves the form open.
			if(!IsModify)
			{
				if(AddFinished != null)
				{
					AddFinished(this, new AddEventArgs(dentity));
				}
			}
			else
			{
				if(ModifyFinished != null)
				{
					ModifyFinished(this, new ModifyEventArgs(dentity));
				}
			}
			DialogResult = DialogResult.OK;
			Close();
		}

		private void frmAddProject_Load(object sender, System.EventArgs e)
		{
			// The first service type is preselected so the DropDownList never starts empty.
			cbxProType.SelectedIndex = 0;
			//显示编号
			if (Global.netProEngine.GetProjectCountByCondition("1=1") <= 0)
			{
				// The count query with "1=1" decides the code: with no rows the start id comes
				// from GetEntityIdStart, otherwise it is the largest id plus one.
				edtCode.Text = Global.netEngine.GetEntityIdStart("Project");
			}
			else
			{
				edtCode.Text = (Global.netProEngine.GetMaxProjectId() + 1).ToString();
			}
			// The default meeting name is a fixed prefix followed by the code just shown.
			edtMeetingName.Text = "会议"+edtCode.Text;
			//语言下拉
			model.Language[] langs = Global.Languages;
			// Both combo boxes are filled from the same Global.Languages array before the default
			// items are selected by id.
			Share.AddLanguagesToComboBox(langs, cbxSourceLan, true);
			Share.AddLanguagesToComboBox(langs, cbxTargetLan, true);
			//选中默认项
			Share.SelectLanguageItemByLanId(cbxSourceLan, 1);
			Share.SelectLanguageItemByLanId(cbxTargetLan, 2);
			//对时间控件赋值
			string sBegin, sEnd;
			// Both defaults fall on the day three days from now: the start at 09:00:00 and the end
			// at 23:59:59.
			DateTime dt = DateTime.Now;
			dt = dt.AddDays(3);
			sBegin = dt.ToString("yyyy-MM-dd 09:00:00");
			// Assigning Value fires ValueChanged only when the value differs. The explicit text
			// assignments after the pickers make sure both text boxes hold sBegin and sEnd either
			// way, in the same format.
			edtProBeginTime.Value = DateTime.Parse(sBegin);
			dt = DateTime.Now;
			dt = dt.AddDays(3);
			sEnd = dt.ToString("yyyy-MM-dd 23:59:59");
			edtProEndTime.Value = DateTime.Parse(sEnd);
            //添加时间
			edtBeginDate.Text = sBegin;
			edtProEndTime_.Text = sEnd;

			//修改
			if(obj != null)
			{
				if(obj == null)
					return;
				// Stored values replace the defaults set above.
				edtMeetingName.Text = obj.meetingName;
				edtBeginDate.Text = obj.beginDate;
				edtProEndTime_.Text = obj.endDate;
				edtPlace.Text = obj.meetingPlace;
				// Setting edtCount, edtPrice and edtDays fires CalcTotalPrice while the equipment
				// boxes are still empty. The explicit assignment of edtCalcTotalPrice then
				// replaces that result with the stored subtotal.
				edtCount.Text = obj.devCount.ToString();
				edtPrice.Text = obj.price.ToString("f2");
				edtDays.Text = obj.days.ToString();
				edtCalcTotalPrice.Text = obj.calcTotalPrice.ToString("f2");
				edtTotalPriceNew.Text = obj.totalPrice.ToString("f2");
				edtRequirement.Text = obj.desc;
                edtMachineCount.Text = obj.machineCount.ToString();
                // Unit prices use the default float format, while price and totals are shown with
                // two decimals.
                edtMachinePrice.Text = obj.machinePrice.ToString();
                edtReceiverCount.Text = obj.receiverCount.ToString();
                edtReceiverPrice.Text = obj.receiverPrice.ToString();
                edtPanelCount.Text = obj.panelCount.ToString();
                edtPanelPrice.Text = obj.panelPrice.ToString();
                edtRoomCount.Text = obj.roomCount.ToString();
                edtRoomPrice.Text = obj.roomPrice.ToString();
                edtBenchCount.Text = obj.benchCount.ToString();
                edtBenchPrice.Text = obj.benchPrice.ToString();

			}
			// View mode only hides OK; the boxes stay editable, but nothing can be saved because
			// Cancel just closes.
			if(IsView)
			{
				btnOk.Visible = false;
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

		private void btnMore_Click(object sender, System.EventArgs e)
		{
			// These are whole-form heights in pixels; pnlMain is docked to fill the form, so the
			// extra height reveals controls laid out below the starting client area.
			int more_off_height = 583;  //编辑区高度，没有点击更多按钮之前的高度
			int more_height = 683;      //编辑区高度，点击更多按钮之后的高度

			// The button toggles: any height under 683 grows to 683, and 683 or more shrinks back
			// to 583.
			if(this.Height < more_height)
			{
				this.Height = more_height;
			}
			else
			{
				this.Height = more_off_height; 
			}

		}

        private void edtRequirement_TextChanged(object sender, EventArgs e)
        {

        }

        private void edtPrice_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke in the price box recalculates the subtotal.
            CalcTotalPrice();
        }

        private void edtWorkCount_TextChanged(object sender, EventArgs e)
        {
            CalcTotalPrice();
        }

        private void edtCalcTotalPrice_TextChanged(object sender, EventArgs e)
        {

        }

        private void edtTotalPrice_TextChanged(object sender, EventArgs e)
        {
            // The handler only validates: empty text is skipped, and non-numeric text shows a
            // message without changing the box.
            float fTotalPrice = 0;
            string stotalprice = edtTotalPrice.Text.Trim();
            if (stotalprice.Length > 0)
            {
                try
                {
                    fTotalPrice = float.Parse(stotalprice);
                }
                catch
                {
                    MessageBox.Show("总价必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }

        }

        private void dateTimePicker1PayDate_ValueChanged(object sender, EventArgs e)
        {
            // Only the date part is copied, as yyyy-MM-dd, into the pay-date text box.
            edtPayDate.Text = dateTimePicker1PayDate.Value.ToString("yyyy-MM-dd");
        }

        private void dateTimePicker1PayDate_CloseUp(object sender, EventArgs e)
        {
            
        }

        private void edtProBeginTime_ValueChanged(object sender, EventArgs e)
        {
            // This keeps edtBeginDate in step with the picker; btnOk reads that text box.
            edtBeginDate.Text = edtProBeginTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private void edtProEndTime_ValueChanged(object sender, EventArgs e)
        {
            // This keeps edtProEndTime_ in step with the picker; btnOk reads that text box.
            edtProEndTime_.Text = edtProEndTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private void cbxPriceUnit_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only changes to edtWorkCount0 call this. It computes price × work count, divided by 1000
        /// when the unit text contains "字" or is empty. Example: 120 × 5000 / 1000 = 600. The
        /// counts must be whole numbers and the price a number, or the output box is cleared.
        /// </summary>
        private void CacTotalPrice()
        {
            try
            {
                float price = float.Parse(edtPrice.Text.Trim());
                int workcount0 = int.Parse(edtWorkCount0.Text.Trim());
                float total = price * workcount0;

                if ((cbxPriceUnit.Text.IndexOf("字") >= 0) | (cbxPriceUnit.Text == ""))
                {
                    total /= 1000f;         //1000计价
                }

                // "f0" rounds to a whole number, so 600.4 is shown as 600.
                edtCalcTotalPrice.Text = total.ToString("f0");

            }
            catch
            {
                edtCalcTotalPrice.Text = "";
            }

            // The second block repeats the calculation with edtCount in place of edtWorkCount0 and
            // writes edtTotalPrice with two decimals. Its failure is independent, so one box can
            // be cleared while the other is filled.
            try
            {
                float price = float.Parse(edtPrice.Text.Trim());
                int workcount0 = int.Parse(edtCount.Text.Trim());
                float total = price * workcount0;

                if ((cbxPriceUnit.Text.IndexOf("字") >= 0) | (cbxPriceUnit.Text == ""))
                {
                    total /= 1000f;         //1000计价
                }

                edtTotalPrice.Text = total.ToString("f2");

            }
            catch
            {
                edtTotalPrice.Text = "";
            }
        }



        private void edtWorkCount0_TextChanged(object sender, EventArgs e)
        {
            CacTotalPrice();
        }

        private void btnCopyPrice_Click(object sender, EventArgs e)
        {
            // The text is copied as it stands, so a subtotal of "0" or an empty one is carried
            // over unchanged.
            edtTotalPriceNew.Text = edtCalcTotalPrice.Text;
        }

        private void btnCalcTotalPrice_Click(object sender, EventArgs e)
        {
            // Only this button recalculates after editing the equipment rows, because those boxes
            // have no TextChanged handlers.
            this.CalcTotalPrice();
        }
        //计算费用小计
        private void CalcTotalPrice()
        {
            try
            {
                // The subtotal is the sum of count × unit price over the six rows, multiplied by
                // the number of days.
                float fTotalPrice = 0;

                int nCount;
                float fPrice;
                {
                    // Each row is skipped on its own when its count is not an integer or its price
                    // is not a number. For example, with a count of 2 at 500 and "x" at 300, only
                    // the 1000 is added.
                    try
                    {
                        nCount = int.Parse(edtCount.Text.Trim());
                        fPrice = float.Parse(this.edtPrice.Text.Trim());
                        fTotalPrice += nCount * fPrice;
                    }
                    catch
                    {
                    }
                    try
                    {
                        nCount = int.Parse(edtMachineCount.Text.Trim());
                        fPrice = float.Parse(edtMachinePrice.Text.Trim());
                        fTotalPrice += nCount * fPrice;
                    }
                    catch
                    {
                    }
                    try
                    {
                        nCount = int.Parse(edtReceiverCount.Text.Trim());
                        fPrice = float.Parse(edtReceiverPrice.Text.Trim());
                        fTotalPrice += nCount * fPrice;
                    }
                    catch
                    {
                    }
                    try
                    {
                        nCount = int.Parse(edtPanelCount.Text.Trim());
                        fPrice = float.Parse(edtPanelPrice.Text.Trim());
                        fTotalPrice += nCount * fPrice;
                    }
                    catch
                    {
                    }
                    try
                    {
                        nCount = int.Parse(edtRoomCount.Text.Trim());
                        fPrice = float.Parse(edtRoomPrice.Text.Trim());
                        fTotalPrice += nCount * fPrice;
                    }
                    catch
                    {
                    }
                    try
                    {
                        nCount = int.Parse(edtBenchCount.Text.Trim());
                        fPrice = float.Parse(edtBenchPrice.Text.Trim());
                        fTotalPrice += nCount * fPrice;
                    }
                    catch
                    {
                    }
                }
                // If days does not parse, the whole result becomes "0" even when rows were summed.
                // With rows of 2×500 and 1×300 and 1.5 days, the box shows 1950.00.
                float days = float.Parse(edtDays.Text.Trim());
                edtCalcTotalPrice.Text = (fTotalPrice * days).ToString("f2");

            }
            catch
            {
                edtCalcTotalPrice.Text = "0";
            }
        }

        private void edtDays_TextChanged(object sender, EventArgs e)
        {
            // Changing days triggers the same recalculation as changing price or count.
            CalcTotalPrice();
        }
    }	//class
}	//namespace
