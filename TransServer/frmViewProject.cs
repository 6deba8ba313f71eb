/*
 * Shows one project's stored details in a fixed-size dialog. The caller sets ProjectId before the
 * form loads. The Load handler then fills the language, domain and customer lists and fetches the
 * project through Global.netProEngine. It copies each field into a control, unpacking the packed
 * difficulty string and the key/value exInfo string along the way. Parse and lookup failures are
 * caught and ignored, so the affected control keeps its default. The only actions are Cancel and a
 * button that opens frmAddProPrice in view mode for the same ProjectId.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using model;
using LocalService;
using MailerControls;

namespace TransServer
{
	/// <summary>
	/// frmViewProject 的摘要说明。
	/// </summary>
	public class frmViewProject : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DateTimePicker dateTimePicker1PayDate;
		private System.Windows.Forms.Label lblPayDateStyle2;
		private System.Windows.Forms.TextBox edtPayRemark;
		private System.Windows.Forms.Label cbxPayRemark;
		private System.Windows.Forms.Label lblPayDateStyle;
		private System.Windows.Forms.TextBox edtPayDate;
		private System.Windows.Forms.Label lblPayDate;
		private System.Windows.Forms.Label lblPaid;
		private System.Windows.Forms.TextBox edtPaid;
		private System.Windows.Forms.ComboBox cbxPayState;
		private System.Windows.Forms.Label lblPayState;
		private System.Windows.Forms.Button btnMore;
		private System.Windows.Forms.TextBox edtInfo;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.TextBox edtDesc;
		private System.Windows.Forms.Label lblDesc;
		private System.Windows.Forms.Panel pnlCustomerManager;
		private System.Windows.Forms.ComboBox cbxCustomerManager;
		private System.Windows.Forms.Label lblCustomerManager;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.ComboBox edtDifficulty;
		private System.Windows.Forms.Label lblDifficulty;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblCustomerContacter;
		private System.Windows.Forms.TextBox edtCustomerContacter;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label lblWorkCount0Unit;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox edtWorkCount0;
		private System.Windows.Forms.ComboBox cbxPriceUnit;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox edtExStringG;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox edtExStringH;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox edtExStringF;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox edtExStringD;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox edtExStringE;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox edtExStringJ;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox edtProBeginTime_;
		private System.Windows.Forms.TextBox edtProEndTime_;
		private System.Windows.Forms.TextBox edtRemark;
		private System.Windows.Forms.Label lnlRemark;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cbxProType;
		private System.Windows.Forms.Label lblProType;
		private System.Windows.Forms.Label lblRequirement;
		private System.Windows.Forms.ComboBox edtDomain;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox edtRequirement;
		private System.Windows.Forms.Label lblTotalPrice;
		private System.Windows.Forms.TextBox edtTotalPrice;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label lblCalcTotalPrice;
		private System.Windows.Forms.TextBox edtCalcTotalPrice;
		private System.Windows.Forms.Label lblPriceUnit;
		private System.Windows.Forms.Label lblPrice;
		private System.Windows.Forms.TextBox edtPrice;
		private System.Windows.Forms.ComboBox cbxCustomer;
		private System.Windows.Forms.Label lblCustomer;
		private System.Windows.Forms.TextBox edtCode;
		private System.Windows.Forms.Label lblCode;
		private System.Windows.Forms.Label lblWorkCountUnit;
		private System.Windows.Forms.Label lblEndNote;
		private System.Windows.Forms.Label lblBeginNote;
		private System.Windows.Forms.DateTimePicker edtProEndTime;
		private System.Windows.Forms.Label lblPreEndTime;
		private System.Windows.Forms.Label lblProBeginTime;
		private System.Windows.Forms.DateTimePicker edtProBeginTime;
		private System.Windows.Forms.Label lblWorkCount;
		private System.Windows.Forms.TextBox edtWorkCount;
		private System.Windows.Forms.Label lblDomain;
		private System.Windows.Forms.ComboBox cbxTargetLan;
		private System.Windows.Forms.ComboBox cbxSourceLan;
		private System.Windows.Forms.Label lblSourceLan;
		private System.Windows.Forms.Label lblTargetLan;
		private System.Windows.Forms.TextBox edtName;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Panel pnlProjectManager;
		private System.Windows.Forms.ComboBox cbxProjectManager;
		private System.Windows.Forms.Label lblAddUser;
		private System.Windows.Forms.ComboBox cbxIs10;
		private System.Windows.Forms.Label lblIsHeaderFooter;
		private System.Windows.Forms.ComboBox cbxIs1000;
		private System.Windows.Forms.Label lblIsMemo;
		private System.Windows.Forms.ComboBox cbxIs101;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.ComboBox cbxIs100;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox edtPicDo;
		private System.Windows.Forms.ComboBox edtMiJi;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.ComboBox edtPingG4;
		private System.Windows.Forms.ComboBox edtPingG3;
		private System.Windows.Forms.ComboBox edtPingG2;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.ComboBox edtPingG1;
		private System.Windows.Forms.CheckBox checkBoxIsEnabaleToOnline;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.TextBox edtPriceD;
		private System.Windows.Forms.ComboBox cbxServiceType;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button btnPriceDetail;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Must be set before the form is shown: frmViewProject_Load passes it to GetProjectById
		/// and btnPriceDetail_Click forwards it. With the default -1, if no project is returned,
		/// Load stops after filling the default lists.
		/// </summary>
		public int ProjectId = -1;
		public model.Project ViewProject = new Project() ;

		public frmViewProject()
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
			// Only the designer's component container is disposed here, and only when called with
			// disposing true; the base class handles the controls.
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
			this.checkBoxIsEnabaleToOnline = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnPriceDetail = new System.Windows.Forms.Button();
			this.cbxServiceType = new System.Windows.Forms.ComboBox();
			this.label27 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.edtPriceD = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.edtPingG4 = new System.Windows.Forms.ComboBox();
			this.edtPingG3 = new System.Windows.Forms.ComboBox();
			this.edtPingG2 = new System.Windows.Forms.ComboBox();
			this.label22 = new System.Windows.Forms.Label();
			this.edtPingG1 = new System.Windows.Forms.ComboBox();
			this.edtMiJi = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.lblCustomerContacter = new System.Windows.Forms.Label();
			this.edtPicDo = new System.Windows.Forms.TextBox();
			this.cbxIs10 = new System.Windows.Forms.ComboBox();
			this.edtCustomerContacter = new System.Windows.Forms.TextBox();
			this.lblIsHeaderFooter = new System.Windows.Forms.Label();
			this.cbxIs1000 = new System.Windows.Forms.ComboBox();
			this.lblIsMemo = new System.Windows.Forms.Label();
			this.lblDesc = new System.Windows.Forms.Label();
			this.cbxProType = new System.Windows.Forms.ComboBox();
			this.lblProType = new System.Windows.Forms.Label();
			this.cbxIs101 = new System.Windows.Forms.ComboBox();
			this.edtDesc = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.cbxIs100 = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.lblWorkCount0Unit = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.edtWorkCount0 = new System.Windows.Forms.TextBox();
			this.cbxPriceUnit = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.edtExStringG = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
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
			this.edtCode = new System.Windows.Forms.TextBox();
			this.lblCode = new System.Windows.Forms.Label();
			this.lblWorkCountUnit = new System.Windows.Forms.Label();
			this.lblEndNote = new System.Windows.Forms.Label();
			this.lblBeginNote = new System.Windows.Forms.Label();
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
			this.edtName = new System.Windows.Forms.TextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.pnlProjectManager = new System.Windows.Forms.Panel();
			this.cbxProjectManager = new System.Windows.Forms.ComboBox();
			this.lblAddUser = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.dateTimePicker1PayDate = new System.Windows.Forms.DateTimePicker();
			this.lblPayDateStyle2 = new System.Windows.Forms.Label();
			this.edtPayRemark = new System.Windows.Forms.TextBox();
			this.cbxPayRemark = new System.Windows.Forms.Label();
			this.lblPayDateStyle = new System.Windows.Forms.Label();
			this.edtPayDate = new System.Windows.Forms.TextBox();
			this.edtDifficulty = new System.Windows.Forms.ComboBox();
			this.lblPayDate = new System.Windows.Forms.Label();
			this.lblDifficulty = new System.Windows.Forms.Label();
			this.lblPaid = new System.Windows.Forms.Label();
			this.edtPaid = new System.Windows.Forms.TextBox();
			this.cbxPayState = new System.Windows.Forms.ComboBox();
			this.lblPayState = new System.Windows.Forms.Label();
			this.btnMore = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.lblInfo = new System.Windows.Forms.Label();
			this.edtInfo = new System.Windows.Forms.TextBox();
			this.pnlCustomerManager = new System.Windows.Forms.Panel();
			this.cbxCustomerManager = new System.Windows.Forms.ComboBox();
			this.lblCustomerManager = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.edtRemark = new System.Windows.Forms.TextBox();
			this.lnlRemark = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.pnlMain.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.pnlProjectManager.SuspendLayout();
			this.pnlCustomerManager.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.checkBoxIsEnabaleToOnline);
			this.pnlMain.Controls.Add(this.groupBox1);
			this.pnlMain.Controls.Add(this.label3);
			this.pnlMain.Controls.Add(this.dateTimePicker1PayDate);
			this.pnlMain.Controls.Add(this.lblPayDateStyle2);
			this.pnlMain.Controls.Add(this.edtPayRemark);
			this.pnlMain.Controls.Add(this.cbxPayRemark);
			this.pnlMain.Controls.Add(this.lblPayDateStyle);
			this.pnlMain.Controls.Add(this.edtPayDate);
			this.pnlMain.Controls.Add(this.edtDifficulty);
			this.pnlMain.Controls.Add(this.lblPayDate);
			this.pnlMain.Controls.Add(this.lblDifficulty);
			this.pnlMain.Controls.Add(this.lblPaid);
			this.pnlMain.Controls.Add(this.edtPaid);
			this.pnlMain.Controls.Add(this.cbxPayState);
			this.pnlMain.Controls.Add(this.lblPayState);
			this.pnlMain.Controls.Add(this.btnMore);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.btnOk);
			this.pnlMain.Controls.Add(this.lblInfo);
			this.pnlMain.Controls.Add(this.edtInfo);
			this.pnlMain.Controls.Add(this.pnlCustomerManager);
			this.pnlMain.Controls.Add(this.label4);
			this.pnlMain.Controls.Add(this.label17);
			this.pnlMain.Controls.Add(this.edtRemark);
			this.pnlMain.Controls.Add(this.lnlRemark);
			this.pnlMain.Controls.Add(this.label2);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(552, 601);
			this.pnlMain.TabIndex = 2;
			// 
			// checkBoxIsEnabaleToOnline
			// 
			this.checkBoxIsEnabaleToOnline.AutoSize = true;
			this.checkBoxIsEnabaleToOnline.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.checkBoxIsEnabaleToOnline.Location = new System.Drawing.Point(126, 568);
			this.checkBoxIsEnabaleToOnline.Name = "checkBoxIsEnabaleToOnline";
			this.checkBoxIsEnabaleToOnline.Size = new System.Drawing.Size(96, 16);
			this.checkBoxIsEnabaleToOnline.TabIndex = 106;
			this.checkBoxIsEnabaleToOnline.Text = "允许参与竞标";
			this.checkBoxIsEnabaleToOnline.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnPriceDetail);
			this.groupBox1.Controls.Add(this.cbxServiceType);
			this.groupBox1.Controls.Add(this.label27);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label28);
			this.groupBox1.Controls.Add(this.label26);
			this.groupBox1.Controls.Add(this.edtPriceD);
			this.groupBox1.Controls.Add(this.label25);
			this.groupBox1.Controls.Add(this.label24);
			this.groupBox1.Controls.Add(this.label23);
			this.groupBox1.Controls.Add(this.edtPingG4);
			this.groupBox1.Controls.Add(this.edtPingG3);
			this.groupBox1.Controls.Add(this.edtPingG2);
			this.groupBox1.Controls.Add(this.label22);
			this.groupBox1.Controls.Add(this.edtPingG1);
			this.groupBox1.Controls.Add(this.edtMiJi);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.lblCustomerContacter);
			this.groupBox1.Controls.Add(this.edtPicDo);
			this.groupBox1.Controls.Add(this.cbxIs10);
			this.groupBox1.Controls.Add(this.edtCustomerContacter);
			this.groupBox1.Controls.Add(this.lblIsHeaderFooter);
			this.groupBox1.Controls.Add(this.cbxIs1000);
			this.groupBox1.Controls.Add(this.lblIsMemo);
			this.groupBox1.Controls.Add(this.lblDesc);
			this.groupBox1.Controls.Add(this.cbxProType);
			this.groupBox1.Controls.Add(this.lblProType);
			this.groupBox1.Controls.Add(this.cbxIs101);
			this.groupBox1.Controls.Add(this.edtDesc);
			this.groupBox1.Controls.Add(this.label19);
			this.groupBox1.Controls.Add(this.cbxIs100);
			this.groupBox1.Controls.Add(this.label18);
			this.groupBox1.Controls.Add(this.lblWorkCount0Unit);
			this.groupBox1.Controls.Add(this.label16);
			this.groupBox1.Controls.Add(this.edtWorkCount0);
			this.groupBox1.Controls.Add(this.cbxPriceUnit);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.edtExStringG);
			this.groupBox1.Controls.Add(this.label13);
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
			this.groupBox1.Controls.Add(this.edtCode);
			this.groupBox1.Controls.Add(this.lblCode);
			this.groupBox1.Controls.Add(this.lblWorkCountUnit);
			this.groupBox1.Controls.Add(this.lblEndNote);
			this.groupBox1.Controls.Add(this.lblBeginNote);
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
			this.groupBox1.Controls.Add(this.edtName);
			this.groupBox1.Controls.Add(this.lblName);
			this.groupBox1.Controls.Add(this.pnlProjectManager);
			this.groupBox1.Location = new System.Drawing.Point(21, 6);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(506, 549);
			this.groupBox1.TabIndex = 92;
			this.groupBox1.TabStop = false;
			// 
			// btnPriceDetail
			// 
			this.btnPriceDetail.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnPriceDetail.Location = new System.Drawing.Point(400, 521);
			this.btnPriceDetail.Name = "btnPriceDetail";
			this.btnPriceDetail.Size = new System.Drawing.Size(98, 23);
			this.btnPriceDetail.TabIndex = 138;
			this.btnPriceDetail.Text = "查看费用详情";
			this.btnPriceDetail.UseVisualStyleBackColor = true;
			this.btnPriceDetail.Click += new System.EventHandler(this.btnPriceDetail_Click);
			// 
			// cbxServiceType
			// 
			this.cbxServiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.cbxServiceType.Items.AddRange(new object[] {
            "",
            "翻译",
            "翻译+审校",
            "翻译+外籍审校",
            "翻译+审校+排版",
            "翻译+审校+多媒体制作"});
			this.cbxServiceType.Location = new System.Drawing.Point(367, 39);
			this.cbxServiceType.Name = "cbxServiceType";
			this.cbxServiceType.Size = new System.Drawing.Size(108, 20);
			this.cbxServiceType.TabIndex = 137;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(367, 525);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(29, 12);
			this.label27.TabIndex = 135;
			this.label27.Text = "(元)";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(308, 38);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(55, 23);
			this.label5.TabIndex = 136;
			this.label5.Text = "服务类型";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(210, 521);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(91, 23);
			this.label28.TabIndex = 134;
			this.label28.Text = "成本控制参考";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(410, 475);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(67, 20);
			this.label26.TabIndex = 132;
			this.label26.Text = "发表级别";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// edtPriceD
			// 
			this.edtPriceD.BackColor = System.Drawing.Color.White;
			this.edtPriceD.Location = new System.Drawing.Point(304, 523);
			this.edtPriceD.MaxLength = 20;
			this.edtPriceD.Name = "edtPriceD";
			this.edtPriceD.Size = new System.Drawing.Size(60, 21);
			this.edtPriceD.TabIndex = 133;
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(308, 474);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(67, 20);
			this.label25.TabIndex = 131;
			this.label25.Text = "时间";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(209, 473);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(67, 21);
			this.label24.TabIndex = 130;
			this.label24.Text = "专业";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(106, 474);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(67, 19);
			this.label23.TabIndex = 129;
			this.label23.Text = "语言";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// edtPingG4
			// 
			this.edtPingG4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.edtPingG4.Items.AddRange(new object[] {
            "",
            "☆☆☆☆☆",
            "☆☆☆☆",
            "☆☆☆",
            "☆☆",
            "☆"});
			this.edtPingG4.Location = new System.Drawing.Point(409, 495);
			this.edtPingG4.Name = "edtPingG4";
			this.edtPingG4.Size = new System.Drawing.Size(80, 20);
			this.edtPingG4.TabIndex = 128;
			// 
			// edtPingG3
			// 
			this.edtPingG3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.edtPingG3.Items.AddRange(new object[] {
            "",
            "☆☆☆☆☆",
            "☆☆☆☆",
            "☆☆☆",
            "☆☆",
            "☆"});
			this.edtPingG3.Location = new System.Drawing.Point(306, 495);
			this.edtPingG3.Name = "edtPingG3";
			this.edtPingG3.Size = new System.Drawing.Size(81, 20);
			this.edtPingG3.TabIndex = 127;
			// 
			// edtPingG2
			// 
			this.edtPingG2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.edtPingG2.Items.AddRange(new object[] {
            "",
            "☆☆☆☆☆",
            "☆☆☆☆",
            "☆☆☆",
            "☆☆",
            "☆"});
			this.edtPingG2.Location = new System.Drawing.Point(206, 494);
			this.edtPingG2.Name = "edtPingG2";
			this.edtPingG2.Size = new System.Drawing.Size(82, 20);
			this.edtPingG2.TabIndex = 126;
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(28, 491);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(67, 23);
			this.label22.TabIndex = 125;
			this.label22.Text = "评估参数";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPingG1
			// 
			this.edtPingG1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.edtPingG1.Items.AddRange(new object[] {
            "",
            "☆☆☆☆☆",
            "☆☆☆☆",
            "☆☆☆",
            "☆☆",
            "☆"});
			this.edtPingG1.Location = new System.Drawing.Point(104, 494);
			this.edtPingG1.Name = "edtPingG1";
			this.edtPingG1.Size = new System.Drawing.Size(86, 20);
			this.edtPingG1.TabIndex = 124;
			// 
			// edtMiJi
			// 
			this.edtMiJi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.edtMiJi.Items.AddRange(new object[] {
            "翻译",
            "审校",
            "外派"});
			this.edtMiJi.Location = new System.Drawing.Point(365, 92);
			this.edtMiJi.Name = "edtMiJi";
			this.edtMiJi.Size = new System.Drawing.Size(110, 20);
			this.edtMiJi.TabIndex = 123;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(309, 90);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(55, 23);
			this.label1.TabIndex = 122;
			this.label1.Text = "保密级别";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(4, 340);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(90, 23);
			this.label15.TabIndex = 121;
			this.label15.Text = "抓图/做图说明";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblCustomerContacter
			// 
			this.lblCustomerContacter.Location = new System.Drawing.Point(306, 62);
			this.lblCustomerContacter.Name = "lblCustomerContacter";
			this.lblCustomerContacter.Size = new System.Drawing.Size(55, 23);
			this.lblCustomerContacter.TabIndex = 91;
			this.lblCustomerContacter.Text = "联系人";
			this.lblCustomerContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPicDo
			// 
			this.edtPicDo.Location = new System.Drawing.Point(103, 340);
			this.edtPicDo.MaxLength = 1000;
			this.edtPicDo.Multiline = true;
			this.edtPicDo.Name = "edtPicDo";
			this.edtPicDo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtPicDo.Size = new System.Drawing.Size(370, 21);
			this.edtPicDo.TabIndex = 120;
			// 
			// cbxIs10
			// 
			this.cbxIs10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.cbxIs10.Items.AddRange(new object[] {
            "是",
            "否"});
			this.cbxIs10.Location = new System.Drawing.Point(392, 313);
			this.cbxIs10.Name = "cbxIs10";
			this.cbxIs10.Size = new System.Drawing.Size(83, 20);
			this.cbxIs10.TabIndex = 119;
			// 
			// edtCustomerContacter
			// 
			this.edtCustomerContacter.Location = new System.Drawing.Point(366, 63);
			this.edtCustomerContacter.MaxLength = 5;
			this.edtCustomerContacter.Name = "edtCustomerContacter";
			this.edtCustomerContacter.Size = new System.Drawing.Size(109, 21);
			this.edtCustomerContacter.TabIndex = 90;
			// 
			// lblIsHeaderFooter
			// 
			this.lblIsHeaderFooter.AutoSize = true;
			this.lblIsHeaderFooter.Location = new System.Drawing.Point(275, 315);
			this.lblIsHeaderFooter.Name = "lblIsHeaderFooter";
			this.lblIsHeaderFooter.Size = new System.Drawing.Size(107, 12);
			this.lblIsHeaderFooter.TabIndex = 118;
			this.lblIsHeaderFooter.Text = "页眉/页脚是否翻译";
			this.lblIsHeaderFooter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxIs1000
			// 
			this.cbxIs1000.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.cbxIs1000.Items.AddRange(new object[] {
            "是",
            "否"});
			this.cbxIs1000.Location = new System.Drawing.Point(103, 312);
			this.cbxIs1000.Name = "cbxIs1000";
			this.cbxIs1000.Size = new System.Drawing.Size(91, 20);
			this.cbxIs1000.TabIndex = 117;
			// 
			// lblIsMemo
			// 
			this.lblIsMemo.AutoSize = true;
			this.lblIsMemo.Location = new System.Drawing.Point(6, 315);
			this.lblIsMemo.Name = "lblIsMemo";
			this.lblIsMemo.Size = new System.Drawing.Size(89, 12);
			this.lblIsMemo.TabIndex = 116;
			this.lblIsMemo.Text = "备注页是否翻译";
			this.lblIsMemo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDesc
			// 
			this.lblDesc.Location = new System.Drawing.Point(39, 164);
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new System.Drawing.Size(56, 23);
			this.lblDesc.TabIndex = 6;
			this.lblDesc.Text = "项目描述";
			this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxProType
			// 
			this.cbxProType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.cbxProType.Enabled = false;
			this.cbxProType.Items.AddRange(new object[] {
            "普通项目",
            "询价订单",
            "结算订单"});
			this.cbxProType.Location = new System.Drawing.Point(366, 13);
			this.cbxProType.Name = "cbxProType";
			this.cbxProType.Size = new System.Drawing.Size(110, 20);
			this.cbxProType.TabIndex = 59;
			// 
			// lblProType
			// 
			this.lblProType.Location = new System.Drawing.Point(308, 12);
			this.lblProType.Name = "lblProType";
			this.lblProType.Size = new System.Drawing.Size(55, 23);
			this.lblProType.TabIndex = 58;
			this.lblProType.Text = "订单类型";
			this.lblProType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxIs101
			// 
			this.cbxIs101.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.cbxIs101.Items.AddRange(new object[] {
            "是",
            "否"});
			this.cbxIs101.Location = new System.Drawing.Point(392, 286);
			this.cbxIs101.Name = "cbxIs101";
			this.cbxIs101.Size = new System.Drawing.Size(83, 20);
			this.cbxIs101.TabIndex = 115;
			// 
			// edtDesc
			// 
			this.edtDesc.Location = new System.Drawing.Point(104, 164);
			this.edtDesc.MaxLength = 255;
			this.edtDesc.Name = "edtDesc";
			this.edtDesc.Size = new System.Drawing.Size(369, 21);
			this.edtDesc.TabIndex = 5;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(246, 289);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(137, 12);
			this.label19.TabIndex = 114;
			this.label19.Text = "预翻译100%匹配是否审校";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxIs100
			// 
			this.cbxIs100.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.cbxIs100.Items.AddRange(new object[] {
            "是",
            "否"});
			this.cbxIs100.Location = new System.Drawing.Point(103, 286);
			this.cbxIs100.Name = "cbxIs100";
			this.cbxIs100.Size = new System.Drawing.Size(91, 20);
			this.cbxIs100.TabIndex = 113;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(-2, 290);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(101, 12);
			this.label18.TabIndex = 112;
			this.label18.Text = "100%匹配是否审校";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblWorkCount0Unit
			// 
			this.lblWorkCount0Unit.AutoSize = true;
			this.lblWorkCount0Unit.Location = new System.Drawing.Point(203, 430);
			this.lblWorkCount0Unit.Name = "lblWorkCount0Unit";
			this.lblWorkCount0Unit.Size = new System.Drawing.Size(41, 12);
			this.lblWorkCount0Unit.TabIndex = 88;
			this.lblWorkCount0Unit.Text = "(字数)";
			this.lblWorkCount0Unit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(18, 425);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(76, 23);
			this.label16.TabIndex = 87;
			this.label16.Text = "预估工作量";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtWorkCount0
			// 
			this.edtWorkCount0.BackColor = System.Drawing.Color.White;
			this.edtWorkCount0.Location = new System.Drawing.Point(104, 425);
			this.edtWorkCount0.MaxLength = 10;
			this.edtWorkCount0.Name = "edtWorkCount0";
			this.edtWorkCount0.ReadOnly = true;
			this.edtWorkCount0.Size = new System.Drawing.Size(94, 21);
			this.edtWorkCount0.TabIndex = 86;
			// 
			// cbxPriceUnit
			// 
			this.cbxPriceUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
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
			this.cbxPriceUnit.Location = new System.Drawing.Point(104, 397);
			this.cbxPriceUnit.Name = "cbxPriceUnit";
			this.cbxPriceUnit.Size = new System.Drawing.Size(136, 20);
			this.cbxPriceUnit.TabIndex = 85;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(6, 395);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(88, 23);
			this.label14.TabIndex = 84;
			this.label14.Text = "费用结算单位";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtExStringG
			// 
			this.edtExStringG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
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
			this.edtExStringG.Location = new System.Drawing.Point(343, 239);
			this.edtExStringG.Name = "edtExStringG";
			this.edtExStringG.Size = new System.Drawing.Size(129, 20);
			this.edtExStringG.TabIndex = 83;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(252, 238);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(88, 23);
			this.label13.TabIndex = 82;
			this.label13.Text = "字数统计方式";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtExStringH
			// 
			this.edtExStringH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.edtExStringH.Items.AddRange(new object[] {
            "",
            "纯文字",
            "图表",
            "综合",
            "其它（根据要求填写）"});
			this.edtExStringH.Location = new System.Drawing.Point(104, 262);
			this.edtExStringH.Name = "edtExStringH";
			this.edtExStringH.Size = new System.Drawing.Size(369, 20);
			this.edtExStringH.TabIndex = 81;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(40, 260);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(55, 23);
			this.label12.TabIndex = 80;
			this.label12.Text = "排版要求";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtExStringF
			// 
			this.edtExStringF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.edtExStringF.Items.AddRange(new object[] {
            "",
            "段落双语对照",
            "页面双语对照",
            "单语提交"});
			this.edtExStringF.Location = new System.Drawing.Point(104, 238);
			this.edtExStringF.Name = "edtExStringF";
			this.edtExStringF.Size = new System.Drawing.Size(145, 20);
			this.edtExStringF.TabIndex = 79;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(8, 237);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(87, 23);
			this.label11.TabIndex = 78;
			this.label11.Text = "译文要求";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtExStringD
			// 
			this.edtExStringD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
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
			this.edtExStringD.Location = new System.Drawing.Point(104, 214);
			this.edtExStringD.Name = "edtExStringD";
			this.edtExStringD.Size = new System.Drawing.Size(145, 20);
			this.edtExStringD.TabIndex = 77;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(39, 214);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(55, 23);
			this.label10.TabIndex = 76;
			this.label10.Text = "回稿格式";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtExStringE
			// 
			this.edtExStringE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.edtExStringE.Items.AddRange(new object[] {
            "",
            "网站",
            "出版物",
            "内参",
            "广宣",
            "投标文件",
            "其它（自定义）"});
			this.edtExStringE.Location = new System.Drawing.Point(319, 216);
			this.edtExStringE.Name = "edtExStringE";
			this.edtExStringE.Size = new System.Drawing.Size(154, 20);
			this.edtExStringE.TabIndex = 73;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(261, 216);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(55, 23);
			this.label6.TabIndex = 72;
			this.label6.Text = "译文用途";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtExStringJ
			// 
			this.edtExStringJ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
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
			this.edtExStringJ.Location = new System.Drawing.Point(104, 190);
			this.edtExStringJ.Name = "edtExStringJ";
			this.edtExStringJ.Size = new System.Drawing.Size(146, 20);
			this.edtExStringJ.TabIndex = 75;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(39, 190);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(55, 23);
			this.label8.TabIndex = 74;
			this.label8.Text = "原稿格式";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtProBeginTime_
			// 
			this.edtProBeginTime_.Location = new System.Drawing.Point(105, 88);
			this.edtProBeginTime_.MaxLength = 20;
			this.edtProBeginTime_.Name = "edtProBeginTime_";
			this.edtProBeginTime_.Size = new System.Drawing.Size(127, 21);
			this.edtProBeginTime_.TabIndex = 67;
			// 
			// edtProEndTime_
			// 
			this.edtProEndTime_.Location = new System.Drawing.Point(104, 113);
			this.edtProEndTime_.MaxLength = 20;
			this.edtProEndTime_.Name = "edtProEndTime_";
			this.edtProEndTime_.Size = new System.Drawing.Size(128, 21);
			this.edtProEndTime_.TabIndex = 66;
			// 
			// lblRequirement
			// 
			this.lblRequirement.Location = new System.Drawing.Point(31, 367);
			this.lblRequirement.Name = "lblRequirement";
			this.lblRequirement.Size = new System.Drawing.Size(64, 23);
			this.lblRequirement.TabIndex = 44;
			this.lblRequirement.Text = "其它要求";
			this.lblRequirement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtDomain
			// 
			this.edtDomain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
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
			this.edtDomain.Location = new System.Drawing.Point(319, 190);
			this.edtDomain.Name = "edtDomain";
			this.edtDomain.Size = new System.Drawing.Size(154, 20);
			this.edtDomain.TabIndex = 57;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(406, 456);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(59, 12);
			this.label9.TabIndex = 55;
			this.label9.Text = "(元,实际)";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtRequirement
			// 
			this.edtRequirement.Location = new System.Drawing.Point(104, 368);
			this.edtRequirement.MaxLength = 1000;
			this.edtRequirement.Multiline = true;
			this.edtRequirement.Name = "edtRequirement";
			this.edtRequirement.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtRequirement.Size = new System.Drawing.Size(370, 22);
			this.edtRequirement.TabIndex = 43;
			// 
			// lblTotalPrice
			// 
			this.lblTotalPrice.Location = new System.Drawing.Point(273, 454);
			this.lblTotalPrice.Name = "lblTotalPrice";
			this.lblTotalPrice.Size = new System.Drawing.Size(55, 23);
			this.lblTotalPrice.TabIndex = 54;
			this.lblTotalPrice.Text = "实际总价";
			this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtTotalPrice
			// 
			this.edtTotalPrice.BackColor = System.Drawing.Color.White;
			this.edtTotalPrice.Location = new System.Drawing.Point(334, 454);
			this.edtTotalPrice.MaxLength = 20;
			this.edtTotalPrice.Name = "edtTotalPrice";
			this.edtTotalPrice.ReadOnly = true;
			this.edtTotalPrice.Size = new System.Drawing.Size(69, 21);
			this.edtTotalPrice.TabIndex = 53;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(202, 457);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(59, 12);
			this.label7.TabIndex = 52;
			this.label7.Text = "(元,预估)";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCalcTotalPrice
			// 
			this.lblCalcTotalPrice.Location = new System.Drawing.Point(5, 453);
			this.lblCalcTotalPrice.Name = "lblCalcTotalPrice";
			this.lblCalcTotalPrice.Size = new System.Drawing.Size(89, 23);
			this.lblCalcTotalPrice.TabIndex = 51;
			this.lblCalcTotalPrice.Text = "预估总价";
			this.lblCalcTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtCalcTotalPrice
			// 
			this.edtCalcTotalPrice.BackColor = System.Drawing.Color.White;
			this.edtCalcTotalPrice.Location = new System.Drawing.Point(103, 453);
			this.edtCalcTotalPrice.MaxLength = 20;
			this.edtCalcTotalPrice.Name = "edtCalcTotalPrice";
			this.edtCalcTotalPrice.ReadOnly = true;
			this.edtCalcTotalPrice.Size = new System.Drawing.Size(94, 21);
			this.edtCalcTotalPrice.TabIndex = 50;
			this.edtCalcTotalPrice.TextChanged += new System.EventHandler(this.edtCalcTotalPrice_TextChanged_1);
			// 
			// lblPriceUnit
			// 
			this.lblPriceUnit.AutoSize = true;
			this.lblPriceUnit.Location = new System.Drawing.Point(406, 405);
			this.lblPriceUnit.Name = "lblPriceUnit";
			this.lblPriceUnit.Size = new System.Drawing.Size(59, 12);
			this.lblPriceUnit.TabIndex = 49;
			this.lblPriceUnit.Text = "(元/千字)";
			this.lblPriceUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblPrice
			// 
			this.lblPrice.Location = new System.Drawing.Point(272, 400);
			this.lblPrice.Name = "lblPrice";
			this.lblPrice.Size = new System.Drawing.Size(55, 23);
			this.lblPrice.TabIndex = 48;
			this.lblPrice.Text = "单价";
			this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPrice
			// 
			this.edtPrice.Location = new System.Drawing.Point(333, 400);
			this.edtPrice.MaxLength = 20;
			this.edtPrice.Name = "edtPrice";
			this.edtPrice.ReadOnly = true;
			this.edtPrice.Size = new System.Drawing.Size(71, 21);
			this.edtPrice.TabIndex = 47;
			// 
			// cbxCustomer
			// 
			this.cbxCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCustomer.Enabled = false;
			this.cbxCustomer.Location = new System.Drawing.Point(105, 62);
			this.cbxCustomer.Name = "cbxCustomer";
			this.cbxCustomer.Size = new System.Drawing.Size(198, 20);
			this.cbxCustomer.TabIndex = 41;
			// 
			// lblCustomer
			// 
			this.lblCustomer.Location = new System.Drawing.Point(30, 60);
			this.lblCustomer.Name = "lblCustomer";
			this.lblCustomer.Size = new System.Drawing.Size(63, 24);
			this.lblCustomer.TabIndex = 42;
			this.lblCustomer.Text = "客户";
			this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtCode
			// 
			this.edtCode.BackColor = System.Drawing.Color.White;
			this.edtCode.Location = new System.Drawing.Point(104, 11);
			this.edtCode.MaxLength = 50;
			this.edtCode.Name = "edtCode";
			this.edtCode.ReadOnly = true;
			this.edtCode.Size = new System.Drawing.Size(199, 21);
			this.edtCode.TabIndex = 1;
			// 
			// lblCode
			// 
			this.lblCode.Location = new System.Drawing.Point(41, 11);
			this.lblCode.Name = "lblCode";
			this.lblCode.Size = new System.Drawing.Size(54, 23);
			this.lblCode.TabIndex = 1;
			this.lblCode.Text = "编号";
			this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblWorkCountUnit
			// 
			this.lblWorkCountUnit.AutoSize = true;
			this.lblWorkCountUnit.Location = new System.Drawing.Point(406, 431);
			this.lblWorkCountUnit.Name = "lblWorkCountUnit";
			this.lblWorkCountUnit.Size = new System.Drawing.Size(41, 12);
			this.lblWorkCountUnit.TabIndex = 40;
			this.lblWorkCountUnit.Text = "(字数)";
			this.lblWorkCountUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblEndNote
			// 
			this.lblEndNote.AutoSize = true;
			this.lblEndNote.Location = new System.Drawing.Point(255, 116);
			this.lblEndNote.Name = "lblEndNote";
			this.lblEndNote.Size = new System.Drawing.Size(53, 12);
			this.lblEndNote.TabIndex = 39;
			this.lblEndNote.Text = "（截止）";
			this.lblEndNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblBeginNote
			// 
			this.lblBeginNote.AutoSize = true;
			this.lblBeginNote.Location = new System.Drawing.Point(255, 93);
			this.lblBeginNote.Name = "lblBeginNote";
			this.lblBeginNote.Size = new System.Drawing.Size(53, 12);
			this.lblBeginNote.TabIndex = 38;
			this.lblBeginNote.Text = "（开始）";
			this.lblBeginNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtProEndTime
			// 
			this.edtProEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.edtProEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.edtProEndTime.Location = new System.Drawing.Point(232, 114);
			this.edtProEndTime.Name = "edtProEndTime";
			this.edtProEndTime.Size = new System.Drawing.Size(20, 21);
			this.edtProEndTime.TabIndex = 37;
			// 
			// lblPreEndTime
			// 
			this.lblPreEndTime.AutoSize = true;
			this.lblPreEndTime.Location = new System.Drawing.Point(41, 117);
			this.lblPreEndTime.Name = "lblPreEndTime";
			this.lblPreEndTime.Size = new System.Drawing.Size(53, 12);
			this.lblPreEndTime.TabIndex = 36;
			this.lblPreEndTime.Text = "结束时间";
			this.lblPreEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblProBeginTime
			// 
			this.lblProBeginTime.AutoSize = true;
			this.lblProBeginTime.Location = new System.Drawing.Point(41, 92);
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
			this.edtProBeginTime.Location = new System.Drawing.Point(232, 88);
			this.edtProBeginTime.Name = "edtProBeginTime";
			this.edtProBeginTime.Size = new System.Drawing.Size(20, 21);
			this.edtProBeginTime.TabIndex = 34;
			this.edtProBeginTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
			// 
			// lblWorkCount
			// 
			this.lblWorkCount.Location = new System.Drawing.Point(244, 427);
			this.lblWorkCount.Name = "lblWorkCount";
			this.lblWorkCount.Size = new System.Drawing.Size(84, 23);
			this.lblWorkCount.TabIndex = 31;
			this.lblWorkCount.Text = "实际工作量";
			this.lblWorkCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtWorkCount
			// 
			this.edtWorkCount.Location = new System.Drawing.Point(334, 427);
			this.edtWorkCount.MaxLength = 10;
			this.edtWorkCount.Name = "edtWorkCount";
			this.edtWorkCount.ReadOnly = true;
			this.edtWorkCount.Size = new System.Drawing.Size(69, 21);
			this.edtWorkCount.TabIndex = 9;
			// 
			// lblDomain
			// 
			this.lblDomain.Location = new System.Drawing.Point(261, 191);
			this.lblDomain.Name = "lblDomain";
			this.lblDomain.Size = new System.Drawing.Size(55, 23);
			this.lblDomain.TabIndex = 28;
			this.lblDomain.Text = "专业领域";
			this.lblDomain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxTargetLan
			// 
			this.cbxTargetLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxTargetLan.Location = new System.Drawing.Point(326, 139);
			this.cbxTargetLan.Name = "cbxTargetLan";
			this.cbxTargetLan.Size = new System.Drawing.Size(147, 20);
			this.cbxTargetLan.TabIndex = 6;
			// 
			// cbxSourceLan
			// 
			this.cbxSourceLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSourceLan.Location = new System.Drawing.Point(103, 139);
			this.cbxSourceLan.Name = "cbxSourceLan";
			this.cbxSourceLan.Size = new System.Drawing.Size(148, 20);
			this.cbxSourceLan.TabIndex = 2;
			// 
			// lblSourceLan
			// 
			this.lblSourceLan.Location = new System.Drawing.Point(38, 138);
			this.lblSourceLan.Name = "lblSourceLan";
			this.lblSourceLan.Size = new System.Drawing.Size(56, 23);
			this.lblSourceLan.TabIndex = 10;
			this.lblSourceLan.Text = "源语言";
			this.lblSourceLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTargetLan
			// 
			this.lblTargetLan.Location = new System.Drawing.Point(256, 137);
			this.lblTargetLan.Name = "lblTargetLan";
			this.lblTargetLan.Size = new System.Drawing.Size(63, 24);
			this.lblTargetLan.TabIndex = 8;
			this.lblTargetLan.Text = "目标语言";
			this.lblTargetLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtName
			// 
			this.edtName.Location = new System.Drawing.Point(104, 37);
			this.edtName.MaxLength = 50;
			this.edtName.Name = "edtName";
			this.edtName.Size = new System.Drawing.Size(199, 21);
			this.edtName.TabIndex = 1;
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(39, 36);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(54, 23);
			this.lblName.TabIndex = 0;
			this.lblName.Text = "名称";
			this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlProjectManager
			// 
			this.pnlProjectManager.Controls.Add(this.cbxProjectManager);
			this.pnlProjectManager.Controls.Add(this.lblAddUser);
			this.pnlProjectManager.Location = new System.Drawing.Point(5, 515);
			this.pnlProjectManager.Name = "pnlProjectManager";
			this.pnlProjectManager.Size = new System.Drawing.Size(199, 32);
			this.pnlProjectManager.TabIndex = 12;
			// 
			// cbxProjectManager
			// 
			this.cbxProjectManager.BackColor = System.Drawing.Color.White;
			this.cbxProjectManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxProjectManager.Location = new System.Drawing.Point(99, 6);
			this.cbxProjectManager.Name = "cbxProjectManager";
			this.cbxProjectManager.Size = new System.Drawing.Size(85, 20);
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
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(311, 614);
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
			this.dateTimePicker1PayDate.Location = new System.Drawing.Point(508, 611);
			this.dateTimePicker1PayDate.Name = "dateTimePicker1PayDate";
			this.dateTimePicker1PayDate.Size = new System.Drawing.Size(17, 21);
			this.dateTimePicker1PayDate.TabIndex = 66;
			this.dateTimePicker1PayDate.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
			// 
			// lblPayDateStyle2
			// 
			this.lblPayDateStyle2.AutoSize = true;
			this.lblPayDateStyle2.Location = new System.Drawing.Point(455, 660);
			this.lblPayDateStyle2.Name = "lblPayDateStyle2";
			this.lblPayDateStyle2.Size = new System.Drawing.Size(77, 12);
			this.lblPayDateStyle2.TabIndex = 65;
			this.lblPayDateStyle2.Text = "(2009-09-28)";
			this.lblPayDateStyle2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPayRemark
			// 
			this.edtPayRemark.Location = new System.Drawing.Point(103, 639);
			this.edtPayRemark.MaxLength = 1000;
			this.edtPayRemark.Multiline = true;
			this.edtPayRemark.Name = "edtPayRemark";
			this.edtPayRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtPayRemark.Size = new System.Drawing.Size(345, 38);
			this.edtPayRemark.TabIndex = 64;
			// 
			// cbxPayRemark
			// 
			this.cbxPayRemark.Location = new System.Drawing.Point(39, 644);
			this.cbxPayRemark.Name = "cbxPayRemark";
			this.cbxPayRemark.Size = new System.Drawing.Size(56, 23);
			this.cbxPayRemark.TabIndex = 63;
			this.cbxPayRemark.Text = "支付说明";
			this.cbxPayRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblPayDateStyle
			// 
			this.lblPayDateStyle.AutoSize = true;
			this.lblPayDateStyle.Location = new System.Drawing.Point(452, 642);
			this.lblPayDateStyle.Name = "lblPayDateStyle";
			this.lblPayDateStyle.Size = new System.Drawing.Size(89, 12);
			this.lblPayDateStyle.TabIndex = 62;
			this.lblPayDateStyle.Text = "(支付日期格式)";
			this.lblPayDateStyle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPayDate
			// 
			this.edtPayDate.Location = new System.Drawing.Point(409, 611);
			this.edtPayDate.MaxLength = 50;
			this.edtPayDate.Name = "edtPayDate";
			this.edtPayDate.Size = new System.Drawing.Size(94, 21);
			this.edtPayDate.TabIndex = 61;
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
			this.edtDifficulty.Location = new System.Drawing.Point(795, 113);
			this.edtDifficulty.Name = "edtDifficulty";
			this.edtDifficulty.Size = new System.Drawing.Size(127, 20);
			this.edtDifficulty.TabIndex = 84;
			this.edtDifficulty.Visible = false;
			// 
			// lblPayDate
			// 
			this.lblPayDate.Location = new System.Drawing.Point(344, 612);
			this.lblPayDate.Name = "lblPayDate";
			this.lblPayDate.Size = new System.Drawing.Size(63, 23);
			this.lblPayDate.TabIndex = 60;
			this.lblPayDate.Text = "支付日期";
			this.lblPayDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDifficulty
			// 
			this.lblDifficulty.Location = new System.Drawing.Point(745, 111);
			this.lblDifficulty.Name = "lblDifficulty";
			this.lblDifficulty.Size = new System.Drawing.Size(55, 23);
			this.lblDifficulty.TabIndex = 83;
			this.lblDifficulty.Text = "项目难度";
			this.lblDifficulty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDifficulty.Visible = false;
			// 
			// lblPaid
			// 
			this.lblPaid.Location = new System.Drawing.Point(160, 610);
			this.lblPaid.Name = "lblPaid";
			this.lblPaid.Size = new System.Drawing.Size(72, 23);
			this.lblPaid.TabIndex = 57;
			this.lblPaid.Text = "已支付金额";
			this.lblPaid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPaid
			// 
			this.edtPaid.Location = new System.Drawing.Point(239, 610);
			this.edtPaid.MaxLength = 20;
			this.edtPaid.Name = "edtPaid";
			this.edtPaid.Size = new System.Drawing.Size(71, 21);
			this.edtPaid.TabIndex = 56;
			this.edtPaid.Text = "0";
			// 
			// cbxPayState
			// 
			this.cbxPayState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxPayState.Items.AddRange(new object[] {
            "",
            "未支付",
            "部分支付",
            "已全部支付"});
			this.cbxPayState.Location = new System.Drawing.Point(72, 609);
			this.cbxPayState.Name = "cbxPayState";
			this.cbxPayState.Size = new System.Drawing.Size(88, 20);
			this.cbxPayState.TabIndex = 11;
			// 
			// lblPayState
			// 
			this.lblPayState.Location = new System.Drawing.Point(14, 609);
			this.lblPayState.Name = "lblPayState";
			this.lblPayState.Size = new System.Drawing.Size(56, 23);
			this.lblPayState.TabIndex = 12;
			this.lblPayState.Text = "支付情况";
			this.lblPayState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnMore
			// 
			this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnMore.Location = new System.Drawing.Point(692, 517);
			this.btnMore.Name = "btnMore";
			this.btnMore.Size = new System.Drawing.Size(80, 23);
			this.btnMore.TabIndex = 4;
			this.btnMore.Text = "更多...";
			this.btnMore.Visible = false;
			this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(437, 564);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnOk.Location = new System.Drawing.Point(325, 564);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(88, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "确定";
			this.btnOk.Visible = false;
			// 
			// lblInfo
			// 
			this.lblInfo.Location = new System.Drawing.Point(744, 217);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(56, 15);
			this.lblInfo.TabIndex = 33;
			this.lblInfo.Text = "扩展信息";
			this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtInfo
			// 
			this.edtInfo.Location = new System.Drawing.Point(806, 215);
			this.edtInfo.MaxLength = 500;
			this.edtInfo.Name = "edtInfo";
			this.edtInfo.Size = new System.Drawing.Size(344, 21);
			this.edtInfo.TabIndex = 32;
			// 
			// pnlCustomerManager
			// 
			this.pnlCustomerManager.Controls.Add(this.cbxCustomerManager);
			this.pnlCustomerManager.Controls.Add(this.lblCustomerManager);
			this.pnlCustomerManager.Location = new System.Drawing.Point(747, 251);
			this.pnlCustomerManager.Name = "pnlCustomerManager";
			this.pnlCustomerManager.Size = new System.Drawing.Size(178, 32);
			this.pnlCustomerManager.TabIndex = 13;
			// 
			// cbxCustomerManager
			// 
			this.cbxCustomerManager.BackColor = System.Drawing.Color.White;
			this.cbxCustomerManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
			this.lblCustomerManager.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(718, 51);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(161, 12);
			this.label4.TabIndex = 71;
			this.label4.Text = "（选择订单所属的客户名称）";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(587, 327);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(245, 12);
			this.label17.TabIndex = 89;
			this.label17.Text = "（注：如果不指定，订单将被传至项目总控）";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// edtRemark
			// 
			this.edtRemark.Location = new System.Drawing.Point(720, 452);
			this.edtRemark.MaxLength = 1000;
			this.edtRemark.Multiline = true;
			this.edtRemark.Name = "edtRemark";
			this.edtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtRemark.Size = new System.Drawing.Size(370, 23);
			this.edtRemark.TabIndex = 13;
			// 
			// lnlRemark
			// 
			this.lnlRemark.Location = new System.Drawing.Point(629, 454);
			this.lnlRemark.Name = "lnlRemark";
			this.lnlRemark.Size = new System.Drawing.Size(82, 23);
			this.lnlRemark.TabIndex = 25;
			this.lnlRemark.Text = "备注信息";
			this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(737, 170);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(137, 12);
			this.label2.TabIndex = 70;
			this.label2.Text = "（订单项目或稿件名称）";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// frmViewProject
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(552, 601);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmViewProject";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "查看订单信息";
			this.Load += new System.EventHandler(this.frmViewProject_Load);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.pnlProjectManager.ResumeLayout(false);
			this.pnlCustomerManager.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region  Functions

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
	
			// Setting DialogResult before closing lets a ShowDialog caller read Cancel as the
			// result.
			this.DialogResult = DialogResult.Cancel ;
			this.Close() ;
		}

		private void frmViewProject_Load(object sender, System.EventArgs e)
		{

			// The payment controls sit at y≥609 in pnlMain, beyond this height, so they start out
			// of view; btnMore_Click switches between this value and 720.
			int orgHeight = 622 ;
			this.Height =  orgHeight ;

			checkBoxIsEnabaleToOnline.Visible = Global.IsEnableBid;

            // Index 1 is "否" in each of these four yes/no boxes; the exInfo lookups further down
            // replace this default once a project is found.
            cbxIs100.SelectedIndex = 1; cbxIs1000.SelectedIndex = 1; cbxIs10.SelectedIndex = 1; cbxIs101.SelectedIndex = 1;
			//加载语言

            Language[] lans = Global.Languages;
			// Both lists are cleared first, so calling Load again does not duplicate languages.
			AddLanguagesToComboBox(lans,cbxSourceLan,true);
			AddLanguagesToComboBox(lans,cbxTargetLan,true) ;

			SelectLanguageItemByLanId(cbxSourceLan,1) ;
			SelectLanguageItemByLanId(cbxTargetLan,2) ;

			//为窗体赋值
			model.Project project = Global.netProEngine.GetProjectById(ProjectId) ;

			if (project == null) return ;

			cbxProType.Text = project.exStringB ;
			// Only the two special order types are kept as stored. Any other value, including null
			// or empty, is shown as "普通项目".
			if( !(project.exStringB == "询价订单" | project.exStringB == "结算订单") )
			{
				cbxProType.Text = "普通项目" ;
			}

			cbxServiceType.Text = project.exStringA ;

			edtCode.Text = project.code.ToString() ;
			// The box ends up showing project.id, since this assignment replaces the one on the
			// line above.
			edtCode.Text = project.id.ToString() ;
			edtName.Text = project.name ;
			edtDesc.Text = project.description ;

			SelectLanguageItemByLanId(cbxSourceLan,project.sourceLanguage) ;
			SelectLanguageItemByLanId(cbxTargetLan,project.targetLanguage) ;

			// An empty first item lets a project without a domain show blank; the domains are then
			// appended without clearing.
			edtDomain.Items.Add("") ;
			if(Global.Domains.Length > 0)
			{
				Share.AddDomainsToComboBox(Global.Domains,edtDomain,false) ;
			}
			// These boxes use the Simple style, so text that is not in the item list still shows.
			edtDomain.Text = project.domain ;
			edtDifficulty.Text = project.difficulty;
			// project.difficulty is a packed string. Share.Get1String on '|' gives the secrecy
			// text. From the Share.Get2String part, Share.Get1String on '=' gives a comma list of
			// up to four ratings.
			edtMiJi.Text = Share.Get1String(project.difficulty,'|');
			string tempStr = Share.Get2String(project.difficulty,'|');
			tempStr =Share.Get1String(tempStr,'=');
            if (tempStr.Length > 0)
            {
                string[] pingG = tempStr.Split(',');
                // Index errors are caught, so a short list fills only the first boxes. For
                // example, "☆☆,☆" sets PingG1 and PingG2; pingG[2] then throws and PingG3/PingG4
                // stay empty.
                try
                {
                    edtPingG1.Text = pingG[0];
                    edtPingG2.Text = pingG[1];
                    edtPingG3.Text = pingG[2];
                    edtPingG4.Text = pingG[3];
                }
                catch { }
            }

            // The bid checkbox is ticked only when exIntB is exactly 1.
            checkBoxIsEnabaleToOnline.Checked = project.exIntB==1;

			try
			{
            }
			catch
			{
			}


			edtExStringJ.Text = project.exStringJ ;
			edtExStringD.Text = project.exStringD ;
			edtExStringE.Text = project.exStringE ;
			edtExStringF.Text = project.exStringF ;
			edtExStringG.Text = project.exStringG ;
			edtExStringH.Text = project.exStringH ;
			cbxPriceUnit.Text = project.exStringI ;
			edtPrice.Text = project.price.ToString() ;


            // exIntC is shown as the estimated workload.
            edtWorkCount0.Text = project.exIntC.ToString();
			// The estimate comes from Share.GetProCacTotalPrice and is formatted with two
			// decimals.
			edtCalcTotalPrice.Text = Share.GetProCacTotalPrice(project).ToString("f2") ;
            // exIntD is stored in hundredths. For example, 12345 / 100f gives "123.45".
            edtPriceD.Text = (project.exIntD / 100f).ToString("f2");

			// Whatever each lookup returns replaces the "否" default chosen at the start of Load.
			cbxIs100.Text = Share.GetPropertyValueFromExInfo(project.exInfo, "is100");
            cbxIs101.Text = Share.GetPropertyValueFromExInfo(project.exInfo, "is101");
            cbxIs1000.Text = Share.GetPropertyValueFromExInfo(project.exInfo, "is1000");
            cbxIs10.Text = Share.GetPropertyValueFromExInfo(project.exInfo, "is10");
            
            edtPicDo.Text = Share.GetPropertyValueFromExInfo(project.exInfo, "picdo");
			edtWorkCount.Text = project.workCount.ToString() ;
			// Zero or negative counts, prices and totals are shown as blank rather than as
			// numbers.
			if(project.workCount <= 0)
			{
				edtWorkCount.Text = "" ;
			}
			edtRemark.Text = project.remark ;
			edtInfo.Text = project.exInfo ;
			edtRequirement.Text = project.requirement ;
			// This repeats the price assignment above so that the blanking rule below applies to
			// it.
			edtPrice.Text = project.price.ToString() ;
			if(project.price <= 0)
			{
				edtPrice.Text = "" ;
			}
			edtTotalPrice.Text = project.totalPrice.ToString("f2") ;
			if(project.totalPrice <= 0)
			{
				edtTotalPrice.Text = "" ;
			}


            // The cached Global.Customers is reloaded in full only when the count returned for
            // "1=1" differs from the cached array length.
            int customerCount = Global.netCustomerEngine.GetCustomerCountByCondition("1=1");
            if (customerCount != Global.Customers.Length)
            {
                Global.Customers = Global.netCustomerEngine.GetAllCustomer();
            }
			edtCustomerContacter.Text = project.customerContacter ;
			model.Customer[] customers = Global.Customers ;
			int cusCount = customers.Length  ;
			// The empty first item gives a blank choice; customers are appended after it without
			// clearing.
			cbxCustomer.Items.Add("") ;
			if(cusCount > 0)
			{
				Share.AddCustomersToComboBox(customers,cbxCustomer,Global.User,false) ;
			}
			try
			{
				// The match relies on items being strings of the form "id=name"; for example,
				// customer 7 is found only as "7=" followed by its name. IndexOf gives -1 when
				// nothing matches, which leaves no selection; exceptions are swallowed.
				cbxCustomer.SelectedIndex = cbxCustomer.Items.IndexOf(project.customer + "=" + Global.GetCustomerNameById(project.customer)) ;
			}
			catch
			{}

			try
			{
				// The raw text boxes are filled before parsing, so they keep the stored strings
				// even if DateTime.Parse fails. A failed begin date also skips setting the end
				// picker.
				edtProBeginTime_.Text = project.beginDate;
                edtProEndTime_.Text = project.proEndDate;
                
                edtProBeginTime.Value = DateTime.Parse(project.beginDate);
				edtProEndTime.Value = DateTime.Parse(project.proEndDate) ;
			}
			catch
			{}

			if(pnlProjectManager.Visible)
			{
				try
				{
					// Any exception during loading or selection leaves the manager box as it was.
					Share.LoadProjectManagerToCombox(cbxProjectManager) ;
					Share.SelectItemByName(cbxProjectManager,project.projectManager) ;
				}
				catch{}
			}
			pnlCustomerManager.Visible = false ;
			if(pnlCustomerManager.Visible)
			{
				try
				{
					Share.LoadManagerToCombox(cbxCustomerManager) ;
					Share.SelectItemByName(cbxCustomerManager,project.customerManager) ;
				}
				catch{}
			}

			try
			{
				// Trim throws on a null payState and the exception is caught. Because the box is
				// DropDownList, a value not in the list gives -1 and shows blank.
				cbxPayState.SelectedIndex = cbxPayState.Items.IndexOf(project.payState.Trim()) ;
			}
			catch{}
			edtPaid.Text = project.paidPrice.ToString("f2") ;
			edtPayDate.Text = project.payDate ;
			edtPayRemark.Text = project.payRemark ;

			try
			{
				// The raw payDate from 1834 stays unless it parses; a parsed date is shown as date
				// only, yyyy-MM-dd.
				edtPayDate.Text = DateTime.Parse(project.payDate).ToString("yyyy-MM-dd") ;
			}
			catch{}
		}

		public void AddLanguagesToComboBox(model.Language[] lans,System.Windows.Forms.ComboBox cbx)
		{
			// A null or empty array, or a null box, leaves the box untouched; otherwise the box is
			// cleared and refilled, showing each Language's name member.
			if(lans == null || cbx == null) return ;
			if(lans.Length < 1) return ;
			cbx.DisplayMember = "name" ;
			cbx.Items.Clear() ;
			cbx.Items.AddRange(lans) ;
		}

		public void AddLanguagesToComboBox(model.Language[] lans,System.Windows.Forms.ComboBox cbx,bool bClear)
		{
			if(lans == null || cbx == null) return ;
			if(lans.Length < 1) return ;
			cbx.DisplayMember = "name" ;
			// With bClear false the languages are appended after whatever the box already holds.
			if(bClear)
			{
				cbx.Items.Clear() ;
			}
			cbx.Items.AddRange(lans) ;
		}


		/// <summary>
		/// Linear search by Language.id that selects the first match. If no item matches, the
		/// current selection stays. A null item, or a first item that is not a Language, ends the
		/// search early.
		/// </summary>
		public void SelectLanguageItemByLanId(System.Windows.Forms.ComboBox cbx,int lanId)
		{
			if(cbx.Items.Count >0)
			{
				model.Language lan = null ;
				for(int i =0 ;i < cbx.Items.Count ;i++)
				{
					try
					{
						lan = (model.Language)cbx.Items[i] ;
					}
					catch{}
					if(lan == null) return ;
					if(lan.id == lanId)
					{
						cbx.SelectedIndex = i ;
						break ;
					}
				}
			}
		}

		/// <summary>
		/// Returns -1 for an empty box or no selection; otherwise it returns the id of the selected
		/// Language.
		/// </summary>
		public int GetSelectLanId(System.Windows.Forms.ComboBox cbx)
		{
			int lanId = -1 ;
			if(cbx.Items.Count > 0)
			{
				model.Language lan = null ;
				try
				{
					lan = (model.Language)cbx.SelectedItem ;
				}
				catch{}
				if(lan != null)
				{
					lanId = lan.id ;
				}
			}
			return lanId ;
		}

		private void btnMore_Click(object sender, System.EventArgs e)
		{
			int orgHeight = 622 ;
			int curHight = 720 ;
			// Each click toggles between the 622 start height and the taller 720 that reveals the
			// payment controls.
			if(this.Height < curHight)
			{
				this.Height = curHight ;
			}
			else
			{
				this.Height =  orgHeight ;
			}
		}

		private void edtCalcTotalPrice_TextChanged(object sender, System.EventArgs e)
		{
				
		}

		private void edtCalcTotalPrice_TextChanged_1(object sender, System.EventArgs e)
		{
		}

		//查看详情
		private void btnPriceDetail_Click(object sender, System.EventArgs e)
		{
			// The detail form opens modally in view mode and reads the same ProjectId; this form
			// waits until it is closed.
			frmAddProPrice frmAdd = new frmAddProPrice();
			frmAdd.ProjectId = ProjectId;
			frmAdd.IsView = true;
			frmAdd.ShowDialog();
		}
		#endregion

	}
}
