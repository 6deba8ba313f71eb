/*
 * Collects the fields of a new translation order in a fixed-size window, checks them and stores
 * them as a Project through Global.netProEngine. frmAddProject_Load fills the drop-downs from
 * server settings, languages, domains, customers and managers, and seeds the start and end times.
 * The price, count and unit handlers keep the estimated and actual totals in step through
 * CacTotalPrice. btnOk_Click checks the licence, parses and checks each field, then adds the
 * project and sets its code from the new id. It attaches ProPrice, updates the customer's average
 * rating, mails the project manager and raises AddFinished before closing with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using model;
namespace TransServer
{
	/// <summary>
	/// frmAddProject 的摘要说明。
	/// </summary>
	public class frmAddProject : System.Windows.Forms.Form
	{
		/// <summary>
		/// Carries the Project that was just stored, with its id and code already set, to
		/// AddFinished subscribers.
		/// </summary>
		public class	AddEventArgs:EventArgs{
			Project _project;
			public AddEventArgs(Project project){
				_project	= project;
			}
			public Project project{ get{return _project;}}
		}

		/// <summary>
		/// 当用户新建一个订单成功后触发该事件。
		/// </summary>
		public delegate	void AddHandle(object sender,AddEventArgs e);
		/// <summary>
		/// Backing delegate for AddFinished. It stays null until a handler is added, and
		/// btnOk_Click invokes it only after the project and its extras have been saved.
		/// </summary>
		private	AddHandle	p = null;
		/// <summary>
		/// The explicit add and remove accessors route subscriptions into the field p, so
		/// btnOk_Click can test it for null and invoke it directly.
		/// </summary>
		public	event AddHandle AddFinished {add{p+=value;}remove{p-=value;}}
		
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
		/// <summary>
		/// These text boxes hold the editable begin and end times. btnOk_Click parses this text,
		/// not the pickers, and pushes the result back into the pickers before it compares the
		/// dates.
		/// </summary>
		private System.Windows.Forms.TextBox edtProBeginTime_;
		private System.Windows.Forms.TextBox edtProEndTime_;
		private System.Windows.Forms.Label lblCustomerContacter;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Each edtExString combo is copied as trimmed text into the Project field with the same
		/// letter (J, D, E, F, G, H) in btnOk_Click. Load adds further items to them from the
		/// server settings.
		/// </summary>
		private System.Windows.Forms.ComboBox edtExStringE;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox edtExStringD;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox edtExStringJ;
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
		private System.Windows.Forms.ComboBox cbxCustomerSource;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbxProType;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox edtPicDo;
		/// <summary>
		/// The four cbxIs yes/no combos and edtPicDo are packed together into Project.exInfo as a
		/// "key:value;" string.
		/// </summary>
		private System.Windows.Forms.ComboBox cbxIs100;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox cbxIs101;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.ComboBox cbxIs10;
		private System.Windows.Forms.Label lblIsHeaderFooter;
		private System.Windows.Forms.ComboBox cbxIs1000;
		private System.Windows.Forms.Label lblIsMemo;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox cbxDepartment;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.ComboBox edtCustomerContacter;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnSelCustomer;
		private CheckBox checkBoxIsEnabaleToOnline;
		private Label label21;
		private ComboBox edtMiji;
		private Label label22;
		/// <summary>
		/// Each rating combo lists an empty entry and then five stars down to one star. btnOk_Click
		/// folds their star counts into Project.difficulty.
		/// </summary>
		private ComboBox edtPingG1;
		private ComboBox edtPingG4;
		private ComboBox edtPingG3;
		private ComboBox edtPingG2;
		private Label label26;
		private Label label25;
		private Label label24;
		private Label label23;
		private Label label27;
		private Label label28;
		/// <summary>
		/// Cost reference in yuan. It is stored as whole hundredths in Project.exIntD, so 2.5
		/// becomes 250.
		/// </summary>
		private TextBox edtPriceD;
		private Button btnPriceDetail;
		private Label label29;
		private TextBox textBox1;
		private Label label30;
	
		public frmAddProject()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		/// <summary>
		/// Load reads these to preselect the customer, contact and customer source. btnOk_Click
		/// overwrites them after a successful save, so a caller can read back the values that were
		/// used.
		/// </summary>
		public	string	Customer	= "";
		public	string	CustomerUser	= "";
		public	int		SourceIndex			= 0;
		/// <summary>
		/// Price detail record filled by btnPriceDetail_Click through frmAddProPrice. When it is
		/// not null, btnOk_Click attaches it to the new project id after the save.
		/// </summary>
		public	ProPrice	ProPrice	= null;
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
			this.label30 = new System.Windows.Forms.Label();
			this.checkBoxIsEnabaleToOnline = new System.Windows.Forms.CheckBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.dateTimePicker1PayDate = new System.Windows.Forms.DateTimePicker();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cbxDepartment = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.edtDifficulty = new System.Windows.Forms.ComboBox();
			this.lblPayDateStyle2 = new System.Windows.Forms.Label();
			this.edtPayRemark = new System.Windows.Forms.TextBox();
			this.cbxPayRemark = new System.Windows.Forms.Label();
			this.lblPayDateStyle = new System.Windows.Forms.Label();
			this.edtPayDate = new System.Windows.Forms.TextBox();
			this.lblPayDate = new System.Windows.Forms.Label();
			this.lblPaid = new System.Windows.Forms.Label();
			this.edtPaid = new System.Windows.Forms.TextBox();
			this.cbxPayState = new System.Windows.Forms.ComboBox();
			this.lblPayState = new System.Windows.Forms.Label();
			this.btnMore = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnPriceDetail = new System.Windows.Forms.Button();
			this.label26 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.edtPingG4 = new System.Windows.Forms.ComboBox();
			this.edtPingG3 = new System.Windows.Forms.ComboBox();
			this.edtPriceD = new System.Windows.Forms.TextBox();
			this.edtPingG2 = new System.Windows.Forms.ComboBox();
			this.label22 = new System.Windows.Forms.Label();
			this.edtPingG1 = new System.Windows.Forms.ComboBox();
			this.label21 = new System.Windows.Forms.Label();
			this.edtMiji = new System.Windows.Forms.ComboBox();
			this.btnSelCustomer = new System.Windows.Forms.Button();
			this.edtCustomerContacter = new System.Windows.Forms.ComboBox();
			this.cbxProType = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.lblCustomerContacter = new System.Windows.Forms.Label();
			this.cbxIs10 = new System.Windows.Forms.ComboBox();
			this.lblIsHeaderFooter = new System.Windows.Forms.Label();
			this.cbxIs1000 = new System.Windows.Forms.ComboBox();
			this.lblIsMemo = new System.Windows.Forms.Label();
			this.cbxIs101 = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.cbxIs100 = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.edtPicDo = new System.Windows.Forms.TextBox();
			this.edtDesc = new System.Windows.Forms.TextBox();
			this.cbxServiceType = new System.Windows.Forms.ComboBox();
			this.lblProType = new System.Windows.Forms.Label();
			this.lblDesc = new System.Windows.Forms.Label();
			this.lblWorkCount0Unit = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.edtWorkCount0 = new System.Windows.Forms.TextBox();
			this.lblEndNote = new System.Windows.Forms.Label();
			this.lblBeginNote = new System.Windows.Forms.Label();
			this.cbxPriceUnit = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.edtExStringG = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.edtName = new System.Windows.Forms.TextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.edtExStringH = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.edtExStringF = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.edtExStringD = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.edtExStringE = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.edtExStringJ = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.edtProBeginTime_ = new System.Windows.Forms.TextBox();
			this.edtProEndTime_ = new System.Windows.Forms.TextBox();
			this.lblRequirement = new System.Windows.Forms.Label();
			this.edtDomain = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.edtRequirement = new System.Windows.Forms.TextBox();
			this.lblTotalPrice = new System.Windows.Forms.Label();
			this.edtTotalPrice = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.lblCalcTotalPrice = new System.Windows.Forms.Label();
			this.edtCalcTotalPrice = new System.Windows.Forms.TextBox();
			this.lblPriceUnit = new System.Windows.Forms.Label();
			this.lblPrice = new System.Windows.Forms.Label();
			this.edtPrice = new System.Windows.Forms.TextBox();
			this.cbxCustomer = new System.Windows.Forms.ComboBox();
			this.lblCustomer = new System.Windows.Forms.Label();
			this.lblWorkCountUnit = new System.Windows.Forms.Label();
			this.edtProEndTime = new System.Windows.Forms.DateTimePicker();
			this.lblPreEndTime = new System.Windows.Forms.Label();
			this.lblProBeginTime = new System.Windows.Forms.Label();
			this.edtProBeginTime = new System.Windows.Forms.DateTimePicker();
			this.lblWorkCount = new System.Windows.Forms.Label();
			this.edtWorkCount = new System.Windows.Forms.TextBox();
			this.lblDomain = new System.Windows.Forms.Label();
			this.cbxTargetLan = new System.Windows.Forms.ComboBox();
			this.cbxSourceLan = new System.Windows.Forms.ComboBox();
			this.lblSourceLan = new System.Windows.Forms.Label();
			this.lblTargetLan = new System.Windows.Forms.Label();
			this.pnlProjectManager = new System.Windows.Forms.Panel();
			this.cbxProjectManager = new System.Windows.Forms.ComboBox();
			this.lblAddUser = new System.Windows.Forms.Label();
			this.cbxCustomerSource = new System.Windows.Forms.ComboBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.lblDifficulty = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.edtInfo = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.lblInfo = new System.Windows.Forms.Label();
			this.pnlCustomerManager = new System.Windows.Forms.Panel();
			this.cbxCustomerManager = new System.Windows.Forms.ComboBox();
			this.lblCustomerManager = new System.Windows.Forms.Label();
			this.edtCode = new System.Windows.Forms.TextBox();
			this.lblCode = new System.Windows.Forms.Label();
			this.edtRemark = new System.Windows.Forms.TextBox();
			this.lnlRemark = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.pnlMain.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.pnlProjectManager.SuspendLayout();
			this.pnlCustomerManager.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.BackColor = System.Drawing.Color.Lavender;
			this.pnlMain.Controls.Add(this.label30);
			this.pnlMain.Controls.Add(this.checkBoxIsEnabaleToOnline);
			this.pnlMain.Controls.Add(this.textBox1);
			this.pnlMain.Controls.Add(this.label29);
			this.pnlMain.Controls.Add(this.label3);
			this.pnlMain.Controls.Add(this.dateTimePicker1PayDate);
			this.pnlMain.Controls.Add(this.panel1);
			this.pnlMain.Controls.Add(this.edtDifficulty);
			this.pnlMain.Controls.Add(this.lblPayDateStyle2);
			this.pnlMain.Controls.Add(this.edtPayRemark);
			this.pnlMain.Controls.Add(this.cbxPayRemark);
			this.pnlMain.Controls.Add(this.lblPayDateStyle);
			this.pnlMain.Controls.Add(this.edtPayDate);
			this.pnlMain.Controls.Add(this.lblPayDate);
			this.pnlMain.Controls.Add(this.lblPaid);
			this.pnlMain.Controls.Add(this.edtPaid);
			this.pnlMain.Controls.Add(this.cbxPayState);
			this.pnlMain.Controls.Add(this.lblPayState);
			this.pnlMain.Controls.Add(this.btnMore);
			this.pnlMain.Controls.Add(this.groupBox1);
			this.pnlMain.Controls.Add(this.cbxCustomerSource);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.label1);
			this.pnlMain.Controls.Add(this.lblDifficulty);
			this.pnlMain.Controls.Add(this.btnOk);
			this.pnlMain.Controls.Add(this.edtInfo);
			this.pnlMain.Controls.Add(this.label2);
			this.pnlMain.Controls.Add(this.label17);
			this.pnlMain.Controls.Add(this.lblInfo);
			this.pnlMain.Controls.Add(this.pnlCustomerManager);
			this.pnlMain.Controls.Add(this.edtCode);
			this.pnlMain.Controls.Add(this.lblCode);
			this.pnlMain.Controls.Add(this.edtRemark);
			this.pnlMain.Controls.Add(this.lnlRemark);
			this.pnlMain.Controls.Add(this.label4);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(549, 583);
			this.pnlMain.TabIndex = 0;
			this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(684, 182);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(29, 12);
			this.label30.TabIndex = 124;
			this.label30.Text = "(元)";
			this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// checkBoxIsEnabaleToOnline
			// 
			this.checkBoxIsEnabaleToOnline.AutoSize = true;
			this.checkBoxIsEnabaleToOnline.Checked = true;
			this.checkBoxIsEnabaleToOnline.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxIsEnabaleToOnline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.checkBoxIsEnabaleToOnline.Location = new System.Drawing.Point(240, 552);
			this.checkBoxIsEnabaleToOnline.Name = "checkBoxIsEnabaleToOnline";
			this.checkBoxIsEnabaleToOnline.Size = new System.Drawing.Size(96, 16);
			this.checkBoxIsEnabaleToOnline.TabIndex = 105;
			this.checkBoxIsEnabaleToOnline.Text = "允许参与竞标";
			this.checkBoxIsEnabaleToOnline.UseVisualStyleBackColor = true;
			// 
			// textBox1
			// 
			this.textBox1.BackColor = System.Drawing.Color.White;
			this.textBox1.Location = new System.Drawing.Point(620, 179);
			this.textBox1.MaxLength = 20;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(69, 21);
			this.textBox1.TabIndex = 123;
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(564, 177);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(55, 23);
			this.label29.TabIndex = 122;
			this.label29.Text = "翻译费用";
			this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(311, 597);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 12);
			this.label3.TabIndex = 67;
			this.label3.Text = "(元)";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dateTimePicker1PayDate
			// 
			this.dateTimePicker1PayDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.dateTimePicker1PayDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePicker1PayDate.Location = new System.Drawing.Point(508, 594);
			this.dateTimePicker1PayDate.Name = "dateTimePicker1PayDate";
			this.dateTimePicker1PayDate.Size = new System.Drawing.Size(17, 21);
			this.dateTimePicker1PayDate.TabIndex = 66;
			this.dateTimePicker1PayDate.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
			this.dateTimePicker1PayDate.ValueChanged += new System.EventHandler(this.dateTimePicker1PayDate_ValueChanged);
			this.dateTimePicker1PayDate.CloseUp += new System.EventHandler(this.dateTimePicker1PayDate_CloseUp);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cbxDepartment);
			this.panel1.Controls.Add(this.label20);
			this.panel1.Location = new System.Drawing.Point(620, 499);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(239, 32);
			this.panel1.TabIndex = 104;
			// 
			// cbxDepartment
			// 
			this.cbxDepartment.BackColor = System.Drawing.Color.White;
			this.cbxDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxDepartment.Location = new System.Drawing.Point(98, 6);
			this.cbxDepartment.Name = "cbxDepartment";
			this.cbxDepartment.Size = new System.Drawing.Size(113, 20);
			this.cbxDepartment.TabIndex = 12;
			this.cbxDepartment.SelectedIndexChanged += new System.EventHandler(this.cbxDepartment_SelectedIndexChanged);
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(3, 5);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(85, 23);
			this.label20.TabIndex = 11;
			this.label20.Text = "翻译部门";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.edtDifficulty.Location = new System.Drawing.Point(679, 379);
			this.edtDifficulty.Name = "edtDifficulty";
			this.edtDifficulty.Size = new System.Drawing.Size(127, 20);
			this.edtDifficulty.TabIndex = 56;
			// 
			// lblPayDateStyle2
			// 
			this.lblPayDateStyle2.AutoSize = true;
			this.lblPayDateStyle2.Location = new System.Drawing.Point(455, 643);
			this.lblPayDateStyle2.Name = "lblPayDateStyle2";
			this.lblPayDateStyle2.Size = new System.Drawing.Size(77, 12);
			this.lblPayDateStyle2.TabIndex = 65;
			this.lblPayDateStyle2.Text = "(2009-09-28)";
			this.lblPayDateStyle2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPayRemark
			// 
			this.edtPayRemark.Location = new System.Drawing.Point(103, 622);
			this.edtPayRemark.MaxLength = 1000;
			this.edtPayRemark.Multiline = true;
			this.edtPayRemark.Name = "edtPayRemark";
			this.edtPayRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtPayRemark.Size = new System.Drawing.Size(345, 38);
			this.edtPayRemark.TabIndex = 64;
			// 
			// cbxPayRemark
			// 
			this.cbxPayRemark.Location = new System.Drawing.Point(39, 627);
			this.cbxPayRemark.Name = "cbxPayRemark";
			this.cbxPayRemark.Size = new System.Drawing.Size(56, 23);
			this.cbxPayRemark.TabIndex = 63;
			this.cbxPayRemark.Text = "支付说明";
			this.cbxPayRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblPayDateStyle
			// 
			this.lblPayDateStyle.AutoSize = true;
			this.lblPayDateStyle.Location = new System.Drawing.Point(452, 625);
			this.lblPayDateStyle.Name = "lblPayDateStyle";
			this.lblPayDateStyle.Size = new System.Drawing.Size(89, 12);
			this.lblPayDateStyle.TabIndex = 62;
			this.lblPayDateStyle.Text = "(支付日期格式)";
			this.lblPayDateStyle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPayDate
			// 
			this.edtPayDate.Location = new System.Drawing.Point(409, 594);
			this.edtPayDate.MaxLength = 50;
			this.edtPayDate.Name = "edtPayDate";
			this.edtPayDate.Size = new System.Drawing.Size(94, 21);
			this.edtPayDate.TabIndex = 61;
			// 
			// lblPayDate
			// 
			this.lblPayDate.Location = new System.Drawing.Point(344, 595);
			this.lblPayDate.Name = "lblPayDate";
			this.lblPayDate.Size = new System.Drawing.Size(63, 23);
			this.lblPayDate.TabIndex = 60;
			this.lblPayDate.Text = "支付日期";
			this.lblPayDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblPaid
			// 
			this.lblPaid.Location = new System.Drawing.Point(160, 593);
			this.lblPaid.Name = "lblPaid";
			this.lblPaid.Size = new System.Drawing.Size(72, 23);
			this.lblPaid.TabIndex = 57;
			this.lblPaid.Text = "已支付金额";
			this.lblPaid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPaid
			// 
			this.edtPaid.Location = new System.Drawing.Point(239, 593);
			this.edtPaid.MaxLength = 20;
			this.edtPaid.Name = "edtPaid";
			this.edtPaid.Size = new System.Drawing.Size(71, 21);
			this.edtPaid.TabIndex = 56;
			this.edtPaid.Text = "0.00";
			// 
			// cbxPayState
			// 
			this.cbxPayState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxPayState.Items.AddRange(new object[] {
						"",
						"未支付",
						"部分支付",
						"已全部支付"});
			this.cbxPayState.Location = new System.Drawing.Point(72, 592);
			this.cbxPayState.Name = "cbxPayState";
			this.cbxPayState.Size = new System.Drawing.Size(88, 20);
			this.cbxPayState.TabIndex = 11;
			// 
			// lblPayState
			// 
			this.lblPayState.Location = new System.Drawing.Point(14, 592);
			this.lblPayState.Name = "lblPayState";
			this.lblPayState.Size = new System.Drawing.Size(56, 23);
			this.lblPayState.TabIndex = 12;
			this.lblPayState.Text = "支付情况";
			this.lblPayState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnMore
			// 
			this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnMore.Location = new System.Drawing.Point(586, 327);
			this.btnMore.Name = "btnMore";
			this.btnMore.Size = new System.Drawing.Size(80, 25);
			this.btnMore.TabIndex = 4;
			this.btnMore.Text = "更多...";
			this.btnMore.Visible = false;
			this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnPriceDetail);
			this.groupBox1.Controls.Add(this.label26);
			this.groupBox1.Controls.Add(this.label25);
			this.groupBox1.Controls.Add(this.label27);
			this.groupBox1.Controls.Add(this.label24);
			this.groupBox1.Controls.Add(this.label23);
			this.groupBox1.Controls.Add(this.label28);
			this.groupBox1.Controls.Add(this.edtPingG4);
			this.groupBox1.Controls.Add(this.edtPingG3);
			this.groupBox1.Controls.Add(this.edtPriceD);
			this.groupBox1.Controls.Add(this.edtPingG2);
			this.groupBox1.Controls.Add(this.label22);
			this.groupBox1.Controls.Add(this.edtPingG1);
			this.groupBox1.Controls.Add(this.label21);
			this.groupBox1.Controls.Add(this.edtMiji);
			this.groupBox1.Controls.Add(this.btnSelCustomer);
			this.groupBox1.Controls.Add(this.edtCustomerContacter);
			this.groupBox1.Controls.Add(this.cbxProType);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.lblCustomerContacter);
			this.groupBox1.Controls.Add(this.cbxIs10);
			this.groupBox1.Controls.Add(this.lblIsHeaderFooter);
			this.groupBox1.Controls.Add(this.cbxIs1000);
			this.groupBox1.Controls.Add(this.lblIsMemo);
			this.groupBox1.Controls.Add(this.cbxIs101);
			this.groupBox1.Controls.Add(this.label19);
			this.groupBox1.Controls.Add(this.cbxIs100);
			this.groupBox1.Controls.Add(this.label18);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.edtPicDo);
			this.groupBox1.Controls.Add(this.edtDesc);
			this.groupBox1.Controls.Add(this.cbxServiceType);
			this.groupBox1.Controls.Add(this.lblProType);
			this.groupBox1.Controls.Add(this.lblDesc);
			this.groupBox1.Controls.Add(this.lblWorkCount0Unit);
			this.groupBox1.Controls.Add(this.label16);
			this.groupBox1.Controls.Add(this.edtWorkCount0);
			this.groupBox1.Controls.Add(this.lblEndNote);
			this.groupBox1.Controls.Add(this.lblBeginNote);
			this.groupBox1.Controls.Add(this.cbxPriceUnit);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.edtExStringG);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.edtName);
			this.groupBox1.Controls.Add(this.lblName);
			this.groupBox1.Controls.Add(this.edtExStringH);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.edtExStringF);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.edtExStringD);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.edtExStringE);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.edtExStringJ);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.edtProBeginTime_);
			this.groupBox1.Controls.Add(this.edtProEndTime_);
			this.groupBox1.Controls.Add(this.lblRequirement);
			this.groupBox1.Controls.Add(this.edtDomain);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.edtRequirement);
			this.groupBox1.Controls.Add(this.lblTotalPrice);
			this.groupBox1.Controls.Add(this.edtTotalPrice);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.lblCalcTotalPrice);
			this.groupBox1.Controls.Add(this.edtCalcTotalPrice);
			this.groupBox1.Controls.Add(this.lblPriceUnit);
			this.groupBox1.Controls.Add(this.lblPrice);
			this.groupBox1.Controls.Add(this.edtPrice);
			this.groupBox1.Controls.Add(this.cbxCustomer);
			this.groupBox1.Controls.Add(this.lblCustomer);
			this.groupBox1.Controls.Add(this.lblWorkCountUnit);
			this.groupBox1.Controls.Add(this.edtProEndTime);
			this.groupBox1.Controls.Add(this.lblPreEndTime);
			this.groupBox1.Controls.Add(this.lblProBeginTime);
			this.groupBox1.Controls.Add(this.edtProBeginTime);
			this.groupBox1.Controls.Add(this.lblWorkCount);
			this.groupBox1.Controls.Add(this.edtWorkCount);
			this.groupBox1.Controls.Add(this.lblDomain);
			this.groupBox1.Controls.Add(this.cbxTargetLan);
			this.groupBox1.Controls.Add(this.cbxSourceLan);
			this.groupBox1.Controls.Add(this.lblSourceLan);
			this.groupBox1.Controls.Add(this.lblTargetLan);
			this.groupBox1.Controls.Add(this.pnlProjectManager);
			this.groupBox1.Location = new System.Drawing.Point(22, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(506, 538);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
			// 
			// btnPriceDetail
			// 
			this.btnPriceDetail.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.btnPriceDetail.Location = new System.Drawing.Point(391, 510);
			this.btnPriceDetail.Name = "btnPriceDetail";
			this.btnPriceDetail.Size = new System.Drawing.Size(98, 23);
			this.btnPriceDetail.TabIndex = 121;
			this.btnPriceDetail.Text = "编辑费用详情";
			this.btnPriceDetail.UseVisualStyleBackColor = true;
			this.btnPriceDetail.Click += new System.EventHandler(this.btnPriceDetail_Click);
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(408, 462);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(67, 20);
			this.label26.TabIndex = 117;
			this.label26.Text = "发表级别";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(306, 461);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(67, 20);
			this.label25.TabIndex = 116;
			this.label25.Text = "时间";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(357, 515);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(29, 12);
			this.label27.TabIndex = 120;
			this.label27.Text = "(元)";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(207, 460);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(67, 21);
			this.label24.TabIndex = 115;
			this.label24.Text = "专业";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(104, 461);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(67, 19);
			this.label23.TabIndex = 114;
			this.label23.Text = "语言";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label28
			// 
			this.label28.ForeColor = System.Drawing.Color.Red;
			this.label28.Location = new System.Drawing.Point(195, 511);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(92, 23);
			this.label28.TabIndex = 119;
			this.label28.Text = "成本控制参考";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.edtPingG4.Location = new System.Drawing.Point(407, 482);
			this.edtPingG4.Name = "edtPingG4";
			this.edtPingG4.Size = new System.Drawing.Size(80, 20);
			this.edtPingG4.TabIndex = 113;
			// 
			// edtPingG3
			// 
			this.edtPingG3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.edtPingG3.Items.AddRange(new object[] {
            "",
            "☆☆☆☆☆",
            "☆☆☆☆",
            "☆☆☆",
            "☆☆",
            "☆"});
			this.edtPingG3.Location = new System.Drawing.Point(304, 482);
			this.edtPingG3.Name = "edtPingG3";
			this.edtPingG3.Size = new System.Drawing.Size(81, 20);
			this.edtPingG3.TabIndex = 112;
			this.edtPingG3.SelectedIndexChanged += new System.EventHandler(this.edtPingG3_SelectedIndexChanged);
			// 
			// edtPriceD
			// 
			this.edtPriceD.BackColor = System.Drawing.Color.White;
			this.edtPriceD.Location = new System.Drawing.Point(291, 512);
			this.edtPriceD.MaxLength = 20;
			this.edtPriceD.Name = "edtPriceD";
			this.edtPriceD.Size = new System.Drawing.Size(63, 21);
			this.edtPriceD.TabIndex = 118;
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
			this.edtPingG2.Location = new System.Drawing.Point(204, 481);
			this.edtPingG2.Name = "edtPingG2";
			this.edtPingG2.Size = new System.Drawing.Size(82, 20);
			this.edtPingG2.TabIndex = 111;
			this.edtPingG2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(26, 479);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(67, 23);
			this.label22.TabIndex = 110;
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
			this.edtPingG1.Location = new System.Drawing.Point(102, 481);
			this.edtPingG1.Name = "edtPingG1";
			this.edtPingG1.Size = new System.Drawing.Size(86, 20);
			this.edtPingG1.TabIndex = 109;
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(304, 97);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(61, 23);
			this.label21.TabIndex = 108;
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
			this.edtMiji.Location = new System.Drawing.Point(369, 100);
			this.edtMiji.Name = "edtMiji";
			this.edtMiji.Size = new System.Drawing.Size(105, 20);
			this.edtMiji.TabIndex = 107;
			// 
			// btnSelCustomer
			// 
			this.btnSelCustomer.Location = new System.Drawing.Point(275, 17);
			this.btnSelCustomer.Name = "btnSelCustomer";
			this.btnSelCustomer.Size = new System.Drawing.Size(32, 23);
			this.btnSelCustomer.TabIndex = 106;
			this.btnSelCustomer.Text = "...";
			this.btnSelCustomer.UseVisualStyleBackColor = true;
			this.btnSelCustomer.Click += new System.EventHandler(this.btnSelCustomer_Click);
			// 
			// edtCustomerContacter
			// 
			this.edtCustomerContacter.Location = new System.Drawing.Point(370, 21);
			this.edtCustomerContacter.Name = "edtCustomerContacter";
			this.edtCustomerContacter.Size = new System.Drawing.Size(105, 20);
			this.edtCustomerContacter.TabIndex = 105;
			// 
			// cbxProType
			// 
			this.cbxProType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxProType.Items.AddRange(new object[] {
						"普通项目",
						"结算订单"});
			this.cbxProType.Location = new System.Drawing.Point(369, 47);
			this.cbxProType.Name = "cbxProType";
			this.cbxProType.Size = new System.Drawing.Size(105, 20);
			this.cbxProType.TabIndex = 93;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(308, 46);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(55, 23);
			this.label5.TabIndex = 92;
			this.label5.Text = "订单类型";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblCustomerContacter
			// 
			this.lblCustomerContacter.Location = new System.Drawing.Point(315, 20);
			this.lblCustomerContacter.Name = "lblCustomerContacter";
			this.lblCustomerContacter.Size = new System.Drawing.Size(49, 23);
			this.lblCustomerContacter.TabIndex = 69;
			this.lblCustomerContacter.Text = "联系人";
			this.lblCustomerContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxIs10
			// 
			this.cbxIs10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxIs10.Items.AddRange(new object[] {
						"是",
						"否"});
			this.cbxIs10.Location = new System.Drawing.Point(389, 302);
			this.cbxIs10.Name = "cbxIs10";
			this.cbxIs10.Size = new System.Drawing.Size(83, 20);
			this.cbxIs10.TabIndex = 103;
			// 
			// lblIsHeaderFooter
			// 
			this.lblIsHeaderFooter.AutoSize = true;
			this.lblIsHeaderFooter.Location = new System.Drawing.Point(272, 305);
			this.lblIsHeaderFooter.Name = "lblIsHeaderFooter";
			this.lblIsHeaderFooter.Size = new System.Drawing.Size(107, 12);
			this.lblIsHeaderFooter.TabIndex = 102;
			this.lblIsHeaderFooter.Text = "页眉/页脚是否翻译";
			this.lblIsHeaderFooter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxIs1000
			// 
			this.cbxIs1000.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxIs1000.Items.AddRange(new object[] {
						"是",
						"否"});
			this.cbxIs1000.Location = new System.Drawing.Point(106, 301);
			this.cbxIs1000.Name = "cbxIs1000";
			this.cbxIs1000.Size = new System.Drawing.Size(91, 20);
			this.cbxIs1000.TabIndex = 101;
			// 
			// lblIsMemo
			// 
			this.lblIsMemo.AutoSize = true;
			this.lblIsMemo.Location = new System.Drawing.Point(8, 303);
			this.lblIsMemo.Name = "lblIsMemo";
			this.lblIsMemo.Size = new System.Drawing.Size(89, 12);
			this.lblIsMemo.TabIndex = 100;
			this.lblIsMemo.Text = "备注页是否翻译";
			this.lblIsMemo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxIs101
			// 
			this.cbxIs101.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxIs101.Items.AddRange(new object[] {
						"是",
						"否"});
			this.cbxIs101.Location = new System.Drawing.Point(389, 275);
			this.cbxIs101.Name = "cbxIs101";
			this.cbxIs101.Size = new System.Drawing.Size(83, 20);
			this.cbxIs101.TabIndex = 99;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(244, 279);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(137, 12);
			this.label19.TabIndex = 98;
			this.label19.Text = "预翻译100%匹配是否审校";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxIs100
			// 
			this.cbxIs100.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxIs100.Items.AddRange(new object[] {
						"是",
						"否"});
			this.cbxIs100.Location = new System.Drawing.Point(106, 275);
			this.cbxIs100.Name = "cbxIs100";
			this.cbxIs100.Size = new System.Drawing.Size(91, 20);
			this.cbxIs100.TabIndex = 97;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(1, 278);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(101, 12);
			this.label18.TabIndex = 96;
			this.label18.Text = "100%匹配是否审校";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(5, 325);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(90, 23);
			this.label15.TabIndex = 95;
			this.label15.Text = "抓图/做图说明";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPicDo
			// 
			this.edtPicDo.Location = new System.Drawing.Point(104, 326);
			this.edtPicDo.MaxLength = 1000;
			this.edtPicDo.Multiline = true;
			this.edtPicDo.Name = "edtPicDo";
			this.edtPicDo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtPicDo.Size = new System.Drawing.Size(370, 20);
			this.edtPicDo.TabIndex = 94;
			// 
			// edtDesc
			// 
			this.edtDesc.Location = new System.Drawing.Point(105, 149);
			this.edtDesc.MaxLength = 255;
			this.edtDesc.Name = "edtDesc";
			this.edtDesc.Size = new System.Drawing.Size(369, 21);
			this.edtDesc.TabIndex = 5;
			// 
			// cbxServiceType
			// 
			this.cbxServiceType.Items.AddRange(new object[] {
						"",
						"翻译",
						"翻译+审校",
						"翻译+外籍审校",
						"翻译+审校+排版",
						"翻译+审校+多媒体制作"});
			this.cbxServiceType.Location = new System.Drawing.Point(369, 74);
			this.cbxServiceType.Name = "cbxServiceType";
			this.cbxServiceType.Size = new System.Drawing.Size(105, 20);
			this.cbxServiceType.TabIndex = 59;
			// 
			// lblProType
			// 
			this.lblProType.Location = new System.Drawing.Point(309, 71);
			this.lblProType.Name = "lblProType";
			this.lblProType.Size = new System.Drawing.Size(55, 23);
			this.lblProType.TabIndex = 58;
			this.lblProType.Text = "服务类型";
			this.lblProType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDesc
			// 
			this.lblDesc.Location = new System.Drawing.Point(38, 148);
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new System.Drawing.Size(56, 23);
			this.lblDesc.TabIndex = 6;
			this.lblDesc.Text = "项目描述";
			this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblWorkCount0Unit
			// 
			this.lblWorkCount0Unit.AutoSize = true;
			this.lblWorkCount0Unit.Location = new System.Drawing.Point(203, 412);
			this.lblWorkCount0Unit.Name = "lblWorkCount0Unit";
			this.lblWorkCount0Unit.Size = new System.Drawing.Size(41, 12);
			this.lblWorkCount0Unit.TabIndex = 88;
			this.lblWorkCount0Unit.Text = "(字数)";
			this.lblWorkCount0Unit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(18, 408);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(76, 23);
			this.label16.TabIndex = 87;
			this.label16.Text = "预估工作量";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtWorkCount0
			// 
			this.edtWorkCount0.Location = new System.Drawing.Point(104, 407);
			this.edtWorkCount0.MaxLength = 10;
			this.edtWorkCount0.Name = "edtWorkCount0";
			this.edtWorkCount0.Size = new System.Drawing.Size(94, 21);
			this.edtWorkCount0.TabIndex = 86;
			this.edtWorkCount0.TextChanged += new System.EventHandler(this.edtWorkCount0_TextChanged);
			// 
			// lblEndNote
			// 
			this.lblEndNote.AutoSize = true;
			this.lblEndNote.Location = new System.Drawing.Point(250, 100);
			this.lblEndNote.Name = "lblEndNote";
			this.lblEndNote.Size = new System.Drawing.Size(53, 12);
			this.lblEndNote.TabIndex = 39;
			this.lblEndNote.Text = "（截止）";
			this.lblEndNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblBeginNote
			// 
			this.lblBeginNote.AutoSize = true;
			this.lblBeginNote.Location = new System.Drawing.Point(250, 73);
			this.lblBeginNote.Name = "lblBeginNote";
			this.lblBeginNote.Size = new System.Drawing.Size(53, 12);
			this.lblBeginNote.TabIndex = 38;
			this.lblBeginNote.Text = "（开始）";
			this.lblBeginNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxPriceUnit
			// 
			this.cbxPriceUnit.Enabled = false;
			this.cbxPriceUnit.Items.AddRange(new object[] {
						"",
						"元/千字",
						"元/目标语言字",
						"元/页",
						"元/份",
						"元/条",
						"元/小时",
						"元/千中文字",
						"元/字",
						"元/中文字",
						"元/源语言字",
						"USD/Word",
						"USD/Piece",
						"USD/Hour",
						"USD/Page",
						"USD/Item"});
			this.cbxPriceUnit.Location = new System.Drawing.Point(104, 379);
			this.cbxPriceUnit.Name = "cbxPriceUnit";
			this.cbxPriceUnit.Size = new System.Drawing.Size(136, 20);
			this.cbxPriceUnit.TabIndex = 85;
			this.cbxPriceUnit.SelectedIndexChanged += new System.EventHandler(this.cbxPriceUnit_SelectedIndexChanged);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(6, 377);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(88, 23);
			this.label14.TabIndex = 84;
			this.label14.Text = "费用结算单位";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtExStringG
			// 
			this.edtExStringG.Items.AddRange(new object[] {
						"",
						"字数",
						"中文字符（不计空格）",
						"源语言单词",
						"源语言加权平均字",
						"目标语言单词",
						"页",
						"份",
						"条",
						"小时",
						"中及朝",
						"源语言字",
						"目标语言字"});
			this.edtExStringG.Location = new System.Drawing.Point(338, 224);
			this.edtExStringG.Name = "edtExStringG";
			this.edtExStringG.Size = new System.Drawing.Size(133, 20);
			this.edtExStringG.TabIndex = 83;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(250, 223);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(88, 23);
			this.label13.TabIndex = 82;
			this.label13.Text = "字数统计方式";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtName
			// 
			this.edtName.Location = new System.Drawing.Point(105, 45);
			this.edtName.MaxLength = 50;
			this.edtName.Name = "edtName";
			this.edtName.Size = new System.Drawing.Size(202, 21);
			this.edtName.TabIndex = 1;
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(32, 43);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(62, 23);
			this.lblName.TabIndex = 0;
			this.lblName.Text = "订单名称";
			this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtExStringH
			// 
			this.edtExStringH.Items.AddRange(new object[] {
						"",
						"纯文字",
						"图表",
						"综合",
						"其它（根据要求填写）"});
			this.edtExStringH.Location = new System.Drawing.Point(104, 249);
			this.edtExStringH.Name = "edtExStringH";
			this.edtExStringH.Size = new System.Drawing.Size(368, 20);
			this.edtExStringH.TabIndex = 81;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(40, 247);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(55, 23);
			this.label12.TabIndex = 80;
			this.label12.Text = "排版要求";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtExStringF
			// 
			this.edtExStringF.Items.AddRange(new object[] {
						"",
						"段落双语对照",
						"页面双语对照",
						"单语提交"});
			this.edtExStringF.Location = new System.Drawing.Point(104, 223);
			this.edtExStringF.Name = "edtExStringF";
			this.edtExStringF.Size = new System.Drawing.Size(146, 20);
			this.edtExStringF.TabIndex = 79;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(8, 222);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(87, 23);
			this.label11.TabIndex = 78;
			this.label11.Text = "译文要求";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtExStringD
			// 
			this.edtExStringD.Items.AddRange(new object[] {
						"",
						"doc",
						"xls",
						"ppt",
						"pdf",
						"jpg",
						"xlsx",
						"docx",
						"pptx",
						"rtf",
						"txt",
						"html",
						"cad"});
			this.edtExStringD.Location = new System.Drawing.Point(104, 196);
			this.edtExStringD.Name = "edtExStringD";
			this.edtExStringD.Size = new System.Drawing.Size(146, 20);
			this.edtExStringD.TabIndex = 77;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(39, 196);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(55, 23);
			this.label10.TabIndex = 76;
			this.label10.Text = "回稿格式";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.edtExStringE.Location = new System.Drawing.Point(322, 198);
			this.edtExStringE.Name = "edtExStringE";
			this.edtExStringE.Size = new System.Drawing.Size(150, 20);
			this.edtExStringE.TabIndex = 73;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(261, 198);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(55, 23);
			this.label6.TabIndex = 72;
			this.label6.Text = "译文用途";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtExStringJ
			// 
			this.edtExStringJ.Items.AddRange(new object[] {
						"",
						"doc",
						"xls",
						"ppt",
						"pdf",
						"jpg",
						"xlsx",
						"docx",
						"pptx",
						"rtf",
						"txt",
						"html",
						"cad"});
			this.edtExStringJ.Location = new System.Drawing.Point(104, 173);
			this.edtExStringJ.Name = "edtExStringJ";
			this.edtExStringJ.Size = new System.Drawing.Size(147, 20);
			this.edtExStringJ.TabIndex = 75;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(39, 173);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(55, 23);
			this.label8.TabIndex = 74;
			this.label8.Text = "原稿格式";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtProBeginTime_
			// 
			this.edtProBeginTime_.Location = new System.Drawing.Point(105, 70);
			this.edtProBeginTime_.MaxLength = 20;
			this.edtProBeginTime_.Name = "edtProBeginTime_";
			this.edtProBeginTime_.Size = new System.Drawing.Size(125, 21);
			this.edtProBeginTime_.TabIndex = 67;
			// 
			// edtProEndTime_
			// 
			this.edtProEndTime_.Location = new System.Drawing.Point(104, 97);
			this.edtProEndTime_.MaxLength = 20;
			this.edtProEndTime_.Name = "edtProEndTime_";
			this.edtProEndTime_.Size = new System.Drawing.Size(126, 21);
			this.edtProEndTime_.TabIndex = 66;
			// 
			// lblRequirement
			// 
			this.lblRequirement.Location = new System.Drawing.Point(31, 350);
			this.lblRequirement.Name = "lblRequirement";
			this.lblRequirement.Size = new System.Drawing.Size(64, 23);
			this.lblRequirement.TabIndex = 44;
			this.lblRequirement.Text = "其它要求";
			this.lblRequirement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtDomain
			// 
			this.edtDomain.Location = new System.Drawing.Point(322, 173);
			this.edtDomain.Name = "edtDomain";
			this.edtDomain.Size = new System.Drawing.Size(150, 20);
			this.edtDomain.TabIndex = 57;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label9.Location = new System.Drawing.Point(404, 438);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(83, 12);
			this.label9.TabIndex = 55;
			this.label9.Text = "(元,订单金额)";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtRequirement
			// 
			this.edtRequirement.Location = new System.Drawing.Point(104, 352);
			this.edtRequirement.MaxLength = 1000;
			this.edtRequirement.Multiline = true;
			this.edtRequirement.Name = "edtRequirement";
			this.edtRequirement.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtRequirement.Size = new System.Drawing.Size(370, 23);
			this.edtRequirement.TabIndex = 43;
			this.edtRequirement.TextChanged += new System.EventHandler(this.edtRequirement_TextChanged);
			// 
			// lblTotalPrice
			// 
			this.lblTotalPrice.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblTotalPrice.Location = new System.Drawing.Point(275, 436);
			this.lblTotalPrice.Name = "lblTotalPrice";
			this.lblTotalPrice.Size = new System.Drawing.Size(55, 23);
			this.lblTotalPrice.TabIndex = 54;
			this.lblTotalPrice.Text = "实际总价";
			this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtTotalPrice
			// 
			this.edtTotalPrice.BackColor = System.Drawing.Color.White;
			this.edtTotalPrice.Enabled = false;
			this.edtTotalPrice.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.edtTotalPrice.Location = new System.Drawing.Point(334, 436);
			this.edtTotalPrice.MaxLength = 20;
			this.edtTotalPrice.Name = "edtTotalPrice";
			this.edtTotalPrice.Size = new System.Drawing.Size(69, 21);
			this.edtTotalPrice.TabIndex = 53;
			this.edtTotalPrice.TextChanged += new System.EventHandler(this.edtTotalPrice_TextChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(204, 440);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(59, 12);
			this.label7.TabIndex = 52;
			this.label7.Text = "(元,计算)";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCalcTotalPrice
			// 
			this.lblCalcTotalPrice.Location = new System.Drawing.Point(10, 435);
			this.lblCalcTotalPrice.Name = "lblCalcTotalPrice";
			this.lblCalcTotalPrice.Size = new System.Drawing.Size(84, 23);
			this.lblCalcTotalPrice.TabIndex = 51;
			this.lblCalcTotalPrice.Text = "预估总价";
			this.lblCalcTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtCalcTotalPrice
			// 
			this.edtCalcTotalPrice.BackColor = System.Drawing.Color.White;
			this.edtCalcTotalPrice.Location = new System.Drawing.Point(103, 435);
			this.edtCalcTotalPrice.MaxLength = 20;
			this.edtCalcTotalPrice.Name = "edtCalcTotalPrice";
			this.edtCalcTotalPrice.Size = new System.Drawing.Size(94, 21);
			this.edtCalcTotalPrice.TabIndex = 50;
			this.edtCalcTotalPrice.TextChanged += new System.EventHandler(this.edtCalcTotalPrice_TextChanged);
			// 
			// lblPriceUnit
			// 
			this.lblPriceUnit.AutoSize = true;
			this.lblPriceUnit.Location = new System.Drawing.Point(406, 387);
			this.lblPriceUnit.Name = "lblPriceUnit";
			this.lblPriceUnit.Size = new System.Drawing.Size(59, 12);
			this.lblPriceUnit.TabIndex = 49;
			this.lblPriceUnit.Text = "(元/千字)";
			this.lblPriceUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblPrice
			// 
			this.lblPrice.Location = new System.Drawing.Point(272, 382);
			this.lblPrice.Name = "lblPrice";
			this.lblPrice.Size = new System.Drawing.Size(55, 23);
			this.lblPrice.TabIndex = 48;
			this.lblPrice.Text = "单价";
			this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPrice
			// 
			this.edtPrice.Enabled = false;
			this.edtPrice.Location = new System.Drawing.Point(334, 382);
			this.edtPrice.MaxLength = 20;
			this.edtPrice.Name = "edtPrice";
			this.edtPrice.Size = new System.Drawing.Size(69, 21);
			this.edtPrice.TabIndex = 47;
			this.edtPrice.TextChanged += new System.EventHandler(this.edtPrice_TextChanged);
			// 
			// cbxCustomer
			// 
			this.cbxCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCustomer.Location = new System.Drawing.Point(105, 19);
			this.cbxCustomer.Name = "cbxCustomer";
			this.cbxCustomer.Size = new System.Drawing.Size(169, 20);
			this.cbxCustomer.TabIndex = 41;
			this.cbxCustomer.SelectedIndexChanged += new System.EventHandler(this.cbxCustomer_SelectedIndexChanged);
			// 
			// lblCustomer
			// 
			this.lblCustomer.Location = new System.Drawing.Point(30, 16);
			this.lblCustomer.Name = "lblCustomer";
			this.lblCustomer.Size = new System.Drawing.Size(63, 24);
			this.lblCustomer.TabIndex = 42;
			this.lblCustomer.Text = "客户";
			this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblWorkCountUnit
			// 
			this.lblWorkCountUnit.AutoSize = true;
			this.lblWorkCountUnit.Location = new System.Drawing.Point(406, 413);
			this.lblWorkCountUnit.Name = "lblWorkCountUnit";
			this.lblWorkCountUnit.Size = new System.Drawing.Size(41, 12);
			this.lblWorkCountUnit.TabIndex = 40;
			this.lblWorkCountUnit.Text = "(字数)";
			this.lblWorkCountUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtProEndTime
			// 
			this.edtProEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.edtProEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.edtProEndTime.Location = new System.Drawing.Point(231, 97);
			this.edtProEndTime.Name = "edtProEndTime";
			this.edtProEndTime.Size = new System.Drawing.Size(20, 21);
			this.edtProEndTime.TabIndex = 37;
			this.edtProEndTime.ValueChanged += new System.EventHandler(this.edtProEndTime_ValueChanged);
			// 
			// lblPreEndTime
			// 
			this.lblPreEndTime.AutoSize = true;
			this.lblPreEndTime.Location = new System.Drawing.Point(41, 100);
			this.lblPreEndTime.Name = "lblPreEndTime";
			this.lblPreEndTime.Size = new System.Drawing.Size(53, 12);
			this.lblPreEndTime.TabIndex = 36;
			this.lblPreEndTime.Text = "结束时间";
			this.lblPreEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPreEndTime.Click += new System.EventHandler(this.lblPreEndTime_Click);
			// 
			// lblProBeginTime
			// 
			this.lblProBeginTime.AutoSize = true;
			this.lblProBeginTime.Location = new System.Drawing.Point(41, 73);
			this.lblProBeginTime.Name = "lblProBeginTime";
			this.lblProBeginTime.Size = new System.Drawing.Size(53, 12);
			this.lblProBeginTime.TabIndex = 35;
			this.lblProBeginTime.Text = "开始时间";
			this.lblProBeginTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtProBeginTime
			// 
			this.edtProBeginTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.edtProBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.edtProBeginTime.Location = new System.Drawing.Point(230, 70);
			this.edtProBeginTime.Name = "edtProBeginTime";
			this.edtProBeginTime.Size = new System.Drawing.Size(21, 21);
			this.edtProBeginTime.TabIndex = 34;
			this.edtProBeginTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
			this.edtProBeginTime.ValueChanged += new System.EventHandler(this.edtProBeginTime_ValueChanged);
			// 
			// lblWorkCount
			// 
			this.lblWorkCount.Location = new System.Drawing.Point(244, 409);
			this.lblWorkCount.Name = "lblWorkCount";
			this.lblWorkCount.Size = new System.Drawing.Size(84, 23);
			this.lblWorkCount.TabIndex = 31;
			this.lblWorkCount.Text = "实际工作量";
			this.lblWorkCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtWorkCount
			// 
			this.edtWorkCount.Enabled = false;
			this.edtWorkCount.Location = new System.Drawing.Point(334, 409);
			this.edtWorkCount.MaxLength = 10;
			this.edtWorkCount.Name = "edtWorkCount";
			this.edtWorkCount.Size = new System.Drawing.Size(69, 21);
			this.edtWorkCount.TabIndex = 9;
			this.edtWorkCount.TextChanged += new System.EventHandler(this.edtWorkCount_TextChanged);
			// 
			// lblDomain
			// 
			this.lblDomain.Location = new System.Drawing.Point(260, 174);
			this.lblDomain.Name = "lblDomain";
			this.lblDomain.Size = new System.Drawing.Size(55, 23);
			this.lblDomain.TabIndex = 28;
			this.lblDomain.Text = "专业领域";
			this.lblDomain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxTargetLan
			// 
			this.cbxTargetLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxTargetLan.Location = new System.Drawing.Point(320, 124);
			this.cbxTargetLan.Name = "cbxTargetLan";
			this.cbxTargetLan.Size = new System.Drawing.Size(154, 20);
			this.cbxTargetLan.TabIndex = 6;
			// 
			// cbxSourceLan
			// 
			this.cbxSourceLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSourceLan.Location = new System.Drawing.Point(103, 123);
			this.cbxSourceLan.Name = "cbxSourceLan";
			this.cbxSourceLan.Size = new System.Drawing.Size(148, 20);
			this.cbxSourceLan.TabIndex = 2;
			// 
			// lblSourceLan
			// 
			this.lblSourceLan.Location = new System.Drawing.Point(38, 122);
			this.lblSourceLan.Name = "lblSourceLan";
			this.lblSourceLan.Size = new System.Drawing.Size(56, 23);
			this.lblSourceLan.TabIndex = 10;
			this.lblSourceLan.Text = "源语言";
			this.lblSourceLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTargetLan
			// 
			this.lblTargetLan.Location = new System.Drawing.Point(253, 122);
			this.lblTargetLan.Name = "lblTargetLan";
			this.lblTargetLan.Size = new System.Drawing.Size(63, 24);
			this.lblTargetLan.TabIndex = 8;
			this.lblTargetLan.Text = "目标语言";
			this.lblTargetLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlProjectManager
			// 
			this.pnlProjectManager.Controls.Add(this.cbxProjectManager);
			this.pnlProjectManager.Controls.Add(this.lblAddUser);
			this.pnlProjectManager.Location = new System.Drawing.Point(3, 504);
			this.pnlProjectManager.Name = "pnlProjectManager";
			this.pnlProjectManager.Size = new System.Drawing.Size(194, 32);
			this.pnlProjectManager.TabIndex = 12;
			// 
			// cbxProjectManager
			// 
			this.cbxProjectManager.BackColor = System.Drawing.Color.White;
			this.cbxProjectManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxProjectManager.Location = new System.Drawing.Point(98, 6);
			this.cbxProjectManager.Name = "cbxProjectManager";
			this.cbxProjectManager.Size = new System.Drawing.Size(86, 20);
			this.cbxProjectManager.TabIndex = 12;
			// 
			// lblAddUser
			// 
			this.lblAddUser.Location = new System.Drawing.Point(2, 4);
			this.lblAddUser.Name = "lblAddUser";
			this.lblAddUser.Size = new System.Drawing.Size(88, 23);
			this.lblAddUser.TabIndex = 11;
			this.lblAddUser.Text = "项目经理";
			this.lblAddUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxCustomerSource
			// 
			this.cbxCustomerSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCustomerSource.Items.AddRange(new object[] {
						"销售部",
						"公司",
						"体育组",
						"专利组"});
			this.cbxCustomerSource.Location = new System.Drawing.Point(647, 74);
			this.cbxCustomerSource.Name = "cbxCustomerSource";
			this.cbxCustomerSource.Size = new System.Drawing.Size(148, 20);
			this.cbxCustomerSource.TabIndex = 91;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(438, 548);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(575, 76);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(63, 23);
			this.label1.TabIndex = 90;
			this.label1.Text = "客户来源";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDifficulty
			// 
			this.lblDifficulty.Location = new System.Drawing.Point(618, 379);
			this.lblDifficulty.Name = "lblDifficulty";
			this.lblDifficulty.Size = new System.Drawing.Size(55, 23);
			this.lblDifficulty.TabIndex = 46;
			this.lblDifficulty.Text = "项目难度";
			this.lblDifficulty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(341, 548);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// edtInfo
			// 
			this.edtInfo.Location = new System.Drawing.Point(663, 408);
			this.edtInfo.MaxLength = 500;
			this.edtInfo.Name = "edtInfo";
			this.edtInfo.Size = new System.Drawing.Size(344, 21);
			this.edtInfo.TabIndex = 32;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(591, 134);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(173, 12);
			this.label2.TabIndex = 70;
			this.label2.Text = "（可填写订单项目或稿件名称）";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.label17.Location = new System.Drawing.Point(584, 234);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(245, 12);
			this.label17.TabIndex = 89;
			this.label17.Text = "（如果不指定项目经理，将被传至项目总控）";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblInfo
			// 
			this.lblInfo.Location = new System.Drawing.Point(600, 410);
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
			this.pnlCustomerManager.Location = new System.Drawing.Point(43, 542);
			this.pnlCustomerManager.Name = "pnlCustomerManager";
			this.pnlCustomerManager.Size = new System.Drawing.Size(191, 32);
			this.pnlCustomerManager.TabIndex = 13;
			this.pnlCustomerManager.Visible = false;
			// 
			// cbxCustomerManager
			// 
			this.cbxCustomerManager.BackColor = System.Drawing.Color.White;
			this.cbxCustomerManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCustomerManager.Location = new System.Drawing.Point(80, 7);
			this.cbxCustomerManager.Name = "cbxCustomerManager";
			this.cbxCustomerManager.Size = new System.Drawing.Size(106, 20);
			this.cbxCustomerManager.TabIndex = 12;
			// 
			// lblCustomerManager
			// 
			this.lblCustomerManager.Location = new System.Drawing.Point(15, 7);
			this.lblCustomerManager.Name = "lblCustomerManager";
			this.lblCustomerManager.Size = new System.Drawing.Size(57, 23);
			this.lblCustomerManager.TabIndex = 11;
			this.lblCustomerManager.Text = "销售员";
			this.lblCustomerManager.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtCode
			// 
			this.edtCode.BackColor = System.Drawing.Color.White;
			this.edtCode.Location = new System.Drawing.Point(647, 48);
			this.edtCode.MaxLength = 50;
			this.edtCode.Name = "edtCode";
			this.edtCode.ReadOnly = true;
			this.edtCode.Size = new System.Drawing.Size(217, 21);
			this.edtCode.TabIndex = 1;
			// 
			// lblCode
			// 
			this.lblCode.Location = new System.Drawing.Point(584, 48);
			this.lblCode.Name = "lblCode";
			this.lblCode.Size = new System.Drawing.Size(54, 23);
			this.lblCode.TabIndex = 1;
			this.lblCode.Text = "编号";
			this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtRemark
			// 
			this.edtRemark.Location = new System.Drawing.Point(686, 303);
			this.edtRemark.MaxLength = 1000;
			this.edtRemark.Multiline = true;
			this.edtRemark.Name = "edtRemark";
			this.edtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtRemark.Size = new System.Drawing.Size(222, 23);
			this.edtRemark.TabIndex = 13;
			// 
			// lnlRemark
			// 
			this.lnlRemark.Location = new System.Drawing.Point(591, 301);
			this.lnlRemark.Name = "lnlRemark";
			this.lnlRemark.Size = new System.Drawing.Size(82, 23);
			this.lnlRemark.TabIndex = 25;
			this.lnlRemark.Text = "备注信息";
			this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(591, 26);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(161, 12);
			this.label4.TabIndex = 71;
			this.label4.Text = "（选择订单所属的客户名称）";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// frmAddProject
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(549, 583);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmAddProject";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "新建笔译订单";
			this.Load += new System.EventHandler(this.frmAddProject_Load);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.pnlProjectManager.ResumeLayout(false);
			this.pnlCustomerManager.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult	=DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Every check that fails shows a message and returns before anything is written, so
		/// AddProject runs only once all field checks up to the pay date have passed. The later
		/// steps (code update, price record, folder, customer rating, mail) run against a project
		/// that already exists, and several of them swallow their own errors.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{

			// The licence gate applies only to the local edition. In the trial, without a good key
			// the total project count must stay below Global.MaxOrderNumber; with a limit of 50
			// and 50 existing projects, creation stops. Outside the trial, a good key is required.
			if ( Global.isAppLocalVer )
			{
				if (Global.isLocalTrialVer)
				{
					try
					{
						if (!TransServer.Global.isDokKeyGood)
						{
							// The key result is cached in Global.isDokKeyGood, so the check is
							// repeated only until it succeeds once. An exception from the check
							// leaves the flag false.
							TransServer.Global.isDokKeyGood=WelteTia.Global.IsTMSKeyOK();
						}
					}
					catch
					{
					}
					if (!TransServer.Global.isDokKeyGood)
					{
						// The condition "1=1" counts every project on the server.
						int pcC=TransServer.Global.netProEngine.GetProjectCountByCondition("1=1");
						if (pcC>=TransServer.Global.MaxOrderNumber)
						{
							MessageBox.Show(string.Format("订单数量已超过最大可管理订单数[{0}],不能完成创建。\r\n提示：可购买授权解除限制,如已购买授权请插入加密锁。",TransServer.Global.MaxOrderNumber)
							,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
							return;
						}
					}
				}
				else
				{
					if (!TransServer.Global.isDokKeyGood)
					{
						try
						{
							TransServer.Global.isDokKeyGood=WelteTia.Global.IsTMSKeyOK();
						}
						catch
						{
						}
						if (!TransServer.Global.isDokKeyGood)
						{
							MessageBox.Show("请插入加密锁。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
							return;
						}
					}
				}
			}

			 // The actual total must not be empty. edtTotalPrice is disabled, so it is normally
			 // filled by CacTotalPrice or by the price detail dialog.
			 if (edtTotalPrice.Text.Trim().Length<1)
			{
				MessageBox.Show("实际总价不能为空！若不能填写请\"编辑费用详情\"","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}

			Project	p	= new Project();
			
			p.name				= edtName.Text.Trim();
			p.description		= edtDesc.Text.Trim();
			string	codeStr = "X";
			if (cbxCustomerSource.Text=="销售部")
			{
				codeStr = "X";
			}
			else if(cbxCustomerSource.Text=="公司")
			{
				codeStr = "G";
			}
            else if (cbxCustomerSource.Text == "体育组")
			{
				codeStr = "T";
			}
            else if (cbxCustomerSource.Text == "专利组")
			{
				codeStr = " Z";
			}
			if (p.name.Length<1)
			{
				MessageBox.Show("名称不能为空，请输入！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			// A missing, unparsable or non-positive actual work count always ends as 0. For
			// example, "-5" and "abc" both give 0, while "1200" stays 1200.
			int		workCount	= 0;
			if (edtWorkCount.Text.Trim()!="")
			{
				try
				{
					workCount = int.Parse(edtWorkCount.Text.Trim());
				}
				catch
				{
					workCount	= -1;
				}
				if (workCount<1)
				{
					workCount		= -1;
				}
			}
			if (workCount==-1)
			{
				workCount=0;
			}
			p.workCount = workCount;
			// The unit price is optional and empty text means 0, but non-numeric text stops the
			// save.
			float	price		= 0;
			string	priceStr	= edtPrice.Text.Trim();
			if (priceStr.Length>0)
			{
				try
				{
					price		= float.Parse(priceStr);
				}
				catch
				{
					MessageBox.Show("单价必须是数值，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return;
				}
			}
			p.price = price;
			float	totalPrice		= 0;
			priceStr	= edtTotalPrice.Text.Trim();
			if (priceStr.Length>0)
			{
				try
				{
					totalPrice		= float.Parse(priceStr);
				}
				catch
				{
					MessageBox.Show("总价必须是数值，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return;
				}
			}

			p.totalPrice = totalPrice;

			float	calcTotalPrice		= 0;
			priceStr	= edtCalcTotalPrice.Text.Trim();
			if (priceStr.Length>0)
			{
				try
				{
					calcTotalPrice		= float.Parse(priceStr);
				}
				catch
				{
					MessageBox.Show("预估总价必须是数值，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return;
				}
			}

			float payPrice =0;
			
			priceStr	= edtPaid.Text.Trim();
			if (priceStr.Length>0)
			{
				try
				{
					payPrice = float.Parse(priceStr);
				}
				catch
				{
					MessageBox.Show("支付价格必须是数值，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return;
				}
			}
			p.paidPrice=payPrice;

			p.sourceLanguage	= Share.GetSelectLanId(cbxSourceLan);
			p.targetLanguage	= Share.GetSelectLanId(cbxTargetLan);
			p.domain			= edtDomain.Text.Trim();
			p.members			= "";
			// Index 0 is the blank entry added in Load, so the user must select a real customer.
			if (cbxCustomer.SelectedIndex<1)
			{
				MessageBox.Show("必须指定订单项目所属的客户。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			//检查是否存在该项目
			string condition	= string.Format("name='{0}'",p.name.Replace("'","''"));
			// Counts projects that already use this name. Single quotes are doubled so that a name
			// like O'Neil stays inside the SQL literal, and any match stops the save.
			int	count	= Global.netProEngine.GetProjectCountByCondition(condition);
			if (count>0)
			{
				MessageBox.Show("项目名称重复！请输入其它名称。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			p.payDate			= p.proEndDate;
			//获取项目日期
			try
			{
				// Assigning the parsed times to the pickers fires their ValueChanged handlers when
				// the value differs, which rewrite the text boxes in yyyy-MM-dd HH:mm:ss form. The
				// stored strings are then taken from the pickers' Text.
				edtProBeginTime.Value	=DateTime.Parse(edtProBeginTime_.Text.Trim());
				edtProEndTime.Value		=DateTime.Parse(edtProEndTime_.Text.Trim());
			}
			catch
			{
                MessageBox.Show("项目日期有误，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			p.beginDate				= edtProBeginTime.Text;
			p.proEndDate			= edtProEndTime.Text;
			//检查日期
			if (edtProBeginTime.Value>=edtProEndTime.Value)
			{
				MessageBox.Show("开始日期不能大于截止日期！请检查。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			// Together with the check before it, this requires the end to lie strictly after both
			// the start and the current moment; equal times are rejected.
			if (DateTime.Now>=edtProEndTime.Value)
			{
				MessageBox.Show("截止日期不能小于现在！请检查。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}

			//附加难度参数
			try
			{
				string p1=edtPingG1.Text.Trim();
				string p2=edtPingG2.Text.Trim();
				string p3=edtPingG3.Text.Trim();
				string p4=edtPingG4.Text.Trim();

				// hz is the rounded mean length of the four rating texts, where each star counts
				// as one character. Ratings of 5, 4, 4 and 3 stars give (16+2)/4 = 4, and an empty
				// rating counts as 0.
				int hz=(p1.Length+p2.Length+p3.Length+p4.Length+2)/4;

                // The difficulty is stored as "secrecy|r1,r2,r3,r4=mean". Later in this method,
                // the part after "=" is read back to rate the customer.
                p.difficulty = edtMiji.Text.Trim() + "|" + edtPingG1.Text.Trim() + "," + edtPingG2.Text.Trim() + "," + edtPingG3.Text.Trim() + "," + edtPingG4.Text.Trim() + "=" + hz;
			}
			catch
			{
			}

			//附加字段

			try
			{
				p.exStringA= cbxServiceType.Text.Trim();
			}
			catch
			{
			
			}
			p.exStringB=cbxProType.Text;
			p.exStringC=cbxCustomerSource.Text;
			//多字段
			p.exStringJ=edtExStringJ.Text.Trim();//原文格式
			p.exStringD=edtExStringD.Text.Trim();//译文格式
			p.exStringE=edtExStringE.Text.Trim();//译文用途
			p.exStringF=edtExStringF.Text.Trim();//译文要求
			p.exStringG=edtExStringG.Text.Trim();//统计方式
			p.exStringH=edtExStringH.Text.Trim();//排版
			p.exStringI=cbxPriceUnit.Text.Trim();//单位
			//工作量0
			try
			{
				// The estimated count: any text that does not parse as an int, including empty
				// text, becomes 0.
				p.exIntC	= int.Parse(edtWorkCount0.Text.Trim());
			}
			catch
			{
				p.exIntC	=0;
			}
			//成本参考
			float priceD =0;
			priceStr	= edtPriceD.Text.Trim();
			if (priceStr.Length>0)
			{
				try
				{
					priceD = float.Parse(priceStr);
				}
				catch
				{
					MessageBox.Show("成本参考价必须是数值，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return;
				}
			}
			// The cost is stored as hundredths, and the cast drops any fraction of a hundredth.
			p.exIntD=(int)(priceD*100);
			//备注
			p.remark			= edtRemark.Text.Trim();
			//其它要求
			p.requirement		= edtRequirement.Text.Trim();
			//扩充信息
			p.exInfo			= string.Format("is100:{0};is101:{1};is1000:{2};is10:{3};picdo:{4}",cbxIs100.Text,cbxIs101.Text,cbxIs1000.Text,cbxIs10.Text,edtPicDo.Text.Trim());

			// Share.Get1String with "=" reduces the combo text to the key that the rating step
			// later passes to int.Parse as the customer id.
			p.customer			= cbxCustomer.Text.Trim();
			p.customer			= Share.Get1String(p.customer,'=');
			p.customerContacter	= edtCustomerContacter.Text.Trim();
			p.exIntG			=0;
			// exIntB is set to 1 only when bidding is allowed. Otherwise it keeps the value a new
			// Project starts with.
			if (this.checkBoxIsEnabaleToOnline.Checked)
			{
				p.exIntB		=1;
			}
			p.projectManager	= Share.GetUserNameById(Share.GetSelectId(cbxProjectManager)); 
			// The creation time comes from the server clock, and endDate starts out equal to it.
			p.createDate		= Share.GetServerDateTimeString();
			p.endDate			= p.createDate;
			p.addUser			= Global.UserId;
			p.customerManager	= Global.UserName;
			// The salesperson panel is visible only for admin. Every other user is recorded as
			// their own customer manager.
			if (pnlCustomerManager.Visible)
			{
				p.customerManager	= Share.Get1String(cbxCustomerManager.Text ,'=');
			}
			try
			{
				// If nothing is selected, SelectedItem is null and the exception is swallowed,
				// leaving payState unchanged.
				p.payState = cbxPayState.SelectedItem.ToString();
			}
			catch
			{
			}
			p.paidPrice=0;
			try
			{
				if (edtPaid.Text.Trim().Length>0)
				{
					p.paidPrice=float.Parse(edtPaid.Text.Trim());
				}
			}
			catch
			{
				MessageBox.Show("已支付金额必须是数值，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}
			p.payRemark = edtPayRemark.Text.Trim();
			// The pay date defaults to the project end date. When one is typed, it is normalised
			// to yyyy-MM-dd, and text that cannot be parsed stops the save.
			p.payDate		= p.proEndDate;
			try
			{
				if (edtPayDate.Text.Trim().Length>0)
				{
					DateTime dt =DateTime.Parse(edtPayDate.Text.Trim());
					p.payDate=dt.ToString("yyyy-MM-dd");
				}
			}
			catch
			{
				MessageBox.Show("支付日期格式有误，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}
			//添加项目记录
			int	proId	=Global.netProEngine.AddProject(p);
			// AddProject signals failure with a negative id. From here on the project exists, and
			// later failures do not remove it.
			if (proId<=-1)
			{
				MessageBox.Show("订单创建失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}

			p.id			=proId;
			// The code is the database id as text, so the number shown in edtCode is only a
			// preview. ModifyProject writes the id and code back to the record.
			p.code			=proId.ToString();
			try
			{
				Global.netProEngine.ModifyProject(p);
			}
			catch
			{
			}
			
			//清空订单报价
			try
			{
				// Price rows already stored under this id are deleted first, so only the record
				// from this form is attached.
				Global.netProEngine.DeleteProPriceByCondition(string.Format("projectId={0}", p.id));
			}
			catch
			{
			}
			

			if (ProPrice!=null)
			{
				ProPrice	obj	= ProPrice;
				obj.projectId	= p.id;
				obj.projectCode	= p.code;
				obj.projectName	= p.name;
				obj.totalPrice  = p.totalPrice;
				float	cc = 0;
				try
				{
					cc		= float.Parse(edtCalcTotalPrice.Text.Trim());
				}
				catch
				{
				}
				// The estimated total is stored as hundredths; unparsable text leaves 0.
				obj.exIntD	= (int)(cc*100);
				bool	ret	= false;
				try
				{
					ret	= Global.netProEngine.AddProPrice(obj);
				}
				catch
				{
				}
				// A failed price save is reported, but the project stays created and the method
				// carries on.
				if (!ret)
				{
                    MessageBox.Show("保存订单费用时出错，创建订单失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}


			//创建订单文件夹
			Share.CreateProjectFilesbDir(proId);

			//更新客户难度等级
			try
			{
                // Averages the value after "=" in every starred difficulty of this customer,
                // including the new project, rounding half up. Values 4, 3 and 4 give (11+1)/3 =
                // 4, which is stored in Customer.exIntJ.
                condition =string.Format("((customer='{0}') and (difficulty like '%☆%'))",p.customer.Replace("'","''"));
				Project[]	projects	= Global.netProEngine.GetProjectByCondition(condition);
				int	h	=0;
				string	d	="";
				int t			=0;
                foreach (Project pro in projects)
				{
					d		=pro.difficulty.Trim();
					d		=Share.Get2String(d,'=');
					try
					{
						t	=int.Parse(d);
					}
					catch
					{
					}
					h	+=t;
				}
				int	pingying	=0;
				if (projects.Length>0)
				{
					pingying	=(h+projects.Length/2)/projects.Length;
				}
				Customer c	= Global.netCustomerEngine.GetCustomerById(int.Parse(p.customer));
				c.exIntJ	=pingying;
                Global.netCustomerEngine.ModifyCustomer(c);
			}
			catch
			{
			}
            MessageBox.Show("订单创建成功！可现在添加订单原文件，也可在订单原稿页面中添加原文件。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
			
			//发出通知			
			try
			{
				// Builds the notification body. Each value is followed by a line break, and the
				// create date is cut at its first space.
				string	txt="订单通知，【新订单】【订单号：{0}】\r\n 类型：{1} 语言方向：{2} 预估字数：{3} 下单日期：{4} 结束日期：{5} 项目名称：{6} 项目描述：{7} 译文用途：{8} 译文格式要求：{9} 排版要求：{10} 其它要求：{11} 请尽快安排项目处理。";
				txt		= string.Format(txt,p.id.ToString(),"笔译\r\n",TransServer.Global.GetLanWayString(p.sourceLanguage,p.targetLanguage,true)+"\r\n",p.workCount.ToString()+"\r\n",Share.Get1String(p.createDate,' ')+"\r\n",p.proEndDate+"\r\n",p.name+"\r\n",p.description+"\r\n",p.exStringE+"\r\n",p.exStringF+"\r\n",p.exStringH+"\r\n",p.requirement+"\r\n");
				string	title	= string.Format("订单通知：【新订单】【订单号：{0}】",p.id.ToString());
				User	user	= null;
				if (p.projectManager.Length>0)
				{
					user	= Global.GetUserByName(p.projectManager);
					if (user!=null)
					{
						if (user.email.Length>0)
						{
							try
							{
								// Mail is sent only to a named project manager who has an address,
								// and never in the local edition.
								if (!TransServer.Global.isAppLocalVer)
								{
									Global.netEngine.SendMail(user.email,title,txt);
								}
							}
							catch
							{
							}
						}
					}
				}
			}
			catch
			{
			}
			// Subscribers receive the saved project with its final id and code.
			if (this.p!=null)
			{
				this.p.Invoke(this,new AddEventArgs(p));
			}

			Customer		=cbxCustomer.Text;
			CustomerUser	=edtCustomerContacter.Text.Trim();
			SourceIndex		=cbxCustomerSource.SelectedIndex;
			DialogResult	=DialogResult.OK;
			Close();
		}

		#region 窗体初始化

		/// <summary>
		/// The lists are filled before the preset Customer, CustomerUser and SourceIndex are
		/// applied at the end, so those values can match items that now exist.
		/// </summary>
		private void frmAddProject_Load(object sender, System.EventArgs e)
		{

			//从服务器加载订单格式设置
			Share.GetEdtSettingValue("服务类型",cbxServiceType);
			Share.GetEdtSettingValue("保密级别",edtMiji);//密级
			Share.GetEdtSettingValue("专业领域",edtDomain);
			Share.GetEdtSettingValue("稿件格式",edtExStringJ);
			Share.GetEdtSettingValue("稿件格式",edtExStringD);
			Share.GetEdtSettingValue("译文用途",edtExStringE);
			Share.GetEdtSettingValue("统计方法",edtExStringG);
			Share.GetEdtSettingValue("译文格式要求",edtExStringF);
			Share.GetEdtSettingValue("排版要求",edtExStringH);
			Share.GetEdtSettingValue("费用结算单位",cbxPriceUnit);
			//是否允许订单参与竞标
			this.checkBoxIsEnabaleToOnline.Visible	=Global.IsEnableBid;
		
			// 607 is also the collapsed height that btnMore_Click switches back to.
			int h=607;
			this.Height	=h;
			cbxCustomerSource.SelectedIndex	=0;
			cbxProType.SelectedIndex		=0;
			//生成onlineid
			if (Global.netProEngine.GetProjectCountByCondition("1=1")<=0)
			{
				//服务器上没有项目记录
				edtCode.Text=Global.netEngine.GetEntityIdStart("Project");
			}
			else
			{
				// Shows the next id only as a preview; the real code is the id returned by
				// AddProject.
				edtCode.Text=(Global.netProEngine.GetMaxProjectId()+1).ToString();
			}

			edtName.Text	= "";
			#region 获取source语言下拉列表

            Language[] lans = Global.Languages;
			Share.AddLanguagesToComboBox(lans,cbxSourceLan	,true);
			Share.AddLanguagesToComboBox(lans,cbxTargetLan	,true);
			// Language ids 1 and 2 are preselected as the source and target languages.
			Share.SelectLanguageItemByLanId(cbxSourceLan,1);
			Share.SelectLanguageItemByLanId(cbxTargetLan,2);
			#endregion
			//领域
			edtDomain.Items.Add("");
			if (Global.Domains.Length>0)
			{
				Share.AddDomainsToComboBox(Global.Domains,edtDomain,false);
			}
			//开始时间
			DateTime	dt	=DateTime.Now;
			// The start defaults to 15 minutes from now with seconds zeroed, and the end to 23:59
			// three days ahead. The default end therefore passes btnOk_Click's check that it lies
			// after both the start and now.
			dt	=dt.AddMinutes(15);
			string	dateTimeStr	= dt.ToString("yyyy-MM-dd HH:mm:00");
			edtProBeginTime.Value	=DateTime.Parse(dateTimeStr);
			dt	=DateTime.Now;
			dt	=dt.AddDays(3);
			string	dateTimeStr2	= dt.ToString("yyyy-MM-dd 23:59:00");
			edtProEndTime.Value		= DateTime.Parse(dateTimeStr2);
			edtProBeginTime_.Text	= dateTimeStr;
			edtProEndTime_.Text		= dateTimeStr2;
			//客户
			int	z	=Global.netCustomerEngine.GetCustomerCountByCondition("1=1");
			// The customer cache is reloaded only when the server's customer count differs from
			// the cached length.
			if (z!=Global.Customers.Length)
			{
				Global.Customers	= Global.netCustomerEngine.GetAllCustomer();
			}
			Customer[]	customers	= Global.Customers;
			int i					= customers.Length;
			cbxCustomer.Items.Add("");
			if (i>0)
			{
                Share.AddCustomersToComboBox(customers, cbxCustomer, Global.User, false);
			}
			//项目经理
            UserGroup[] ugs = Global.netUserEngine.GetAllUserGroup();
			if (pnlProjectManager.Visible)
			{
				Share.LoadProjectManagerToCombox(cbxProjectManager);
			}
			
			//客户经理
			pnlCustomerManager.Visible	=false;
			if (Global.UserName.ToLower()=="admin")pnlCustomerManager.Visible=true;

			if (pnlCustomerManager.Visible)
			{
				try
				{
					this.LoadCustomererManagerToComboBox(this.cbxCustomerManager);
					Share.SelectItemByName2(this.cbxCustomerManager,Global.UserName);
				}
				catch
				{
				}
			}

			//支付情况
			cbxPayState.SelectedIndex	=0;
			// Setting the picker to today fires ValueChanged, which fills edtPayDate, so the next
			// line clears it again.
			dateTimePicker1PayDate.Value=DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd"));
			edtPayDate.Text				="";
			
			//译文
			this.cbxIs100.SelectedIndex		=1;
			// Together with cbxIs100 above, all four yes/no combos start at index 1, which is "否".
			this.cbxIs1000.SelectedIndex	=1;
			this.cbxIs10.SelectedIndex		=1;
			this.cbxIs101.SelectedIndex		=1;

			this.cbxCustomer.Text			=this.Customer;
			this.edtCustomerContacter.Text	=this.CustomerUser;
			try
			{
				// A SourceIndex outside the list throws and is ignored, leaving the index at 0.
				this.cbxCustomerSource.SelectedIndex=this.SourceIndex;
			}
			catch
			{
			}
		}
		#endregion

		//客户经理
		private void LoadCustomererManagerToComboBox(ComboBox cbx)
		{
			try
			{
				cbx.Items.Clear();
			}
			catch
			{
			}
            // Candidates are user types 3, 4 and 5 plus admin. A sales manager keeps only
            // themselves and the users they may manage, and a salesperson keeps only themselves.
            // Entries are "name=trueName", the form btnOk_Click splits on "=".
            string condition = "(types=3) or (types=4) or (types=5)  or ([name]='admin')";
			User[]	colleagues = Global.netUserEngine.GetUserByCondition(condition);
			if (colleagues.Length<1)return;
			for (int i=0;i<colleagues.Length;i++)
			{
				if (Global.User.types==(int)Share.UserTypes.SalerManager)
				{
					if ((colleagues[i].name.ToLower().Trim()!=Global.UserName.ToLower())&&(!Share.IsStringInArray(colleagues[i].name,Global.UserCanManageUserNamesArr)))
					{
						continue;
					}
				}
                if (Global.User.types == (int)Share.UserTypes.Saler)
				{
                    if (colleagues[i].name.ToLower() != Global.UserName.ToLower())
                    {
                        continue;
                    }
				}
					
				cbx.Items.Add(colleagues[i].name.ToString()+"="+colleagues[i].trueName);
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
		/// Toggles the window between 607 and 710 pixels high. Any height of 710 or more collapses
		/// it back to 607.
		/// </summary>
		private void btnMore_Click(object sender, System.EventArgs e)
		{
			int	hOld	= 607;
			int	h		= 710;
			if (this.Height<h)
			{
				this.Height	=h;
			}
			else
			{
				this.Height	=hOld;
			}
		}

		private void edtRequirement_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// The parsed value is discarded: parsing only warns about non-numeric text, and the totals
		/// are recalculated either way.
		/// </summary>
		private void edtPrice_TextChanged(object sender, System.EventArgs e)
		{
			float	p	= 0;
			string	s	= edtPrice.Text.Trim();
			if (s.Length>0)
			{
				try
				{
					p	= float.Parse(s);
				}
				catch
				{
					MessageBox.Show("单价必须是数值，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
			}
			CacTotalPrice();
		}

		/// <summary>
		/// Like the price handler, this only warns on text that is not an int, then recalculates.
		/// </summary>
		private void edtWorkCount_TextChanged(object sender, System.EventArgs e)
		{
			int		p	= 0;
			string	s	= edtWorkCount.Text.Trim();
			if (s.Length>0)
			{
				try
				{
					p	= int.Parse(s);
				}
				catch
				{
					MessageBox.Show("工作量必须是数值，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
			}
			CacTotalPrice();
		}

		private void edtCalcTotalPrice_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void edtTotalPrice_TextChanged(object sender, System.EventArgs e)
		{
			float	p	= 0;
			string	s	= edtTotalPrice.Text.Trim();
			if (s.Length>0)
			{
				try
				{
					p	= float.Parse(s);
				}
				catch
				{
					MessageBox.Show("总价必须是数值，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
			}
		}

		private void dateTimePicker1PayDate_ValueChanged(object sender, System.EventArgs e)
		{
			edtPayDate.Text=dateTimePicker1PayDate.Value.ToString("yyyy-MM-dd");
		}

		private void dateTimePicker1PayDate_CloseUp(object sender, System.EventArgs e)
		{
		
		}

		private void edtProBeginTime_ValueChanged(object sender, System.EventArgs e)
		{
			edtProBeginTime_.Text	= edtProBeginTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
		}

		private void edtProEndTime_ValueChanged(object sender, System.EventArgs e)
		{
			edtProEndTime_.Text	= edtProEndTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
		}

		/// <summary>
		/// For a unit such as "元/页", the price label shows the whole unit and the count labels show
		/// the part after "/". A unit with "千" after its first character, or an empty unit, resets
		/// the labels to per-thousand-characters.
		/// </summary>
		private void cbxPriceUnit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cbxPriceUnit.Text!="")
			{
				lblPriceUnit.Text				="("+cbxPriceUnit.Text+")";
				lblWorkCountUnit.Text			="("+Share.Get2String(cbxPriceUnit.Text,'/')+")";
                this.lblWorkCount0Unit.Text = this.lblWorkCountUnit.Text;
				if (cbxPriceUnit.Text.IndexOf("千")>0)
				{
					lblPriceUnit.Text			="(元/千字)";
					lblWorkCountUnit.Text		="(字数)";
					this.lblWorkCount0Unit.Text = this.lblWorkCountUnit.Text;
				}
			}
			else
			{
				lblPriceUnit.Text		="(元/千字)";
				lblWorkCountUnit.Text	="(字数)";
				this.lblWorkCount0Unit.Text = this.lblWorkCountUnit.Text;
			}
			CacTotalPrice();
		}

		/// <summary>
		/// The estimated total uses edtWorkCount0 and the actual total uses edtWorkCount, both
		/// priced with edtPrice and the unit. A failed estimate clears its box, while a failed
		/// actual leaves edtTotalPrice as it was.
		/// </summary>
		private void CacTotalPrice()
		{
			try
			{
				float	p	= float.Parse(this.edtPrice.Text.Trim());
				int		x	= int.Parse(this.edtWorkCount0.Text.Trim());
				float	a	= p*x;
				// A unit containing "千" or "1000", or an empty unit, is priced per thousand.
				// Example: price 80, count 2500 gives 200000/1000 = 200.00. The count goes through
				// int.Parse, so a count with decimals makes this step throw.
				if (this.cbxPriceUnit.Text.IndexOf("千")>=0|this.cbxPriceUnit.Text.IndexOf("1000")>=0|this.cbxPriceUnit.Text=="")
				{
					a	/=1000;
				}
				edtCalcTotalPrice.Text=a.ToString("f2");

			}
			catch
			{
				edtCalcTotalPrice.Text="";
			}
			//计算总价
			try
			{
				float	p	= float.Parse(this.edtPrice.Text.Trim());
				int		x	= int.Parse(this.edtWorkCount.Text.Trim());
				float	a	= p*x;
				if (this.cbxPriceUnit.Text.IndexOf("千")>=0|this.cbxPriceUnit.Text.IndexOf("1000")>=0|this.cbxPriceUnit.Text=="")
				{
					a	/=1000;
				}
				edtTotalPrice.Text	=a.ToString("f2");
			}
			catch
			{
			}
		}

		private void edtWorkCount0_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void cbxDepartment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//加载部门成员
			try
			{
				// The selected item is cast to UserGroup, and any failure is ignored, leaving the
				// manager list unchanged.
				UserGroup	ug	= (UserGroup)cbxDepartment.SelectedItem;
				Share.LoadProjectManagerToCombox(cbxProjectManager,ug);
			}
			catch
			{
			}
		}

		private void cbxCustomer_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string	id	="";
			try
			{
				id=Share.Get1String(cbxCustomer.Text,'=');
				GetCustomerContactor(id,edtCustomerContacter);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Clears the list and returns early for an empty or unknown id. Otherwise it adds and
		/// selects the customer's main contact, then, when the id is numeric, appends the extra
		/// contacts stored for it.
		/// </summary>
		private void GetCustomerContactor(string custId,ComboBox cbx)
		{
			cbx.Items.Clear();
			if (custId.Length<1)return;
			Customer	cust	= Global.GetCustomerById(custId);
			if (cust==null)return;
			cbx.Items.Add(cust.contacter);
			cbx.Text			=cust.contacter;
			int	custIdNum;
			if (!int.TryParse(custId,out custIdNum))return;
            CustomerContacter[] contacters = Global.netCustomerEngine.GetCustomerContacterByCondition(string.Format("customerid={0}", custIdNum));
			for (int i=0;i<contacters.Length;i++)
			{
				cbx.Items.Add(contacters[i].trueName);
			}			
		}

		private void btnSelCustomer_Click(object sender, System.EventArgs e)
		{
			frmSelectOneCustomer	s	= new frmSelectOneCustomer();
			if (s.ShowDialog()==DialogResult.OK)
			{
				// For this drop-down list, setting Text selects a matching item, which fires
				// SelectedIndexChanged and loads the contacts.
				cbxCustomer.Text	= s.SelectedCustomer;
			}
		}

		private void comboBox2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void edtPingG3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// ProjectId is -1 because the project has no id yet. Each assignment to unit, price or
		/// count fires CacTotalPrice, so the record's own totals are written last to win over the
		/// recomputed ones. exIntD holds hundredths, so 1234 shows as 12.34.
		/// </summary>
		private void btnPriceDetail_Click(object sender, System.EventArgs e)
		{
			frmAddProPrice frm = new frmAddProPrice();
			frm.IsAdd=true;
			frm.ProjectId=-1;
			frm.obj=this.ProPrice;

			if (frm.ShowDialog()==DialogResult.OK)
			{
				this.ProPrice=frm.obj;
				try
				{
					this.cbxPriceUnit.Text=frm.obj.priceUnitA;
					this.edtPrice.Text=frm.obj.priceA.ToString("f2");
					this.edtWorkCount.Text=frm.obj.workCountA.ToString();
					this.edtTotalPrice.Text=frm.obj.totalPrice.ToString("f2");
					this.edtCalcTotalPrice.Text=((float)frm.obj.exIntD/100).ToString("f2");
				}
				catch
				{
				}

			}
		}
	}
}
