/*
 * Edits one stored interpretation order, chosen by ProjectId, together with its meetings and
 * meeting equipment. On Load the project is fetched through Global.netProEngine and copied into
 * the controls, and its meeting and device rows fill two list views; IsView makes the dialog
 * read-only, so ProjectId and IsView must be set before the form is shown. Adding or editing a row
 * opens frmAddMeeting or frmAddDevice, whose finished events update the lists and recompute the
 * summed cost. Edits and deletions of rows that already have a server id are sent at once, while
 * rows still carrying id -1 are sent only when OK adds them. OK fetches the project again,
 * overwrites its fields from the controls, saves it, mails the affected project managers, raises
 * ModifyFinished and then adds the pending rows.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using model;
using Global;
using LocalService;
using MyXPButton;


namespace TransServer
{
	/// <summary>
	/// frmModifyProjectK 的摘要说明。主要用在口译项目的修改
	/// </summary>
	public class frmModifyProjectK : System.Windows.Forms.Form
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
		private System.Windows.Forms.TextBox edtCalcTotalPrice;
		//
		//变量
        public int ProjectId=-1;

        /// <summary>
        /// When true before the form is shown, Load retitles the window, hides OK and disables
        /// every add, modify and delete button on both tabs, leaving only the view buttons active.
        /// </summary>
        public bool IsView=false;
        /// <summary>
        /// Set by Load to the manager stored on the project. OK compares it with the newly chosen
        /// manager to decide who gets a notification mail.
        /// </summary>
        public string OldProjectManager="";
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
        private System.Windows.Forms.ComboBox cbxServiceType;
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
        private System.Windows.Forms.ComboBox cbxClass;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox edtMiji;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox edtPingG4;
        private System.Windows.Forms.ComboBox edtPingG2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox edtPingG1;
        private System.Windows.Forms.TextBox edtMeetingLan;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox edtExIntD;
	    /// <summary>
	    /// Dispose releases this container only when it is non-null; InitializeComponent as shown
	    /// does not assign it.
	    /// </summary>
	    private System.ComponentModel.Container components = null;

		/// <summary>
		/// Only builds the controls. All data is loaded later by the Load handler, so ProjectId has
		/// to be assigned between construction and Show or ShowDialog.
		/// </summary>
		public frmModifyProjectK()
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
            this.label3 = new System.Windows.Forms.Label();
            this.lblCustomerContacter = new System.Windows.Forms.Label();
            this.dateTimePicker1PayDate = new System.Windows.Forms.DateTimePicker();
            this.lblPayDateStyle2 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.edtPayRemark = new System.Windows.Forms.TextBox();
            this.edtRemark = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cbxClass = new System.Windows.Forms.ComboBox();
            this.edtExStringG = new System.Windows.Forms.ComboBox();
            this.cbxPriceUnit = new System.Windows.Forms.ComboBox();
            this.edtDifficulty = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbxPayRemark = new System.Windows.Forms.Label();
            this.lblPayDateStyle = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.edtPayDate = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.edtExStringF = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblPayDate = new System.Windows.Forms.Label();
            this.edtExStringD = new System.Windows.Forms.ComboBox();
            this.lblPaid = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.edtPaid = new System.Windows.Forms.TextBox();
            this.lblPriceUnit = new System.Windows.Forms.Label();
            this.edtExStringE = new System.Windows.Forms.ComboBox();
            this.cbxPayState = new System.Windows.Forms.ComboBox();
            this.lblWorkCountUnit = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblPayState = new System.Windows.Forms.Label();
            this.btnMore = new System.Windows.Forms.Button();
            this.edtExStringC = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.edtExIntD = new System.Windows.Forms.TextBox();
            this.edtMeetingLan = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.edtCustomerContacter = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.edtMiji = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.edtPingG4 = new System.Windows.Forms.ComboBox();
            this.edtPingG2 = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.edtPingG1 = new System.Windows.Forms.ComboBox();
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
            this.lnlRemark = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbxServiceType = new System.Windows.Forms.ComboBox();
            this.lblProType = new System.Windows.Forms.Label();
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
            this.edtProBeginTime_ = new System.Windows.Forms.TextBox();
            this.edtCode = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.edtProEndTime_ = new System.Windows.Forms.TextBox();
            this.lblWorkCount = new System.Windows.Forms.Label();
            this.edtWorkCount = new System.Windows.Forms.TextBox();
            this.pnlProjectManager = new System.Windows.Forms.Panel();
            this.cbxProjectManager = new System.Windows.Forms.ComboBox();
            this.lblAddUser = new System.Windows.Forms.Label();
            this.edtDesc = new System.Windows.Forms.TextBox();
            this.edtProEndTime = new System.Windows.Forms.DateTimePicker();
            this.edtProBeginTime = new System.Windows.Forms.DateTimePicker();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.edtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblDifficulty = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblDesc = new System.Windows.Forms.Label();
            this.edtInfo = new System.Windows.Forms.TextBox();
            this.edtDomain = new System.Windows.Forms.ComboBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.pnlCustomerManager = new System.Windows.Forms.Panel();
            this.cbxCustomerManager = new System.Windows.Forms.ComboBox();
            this.lblCustomerManager = new System.Windows.Forms.Label();
            this.lblBeginNote = new System.Windows.Forms.Label();
            this.lblTargetLan = new System.Windows.Forms.Label();
            this.lblSourceLan = new System.Windows.Forms.Label();
            this.cbxSourceLan = new System.Windows.Forms.ComboBox();
            this.cbxTargetLan = new System.Windows.Forms.ComboBox();
            this.lblProBeginTime = new System.Windows.Forms.Label();
            this.lblPreEndTime = new System.Windows.Forms.Label();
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
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.lblCustomerContacter);
            this.pnlMain.Controls.Add(this.dateTimePicker1PayDate);
            this.pnlMain.Controls.Add(this.lblPayDateStyle2);
            this.pnlMain.Controls.Add(this.label16);
            this.pnlMain.Controls.Add(this.edtPayRemark);
            this.pnlMain.Controls.Add(this.edtRemark);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Controls.Add(this.label15);
            this.pnlMain.Controls.Add(this.cbxClass);
            this.pnlMain.Controls.Add(this.edtExStringG);
            this.pnlMain.Controls.Add(this.cbxPriceUnit);
            this.pnlMain.Controls.Add(this.edtDifficulty);
            this.pnlMain.Controls.Add(this.label13);
            this.pnlMain.Controls.Add(this.cbxPayRemark);
            this.pnlMain.Controls.Add(this.lblPayDateStyle);
            this.pnlMain.Controls.Add(this.label12);
            this.pnlMain.Controls.Add(this.edtPayDate);
            this.pnlMain.Controls.Add(this.label17);
            this.pnlMain.Controls.Add(this.edtExStringF);
            this.pnlMain.Controls.Add(this.label11);
            this.pnlMain.Controls.Add(this.lblPayDate);
            this.pnlMain.Controls.Add(this.edtExStringD);
            this.pnlMain.Controls.Add(this.lblPaid);
            this.pnlMain.Controls.Add(this.label10);
            this.pnlMain.Controls.Add(this.edtPaid);
            this.pnlMain.Controls.Add(this.lblPriceUnit);
            this.pnlMain.Controls.Add(this.edtExStringE);
            this.pnlMain.Controls.Add(this.cbxPayState);
            this.pnlMain.Controls.Add(this.lblWorkCountUnit);
            this.pnlMain.Controls.Add(this.label6);
            this.pnlMain.Controls.Add(this.lblPayState);
            this.pnlMain.Controls.Add(this.btnMore);
            this.pnlMain.Controls.Add(this.edtExStringC);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.label8);
            this.pnlMain.Controls.Add(this.edtName);
            this.pnlMain.Controls.Add(this.lblName);
            this.pnlMain.Controls.Add(this.lblDifficulty);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Controls.Add(this.lblDesc);
            this.pnlMain.Controls.Add(this.edtInfo);
            this.pnlMain.Controls.Add(this.edtDomain);
            this.pnlMain.Controls.Add(this.lblInfo);
            this.pnlMain.Controls.Add(this.pnlCustomerManager);
            this.pnlMain.Controls.Add(this.lblBeginNote);
            this.pnlMain.Controls.Add(this.lblTargetLan);
            this.pnlMain.Controls.Add(this.lblSourceLan);
            this.pnlMain.Controls.Add(this.cbxSourceLan);
            this.pnlMain.Controls.Add(this.cbxTargetLan);
            this.pnlMain.Controls.Add(this.lblProBeginTime);
            this.pnlMain.Controls.Add(this.lblPreEndTime);
            this.pnlMain.Controls.Add(this.lblEndNote);
            this.pnlMain.Controls.Add(this.lblDomain);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(711, 560);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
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
            // lblCustomerContacter
            // 
            this.lblCustomerContacter.Location = new System.Drawing.Point(915, 338);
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
            // edtRemark
            // 
            this.edtRemark.Location = new System.Drawing.Point(727, 269);
            this.edtRemark.MaxLength = 1000;
            this.edtRemark.Multiline = true;
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtRemark.Size = new System.Drawing.Size(456, 37);
            this.edtRemark.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(717, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 70;
            this.label2.Text = "（生成的订单）";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(761, 339);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 23);
            this.label15.TabIndex = 106;
            this.label15.Text = "级别";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxClass
            // 
            this.cbxClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbxClass.Enabled = false;
            this.cbxClass.Items.AddRange(new object[] {
            "预警",
            "正式"});
            this.cbxClass.Location = new System.Drawing.Point(826, 341);
            this.cbxClass.Name = "cbxClass";
            this.cbxClass.Size = new System.Drawing.Size(91, 20);
            this.cbxClass.TabIndex = 107;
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
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(149, 527);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(221, 12);
            this.label17.TabIndex = 89;
            this.label17.Text = "（注：如果不指定，将被传至项目总控）";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.Visible = false;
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
            // btnMore
            // 
            this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnMore.Location = new System.Drawing.Point(49, 522);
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
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.edtExIntD);
            this.groupBox1.Controls.Add(this.edtMeetingLan);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.edtCustomerContacter);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.edtMiji);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.edtPingG4);
            this.groupBox1.Controls.Add(this.edtPingG2);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.edtPingG1);
            this.groupBox1.Controls.Add(this.btnCopyCalcPrice);
            this.groupBox1.Controls.Add(this.btnCalcTotalPrice);
            this.groupBox1.Controls.Add(this.tabControlCustomerFile);
            this.groupBox1.Controls.Add(this.lblWorkCount0Unit);
            this.groupBox1.Controls.Add(this.edtWorkCount0);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.lnlRemark);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cbxServiceType);
            this.groupBox1.Controls.Add(this.lblProType);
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
            this.groupBox1.Controls.Add(this.edtProBeginTime_);
            this.groupBox1.Controls.Add(this.edtCode);
            this.groupBox1.Controls.Add(this.lblCode);
            this.groupBox1.Controls.Add(this.edtProEndTime_);
            this.groupBox1.Controls.Add(this.lblWorkCount);
            this.groupBox1.Controls.Add(this.edtWorkCount);
            this.groupBox1.Controls.Add(this.pnlProjectManager);
            this.groupBox1.Controls.Add(this.edtDesc);
            this.groupBox1.Controls.Add(this.edtProEndTime);
            this.groupBox1.Controls.Add(this.edtProBeginTime);
            this.groupBox1.Location = new System.Drawing.Point(19, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(665, 505);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(450, 475);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 12);
            this.label19.TabIndex = 155;
            this.label19.Text = "(元)";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.ForeColor = System.Drawing.Color.Red;
            this.label25.Location = new System.Drawing.Point(257, 471);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(94, 23);
            this.label25.TabIndex = 154;
            this.label25.Text = "成本控制参考";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtExIntD
            // 
            this.edtExIntD.BackColor = System.Drawing.Color.White;
            this.edtExIntD.Location = new System.Drawing.Point(354, 473);
            this.edtExIntD.MaxLength = 20;
            this.edtExIntD.Name = "edtExIntD";
            this.edtExIntD.ReadOnly = true;
            this.edtExIntD.Size = new System.Drawing.Size(94, 21);
            this.edtExIntD.TabIndex = 153;
            // 
            // edtMeetingLan
            // 
            this.edtMeetingLan.BackColor = System.Drawing.Color.White;
            this.edtMeetingLan.Location = new System.Drawing.Point(510, 74);
            this.edtMeetingLan.MaxLength = 255;
            this.edtMeetingLan.Name = "edtMeetingLan";
            this.edtMeetingLan.ReadOnly = true;
            this.edtMeetingLan.Size = new System.Drawing.Size(135, 21);
            this.edtMeetingLan.TabIndex = 152;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(470, 73);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(39, 23);
            this.label20.TabIndex = 151;
            this.label20.Text = "语言";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(26, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 147;
            this.label5.Text = "开始时间";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCustomerContacter
            // 
            this.edtCustomerContacter.BackColor = System.Drawing.Color.White;
            this.edtCustomerContacter.Location = new System.Drawing.Point(510, 45);
            this.edtCustomerContacter.MaxLength = 5;
            this.edtCustomerContacter.Name = "edtCustomerContacter";
            this.edtCustomerContacter.ReadOnly = true;
            this.edtCustomerContacter.Size = new System.Drawing.Size(135, 21);
            this.edtCustomerContacter.TabIndex = 68;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(253, 78);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 148;
            this.label18.Text = "结束时间";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(454, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 23);
            this.label1.TabIndex = 143;
            this.label1.Text = "联系人";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(516, 408);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(63, 23);
            this.label21.TabIndex = 142;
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
            this.edtMiji.Location = new System.Drawing.Point(581, 409);
            this.edtMiji.Name = "edtMiji";
            this.edtMiji.Size = new System.Drawing.Size(67, 20);
            this.edtMiji.TabIndex = 141;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(357, 408);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(67, 20);
            this.label26.TabIndex = 140;
            this.label26.Text = "活动级别";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(220, 406);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(39, 23);
            this.label24.TabIndex = 139;
            this.label24.Text = "专业";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(88, 407);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(39, 21);
            this.label23.TabIndex = 138;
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
            this.edtPingG4.Location = new System.Drawing.Point(429, 408);
            this.edtPingG4.Name = "edtPingG4";
            this.edtPingG4.Size = new System.Drawing.Size(80, 20);
            this.edtPingG4.TabIndex = 137;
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
            this.edtPingG2.Location = new System.Drawing.Point(263, 407);
            this.edtPingG2.Name = "edtPingG2";
            this.edtPingG2.Size = new System.Drawing.Size(85, 20);
            this.edtPingG2.TabIndex = 136;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(25, 406);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(67, 23);
            this.label22.TabIndex = 135;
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
            this.edtPingG1.Location = new System.Drawing.Point(132, 407);
            this.edtPingG1.Name = "edtPingG1";
            this.edtPingG1.Size = new System.Drawing.Size(88, 20);
            this.edtPingG1.TabIndex = 134;
            // 
            // btnCopyCalcPrice
            // 
            this.btnCopyCalcPrice.Enabled = false;
            this.btnCopyCalcPrice.Location = new System.Drawing.Point(330, 437);
            this.btnCopyCalcPrice.Name = "btnCopyCalcPrice";
            this.btnCopyCalcPrice.Size = new System.Drawing.Size(81, 23);
            this.btnCopyCalcPrice.TabIndex = 95;
            this.btnCopyCalcPrice.Text = "复制总计->";
            this.btnCopyCalcPrice.Click += new System.EventHandler(this.btnCopyCalcPrice_Click);
            // 
            // btnCalcTotalPrice
            // 
            this.btnCalcTotalPrice.Location = new System.Drawing.Point(255, 437);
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
            this.tabControlCustomerFile.Location = new System.Drawing.Point(26, 101);
            this.tabControlCustomerFile.Name = "tabControlCustomerFile";
            this.tabControlCustomerFile.SelectedIndex = 0;
            this.tabControlCustomerFile.Size = new System.Drawing.Size(623, 268);
            this.tabControlCustomerFile.TabIndex = 93;
            // 
            // tabPageCustomerFile
            // 
            this.tabPageCustomerFile.Controls.Add(this.panel30);
            this.tabPageCustomerFile.Controls.Add(this.panel31);
            this.tabPageCustomerFile.Controls.Add(this.panel32);
            this.tabPageCustomerFile.Location = new System.Drawing.Point(4, 22);
            this.tabPageCustomerFile.Name = "tabPageCustomerFile";
            this.tabPageCustomerFile.Size = new System.Drawing.Size(615, 242);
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
            this.panel30.Size = new System.Drawing.Size(615, 229);
            this.panel30.TabIndex = 29;
            // 
            // btnMeetingModify
            // 
            this.btnMeetingModify.Enabled = false;
            this.btnMeetingModify.Location = new System.Drawing.Point(534, 88);
            this.btnMeetingModify.Name = "btnMeetingModify";
            this.btnMeetingModify.Size = new System.Drawing.Size(68, 23);
            this.btnMeetingModify.TabIndex = 11;
            this.btnMeetingModify.Text = "修改";
            this.btnMeetingModify.Click += new System.EventHandler(this.btnMeetingModify_Click);
            // 
            // btnMeetingDelete
            // 
            this.btnMeetingDelete.Enabled = false;
            this.btnMeetingDelete.Location = new System.Drawing.Point(534, 137);
            this.btnMeetingDelete.Name = "btnMeetingDelete";
            this.btnMeetingDelete.Size = new System.Drawing.Size(68, 23);
            this.btnMeetingDelete.TabIndex = 10;
            this.btnMeetingDelete.Text = "删除";
            this.btnMeetingDelete.Click += new System.EventHandler(this.btnMeetingDelete_Click);
            // 
            // btnMeetingAdd
            // 
            this.btnMeetingAdd.Enabled = false;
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
            this.lvMeeting.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvMeeting.FullRowSelect = true;
            this.lvMeeting.GridLines = true;
            this.lvMeeting.Location = new System.Drawing.Point(0, 0);
            this.lvMeeting.MultiSelect = false;
            this.lvMeeting.Name = "lvMeeting";
            this.lvMeeting.Size = new System.Drawing.Size(524, 229);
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
            this.panel32.Location = new System.Drawing.Point(0, 237);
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
            this.tabPageCustomerContractFile.Size = new System.Drawing.Size(615, 242);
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
            this.panel33.Size = new System.Drawing.Size(615, 229);
            this.panel33.TabIndex = 29;
            // 
            // btnDeviceModify
            // 
            this.btnDeviceModify.Enabled = false;
            this.btnDeviceModify.Location = new System.Drawing.Point(533, 88);
            this.btnDeviceModify.Name = "btnDeviceModify";
            this.btnDeviceModify.Size = new System.Drawing.Size(68, 23);
            this.btnDeviceModify.TabIndex = 11;
            this.btnDeviceModify.Text = "修改";
            this.btnDeviceModify.Click += new System.EventHandler(this.btnDeviceModify_Click);
            // 
            // btnDeviceDelete
            // 
            this.btnDeviceDelete.Enabled = false;
            this.btnDeviceDelete.Location = new System.Drawing.Point(533, 137);
            this.btnDeviceDelete.Name = "btnDeviceDelete";
            this.btnDeviceDelete.Size = new System.Drawing.Size(68, 23);
            this.btnDeviceDelete.TabIndex = 10;
            this.btnDeviceDelete.Text = "删除";
            this.btnDeviceDelete.Click += new System.EventHandler(this.btnDeviceDelete_Click);
            // 
            // btnDeviceAdd
            // 
            this.btnDeviceAdd.Enabled = false;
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
            this.lvDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvDevice.FullRowSelect = true;
            this.lvDevice.GridLines = true;
            this.lvDevice.Location = new System.Drawing.Point(0, 0);
            this.lvDevice.MultiSelect = false;
            this.lvDevice.Name = "lvDevice";
            this.lvDevice.Size = new System.Drawing.Size(523, 229);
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
            this.panel35.Location = new System.Drawing.Point(0, 237);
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
            // lnlRemark
            // 
            this.lnlRemark.Location = new System.Drawing.Point(10, 375);
            this.lnlRemark.Name = "lnlRemark";
            this.lnlRemark.Size = new System.Drawing.Size(82, 23);
            this.lnlRemark.TabIndex = 25;
            this.lnlRemark.Text = "项目描述";
            this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(370, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 71;
            this.label4.Text = "（所属客户）";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxServiceType
            // 
            this.cbxServiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxServiceType.Enabled = false;
            this.cbxServiceType.Items.AddRange(new object[] {
            "口译",
            "设备"});
            this.cbxServiceType.Location = new System.Drawing.Point(419, 14);
            this.cbxServiceType.Name = "cbxServiceType";
            this.cbxServiceType.Size = new System.Drawing.Size(91, 20);
            this.cbxServiceType.TabIndex = 59;
            // 
            // lblProType
            // 
            this.lblProType.Location = new System.Drawing.Point(371, 14);
            this.lblProType.Name = "lblProType";
            this.lblProType.Size = new System.Drawing.Size(43, 23);
            this.lblProType.TabIndex = 58;
            this.lblProType.Text = "类型";
            this.lblProType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.label9.Location = new System.Drawing.Point(540, 444);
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
            this.lblTotalPrice.Location = new System.Drawing.Point(412, 438);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(55, 23);
            this.lblTotalPrice.TabIndex = 54;
            this.lblTotalPrice.Text = "订单金额";
            this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalPrice
            // 
            this.edtTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtTotalPrice.Location = new System.Drawing.Point(469, 440);
            this.edtTotalPrice.MaxLength = 20;
            this.edtTotalPrice.Name = "edtTotalPrice";
            this.edtTotalPrice.ReadOnly = true;
            this.edtTotalPrice.Size = new System.Drawing.Size(69, 21);
            this.edtTotalPrice.TabIndex = 53;
            this.edtTotalPrice.TextChanged += new System.EventHandler(this.edtTotalPrice_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(191, 442);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 52;
            this.label7.Text = "(元,计算)";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCalcTotalPrice
            // 
            this.lblCalcTotalPrice.Location = new System.Drawing.Point(38, 436);
            this.lblCalcTotalPrice.Name = "lblCalcTotalPrice";
            this.lblCalcTotalPrice.Size = new System.Drawing.Size(55, 23);
            this.lblCalcTotalPrice.TabIndex = 51;
            this.lblCalcTotalPrice.Text = "费用总计";
            this.lblCalcTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCalcTotalPrice
            // 
            this.edtCalcTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtCalcTotalPrice.Location = new System.Drawing.Point(98, 437);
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
            this.cbxCustomer.Enabled = false;
            this.cbxCustomer.Location = new System.Drawing.Point(88, 43);
            this.cbxCustomer.Name = "cbxCustomer";
            this.cbxCustomer.Size = new System.Drawing.Size(282, 20);
            this.cbxCustomer.TabIndex = 41;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(14, 40);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(63, 24);
            this.lblCustomer.TabIndex = 42;
            this.lblCustomer.Text = "客户";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProBeginTime_
            // 
            this.edtProBeginTime_.BackColor = System.Drawing.Color.White;
            this.edtProBeginTime_.Location = new System.Drawing.Point(88, 72);
            this.edtProBeginTime_.MaxLength = 20;
            this.edtProBeginTime_.Name = "edtProBeginTime_";
            this.edtProBeginTime_.ReadOnly = true;
            this.edtProBeginTime_.Size = new System.Drawing.Size(128, 21);
            this.edtProBeginTime_.TabIndex = 67;
            // 
            // edtCode
            // 
            this.edtCode.BackColor = System.Drawing.Color.White;
            this.edtCode.Location = new System.Drawing.Point(87, 14);
            this.edtCode.MaxLength = 50;
            this.edtCode.Name = "edtCode";
            this.edtCode.ReadOnly = true;
            this.edtCode.Size = new System.Drawing.Size(283, 21);
            this.edtCode.TabIndex = 1;
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(24, 14);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(54, 23);
            this.lblCode.TabIndex = 1;
            this.lblCode.Text = "编号";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProEndTime_
            // 
            this.edtProEndTime_.BackColor = System.Drawing.Color.White;
            this.edtProEndTime_.Location = new System.Drawing.Point(309, 75);
            this.edtProEndTime_.MaxLength = 20;
            this.edtProEndTime_.Name = "edtProEndTime_";
            this.edtProEndTime_.ReadOnly = true;
            this.edtProEndTime_.Size = new System.Drawing.Size(128, 21);
            this.edtProEndTime_.TabIndex = 66;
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
            this.pnlProjectManager.Enabled = false;
            this.pnlProjectManager.Location = new System.Drawing.Point(14, 466);
            this.pnlProjectManager.Name = "pnlProjectManager";
            this.pnlProjectManager.Size = new System.Drawing.Size(239, 32);
            this.pnlProjectManager.TabIndex = 12;
            // 
            // cbxProjectManager
            // 
            this.cbxProjectManager.BackColor = System.Drawing.Color.White;
            this.cbxProjectManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProjectManager.Location = new System.Drawing.Point(84, 5);
            this.cbxProjectManager.Name = "cbxProjectManager";
            this.cbxProjectManager.Size = new System.Drawing.Size(123, 20);
            this.cbxProjectManager.TabIndex = 12;
            // 
            // lblAddUser
            // 
            this.lblAddUser.Location = new System.Drawing.Point(4, 4);
            this.lblAddUser.Name = "lblAddUser";
            this.lblAddUser.Size = new System.Drawing.Size(71, 23);
            this.lblAddUser.TabIndex = 11;
            this.lblAddUser.Text = "项目经理";
            this.lblAddUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtDesc
            // 
            this.edtDesc.BackColor = System.Drawing.Color.White;
            this.edtDesc.Location = new System.Drawing.Point(98, 377);
            this.edtDesc.MaxLength = 255;
            this.edtDesc.Name = "edtDesc";
            this.edtDesc.ReadOnly = true;
            this.edtDesc.Size = new System.Drawing.Size(551, 21);
            this.edtDesc.TabIndex = 5;
            // 
            // edtProEndTime
            // 
            this.edtProEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.edtProEndTime.Enabled = false;
            this.edtProEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtProEndTime.Location = new System.Drawing.Point(440, 75);
            this.edtProEndTime.Name = "edtProEndTime";
            this.edtProEndTime.Size = new System.Drawing.Size(20, 21);
            this.edtProEndTime.TabIndex = 37;
            this.edtProEndTime.ValueChanged += new System.EventHandler(this.edtProEndTime_ValueChanged);
            // 
            // edtProBeginTime
            // 
            this.edtProBeginTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.edtProBeginTime.Enabled = false;
            this.edtProBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtProBeginTime.Location = new System.Drawing.Point(217, 72);
            this.edtProBeginTime.Name = "edtProBeginTime";
            this.edtProBeginTime.Size = new System.Drawing.Size(21, 21);
            this.edtProBeginTime.TabIndex = 34;
            this.edtProBeginTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
            this.edtProBeginTime.ValueChanged += new System.EventHandler(this.edtProBeginTime_ValueChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(574, 522);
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
            // edtName
            // 
            this.edtName.Enabled = false;
            this.edtName.Location = new System.Drawing.Point(741, 7);
            this.edtName.MaxLength = 50;
            this.edtName.Name = "edtName";
            this.edtName.Size = new System.Drawing.Size(313, 21);
            this.edtName.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(697, 5);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(54, 23);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "订单";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.btnOk.Location = new System.Drawing.Point(448, 522);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(91, 23);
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
            // pnlCustomerManager
            // 
            this.pnlCustomerManager.Controls.Add(this.cbxCustomerManager);
            this.pnlCustomerManager.Controls.Add(this.lblCustomerManager);
            this.pnlCustomerManager.Location = new System.Drawing.Point(746, 520);
            this.pnlCustomerManager.Name = "pnlCustomerManager";
            this.pnlCustomerManager.Size = new System.Drawing.Size(178, 32);
            this.pnlCustomerManager.TabIndex = 13;
            // 
            // cbxCustomerManager
            // 
            this.cbxCustomerManager.BackColor = System.Drawing.Color.White;
            this.cbxCustomerManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCustomerManager.Location = new System.Drawing.Point(85, 8);
            this.cbxCustomerManager.Name = "cbxCustomerManager";
            this.cbxCustomerManager.Size = new System.Drawing.Size(93, 20);
            this.cbxCustomerManager.TabIndex = 12;
            // 
            // lblCustomerManager
            // 
            this.lblCustomerManager.Location = new System.Drawing.Point(8, 9);
            this.lblCustomerManager.Name = "lblCustomerManager";
            this.lblCustomerManager.Size = new System.Drawing.Size(72, 23);
            this.lblCustomerManager.TabIndex = 11;
            this.lblCustomerManager.Text = "客户管理员";
            this.lblCustomerManager.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.ClientSize = new System.Drawing.Size(711, 560);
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
            this.pnlCustomerManager.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		#endregion

        /// <summary>
        /// Subscribed by btnMeetingAdd_Click. It only appends the meeting to lvMeeting, which also
        /// recomputes the summed cost; nothing reaches the server here, because OK adds list rows
        /// whose id is -1.
        /// </summary>
        private void DoAddMeetingFinished(object sender, frmAddMeeting.AddEventArgs e)
        {
            model.Meeting obj = e.meeting;
            AddMeetingToListView(obj, lvMeeting);
        }

        /// <summary>
        /// Device counterpart of DoAddMeetingFinished. It appends to lvDevice and recomputes the
        /// cost total without contacting the server.
        /// </summary>
        private void DoAddDeviceFinished(object sender, frmAddDevice.AddEventArgs e)
        {
            model.Device obj = e.device;
            AddDeviceToListView(obj, lvDevice);
        }

        /// <summary>
        /// Runs after frmAddMeeting finishes an edit. It rewrites the selected row in place, so the
        /// row keeps its position and number, and then re-sums the costs.
        /// </summary>
        private void DoModifyMeetingFinished(object sender, frmAddMeeting.ModifyEventArgs e)
        {
            try
            {
                SetListViewItemValue(lvMeeting.SelectedItems[0],e.meeting);
                CalcTotalPrice();
                //修改主要改本地
                if (e.meeting.id != -1)
                {
                    // Only meetings that already have a server id are modified remotely. Rows with
                    // id -1 stay local until OK adds them with the edited values. Any exception,
                    // including an empty selection, is swallowed.
                    Global.netProEngine.ModifyMeeting(e.meeting);
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Same flow as DoModifyMeetingFinished for lvDevice: update the selected row, re-sum the
        /// costs, and send the change only when the device already has an id.
        /// </summary>
        private void DoModifyDeviceFinished(object sender, frmAddDevice.ModifyEventArgs e)
        {
            try
            {
                SetListViewItemValue(lvDevice.SelectedItems[0],e.device);
                CalcTotalPrice();
                if (e.device.id != -1)
                {
                    Global.netProEngine.ModifyDevice(e.device);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Carries the saved project to ModifyFinished subscribers. It is built in btnOk_Click only
        /// after ModifyProject has reported success.
        /// </summary>
        public class ModifyEventArgs : EventArgs
        {
            Project _project;

            public ModifyEventArgs(Project project)
            {
                _project = project;
            }

            public Project project
            {
                get { return _project; }
            }
        }

        public delegate void ModifyHandle(object sender, ModifyEventArgs e);

        /// <summary>
        /// Backing delegate for ModifyFinished. It is null while nobody is subscribed, which is why
        /// btnOk_Click tests it before invoking.
        /// </summary>
        private ModifyHandle m_ModifyFinished = null;
        //允许注册或者注销函数到m_ModifyFinished变量中
        public event ModifyHandle ModifyFinished
        {
            // Subscription and unsubscription lock on the form instance, so concurrent += and -=
            // calls cannot lose a handler.
            add
            {
                lock (this)
                {
                    m_ModifyFinished += value;
                }
            }
            remove
            {
                lock (this)
                {
                    m_ModifyFinished -= value;
                }
            }
        }
        

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Saves the form back to the server. Parse and date errors in the total, paid amount or
        /// pay date show a message and return before anything is saved. A failed ModifyProject
        /// shows a message and keeps the dialog open. Success mails managers, raises
        /// ModifyFinished, adds pending rows and closes with OK.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {

            // The project is fetched again rather than built from scratch, so fields this form
            // does not touch keep their server values. If the id no longer resolves, OK silently
            // does nothing.
            Project proj = Global.netProEngine.GetProjectById(ProjectId);
            if (proj == null) return;
            proj.name = "口译订单";
            proj.description = edtDesc.Text.Trim();
            try
            {
                // Takes the language of the meeting in the first row. With an empty list or a
                // non-Meeting tag the exception is swallowed and the fetched value stays.
                proj.exStringI = ((Meeting)lvMeeting.Items[0].Tag).meetingLan;
            }
            catch
            { }

            if ((proj.name.Length == 0))
            {
                MessageBox.Show(@"项目名称不能为空，请输入！", @"提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //-------------------------
            int workCount=0;
            // Workload rules: empty text stores 0, while text that is not an integer, or is zero
            // or negative, stores -1. For example "abc" gives -1, "0" gives -1 and "250" gives
            // 250. Load shows any value of 0 or below as an empty box.
            if (edtWorkCount.Text.Trim()!="")
            {
			    try
			    {
				    workCount = int.Parse(edtWorkCount.Text.Trim());
			    }
			    catch
			    {	
                    workCount=-1;
			    }
                if (workCount<=0)
                {
                    workCount=-1;
                }
            }

            proj.workCount=workCount;

            //-------------------------
            float price=0;
            // An unparsable unit price is ignored silently and saved as 0, unlike the total and
            // paid amounts below, which abort the save.
            string  stemp = edtPrice.Text.Trim();
            if (stemp.Length>0)
            {
			    try
			    {
				    price = float.Parse(stemp);
			    }
			    catch
			    {	
			    }
            }
            proj.price = price;
            //总价
            float totalPrice=0;
            // The order total comes from the read-only edtTotalPrice, which CacTotalPrice or the
            // copy button fills. Empty text saves 0.
            stemp = edtTotalPrice.Text.Trim();
            if (stemp.Length>0)
            {
			    try
			    {
				    totalPrice = float.Parse(stemp);
			    }
			    catch
			    {	
				    MessageBox.Show(@"总价必须是数值，请检查！", @"提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
				    return;
			    }
            }
            proj.totalPrice = totalPrice;

            //支付价格
            float paidPrice=0;
            // First parse of the paid amount. It is reset and parsed again further down, and that
            // later result is what gets stored.
            stemp = edtPaid.Text.Trim();
            if (stemp.Length>0)
            {
			    try
			    {
				    paidPrice = float.Parse(stemp);
			    }
			    catch
			    {	
				    MessageBox.Show(@"支付价格必须是数值，请检查！", @"提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
				    return;
			    }
            }
            proj.paidPrice = paidPrice;


            // Language ids are resolved from the combo selections by Share.GetSelectLanId.
            proj.sourceLanguage = Share.GetSelectLanId(cbxSourceLan);
            proj.targetLanguage = Share.GetSelectLanId(cbxTargetLan);
            proj.domain = edtDomain.Text.Trim();
            
            // Provisional pay date taken from the previously stored end date. It is assigned again
            // after proEndDate has been read from the picker.
            proj.payDate = proj.proEndDate;


            //要判断开始结束时间的合法性

            try
            {
                // The read-only text boxes mirror the pickers. Parsing them back keeps both in
                // step; if either parse fails, the pickers keep their current values. Setting
                // Value raises ValueChanged, which rewrites the boxes in yyyy-MM-dd HH:mm:ss.
                edtProBeginTime.Value = DateTime.Parse(edtProBeginTime_.Text.Trim());
                edtProEndTime.Value = DateTime.Parse(edtProEndTime_.Text.Trim());
            }
            catch
            { }

            // Stores the pickers' display text, which uses the custom format yyyy-MM-dd HH:mm:ss.
            proj.beginDate = edtProBeginTime.Text;
            proj.proEndDate = edtProEndTime.Text;
            // Worked example: ratings of three stars, four stars and none give lengths 3, 4 and 0,
            // so the score is (3+4+0+2)/3 = 3. The empty slot between the two commas is why Load
            // reads the fourth rating from index 3.
            try
            {
                // Saved as "secrecy|g1,g2,,g4=score", the layout the load splits: the secrecy box, the three
                // ratings (runs of ☆) and their rounded-up mean star count.
                proj.difficulty = edtMiji.Text.Trim() + "|" + edtPingG1.Text.Trim() + "," + edtPingG2.Text.Trim() + ",," + edtPingG4.Text.Trim() + "=" + ((edtPingG1.Text.Trim().Length + edtPingG2.Text.Trim().Length + edtPingG4.Text.Trim().Length + 2) / 3).ToString();
            }
            catch
            { }
            try
            {
                // Stores the service-type text. The combo is disabled in the designer, so this
                // writes back whatever Load selected.
                proj.exStringA = cbxServiceType.Text.Trim();
            }
            catch
            { }
            // Marks the record as saved through this dialog.
            proj.exIntF = 2;//这里增加方式是：来邮件的时候是0

            //把页面上扩展信息中的字符串赋值给project予的扩展信息，以便在view里面取用
            proj.exStringC = edtExStringC.Text.Trim();
            // These combos allow free text, so any typed value is stored as is, not only the
            // listed items.
            proj.exStringD = edtExStringD.Text.Trim();
            proj.exStringE = edtExStringE.Text.Trim();
            proj.exStringF = edtExStringF.Text.Trim();
            proj.exStringG = edtExStringG.Text.Trim();
            proj.exStringH = edtExStringH.Text.Trim();
            // Stores the chosen price unit, which Load later puts back into cbxPriceUnit.
            proj.exStringI = cbxPriceUnit.Text.Trim();
            try
            {
                // Estimated workload. Anything that is not an integer, including empty text, is
                // stored as 0.
                proj.exIntC = int.Parse(edtWorkCount0.Text.Trim());
            }
            catch
            {
                proj.exIntC = 0;
            }




            //项目的备注，这是给客户项目管理系统的或者就是个嵌入全局变量，也给予赋值
            proj.remark = edtRemark.Text.Trim();
            proj.requirement = edtRequirement.Text.Trim();
            //////////


            if (pnlProjectManager.Visible==true) 
            {
                // The manager is only taken from the combo when the panel is visible, which Load
                // limits to users whose type is 11. Otherwise the fetched manager is kept. The
                // selected id is turned back into a user name through Share.
                proj.projectManager = Share.GetUserNameById(Share.GetSelectId(cbxProjectManager));
            }

            try
            {
                // With no selection SelectedItem is null, the call throws, and the previous pay
                // state is kept.
                proj.payState = cbxPayState.SelectedItem.ToString();
            }
            catch
            { }

            // This second parse decides the stored paid amount: empty text saves 0, and text that
            // is not a number aborts the save with a message.
            proj.paidPrice = 0;
            try
            {
                if (edtPaid.Text.Trim().Length>0)
                {
                    proj.paidPrice = float.Parse(edtPaid.Text.Trim());
                }
                
            }
            catch
            { 
                MessageBox.Show("已支付金额必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            proj.payRemark = edtPayRemark.Text.Trim();

            // Defaults the pay date to the end date just read from the picker. A non-empty
            // edtPayDate replaces it and is normalised to yyyy-MM-dd; unparsable text aborts the
            // save.
            proj.payDate = proj.proEndDate;
            try
            {
                if (edtPayDate.Text.Trim().Length > 0)
                {
                    DateTime dfd = DateTime.Parse(edtPayDate.Text.Trim());
                    proj.payDate = dfd.ToString("yyyy-MM-dd");
                }
            }
            catch
            {
                MessageBox.Show("支付日期格式有误，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            //////////

            bool isOk = Global.netProEngine.ModifyProject(proj);
            // On failure the dialog stays open with all edits, so the user can retry.
            if (isOk == false)
            {
                MessageBox.Show(@"修改失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
			
                try
                {
                    // Mail body and subject for the newly assigned manager; both embed the numeric
                    // project id.
                    string remark = string.Format(@"项目通知，【新项目】【编号：{0}】，请尽快安排处理。", proj.id.ToString());
                    string remark2 = string.Format(@"项目通知：【新项目】【编号：{0}】", proj.id.ToString());
                    User useru=null;
                    // The new manager is mailed only when the name is non-empty, differs from the
                    // one loaded, resolves to a user with an email address, and the app is not the
                    // local build. Mail errors are swallowed so the save still completes.
                    if (proj.projectManager.Length>0)
                    {
                        if (OldProjectManager!=proj.projectManager)
                        {
                            useru = Global.GetUserByName(proj.projectManager);
                            if (useru != null)
                            {
                                if (useru.email.Length > 0)
                                {
                                    try
                                    {
                                        if (!Global.isAppLocalVer)
                                        {
                                            Global.netEngine.SendMail(useru.email, remark2, remark);
                                        }
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                    // The previous manager is notified whenever one was recorded at load,
                    // independent of whether the selection changed. The same user, email and
                    // local-build checks apply.
                    if (OldProjectManager.Length > 0)
                    {
                        remark = string.Format(@"管理更改通知，【项目管理员更改】【编号：{0}】，已指派新的管理员。", proj.id.ToString());
                        remark2 = string.Format(@"管理更改通知：【项目管理员更改】【编号：{0}】", proj.id.ToString());
                        useru = Global.GetUserByName(OldProjectManager);
                        if (useru != null)
                        {
                            if (useru.email.Length > 0)
                            {
                                try
                                {
                                    if (!Global.isAppLocalVer)
                                    {
                                        Global.netEngine.SendMail(useru.email, remark2, remark);
                                    }
                                }
                                catch { }
                            }
                        }
                    }

                }
                catch
                { }

                // Subscribers are notified after the project save but before pending meetings and
                // devices are added below.
                if (m_ModifyFinished != null)
                {
                    m_ModifyFinished(this, new frmModifyProjectK.ModifyEventArgs(proj));
                }
                //----------
                for (int i=0;i<lvMeeting.Items.Count;i++)
                {
                    try
                    {
                        // Rows with id -1 have not been stored yet. They receive the project id
                        // and code and are added now. Rows with an id were already handled by the
                        // modify and delete handlers.
                        Meeting mp = (Meeting)lvMeeting.Items[i].Tag;
                        if (mp.id == -1)
                        {
                            mp.projectId = proj.id;
                            mp.projectCode = proj.code;
                            Global.netProEngine.AddMeeting(mp);
                        }
                    }
                    catch
                    {
                    }
                }
                for (int i = 0; i < lvDevice.Items.Count; i++)
                {
                    try
                    {
                        // Same pending-row rule as for meetings. A failure on one row is swallowed
                        // and the loop moves on to the next.
                        Device mp = (Device)lvDevice.Items[i].Tag;
                        if (mp.id == -1)
                        {
                            mp.projectId = proj.id;
                            mp.projectCode = proj.code;
                            Global.netProEngine.AddDevice((Device)lvDevice.Items[i].Tag);
                        }
                    }
                    catch
                    {
                    }
                }//----------
                // Reached only after a successful ModifyProject, so callers can treat
                // DialogResult.OK as saved.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Load handler. It sets the window height, applies IsView, fetches the project and fills
        /// every control, then loads meetings and devices. Several assignments raise TextChanged or
        /// SelectedIndexChanged handlers that recalculate totals, which is why the order of the
        /// steps matters.
        /// </summary>
        private void frmAddProject_Load(object sender, System.EventArgs e)
        {
            // 获取编辑框参数值
            Share.GetEdtSettingValue("保密级别", edtMiji);
            // Collapsed height; btnMore_Click toggles between this value and 683.
            int n1 = 583;
            this.Height = n1;

            //项目管理员控件，只有为项目部经理时出现
            pnlProjectManager.Visible = (Global.User.types == 11);

            Language[] lans = Global.Languages;
            // View mode only disables controls. The fields still load below, so the same form
            // serves both viewing and editing.
            if (this.IsView)
            {
                this.Text = "查看订单信息";
                btnOk.Visible = false;
                btnMeetingAdd.Enabled =false;
                btnMeetingModify.Enabled = false;
                btnMeetingDelete.Enabled = false;
                btnDeviceAdd.Enabled = false;
                btnDeviceModify.Enabled = false;
                btnDeviceDelete.Enabled = false;
                
            }
            // If the project cannot be fetched, the form stays with designer defaults and no rows.
            Project proj = Global.netProEngine.GetProjectById(ProjectId);
            if (proj == null) return;

            // Remembered so OK can tell whether the manager changed and whom to notify.
            OldProjectManager = proj.projectManager;
            edtCode.Text = proj.code;
            // This second assignment replaces the code, so the box shows the numeric id.
            edtCode.Text = proj.id.ToString();
            edtName.Text = proj.name;
            edtDesc.Text = proj.description;
            edtExStringC.Text = proj.exStringC;
            edtExStringD.Text = proj.exStringD;
            edtExStringE.Text = proj.exStringE;
            edtExStringF.Text = proj.exStringF;
            edtExStringG.Text = proj.exStringG;
            edtExStringH.Text = proj.exStringH;
            // Setting Text on this drop-down list selects the matching item and raises
            // SelectedIndexChanged. That updates the unit labels and runs CacTotalPrice. Text not
            // in the list leaves no selection.
            cbxPriceUnit.Text = proj.exStringI;
            // Assigning the price and the estimated workload also raises their TextChanged
            // handlers, which recalculate the totals. The explicit total assignments later in Load
            // therefore overwrite those intermediate results.
            edtPrice.Text = proj.price.ToString();
            edtWorkCount0.Text = proj.exIntC.ToString();
            edtCalcTotalPrice.Text = proj.exIntD.ToString();

            // cbxClass shows the same stored field as edtExStringG.
            cbxClass.Text = proj.exStringG;
            edtMeetingLan.Text = proj.exStringJ;



            edtDomain.Items.Add("");
            // Domain names from Global.Domains are appended by Share after the empty entry.
            if (Global.Domains.Length > 0)
            {
                Share.AddDomainsToComboBox(Global.Domains, edtDomain, false);
            }
            edtDomain.Text = proj.domain;
            edtDifficulty.Text = proj.difficulty;

            // Reverses the format written by OK. The part before '|' goes to the secrecy box, and
            // the part between '|' and '=' is split on commas. For "一级|☆☆☆,☆☆☆☆,,☆=3" the ratings
            // become sss[0], sss[1] and sss[3].
            edtMiji.Text = Share.Get1String(proj.difficulty, '|');
            string svalue = Share.Get2String(proj.difficulty, '|');
            svalue = Share.Get1String(svalue, '=');
            if (svalue.Length > 0)
            {
                // Fewer than four comma parts make the index throw. Ratings already assigned stay,
                // and the rest keep their previous values.
                string[] sss = svalue.Split(',');
                try
                {
                    edtPingG1.Text = sss[0];
                    edtPingG2.Text = sss[1];
                    edtPingG4.Text = sss[3];
                }
                catch
                { 
                }
            }

            try
            {
                cbxServiceType.Text = proj.exStringA;
            }
            catch
            { }
            

            // Workloads of 0 or below, including the -1 that OK writes for invalid input, are
            // shown as an empty box.
            edtWorkCount.Text = proj.workCount.ToString();
            if (proj.workCount <= 0)
            {
                edtWorkCount.Text = "";
            }
            edtRemark.Text = proj.remark;
            edtInfo.Text = proj.exInfo;
            edtRequirement.Text = proj.requirement ;
            edtPrice.Text = proj.price.ToString();
            if (proj.price <= 0)
            {
                edtPrice.Text = "";
            }
            // The stored order total replaces whatever the earlier recalculation produced. A total
            // of 0 or below is shown empty.
            edtTotalPrice.Text = proj.totalPrice.ToString("f2");
            if (proj.totalPrice <= 0)
            {
                edtTotalPrice.Text = "";
            }

            // Stored cost total shown with two decimals. Adding meetings or devices below calls
            // CalcTotalPrice, which replaces it with the sum of the rows whenever any rows exist.
            edtCalcTotalPrice.Text = proj.exIntD.ToString("f2");
            // The read-only reference box shows the same stored integer divided by 100, so 12345
            // is displayed as "123.45".
            edtExIntD.Text = (proj.exIntD/100f).ToString("f2");
            //客户
            int iCustomerCount = Global.netCustomerEngine.GetCustomerCountByCondition("1=1");
            if (iCustomerCount != Global.Customers.Length)
            {
                Global.Customers = Global.netCustomerEngine.GetAllCustomer();
            }
            edtCustomerContacter.Text = proj.customerContacter;

            model.Customer[] customers = Global.Customers;
            int i = customers.Length;
            cbxCustomer.Items.Add("");
            if (i > 0)
            {
                Share.AddCustomersToComboBox(customers, cbxCustomer, false);
            }

            try
            {
                // Combo entries have the form "id=name", so customer 7 named Acme must appear as
                // "7=Acme". If no entry matches, IndexOf returns -1 and the combo is left without
                // a selection.
                cbxCustomer.SelectedIndex = cbxCustomer.Items.IndexOf(proj.customer + "=" + Global.GetCustomerNameById(proj.customer));
            }
            catch
            { }
            //时间
            try
            {
                // The text boxes are filled first, so they keep the raw stored strings if parsing
                // fails. A successful picker assignment raises ValueChanged and rewrites the box
                // in yyyy-MM-dd HH:mm:ss.
                edtProBeginTime_.Text = proj.beginDate;
                edtProEndTime_.Text = proj.endDate;
                edtProBeginTime.Value = DateTime.Parse(proj.beginDate);
                edtProEndTime.Value = DateTime.Parse(proj.proEndDate);
            }
            catch
            { }
            //项目管理员
            if (pnlProjectManager.Visible == true)
            {
                try
                {
                    Share.LoadProjectManagerToCombox(cbxProjectManager);
                    Share.SelectItemByName(cbxProjectManager, proj.projectManager);
                }
                catch
                {
                }
            }
            //客户管理员
            pnlCustomerManager.Visible = false;
            if (pnlCustomerManager.Visible == true)
            {
                try
                {
                    Share.LoadManagerToCombox(cbxCustomerManager);
                    Share.SelectItemByName(cbxCustomerManager, proj.customerManager);
                }
                catch
                {
                }
            }

            try
            {
                // Selects the pay state by exact trimmed text. An unknown state gives index -1 and
                // no selection; a null state throws and is swallowed.
                cbxPayState.SelectedIndex = cbxPayState.Items.IndexOf(proj.payState.Trim());
            }
            catch
            {
            }
            edtPaid.Text = proj.paidPrice.ToString("f2");
            edtPayDate.Text = proj.payDate;
            edtPayRemark.Text = proj.payRemark;
            try
            {
                // Normalises the stored pay date to yyyy-MM-dd. If it does not parse, the raw
                // string assigned just above stays.
                edtPayDate.Text = DateTime.Parse(proj.payDate).ToString("yyyy-MM-dd");
            }
            catch
            { }


            //加载会议
            try
            {
                // Meetings are queried with a condition string built from ProjectId. Each row
                // added also re-sums the cost box.
                Meeting[] meetings = Global.netProEngine.GetMeetingByCondition(string.Format("projectid={0}", ProjectId));
                for (int j = 0; j < meetings.Length; j++)
                {
                    AddMeetingToListView(meetings[j], lvMeeting);
                }
            }
            catch
            { }
            //加载设备
            try
            {
                // Devices are loaded the same way as meetings, and each added row re-sums the cost
                // box.
                Device[] vsd = Global.netProEngine.GetDeviceByCondition(string.Format("projectid={0}", ProjectId));
                for (int j = 0; j < vsd.Length; j++)
                    AddDeviceToListView(vsd[j], lvDevice);
            }
            catch
            { }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }
        //---------
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblPreEndTime_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles the window between the collapsed height 583 and the expanded height 683. Any
        /// height below 683 expands, and anything else collapses.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            int n1 = 583;
            int n2 = 683;
            if (this.Height<n2)
            {
                this.Height = n2;
            }
            else
            {
                this.Height = n1;
            }
        } 

        private void edtRequirement_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows a message on every change that leaves non-numeric text, then recalculates the
        /// totals whether or not the text parsed.
        /// </summary>
        private void edtPrice_TextChanged(object sender, EventArgs e)
        {
            float price = 0;
            string stemp = edtPrice.Text.Trim();
            if (stemp.Length > 0)
            {
                try
                {
                    price = float.Parse(stemp);
                }
                catch
                {
                    MessageBox.Show(@"单价必须是数值，请检查！", @"提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);			
                }
            }
            //总价
            CacTotalPrice();
        }
        /// <summary>
        /// Same pattern for the actual workload: a message on non-integer text, then a
        /// recalculation that clears the order total when parsing fails.
        /// </summary>
        private void edtWorkCount_TextChanged(object sender, EventArgs e)
        {
            int workCount = 0;
            string stemp = edtWorkCount.Text.Trim();
            if (stemp.Length > 0)
            {
                try
                {
                    workCount = int.Parse(stemp);
                }
                catch
                {
                    MessageBox.Show(@"工作量必须是数值，请检查！", @"提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            //总价

            CacTotalPrice();
            
        }

        private void edtCalcTotalPrice_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only validates. A non-numeric total raises a message but is left in the box, and OK
        /// rejects it later.
        /// </summary>
        private void edtTotalPrice_TextChanged(object sender, EventArgs e)
        {
            float price = 0;
            string stemp = edtTotalPrice.Text.Trim();
            if (stemp.Length > 0)
            {
                try
                {
                    price = float.Parse(stemp);
                }
                catch
                {
                    MessageBox.Show(@"总价必须是数值，请检查！", @"提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void dateTimePicker1PayDate_ValueChanged(object sender, EventArgs e)
        {
            // The small picker only feeds the pay-date text box in yyyy-MM-dd, which OK parses
            // back.
            edtPayDate.Text = dateTimePicker1PayDate.Value.ToString("yyyy-MM-dd");
        }

        private void dateTimePicker1PayDate_CloseUp(object sender, EventArgs e)
        {
        }

        private void edtProBeginTime_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the read-only start box in step with its picker, using the same format OK
            // parses.
            edtProBeginTime_.Text = edtProBeginTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private void edtProEndTime_ValueChanged(object sender, EventArgs e)
        {
            edtProEndTime_.Text = edtProEndTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        //修改计算单位之后，单价单位也随之变化，计算公式也因此而作相应变化
        private void cbxPriceUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Units containing "千" are shown per thousand characters whatever the list text says.
            // An empty unit is treated the same way.
            if (cbxPriceUnit.Text != "")
            {
                lblPriceUnit.Text = "(" + cbxPriceUnit.Text + ")";
                // The work unit is the text after '/', so "元/页" shows "(页)" for both workload
                // labels.
                lblWorkCountUnit.Text = "(" + Share.Get2String(cbxPriceUnit.Text, '/')+")";
                lblWorkCount0Unit.Text = lblWorkCountUnit.Text;
                // For example "元/千字原文" has "千" at index 2, so its labels are replaced with the
                // per-thousand pair before the totals are recalculated.
                if (cbxPriceUnit.Text.IndexOf("千") > 0)
                {//包含字的，都是千字为单位的
                    lblPriceUnit.Text = "(元/千字)";
                    lblWorkCountUnit.Text = "(字数)";
                    lblWorkCount0Unit.Text = lblWorkCountUnit.Text;
                }
            }
            else
            {//包含字的，都是千字为单位的
                lblPriceUnit.Text = "(元/千字)";
                lblWorkCountUnit.Text = "(字数)";
                lblWorkCount0Unit.Text = lblWorkCountUnit.Text;
            }

            CacTotalPrice();

        }

        //计算总价
        private void CacTotalPrice()
        {
            // The first block computes the estimate from the estimated workload and shows it with
            // no decimals. For example price 120, workload 3500 and unit "元/千字原文" give
            // 120*3500/1000 = 420, shown as "420". Any parse failure, such as an empty box, clears
            // the field.
            try
            {
                // The price may have a fractional part; the workload must be a whole number.
                // A workload of "12.5" fails and clears the box.
                float price = float.Parse(edtPrice.Text.Trim());
                int workCount = int.Parse(edtWorkCount0.Text.Trim());
                float total = price * workCount;
                //千字计算，带千的是千字。除以逗号前面的项的字样

                if (cbxPriceUnit.Text.IndexOf("千") >= 0 || cbxPriceUnit.Text == "")
                {//包含字的，都是千字为单位的
                    // Division applies when the unit contains "千" or no unit is chosen. With
                    // "元/页", price 50 and workload 12, the result stays 600.
                    total = total / 1000;
                }
                edtCalcTotalPrice.Text = total.ToString("f0");
            }
            catch
            {
                edtCalcTotalPrice.Text = "";
            }
            // The second block uses the actual workload and writes the order total with two
            // decimals, so the same inputs give "420.00". Writing it raises
            // edtTotalPrice_TextChanged.
            try
            {
                float price = float.Parse(edtPrice.Text.Trim());
                int workCount = int.Parse(edtWorkCount.Text.Trim());
                float total = price * workCount;
                //千字计算，带千的是千字。除以逗号前面的项的字样

                if (cbxPriceUnit.Text.IndexOf("千") >= 0 || cbxPriceUnit.Text == "")
                {//包含字的，都是千字为单位的
                    total = total / 1000;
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

        /// <summary>
        /// The dialog result is ignored. The new row arrives through the AddFinished event while
        /// the dialog is still open.
        /// </summary>
        private void btnMeetingAdd_Click(object sender, EventArgs e)
        {
            frmAddMeeting f = new frmAddMeeting();
            f.AddFinished += new frmAddMeeting.AddHandle(DoAddMeetingFinished);
            if (f.ShowDialog() == DialogResult.OK)
            {
            }
        }

        private void btnDeviceAdd_Click(object sender, EventArgs e)
        {
            frmAddDevice f = new frmAddDevice();
            f.AddFinished += new frmAddDevice.AddHandle(DoAddDeviceFinished);
            if (f.ShowDialog() == DialogResult.OK)
                {
                }

        }

        /// <summary>
        /// CheckSelect fills objp from the selected row or shows a message and stops. The edit
        /// comes back through DoModifyDeviceFinished.
        /// </summary>
        private void btnDeviceModify_Click(object sender, EventArgs e)
        {
            Device objp=null;
            if (!CheckSelect(ref objp, true)) return;
            frmAddDevice f = new frmAddDevice();
            f.IsModify = true;
            f.obj = objp;
            f.ModifyFinished += new frmAddDevice.ModifyHandle(DoModifyDeviceFinished);
            if (f.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// The row is removed and the total re-summed before the server call. A device with id -1
        /// was never stored, so it just disappears locally. Any failure is swallowed after the row
        /// is already gone.
        /// </summary>
        private void btnDeviceDelete_Click(object sender, EventArgs e)
        {
            Device objp = null;
            if (!CheckSelect(ref objp, true)) return;
            try
            {
                lvDevice.SelectedItems[0].Remove();
                CalcTotalPrice();

                //修改主要改本地
                if (objp.id != -1)
                {
                    Global.netProEngine.DeleteDevice(objp);
                }
            }
            catch
            {
            }
        }

        private void btnDeviceView_Click(object sender, EventArgs e)
        {
            Device obj = null;
            if (!CheckSelect(ref obj, true)) return;
            frmAddDevice f = new frmAddDevice();
            f.IsView = true;
            f.obj = obj;
            f.ShowDialog();
        }
        /// <summary>
        /// The item is added to the list before it is filled, so item.Index is valid when
        /// SetListViewItemValue numbers it. Null meetings are ignored.
        /// </summary>
        public void AddMeetingToListView(Meeting obj, ListView lv)
        {
            if (obj != null)
            {
                ListViewItem newItem = new ListViewItem();
                lv.Items.Add(newItem);
                SetListViewItemValue(newItem, obj);
                CalcTotalPrice();
            }
        }

        /// <summary>
        /// Fills or refills one meeting row: the row number comes from the item's position plus
        /// one, and the meeting object is kept in Tag for later reads and saves.
        /// </summary>
        public void SetListViewItemValue(ListViewItem item, Meeting obj)
        {
            // Check Parameter
            if (item == null)
                return;

            // Fill the values

            if (obj != null)
            {
                item.SubItems.Clear();
                item.Tag = obj;
                item.Text = (item.Index + 1).ToString();
                string atimestr= obj.beginDate;
                item.SubItems.Add(obj.meetingName);
                try
                {
                    // Dates that parse are shortened to yyyy-MM-dd; anything else is shown as
                    // stored.
                    atimestr = DateTime.Parse(obj.beginDate).ToString("yyyy-MM-dd");
                }
                catch
                { }
                item.SubItems.Add(atimestr);
                item.SubItems.Add(obj.meetingPlace);
                item.SubItems.Add(obj.totalPrice.ToString("f2"));
            }

        }
        /// <summary>
        /// Device counterpart of AddMeetingToListView, with the same add-then-fill order and the
        /// same re-sum.
        /// </summary>
        public void AddDeviceToListView(Device obj, ListView lv)
        {
            if (obj != null)
            {
                ListViewItem newItem = new ListViewItem();
                lv.Items.Add(newItem);
                SetListViewItemValue(newItem, obj);
                CalcTotalPrice();
            }
        }

        /// <summary>
        /// Column order must match the lvDevice headers: meeting, set count, host, receiver, panel,
        /// booth, desk and cost.
        /// </summary>
        public void SetListViewItemValue(ListViewItem item, Device obj)
        {
            // Check Parameter
            if (item == null)
                return;

            // Fill the values

            if (obj != null)
            {
                item.SubItems.Clear();
                item.Tag = obj;
                item.Text = (item.Index + 1).ToString();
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

        private void btnCalcTotalPrice_Click(object sender, EventArgs e)
        {
            CalcTotalPrice();
        }
        /// <summary>
        /// Sums totalPrice over the Tag objects of both lists. Rows whose Tag is not of the
        /// expected type are skipped. Meetings of 1500.00 and 800.50 plus a device of 2000 give
        /// "4300.50". This overwrites the same box that CacTotalPrice fills.
        /// </summary>
        private void CalcTotalPrice()
        {
            float total=0;
            for (int i = 0; i < lvMeeting.Items.Count; i++)
            {
                try
                {
                    
                    total= total+((Meeting)lvMeeting.Items[i].Tag).totalPrice;
                    
                }
                catch
                {
                }
            }
            float total_ = 0;
            for (int i = 0; i < lvDevice.Items.Count; i++)
            {
                try
                {

                    total_ = total_ + ((Device)lvDevice.Items[i].Tag).totalPrice;

                }
                catch
                {
                }
            }
            edtCalcTotalPrice.Text=(total+total_).ToString("f2");
        }

        /// <summary>
        /// Copies the summed cost into the read-only order total, which OK then saves. This raises
        /// its TextChanged validation.
        /// </summary>
        private void btnCopyCalcPrice_Click(object sender, EventArgs e)
        {
            edtTotalPrice.Text = edtCalcTotalPrice.Text;
        }

        /// <summary>
        /// Editing goes through frmAddMeeting in modify mode. The result returns through
        /// DoModifyMeetingFinished, which rewrites the still-selected row.
        /// </summary>
        private void btnMeetingModify_Click(object sender, EventArgs e)
        {
            Meeting objp = null;
            if (!CheckSelect(ref objp, true)) return;
            frmAddMeeting f = new frmAddMeeting();
            f.IsModify = true;
            f.obj = objp;
            f.ModifyFinished += new frmAddMeeting.ModifyHandle(DoModifyMeetingFinished);
            if (f.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// Same order as device deletion: remove the row, re-sum, then delete on the server only
        /// when the meeting already has an id.
        /// </summary>
        private void btnMeetingDelete_Click(object sender, EventArgs e)
        {
            Meeting objp = null;
            if (!CheckSelect(ref objp, true)) return;
            try
            {
                lvMeeting.SelectedItems[0].Remove();
                CalcTotalPrice();
                //修改主要改本地
                if (objp.id != -1)
                {
                    Global.netProEngine.DeleteMeeting(objp);
                }
            }
            catch
            {
            }
        }

        private void btnMeetingView_Click(object sender, EventArgs e)
        {
            Meeting obj = null;
            if (!CheckSelect(ref obj, true)) return;
            frmAddMeeting f = new frmAddMeeting();
            f.IsView = true;
            f.obj = obj;
            f.ShowDialog();
        }

        /// <summary>
        /// Returns true and sets obj when a meeting row is selected. With no rows, no selection or
        /// a cast failure, it returns false and optionally shows a prompt.
        /// </summary>
        public bool CheckSelect(ref Meeting obj, bool showMessage)
        {
            bool result = false;
            try
            {
                obj = GetSelectedMeetingFromListView(lvMeeting);
            }
            catch
            { }
            if (obj != null)
            {
                result = true;
            }
            else
            {
                if (showMessage)
                {
                    MessageBox.Show("请先选择一个记录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            return result;

        }
        /// <summary>
        /// Returns null when the list is empty or nothing is selected. MultiSelect is off, so the
        /// first selected item is the only one.
        /// </summary>
        public Meeting GetSelectedMeetingFromListView(ListView lv)
        {
            Meeting obj = null;
            if (lv.Items.Count < 1)
                return obj;
            if (lv.SelectedItems.Count < 1)
                return obj;
            ListViewItem item = lv.SelectedItems[0];
            obj = (Meeting)item.Tag;
            return obj;
        }
        /// <summary>
        /// Device version of CheckSelect, reading lvDevice regardless of the list passed elsewhere.
        /// </summary>
        public bool CheckSelect(ref Device obj, bool showMessage)
        {
            bool result = false;
            try
            {
                obj = GetSelectedDeviceFromListView(lvDevice);
            }
            catch
            { }
            if (obj != null)
            {
                result = true;
            }
            else
            {
                if (showMessage)
                {
                    MessageBox.Show("请先选择一个记录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            return result;

        }
        /// <summary>
        /// Casting a Tag that is not a Device throws here; CheckSelect catches that and reports no
        /// selection.
        /// </summary>
        public Device GetSelectedDeviceFromListView(ListView lv)
        {
            Device obj = null;
            if (lv.Items.Count < 1)
                return obj;
            if (lv.SelectedItems.Count < 1)
                return obj;
            ListViewItem item = lv.SelectedItems[0];
            obj = (Device)item.Tag;
            return obj;
        }

    }
}
