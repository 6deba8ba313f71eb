/*
 * Edits one existing project in a dialog, including its lists of meetings and meeting devices. The
 * caller sets ProjectId, and optionally IsView, before showing the form. frmAddProject_Load then
 * fetches the project from Global.netProEngine and fills the controls. Two routines write the
 * computed total box edtCalcTotalPrice, and whichever runs last wins. CacTotalPrice does so when
 * price, count or unit changes, and CalcTotalPrice does so when the lists change. OK fetches the
 * project again, copies and validates the edited values, and saves with ModifyProject. It then
 * raises ModifyFinished and afterwards adds every meeting or device row whose id is -1, giving it
 * the project's id and code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace TransServer
{
	/// <summary>
	/// Dialog for changing one project. It holds no project object between Load and OK; each of
	/// those fetches the project again by ProjectId.
	/// </summary>
	public class frmModifyProjectK : System.Windows.Forms.Form
	{
		/// <summary>
		/// Event payload carrying the project object that was just saved successfully.
		/// </summary>
		public class ModifyEventArgs : EventArgs
		{
			private model.Project _project;

			public ModifyEventArgs(model.Project project)
			{
				this._project = project;
			}

			public model.Project project
			{
				get { return this._project; }
			}
		}

		/// <summary>
		/// Signature for listeners of ModifyFinished.
		/// </summary>
		public delegate void ModifyHandle(object sender, ModifyEventArgs e);
		/// <summary>
		/// Raised only after ModifyProject returns true, and before the pending meetings and
		/// devices are added. A listener therefore sees the project before those rows exist on the
		/// server.
		/// </summary>
		public event ModifyHandle ModifyFinished;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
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
		private System.Windows.Forms.TextBox edtName;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblSourceLan;
		private System.Windows.Forms.Label lblAddUser;
		private System.Windows.Forms.Label lblWorkCount;
		private System.Windows.Forms.TextBox edtWorkCount;
		private System.Windows.Forms.DateTimePicker edtProEndTime;
		private System.Windows.Forms.Label lblPreEndTime;
		private System.Windows.Forms.Label lblProBeginTime;
		private System.Windows.Forms.DateTimePicker edtProBeginTime;
		private System.Windows.Forms.Label lblBeginNote;
		private System.Windows.Forms.Label lblEndNote;
		private System.Windows.Forms.Label lblWorkCountUnit;
		private System.Windows.Forms.TextBox edtCode;
		private System.Windows.Forms.Label lblCode;
		private System.Windows.Forms.Label lblPriceUnit;
		private System.Windows.Forms.Label label7;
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
		private System.Windows.Forms.TextBox edtTotalPrice;
		private System.Windows.Forms.Panel pnlCustomerManager;
		private System.Windows.Forms.ComboBox cbxCustomerManager;
		private System.Windows.Forms.Label lblCustomerManager;
		private System.Windows.Forms.Label lblDifficulty;
		private System.Windows.Forms.Label lblCalcTotalPrice;
		/// <summary>
		/// Read-only box filled by both CacTotalPrice and CalcTotalPrice; OK saves it truncated
		/// into exIntD.
		/// </summary>
		private System.Windows.Forms.TextBox edtCalcTotalPrice;
		private System.Windows.Forms.Button btnMore;
		/// <summary>
		/// Hidden in the designer, but Load still fills it and OK still saves its text as
		/// difficulty.
		/// </summary>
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
		/// <summary>
		/// Narrow picker beside edtPayDate; choosing a date writes it into that box as yyyy-MM-dd.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dateTimePicker1PayDate;
		private System.Windows.Forms.Label lblPaid;
		private System.Windows.Forms.Label lblPayDate;
		private System.Windows.Forms.Label lblProType;
		private System.Windows.Forms.ComboBox cbxProType;
		/// <summary>
		/// The begin and end text boxes hold the values OK actually reads; the pickers next to them
		/// only feed them.
		/// </summary>
		private System.Windows.Forms.TextBox edtProBeginTime_;
		private System.Windows.Forms.TextBox edtProEndTime_;
		private System.Windows.Forms.Label lblCustomerContacter;
		private System.Windows.Forms.TextBox edtCustomerContacter;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox edtExStringE;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox edtExStringD;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox edtExStringC;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox edtExStringF;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox edtExStringH;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox edtExStringG;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox cbxPriceUnit;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label lblWorkCount0Unit;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox edtWorkCount0;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TabControl tabControlCustomerFile;
		private System.Windows.Forms.TabPage tabPageCustomerFile;
		private System.Windows.Forms.Panel panel30;
		private System.Windows.Forms.Button btnMeetingModify;
		private System.Windows.Forms.Button btnMeetingDelete;
		private System.Windows.Forms.Button btnMeetingAdd;
		private System.Windows.Forms.Button btnMeetingView;
		private System.Windows.Forms.ListView lvMeeting;
		private System.Windows.Forms.ColumnHeader columnHeader86;
		private System.Windows.Forms.ColumnHeader columnHeader87;
		private System.Windows.Forms.ColumnHeader columnHeader88;
		private System.Windows.Forms.ColumnHeader columnHeader89;
		private System.Windows.Forms.Panel panel31;
		private System.Windows.Forms.Panel panel32;
		private System.Windows.Forms.TabPage tabPageCustomerContractFile;
		private System.Windows.Forms.Panel panel33;
		private System.Windows.Forms.Button btnDeviceModify;
		private System.Windows.Forms.Button btnDeviceDelete;
		private System.Windows.Forms.Button btnDeviceAdd;
		private System.Windows.Forms.Button btnDeviceView;
		private System.Windows.Forms.ListView lvDevice;
		private System.Windows.Forms.ColumnHeader columnHeader90;
		private System.Windows.Forms.ColumnHeader columnHeader91;
		private System.Windows.Forms.ColumnHeader columnHeader92;
		private System.Windows.Forms.ColumnHeader columnHeader93;
		private System.Windows.Forms.Panel panel34;
		private System.Windows.Forms.Panel panel35;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.Button btnCalcTotalPrice;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.Button btnCopyCalcPrice;
		private System.Windows.Forms.ComboBox cbxServiceType;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox cbxCustomerSource;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbxClass;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox cbxDepartment;
		private System.Windows.Forms.Label label19;

		/// <summary>
		/// Id of the project to edit, read in Load and again in OK; with the default -1 the lookup
		/// is expected to return null and both methods stop early.
		/// </summary>
		public int ProjectId = -1;

		/// <summary>
		/// 是否是查看
		/// </summary>
		public bool IsView = false;

		/// <summary>
		/// Builds the controls only; project data is loaded in the Load handler.
		/// </summary>
		public frmModifyProjectK()
		{
			//
			// Win 窗体设计器支持所必需的
			//
			InitializeComponent();

		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not from the finalizer
			// path.
			if(disposing)
			{
				if( components != null )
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
			this.cbxDepartment = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.cbxClass = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.lblCustomerContacter = new System.Windows.Forms.Label();
			this.dateTimePicker1PayDate = new System.Windows.Forms.DateTimePicker();
			this.edtCustomerContacter = new System.Windows.Forms.TextBox();
			this.lblPayDateStyle2 = new System.Windows.Forms.Label();
			this.cbxCustomerSource = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.edtPayRemark = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cbxProType = new System.Windows.Forms.ComboBox();
			this.lblProType = new System.Windows.Forms.Label();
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
			this.label18 = new System.Windows.Forms.Label();
			this.cbxServiceType = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.edtRemark = new System.Windows.Forms.TextBox();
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
			this.edtWorkCount0 = new System.Windows.Forms.TextBox();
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
			this.cbxProjectManager = new System.Windows.Forms.ComboBox();
			this.lblAddUser = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.pnlCustomerManager = new System.Windows.Forms.Panel();
			this.cbxCustomerManager = new System.Windows.Forms.ComboBox();
			this.lblCustomerManager = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.lblDifficulty = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.edtProBeginTime_ = new System.Windows.Forms.TextBox();
			this.edtDesc = new System.Windows.Forms.TextBox();
			this.lblDesc = new System.Windows.Forms.Label();
			this.edtInfo = new System.Windows.Forms.TextBox();
			this.edtDomain = new System.Windows.Forms.ComboBox();
			this.edtProEndTime_ = new System.Windows.Forms.TextBox();
			this.lblInfo = new System.Windows.Forms.Label();
			this.lblBeginNote = new System.Windows.Forms.Label();
			this.lblTargetLan = new System.Windows.Forms.Label();
			this.lblSourceLan = new System.Windows.Forms.Label();
			this.cbxSourceLan = new System.Windows.Forms.ComboBox();
			this.cbxTargetLan = new System.Windows.Forms.ComboBox();
			this.edtProBeginTime = new System.Windows.Forms.DateTimePicker();
			this.lblProBeginTime = new System.Windows.Forms.Label();
			this.lblPreEndTime = new System.Windows.Forms.Label();
			this.edtProEndTime = new System.Windows.Forms.DateTimePicker();
			this.lblEndNote = new System.Windows.Forms.Label();
			this.lblDomain = new System.Windows.Forms.Label();
			this.pnlMain.SuspendLayout();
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
			this.pnlMain.Controls.Add(this.cbxDepartment);
			this.pnlMain.Controls.Add(this.label19);
			this.pnlMain.Controls.Add(this.label3);
			this.pnlMain.Controls.Add(this.cbxClass);
			this.pnlMain.Controls.Add(this.label15);
			this.pnlMain.Controls.Add(this.lblCustomerContacter);
			this.pnlMain.Controls.Add(this.dateTimePicker1PayDate);
			this.pnlMain.Controls.Add(this.edtCustomerContacter);
			this.pnlMain.Controls.Add(this.lblPayDateStyle2);
			this.pnlMain.Controls.Add(this.cbxCustomerSource);
			this.pnlMain.Controls.Add(this.label1);
			this.pnlMain.Controls.Add(this.label16);
			this.pnlMain.Controls.Add(this.edtPayRemark);
			this.pnlMain.Controls.Add(this.label2);
			this.pnlMain.Controls.Add(this.cbxProType);
			this.pnlMain.Controls.Add(this.lblProType);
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
			this.pnlMain.Controls.Add(this.edtProBeginTime_);
			this.pnlMain.Controls.Add(this.edtDesc);
			this.pnlMain.Controls.Add(this.lblDesc);
			this.pnlMain.Controls.Add(this.edtInfo);
			this.pnlMain.Controls.Add(this.edtDomain);
			this.pnlMain.Controls.Add(this.edtProEndTime_);
			this.pnlMain.Controls.Add(this.lblInfo);
			this.pnlMain.Controls.Add(this.lblBeginNote);
			this.pnlMain.Controls.Add(this.lblTargetLan);
			this.pnlMain.Controls.Add(this.lblSourceLan);
			this.pnlMain.Controls.Add(this.cbxSourceLan);
			this.pnlMain.Controls.Add(this.cbxTargetLan);
			this.pnlMain.Controls.Add(this.edtProBeginTime);
			this.pnlMain.Controls.Add(this.lblProBeginTime);
			this.pnlMain.Controls.Add(this.lblPreEndTime);
			this.pnlMain.Controls.Add(this.edtProEndTime);
			this.pnlMain.Controls.Add(this.lblEndNote);
			this.pnlMain.Controls.Add(this.lblDomain);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(702, 558);
			this.pnlMain.TabIndex = 0;
			this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
			// 
			// cbxDepartment
			// 
			this.cbxDepartment.BackColor = System.Drawing.Color.White;
			this.cbxDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxDepartment.Location = new System.Drawing.Point(826, 501);
			this.cbxDepartment.Name = "cbxDepartment";
			this.cbxDepartment.Size = new System.Drawing.Size(120, 20);
			this.cbxDepartment.TabIndex = 16;
			this.cbxDepartment.SelectedIndexChanged += new System.EventHandler(this.cbxDepartment_SelectedIndexChanged);
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(750, 499);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(71, 23);
			this.label19.TabIndex = 15;
			this.label19.Text = "翻译部门";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(346, 578);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 12);
			this.label3.TabIndex = 67;
			this.label3.Text = "(元)";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxClass
			// 
			this.cbxClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.cbxClass.Enabled = false;
			this.cbxClass.Items.AddRange(new object[] {
                                                          "预警",
                                                          "正式"});
			this.cbxClass.Location = new System.Drawing.Point(762, 168);
			this.cbxClass.Name = "cbxClass";
			this.cbxClass.Size = new System.Drawing.Size(91, 20);
			this.cbxClass.TabIndex = 105;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(713, 166);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(45, 23);
			this.label15.TabIndex = 104;
			this.label15.Text = "级别";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblCustomerContacter
			// 
			this.lblCustomerContacter.Location = new System.Drawing.Point(915, 380);
			this.lblCustomerContacter.Name = "lblCustomerContacter";
			this.lblCustomerContacter.Size = new System.Drawing.Size(55, 23);
			this.lblCustomerContacter.TabIndex = 69;
			this.lblCustomerContacter.Text = "联系人";
			this.lblCustomerContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dateTimePicker1PayDate
			// 
			this.dateTimePicker1PayDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.dateTimePicker1PayDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePicker1PayDate.Location = new System.Drawing.Point(546, 575);
			this.dateTimePicker1PayDate.Name = "dateTimePicker1PayDate";
			this.dateTimePicker1PayDate.Size = new System.Drawing.Size(17, 21);
			this.dateTimePicker1PayDate.TabIndex = 66;
			this.dateTimePicker1PayDate.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
			this.dateTimePicker1PayDate.ValueChanged += new System.EventHandler(this.dateTimePicker1PayDate_ValueChanged);
			this.dateTimePicker1PayDate.CloseUp += new System.EventHandler(this.dateTimePicker1PayDate_CloseUp);
			// 
			// edtCustomerContacter
			// 
			this.edtCustomerContacter.Location = new System.Drawing.Point(889, 420);
			this.edtCustomerContacter.MaxLength = 5;
			this.edtCustomerContacter.Name = "edtCustomerContacter";
			this.edtCustomerContacter.Size = new System.Drawing.Size(81, 21);
			this.edtCustomerContacter.TabIndex = 68;
			// 
			// lblPayDateStyle2
			// 
			this.lblPayDateStyle2.AutoSize = true;
			this.lblPayDateStyle2.Location = new System.Drawing.Point(493, 624);
			this.lblPayDateStyle2.Name = "lblPayDateStyle2";
			this.lblPayDateStyle2.Size = new System.Drawing.Size(77, 12);
			this.lblPayDateStyle2.TabIndex = 65;
			this.lblPayDateStyle2.Text = "(2009-09-28)";
			this.lblPayDateStyle2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.cbxCustomerSource.Location = new System.Drawing.Point(767, 382);
			this.cbxCustomerSource.Name = "cbxCustomerSource";
			this.cbxCustomerSource.Size = new System.Drawing.Size(148, 20);
			this.cbxCustomerSource.TabIndex = 101;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(692, 381);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(63, 23);
			this.label1.TabIndex = 100;
			this.label1.Text = "来源";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.edtPayRemark.Location = new System.Drawing.Point(141, 603);
			this.edtPayRemark.MaxLength = 1000;
			this.edtPayRemark.Multiline = true;
			this.edtPayRemark.Name = "edtPayRemark";
			this.edtPayRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtPayRemark.Size = new System.Drawing.Size(345, 38);
			this.edtPayRemark.TabIndex = 64;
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
			// cbxProType
			// 
			this.cbxProType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.cbxProType.Enabled = false;
			this.cbxProType.Items.AddRange(new object[] {
                                                            "口译",
                                                            "设备"});
			this.cbxProType.Location = new System.Drawing.Point(751, 359);
			this.cbxProType.Name = "cbxProType";
			this.cbxProType.Size = new System.Drawing.Size(91, 20);
			this.cbxProType.TabIndex = 59;
			// 
			// lblProType
			// 
			this.lblProType.Location = new System.Drawing.Point(703, 358);
			this.lblProType.Name = "lblProType";
			this.lblProType.Size = new System.Drawing.Size(43, 23);
			this.lblProType.TabIndex = 58;
			this.lblProType.Text = "类型";
			this.lblProType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.lnlRemark.Location = new System.Drawing.Point(804, 475);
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
			this.cbxPayRemark.Location = new System.Drawing.Point(77, 608);
			this.cbxPayRemark.Name = "cbxPayRemark";
			this.cbxPayRemark.Size = new System.Drawing.Size(56, 23);
			this.cbxPayRemark.TabIndex = 63;
			this.cbxPayRemark.Text = "支付说明";
			this.cbxPayRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblPayDateStyle
			// 
			this.lblPayDateStyle.AutoSize = true;
			this.lblPayDateStyle.Location = new System.Drawing.Point(490, 606);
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
			this.edtPayDate.Location = new System.Drawing.Point(447, 575);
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
			this.lblPayDate.Location = new System.Drawing.Point(382, 574);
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
			this.lblPaid.Location = new System.Drawing.Point(199, 572);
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
			this.edtPaid.Location = new System.Drawing.Point(277, 574);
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
			this.cbxPayState.Location = new System.Drawing.Point(110, 573);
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
			this.lblPayState.Location = new System.Drawing.Point(52, 573);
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
			this.btnMore.Location = new System.Drawing.Point(114, 521);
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
			this.groupBox1.Controls.Add(this.label18);
			this.groupBox1.Controls.Add(this.cbxServiceType);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.edtRemark);
			this.groupBox1.Controls.Add(this.btnCopyCalcPrice);
			this.groupBox1.Controls.Add(this.btnCalcTotalPrice);
			this.groupBox1.Controls.Add(this.tabControlCustomerFile);
			this.groupBox1.Controls.Add(this.lblWorkCount0Unit);
			this.groupBox1.Controls.Add(this.edtWorkCount0);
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
			this.groupBox1.Controls.Add(this.pnlCustomerManager);
			this.groupBox1.Location = new System.Drawing.Point(19, 13);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(665, 496);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(9, 375);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(82, 23);
			this.label18.TabIndex = 107;
			this.label18.Text = "项目描述";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxServiceType
			// 
			this.cbxServiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.cbxServiceType.Enabled = false;
			this.cbxServiceType.Items.AddRange(new object[] {
                                                                "普通项目",
                                                                "试译项目"});
			this.cbxServiceType.Location = new System.Drawing.Point(468, 29);
			this.cbxServiceType.Name = "cbxServiceType";
			this.cbxServiceType.Size = new System.Drawing.Size(115, 20);
			this.cbxServiceType.TabIndex = 103;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(407, 27);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(55, 23);
			this.label5.TabIndex = 102;
			this.label5.Text = "项目类型";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtRemark
			// 
			this.edtRemark.Location = new System.Drawing.Point(100, 377);
			this.edtRemark.MaxLength = 1000;
			this.edtRemark.Multiline = true;
			this.edtRemark.Name = "edtRemark";
			this.edtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtRemark.Size = new System.Drawing.Size(332, 34);
			this.edtRemark.TabIndex = 13;
			// 
			// btnCopyCalcPrice
			// 
			this.btnCopyCalcPrice.Location = new System.Drawing.Point(328, 419);
			this.btnCopyCalcPrice.Name = "btnCopyCalcPrice";
			this.btnCopyCalcPrice.Size = new System.Drawing.Size(81, 23);
			this.btnCopyCalcPrice.TabIndex = 95;
			this.btnCopyCalcPrice.Text = "复制总计->";
			this.btnCopyCalcPrice.Click += new System.EventHandler(this.btnCopyCalcPrice_Click);
			// 
			// btnCalcTotalPrice
			// 
			this.btnCalcTotalPrice.Location = new System.Drawing.Point(255, 419);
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
			this.tabControlCustomerFile.Location = new System.Drawing.Point(26, 98);
			this.tabControlCustomerFile.Name = "tabControlCustomerFile";
			this.tabControlCustomerFile.SelectedIndex = 0;
			this.tabControlCustomerFile.Size = new System.Drawing.Size(623, 270);
			this.tabControlCustomerFile.TabIndex = 93;
			// 
			// tabPageCustomerFile
			// 
			this.tabPageCustomerFile.Controls.Add(this.panel30);
			this.tabPageCustomerFile.Controls.Add(this.panel31);
			this.tabPageCustomerFile.Controls.Add(this.panel32);
			this.tabPageCustomerFile.Location = new System.Drawing.Point(4, 22);
			this.tabPageCustomerFile.Name = "tabPageCustomerFile";
			this.tabPageCustomerFile.Size = new System.Drawing.Size(615, 244);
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
			this.panel30.Size = new System.Drawing.Size(615, 231);
			this.panel30.TabIndex = 29;
			// 
			// btnMeetingModify
			// 
			this.btnMeetingModify.Location = new System.Drawing.Point(534, 88);
			this.btnMeetingModify.Name = "btnMeetingModify";
			this.btnMeetingModify.Size = new System.Drawing.Size(68, 23);
			this.btnMeetingModify.TabIndex = 11;
			this.btnMeetingModify.Text = "修改";
			this.btnMeetingModify.Click += new System.EventHandler(this.btnMeetingModify_Click);
			// 
			// btnMeetingDelete
			// 
			this.btnMeetingDelete.Location = new System.Drawing.Point(534, 137);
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
			this.btnMeetingView.Location = new System.Drawing.Point(534, 186);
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
			this.lvMeeting.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lvMeeting.FullRowSelect = true;
			this.lvMeeting.GridLines = true;
			this.lvMeeting.Location = new System.Drawing.Point(0, 0);
			this.lvMeeting.MultiSelect = false;
			this.lvMeeting.Name = "lvMeeting";
			this.lvMeeting.Size = new System.Drawing.Size(524, 231);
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
			this.panel32.Location = new System.Drawing.Point(0, 239);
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
			this.tabPageCustomerContractFile.Size = new System.Drawing.Size(615, 244);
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
			this.panel33.Size = new System.Drawing.Size(615, 231);
			this.panel33.TabIndex = 29;
			// 
			// btnDeviceModify
			// 
			this.btnDeviceModify.Location = new System.Drawing.Point(533, 88);
			this.btnDeviceModify.Name = "btnDeviceModify";
			this.btnDeviceModify.Size = new System.Drawing.Size(68, 23);
			this.btnDeviceModify.TabIndex = 11;
			this.btnDeviceModify.Text = "修改";
			this.btnDeviceModify.Click += new System.EventHandler(this.btnDeviceModify_Click);
			// 
			// btnDeviceDelete
			// 
			this.btnDeviceDelete.Location = new System.Drawing.Point(533, 137);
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
			this.btnDeviceView.Location = new System.Drawing.Point(533, 186);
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
			this.lvDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lvDevice.FullRowSelect = true;
			this.lvDevice.GridLines = true;
			this.lvDevice.Location = new System.Drawing.Point(0, 0);
			this.lvDevice.MultiSelect = false;
			this.lvDevice.Name = "lvDevice";
			this.lvDevice.Size = new System.Drawing.Size(523, 231);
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
			this.panel35.Location = new System.Drawing.Point(0, 239);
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
			this.label4.Location = new System.Drawing.Point(404, 70);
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
			this.label9.Location = new System.Drawing.Point(542, 426);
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
			this.lblTotalPrice.Location = new System.Drawing.Point(414, 420);
			this.lblTotalPrice.Name = "lblTotalPrice";
			this.lblTotalPrice.Size = new System.Drawing.Size(55, 23);
			this.lblTotalPrice.TabIndex = 54;
			this.lblTotalPrice.Text = "订单金额";
			this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtTotalPrice
			// 
			this.edtTotalPrice.BackColor = System.Drawing.Color.White;
			this.edtTotalPrice.Location = new System.Drawing.Point(471, 422);
			this.edtTotalPrice.MaxLength = 20;
			this.edtTotalPrice.Name = "edtTotalPrice";
			this.edtTotalPrice.Size = new System.Drawing.Size(69, 21);
			this.edtTotalPrice.TabIndex = 53;
			this.edtTotalPrice.TextChanged += new System.EventHandler(this.edtTotalPrice_TextChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(191, 424);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(59, 12);
			this.label7.TabIndex = 52;
			this.label7.Text = "(元,计算)";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCalcTotalPrice
			// 
			this.lblCalcTotalPrice.Location = new System.Drawing.Point(38, 418);
			this.lblCalcTotalPrice.Name = "lblCalcTotalPrice";
			this.lblCalcTotalPrice.Size = new System.Drawing.Size(55, 23);
			this.lblCalcTotalPrice.TabIndex = 51;
			this.lblCalcTotalPrice.Text = "费用总计";
			this.lblCalcTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtCalcTotalPrice
			// 
			this.edtCalcTotalPrice.BackColor = System.Drawing.Color.White;
			this.edtCalcTotalPrice.Location = new System.Drawing.Point(98, 419);
			this.edtCalcTotalPrice.MaxLength = 20;
			this.edtCalcTotalPrice.Name = "edtCalcTotalPrice";
			this.edtCalcTotalPrice.ReadOnly = true;
			this.edtCalcTotalPrice.Size = new System.Drawing.Size(90, 21);
			this.edtCalcTotalPrice.TabIndex = 50;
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
			this.cbxCustomer.Location = new System.Drawing.Point(87, 65);
			this.cbxCustomer.Name = "cbxCustomer";
			this.cbxCustomer.Size = new System.Drawing.Size(312, 20);
			this.cbxCustomer.TabIndex = 41;
			// 
			// lblCustomer
			// 
			this.lblCustomer.Location = new System.Drawing.Point(13, 63);
			this.lblCustomer.Name = "lblCustomer";
			this.lblCustomer.Size = new System.Drawing.Size(63, 24);
			this.lblCustomer.TabIndex = 42;
			this.lblCustomer.Text = "客户";
			this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtCode
			// 
			this.edtCode.BackColor = System.Drawing.Color.White;
			this.edtCode.Location = new System.Drawing.Point(87, 28);
			this.edtCode.MaxLength = 50;
			this.edtCode.Name = "edtCode";
			this.edtCode.ReadOnly = true;
			this.edtCode.Size = new System.Drawing.Size(310, 21);
			this.edtCode.TabIndex = 1;
			// 
			// lblCode
			// 
			this.lblCode.Location = new System.Drawing.Point(24, 28);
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
			this.pnlProjectManager.Controls.Add(this.cbxProjectManager);
			this.pnlProjectManager.Controls.Add(this.lblAddUser);
			this.pnlProjectManager.Controls.Add(this.label17);
			this.pnlProjectManager.Location = new System.Drawing.Point(14, 456);
			this.pnlProjectManager.Name = "pnlProjectManager";
			this.pnlProjectManager.Size = new System.Drawing.Size(540, 32);
			this.pnlProjectManager.TabIndex = 12;
			// 
			// cbxProjectManager
			// 
			this.cbxProjectManager.BackColor = System.Drawing.Color.White;
			this.cbxProjectManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxProjectManager.Location = new System.Drawing.Point(86, 3);
			this.cbxProjectManager.Name = "cbxProjectManager";
			this.cbxProjectManager.Size = new System.Drawing.Size(123, 20);
			this.cbxProjectManager.TabIndex = 12;
			// 
			// lblAddUser
			// 
			this.lblAddUser.Location = new System.Drawing.Point(6, 2);
			this.lblAddUser.Name = "lblAddUser";
			this.lblAddUser.Size = new System.Drawing.Size(71, 23);
			this.lblAddUser.TabIndex = 11;
			this.lblAddUser.Text = "项目经理";
			this.lblAddUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(228, 6);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(221, 12);
			this.label17.TabIndex = 89;
			this.label17.Text = "（注：如果不指定，将被传至项目总控）";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlCustomerManager
			// 
			this.pnlCustomerManager.Controls.Add(this.cbxCustomerManager);
			this.pnlCustomerManager.Controls.Add(this.lblCustomerManager);
			this.pnlCustomerManager.Location = new System.Drawing.Point(442, 375);
			this.pnlCustomerManager.Name = "pnlCustomerManager";
			this.pnlCustomerManager.Size = new System.Drawing.Size(203, 32);
			this.pnlCustomerManager.TabIndex = 13;
			// 
			// cbxCustomerManager
			// 
			this.cbxCustomerManager.BackColor = System.Drawing.Color.White;
			this.cbxCustomerManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCustomerManager.Location = new System.Drawing.Point(72, 7);
			this.cbxCustomerManager.Name = "cbxCustomerManager";
			this.cbxCustomerManager.Size = new System.Drawing.Size(123, 20);
			this.cbxCustomerManager.TabIndex = 12;
			// 
			// lblCustomerManager
			// 
			this.lblCustomerManager.Location = new System.Drawing.Point(-7, 7);
			this.lblCustomerManager.Name = "lblCustomerManager";
			this.lblCustomerManager.Size = new System.Drawing.Size(72, 23);
			this.lblCustomerManager.TabIndex = 11;
			this.lblCustomerManager.Text = "销售员";
			this.lblCustomerManager.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(574, 521);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 23);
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
			this.btnOk.Location = new System.Drawing.Point(448, 521);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(91, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// edtProBeginTime_
			// 
			this.edtProBeginTime_.Location = new System.Drawing.Point(719, 56);
			this.edtProBeginTime_.MaxLength = 20;
			this.edtProBeginTime_.Name = "edtProBeginTime_";
			this.edtProBeginTime_.Size = new System.Drawing.Size(128, 21);
			this.edtProBeginTime_.TabIndex = 67;
			// 
			// edtDesc
			// 
			this.edtDesc.Location = new System.Drawing.Point(727, 336);
			this.edtDesc.MaxLength = 255;
			this.edtDesc.Name = "edtDesc";
			this.edtDesc.Size = new System.Drawing.Size(344, 21);
			this.edtDesc.TabIndex = 5;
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
			// edtProEndTime_
			// 
			this.edtProEndTime_.Location = new System.Drawing.Point(719, 90);
			this.edtProEndTime_.MaxLength = 20;
			this.edtProEndTime_.Name = "edtProEndTime_";
			this.edtProEndTime_.Size = new System.Drawing.Size(128, 21);
			this.edtProEndTime_.TabIndex = 66;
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
			// lblBeginNote
			// 
			this.lblBeginNote.AutoSize = true;
			this.lblBeginNote.Location = new System.Drawing.Point(778, 85);
			this.lblBeginNote.Name = "lblBeginNote";
			this.lblBeginNote.Size = new System.Drawing.Size(137, 12);
			this.lblBeginNote.TabIndex = 38;
			this.lblBeginNote.Text = "（接稿时间、开始时间）";
			this.lblBeginNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			// edtProBeginTime
			// 
			this.edtProBeginTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.edtProBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.edtProBeginTime.Location = new System.Drawing.Point(805, 76);
			this.edtProBeginTime.Name = "edtProBeginTime";
			this.edtProBeginTime.Size = new System.Drawing.Size(21, 21);
			this.edtProBeginTime.TabIndex = 34;
			this.edtProBeginTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
			this.edtProBeginTime.ValueChanged += new System.EventHandler(this.edtProBeginTime_ValueChanged);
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
			// edtProEndTime
			// 
			this.edtProEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.edtProEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.edtProEndTime.Location = new System.Drawing.Point(798, 112);
			this.edtProEndTime.Name = "edtProEndTime";
			this.edtProEndTime.Size = new System.Drawing.Size(20, 21);
			this.edtProEndTime.TabIndex = 37;
			this.edtProEndTime.ValueChanged += new System.EventHandler(this.edtProEndTime_ValueChanged);
			// 
			// lblEndNote
			// 
			this.lblEndNote.AutoSize = true;
			this.lblEndNote.Location = new System.Drawing.Point(778, 113);
			this.lblEndNote.Name = "lblEndNote";
			this.lblEndNote.Size = new System.Drawing.Size(137, 12);
			this.lblEndNote.TabIndex = 39;
			this.lblEndNote.Text = "（交稿时间、结束时间）";
			this.lblEndNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			// frmModifyProjectK
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(702, 558);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmModifyProjectK";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "修改口译订单";
			this.Load += new System.EventHandler(this.frmAddProject_Load);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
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
		#endregion

		#region 会议/设备相关成员.

		/// <summary>
		/// The add dialog hands back a new meeting, which is only appended to the list; it reaches
		/// the server when OK is pressed.
		/// </summary>
		private void DoAddMeetingFinished(object sender, frmAddMeeting.AddEventArgs e)
		{
			model.Meeting meeting = e.meeting;
			this.AddMeetingToListView(meeting, this.lvMeeting);
		}

		/// <summary>
		/// Same as the meeting case: the device is kept in the list until OK saves it.
		/// </summary>
		private void DoAddDeviceFinished(object sender, frmAddDevice.AddEventArgs e)
		{
			model.Device device = e.device;
			this.AddDeviceToListView(device, this.lvDevice);
		}

		/// <summary>
		/// Rebinds the selected row to the edited meeting and recalculates the sum. Only a meeting
		/// with a real id is written to the server at once; a row with id -1 is still added later
		/// by OK. Any exception, such as no selected row, is swallowed.
		/// </summary>
		private void DoModifyMeetingFinished(object sender, frmAddMeeting.ModifyEventArgs e)
		{
			try
			{
				this.SetListViewItemValue(this.lvMeeting.SelectedItems[0], e.meeting);
				this.CalcTotalPrice();
				// 如果是第一个新建的记录,从表中删除后, 不需要更新信息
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
		/// Device counterpart of DoModifyMeetingFinished, with the same id -1 rule.
		/// </summary>
		private void DoModifyDeviceFinished(object sender, frmAddDevice.ModifyEventArgs e)
		{
			try
			{
				this.SetListViewItemValue(this.lvDevice.SelectedItems[0], e.device);
				this.CalcTotalPrice();

				// 如果是第一个新建的记录,从表中删除后, 不需要更新信息
				if (e.device.id != -1)
				{
					Global.netProEngine.ModifyDevice(e.device);
				}
			}
			catch
			{
			}
		}

		#endregion

		#region 事件处理

		/// <summary>
		/// "取消"按钮被点击.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Closes without saving; meetings and devices already modified or deleted on the
			// server through the list buttons stay changed.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// "确定"按钮被点击.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Works on a freshly fetched project. If none is found the click does nothing and the
			// dialog stays open.
			model.Project project = Global.netProEngine.GetProjectById(this.ProjectId);
			if (project == null) return;

			project.description = this.edtDesc.Text.Trim();

			// 会议语言:
			try
			{
				project.exStringI = ((model.Meeting) this.lvMeeting.Items[0].Tag).meetingLan;
			}
			catch
			{

			}
			// This tests the name the project already has; this method does not copy edtName into
			// the project.
			if (project.name.Length < 1)
			{
				MessageBox.Show("项目名称不能为空，请输入！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// Work count rule: a blank box gives 0, while text that fails to parse or is 0 or less
			// gives -1. For example "" becomes 0, and both "abc" and "0" become -1.
			int workCount = 0;
			if (this.edtWorkCount.Text.Trim() != "")
			{
				try
				{
					workCount = int.Parse(this.edtWorkCount.Text.Trim());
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

			// Unlike the total and paid fields, an unparsable unit price is silently saved as 0
			// and does not stop the save.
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
				}
			}
			project.price = price;

			float totalPrice = 0;
			s = this.edtTotalPrice.Text.Trim();
			if (s.Length > 0)
			{
				try
				{
					totalPrice = float.Parse(s);
				}
				catch
				{
					MessageBox.Show("总价必须是数值，请检查！","提示信息", MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}
			}
			project.totalPrice = totalPrice;

			float paidPrice = 0;
			s = this.edtPaid.Text.Trim();
			if (s.Length > 0)
			{
				try
				{
					paidPrice = float.Parse(s);
				}
				catch
				{
					MessageBox.Show("支付价格必须是数值，请检查！","提示信息", MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}
			}
			project.paidPrice = paidPrice;

			project.sourceLanguage = Share.GetSelectLanId(this.cbxSourceLan);
			project.targetLanguage = Share.GetSelectLanId(this.cbxTargetLan);
			project.domain = this.edtDomain.Text.Trim();

			// 客户信息:
			if (this.cbxCustomer.SelectedIndex < 1)
			{
				// Index 0 is the blank entry Load puts first, so anything below 1 means no
				// customer was chosen.
				MessageBox.Show("必须指定订单项目所属的客户。","提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			project.payDate = project.proEndDate;
			try
			{
				// The text boxes win over the pickers. If a parse fails, the catch skips the rest,
				// so a valid begin time may be applied while the end picker keeps its old value.
				this.edtProBeginTime.Value = DateTime.Parse(this.edtProBeginTime_.Text.Trim());
				this.edtProEndTime.Value = DateTime.Parse(this.edtProEndTime_.Text.Trim());
			} catch{}

			// Picker Text uses the custom format set in the designer, so dates are stored as
			// yyyy-MM-dd HH:mm:ss.
			project.beginDate = this.edtProBeginTime.Text;
			project.proEndDate = this.edtProEndTime.Text;
			try
			{
				project.difficulty = this.edtDifficulty.Text.Trim();
			}
			catch
			{
			}
			// Every save from this form stores 2 in exIntF.
			project.exIntF = 2;
			project.exStringD = this.edtExStringD.Text.Trim();
			project.exStringE = this.edtExStringE.Text.Trim();
			project.exStringF = this.edtExStringF.Text.Trim();
			project.exStringH = this.edtExStringH.Text.Trim();
			project.exStringI = this.cbxPriceUnit.Text.Trim();

			try
			{
				// Estimated work count; blank or non-integer text saves 0.
				project.exIntC = Int32.Parse(this.edtWorkCount0.Text.Trim());
			}
			catch
			{
				project.exIntC = 0;
			}
			try
			{
				// The cast truncates toward zero: "1234.56" is saved as 1234, and a blank box as
				// 0.
				project.exIntD = (int)float.Parse(this.edtCalcTotalPrice.Text.Trim());
			}
			catch
			{
				project.exIntD = 0;
			}

			project.remark = this.edtRemark.Text.Trim();
			project.requirement = this.edtRequirement.Text.Trim();
			project.exInfo = this.edtInfo.Text.Trim();

			project.customer = this.cbxCustomer.Text.Trim();
			// Combo entries are built at load as customer + "=" + name; Get1String splits that
			// text on '='.
			project.customer = Share.Get1String(project.customer , '=');
			project.customerContacter = this.edtCustomerContacter.Text.Trim();
			// 翻译部门:
			project.exIntG = Share.GetSelectUserGroupId(this.cbxDepartment);
			// Maps the selected item's id back to a user name through Share.
			project.projectManager = Share.GetUserNameById(Share.GetSelectId(this.cbxProjectManager));
			// Starts from empty so that a failure in the next lookup saves no sales user.
			project.customerManager = "";
			try
			{
				project.customerManager = Share.Get1String(this.cbxCustomerManager.Text, '=');
			}
			catch
			{
			}
			try
			{
				// With no pay state selected, SelectedItem is null, ToString throws, and the
				// previous payState is kept.
				project.payState = this.cbxPayState.SelectedItem.ToString();
			}
			catch
			{
			}
			// Parses the paid amount a second time with the same outcome as above; a bad value
			// stops the save here too.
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
				MessageBox.Show("已支付金额必须是数值，请检查！","提示信息", MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			
			project.payRemark = this.edtPayRemark.Text.Trim();

			// proEndDate now holds the new end time, so a blank pay date saves that full date-time
			// string. A typed date such as "2010-5-3" is saved as "2010-05-03" instead.
			project.payDate = project.proEndDate;
			try
			{
				if (this.edtPayDate.Text.Trim().Length > 0)
				{
					DateTime dt = DateTime.Parse(this.edtPayDate.Text.Trim());
					project.payDate = dt.ToString("yyyy-MM-dd");
				}
			}
			catch
			{
				MessageBox.Show("支付日期格式有误，请检查！","提示信息", MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			// 保存:
			bool bl = Global.netProEngine.ModifyProject(project);
			if (!bl)
			{
				// On failure the dialog stays open and no pending meeting or device rows are
				// added.
				MessageBox.Show("修改失败！","提示信息", MessageBoxButtons.OK,MessageBoxIcon.Information);

			}
			else
			{
				// Fired before the loops below, so listeners see the project before its new
				// meetings and devices are stored.
				if (this.ModifyFinished != null)
				{
					ModifyFinished.Invoke(this, new ModifyEventArgs(project));
				}
				// Only rows with id -1 are new; edited saved rows were already sent by
				// DoModifyMeetingFinished. Each row has its own try, so one failing row does not
				// stop the rest.
				int i = 0;
				for (i = 0; i < lvMeeting.Items.Count; i++)
				{
					try
					{
						model.Meeting obj = (model.Meeting) this.lvMeeting.Items[i].Tag;
						if (obj.id == -1)
						{
							obj.projectId = project.id;
							obj.projectCode = project.code;
							Global.netProEngine.AddMeeting(obj);
						}
					}
					catch
					{
					}
				}
				// Same pass for devices; the row's Tag is cast again for the call, and it is the
				// same object as obj.
				for (i = 0; i < lvDevice.Items.Count; i++)
				{
					try
					{
						model.Device obj = (model.Device)this.lvDevice.Items[i].Tag;
						if (obj.id == -1)
						{
							obj.projectId = project.id;
							obj.projectCode = project.code;
							Global.netProEngine.AddDevice((model.Device)this.lvDevice.Items[i].Tag);
						}
					}
					catch
					{
					}
				}

				// OK is returned only after a successful save; the add loops above report no
				// errors.
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		private void frmAddProject_Load(object sender, System.EventArgs e)
		{
			// Collapsed height; btnMore toggles between this value and 683.
			int formHeight0 = 583;
			this.Height = formHeight0;
			// 打开对话框时，一定要刷新平台参数
			model.Language[] langs = Global.Languages;
			// View mode hides OK and disables adding, changing and deleting list rows. The edit
			// fields stay editable, but nothing can be saved.
			if (this.IsView)
			{
				this.Text = "查看订单信息";
				this.btnOk.Visible = false;
				this.btnMeetingAdd.Enabled = false;
				this.btnMeetingModify.Enabled = false;
				this.btnMeetingDelete.Enabled = false;
				this.btnDeviceAdd.Enabled = false;
				this.btnDeviceModify.Enabled = false;
				this.btnDeviceDelete.Enabled = false;
				
			}
			// If the project is missing, the form shows the designer defaults.
			model.Project project = Global.netProEngine.GetProjectById(this.ProjectId);
			if (project == null) return;
			this.edtCode.Text = project.code.ToString();
			// Overwrites the line above, so the box ends up showing the id rather than the code.
			this.edtCode.Text = project.id.ToString();
			this.edtName.Text = project.name;
			this.edtDesc.Text = project.description;
			this.edtExStringD.Text = project.exStringD; //txt;rtf;doc;xls;ppt;html;pdf;jpg;cad
			this.edtExStringE.Text = project.exStringE; //网站;出版物;其他（自定义）
			this.edtExStringF.Text = project.exStringF;
			this.edtExStringG.Text = project.exStringG;
			this.edtExStringH.Text = project.exStringH;
			this.cbxPriceUnit.Text = project.exStringI;
			this.edtPrice.Text = project.price.ToString();
			// Setting text boxes raises TextChanged, and the price, count and estimate handlers
			// run CacTotalPrice. That can overwrite both total boxes, which is why they are
			// assigned again further down.
			this.edtWorkCount0.Text = project.exIntC.ToString();
			this.edtCalcTotalPrice.Text = project.exIntD.ToString();
			// The level box shows the same stored field as edtExStringG; OK saves neither of them.
			this.cbxClass.Text = project.exStringG;

			// Blank entry first, then the configured domains; the Text assignment below also works
			// for a value not in the list.
			this.edtDomain.Items.Add("");
			if (Global.Domains.Length > 0)
			{
				Share.AddDomainsToComboBox(Global.Domains, this.edtDomain, false);
			}
			this.edtDomain.Text = project.domain;
			this.edtDifficulty.Text = project.difficulty;
			this.edtWorkCount.Text = project.workCount.ToString();

			// A stored 0 or -1 shows as blank; when saved unchanged, the blank becomes 0.
			if (project.workCount <= 0)
			{
				this.edtWorkCount.Text = "";
			}
			this.edtRemark.Text = project.remark;
			this.edtInfo.Text = project.exInfo;
			this.edtRequirement.Text = project.requirement;
			this.edtRemark.Text = project.remark;
			this.edtPrice.Text = project.price.ToString();
			// Zero or negative prices show blank instead of "0".
			if (project.price <= 0) this.edtPrice.Text = "";
			// Written after the price and count so the stored total replaces whatever
			// CacTotalPrice computed, shown with two decimals; 0 or less shows blank.
			this.edtTotalPrice.Text = project.totalPrice.ToString("f2");
			if (project.totalPrice <= 0) this.edtTotalPrice.Text = "";
			// The stored estimate is shown again with two decimals. Adding list rows below runs
			// CalcTotalPrice, which replaces it whenever any meeting or device exists.
			this.edtCalcTotalPrice.Text = project.exIntD.ToString("f2");

			// 显示客户信息:
			int n = Global.netCustomerEngine.GetCustomerCountByCondition("1=1");
			// Reloads the global customer cache when its size differs from the server's count.
			if (n != Global.Customers.Length)
			{
				Global.Customers = Global.netCustomerEngine.GetAllCustomer();
			}
			this.edtCustomerContacter.Text = project.customerContacter;
			model.Customer[] customers = Global.Customers;
			int count = customers.Length;
			// Blank first, which is what the index-below-1 check in OK relies on.
			this.cbxCustomer.Items.Add("");
			if (count > 0)
			{
				Share.AddCustomersToComboBox(customers, this.cbxCustomer, Global.User, false);
			}
			try
			{
				// IndexOf gives -1 when the text is not found, which just clears the selection; OK
				// then refuses to save.
				this.cbxCustomer.SelectedIndex = this.cbxCustomer.Items.IndexOf(project.customer + "=" + Global.GetCustomerNameById(project.customer));
			}
			catch
			{
			}
			// 起止时间:
			try
			{
				this.edtProBeginTime_.Text = project.beginDate;
				this.edtProEndTime_.Text = project.proEndDate;
				// Setting a picker raises ValueChanged, which rewrites the text box in yyyy-MM-dd
				// HH:mm:ss. A parse failure leaves the raw strings already placed in the boxes.
				this.edtProBeginTime.Value = DateTime.Parse(project.beginDate);
				this.edtProEndTime.Value = DateTime.Parse(project.proEndDate);
			}
			catch
			{
			}

			// 加载部门信息
			try
			{
				Share.LoadDepartmentToCombox(this.cbxDepartment);
				// Errors while loading departments are ignored, leaving the list empty or
				// unselected.
				Share.SelectDepartmentById(this.cbxDepartment, project.exIntG);
			}
			catch
			{
			}
			// 初始化项目经理
			if (this.pnlProjectManager.Visible)
			{
				try
				{
					// Managers are loaded for the project's stored department id.
					Share.LoadProjectManagerToCombox(this.cbxProjectManager, Global.netUserEngine.GetUserGroupById(project.exIntG));
					Share.SelectItemByName(this.cbxProjectManager, project.projectManager);
				}
				catch
				{
				}
			}
			// The sales user panel is always made visible here, so the block below always runs.
			this.pnlCustomerManager.Visible = true;
			if (this.pnlCustomerManager.Visible)
			{
				try
				{
					this.LoadCustomererManagerToComboBox(this.cbxCustomerManager);
					Share.SelectItemByName2(this.cbxCustomerManager, project.customerManager);
				}
				catch
				{

				}
			}
			// 初始化交款情况:
			try
			{
				// An unmatched value gives -1 and no selection; a null payState throws and is
				// ignored.
				this.cbxPayState.SelectedIndex = this.cbxPayState.Items.IndexOf(project.payState.Trim());
			}
			catch
			{
			}
			// Paid amount always shows two decimals, so 0 shows as "0.00".
			this.edtPaid.Text = project.paidPrice.ToString("f2");
			this.edtPayDate.Text = project.payDate;
			this.edtPayRemark.Text = project.payRemark;

			try
			{
				// Shows the pay date as yyyy-MM-dd when it parses; otherwise the raw string set
				// above stays.
				this.edtPayDate.Text = DateTime.Parse(project.payDate).ToString("yyyy-MM-dd");
			}
			catch
			{

			}

			// Once the project has members, the project manager can no longer be changed here.
			this.cbxProjectManager.Enabled = project.members.Length < 1;

			// 会议列表:
			try
			{
				// Builds the query from the integer ProjectId. Each added row runs CalcTotalPrice
				// again, so the sum is current after the loop.
				model.Meeting[] meetings = Global.netProEngine.GetMeetingByCondition(string.Format("projectid={0}", ProjectId));
				for (int i = 0; i < meetings.Length; i++)
				{
					this.AddMeetingToListView(meetings[i], this.lvMeeting);
				}
			}
			catch
			{
			}
			// 设备列表:			
			try
			{
				model.Device[] devices = Global.netProEngine.GetDeviceByCondition(string.Format("projectid={0}", ProjectId));
				for (int i = 0; i < devices.Length; i++)
				{
					this.AddDeviceToListView(devices[i], this.lvDevice);
				}
			}
			catch
			{
			}
			// These three read-only boxes only display values; OK does not write them back.
			this.cbxServiceType.Text = project.exStringA;
			this.cbxProType.Text = project.exStringB;
			this.cbxCustomerSource.Text = project.exStringC;
		}

		/// <summary>
		/// Fills the sales user box with users of types 3, 4 or 5, narrowed by the current user's
		/// type.
		/// </summary>
		private void LoadCustomererManagerToComboBox(System.Windows.Forms.ComboBox cbx)
		{
			try
			{
				cbx.Items.Clear();
			}
			catch
			{
			}
			// Condition text passed as-is to the user engine.
			string s = "(types=3) or (types=4) or (types=5)";
			model.User[] objs = Global.netUserEngine.GetUserByCondition(s);
			// With no users returned, the box stays empty after the Clear above.
			if (objs.Length < 1) return;
			for (int i = 0; i < objs.Length; i++)
			{
				// A type 4 user sees only themselves and the names in UserCanManageUserNamesArr.
				if (Global.User.types == 4)
				{
					if (!((objs[i].name.ToLower().Trim() == Global.UserName.ToLower()) || Share.IsStringInArray(objs[i].name, Global.UserCanManageUserNamesArr)))
					{
						continue;
					}
				}
				// A type 5 user sees only themselves; other user types see the full list.
				if (Global.User.types == 5)
				{
					if (objs[i].name.ToLower() != Global.UserName.ToLower()) continue;
				}
				// The "name=trueName" format is what Get1String splits on '=' in OK and what
				// SelectItemByName2 matches in Load.
				cbx.Items.Add(objs[i].name.ToString() + "=" + objs[i].trueName);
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

		/// <summary>
		/// Toggles the height: below 683 it expands to 683, otherwise it returns to 583.
		/// </summary>
		private void btnMore_Click(object sender, System.EventArgs e)
		{
			int formHeight0 = 583;
			int formHeight1 = 683;
			if (this.Height < formHeight1)
			{
				this.Height = formHeight1;
			}
			else
			{
				this.Height = formHeight0;
			}
		}

		private void edtRequirement_TextChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Parses only to warn; the parsed value is discarded. A message box appears on each
		/// keystroke that leaves non-numeric text, such as "1a", and the totals are then recomputed
		/// anyway.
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
					MessageBox.Show("单价必须是数值，请检查！","提示信息", MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
			}
			this.CacTotalPrice();
		}

		/// <summary>
		/// Same pattern for the actual work count, which must parse as an integer.
		/// </summary>
		private void edtWorkCount_TextChanged(object sender, System.EventArgs e)
		{
			int price = 0;
			string s = this.edtWorkCount.Text.Trim();
			if (s.Length > 0)
			{
				try
				{
					price = (int)System.Int32.Parse(s);
				}
				catch
				{
					MessageBox.Show("工作量必须是数值，请检查！","提示信息", MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
			}
			this.CacTotalPrice();
		}

		private void edtCalcTotalPrice_TextChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Only warns; the value is parsed again when OK is pressed.
		/// </summary>
		private void edtTotalPrice_TextChanged(object sender, System.EventArgs e)
		{
			float totalPrice = 0;
			string s = this.edtTotalPrice.Text.Trim();
			if (s.Length > 0)
			{
				try
				{
					totalPrice = float.Parse(s);
				}
				catch
				{
					MessageBox.Show("总价必须是数值，请检查！","提示信息", MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
			}
		}

		private void dateTimePicker1PayDate_ValueChanged(object sender, System.EventArgs e)
		{
			// Copies the picked date into the editable pay date box as a date only.
			this.edtPayDate.Text = this.dateTimePicker1PayDate.Value.ToString("yyyy-MM-dd");
		}

		private void dateTimePicker1PayDate_CloseUp(object sender, System.EventArgs e)
		{

		}
		

		private void edtProBeginTime_ValueChanged(object sender, System.EventArgs e)
		{
			// Keeps the begin text box in step with its picker, using the same format OK parses.
			this.edtProBeginTime_.Text = this.edtProBeginTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
		}

		private void edtProEndTime_ValueChanged(object sender, System.EventArgs e)
		{
			// End time counterpart of the handler above.
			this.edtProEndTime_.Text = this.edtProEndTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
		}

		/// <summary>
		/// Units are shown in brackets. A unit with 千 after its first character falls back to the
		/// per-thousand-words labels. CacTotalPrice tests with &gt;= 0, which also counts a 千 in
		/// first place.
		/// </summary>
		private void cbxPriceUnit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// A blank unit resets all three labels to the per-thousand-words defaults.
			if (this.cbxPriceUnit.Text != "")
			{

				this.lblPriceUnit.Text = "(" + this.cbxPriceUnit.Text + ")";
				// Both count labels always show the same unit text.
				this.lblWorkCountUnit.Text = "(" + Share.Get2String(this.cbxPriceUnit.Text, '/') + ")";
				this.lblWorkCount0Unit.Text = this.lblWorkCountUnit.Text;
				if (this.cbxPriceUnit.Text.IndexOf("千") > 0)
				{
					this.lblPriceUnit.Text = "(元/千字)";
					this.lblWorkCountUnit.Text = "(字数)";
					this.lblWorkCount0Unit.Text = this.lblWorkCountUnit.Text;
				}
			}
			else
			{
				this.lblPriceUnit.Text = "(元/千字)";
				this.lblWorkCountUnit.Text = "(字数)";
				this.lblWorkCount0Unit.Text = this.lblWorkCountUnit.Text;
			}
			this.CacTotalPrice();
		}

		/// <summary>
		/// Two independent blocks, so a failure in one does not stop the other. The first uses the
		/// estimated count and writes edtCalcTotalPrice; the second uses the actual count and
		/// writes edtTotalPrice. CalcTotalPrice also writes edtCalcTotalPrice, and whichever ran
		/// last is what shows.
		/// </summary>
		private void CacTotalPrice()
		{
			try
			{
				// The price may have decimals; an empty price or count clears the result field
				// instead of computing.
				float unitPrice = System.Single.Parse(this.edtPrice.Text.Trim());
				int totalCount = System.Int32.Parse(this.edtWorkCount0.Text.Trim());
				float total = (float)(unitPrice * totalCount);
				// A blank unit, or any unit containing 千, is priced per thousand words. For
				// example, 120 at 元/千字原文 for 2500 words gives 120 × 2500 / 1000 = 300, shown as
				// "300" and "300.00". The bitwise | evaluates both sides, which has no effect
				// here.
				if (this.cbxPriceUnit.Text.IndexOf("千") >= 0 | this.cbxPriceUnit.Text == "")
				{
					total /= (float)1000.0;
				}
				// "f0" rounds to a whole number, so 300.6 is shown as "301".
				this.edtCalcTotalPrice.Text = total.ToString("f0");
			}
			catch
			{
				// Any parse failure, such as a blank price or count, clears the box.
				this.edtCalcTotalPrice.Text = "";
			}
			try
			{
				// Same formula on the actual count: 120 at 元/千字译文 for 3000 words gives 360.00.
				float unitPrice = System.Single.Parse(this.edtPrice.Text.Trim());
				int totalCount = System.Int32.Parse(this.edtWorkCount.Text.Trim());
				float total = (float)(unitPrice * totalCount);
				if (this.cbxPriceUnit.Text.IndexOf("千") >= 0 | this.cbxPriceUnit.Text == "")
				{
					total /= (float)1000.0;
				}
				// Replaces any manually typed order amount, and assigning it raises
				// edtTotalPrice_TextChanged.
				this.edtTotalPrice.Text = total.ToString("f2");
			}
			catch
			{
				this.edtTotalPrice.Text = "";
			}
		}

		private void edtWorkCount0_TextChanged(object sender, System.EventArgs e)
		{
			// The estimated count feeds only the first block of CacTotalPrice.
			CacTotalPrice();
		}

		private void btnMeetingAdd_Click(object sender, System.EventArgs e)
		{
			// The result of the dialog is ignored; the list is updated only through the
			// AddFinished handler.
			frmAddMeeting frmAddProject = new frmAddMeeting();
			frmAddProject.AddFinished += new frmAddMeeting.AddHandle(this.DoAddMeetingFinished);
			if (frmAddProject.ShowDialog() == DialogResult.OK)
			{

			}
		}

		private void btnDeviceAdd_Click(object sender, System.EventArgs e)
		{
			// Same as adding a meeting: the new device arrives through AddFinished.
			frmAddDevice frmAddProject = new frmAddDevice();
			frmAddProject.AddFinished += new frmAddDevice.AddHandle(this.DoAddDeviceFinished);
			if (frmAddProject.ShowDialog() == DialogResult.OK)
			{

			}
		}

		private void btnDeviceModify_Click(object sender, System.EventArgs e)
		{
			model.Device obj = null;
			// CheckSelect shows a message and returns false when no device row is selected.
			if (!CheckSelect(ref obj, true)) return;
			frmAddDevice frmDevice = new frmAddDevice();
			frmDevice.IsModify = true;
			// Hands over the same object stored in the row's Tag; the modify handler then rebinds
			// that row.
			frmDevice.obj = obj;
			frmDevice.ModifyFinished += new frmAddDevice.ModifyHandle(this.DoModifyDeviceFinished);
			if (frmDevice.ShowDialog() == DialogResult.OK)
			{

			}
		}

		private void btnDeviceDelete_Click(object sender, System.EventArgs e)
		{
			model.Device obj = null;

			if (!CheckSelect(ref obj, true)) return;
			try
			{
				// Removes the row and recalculates first. Only a row with a real id is deleted on
				// the server; an unsaved row with id -1 simply disappears.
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

		private void btnDeviceView_Click(object sender, System.EventArgs e)
		{
			model.Device obj = null;
			if (!CheckSelect(ref obj, true)) return;
			frmAddDevice frmDevice = new frmAddDevice();
			// Opens the device dialog in view mode with no result handling.
			frmDevice.IsView = true;
			frmDevice.obj = obj;
			frmDevice.ShowDialog();
		}

		/// <summary>
		/// 向LISTVIEW中增加一个项内容.
		/// </summary>
		public void AddMeetingToListView(model.Meeting obj, System.Windows.Forms.ListView lv)
		{
			if (obj != null)
			{
				System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
				// Added before binding so that Items.Count already includes the new row and
				// becomes its number; the third row added shows "3".
				lv.Items.Add(item);
				this.SetListViewItemValue(item, obj);
				CalcTotalPrice();
			}
		}
		/// <summary>
		/// 传入listview项和会议对象，将会议信息绑定到视图项对象上。
		/// </summary>
		public void SetListViewItemValue(System.Windows.Forms.ListViewItem item, model.Meeting obj)
		{
			if (item == null) return;
			if (obj != null)
			{
				item.SubItems.Clear();
				item.Tag = obj;
				// The row number is the list's current count. A row bound again after an edit gets
				// that count, not its position.
				item.Text = (this.lvMeeting.Items.Count).ToString();
				string str = obj.beginDate;
				item.SubItems.Add(obj.meetingName);
				try
				{
					// Shows the begin date as yyyy-MM-dd when it parses, otherwise the raw string.
					str = DateTime.Parse(obj.beginDate).ToString("yyyy-MM-dd");
				}
				catch
				{

				}
				item.SubItems.Add(str);
				item.SubItems.Add(obj.meetingPlace);
				// Column order must match the headers: number, meeting, time, place, cost.
				item.SubItems.Add(obj.totalPrice.ToString("f2"));
			}
		}
		/// <summary>
		/// 向LISTVIEW中增加一个项内容.
		/// </summary>
		public void AddDeviceToListView(model.Device obj, System.Windows.Forms.ListView lv)
		{
			if (obj != null)
			{
				System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
				// Same add-then-bind order as the meeting version, for row numbering.
				lv.Items.Add(item);
				this.SetListViewItemValue(item, obj);
				CalcTotalPrice();
			}
		}
		/// <summary>
		/// 传入listview项和设备对象，将设备信息绑定到视图项对象上。
		/// </summary>
		public void SetListViewItemValue(System.Windows.Forms.ListViewItem item, model.Device obj)
		{
			if (item == null) return;
			if (obj != null)
			{
				item.SubItems.Clear();
				item.Tag = obj;
				item.Text = (this.lvDevice.Items.Count).ToString();
				// Device columns are number, meeting name, full sets, host, receiver, panel,
				// booth, bench and cost, matching the lvDevice headers.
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

		private void btnCalcTotalPrice_Click(object sender, System.EventArgs e)
		{
			CalcTotalPrice();
		}

		/// <summary>
		/// Sums totalPrice over the Tag of every row. Rows whose Tag cannot be cast are skipped.
		/// Meetings of 1500 and 800 plus a device of 600 give "2900.00".
		/// </summary>
		private void CalcTotalPrice()
		{
			float sum1 = 0;
			for (int i = 0; i < this.lvMeeting.Items.Count; i++)
			{
				try
				{
					sum1 += ((model.Meeting)this.lvMeeting.Items[i].Tag).totalPrice;
				}
				catch
				{
				}
			}
			float sum2 = 0;
			for (int i = 0; i < this.lvDevice.Items.Count; i++)
			{
				try
				{
					sum2 += ((model.Device)this.lvDevice.Items[i].Tag).totalPrice;
				}
				catch
				{
				}
			}
			// Overwrites whatever CacTotalPrice last wrote to the same box.
			this.edtCalcTotalPrice.Text = (sum1 + sum2).ToString("f2");
		}

		private void btnCopyCalcPrice_Click(object sender, System.EventArgs e)
		{
			// Copies the text unchanged; the edtTotalPrice TextChanged handler then checks that it
			// is numeric.
			this.edtTotalPrice.Text = this.edtCalcTotalPrice.Text;
		}

		private void btnMeetingModify_Click(object sender, System.EventArgs e)
		{
			model.Meeting obj = null;
			// Returns early, after the message in CheckSelect, when no meeting row is selected.
			if (!CheckSelect(ref obj, true)) return;
			frmAddMeeting frmMeeting = new frmAddMeeting();
			frmMeeting.IsModify = true;
			frmMeeting.obj = obj;
			frmMeeting.ModifyFinished += new frmAddMeeting.ModifyHandle(this.DoModifyMeetingFinished);
			if (frmMeeting.ShowDialog() == DialogResult.OK)
			{

			}
		}

		private void btnMeetingDelete_Click(object sender, System.EventArgs e)
		{
			model.Meeting obj = null;

			if (!CheckSelect(ref obj, true)) return;
			try
			{
				// Same order as the device delete: remove, recalculate, then call the server only
				// for rows with a real id.
				this.lvMeeting.SelectedItems[0].Remove();
				CalcTotalPrice();
				if (obj.id != -1)
				{
					Global.netProEngine.DeleteMeeting(obj);
				}
			}
			catch
			{
			}
		}

		private void btnMeetingView_Click(object sender, System.EventArgs e)
		{
			model.Meeting obj = null;
			if (!CheckSelect(ref obj, true)) return;
			frmAddMeeting frmMeeting = new frmAddMeeting();
			frmMeeting.IsView = true;
			frmMeeting.obj = obj;
			// View-only meeting dialog; nothing is written back.
			frmMeeting.ShowDialog();
		}

		/// <summary>
		/// 获取选择的对象:是否合法的对象选择
		/// </summary>
		public bool CheckSelect(ref model.Meeting obj, bool showMessage)
		{
			// True only when a selected row yields a non-null Meeting. A Tag of the wrong type
			// throws inside the try and is reported as no selection.
			bool b = false;
			try
			{
				obj = this.GetSelectedMeetingFromListView(this.lvMeeting);
			}
			catch
			{
			}
			if (obj != null)
			{
				b = true;
			}
			else
			{
				if( showMessage)
				{
					MessageBox.Show("请先选择一个记录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			return b;
		}

		/// <summary>
		/// 获取选择的对象:
		/// </summary>
		public model.Meeting GetSelectedMeetingFromListView(System.Windows.Forms.ListView lv)
		{
			model.Meeting obj = null;
			// count condition:
			if (lv.Items.Count < 1) return obj;
			// selected records:
			if (lv.SelectedItems.Count < 1) return obj;
			// MultiSelect is off, so the first selected item is the only one.
			System.Windows.Forms.ListViewItem item = lv.SelectedItems[0];
			// Throws when the Tag is not a Meeting; CheckSelect catches that.
			obj = (model.Meeting)item.Tag;
			return obj;
		}
		/// <summary>
		/// 获取选择的对象:是否合法的对象选择
		/// </summary>
		public bool CheckSelect(ref model.Device obj, bool showMessage)
		{
			// Device counterpart of the meeting check, with the same rules.
			bool b = false;
			try
			{
				obj = this.GetSelectedDeviceFromListView(this.lvDevice);
			}
			catch
			{
			}
			if (obj != null)
			{
				b = true;
			}
			else
			{
				if( showMessage)
				{
					MessageBox.Show("请先选择一个记录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			return b;
		}

		/// <summary>
		/// 获取选择的对象:
		/// </summary>
		public model.Device GetSelectedDeviceFromListView(System.Windows.Forms.ListView lv)
		{
			model.Device obj = null;
			// count condition:
			if (lv.Items.Count < 1) return obj;
			// selected records:
			if (lv.SelectedItems.Count < 1) return obj;
			System.Windows.Forms.ListViewItem item = lv.SelectedItems[0];
			// Throws when the Tag is not a Device, which CheckSelect catches.
			obj = (model.Device)item.Tag;
			return obj;
		}

		#endregion

		private void cbxDepartment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//加载当前部门的项目经理:
			try
			{
				// Expects the department items to be UserGroup objects. Otherwise the cast throws
				// and the manager list keeps its previous contents.
				model.UserGroup data = (model.UserGroup) this.cbxDepartment.SelectedItem;
				Share.LoadProjectManagerToCombox(this.cbxProjectManager, data);
			}
			catch
			{

			}
		}

	}
}
