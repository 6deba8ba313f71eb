/*
 * A WinForms dialog that loads one interpretation order by ProjectId, lets the user edit it
 * together with its meeting and meeting-equipment rows, and writes everything back through
 * Global.netProEngine. Load fills the controls from the stored order, its first price-detail
 * record and its meeting and device rows; each list-view item keeps its model object in Tag, and
 * CalcTotalPrice sums those tags with four fee boxes into the calculated total. Edits and
 * deletions of rows that already have an id are sent to the engine at once, while rows with id -1
 * wait until OK. btnOk_Click validates the fields, saves the order, raises ModifyFinished, stores
 * the pending rows, recomputes the customer's average rating and adds or updates the price-detail
 * record. ProjectId and IsView must be set before the form is shown, because Load reads both.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// 修改订单
	/// </summary>
	public class frmModifyProjectK : System.Windows.Forms.Form
	{
		#region 界面设计

		/// <summary>
		/// Docked to fill the client area and parent of every other control; many child controls
		/// sit at X positions past the 706-pixel client width, so they are outside the visible area
		/// but are still read and written by the code.
		/// </summary>
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
        private GroupBox groupBox1;
        private Label lnlRemark;
        private TextBox edtRemark;
        private TextBox edtInfo;
        private Label lblInfo;
        private Label lblDomain;
        private ComboBox cbxTargetLan;
        private ComboBox cbxSourceLan;
        private Label lblTargetLan;
        private TextBox edtDesc;
        private Label lblDesc;
        private TextBox edtName;
        private Label lblName;
        private Label lblSourceLan;
        private Label lblAddUser;
        private Label lblWorkCount;
        private TextBox edtWorkCount;
        /// <summary>
        /// Picker whose ValueChanged copies its value into edtProEndTime_; btnOk_Click parses that
        /// text box back into this picker before saving.
        /// </summary>
        private DateTimePicker edtProEndTime;
        private Label lblPreEndTime;
        private Label lblProBeginTime;
        private DateTimePicker edtProBeginTime;
        private Label lblBeginNote;
        private Label lblEndNote;
        private Label lblWorkCountUnit;
        private TextBox edtCode;
        private Label lblCode;
        private Label lblPriceUnit;
        private Label label7;
        private Label label9;
        private Panel pnlProjectManager;
        private ComboBox cbxProjectManager;
        private ComboBox cbxCustomer;
        private Label lblCustomer;
        private Label lblRequirement;
        private TextBox edtRequirement;
        private Label lblPrice;
        private TextBox edtPrice;
        private Label lblTotalPrice;
        /// <summary>
        /// Amount saved as project.totalPrice; OK compares it with edtCalcTotalPrice and refuses a
        /// change while the order is paid or invoiced.
        /// </summary>
        private TextBox edtTotalPrice;
        private Panel pnlCustomerManager;
        private ComboBox cbxCustomerManager;
        private Label lblCustomerManager;
        private Label lblDifficulty;
        private Label lblCalcTotalPrice;
        /// <summary>
        /// Read-only; CalcTotalPrice writes the fee sum here with two decimals, and btnOk_Click
        /// compares it with the saved total.
        /// </summary>
        private TextBox edtCalcTotalPrice;
        private Button btnMore;
        private ComboBox edtDifficulty;
        private ComboBox edtDomain;
        private Label label3;
        private ComboBox cbxPayState;
        private Label lblPayState;
        private TextBox edtPaid;
        private TextBox edtPayDate;
        private Label lblPayDateStyle;
        private Label cbxPayRemark;
        private TextBox edtPayRemark;
        private Label lblPayDateStyle2;
        /// <summary>
        /// Its ValueChanged writes the chosen day into edtPayDate as yyyy-MM-dd; the text box is
        /// what OK actually parses.
        /// </summary>
        private DateTimePicker dateTimePicker1PayDate;
        private Label lblPaid;
        private Label lblPayDate;
        private Label lblProType;
        private ComboBox cbxProType;
        /// <summary>
        /// Editable start-time text; OK parses it into edtProBeginTime, and the picker's
        /// ValueChanged writes its value back here.
        /// </summary>
        private TextBox edtProBeginTime_;
        private TextBox edtProEndTime_;
        private Label lblCustomerContacter;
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
        private TabControl tabControlCustomerFile;
        private TabPage tabPageCustomerFile;
        private Panel panel30;
        private Button btnMeetingModify;
        private Button btnMeetingDelete;
        private Button btnMeetingAdd;
        private Button btnMeetingView;
        /// <summary>
        /// Each item's Tag holds a model.Meeting; CalcTotalPrice and btnOk_Click read rows only
        /// through these tags.
        /// </summary>
        private ListView lvMeeting;
        private ColumnHeader columnHeader86;
        private ColumnHeader columnHeader87;
        private ColumnHeader columnHeader88;
        private ColumnHeader columnHeader89;
        private Panel panel31;
        private Panel panel32;
        private TabPage tabPageCustomerContractFile;
        private Panel panel33;
        private Button btnDeviceModify;
        private Button btnDeviceDelete;
        private Button btnDeviceAdd;
        private Button btnDeviceView;
        /// <summary>
        /// Each item's Tag holds a model.Device, read the same way as the meeting list.
        /// </summary>
        private ListView lvDevice;
        private ColumnHeader columnHeader90;
        private ColumnHeader columnHeader91;
        private ColumnHeader columnHeader92;
        private ColumnHeader columnHeader93;
        private Panel panel34;
        private Panel panel35;
        private ColumnHeader columnHeader1;
        private Button btnCalcTotalPrice;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private Button btnCopyCalcPrice;
        private ComboBox cbxServiceType;
        private Label label5;
        private ComboBox cbxCustomerSource;
        private Label label1;
        private ComboBox cbxClass;
        private Label label15;
        private Label label18;
        private ComboBox cbxDepartment;
        private Label label19;
        private Button btnSelCustomer;
        private Panel pnlCreateDate;
        /// <summary>
        /// Only while this is checked does btnOk_Click copy edtCreateDate into project.createDate.
        /// </summary>
        private CheckBox chbxChangeCreateDate;
        private TextBox edtCreateDate;
        private DateTimePicker dateTimePickerCreateDate;
        private TextBox edtMeetingLan;
        private Label label20;
        private ComboBox edtCustomerContacter;
        private Label label26;
        private Label label24;
        private Label label23;
        /// <summary>
        /// Rating combo for the first value packed into project.difficulty; the number of stars
        /// selected is the text length used in that packing.
        /// </summary>
        private ComboBox edtPingG4;
        private ComboBox edtPingG2;
        private Label label22;
        private ComboBox edtPingG1;
        private Label label21;
        /// <summary>
        /// Its text becomes the part before '|' in project.difficulty; Load fills its items from
        /// the settings value named by Share.GetEdtSettingValue.
        /// </summary>
        private ComboBox edtMiji;
        private Label label27;
        private Label label28;
        private TextBox edtPriceD;
        private Label label35;
        private Label label36;
        private TextBox edtOtherTotalPrice;
        private Label label33;
        private Label label34;
        private TextBox edtCSTotalPrice;
        private Label label31;
        private Label label32;
        private TextBox edtSSTotalPrice;
        private Label label29;
        private Label label30;
        private TextBox edtJTTotalPrice;
        private Label label25;
        private Label label37;
        /// <summary>
        /// Read-only; CalcTotalPrice writes the sum of all device-row prices here.
        /// </summary>
        private TextBox edtDeviceTotalPrice;
        private Label label38;
        private Label label39;
        /// <summary>
        /// Read-only; CalcTotalPrice writes the sum of all meeting-row prices here, and OK stores
        /// it as the first price-detail amount.
        /// </summary>
        private TextBox edtMeeetingTotalPrice;
        /// <summary>
        /// Prepayment; OK rejects a value larger than the order total and stores it as the H slot
        /// of the price-detail record.
        /// </summary>
        private TextBox edtPrePayTotalPrice;
        private Label lblPrePaid;
        private Label label40;

		/// <summary>
		/// Designer container that Dispose releases only when it is not null.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion 界面设计

        /// <summary>
        /// 项目ID
        /// </summary>
        public int ProjectId = -1;
        /// <summary>
        /// 是否是查看
        /// </summary>
        public bool IsView = false;


		#region 创建和释放

		/// <summary>
		/// Builds the controls; the order data is not read until Load, so ProjectId can still be
		/// set after construction.
		/// </summary>
		public frmModifyProjectK()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Releases the designer container when disposing managed resources, then lets the base
		/// Form finish its own cleanup.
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

		#endregion 创建和释放

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// Creates and positions every control, fills the fixed combo lists and wires the event
		/// handlers that the rest of the class depends on, such as the TextChanged handlers that
		/// validate fee boxes and the ValueChanged handlers that mirror pickers into text boxes.
		/// </summary>
		private void InitializeComponent()
		{
            this.pnlMain = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.cbxDepartment = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.pnlCreateDate = new System.Windows.Forms.Panel();
            this.chbxChangeCreateDate = new System.Windows.Forms.CheckBox();
            this.edtCreateDate = new System.Windows.Forms.TextBox();
            this.dateTimePickerCreateDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.edtRemark = new System.Windows.Forms.TextBox();
            this.cbxCustomerSource = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxClass = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.dateTimePicker1PayDate = new System.Windows.Forms.DateTimePicker();
            this.lblPayDateStyle2 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.edtPayRemark = new System.Windows.Forms.TextBox();
            this.cbxServiceType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.edtExStringG = new System.Windows.Forms.ComboBox();
            this.lnlRemark = new System.Windows.Forms.Label();
            this.cbxPriceUnit = new System.Windows.Forms.ComboBox();
            this.edtDifficulty = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbxPayRemark = new System.Windows.Forms.Label();
            this.lblPayDateStyle = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.edtPayDate = new System.Windows.Forms.TextBox();
            this.edtExStringF = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblPayDate = new System.Windows.Forms.Label();
            this.edtExStringD = new System.Windows.Forms.ComboBox();
            this.lblPaid = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.edtPaid = new System.Windows.Forms.TextBox();
            this.lblPriceUnit = new System.Windows.Forms.Label();
            this.edtExStringE = new System.Windows.Forms.ComboBox();
            this.edtName = new System.Windows.Forms.TextBox();
            this.cbxPayState = new System.Windows.Forms.ComboBox();
            this.lblWorkCountUnit = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblPayState = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.btnMore = new System.Windows.Forms.Button();
            this.edtExStringC = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edtPrePayTotalPrice = new System.Windows.Forms.TextBox();
            this.lblPrePaid = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.edtOtherTotalPrice = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.edtCSTotalPrice = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.edtSSTotalPrice = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.edtJTTotalPrice = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.edtDeviceTotalPrice = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.edtMeeetingTotalPrice = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.edtMiji = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.edtPingG4 = new System.Windows.Forms.ComboBox();
            this.edtPingG2 = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.edtPingG1 = new System.Windows.Forms.ComboBox();
            this.edtMeetingLan = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.edtCustomerContacter = new System.Windows.Forms.ComboBox();
            this.btnSelCustomer = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.btnCopyCalcPrice = new System.Windows.Forms.Button();
            this.btnCalcTotalPrice = new System.Windows.Forms.Button();
            this.tabControlCustomerFile = new System.Windows.Forms.TabControl();
            this.tabPageCustomerFile = new System.Windows.Forms.TabPage();
            this.panel30 = new System.Windows.Forms.Panel();
            this.btnMeetingModify = new System.Windows.Forms.Button();
            this.btnMeetingDelete = new System.Windows.Forms.Button();
            this.btnMeetingAdd = new System.Windows.Forms.Button();
            this.btnMeetingView = new System.Windows.Forms.Button();
            this.lvMeeting = new System.Windows.Forms.ListView();
            this.columnHeader86 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader89 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader87 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader88 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.panel31 = new System.Windows.Forms.Panel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.tabPageCustomerContractFile = new System.Windows.Forms.TabPage();
            this.panel33 = new System.Windows.Forms.Panel();
            this.btnDeviceModify = new System.Windows.Forms.Button();
            this.btnDeviceDelete = new System.Windows.Forms.Button();
            this.btnDeviceAdd = new System.Windows.Forms.Button();
            this.btnDeviceView = new System.Windows.Forms.Button();
            this.lvDevice = new System.Windows.Forms.ListView();
            this.columnHeader90 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader91 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader92 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader93 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.panel34 = new System.Windows.Forms.Panel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.lblWorkCount0Unit = new System.Windows.Forms.Label();
            this.cbxProType = new System.Windows.Forms.ComboBox();
            this.edtWorkCount0 = new System.Windows.Forms.TextBox();
            this.lblProType = new System.Windows.Forms.Label();
            this.lblCustomerContacter = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblRequirement = new System.Windows.Forms.Label();
            this.edtExStringH = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.edtRequirement = new System.Windows.Forms.TextBox();
            this.lblTotalPrice = new System.Windows.Forms.Label();
            this.edtTotalPrice = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCalcTotalPrice = new System.Windows.Forms.Label();
            this.edtCalcTotalPrice = new System.Windows.Forms.TextBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.edtPrice = new System.Windows.Forms.TextBox();
            this.cbxCustomer = new System.Windows.Forms.ComboBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.edtCode = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblWorkCount = new System.Windows.Forms.Label();
            this.edtWorkCount = new System.Windows.Forms.TextBox();
            this.pnlProjectManager = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.edtPriceD = new System.Windows.Forms.TextBox();
            this.cbxProjectManager = new System.Windows.Forms.ComboBox();
            this.lblAddUser = new System.Windows.Forms.Label();
            this.edtDesc = new System.Windows.Forms.TextBox();
            this.lblBeginNote = new System.Windows.Forms.Label();
            this.lblEndNote = new System.Windows.Forms.Label();
            this.edtProBeginTime_ = new System.Windows.Forms.TextBox();
            this.edtProBeginTime = new System.Windows.Forms.DateTimePicker();
            this.edtProEndTime_ = new System.Windows.Forms.TextBox();
            this.edtProEndTime = new System.Windows.Forms.DateTimePicker();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.lblDifficulty = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblDesc = new System.Windows.Forms.Label();
            this.edtInfo = new System.Windows.Forms.TextBox();
            this.edtDomain = new System.Windows.Forms.ComboBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblTargetLan = new System.Windows.Forms.Label();
            this.lblSourceLan = new System.Windows.Forms.Label();
            this.cbxSourceLan = new System.Windows.Forms.ComboBox();
            this.cbxTargetLan = new System.Windows.Forms.ComboBox();
            this.lblProBeginTime = new System.Windows.Forms.Label();
            this.lblPreEndTime = new System.Windows.Forms.Label();
            this.lblDomain = new System.Windows.Forms.Label();
            this.pnlCustomerManager = new System.Windows.Forms.Panel();
            this.cbxCustomerManager = new System.Windows.Forms.ComboBox();
            this.lblCustomerManager = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.pnlCreateDate.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControlCustomerFile.SuspendLayout();
            this.tabPageCustomerFile.SuspendLayout();
            this.panel30.SuspendLayout();
            this.tabPageCustomerContractFile.SuspendLayout();
            this.panel33.SuspendLayout();
            this.pnlProjectManager.SuspendLayout();
            this.pnlCustomerManager.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.label19);
            this.pnlMain.Controls.Add(this.cbxDepartment);
            this.pnlMain.Controls.Add(this.label17);
            this.pnlMain.Controls.Add(this.pnlCreateDate);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.edtRemark);
            this.pnlMain.Controls.Add(this.cbxCustomerSource);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Controls.Add(this.cbxClass);
            this.pnlMain.Controls.Add(this.label15);
            this.pnlMain.Controls.Add(this.dateTimePicker1PayDate);
            this.pnlMain.Controls.Add(this.lblPayDateStyle2);
            this.pnlMain.Controls.Add(this.label16);
            this.pnlMain.Controls.Add(this.edtPayRemark);
            this.pnlMain.Controls.Add(this.cbxServiceType);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Controls.Add(this.label5);
            this.pnlMain.Controls.Add(this.edtExStringG);
            this.pnlMain.Controls.Add(this.lnlRemark);
            this.pnlMain.Controls.Add(this.cbxPriceUnit);
            this.pnlMain.Controls.Add(this.edtDifficulty);
            this.pnlMain.Controls.Add(this.label13);
            this.pnlMain.Controls.Add(this.cbxPayRemark);
            this.pnlMain.Controls.Add(this.lblPayDateStyle);
            this.pnlMain.Controls.Add(this.label12);
            this.pnlMain.Controls.Add(this.edtPayDate);
            this.pnlMain.Controls.Add(this.edtExStringF);
            this.pnlMain.Controls.Add(this.label11);
            this.pnlMain.Controls.Add(this.lblPayDate);
            this.pnlMain.Controls.Add(this.edtExStringD);
            this.pnlMain.Controls.Add(this.lblPaid);
            this.pnlMain.Controls.Add(this.label10);
            this.pnlMain.Controls.Add(this.edtPaid);
            this.pnlMain.Controls.Add(this.lblPriceUnit);
            this.pnlMain.Controls.Add(this.edtExStringE);
            this.pnlMain.Controls.Add(this.edtName);
            this.pnlMain.Controls.Add(this.cbxPayState);
            this.pnlMain.Controls.Add(this.lblWorkCountUnit);
            this.pnlMain.Controls.Add(this.label6);
            this.pnlMain.Controls.Add(this.lblPayState);
            this.pnlMain.Controls.Add(this.lblName);
            this.pnlMain.Controls.Add(this.btnMore);
            this.pnlMain.Controls.Add(this.edtExStringC);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.label8);
            this.pnlMain.Controls.Add(this.lblDifficulty);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Controls.Add(this.lblDesc);
            this.pnlMain.Controls.Add(this.edtInfo);
            this.pnlMain.Controls.Add(this.edtDomain);
            this.pnlMain.Controls.Add(this.lblInfo);
            this.pnlMain.Controls.Add(this.lblTargetLan);
            this.pnlMain.Controls.Add(this.lblSourceLan);
            this.pnlMain.Controls.Add(this.cbxSourceLan);
            this.pnlMain.Controls.Add(this.cbxTargetLan);
            this.pnlMain.Controls.Add(this.lblProBeginTime);
            this.pnlMain.Controls.Add(this.lblPreEndTime);
            this.pnlMain.Controls.Add(this.lblDomain);
            this.pnlMain.Controls.Add(this.pnlCustomerManager);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(706, 604);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(722, 523);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(71, 23);
            this.label19.TabIndex = 15;
            this.label19.Text = "翻译部门";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxDepartment
            // 
            this.cbxDepartment.BackColor = System.Drawing.Color.White;
            this.cbxDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDepartment.Location = new System.Drawing.Point(795, 523);
            this.cbxDepartment.Name = "cbxDepartment";
            this.cbxDepartment.Size = new System.Drawing.Size(120, 20);
            this.cbxDepartment.TabIndex = 16;
            this.cbxDepartment.SelectedIndexChanged += new System.EventHandler(this.cbxDepartment_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(731, 95);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(221, 12);
            this.label17.TabIndex = 89;
            this.label17.Text = "（注：如果不指定，将被传至项目总控）";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCreateDate
            // 
            this.pnlCreateDate.Controls.Add(this.chbxChangeCreateDate);
            this.pnlCreateDate.Controls.Add(this.edtCreateDate);
            this.pnlCreateDate.Controls.Add(this.dateTimePickerCreateDate);
            this.pnlCreateDate.Location = new System.Drawing.Point(246, 557);
            this.pnlCreateDate.Name = "pnlCreateDate";
            this.pnlCreateDate.Size = new System.Drawing.Size(214, 37);
            this.pnlCreateDate.TabIndex = 119;
            this.pnlCreateDate.Visible = false;
            // 
            // chbxChangeCreateDate
            // 
            this.chbxChangeCreateDate.AutoSize = true;
            this.chbxChangeCreateDate.Location = new System.Drawing.Point(7, 13);
            this.chbxChangeCreateDate.Name = "chbxChangeCreateDate";
            this.chbxChangeCreateDate.Size = new System.Drawing.Size(96, 16);
            this.chbxChangeCreateDate.TabIndex = 97;
            this.chbxChangeCreateDate.Text = "更改下单日期";
            this.chbxChangeCreateDate.UseVisualStyleBackColor = true;
            this.chbxChangeCreateDate.CheckedChanged += new System.EventHandler(this.chbxChangeCreateDate_CheckedChanged);
            // 
            // edtCreateDate
            // 
            this.edtCreateDate.Location = new System.Drawing.Point(107, 11);
            this.edtCreateDate.MaxLength = 50;
            this.edtCreateDate.Name = "edtCreateDate";
            this.edtCreateDate.ReadOnly = true;
            this.edtCreateDate.Size = new System.Drawing.Size(71, 21);
            this.edtCreateDate.TabIndex = 95;
            // 
            // dateTimePickerCreateDate
            // 
            this.dateTimePickerCreateDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePickerCreateDate.Enabled = false;
            this.dateTimePickerCreateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerCreateDate.Location = new System.Drawing.Point(182, 11);
            this.dateTimePickerCreateDate.Name = "dateTimePickerCreateDate";
            this.dateTimePickerCreateDate.Size = new System.Drawing.Size(19, 21);
            this.dateTimePickerCreateDate.TabIndex = 96;
            this.dateTimePickerCreateDate.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
            this.dateTimePickerCreateDate.ValueChanged += new System.EventHandler(this.dateTimePickerCreateDate_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(346, 625);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 67;
            this.label3.Text = "(元)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtRemark
            // 
            this.edtRemark.Location = new System.Drawing.Point(801, 443);
            this.edtRemark.MaxLength = 1000;
            this.edtRemark.Multiline = true;
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtRemark.Size = new System.Drawing.Size(332, 34);
            this.edtRemark.TabIndex = 13;
            // 
            // cbxCustomerSource
            // 
            this.cbxCustomerSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbxCustomerSource.Enabled = false;
            this.cbxCustomerSource.Items.AddRange(new object[] {
            "销售部",
            "公司",
            "体育组",
            "专利组"});
            this.cbxCustomerSource.Location = new System.Drawing.Point(806, 288);
            this.cbxCustomerSource.Name = "cbxCustomerSource";
            this.cbxCustomerSource.Size = new System.Drawing.Size(148, 20);
            this.cbxCustomerSource.TabIndex = 101;
            this.cbxCustomerSource.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(732, 287);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 23);
            this.label1.TabIndex = 100;
            this.label1.Text = "客户来源";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Visible = false;
            // 
            // cbxClass
            // 
            this.cbxClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbxClass.Enabled = false;
            this.cbxClass.Items.AddRange(new object[] {
            "预警",
            "正式"});
            this.cbxClass.Location = new System.Drawing.Point(780, 380);
            this.cbxClass.Name = "cbxClass";
            this.cbxClass.Size = new System.Drawing.Size(91, 20);
            this.cbxClass.TabIndex = 105;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(731, 379);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 23);
            this.label15.TabIndex = 104;
            this.label15.Text = "级别";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePicker1PayDate
            // 
            this.dateTimePicker1PayDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker1PayDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1PayDate.Location = new System.Drawing.Point(546, 622);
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
            this.lblPayDateStyle2.Location = new System.Drawing.Point(493, 671);
            this.lblPayDateStyle2.Name = "lblPayDateStyle2";
            this.lblPayDateStyle2.Size = new System.Drawing.Size(77, 12);
            this.lblPayDateStyle2.TabIndex = 65;
            this.lblPayDateStyle2.Text = "(2009-09-28)";
            this.lblPayDateStyle2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(821, 44);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 23);
            this.label16.TabIndex = 87;
            this.label16.Text = "预估工作量";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPayRemark
            // 
            this.edtPayRemark.Location = new System.Drawing.Point(141, 650);
            this.edtPayRemark.MaxLength = 1000;
            this.edtPayRemark.Multiline = true;
            this.edtPayRemark.Name = "edtPayRemark";
            this.edtPayRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtPayRemark.Size = new System.Drawing.Size(345, 38);
            this.edtPayRemark.TabIndex = 64;
            // 
            // cbxServiceType
            // 
            this.cbxServiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbxServiceType.Enabled = false;
            this.cbxServiceType.Items.AddRange(new object[] {
            "普通项目",
            "试译项目"});
            this.cbxServiceType.Location = new System.Drawing.Point(796, 52);
            this.cbxServiceType.Name = "cbxServiceType";
            this.cbxServiceType.Size = new System.Drawing.Size(115, 20);
            this.cbxServiceType.TabIndex = 103;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(796, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 12);
            this.label2.TabIndex = 70;
            this.label2.Text = "（系统生成的订单号）";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(735, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 23);
            this.label5.TabIndex = 102;
            this.label5.Text = "服务类型";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.edtExStringG.Location = new System.Drawing.Point(889, 240);
            this.edtExStringG.Name = "edtExStringG";
            this.edtExStringG.Size = new System.Drawing.Size(120, 20);
            this.edtExStringG.TabIndex = 83;
            // 
            // lnlRemark
            // 
            this.lnlRemark.Location = new System.Drawing.Point(760, 495);
            this.lnlRemark.Name = "lnlRemark";
            this.lnlRemark.Size = new System.Drawing.Size(82, 23);
            this.lnlRemark.TabIndex = 25;
            this.lnlRemark.Text = "备注信息";
            this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxPriceUnit
            // 
            this.cbxPriceUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPriceUnit.Items.AddRange(new object[] {
            "",
            "元/原文字数",
            "元/译文字数",
            "元/千字原文",
            "元/千字译文",
            "元/页",
            "元/份",
            "元/次",
            "元/小时",
            "元/天",
            "元/月",
            "元/年"});
            this.cbxPriceUnit.Location = new System.Drawing.Point(796, 315);
            this.cbxPriceUnit.Name = "cbxPriceUnit";
            this.cbxPriceUnit.Size = new System.Drawing.Size(136, 20);
            this.cbxPriceUnit.TabIndex = 85;
            this.cbxPriceUnit.SelectedIndexChanged += new System.EventHandler(this.cbxPriceUnit_SelectedIndexChanged);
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
            this.edtDifficulty.Location = new System.Drawing.Point(837, 450);
            this.edtDifficulty.Name = "edtDifficulty";
            this.edtDifficulty.Size = new System.Drawing.Size(127, 20);
            this.edtDifficulty.TabIndex = 56;
            this.edtDifficulty.Visible = false;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(792, 239);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 23);
            this.label13.TabIndex = 82;
            this.label13.Text = "字数统计方式";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxPayRemark
            // 
            this.cbxPayRemark.Location = new System.Drawing.Point(77, 655);
            this.cbxPayRemark.Name = "cbxPayRemark";
            this.cbxPayRemark.Size = new System.Drawing.Size(56, 23);
            this.cbxPayRemark.TabIndex = 63;
            this.cbxPayRemark.Text = "支付说明";
            this.cbxPayRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPayDateStyle
            // 
            this.lblPayDateStyle.AutoSize = true;
            this.lblPayDateStyle.Location = new System.Drawing.Point(490, 653);
            this.lblPayDateStyle.Name = "lblPayDateStyle";
            this.lblPayDateStyle.Size = new System.Drawing.Size(89, 12);
            this.lblPayDateStyle.TabIndex = 62;
            this.lblPayDateStyle.Text = "(支付日期格式)";
            this.lblPayDateStyle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(754, 267);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 23);
            this.label12.TabIndex = 80;
            this.label12.Text = "排版要求";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPayDate
            // 
            this.edtPayDate.Location = new System.Drawing.Point(447, 622);
            this.edtPayDate.MaxLength = 50;
            this.edtPayDate.Name = "edtPayDate";
            this.edtPayDate.Size = new System.Drawing.Size(94, 21);
            this.edtPayDate.TabIndex = 61;
            // 
            // edtExStringF
            // 
            this.edtExStringF.Items.AddRange(new object[] {
            "",
            "双语对照",
            "单语提交"});
            this.edtExStringF.Location = new System.Drawing.Point(818, 241);
            this.edtExStringF.Name = "edtExStringF";
            this.edtExStringF.Size = new System.Drawing.Size(145, 20);
            this.edtExStringF.TabIndex = 79;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(722, 240);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 23);
            this.label11.TabIndex = 78;
            this.label11.Text = "译文格式要求";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPayDate
            // 
            this.lblPayDate.Location = new System.Drawing.Point(382, 621);
            this.lblPayDate.Name = "lblPayDate";
            this.lblPayDate.Size = new System.Drawing.Size(63, 23);
            this.lblPayDate.TabIndex = 60;
            this.lblPayDate.Text = "支付日期";
            this.lblPayDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.edtExStringD.Location = new System.Drawing.Point(818, 213);
            this.edtExStringD.Name = "edtExStringD";
            this.edtExStringD.Size = new System.Drawing.Size(145, 20);
            this.edtExStringD.TabIndex = 77;
            // 
            // lblPaid
            // 
            this.lblPaid.Location = new System.Drawing.Point(199, 619);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Size = new System.Drawing.Size(72, 23);
            this.lblPaid.TabIndex = 57;
            this.lblPaid.Text = "已支付金额";
            this.lblPaid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(753, 213);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 23);
            this.label10.TabIndex = 76;
            this.label10.Text = "回稿格式";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPaid
            // 
            this.edtPaid.Location = new System.Drawing.Point(277, 621);
            this.edtPaid.MaxLength = 20;
            this.edtPaid.Name = "edtPaid";
            this.edtPaid.Size = new System.Drawing.Size(71, 21);
            this.edtPaid.TabIndex = 56;
            this.edtPaid.Text = "0.00";
            // 
            // lblPriceUnit
            // 
            this.lblPriceUnit.AutoSize = true;
            this.lblPriceUnit.Location = new System.Drawing.Point(821, 300);
            this.lblPriceUnit.Name = "lblPriceUnit";
            this.lblPriceUnit.Size = new System.Drawing.Size(59, 12);
            this.lblPriceUnit.TabIndex = 49;
            this.lblPriceUnit.Text = "(元/千字)";
            this.lblPriceUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.edtExStringE.Location = new System.Drawing.Point(889, 211);
            this.edtExStringE.Name = "edtExStringE";
            this.edtExStringE.Size = new System.Drawing.Size(121, 20);
            this.edtExStringE.TabIndex = 73;
            // 
            // edtName
            // 
            this.edtName.Location = new System.Drawing.Point(724, 15);
            this.edtName.MaxLength = 50;
            this.edtName.Name = "edtName";
            this.edtName.Size = new System.Drawing.Size(313, 21);
            this.edtName.TabIndex = 1;
            // 
            // cbxPayState
            // 
            this.cbxPayState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPayState.Items.AddRange(new object[] {
            "",
            "未支付",
            "部分支付",
            "已全部支付"});
            this.cbxPayState.Location = new System.Drawing.Point(110, 620);
            this.cbxPayState.Name = "cbxPayState";
            this.cbxPayState.Size = new System.Drawing.Size(88, 20);
            this.cbxPayState.TabIndex = 11;
            // 
            // lblWorkCountUnit
            // 
            this.lblWorkCountUnit.AutoSize = true;
            this.lblWorkCountUnit.Location = new System.Drawing.Point(824, 417);
            this.lblWorkCountUnit.Name = "lblWorkCountUnit";
            this.lblWorkCountUnit.Size = new System.Drawing.Size(41, 12);
            this.lblWorkCountUnit.TabIndex = 40;
            this.lblWorkCountUnit.Text = "(字数)";
            this.lblWorkCountUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(825, 211);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 23);
            this.label6.TabIndex = 72;
            this.label6.Text = "译文用途";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPayState
            // 
            this.lblPayState.Location = new System.Drawing.Point(52, 620);
            this.lblPayState.Name = "lblPayState";
            this.lblPayState.Size = new System.Drawing.Size(56, 23);
            this.lblPayState.TabIndex = 12;
            this.lblPayState.Text = "支付情况";
            this.lblPayState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(717, 13);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(54, 23);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "订单号";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnMore
            // 
            this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnMore.Location = new System.Drawing.Point(583, 626);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(86, 23);
            this.btnMore.TabIndex = 4;
            this.btnMore.Text = "更多...";
            this.btnMore.Visible = false;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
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
            this.edtExStringC.Location = new System.Drawing.Point(818, 187);
            this.edtExStringC.Name = "edtExStringC";
            this.edtExStringC.Size = new System.Drawing.Size(146, 20);
            this.edtExStringC.TabIndex = 75;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.edtPrePayTotalPrice);
            this.groupBox1.Controls.Add(this.lblPrePaid);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.edtOtherTotalPrice);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.edtCSTotalPrice);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.edtSSTotalPrice);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.edtJTTotalPrice);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.edtDeviceTotalPrice);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.edtMeeetingTotalPrice);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.edtMiji);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.edtPingG4);
            this.groupBox1.Controls.Add(this.edtPingG2);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.edtPingG1);
            this.groupBox1.Controls.Add(this.edtMeetingLan);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.edtCustomerContacter);
            this.groupBox1.Controls.Add(this.btnSelCustomer);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.btnCopyCalcPrice);
            this.groupBox1.Controls.Add(this.btnCalcTotalPrice);
            this.groupBox1.Controls.Add(this.tabControlCustomerFile);
            this.groupBox1.Controls.Add(this.lblWorkCount0Unit);
            this.groupBox1.Controls.Add(this.cbxProType);
            this.groupBox1.Controls.Add(this.edtWorkCount0);
            this.groupBox1.Controls.Add(this.lblProType);
            this.groupBox1.Controls.Add(this.lblCustomerContacter);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lblRequirement);
            this.groupBox1.Controls.Add(this.edtExStringH);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.edtRequirement);
            this.groupBox1.Controls.Add(this.lblTotalPrice);
            this.groupBox1.Controls.Add(this.edtTotalPrice);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.lblCalcTotalPrice);
            this.groupBox1.Controls.Add(this.edtCalcTotalPrice);
            this.groupBox1.Controls.Add(this.lblPrice);
            this.groupBox1.Controls.Add(this.edtPrice);
            this.groupBox1.Controls.Add(this.cbxCustomer);
            this.groupBox1.Controls.Add(this.lblCustomer);
            this.groupBox1.Controls.Add(this.edtCode);
            this.groupBox1.Controls.Add(this.lblCode);
            this.groupBox1.Controls.Add(this.lblWorkCount);
            this.groupBox1.Controls.Add(this.edtWorkCount);
            this.groupBox1.Controls.Add(this.pnlProjectManager);
            this.groupBox1.Controls.Add(this.edtDesc);
            this.groupBox1.Controls.Add(this.lblBeginNote);
            this.groupBox1.Controls.Add(this.lblEndNote);
            this.groupBox1.Controls.Add(this.edtProBeginTime_);
            this.groupBox1.Controls.Add(this.edtProBeginTime);
            this.groupBox1.Controls.Add(this.edtProEndTime_);
            this.groupBox1.Controls.Add(this.edtProEndTime);
            this.groupBox1.Location = new System.Drawing.Point(19, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(665, 559);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // edtPrePayTotalPrice
            // 
            this.edtPrePayTotalPrice.Location = new System.Drawing.Point(527, 525);
            this.edtPrePayTotalPrice.MaxLength = 20;
            this.edtPrePayTotalPrice.Name = "edtPrePayTotalPrice";
            this.edtPrePayTotalPrice.Size = new System.Drawing.Size(75, 21);
            this.edtPrePayTotalPrice.TabIndex = 160;
            this.edtPrePayTotalPrice.Text = "0.00";
            this.edtPrePayTotalPrice.TextChanged += new System.EventHandler(this.edtPrePayTotalPrice_TextChanged);
            // 
            // lblPrePaid
            // 
            this.lblPrePaid.Location = new System.Drawing.Point(463, 523);
            this.lblPrePaid.Name = "lblPrePaid";
            this.lblPrePaid.Size = new System.Drawing.Size(61, 23);
            this.lblPrePaid.TabIndex = 161;
            this.lblPrePaid.Text = "预付款";
            this.lblPrePaid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(603, 528);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(29, 12);
            this.label40.TabIndex = 162;
            this.label40.Text = "(元)";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(603, 456);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(29, 12);
            this.label35.TabIndex = 159;
            this.label35.Text = "(元)";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(466, 451);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(58, 23);
            this.label36.TabIndex = 158;
            this.label36.Text = "其它费用";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtOtherTotalPrice
            // 
            this.edtOtherTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtOtherTotalPrice.Location = new System.Drawing.Point(527, 452);
            this.edtOtherTotalPrice.MaxLength = 20;
            this.edtOtherTotalPrice.Name = "edtOtherTotalPrice";
            this.edtOtherTotalPrice.Size = new System.Drawing.Size(75, 21);
            this.edtOtherTotalPrice.TabIndex = 157;
            this.edtOtherTotalPrice.TextChanged += new System.EventHandler(this.edtOtherTotalPrice_TextChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(383, 455);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(29, 12);
            this.label33.TabIndex = 156;
            this.label33.Text = "(元)";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(256, 450);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(47, 23);
            this.label34.TabIndex = 155;
            this.label34.Text = "超时费";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCSTotalPrice
            // 
            this.edtCSTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtCSTotalPrice.Location = new System.Drawing.Point(308, 451);
            this.edtCSTotalPrice.MaxLength = 20;
            this.edtCSTotalPrice.Name = "edtCSTotalPrice";
            this.edtCSTotalPrice.Size = new System.Drawing.Size(75, 21);
            this.edtCSTotalPrice.TabIndex = 154;
            this.edtCSTotalPrice.TextChanged += new System.EventHandler(this.edtCSTotalPrice_TextChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(169, 454);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(29, 12);
            this.label31.TabIndex = 153;
            this.label31.Text = "(元)";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(42, 449);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(47, 23);
            this.label32.TabIndex = 152;
            this.label32.Text = "食宿费";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtSSTotalPrice
            // 
            this.edtSSTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtSSTotalPrice.Location = new System.Drawing.Point(94, 450);
            this.edtSSTotalPrice.MaxLength = 20;
            this.edtSSTotalPrice.Name = "edtSSTotalPrice";
            this.edtSSTotalPrice.Size = new System.Drawing.Size(75, 21);
            this.edtSSTotalPrice.TabIndex = 151;
            this.edtSSTotalPrice.TextChanged += new System.EventHandler(this.edtSSTotalPrice_TextChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(601, 420);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(29, 12);
            this.label29.TabIndex = 150;
            this.label29.Text = "(元)";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(475, 416);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(47, 23);
            this.label30.TabIndex = 149;
            this.label30.Text = "交通费";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtJTTotalPrice
            // 
            this.edtJTTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtJTTotalPrice.Location = new System.Drawing.Point(526, 416);
            this.edtJTTotalPrice.MaxLength = 20;
            this.edtJTTotalPrice.Name = "edtJTTotalPrice";
            this.edtJTTotalPrice.Size = new System.Drawing.Size(75, 21);
            this.edtJTTotalPrice.TabIndex = 148;
            this.edtJTTotalPrice.TextChanged += new System.EventHandler(this.edtJTTotalPrice_TextChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(383, 420);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(83, 12);
            this.label25.TabIndex = 147;
            this.label25.Text = "(元,租赁费用)";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(248, 417);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(55, 23);
            this.label37.TabIndex = 146;
            this.label37.Text = "设备费用";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtDeviceTotalPrice
            // 
            this.edtDeviceTotalPrice.AcceptsReturn = true;
            this.edtDeviceTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtDeviceTotalPrice.Location = new System.Drawing.Point(308, 417);
            this.edtDeviceTotalPrice.MaxLength = 20;
            this.edtDeviceTotalPrice.Name = "edtDeviceTotalPrice";
            this.edtDeviceTotalPrice.ReadOnly = true;
            this.edtDeviceTotalPrice.Size = new System.Drawing.Size(75, 21);
            this.edtDeviceTotalPrice.TabIndex = 145;
            this.edtDeviceTotalPrice.Text = "0.00";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(169, 421);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(77, 12);
            this.label38.TabIndex = 144;
            this.label38.Text = "(元，会议费)";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(35, 415);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(55, 23);
            this.label39.TabIndex = 143;
            this.label39.Text = "翻译费用";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtMeeetingTotalPrice
            // 
            this.edtMeeetingTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtMeeetingTotalPrice.Location = new System.Drawing.Point(94, 417);
            this.edtMeeetingTotalPrice.MaxLength = 20;
            this.edtMeeetingTotalPrice.Name = "edtMeeetingTotalPrice";
            this.edtMeeetingTotalPrice.ReadOnly = true;
            this.edtMeeetingTotalPrice.Size = new System.Drawing.Size(76, 21);
            this.edtMeeetingTotalPrice.TabIndex = 142;
            this.edtMeeetingTotalPrice.Text = "0.00";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(515, 386);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(63, 23);
            this.label21.TabIndex = 133;
            this.label21.Text = "保密级别";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtMiji
            // 
            this.edtMiji.Items.AddRange(new object[] {
            "",
            "一级",
            "二级",
            "三级"});
            this.edtMiji.Location = new System.Drawing.Point(578, 387);
            this.edtMiji.Name = "edtMiji";
            this.edtMiji.Size = new System.Drawing.Size(67, 20);
            this.edtMiji.TabIndex = 132;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(356, 386);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(67, 20);
            this.label26.TabIndex = 131;
            this.label26.Text = "活动级别";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(219, 384);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(39, 23);
            this.label24.TabIndex = 130;
            this.label24.Text = "专业";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(87, 385);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(39, 21);
            this.label23.TabIndex = 129;
            this.label23.Text = "语言";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPingG4
            // 
            this.edtPingG4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edtPingG4.Items.AddRange(new object[] {
            "",
            "☆☆☆☆☆",
            "☆☆☆☆",
            "☆☆☆",
            "☆☆",
            "☆"});
            this.edtPingG4.Location = new System.Drawing.Point(428, 386);
            this.edtPingG4.Name = "edtPingG4";
            this.edtPingG4.Size = new System.Drawing.Size(80, 20);
            this.edtPingG4.TabIndex = 128;
            // 
            // edtPingG2
            // 
            this.edtPingG2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edtPingG2.Items.AddRange(new object[] {
            "",
            "☆☆☆☆☆",
            "☆☆☆☆",
            "☆☆☆",
            "☆☆",
            "☆"});
            this.edtPingG2.Location = new System.Drawing.Point(262, 385);
            this.edtPingG2.Name = "edtPingG2";
            this.edtPingG2.Size = new System.Drawing.Size(85, 20);
            this.edtPingG2.TabIndex = 127;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(25, 384);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(67, 23);
            this.label22.TabIndex = 126;
            this.label22.Text = "评估参数";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPingG1
            // 
            this.edtPingG1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edtPingG1.Items.AddRange(new object[] {
            "",
            "☆☆☆☆☆",
            "☆☆☆☆",
            "☆☆☆",
            "☆☆",
            "☆"});
            this.edtPingG1.Location = new System.Drawing.Point(131, 385);
            this.edtPingG1.Name = "edtPingG1";
            this.edtPingG1.Size = new System.Drawing.Size(88, 20);
            this.edtPingG1.TabIndex = 125;
            // 
            // edtMeetingLan
            // 
            this.edtMeetingLan.Location = new System.Drawing.Point(510, 81);
            this.edtMeetingLan.MaxLength = 255;
            this.edtMeetingLan.Name = "edtMeetingLan";
            this.edtMeetingLan.Size = new System.Drawing.Size(135, 21);
            this.edtMeetingLan.TabIndex = 113;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(470, 80);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(39, 23);
            this.label20.TabIndex = 112;
            this.label20.Text = "语言";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCustomerContacter
            // 
            this.edtCustomerContacter.Location = new System.Drawing.Point(510, 52);
            this.edtCustomerContacter.Name = "edtCustomerContacter";
            this.edtCustomerContacter.Size = new System.Drawing.Size(135, 20);
            this.edtCustomerContacter.TabIndex = 111;
            // 
            // btnSelCustomer
            // 
            this.btnSelCustomer.Location = new System.Drawing.Point(326, 48);
            this.btnSelCustomer.Name = "btnSelCustomer";
            this.btnSelCustomer.Size = new System.Drawing.Size(32, 23);
            this.btnSelCustomer.TabIndex = 108;
            this.btnSelCustomer.Text = "...";
            this.btnSelCustomer.UseVisualStyleBackColor = true;
            this.btnSelCustomer.Click += new System.EventHandler(this.btnSelCustomer_Click);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(9, 358);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(82, 23);
            this.label18.TabIndex = 107;
            this.label18.Text = "项目描述";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCopyCalcPrice
            // 
            this.btnCopyCalcPrice.Location = new System.Drawing.Point(320, 488);
            this.btnCopyCalcPrice.Name = "btnCopyCalcPrice";
            this.btnCopyCalcPrice.Size = new System.Drawing.Size(81, 23);
            this.btnCopyCalcPrice.TabIndex = 95;
            this.btnCopyCalcPrice.Text = "复制合计->";
            this.btnCopyCalcPrice.Click += new System.EventHandler(this.btnCopyCalcPrice_Click);
            // 
            // btnCalcTotalPrice
            // 
            this.btnCalcTotalPrice.Location = new System.Drawing.Point(248, 488);
            this.btnCalcTotalPrice.Name = "btnCalcTotalPrice";
            this.btnCalcTotalPrice.Size = new System.Drawing.Size(69, 23);
            this.btnCalcTotalPrice.TabIndex = 94;
            this.btnCalcTotalPrice.Text = "计算";
            this.btnCalcTotalPrice.Click += new System.EventHandler(this.btnCalcTotalPrice_Click);
            // 
            // tabControlCustomerFile
            // 
            this.tabControlCustomerFile.Controls.Add(this.tabPageCustomerFile);
            this.tabControlCustomerFile.Controls.Add(this.tabPageCustomerContractFile);
            this.tabControlCustomerFile.Location = new System.Drawing.Point(26, 108);
            this.tabControlCustomerFile.Name = "tabControlCustomerFile";
            this.tabControlCustomerFile.SelectedIndex = 0;
            this.tabControlCustomerFile.Size = new System.Drawing.Size(623, 246);
            this.tabControlCustomerFile.TabIndex = 93;
            // 
            // tabPageCustomerFile
            // 
            this.tabPageCustomerFile.Controls.Add(this.panel30);
            this.tabPageCustomerFile.Controls.Add(this.panel31);
            this.tabPageCustomerFile.Controls.Add(this.panel32);
            this.tabPageCustomerFile.Location = new System.Drawing.Point(4, 22);
            this.tabPageCustomerFile.Name = "tabPageCustomerFile";
            this.tabPageCustomerFile.Size = new System.Drawing.Size(615, 220);
            this.tabPageCustomerFile.TabIndex = 6;
            this.tabPageCustomerFile.Text = "   会议    ";
            this.tabPageCustomerFile.UseVisualStyleBackColor = true;
            this.tabPageCustomerFile.Visible = false;
            // 
            // panel30
            // 
            this.panel30.AutoScroll = true;
            this.panel30.Controls.Add(this.btnMeetingModify);
            this.panel30.Controls.Add(this.btnMeetingDelete);
            this.panel30.Controls.Add(this.btnMeetingAdd);
            this.panel30.Controls.Add(this.btnMeetingView);
            this.panel30.Controls.Add(this.lvMeeting);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel30.Location = new System.Drawing.Point(0, 8);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(615, 207);
            this.panel30.TabIndex = 29;
            // 
            // btnMeetingModify
            // 
            this.btnMeetingModify.Location = new System.Drawing.Point(534, 83);
            this.btnMeetingModify.Name = "btnMeetingModify";
            this.btnMeetingModify.Size = new System.Drawing.Size(68, 23);
            this.btnMeetingModify.TabIndex = 11;
            this.btnMeetingModify.Text = "修改";
            this.btnMeetingModify.Click += new System.EventHandler(this.btnMeetingModify_Click);
            // 
            // btnMeetingDelete
            // 
            this.btnMeetingDelete.Location = new System.Drawing.Point(534, 129);
            this.btnMeetingDelete.Name = "btnMeetingDelete";
            this.btnMeetingDelete.Size = new System.Drawing.Size(68, 23);
            this.btnMeetingDelete.TabIndex = 10;
            this.btnMeetingDelete.Text = "删除";
            this.btnMeetingDelete.Click += new System.EventHandler(this.btnMeetingDelete_Click);
            // 
            // btnMeetingAdd
            // 
            this.btnMeetingAdd.Location = new System.Drawing.Point(534, 39);
            this.btnMeetingAdd.Name = "btnMeetingAdd";
            this.btnMeetingAdd.Size = new System.Drawing.Size(68, 23);
            this.btnMeetingAdd.TabIndex = 9;
            this.btnMeetingAdd.Text = "增加";
            this.btnMeetingAdd.Click += new System.EventHandler(this.btnMeetingAdd_Click);
            // 
            // btnMeetingView
            // 
            this.btnMeetingView.Location = new System.Drawing.Point(534, 172);
            this.btnMeetingView.Name = "btnMeetingView";
            this.btnMeetingView.Size = new System.Drawing.Size(68, 23);
            this.btnMeetingView.TabIndex = 8;
            this.btnMeetingView.Text = "查看";
            this.btnMeetingView.Click += new System.EventHandler(this.btnMeetingView_Click);
            // 
            // lvMeeting
            // 
            this.lvMeeting.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader86,
            this.columnHeader89,
            this.columnHeader87,
            this.columnHeader88,
            this.columnHeader1});
            this.lvMeeting.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvMeeting.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvMeeting.FullRowSelect = true;
            this.lvMeeting.GridLines = true;
            this.lvMeeting.Location = new System.Drawing.Point(0, 0);
            this.lvMeeting.MultiSelect = false;
            this.lvMeeting.Name = "lvMeeting";
            this.lvMeeting.Size = new System.Drawing.Size(524, 207);
            this.lvMeeting.TabIndex = 7;
            this.lvMeeting.UseCompatibleStateImageBehavior = false;
            this.lvMeeting.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader86
            // 
            this.columnHeader86.Text = "序号";
            this.columnHeader86.Width = 50;
            // 
            // columnHeader89
            // 
            this.columnHeader89.Text = "会议";
            this.columnHeader89.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader89.Width = 125;
            // 
            // columnHeader87
            // 
            this.columnHeader87.Text = "会议时间";
            this.columnHeader87.Width = 109;
            // 
            // columnHeader88
            // 
            this.columnHeader88.Text = "会议地点";
            this.columnHeader88.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader88.Width = 117;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = " 费用 ";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader1.Width = 100;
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
            this.panel32.Location = new System.Drawing.Point(0, 215);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(615, 5);
            this.panel32.TabIndex = 27;
            // 
            // tabPageCustomerContractFile
            // 
            this.tabPageCustomerContractFile.Controls.Add(this.panel33);
            this.tabPageCustomerContractFile.Controls.Add(this.panel34);
            this.tabPageCustomerContractFile.Controls.Add(this.panel35);
            this.tabPageCustomerContractFile.Location = new System.Drawing.Point(4, 22);
            this.tabPageCustomerContractFile.Name = "tabPageCustomerContractFile";
            this.tabPageCustomerContractFile.Size = new System.Drawing.Size(615, 220);
            this.tabPageCustomerContractFile.TabIndex = 9;
            this.tabPageCustomerContractFile.Text = "  会议设备   ";
            this.tabPageCustomerContractFile.UseVisualStyleBackColor = true;
            this.tabPageCustomerContractFile.Visible = false;
            // 
            // panel33
            // 
            this.panel33.AutoScroll = true;
            this.panel33.Controls.Add(this.btnDeviceModify);
            this.panel33.Controls.Add(this.btnDeviceDelete);
            this.panel33.Controls.Add(this.btnDeviceAdd);
            this.panel33.Controls.Add(this.btnDeviceView);
            this.panel33.Controls.Add(this.lvDevice);
            this.panel33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel33.Location = new System.Drawing.Point(0, 8);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(615, 207);
            this.panel33.TabIndex = 29;
            // 
            // btnDeviceModify
            // 
            this.btnDeviceModify.Location = new System.Drawing.Point(533, 83);
            this.btnDeviceModify.Name = "btnDeviceModify";
            this.btnDeviceModify.Size = new System.Drawing.Size(68, 23);
            this.btnDeviceModify.TabIndex = 11;
            this.btnDeviceModify.Text = "修改";
            this.btnDeviceModify.Click += new System.EventHandler(this.btnDeviceModify_Click);
            // 
            // btnDeviceDelete
            // 
            this.btnDeviceDelete.Location = new System.Drawing.Point(533, 128);
            this.btnDeviceDelete.Name = "btnDeviceDelete";
            this.btnDeviceDelete.Size = new System.Drawing.Size(68, 23);
            this.btnDeviceDelete.TabIndex = 10;
            this.btnDeviceDelete.Text = "删除";
            this.btnDeviceDelete.Click += new System.EventHandler(this.btnDeviceDelete_Click);
            // 
            // btnDeviceAdd
            // 
            this.btnDeviceAdd.Location = new System.Drawing.Point(533, 39);
            this.btnDeviceAdd.Name = "btnDeviceAdd";
            this.btnDeviceAdd.Size = new System.Drawing.Size(68, 23);
            this.btnDeviceAdd.TabIndex = 9;
            this.btnDeviceAdd.Text = "增加";
            this.btnDeviceAdd.Click += new System.EventHandler(this.btnDeviceAdd_Click);
            // 
            // btnDeviceView
            // 
            this.btnDeviceView.Location = new System.Drawing.Point(533, 172);
            this.btnDeviceView.Name = "btnDeviceView";
            this.btnDeviceView.Size = new System.Drawing.Size(68, 23);
            this.btnDeviceView.TabIndex = 8;
            this.btnDeviceView.Text = "查看";
            this.btnDeviceView.Click += new System.EventHandler(this.btnDeviceView_Click);
            // 
            // lvDevice
            // 
            this.lvDevice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader90,
            this.columnHeader91,
            this.columnHeader6,
            this.columnHeader92,
            this.columnHeader93,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lvDevice.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvDevice.FullRowSelect = true;
            this.lvDevice.GridLines = true;
            this.lvDevice.Location = new System.Drawing.Point(0, 0);
            this.lvDevice.MultiSelect = false;
            this.lvDevice.Name = "lvDevice";
            this.lvDevice.Size = new System.Drawing.Size(523, 207);
            this.lvDevice.TabIndex = 7;
            this.lvDevice.UseCompatibleStateImageBehavior = false;
            this.lvDevice.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader90
            // 
            this.columnHeader90.Text = "序号";
            this.columnHeader90.Width = 45;
            // 
            // columnHeader91
            // 
            this.columnHeader91.Text = "会议";
            this.columnHeader91.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader91.Width = 85;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "整套设备数";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader6.Width = 78;
            // 
            // columnHeader92
            // 
            this.columnHeader92.Text = "主机";
            this.columnHeader92.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader92.Width = 48;
            // 
            // columnHeader93
            // 
            this.columnHeader93.Text = "接收器";
            this.columnHeader93.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader93.Width = 53;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "辐射板";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 53;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "翻译间";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 53;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "译员台";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 53;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = " 费用 ";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel34
            // 
            this.panel34.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel34.Location = new System.Drawing.Point(0, 0);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(615, 8);
            this.panel34.TabIndex = 28;
            // 
            // panel35
            // 
            this.panel35.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel35.Location = new System.Drawing.Point(0, 215);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(615, 5);
            this.panel35.TabIndex = 27;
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
            // cbxProType
            // 
            this.cbxProType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbxProType.Enabled = false;
            this.cbxProType.Items.AddRange(new object[] {
            "口译",
            "设备"});
            this.cbxProType.Location = new System.Drawing.Point(397, 18);
            this.cbxProType.Name = "cbxProType";
            this.cbxProType.Size = new System.Drawing.Size(112, 20);
            this.cbxProType.TabIndex = 59;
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
            // lblProType
            // 
            this.lblProType.Location = new System.Drawing.Point(327, 17);
            this.lblProType.Name = "lblProType";
            this.lblProType.Size = new System.Drawing.Size(65, 23);
            this.lblProType.TabIndex = 58;
            this.lblProType.Text = "订单类型";
            this.lblProType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCustomerContacter
            // 
            this.lblCustomerContacter.Location = new System.Drawing.Point(455, 50);
            this.lblCustomerContacter.Name = "lblCustomerContacter";
            this.lblCustomerContacter.Size = new System.Drawing.Size(55, 23);
            this.lblCustomerContacter.TabIndex = 69;
            this.lblCustomerContacter.Text = "联系人";
            this.lblCustomerContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.label4.Location = new System.Drawing.Point(352, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 12);
            this.label4.TabIndex = 71;
            this.label4.Text = "（订单所属客户）";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRequirement
            // 
            this.lblRequirement.Location = new System.Drawing.Point(14, 300);
            this.lblRequirement.Name = "lblRequirement";
            this.lblRequirement.Size = new System.Drawing.Size(64, 23);
            this.lblRequirement.TabIndex = 44;
            this.lblRequirement.Text = "其它要求";
            this.lblRequirement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.label9.Location = new System.Drawing.Point(532, 494);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 12);
            this.label9.TabIndex = 55;
            this.label9.Text = "(元,实际结算)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtRequirement
            // 
            this.edtRequirement.Location = new System.Drawing.Point(87, 300);
            this.edtRequirement.MaxLength = 1000;
            this.edtRequirement.Multiline = true;
            this.edtRequirement.Name = "edtRequirement";
            this.edtRequirement.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtRequirement.Size = new System.Drawing.Size(370, 44);
            this.edtRequirement.TabIndex = 43;
            this.edtRequirement.TextChanged += new System.EventHandler(this.edtRequirement_TextChanged);
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.Location = new System.Drawing.Point(404, 489);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(55, 23);
            this.lblTotalPrice.TabIndex = 54;
            this.lblTotalPrice.Text = "订单金额";
            this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalPrice
            // 
            this.edtTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtTotalPrice.Location = new System.Drawing.Point(461, 491);
            this.edtTotalPrice.MaxLength = 20;
            this.edtTotalPrice.Name = "edtTotalPrice";
            this.edtTotalPrice.Size = new System.Drawing.Size(69, 21);
            this.edtTotalPrice.TabIndex = 53;
            this.edtTotalPrice.Text = "0.00";
            this.edtTotalPrice.TextChanged += new System.EventHandler(this.edtTotalPrice_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(187, 492);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 52;
            this.label7.Text = "(元,计算)";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCalcTotalPrice
            // 
            this.lblCalcTotalPrice.Location = new System.Drawing.Point(38, 487);
            this.lblCalcTotalPrice.Name = "lblCalcTotalPrice";
            this.lblCalcTotalPrice.Size = new System.Drawing.Size(55, 23);
            this.lblCalcTotalPrice.TabIndex = 51;
            this.lblCalcTotalPrice.Text = "费用合计";
            this.lblCalcTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCalcTotalPrice
            // 
            this.edtCalcTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtCalcTotalPrice.Location = new System.Drawing.Point(93, 488);
            this.edtCalcTotalPrice.MaxLength = 20;
            this.edtCalcTotalPrice.Name = "edtCalcTotalPrice";
            this.edtCalcTotalPrice.ReadOnly = true;
            this.edtCalcTotalPrice.Size = new System.Drawing.Size(90, 21);
            this.edtCalcTotalPrice.TabIndex = 50;
            this.edtCalcTotalPrice.Text = "0.0";
            this.edtCalcTotalPrice.TextChanged += new System.EventHandler(this.edtCalcTotalPrice_TextChanged);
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
            this.cbxCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCustomer.Location = new System.Drawing.Point(87, 49);
            this.cbxCustomer.Name = "cbxCustomer";
            this.cbxCustomer.Size = new System.Drawing.Size(235, 20);
            this.cbxCustomer.TabIndex = 41;
            this.cbxCustomer.SelectedIndexChanged += new System.EventHandler(this.cbxCustomer_SelectedIndexChanged);
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(12, 47);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(63, 24);
            this.lblCustomer.TabIndex = 42;
            this.lblCustomer.Text = "客户";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCode
            // 
            this.edtCode.BackColor = System.Drawing.Color.White;
            this.edtCode.Location = new System.Drawing.Point(87, 17);
            this.edtCode.MaxLength = 50;
            this.edtCode.Name = "edtCode";
            this.edtCode.ReadOnly = true;
            this.edtCode.Size = new System.Drawing.Size(234, 21);
            this.edtCode.TabIndex = 1;
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(24, 17);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(54, 23);
            this.lblCode.TabIndex = 1;
            this.lblCode.Text = "编号";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // pnlProjectManager
            // 
            this.pnlProjectManager.Controls.Add(this.label27);
            this.pnlProjectManager.Controls.Add(this.label28);
            this.pnlProjectManager.Controls.Add(this.edtPriceD);
            this.pnlProjectManager.Controls.Add(this.cbxProjectManager);
            this.pnlProjectManager.Controls.Add(this.lblAddUser);
            this.pnlProjectManager.Location = new System.Drawing.Point(14, 519);
            this.pnlProjectManager.Name = "pnlProjectManager";
            this.pnlProjectManager.Size = new System.Drawing.Size(439, 32);
            this.pnlProjectManager.TabIndex = 12;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(371, 10);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 12);
            this.label27.TabIndex = 134;
            this.label27.Text = "(元)";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.ForeColor = System.Drawing.Color.Red;
            this.label28.Location = new System.Drawing.Point(226, 5);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(73, 23);
            this.label28.TabIndex = 133;
            this.label28.Text = "成本参考";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPriceD
            // 
            this.edtPriceD.BackColor = System.Drawing.Color.White;
            this.edtPriceD.Location = new System.Drawing.Point(302, 7);
            this.edtPriceD.MaxLength = 20;
            this.edtPriceD.Name = "edtPriceD";
            this.edtPriceD.Size = new System.Drawing.Size(68, 21);
            this.edtPriceD.TabIndex = 132;
            // 
            // cbxProjectManager
            // 
            this.cbxProjectManager.BackColor = System.Drawing.Color.White;
            this.cbxProjectManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProjectManager.Location = new System.Drawing.Point(85, 5);
            this.cbxProjectManager.Name = "cbxProjectManager";
            this.cbxProjectManager.Size = new System.Drawing.Size(123, 20);
            this.cbxProjectManager.TabIndex = 12;
            // 
            // lblAddUser
            // 
            this.lblAddUser.Location = new System.Drawing.Point(6, 4);
            this.lblAddUser.Name = "lblAddUser";
            this.lblAddUser.Size = new System.Drawing.Size(71, 23);
            this.lblAddUser.TabIndex = 11;
            this.lblAddUser.Text = "项目经理";
            this.lblAddUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtDesc
            // 
            this.edtDesc.Location = new System.Drawing.Point(95, 360);
            this.edtDesc.MaxLength = 255;
            this.edtDesc.Name = "edtDesc";
            this.edtDesc.Size = new System.Drawing.Size(550, 21);
            this.edtDesc.TabIndex = 5;
            // 
            // lblBeginNote
            // 
            this.lblBeginNote.AutoSize = true;
            this.lblBeginNote.Location = new System.Drawing.Point(26, 83);
            this.lblBeginNote.Name = "lblBeginNote";
            this.lblBeginNote.Size = new System.Drawing.Size(53, 12);
            this.lblBeginNote.TabIndex = 38;
            this.lblBeginNote.Text = "开始时间";
            this.lblBeginNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEndNote
            // 
            this.lblEndNote.AutoSize = true;
            this.lblEndNote.Location = new System.Drawing.Point(253, 85);
            this.lblEndNote.Name = "lblEndNote";
            this.lblEndNote.Size = new System.Drawing.Size(53, 12);
            this.lblEndNote.TabIndex = 39;
            this.lblEndNote.Text = "结束时间";
            this.lblEndNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProBeginTime_
            // 
            this.edtProBeginTime_.Location = new System.Drawing.Point(88, 81);
            this.edtProBeginTime_.MaxLength = 20;
            this.edtProBeginTime_.Name = "edtProBeginTime_";
            this.edtProBeginTime_.Size = new System.Drawing.Size(128, 21);
            this.edtProBeginTime_.TabIndex = 67;
            // 
            // edtProBeginTime
            // 
            this.edtProBeginTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.edtProBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtProBeginTime.Location = new System.Drawing.Point(219, 81);
            this.edtProBeginTime.Name = "edtProBeginTime";
            this.edtProBeginTime.Size = new System.Drawing.Size(21, 21);
            this.edtProBeginTime.TabIndex = 34;
            this.edtProBeginTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
            this.edtProBeginTime.ValueChanged += new System.EventHandler(this.edtProBeginTime_ValueChanged);
            // 
            // edtProEndTime_
            // 
            this.edtProEndTime_.Location = new System.Drawing.Point(311, 82);
            this.edtProEndTime_.MaxLength = 20;
            this.edtProEndTime_.Name = "edtProEndTime_";
            this.edtProEndTime_.Size = new System.Drawing.Size(128, 21);
            this.edtProEndTime_.TabIndex = 66;
            // 
            // edtProEndTime
            // 
            this.edtProEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.edtProEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtProEndTime.Location = new System.Drawing.Point(441, 82);
            this.edtProEndTime.Name = "edtProEndTime";
            this.edtProEndTime.Size = new System.Drawing.Size(20, 21);
            this.edtProEndTime.TabIndex = 37;
            this.edtProEndTime.ValueChanged += new System.EventHandler(this.edtProEndTime_ValueChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(588, 570);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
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
            // lblDifficulty
            // 
            this.lblDifficulty.Location = new System.Drawing.Point(755, 417);
            this.lblDifficulty.Name = "lblDifficulty";
            this.lblDifficulty.Size = new System.Drawing.Size(55, 23);
            this.lblDifficulty.TabIndex = 46;
            this.lblDifficulty.Text = "项目难度";
            this.lblDifficulty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDifficulty.Visible = false;
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.Location = new System.Drawing.Point(462, 570);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(83, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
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
            // edtInfo
            // 
            this.edtInfo.Location = new System.Drawing.Point(755, 456);
            this.edtInfo.MaxLength = 500;
            this.edtInfo.Name = "edtInfo";
            this.edtInfo.Size = new System.Drawing.Size(344, 21);
            this.edtInfo.TabIndex = 32;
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
            this.edtDomain.Location = new System.Drawing.Point(889, 183);
            this.edtDomain.Name = "edtDomain";
            this.edtDomain.Size = new System.Drawing.Size(121, 20);
            this.edtDomain.TabIndex = 57;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(619, 478);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(56, 15);
            this.lblInfo.TabIndex = 33;
            this.lblInfo.Text = "扩展信息";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTargetLan
            // 
            this.lblTargetLan.Location = new System.Drawing.Point(804, 138);
            this.lblTargetLan.Name = "lblTargetLan";
            this.lblTargetLan.Size = new System.Drawing.Size(63, 24);
            this.lblTargetLan.TabIndex = 8;
            this.lblTargetLan.Text = "目标语言";
            this.lblTargetLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // cbxSourceLan
            // 
            this.cbxSourceLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSourceLan.Location = new System.Drawing.Point(724, 142);
            this.cbxSourceLan.Name = "cbxSourceLan";
            this.cbxSourceLan.Size = new System.Drawing.Size(148, 20);
            this.cbxSourceLan.TabIndex = 2;
            // 
            // cbxTargetLan
            // 
            this.cbxTargetLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTargetLan.Location = new System.Drawing.Point(875, 140);
            this.cbxTargetLan.Name = "cbxTargetLan";
            this.cbxTargetLan.Size = new System.Drawing.Size(120, 20);
            this.cbxTargetLan.TabIndex = 6;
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
            // lblDomain
            // 
            this.lblDomain.Location = new System.Drawing.Point(824, 184);
            this.lblDomain.Name = "lblDomain";
            this.lblDomain.Size = new System.Drawing.Size(55, 23);
            this.lblDomain.TabIndex = 28;
            this.lblDomain.Text = "专业领域";
            this.lblDomain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlCustomerManager
            // 
            this.pnlCustomerManager.Controls.Add(this.cbxCustomerManager);
            this.pnlCustomerManager.Controls.Add(this.lblCustomerManager);
            this.pnlCustomerManager.Location = new System.Drawing.Point(46, 558);
            this.pnlCustomerManager.Name = "pnlCustomerManager";
            this.pnlCustomerManager.Size = new System.Drawing.Size(199, 32);
            this.pnlCustomerManager.TabIndex = 13;
            // 
            // cbxCustomerManager
            // 
            this.cbxCustomerManager.BackColor = System.Drawing.Color.White;
            this.cbxCustomerManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCustomerManager.Location = new System.Drawing.Point(72, 7);
            this.cbxCustomerManager.Name = "cbxCustomerManager";
            this.cbxCustomerManager.Size = new System.Drawing.Size(122, 20);
            this.cbxCustomerManager.TabIndex = 12;
            // 
            // lblCustomerManager
            // 
            this.lblCustomerManager.Location = new System.Drawing.Point(-7, 6);
            this.lblCustomerManager.Name = "lblCustomerManager";
            this.lblCustomerManager.Size = new System.Drawing.Size(72, 23);
            this.lblCustomerManager.TabIndex = 11;
            this.lblCustomerManager.Text = "销售员";
            this.lblCustomerManager.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmModifyProjectK
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(706, 604);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmModifyProjectK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改口译订单";
            this.Load += new System.EventHandler(this.frmAddProject_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlCreateDate.ResumeLayout(false);
            this.pnlCreateDate.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControlCustomerFile.ResumeLayout(false);
            this.tabPageCustomerFile.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.tabPageCustomerContractFile.ResumeLayout(false);
            this.panel33.ResumeLayout(false);
            this.pnlProjectManager.ResumeLayout(false);
            this.pnlProjectManager.PerformLayout();
            this.pnlCustomerManager.ResumeLayout(false);
            this.ResumeLayout(false);
		}

		#endregion Windows 窗体设计器生成的代码

		#region 导出事件

		/// <summary>
		/// Carries the saved order to ModifyFinished subscribers once btnOk_Click has stored it
		/// successfully.
		/// </summary>
		public class ModifyEventArgs : EventArgs
		{
			/// <summary>
			/// Set once by the constructor and exposed read-only through the project property.
			/// </summary>
			private model.Project _project;
			/// <summary>
			/// 客户端初始化
			/// </summary>
			/// <param name="project">修改后的对象实例</param>
			public ModifyEventArgs(model.Project project)
			{
				this._project  = project;
			}
			/// <summary>
			/// Returns the same project instance that was passed to ModifyProject.
			/// </summary>
			public model.Project project
			{
				get
				{
					return this._project;
				}
			}
		}
		/// <summary>
		/// Signature of ModifyFinished handlers; sender is this form.
		/// </summary>
		public delegate void ModifyHandle(object sender, ModifyEventArgs e);
		/// <summary>
		/// Backing delegate for ModifyFinished; btnOk_Click invokes it only after ModifyProject
		/// returns true.
		/// </summary>
		private ModifyHandle _ModifyFinished = null;
		/// <summary>
		/// 导出事件
		/// </summary>
		public event ModifyHandle ModifyFinished
		{
			// Subscription changes are made under lock(this), so concurrent add and remove calls
			// do not lose handlers.
			add
			{
				lock (this)
				{
					this._ModifyFinished += value;
				}
			}
			// Removal takes the same lock as add.
			remove
			{
				lock (this)
				{
					this._ModifyFinished -= value;
				}
			}
		}

		#endregion 导出事件




        #region 添加到项目


        /// <summary>
        /// AddFinished handler of frmAddMeeting: the new meeting is only appended to lvMeeting
        /// here, and btnOk_Click stores it later if its id is -1.
        /// </summary>
        private void DoAddMeetingFinished(object sender, frmAddMeeting.AddEventArgs e)
        {
            // 添加对象
            model.Meeting obj = e.meeting;
            // AddMeetingToListView also recomputes the totals, so the fee boxes reflect the new
            // row at once.
            this.AddMeetingToListView(obj, this.lvMeeting);
        }

        /// <summary>
        /// AddFinished handler of frmAddDevice; like meetings, the row is stored only by
        /// btnOk_Click and only if its id is -1.
        /// </summary>
        private void DoAddDeviceFinished(object sender, frmAddDevice.AddEventArgs e)
        {
            // 添加对象
            model.Device obj = e.device;
            this.AddDeviceToListView(obj, this.lvDevice);
        }

        #endregion 添加到项目


        #region 修改项目

        /// <summary>
        /// ModifyFinished handler of frmAddMeeting; it rewrites the selected row, recomputes the
        /// totals and, for a row that already has an id, saves the meeting immediately rather than
        /// waiting for OK.
        /// </summary>
        private void DoModifyMeetingFinished(object sender, frmAddMeeting.ModifyEventArgs e)
        {
            try
            {
                // SelectedItems[0] throws when nothing is selected; the empty catch then skips the
                // refresh, the recalculation and the engine write together.
                this.SetListViewItemValue(this.lvMeeting.SelectedItems[0], e.meeting);
                this.CalcTotalPrice();
                // An id of -1 marks a row not yet stored; such rows are added by btnOk_Click
                // instead.
                if (e.meeting.id != -1)
                {
                    Global.netProEngine.ModifyMeeting(e.meeting);
                }
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Device counterpart of DoModifyMeetingFinished with the same order: refresh row,
        /// recalculate, then save stored rows at once.
        /// </summary>
        private void DoModifyDeviceFinished(object sender, frmAddDevice.ModifyEventArgs e)
        {
            try
            {
                this.SetListViewItemValue(this.lvDevice.SelectedItems[0], e.device);
                this.CalcTotalPrice();
                if (e.device.id != -1)
                {
                    Global.netProEngine.ModifyDevice(e.device);
                }
            }
            catch
            {
            }
        }
        #endregion 修改项目


        #region "按钮事件"
        /// <summary>
        /// Closes with Cancel and writes nothing, but meeting and device rows that were edited or
        /// deleted while they had an id were already sent to the engine and stay changed.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		/// <summary>
		/// Validates the form, copies it onto a fresh copy of the stored order, saves it and then
		/// stores the child rows, the customer rating and the price details; any failed check shows
		/// a message and returns with the form still open.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
            bool good = false;
            // Recomputes the fee sum first; good stays false when a fee box fails to parse, and
            // that method has already shown the message.
            this.CalcTotalPrice(out good);
            if (!good)
            {
                return;
            }

            // Reloads the order so fields without a control on this form keep their stored values;
            // a missing order returns without a message.
            model.Project project = Global.netProEngine.GetProjectById(this.ProjectId);
            if (project == null)
            {
                return;
            }

            project.description = edtDesc.Text.Trim();

            try
            {
                // exStringJ holds the meeting-language text typed into edtMeetingLan.
                project.exStringJ = this.edtMeetingLan.Text.Trim();
            }
            catch
            { }

            // The name checked is the one reloaded from the store, not edtName, so this only fails
            // when the stored order has an empty name.
            if (project.name.Length < 1)
            {
                // 有错误填写
                MessageBox.Show("名称不能为空，请输入！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Empty text saves 0, while text that does not parse or is 0 or negative saves -1;
                // for example "abc" and "0" both give -1.
                int workCount = 0;
                if (this.edtWorkCount.Text.Trim() != "")
                {
                    try
                    {
                        workCount = Int32.Parse(this.edtWorkCount.Text.Trim());
                    }
                    catch
                    {
                        workCount = -1;
                    }
                    if (workCount <= 0)
                    {
                        workCount = -1;
                    }
                }
                project.workCount = workCount;

                // A unit price that does not parse is saved as 0 without a message, since
                // edtPrice_TextChanged already warned while typing.
                float price = 0;
                string priceString = this.edtPrice.Text.Trim();
                if (priceString.Length > 0)
                {
                    try
                    {
                        price = float.Parse(priceString);
                    }
                    catch
                    {
                    }
                }
                project.price = price;


                // Empty text counts as 0; text that does not parse stops the save.
                float totalPrice = 0;
                priceString = this.edtTotalPrice.Text.Trim();
                if (priceString.Length > 0)
                {
                    try
                    {
                        totalPrice = float.Parse(priceString);
                    }
                    catch
                    {
                        // 有错误填写
                        MessageBox.Show("总价必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                // Only a changed amount is checked against payment and invoice state, so other
                // fields stay editable on a paid or invoiced order.
                if (totalPrice != project.totalPrice)
                {
                    // Reads exIntH straight from the project table for this id; "1" blocks the
                    // change with the already-paid message.
                    string payState = Global.netEngine.FindForString(String.Format("select exIntH from project where id={0}", this.ProjectId), "project");
                    if (payState == "1")
                    {
                        MessageBox.Show("该订单已回款，不能修改订单金额，如需修改，请财务处理后再修改。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // exIntI equal to "-1" or "1" blocks the change, with the invoice-requested
                    // and invoice-handled messages respectively.
                    string invoiceState = Global.netEngine.FindForString(String.Format("select exIntI from project where id={0}", this.ProjectId), "project");
                    if (invoiceState == "-1")
                    {
                        MessageBox.Show("该订单发票在申请中，不能修改订单金额，如需修改，请财务处理后再修改。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    if (invoiceState == "1")
                    {
                        MessageBox.Show("该订单发票申请已处理，不能修改订单金额，如需修改，请财务处理后再修改。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                project.totalPrice = totalPrice;


                // Parsed here so bad text stops the save early; project.paidPrice is set again
                // from the same box further down.
                float paidPrice = 0;
                priceString = this.edtPaid.Text.Trim();
                if (priceString.Length > 0)
                {
                    try
                    {
                        paidPrice = float.Parse(priceString);
                    }
                    catch
                    {
                        // 有错误填写
                        MessageBox.Show("支付价格必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                project.paidPrice = paidPrice;


                // Both sides use two decimals when CalcTotalPrice wrote the calculated box, so a
                // total of 1200 compares "1200.00" with "1200.00"; on a difference, Cancel aborts
                // before anything is saved.
                if (project.totalPrice.ToString("f2") != this.edtCalcTotalPrice.Text)
                {
                    // 有错误填写
                    if (MessageBox.Show("填写实际金额和计算总价不一致，是否继续？", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                    {
                        return;
                    }
                }


                // Empty means 0; for example a prepayment of 500 against an order total of 400 is
                // rejected.
                float prePayTotalPrice = 0;
                priceString = this.edtPrePayTotalPrice.Text.Trim();
                if (priceString.Length > 0)
                {
                    try
                    {
                        prePayTotalPrice = float.Parse(priceString);
                    }
                    catch
                    {
                        // 有错误填写
                        MessageBox.Show("预付款必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                if (prePayTotalPrice > project.totalPrice)
                {
                    // 有错误填写
                    MessageBox.Show("预付款金额不能大于订单金额，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                ///源语言
                project.sourceLanguage = Share.GetSelectLanId(this.cbxSourceLan);
                // Share.GetSelectLanId turns the selected combo entry into the stored language id,
                // as for the source language above.
                project.targetLanguage = Share.GetSelectLanId(this.cbxTargetLan);
                ///专业领域
                project.domain = this.edtDomain.Text.Trim();

                // Index 0 is the blank entry Load puts first, so an index below 1 means no
                // customer was chosen.
                if (this.cbxCustomer.SelectedIndex < 1)
                {
                    // 有错误填写
                    MessageBox.Show("必须指定订单项目所属的客户。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                ////截止日期
                project.payDate = project.proEndDate;


                #region 更改时间
                // The text boxes are authoritative; assigning the pickers fires their
                // ValueChanged, which rewrites the boxes in yyyy-MM-dd HH:mm:ss form.
                try
                {
                    this.edtProBeginTime.Value = DateTime.Parse(this.edtProBeginTime_.Text.Trim());
                    this.edtProEndTime.Value = DateTime.Parse(this.edtProEndTime_.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("项目日期有误，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The pickers' Text uses their custom format, so the stored dates are always in
                // that form.
                project.beginDate = this.edtProBeginTime.Text;
                project.proEndDate = this.edtProEndTime.Text;

                // Equal start and end times are rejected too, not only a start after the end.
                if (this.edtProBeginTime.Value >= this.edtProEndTime.Value)
                {
                    MessageBox.Show("开始日期不能大于截止日期！请检查。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                #endregion 更改时间


                #region 专利难度
                // Packs the ratings as miji|g1,g2,,g4=ppp, with the third slot always empty. Each
                // star is one character, so ppp is the rounded average star count: 3, 5 and 1
                // stars give (3+5+0+1+2)/3 = 3, for example "二级|☆☆☆,☆☆☆☆☆,,☆=3". Load unpacks the
                // same layout.
                try
                {
                    string timeString = edtPingG1.Text.Trim();
                    string translator = edtPingG2.Text.Trim();
                    string deadline = "";
                    string formatisfy = edtPingG4.Text.Trim();
                    int ppp = (timeString.Length + translator.Length + deadline.Length + formatisfy.Length + 2) / 3;

                    project.difficulty = edtMiji.Text.Trim() + "|" + edtPingG1.Text.Trim() + "," + edtPingG2.Text.Trim() + ",," + edtPingG4.Text.Trim() + "=" + ppp.ToString();
                }
                catch
                {
                }
                #endregion
                #region 交替传译记录
                try
                {
                    // exStringA is always set to the fixed interpretation label here, whatever
                    // cbxServiceType shows.
                    project.exStringA = "口译";
                }
                catch
                {
                }
                project.exStringB = cbxProType.Text;
                // exIntF is always written as 2 by this form.
                project.exIntF = 2;

                project.exStringD = edtExStringD.Text.Trim();
                project.exStringE = edtExStringE.Text.Trim();
                project.exStringF = edtExStringF.Text.Trim();


                project.exStringH = edtExStringH.Text.Trim();

                try
                {
                    // exIntC takes the estimated workload; text that is empty or not an integer
                    // saves 0.
                    project.exIntC = int.Parse(this.edtWorkCount0.Text.Trim());
                }
                catch
                {
                    project.exIntC = 0;
                }

                float exIntD = 0;
                priceString = this.edtPriceD.Text.Trim();
                if (priceString.Length > 0)
                {
                    try
                    {
                        exIntD = float.Parse(priceString);
                    }
                    catch
                    {
                        // 有错误填写
                        MessageBox.Show("成本参考价必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                // Stored in hundredths of the amount as an int, so 12.5 becomes 1250; Load divides
                // by 100 again.
                project.exIntD = (int)(exIntD * 100);


                #endregion


                project.remark = this.edtRemark.Text.Trim();
                project.requirement = this.edtRequirement.Text.Trim();
                project.exInfo = this.edtInfo.Text.Trim();
                // Customer entries are built as id=name (see Load), and Get1String with '=' is
                // used to keep the id part, which the rating step later parses as an integer.
                project.customer = this.cbxCustomer.Text.Trim();
                project.customer = Share.Get1String(project.customer, '=');
                project.customerContacter = this.edtCustomerContacter.Text.Trim();
                //项目经理
                project.projectManager = Share.GetUserNameById(Share.GetSelectId(this.cbxProjectManager));
                //客户经理
                project.customerManager = "";
                try
                {
                    // Manager entries are name=trueName, so the part before '=' is stored; a
                    // failure leaves the empty string set just above.
                    project.customerManager = Share.Get1String(this.cbxCustomerManager.Text, '=');
                }
                catch
                { }

                // The create date changes only with the box checked and a non-empty date text,
                // which chbxChangeCreateDate_CheckedChanged fills.
                if (this.chbxChangeCreateDate.Checked)
                {
                    // 修改日期
                    if (this.edtCreateDate.Text.Length > 0)
                    {
                        project.createDate = this.edtCreateDate.Text;
                    }
                }


                try
                {
                    // With nothing selected SelectedItem is null, the call throws and the stored
                    // payState is kept.
                    project.payState = this.cbxPayState.SelectedItem.ToString();
                }
                catch
                {
                }

                // Reset to 0 so empty text saves 0, then parsed again from edtPaid.
                project.paidPrice = 0;
                try
                {
                    if (this.edtPaid.Text.Trim().Length > 0)
                    {
                        project.paidPrice = float.Parse(this.edtPaid.Text.Trim());
                    }
                }
                catch
                {
                    // 有错误填写
                    MessageBox.Show("已支付金额必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                project.payRemark = this.edtPayRemark.Text.Trim();

                // The pay date defaults to the end date and is replaced by edtPayDate when it has
                // text, normalized to yyyy-MM-dd.
                project.payDate = project.proEndDate;

                // 支付日期
                try
                {
                    if (this.edtPayDate.Text.Trim().Length > 0)
                    {
                        DateTime pd = DateTime.Parse(this.edtPayDate.Text.Trim());
                        project.payDate = pd.ToString("yyyy-MM-dd");
                    }
                }
                catch
                {
                    // 有错误填写
                    MessageBox.Show("支付日期格式有误，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }


                // 更新到数据源
                good = Global.netProEngine.ModifyProject(project);
                // On failure the form stays open and no meeting, device, rating or price-detail
                // write takes place.
                if (!good)
                {
                    // 有错误填写
                    MessageBox.Show("修改失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Subscribers are notified before the pending child rows and price details are
                    // written.
                    if (this._ModifyFinished != null)
                    {
                        this._ModifyFinished(this, new ModifyEventArgs(project));
                    }

                    #region 处理订单的一些信息

                    #region 会议

                    // One counter covers both the meeting and the device loop, so the warning
                    // below reports them together.
                    int failedRows = 0;
                    for (int i = 0; i < this.lvMeeting.Items.Count; i++)
                    {
                        try
                        {
                            model.Meeting oo = (model.Meeting)lvMeeting.Items[i].Tag;
                            // An id of -1 marks a row not yet stored. Stored rows were already
                            // written when they were modified. New rows are tied to the order by
                            // id and code before being added. A row that fails is counted and
                            // reported after both lists are written.
                            if (oo.id == -1)
                            {
                                oo.projectId = project.id;
                                oo.projectCode = project.code;
                                if (!Global.netProEngine.AddMeeting(oo)) failedRows++;
                            }
                        }
                        catch
                        {
                            failedRows++;
                        }
                    }

                    #endregion

                    #region 会议设备

                    for (int i = 0; i < this.lvDevice.Items.Count; i++)
                    {
                        try
                        {
                            model.Device oo = (model.Device)lvDevice.Items[i].Tag;
                            if (oo.id == -1)
                            {
                                oo.projectId = project.id;
                                oo.projectCode = project.code;
                                // Passes the same Tag object as oo, which has just been given the
                                // order id and code.
                                if (!Global.netProEngine.AddDevice((model.Device)lvDevice.Items[i].Tag)) failedRows++;
                            }
                        }
                        catch
                        {
                            failedRows++;
                        }
                    }
                    // The warning does not stop the dialog from closing with OK; the order itself
                    // is already saved.
                    if (failedRows > 0)
                    {
                        MessageBox.Show(string.Format("订单已修改，但有{0}条会议或设备信息保存失败，请检查！", failedRows), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    #endregion



                    #region 计算客户的口译项目的质量评估评价

                    // Recomputes the customer's average rating over all its orders whose
                    // difficulty holds a star, and stores it in exIntJ; any failure in this block
                    // is ignored.
                    try
                    {
                        // Single quotes in the customer id are doubled so they stay inside the SQL
                        // string literal.
                        string condition = String.Format("((customer='{0}') and (difficulty like '%☆%'))", project.customer.Replace("'", "''"));
                        model.Project[] kprojs = Global.netProEngine.GetProjectByCondition(condition);
                        int count = 0;
                        string baseData = "";
                        int dif = 0;
                        for (int j = 0; j < kprojs.Length; j++)
                        {
                            baseData = kprojs[j].difficulty.Trim();
                            // Get2String with '=' is used to take the number written after '=' by
                            // the packing step above.
                            baseData = Share.Get2String(baseData, '=');
                            try
                            {
                                dif = Int32.Parse(baseData);
                            }
                            catch
                            {
                            }
                            count = count + dif;
                        }
                        int averageValue = 0;
                        if (kprojs.Length > 0)
                        {
                            // Adding half the count before integer division rounds to nearest, for
                            // example ratings 3 and 4 give (7+1)/2 = 4.
                            averageValue = (count + kprojs.Length / 2) / kprojs.Length;
                        }
                        // A customer id that is not an integer throws here, and the catch skips
                        // the customer update.
                        model.Customer cust = Global.netCustomerEngine.GetCustomerById(Int32.Parse(project.customer));
                        cust.exIntJ = averageValue;
                        Global.netCustomerEngine.ModifyCustomer(cust);
                    }
                    catch
                    {
                    }

                    #endregion 计算客户的口译项目的质量评估评价

                    #region 订单费用明细
                    // Reuses the first stored price-detail record for this order when one exists;
                    // good1 stays true only when a new one must be added.
                    model.ProPrice obj = new model.ProPrice();
                    bool good1 = true;
                    try
                    {
                        model.ProPrice[] objs = Global.netProEngine.GetProPriceByCondition(String.Format("ProjectId={0}", project.id));
                        if (objs.Length > 0)
                        {
                            obj = objs[0];
                            good1 = false;
                        }
                    }
                    catch { }

                    // These identifying fields and totalPrice matter only for a new record; the
                    // update branch writes the amount columns alone.
                    obj.projectId = project.id;
                    obj.projectCode = project.code;
                    obj.projectName = project.name;
                    obj.priceType = "口译";

                    obj.totalPrice = project.totalPrice;
                    obj.priceNameA = "翻译费";
                    priceString = this.edtMeeetingTotalPrice.Text.Trim();
                    if (priceString.Length > 0)
                    {
                        try
                        {
                            obj.totalPriceA = float.Parse(priceString);
                        }
                        catch
                        {
                        }
                    }

                    obj.priceNameB = "设备费";
                    priceString = this.edtDeviceTotalPrice.Text.Trim();
                    if (priceString.Length > 0)
                    {
                        try
                        {
                            obj.totalPriceB = float.Parse(priceString);
                        }
                        catch
                        {
                        }
                    }
                    obj.priceNameC = "交通费";
                    priceString = this.edtJTTotalPrice.Text.Trim();
                    if (priceString.Length > 0)
                    {
                        try
                        {
                            obj.totalPriceC = float.Parse(priceString);
                        }
                        catch
                        {
                        }
                    }
                    obj.priceNameD = "食宿费";
                    priceString = this.edtSSTotalPrice.Text.Trim();
                    if (priceString.Length > 0)
                    {
                        try
                        {
                            obj.totalPriceD = float.Parse(priceString);
                        }
                        catch
                        {
                        }
                    }
                    obj.priceNameE = "超时费";
                    priceString = this.edtCSTotalPrice.Text.Trim();
                    if (priceString.Length > 0)
                    {
                        try
                        {
                            obj.totalPriceE = float.Parse(priceString);
                        }
                        catch
                        {
                        }
                    }
                    obj.priceNameH = "预付款";
                    priceString = this.edtPrePayTotalPrice.Text.Trim();
                    if (priceString.Length > 0)
                    {
                        try
                        {
                            obj.totalPriceH = float.Parse(priceString);
                        }
                        catch
                        {
                        }
                    }
                    obj.priceNameI = "其它费用";
                    priceString = this.edtOtherTotalPrice.Text.Trim();
                    if (priceString.Length > 0)
                    {
                        try
                        {
                            obj.totalPriceI = float.Parse(priceString);
                        }
                        catch
                        {
                        }
                    }

                    bool good2 = false;
                    try
                    {
                        if (good1)
                        {
                            good2 = Global.netProEngine.AddProPrice(obj);
                        }
                        else
                        {
                            // Writes the ten amount columns A to J by record id; F, G and J keep
                            // whatever the loaded record held.
                            string value0 = String.Format("totalPriceA={0},totalPriceB={1},totalPriceC={2},totalPriceD={3},totalPriceE={4},totalPriceF={5},totalPriceG={6},totalPriceH={7},totalPriceI={8},totalPriceJ={9}", obj.totalPriceA, obj.totalPriceB, obj.totalPriceC, obj.totalPriceD, obj.totalPriceE, obj.totalPriceF, obj.totalPriceG, obj.totalPriceH, obj.totalPriceI, obj.totalPriceJ);
                            good2 = Global.netProEngine.UpdateProPriceByCondition(value0, String.Format("id={0}", obj.id));
                        }
                    }
                    catch
                    {
                    }
                    // A failed price-detail save only warns; the dialog still closes with OK.
                    if (!good2)
                    {
                        MessageBox.Show("保存订单费用明细时出错！费用明细未被保存。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }


                    #endregion 订单费用明细

                    #endregion

                    this.DialogResult = DialogResult.OK;
                    this.Close();

                }
            }
		}
        #endregion "按钮事件"

        #region 加载、首次显示事件

        /// <summary>
        /// Fills the form from the stored order: simple fields, the packed ratings, customers and
        /// contacts, dates, managers, payment, price details and the meeting and device rows, then
        /// recalculates totals and sets the type combos. It returns early with empty controls if
        /// the order is missing.
        /// </summary>
        private void frmAddProject_Load(object sender, System.EventArgs e)
		{
            Share.GetEdtSettingValue("保密级别",this.edtMiji);

            model.Language[] langs = Global.Languages;


			// View mode hides OK and disables adding, editing and deleting rows; the view buttons
			// stay usable.
			if (this.IsView) {
                this.Text = "查看订单信息";
                btnOk.Visible = false;
                this.btnMeetingAdd.Enabled = false;
                this.btnMeetingModify.Enabled = false;
                this.btnMeetingDelete.Enabled = false;
                this.btnDeviceAdd.Enabled = false;
                this.btnDeviceModify.Enabled = false;
                this.btnDeviceDelete.Enabled = false;
			}

            
            // Without a stored order the form stays empty and OK also returns silently.
            model.Project obj=Global.netProEngine.GetProjectById(this.ProjectId);
            if (obj == null)
            { return; }

            // Only the first price-detail record for the order is used, matching btnOk_Click.
            model.ProPrice costObj = null;
            try
            {
                model.ProPrice[] objs = Global.netProEngine.GetProPriceByCondition(String.Format("ProjectId={0}", ProjectId));
                if (objs.Length > 0)
                {
                    //修改
                    costObj = objs[0];
                }
            }
            catch { }

            this.edtCode.Text = "" + obj.code.ToString();

            // This second assignment replaces the first, so edtCode shows the numeric order id.
            this.edtCode.Text = "" + obj.id;

            this.edtName.Text = obj.name;
            this.edtDesc.Text = obj.description;

            this.edtExStringD.Text = obj.exStringD;
            this.edtExStringE.Text = obj.exStringE;
            this.edtExStringF.Text = obj.exStringF;
            this.edtExStringG.Text = obj.exStringG;
            this.edtExStringH.Text = obj.exStringH;
            this.cbxPriceUnit.Text = obj.exStringI;
            this.edtPrice.Text = obj.price.ToString();
            this.edtWorkCount0.Text = obj.exIntC.ToString();
            // Temporary value; CalcTotalPrice near the end of Load overwrites this box with the
            // fee sum.
            this.edtCalcTotalPrice.Text =obj.exIntD.ToString();

            this.cbxClass.Text = obj.exStringG;

            // 加载
            this.edtDomain.Items.Add("");
            // A blank entry comes first, then the global domain list when it has any entries.
            if (Global.Domains.Length > 0)
            {
                Share.AddDomainsToComboBox(Global.Domains, this.edtDomain, false);
            }
            this.edtDomain.Text=obj.domain;

            // edtDifficulty is hidden and only shows the raw packed string.
            this.edtDifficulty.Text = obj.difficulty;
            //**评估验收信息
            this.edtMiji.Text = Share.Get1String(obj.difficulty, '|');
            // Reverses the packing done by OK: the part after '|' and before '=' is split on ',',
            // and for "☆☆☆,☆☆☆☆☆,,☆" parts 0, 1 and 3 are the three ratings.
            string dt = Share.Get2String(obj.difficulty, '|');
            dt = Share.Get1String(dt, '=');
            if (dt.Length > 0)
            {
                string[] parts = dt.Split(',');
                // A string with fewer parts throws on the missing index; ratings assigned before
                // that point stay set.
                try
                {
                    //*时间周期
                    this.edtPingG1.Text = parts[0];
                    //*译员投入数量
                    this.edtPingG2.Text = parts[1];
                    //*格式符合度
                    this.edtPingG4.Text = parts[3];
                }
                catch { }
            }

            if (obj.exStringJ != null)
            {
                this.edtMeetingLan.Text = obj.exStringJ;
            }

            // 数量
                this.edtWorkCount.Text = obj.workCount.ToString();

                // Zero or negative workloads, which OK saves for empty or bad input, are shown as
                // an empty box.
                if (obj.workCount <= 0)
                {
                    this.edtWorkCount.Text = "";
                }

			
			this.edtRemark.Text=obj.remark;
            this.edtInfo.Text = obj.exInfo;
			this.edtRequirement.Text=obj.requirement;

            this.edtPrice.Text = obj.price.ToString();
            if (obj.price <= 0)
            {
                this.edtPrice.Text = "";
            }
            this.edtTotalPrice.Text = obj.totalPrice.ToString("f2");
            if (obj.totalPrice <= 0)
            {
                this.edtTotalPrice.Text = "0.00";
            }
            // exIntD is stored in hundredths, so 1250 is shown as "12.50".
            this.edtPriceD.Text = (obj.exIntD / 100f).ToString("f2");

            #region 所属客户

            // The cached customer list is reloaded only when the store's row count differs from
            // the cache length.
            long recordCount = Global.netCustomerEngine.GetCustomerCountByCondition("1=1");
            if (recordCount != Global.Customers.Length)
            {
                // 去数源头
                Global.Customers = Global.netCustomerEngine.GetAllCustomer();
            }

            model.Customer[] custs = Global.Customers;
            int count = custs.Length;
            // The blank first entry keeps index 0 meaning no customer, which btnOk_Click relies
            // on.
            this.cbxCustomer.Items.Add("");
            if (count > 0)
            {
                Share.AddCustomersToComboBox(custs, this.cbxCustomer, Global.User, false);
            }

            //指定
            try
            {
                // Selecting fires cbxCustomer_SelectedIndexChanged, which reloads the contact
                // list, so the contact text must be set after this line; an entry that is not
                // found gives index -1 and clears the selection.
                this.cbxCustomer.SelectedIndex = this.cbxCustomer.Items.IndexOf(obj.customer + "=" + Global.GetCustomerNameById(obj.customer));
            }
            catch
            { }

            this.edtCustomerContacter.Text = obj.customerContacter;

            #endregion 所属客户

            //开始
            try
            {
                // The text boxes take beginDate and endDate, while the pickers take beginDate and
                // proEndDate; setting a picker fires ValueChanged, which rewrites the matching
                // text box in picker format.
                edtProBeginTime_.Text = obj.beginDate;
                edtProEndTime_.Text = obj.endDate;

                this.edtProBeginTime.Value=DateTime.Parse (obj.beginDate);

                //结束
                this.edtProEndTime.Value =DateTime.Parse (obj.proEndDate);
            }
            catch { }

            // pnlProjectManager is visible from the designer, so the manager list is loaded and
            // the stored name selected.
            if (this.pnlProjectManager.Visible)
            {
                try
                {
                    //加载到combobox
                    Share.LoadProjectManagerToCombox(this.cbxProjectManager);
                    Share.SelectItemByName(this.cbxProjectManager, obj.projectManager);
                }
                catch
                { }
            }

            // Forced visible, so the following block always runs.
            this.pnlCustomerManager.Visible = true;
            if (this.pnlCustomerManager.Visible)
            {
                try
                {
                    //加载到combobox
                    LoadCustomererManagerToComboBox(this.cbxCustomerManager);
                    Share.SelectItemByName2(this.cbxCustomerManager, obj.customerManager);
                }
                catch
                { 	}
            }

            try
            {
                // A pay state not in the list gives index -1 and no selection; a null pay state
                // throws and is ignored.
                this.cbxPayState.SelectedIndex = this.cbxPayState.Items.IndexOf(obj.payState.Trim());
            }
            catch
            {		
            }



            // 已支付
            this.edtPaid.Text = obj.paidPrice.ToString("f2");
            this.edtPayDate.Text = obj.payDate;
            this.edtPayRemark.Text = obj.payRemark;

            try
            {
                // Shows the pay date as yyyy-MM-dd when it parses; otherwise the raw stored text
                // set above stays.
                this.edtPayDate.Text = DateTime.Parse(obj.payDate).ToString("yyyy-MM-dd");
            }
            catch
            { }


            // The project manager can be changed only while the order has no members.
            this.cbxProjectManager.Enabled = (obj.members.Length<1);



            // Each assignment fires the box's TextChanged, which runs CheckValue on the formatted
            // amount.
            if (costObj != null)
            {
                this.edtJTTotalPrice.Text = costObj.totalPriceC.ToString("f2");
                this.edtSSTotalPrice.Text = costObj.totalPriceD.ToString("f2");
                this.edtCSTotalPrice.Text = costObj.totalPriceE.ToString("f2");
                this.edtOtherTotalPrice.Text = costObj.totalPriceI.ToString("f2");
                this.edtPrePayTotalPrice.Text = costObj.totalPriceH.ToString("f2");
            }

            #region 会议、会议设备

            // Each row added also recomputes the totals; a failed query leaves the list empty.
            try
            {
                model.Meeting[] meetings = Global.netProEngine.GetMeetingByCondition(String.Format("projectid={0}", ProjectId));
                for (int i = 0; i < meetings.Length; i++)
                {
                    this.AddMeetingToListView(meetings[i], this.lvMeeting);
                }
            }
            catch
            { }

            try
            {
                model.Device[] devices = Global.netProEngine.GetDeviceByCondition(String.Format("projectid={0}", ProjectId));
                for (int i = 0; i < devices.Length; i++)
                {
                    this.AddDeviceToListView(devices[i], this.lvDevice);
                }
            }
            catch
            { }

            #endregion 会议、会议设备


            // Replaces the exIntD value shown earlier with the sum of rows and fee boxes.
            this.CalcTotalPrice();


            this.cbxServiceType.Text = obj.exStringA;
            this.cbxProType.Text = obj.exStringB;
            // Any order type other than the two listed values is shown as the ordinary-project
            // label.
            if (this.cbxProType.Text != ("询价订单") && this.cbxProType.Text != ("结算订单"))
            {
                this.cbxProType.Text = "普通项目";
            }
            this.cbxCustomerSource.Text = obj.exStringC;

        }



        #region 填充对象到控件
        /// <summary>
        /// 加载客户经理到下拉框
        /// </summary>
        /// <param name="cbx"></param>
        private void LoadCustomererManagerToComboBox(ComboBox cbx)
        {
            // Rebuilds the customer-manager list as name=trueName entries from users of the QD,
            // XSJL or Software types plus admin. A current user of type XSJL sees only itself and
            // names in UserCanManageUserNamesArr; a Software user sees only itself; other users
            // see all matches.
            try
            {
                cbx.Items.Clear();
            }
            catch
            {
            }
            string condition = ("(types=" + ((int)(Global.ProjectUserTypes.QD)).ToString() +
                        ") or (types=" + ((int)(Global.ProjectUserTypes.XSJL)).ToString() +
                        ") or (types=" + ((int)(Global.ProjectUserTypes.Software)).ToString() +
                        ")  or ([name]='admin')");
            model.User[] users = Global.netUserEngine.GetUserByCondition(condition);
            // With no matching users the list stays empty.
            if (users.Length < 1) return;
            for (int i = 0; i < users.Length; i++)
            {
                // Names are compared case-insensitively, with the candidate name trimmed, against
                // the logged-in user.
                if ((Global.User.types == ((int)Global.ProjectUserTypes.XSJL))
                    && 
                    (
                     ((users[i]).name.ToLower().Trim() != Global.UserName.ToLower())
                     &&
                     (!Share.IsStringInArray(users[i].name, Global.UserCanManageUserNamesArr))
                    )
                    )
                {
                    continue;
                }
                if ((Global.User.types == ((int)Global.ProjectUserTypes.Software))
                        && ((users[i]).name.ToLower() != Global.UserName.ToLower()))
                {
                    continue;
                }
                cbx.Items.Add(((model.User)users[i]).name.ToString() + "=" + ((model.User)users[i]).trueName);
            }
        }

        #endregion 填充对象到控件





        #endregion 加载、首次显示事件




        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblPreEndTime_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles the form height between 683 and 583; the button is hidden in the designer.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            int MidHeight = 583;
            int MaxHeight = 683;
            if (this.Height < MaxHeight)
            {
                this.Height = MaxHeight;
            }
            else
            {
                this.Height = MidHeight;
            }
        }

        private void edtRequirement_TextChanged(object sender, EventArgs e)
        {

        }


        #region 工作量和单价

        /// <summary>
        /// Warns with a message box each time the text does not parse, then recomputes through
        /// CacTotalPrice; the parsed value is not kept.
        /// </summary>
        private void edtPrice_TextChanged(object sender, EventArgs e)
        {

            float price = 0;
            string priceString = this.edtPrice.Text.Trim();
            if (priceString.Length > 0)
            {
                try
                {
                    price = float.Parse(priceString);
                }
                catch
                {
                    // 有错误填写
                    MessageBox.Show("单价必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            this.CacTotalPrice();
        }

        /// <summary>
        /// Same pattern as the price box: warn on text that is not an integer, then recompute.
        /// </summary>
        private void edtWorkCount_TextChanged(object sender, EventArgs e)
        {

            int workCount = 0;
            string workCountString = this.edtWorkCount.Text.Trim();
            if (workCountString.Length > 0)
            {
                try
                {
                    workCount = Int32.Parse(workCountString);
                }
                catch
                {
                    // 有错误填写
                    MessageBox.Show("工作量必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
            }
            this.CacTotalPrice();
        }

        private void edtCalcTotalPrice_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only warns on non-numeric text; CacTotalPrice also writes this box, which runs this
        /// check again.
        /// </summary>
        private void edtTotalPrice_TextChanged(object sender, EventArgs e)
        {
            float price = 0;
            string priceString = this.edtTotalPrice.Text.Trim();
            if (priceString.Length > 0)
            {
                try
                {
                    price = float.Parse(priceString);
                }
                catch
                {
                    // 有错误填写
                    MessageBox.Show("总价必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }



        /// <summary>
        /// Copies the picked day into the editable pay-date text box.
        /// </summary>
        private void dateTimePicker1PayDate_ValueChanged(object sender, EventArgs e)
        {
            this.edtPayDate.Text = this.dateTimePicker1PayDate.Value.ToString("yyyy-MM-dd");
        }

        private void dateTimePicker1PayDate_CloseUp(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Keeps the start-time text box equal to the picker in yyyy-MM-dd HH:mm:ss form.
        /// </summary>
        private void edtProBeginTime_ValueChanged(object sender, EventArgs e)
        {
            edtProBeginTime_.Text = edtProBeginTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Same mirroring for the end time.
        /// </summary>
        private void edtProEndTime_ValueChanged(object sender, EventArgs e)
        {
            edtProEndTime_.Text = edtProEndTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Updates the unit labels from the chosen price unit and recomputes; an empty unit
        /// restores the per-thousand labels.
        /// </summary>
        private void cbxPriceUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if( this.cbxPriceUnit.Text!="")
            {
                this.lblPriceUnit.Text = "(" + this.cbxPriceUnit.Text + ")";
                // Get2String with '/' is used to take the part after the slash, so a unit of "元/页"
                // shows "(页)" as the workload unit.
                this.lblWorkCountUnit.Text = "(" + Share.Get2String(this.cbxPriceUnit.Text , '/') + ")";
                this.lblWorkCount0Unit.Text = this.lblWorkCountUnit.Text;
                // Every per-thousand unit starts with "元/", so 千 is never at position 0 and > 0 is
                // enough. These units go back to the per-thousand-word labels.
                if (this.cbxPriceUnit.Text.IndexOf("千") > 0)
                {
                    this.lblPriceUnit.Text = "(元/千字)";
                    this.lblWorkCountUnit.Text = ("(字数)");
                    this.lblWorkCount0Unit.Text = this.lblWorkCountUnit.Text;
                }
            }
            else
            {
                 this.lblPriceUnit.Text = "(元/千字)";
                    this.lblWorkCountUnit.Text = ("(字数)");
                    this.lblWorkCount0Unit.Text = this.lblWorkCountUnit.Text;
            }
            this.CacTotalPrice();
        }

        /// <summary>
        /// This works from a unit price and an integer workload. A unit containing 千, or no unit at
        /// all, is priced per thousand. For example, price 150 and workload 2000 give 300. A
        /// decimal workload or empty input fails to parse and clears the target box. It writes both
        /// edtCalcTotalPrice and edtTotalPrice.
        /// </summary>
        private void CacTotalPrice()
        {

            #region 计算的总价

            try
            {
                // First pass uses the estimated workload edtWorkCount0 and writes a whole-number
                // result to the calculated box.
                float price = float.Parse(this.edtPrice.Text.Trim());
                int workcount = int.Parse(this.edtWorkCount0.Text.Trim());
                float totalPrice = price * workcount;
                // The non-short-circuit | evaluates both tests; the result matches ||.
                if ((this.cbxPriceUnit.Text.IndexOf("千") >= 0) | (this.cbxPriceUnit.Text=="" ))
                {
                    totalPrice = totalPrice / 1000;
                }
                this.edtCalcTotalPrice.Text = totalPrice.ToString("f0");
            }
            catch
            {
                this.edtCalcTotalPrice.Text = "";
            }
            #endregion 计算的总价



            #region 计算的总价

            // Second pass uses the actual workload edtWorkCount and writes two decimals; for
            // example price 150, workload 2001 and unit "元/页" give 300150.00.
            try
            {
                float price = float.Parse(this.edtPrice.Text.Trim());
                int workcount = int.Parse(this.edtWorkCount.Text.Trim());
                float totalPrice = price * workcount;
                if ((this.cbxPriceUnit.Text.IndexOf("千") >= 0) | (this.cbxPriceUnit.Text == ""))
                {
                    totalPrice = totalPrice / 1000;
                }
                this.edtTotalPrice.Text = totalPrice.ToString("f2");
            }
            catch
            {
                this.edtTotalPrice.Text = "";
            }
            #endregion 计算的总价

        }

        /// <summary>
        /// Estimated workload changes recompute through the same method as price and actual
        /// workload.
        /// </summary>
        private void edtWorkCount0_TextChanged(object sender, EventArgs e)
        {
            this.CacTotalPrice();
        }

        #endregion 工作量和单价



        #region 会议
        /// <summary>
        /// Opens the add-meeting dialog; the new row reaches the list only through
        /// DoAddMeetingFinished, so the dialog result is not used.
        /// </summary>
        private void btnMeetingAdd_Click(object sender, EventArgs e)
        {
            frmAddMeeting dlg = new frmAddMeeting();
            dlg.AddFinished += new frmAddMeeting.AddHandle(this.DoAddMeetingFinished);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
            }
        }

        #endregion



        #region 会议设备
        /// <summary>
        /// Device counterpart of btnMeetingAdd_Click; the row arrives through DoAddDeviceFinished.
        /// </summary>
        private void btnDeviceAdd_Click(object sender, EventArgs e)
        {
            frmAddDevice dlg = new frmAddDevice();
            dlg.AddFinished += new frmAddDevice.AddHandle(this.DoAddDeviceFinished);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// Requires a selected row; DoModifyDeviceFinished then refreshes that row and saves it if
        /// it already has an id.
        /// </summary>
        private void btnDeviceModify_Click(object sender, EventArgs e)
        {
            model.Device obj = null;
            if (!CheckSelect(ref obj, true))
            {
                return;
            }

            frmAddDevice dlg = new frmAddDevice();
            dlg.IsModify = true;
            dlg.obj = obj;
            dlg.ModifyFinished += new frmAddDevice.ModifyHandle(DoModifyDeviceFinished);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// Removes the row and recomputes totals first, then deletes a stored device at once, so
        /// Cancel cannot bring it back.
        /// </summary>
        private void btnDeviceDelete_Click(object sender, EventArgs e)
        {
            model.Device obj = null;
            if (!CheckSelect(ref obj, true))
            {
                return;
            }

            try
            {
                this.lvDevice.SelectedItems[0].Remove();
                this.CalcTotalPrice();
                if (obj.id != -1)
                {
                    Global.netProEngine.DeleteDevice(obj);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the device dialog read-only for the selected row; nothing is written back.
        /// </summary>
        private void btnDeviceView_Click(object sender, EventArgs e)
        {
            model.Device obj = null;
            if (!CheckSelect(ref obj, true))
            {
                return;
            }

            frmAddDevice dlg = new frmAddDevice();
            dlg.IsView = true;
            dlg.obj = obj;
            dlg.ShowDialog();
        }

        /// <summary>
        /// The item is added before its values are set, so Items.Count already includes it and the
        /// new row's serial is its count, for example "3" for the third row.
        /// </summary>
        public void AddMeetingToListView(model.Meeting obj, ListView lv)
        {
            if (obj != null)
            {
                ListViewItem item = new ListViewItem();
                lv.Items.Add(item);
                this.SetListViewItemValue(item, obj);
                this.CalcTotalPrice();
            }
        }

        /// <summary>
        /// Clearing SubItems also clears the item text, so all columns are rewritten here in column
        /// order: serial, name, date, place and price.
        /// </summary>
        public void SetListViewItemValue(ListViewItem item, model.Meeting obj)
        {
            if (item == null) { return; }
            if (obj != null)
            {
                item.SubItems.Clear();
                item.Tag = obj;
                item.Text = this.lvMeeting.Items.Count.ToString();
                string bt=obj.beginDate;
                item.SubItems.Add(obj.meetingName);
                try{
                    // The begin date is shortened to yyyy-MM-dd when it parses; otherwise the raw
                    // text is shown.
                    bt = DateTime.Parse(obj.beginDate).ToString("yyyy-MM-dd");
                }catch{}
                item.SubItems.Add(bt);
                item.SubItems.Add(obj.meetingPlace);
                item.SubItems.Add(obj.totalPrice.ToString("f2"));

            }
        }

        /// <summary>
        /// Same order as AddMeetingToListView: add the item, fill it from the device, recompute
        /// totals.
        /// </summary>
        public void AddDeviceToListView(model.Device obj, ListView lv)
        {
            if (obj != null)
            {
                ListViewItem item = new ListViewItem();
                lv.Items.Add(item);
                this.SetListViewItemValue(item, obj);
                this.CalcTotalPrice();
            }
        }

        /// <summary>
        /// Rewrites all nine device columns from the object, in the same order as the lvDevice
        /// headers.
        /// </summary>
        public void SetListViewItemValue(ListViewItem item, model.Device obj)
        {
            if (item == null) { return; }
            if (obj != null)
            {
                item.SubItems.Clear();
                item.Tag = obj;
                item.Text = this.lvDevice.Items.Count.ToString();
                item.SubItems.Add(obj.meetingName);
                item.SubItems.Add(obj.devCount.ToString());
                item.SubItems.Add(obj.machineCount.ToString());
                item.SubItems.Add(obj.receiverCount.ToString());
                item.SubItems.Add(obj.panelCount.ToString());
                item.SubItems.Add(obj.roomCount.ToString());
                item.SubItems.Add(obj.benchCount.ToString());
                item.SubItems.Add(obj.totalPrice.ToString("f2"));

            }
        }
        #endregion



        #region 计算价格

        /// <summary>
        /// Manual recalculation; a bad fee box shows its message inside CalcTotalPrice.
        /// </summary>
        private void btnCalcTotalPrice_Click(object sender, EventArgs e)
        {
            this.CalcTotalPrice();
        }

        /// <summary>
        /// Convenience overload for callers that do not need to know whether parsing succeeded.
        /// </summary>
        private void CalcTotalPrice()
        {
            bool neek = false;
            this.CalcTotalPrice(out neek);
        }


        /// <summary>
        /// Sums the row prices into the two read-only boxes, then parses and reformats the travel,
        /// lodging, overtime and other fee boxes; the first box that fails shows a message and
        /// returns with good false, leaving edtCalcTotalPrice unchanged. Meetings 1000 and 500, a
        /// device at 300 and travel 200 give 2000.00. The prepayment is not part of the sum.
        /// </summary>
        private void CalcTotalPrice(out bool good)
        {
            good=false;
            float meeetingTotalPrice = 0;
            for (int i = 0; i < this.lvMeeting.Items.Count; i++)
            {
                try
                {
                    // A Tag that is not a model.Meeting throws and is skipped, adding nothing to
                    // the sum.
                    meeetingTotalPrice = meeetingTotalPrice + ((model.Meeting)this.lvMeeting.Items[i].Tag).totalPrice;
                }
                catch { }
            }
            float deviceTotalPrice = 0;
            for (int i = 0; i < this.lvDevice.Items.Count; i++)
            {
                try
                {
                    deviceTotalPrice = deviceTotalPrice + ((model.Device)this.lvDevice.Items[i].Tag).totalPrice;
                }
                catch { }
            }
            this.edtMeeetingTotalPrice.Text = meeetingTotalPrice.ToString("f2");
            this.edtDeviceTotalPrice.Text = deviceTotalPrice.ToString("f2");
            float jtTotalPrice = 0;
            if (this.edtJTTotalPrice.Text.Trim().Length > 0)
            {
                try
                {
                    jtTotalPrice = float.Parse(this.edtJTTotalPrice.Text.Trim());
                    // Rewriting the box in two-decimal form fires its TextChanged check once more.
                    this.edtJTTotalPrice.Text =jtTotalPrice.ToString("f2");
                }
                catch {
                    // 有错误填写
                    MessageBox.Show("交通费必须是数字，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            float ssTotalPrice = 0;
            if (this.edtSSTotalPrice.Text.Trim().Length > 0)
            {
                try
                {
                    ssTotalPrice = float.Parse(this.edtSSTotalPrice.Text.Trim());
                    this.edtSSTotalPrice.Text = ssTotalPrice.ToString("f2");
                }
                catch
                {
                    // 有错误填写
                    MessageBox.Show("食宿费必须是数字，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            float csTotalPrice = 0;
            if (this.edtCSTotalPrice.Text.Trim().Length > 0)
            {
                try
                {
                    csTotalPrice = float.Parse(this.edtCSTotalPrice.Text.Trim());
                    this.edtCSTotalPrice.Text = csTotalPrice.ToString("f2");
                }
                catch
                {
                    // 有错误填写
                    MessageBox.Show("超时费必须是数字，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }


            float otherTotalPrice = 0;
            if (this.edtOtherTotalPrice.Text.Trim().Length > 0)
            {
                try
                {
                    otherTotalPrice = float.Parse(this.edtOtherTotalPrice.Text.Trim());
                    this.edtOtherTotalPrice.Text = otherTotalPrice.ToString("f2");
                }
                catch
                {
                    // 有错误填写
                    MessageBox.Show("其它费用必须是数字，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // Sum of rows and the four fee boxes, written with two decimals so OK can compare it
            // with the order total.
            this.edtCalcTotalPrice.Text = (meeetingTotalPrice + deviceTotalPrice + jtTotalPrice + ssTotalPrice + csTotalPrice + otherTotalPrice).ToString("f2");

            good = true;
        }

        /// <summary>
        /// Copies the calculated sum into the order amount only while that box is enabled.
        /// </summary>
        private void btnCopyCalcPrice_Click(object sender, EventArgs e)
        {
            if (this.edtTotalPrice.Enabled)
            {
                this.edtTotalPrice.Text = this.edtCalcTotalPrice.Text;
            }
        }
        




        #endregion 计算价格


        #region 会议
        /// <summary>
        /// Requires a selected meeting; DoModifyMeetingFinished then refreshes the row and saves it
        /// if it already has an id.
        /// </summary>
        private void btnMeetingModify_Click(object sender, EventArgs e)
        {
            model.Meeting obj = null;
            if (!CheckSelect(ref obj, true))
            {
                return;
            }

            frmAddMeeting dlg = new frmAddMeeting();
            dlg.IsModify = true;
            dlg.obj = obj;
            dlg.ModifyFinished += new frmAddMeeting.ModifyHandle(DoModifyMeetingFinished);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// Removes the row and recomputes first, then deletes a stored meeting immediately.
        /// </summary>
        private void btnMeetingDelete_Click(object sender, EventArgs e)
        {
            model.Meeting obj = null;
            if (!CheckSelect(ref obj, true))
            {
                return;
            }

            try
            {
                this.lvMeeting.SelectedItems[0].Remove();
                this.CalcTotalPrice();
                if (obj.id != -1)
                {
                    Global.netProEngine.DeleteMeeting(obj);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the meeting dialog read-only; nothing is written back.
        /// </summary>
        private void btnMeetingView_Click(object sender, EventArgs e)
        {
            model.Meeting obj = null;
            if (!CheckSelect(ref obj, true))
            {
                return;
            }

            frmAddMeeting dlg = new frmAddMeeting();
            dlg.IsView = true;
            dlg.obj = obj;
            dlg.ShowDialog();
        }

        /// <summary>
        /// Fills obj with the selected meeting and returns true, or returns false with an optional
        /// message when nothing is selected.
        /// </summary>
        public bool CheckSelect(ref model.Meeting obj, bool showMessage)
        {
            bool good = false;
            try
            {
                obj = this.GetSelectedMeetingFromListView(this.lvMeeting);
            }
            catch
            {
            }
            if (obj != null)
            {
                good = true;
            }
            else
            {
                if (showMessage)
                {
                    // 未选择记录
                    MessageBox.Show("请先选择一个记录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

            return good;
        }

        /// <summary>
        /// Returns null for an empty list or no selection; a Tag of another type makes the cast
        /// throw, which CheckSelect catches.
        /// </summary>
        public model.Meeting GetSelectedMeetingFromListView(ListView lv)
        {
            model.Meeting obj = null;
            if (lv.Items.Count < 1) { return obj; }
            if (lv.SelectedItems.Count < 1) { return obj; }
            ListViewItem item = lv.SelectedItems[0];
            obj = (model.Meeting)item.Tag;
            return obj;
        }

        #endregion



        #region 会议设备

        /// <summary>
        /// Device counterpart of the meeting CheckSelect with the same message.
        /// </summary>
        public bool CheckSelect(ref model.Device obj, bool showMessage)
        {
            bool good = false;
            try
            {
                obj = this.GetSelectedDeviceFromListView(this.lvDevice);
            }
            catch
            {
            }
            if (obj != null)
            {
                good = true;
            }
            else
            {
                if (showMessage)
                {
                    // 未选择记录
                    MessageBox.Show("请先选择一个记录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

            return good;
        }

        /// <summary>
        /// Same rules as GetSelectedMeetingFromListView, casting the Tag to model.Device.
        /// </summary>
        public model.Device GetSelectedDeviceFromListView(ListView lv)
        {
            model.Device obj = null;
            if (lv.Items.Count < 1) { return obj; }
            if (lv.SelectedItems.Count < 1) { return obj; }
            ListViewItem item = lv.SelectedItems[0];
            obj = (model.Device)item.Tag;
            return obj;
        }

        #endregion




        /// <summary>
        /// Reloads the project-manager list for the selected group; a selection that is not a
        /// model.UserGroup throws and is ignored.
        /// </summary>
        private void cbxDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                model.UserGroup ug = (model.UserGroup)this.cbxDepartment.SelectedItem;
                Share.LoadProjectManagerToCombox(this.cbxProjectManager, ug);
            }
            catch
            { }
        }

        /// <summary>
        /// Opens the customer picker and writes its result into the customer combo's text;
        /// selection and the contact reload follow from the combo's own handling.
        /// </summary>
        private void btnSelCustomer_Click(object sender, EventArgs e)
        {
            frmSelectOneCustomer dlg = new frmSelectOneCustomer();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.cbxCustomer.Text = dlg.SelectedCustomer;
            }
        }

        /// <summary>
        /// Checking loads the stored create date into the text box and enables the picker;
        /// unchecking clears the text, so OK keeps the stored date.
        /// </summary>
        private void chbxChangeCreateDate_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chbxChangeCreateDate.Checked)
            {
                model.Project obj=Global.netProEngine.GetProjectById(this.ProjectId);
                if(obj==null)
                { return ; }
                this.edtCreateDate.Text = obj.createDate;
                this.dateTimePickerCreateDate.Enabled = true;
                try
                {
                    this.dateTimePickerCreateDate.Value = DateTime.Parse(obj.createDate);
                }
                catch { }
            }
            else
            {
                this.edtCreateDate.Text = "";
                this.dateTimePickerCreateDate.Enabled = false;
            }
        }

        /// <summary>
        /// Mirrors the picked create date into the text box that OK saves.
        /// </summary>
        private void dateTimePickerCreateDate_ValueChanged(object sender, EventArgs e)
        {
            this.edtCreateDate.Text = this.dateTimePickerCreateDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Takes the id before '=' in the selected entry and reloads the contact list for that
        /// customer.
        /// </summary>
        private void cbxCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            string custId = "";
            try
            {
                custId = Share.Get1String(this.cbxCustomer.Text, '=');
                this.GetCustomerContactor(custId, this.edtCustomerContacter);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The first entry is the customer's own contact, then each stored contact person; an id
        /// that is not an integer stops after the first entry.
        /// </summary>
        private void GetCustomerContactor(string custId, ComboBox cbx)
        {
            cbx.Items.Clear();
            if (custId.Length < 1) { return; }

            model.Customer obj = Global.GetCustomerById(custId);
            if (obj == null) { return; }
            cbx.Items.Add(obj.contacter);
            int custIdValue;
            if (!int.TryParse(custId, out custIdValue)) { return; }
            model.CustomerContacter[] objs = Global.netCustomerEngine.GetCustomerContacterByCondition(String.Format("customerid={0}", custIdValue));
            for (int i = 0; i < objs.Length; i++)
            {
                cbx.Items.Add(objs[i].trueName);
            }
        }

        private void edtJTTotalPrice_TextChanged(object sender, EventArgs e)
        {
            CheckValue(sender, e);
        }

        /// <summary>
        /// Shared check for the fee boxes: it only warns with a message box on non-numeric text and
        /// neither changes the text nor blocks input.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            float value = 0;
            string valueString = ((TextBox)sender).Text.Trim();
            if (valueString.Length > 0)
            {
                try
                {
                    value = float.Parse(valueString);
                }
                catch
                {
                    // 有错误填写
                    MessageBox.Show("必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void edtSSTotalPrice_TextChanged(object sender, EventArgs e)
        {
            CheckValue(sender, e);
        }

        private void edtCSTotalPrice_TextChanged(object sender, EventArgs e)
        {
            CheckValue(sender, e);
        }

        private void edtOtherTotalPrice_TextChanged(object sender, EventArgs e)
        {
            CheckValue(sender, e);
        }

        /// <summary>
        /// The prepayment box uses the same warning as the fee boxes; the limit against the order
        /// total is enforced only by OK.
        /// </summary>
        private void edtPrePayTotalPrice_TextChanged(object sender, EventArgs e)
        {
            CheckValue(sender, e);
        }
    }
}
