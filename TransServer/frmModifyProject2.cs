/*
 * A dialog that reassigns the project manager of a single project, identified by ProjectId. Load
 * fills the controls with the project's stored details, most of them disabled or placed outside
 * the 359×177 client area, and records the current manager in OldProjectManager. On OK the project
 * is read again, the manager picked in the combo box is applied when its panel is visible, and the
 * project is saved only if the manager changed. After a save, the new and former managers are
 * mailed, ModifyFinished is raised and the dialog closes. Edits to price, price unit and work
 * counts go through CacTotalPrice, which rewrites the estimated and actual totals, and the date
 * pickers copy their values into text boxes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// frmModifyProject 的摘要说明。
	/// </summary>
	public class frmModifyProject2 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DateTimePicker dateTimePicker1PayDate;
		private System.Windows.Forms.Label lblPayDateStyle2;
		private System.Windows.Forms.TextBox edtPayRemark;
		/// <summary>
		/// A Label despite its prefix; it captions the payment remark box.
		/// </summary>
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
		private System.Windows.Forms.Label lblCustomerContacter;
		private System.Windows.Forms.TextBox edtCustomerContacter;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label lblWorkCount0Unit;
		private System.Windows.Forms.Label label16;
		/// <summary>
		/// Estimated work count; CacTotalPrice turns it into the estimated total in
		/// edtCalcTotalPrice.
		/// </summary>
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
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label8;
		/// <summary>
		/// Text copy of edtProBeginTime, rewritten in yyyy-MM-dd HH:mm:ss whenever that picker's
		/// value changes.
		/// </summary>
		private System.Windows.Forms.TextBox edtProBeginTime_;
		private System.Windows.Forms.TextBox edtRemark;
		private System.Windows.Forms.Label lnlRemark;
		/// <summary>
		/// Text copy of edtProEndTime, kept in step by edtProEndTime_ValueChanged.
		/// </summary>
		private System.Windows.Forms.TextBox edtProEndTime_;
		private System.Windows.Forms.ComboBox cbxProType;
		private System.Windows.Forms.Label lblProType;
		private System.Windows.Forms.Label lblRequirement;
		private System.Windows.Forms.ComboBox edtDomain;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox edtRequirement;
		private System.Windows.Forms.Label lblTotalPrice;
        /// <summary>
        /// Actual total, written by CacTotalPrice from the price and the actual work count in
        /// edtWorkCount.
        /// </summary>
        private System.Windows.Forms.TextBox edtTotalPrice;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label lblCalcTotalPrice;
		/// <summary>
		/// Estimated total; it is read-only, so it changes only through code.
		/// </summary>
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
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox edtPicDo;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Load and OK both fetch the project by this id. If the fetch returns null, Load keeps the
        /// default languages and OK does nothing.
        /// </summary>
        public int ProjectId = -1;
        /// <summary>
        /// Filled by Load. OK compares the chosen manager with it to decide whether to save and who
        /// gets a change notice.
        /// </summary>
        public string OldProjectManager = "";
        /// <summary>
        /// Raised only after ModifyProject succeeds for a changed manager; closing with an
        /// unchanged manager does not raise it.
        /// </summary>
        public event ModifyHandle ModifyFinished = null;

		/// <summary>
		/// Only builds the controls; project data is loaded later, in the Load handler.
		/// </summary>
		public frmModifyProject2()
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
			// Designer components are released only on an explicit dispose; base.Dispose runs in
			// both cases.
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.edtPicDo = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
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
            this.label4 = new System.Windows.Forms.Label();
            this.edtExStringJ = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.edtProBeginTime_ = new System.Windows.Forms.TextBox();
            this.edtRemark = new System.Windows.Forms.TextBox();
            this.lnlRemark = new System.Windows.Forms.Label();
            this.edtProEndTime_ = new System.Windows.Forms.TextBox();
            this.cbxProType = new System.Windows.Forms.ComboBox();
            this.lblProType = new System.Windows.Forms.Label();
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
            this.edtCustomerContacter = new System.Windows.Forms.TextBox();
            this.lblCustomerContacter = new System.Windows.Forms.Label();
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
            this.pnlCustomerManager = new System.Windows.Forms.Panel();
            this.cbxCustomerManager = new System.Windows.Forms.ComboBox();
            this.lblCustomerManager = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.edtInfo = new System.Windows.Forms.TextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.edtDesc = new System.Windows.Forms.TextBox();
            this.pnlProjectManager = new System.Windows.Forms.Panel();
            this.cbxProjectManager = new System.Windows.Forms.ComboBox();
            this.lblAddUser = new System.Windows.Forms.Label();
            this.edtCode = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.edtName = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlCustomerManager.SuspendLayout();
            this.pnlProjectManager.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.edtCustomerContacter);
            this.pnlMain.Controls.Add(this.lblCustomerContacter);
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
            this.pnlMain.Controls.Add(this.pnlCustomerManager);
            this.pnlMain.Controls.Add(this.lblInfo);
            this.pnlMain.Controls.Add(this.edtInfo);
            this.pnlMain.Controls.Add(this.lblDesc);
            this.pnlMain.Controls.Add(this.edtDesc);
            this.pnlMain.Controls.Add(this.pnlProjectManager);
            this.pnlMain.Controls.Add(this.edtCode);
            this.pnlMain.Controls.Add(this.lblName);
            this.pnlMain.Controls.Add(this.edtName);
            this.pnlMain.Controls.Add(this.lblCode);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(359, 177);
            this.pnlMain.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.edtPicDo);
            this.groupBox1.Controls.Add(this.label17);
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
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.edtExStringJ);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.edtProBeginTime_);
            this.groupBox1.Controls.Add(this.edtRemark);
            this.groupBox1.Controls.Add(this.lnlRemark);
            this.groupBox1.Controls.Add(this.edtProEndTime_);
            this.groupBox1.Controls.Add(this.cbxProType);
            this.groupBox1.Controls.Add(this.lblProType);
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
            this.groupBox1.Location = new System.Drawing.Point(624, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(506, 505);
            this.groupBox1.TabIndex = 93;
            this.groupBox1.TabStop = false;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(4, 299);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 23);
            this.label15.TabIndex = 97;
            this.label15.Text = "抓图/做图说明";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPicDo
            // 
            this.edtPicDo.Enabled = false;
            this.edtPicDo.Location = new System.Drawing.Point(103, 300);
            this.edtPicDo.MaxLength = 1000;
            this.edtPicDo.Multiline = true;
            this.edtPicDo.Name = "edtPicDo";
            this.edtPicDo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtPicDo.Size = new System.Drawing.Size(370, 20);
            this.edtPicDo.TabIndex = 96;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(226, 476);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(245, 12);
            this.label17.TabIndex = 89;
            this.label17.Text = "（注：如果不指定，订单将被传至项目总管）";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.Visible = false;
            // 
            // lblWorkCount0Unit
            // 
            this.lblWorkCount0Unit.AutoSize = true;
            this.lblWorkCount0Unit.Location = new System.Drawing.Point(203, 388);
            this.lblWorkCount0Unit.Name = "lblWorkCount0Unit";
            this.lblWorkCount0Unit.Size = new System.Drawing.Size(41, 12);
            this.lblWorkCount0Unit.TabIndex = 88;
            this.lblWorkCount0Unit.Text = "(字数)";
            this.lblWorkCount0Unit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(18, 384);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 23);
            this.label16.TabIndex = 87;
            this.label16.Text = "预估工作量";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtWorkCount0
            // 
            this.edtWorkCount0.Enabled = false;
            this.edtWorkCount0.Location = new System.Drawing.Point(104, 383);
            this.edtWorkCount0.MaxLength = 10;
            this.edtWorkCount0.Name = "edtWorkCount0";
            this.edtWorkCount0.Size = new System.Drawing.Size(94, 21);
            this.edtWorkCount0.TabIndex = 86;
            this.edtWorkCount0.TextChanged += new System.EventHandler(this.edtWorkCount0_TextChanged);
            // 
            // cbxPriceUnit
            // 
            this.cbxPriceUnit.Enabled = false;
            this.cbxPriceUnit.Items.AddRange(new object[] {
            "",
            "元/千中文字符",
            "元/千字",
            "元/中文字",
            "元/源语言字",
            "元/目标语言字",
            "元/页",
            "元/份",
            "元/条",
            "元/小时",
            "美元/页",
            "美元/份",
            "美元/条",
            "美元/小时",
            "美元/源语言字",
            "美元/目标语言字"});
            this.cbxPriceUnit.Location = new System.Drawing.Point(104, 355);
            this.cbxPriceUnit.Name = "cbxPriceUnit";
            this.cbxPriceUnit.Size = new System.Drawing.Size(136, 20);
            this.cbxPriceUnit.TabIndex = 85;
            this.cbxPriceUnit.SelectedIndexChanged += new System.EventHandler(this.cbxPriceUnit_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 353);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 23);
            this.label14.TabIndex = 84;
            this.label14.Text = "费用结算单位";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtExStringG
            // 
            this.edtExStringG.Enabled = false;
            this.edtExStringG.Items.AddRange(new object[] {
            "",
            "中文字符(不计空格)",
            "字数",
            "源语言加权平均字",
            "中及朝",
            "源语言字",
            "源语言单词",
            "页",
            "小时",
            "份",
            "条",
            "目标语言字",
            "目标语言单词"});
            this.edtExStringG.Location = new System.Drawing.Point(353, 249);
            this.edtExStringG.Name = "edtExStringG";
            this.edtExStringG.Size = new System.Drawing.Size(120, 20);
            this.edtExStringG.TabIndex = 83;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(256, 248);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 23);
            this.label13.TabIndex = 82;
            this.label13.Text = "字数统计方式";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtExStringH
            // 
            this.edtExStringH.Enabled = false;
            this.edtExStringH.Items.AddRange(new object[] {
            "",
            "纯文字",
            "图表",
            "综合",
            "其它（根据要求填写）"});
            this.edtExStringH.Location = new System.Drawing.Point(104, 274);
            this.edtExStringH.Name = "edtExStringH";
            this.edtExStringH.Size = new System.Drawing.Size(370, 20);
            this.edtExStringH.TabIndex = 81;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(40, 272);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 23);
            this.label12.TabIndex = 80;
            this.label12.Text = "排版要求";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtExStringF
            // 
            this.edtExStringF.Enabled = false;
            this.edtExStringF.Items.AddRange(new object[] {
            "",
            "双语对照",
            "单语提交"});
            this.edtExStringF.Location = new System.Drawing.Point(104, 246);
            this.edtExStringF.Name = "edtExStringF";
            this.edtExStringF.Size = new System.Drawing.Size(145, 20);
            this.edtExStringF.TabIndex = 79;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 245);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 23);
            this.label11.TabIndex = 78;
            this.label11.Text = "译文格式要求";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtExStringD
            // 
            this.edtExStringD.Enabled = false;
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
            this.edtExStringD.Location = new System.Drawing.Point(104, 218);
            this.edtExStringD.Name = "edtExStringD";
            this.edtExStringD.Size = new System.Drawing.Size(145, 20);
            this.edtExStringD.TabIndex = 77;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(39, 218);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 23);
            this.label10.TabIndex = 76;
            this.label10.Text = "回稿格式";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtExStringE
            // 
            this.edtExStringE.Enabled = false;
            this.edtExStringE.Items.AddRange(new object[] {
            "",
            "网站",
            "出版物",
            "内参",
            "广宣",
            "投标文件",
            "其它（自定义）"});
            this.edtExStringE.Location = new System.Drawing.Point(353, 220);
            this.edtExStringE.Name = "edtExStringE";
            this.edtExStringE.Size = new System.Drawing.Size(121, 20);
            this.edtExStringE.TabIndex = 73;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(289, 220);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 23);
            this.label6.TabIndex = 72;
            this.label6.Text = "译文用途";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(330, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 12);
            this.label4.TabIndex = 71;
            this.label4.Text = "（订单所属客户名称）";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtExStringJ
            // 
            this.edtExStringJ.Enabled = false;
            this.edtExStringJ.Items.AddRange(new object[] {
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
            this.edtExStringJ.Location = new System.Drawing.Point(104, 192);
            this.edtExStringJ.Name = "edtExStringJ";
            this.edtExStringJ.Size = new System.Drawing.Size(146, 20);
            this.edtExStringJ.TabIndex = 75;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(329, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 12);
            this.label2.TabIndex = 70;
            this.label2.Text = "（订单项目或稿件名称）";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(39, 191);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 23);
            this.label8.TabIndex = 74;
            this.label8.Text = "原稿格式";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProBeginTime_
            // 
            this.edtProBeginTime_.Enabled = false;
            this.edtProBeginTime_.Location = new System.Drawing.Point(105, 105);
            this.edtProBeginTime_.MaxLength = 20;
            this.edtProBeginTime_.Name = "edtProBeginTime_";
            this.edtProBeginTime_.Size = new System.Drawing.Size(128, 21);
            this.edtProBeginTime_.TabIndex = 67;
            // 
            // edtRemark
            // 
            this.edtRemark.Location = new System.Drawing.Point(103, 438);
            this.edtRemark.MaxLength = 1000;
            this.edtRemark.Multiline = true;
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtRemark.Size = new System.Drawing.Size(370, 23);
            this.edtRemark.TabIndex = 13;
            // 
            // lnlRemark
            // 
            this.lnlRemark.Location = new System.Drawing.Point(12, 440);
            this.lnlRemark.Name = "lnlRemark";
            this.lnlRemark.Size = new System.Drawing.Size(82, 23);
            this.lnlRemark.TabIndex = 25;
            this.lnlRemark.Text = "备注信息";
            this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProEndTime_
            // 
            this.edtProEndTime_.Enabled = false;
            this.edtProEndTime_.Location = new System.Drawing.Point(104, 133);
            this.edtProEndTime_.MaxLength = 20;
            this.edtProEndTime_.Name = "edtProEndTime_";
            this.edtProEndTime_.Size = new System.Drawing.Size(128, 21);
            this.edtProEndTime_.TabIndex = 66;
            // 
            // cbxProType
            // 
            this.cbxProType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbxProType.Enabled = false;
            this.cbxProType.Items.AddRange(new object[] {
            "翻译",
            "审校",
            "外派"});
            this.cbxProType.Location = new System.Drawing.Point(390, 18);
            this.cbxProType.Name = "cbxProType";
            this.cbxProType.Size = new System.Drawing.Size(91, 20);
            this.cbxProType.TabIndex = 59;
            // 
            // lblProType
            // 
            this.lblProType.Location = new System.Drawing.Point(331, 18);
            this.lblProType.Name = "lblProType";
            this.lblProType.Size = new System.Drawing.Size(55, 23);
            this.lblProType.TabIndex = 58;
            this.lblProType.Text = "类型";
            this.lblProType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRequirement
            // 
            this.lblRequirement.Location = new System.Drawing.Point(31, 325);
            this.lblRequirement.Name = "lblRequirement";
            this.lblRequirement.Size = new System.Drawing.Size(64, 23);
            this.lblRequirement.TabIndex = 44;
            this.lblRequirement.Text = "其它要求";
            this.lblRequirement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtDomain
            // 
            this.edtDomain.Items.AddRange(new object[] {
            ""});
            this.edtDomain.Location = new System.Drawing.Point(353, 192);
            this.edtDomain.Name = "edtDomain";
            this.edtDomain.Size = new System.Drawing.Size(121, 20);
            this.edtDomain.TabIndex = 57;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(406, 417);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 55;
            this.label9.Text = "(元,实际)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtRequirement
            // 
            this.edtRequirement.Enabled = false;
            this.edtRequirement.Location = new System.Drawing.Point(104, 325);
            this.edtRequirement.MaxLength = 1000;
            this.edtRequirement.Multiline = true;
            this.edtRequirement.Name = "edtRequirement";
            this.edtRequirement.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtRequirement.Size = new System.Drawing.Size(370, 22);
            this.edtRequirement.TabIndex = 43;
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.Location = new System.Drawing.Point(273, 412);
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
            this.edtTotalPrice.Location = new System.Drawing.Point(334, 412);
            this.edtTotalPrice.MaxLength = 20;
            this.edtTotalPrice.Name = "edtTotalPrice";
            this.edtTotalPrice.Size = new System.Drawing.Size(69, 21);
            this.edtTotalPrice.TabIndex = 53;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(202, 415);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 52;
            this.label7.Text = "(元,预估)";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCalcTotalPrice
            // 
            this.lblCalcTotalPrice.Location = new System.Drawing.Point(39, 411);
            this.lblCalcTotalPrice.Name = "lblCalcTotalPrice";
            this.lblCalcTotalPrice.Size = new System.Drawing.Size(55, 23);
            this.lblCalcTotalPrice.TabIndex = 51;
            this.lblCalcTotalPrice.Text = "预估总价";
            this.lblCalcTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCalcTotalPrice
            // 
            this.edtCalcTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtCalcTotalPrice.Enabled = false;
            this.edtCalcTotalPrice.Location = new System.Drawing.Point(103, 411);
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
            this.lblPriceUnit.Location = new System.Drawing.Point(406, 363);
            this.lblPriceUnit.Name = "lblPriceUnit";
            this.lblPriceUnit.Size = new System.Drawing.Size(59, 12);
            this.lblPriceUnit.TabIndex = 49;
            this.lblPriceUnit.Text = "(元/千字)";
            this.lblPriceUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(272, 358);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(55, 23);
            this.lblPrice.TabIndex = 48;
            this.lblPrice.Text = "单价";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPrice
            // 
            this.edtPrice.Enabled = false;
            this.edtPrice.Location = new System.Drawing.Point(333, 358);
            this.edtPrice.MaxLength = 5;
            this.edtPrice.Name = "edtPrice";
            this.edtPrice.Size = new System.Drawing.Size(71, 21);
            this.edtPrice.TabIndex = 47;
            this.edtPrice.TextChanged += new System.EventHandler(this.edtPrice_TextChanged_1);
            // 
            // cbxCustomer
            // 
            this.cbxCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCustomer.Enabled = false;
            this.cbxCustomer.Location = new System.Drawing.Point(105, 74);
            this.cbxCustomer.Name = "cbxCustomer";
            this.cbxCustomer.Size = new System.Drawing.Size(220, 20);
            this.cbxCustomer.TabIndex = 41;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(30, 72);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(63, 24);
            this.lblCustomer.TabIndex = 42;
            this.lblCustomer.Text = "客户";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWorkCountUnit
            // 
            this.lblWorkCountUnit.AutoSize = true;
            this.lblWorkCountUnit.Location = new System.Drawing.Point(406, 389);
            this.lblWorkCountUnit.Name = "lblWorkCountUnit";
            this.lblWorkCountUnit.Size = new System.Drawing.Size(41, 12);
            this.lblWorkCountUnit.TabIndex = 40;
            this.lblWorkCountUnit.Text = "(字数)";
            this.lblWorkCountUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEndNote
            // 
            this.lblEndNote.AutoSize = true;
            this.lblEndNote.Location = new System.Drawing.Point(256, 139);
            this.lblEndNote.Name = "lblEndNote";
            this.lblEndNote.Size = new System.Drawing.Size(137, 12);
            this.lblEndNote.TabIndex = 39;
            this.lblEndNote.Text = "（交稿时间、结束时间）";
            this.lblEndNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBeginNote
            // 
            this.lblBeginNote.AutoSize = true;
            this.lblBeginNote.Location = new System.Drawing.Point(256, 111);
            this.lblBeginNote.Name = "lblBeginNote";
            this.lblBeginNote.Size = new System.Drawing.Size(137, 12);
            this.lblBeginNote.TabIndex = 38;
            this.lblBeginNote.Text = "（接稿时间、开始时间）";
            this.lblBeginNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProEndTime
            // 
            this.edtProEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.edtProEndTime.Enabled = false;
            this.edtProEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtProEndTime.Location = new System.Drawing.Point(233, 133);
            this.edtProEndTime.Name = "edtProEndTime";
            this.edtProEndTime.Size = new System.Drawing.Size(20, 21);
            this.edtProEndTime.TabIndex = 37;
            this.edtProEndTime.ValueChanged += new System.EventHandler(this.edtProEndTime_ValueChanged);
            // 
            // lblPreEndTime
            // 
            this.lblPreEndTime.AutoSize = true;
            this.lblPreEndTime.Location = new System.Drawing.Point(41, 138);
            this.lblPreEndTime.Name = "lblPreEndTime";
            this.lblPreEndTime.Size = new System.Drawing.Size(53, 12);
            this.lblPreEndTime.TabIndex = 36;
            this.lblPreEndTime.Text = "结束时间";
            this.lblPreEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblProBeginTime
            // 
            this.lblProBeginTime.AutoSize = true;
            this.lblProBeginTime.Location = new System.Drawing.Point(41, 109);
            this.lblProBeginTime.Name = "lblProBeginTime";
            this.lblProBeginTime.Size = new System.Drawing.Size(53, 12);
            this.lblProBeginTime.TabIndex = 35;
            this.lblProBeginTime.Text = "开始时间";
            this.lblProBeginTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProBeginTime
            // 
            this.edtProBeginTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.edtProBeginTime.Enabled = false;
            this.edtProBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtProBeginTime.Location = new System.Drawing.Point(232, 104);
            this.edtProBeginTime.Name = "edtProBeginTime";
            this.edtProBeginTime.Size = new System.Drawing.Size(21, 21);
            this.edtProBeginTime.TabIndex = 34;
            this.edtProBeginTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
            this.edtProBeginTime.ValueChanged += new System.EventHandler(this.edtProBeginTime_ValueChanged);
            // 
            // lblWorkCount
            // 
            this.lblWorkCount.Location = new System.Drawing.Point(244, 385);
            this.lblWorkCount.Name = "lblWorkCount";
            this.lblWorkCount.Size = new System.Drawing.Size(84, 23);
            this.lblWorkCount.TabIndex = 31;
            this.lblWorkCount.Text = "实际工作量";
            this.lblWorkCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtWorkCount
            // 
            this.edtWorkCount.Location = new System.Drawing.Point(334, 385);
            this.edtWorkCount.MaxLength = 10;
            this.edtWorkCount.Name = "edtWorkCount";
            this.edtWorkCount.Size = new System.Drawing.Size(69, 21);
            this.edtWorkCount.TabIndex = 9;
            this.edtWorkCount.TextChanged += new System.EventHandler(this.edtWorkCount_TextChanged_1);
            // 
            // lblDomain
            // 
            this.lblDomain.Location = new System.Drawing.Point(288, 193);
            this.lblDomain.Name = "lblDomain";
            this.lblDomain.Size = new System.Drawing.Size(55, 23);
            this.lblDomain.TabIndex = 28;
            this.lblDomain.Text = "专业领域";
            this.lblDomain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxTargetLan
            // 
            this.cbxTargetLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTargetLan.Enabled = false;
            this.cbxTargetLan.Location = new System.Drawing.Point(353, 166);
            this.cbxTargetLan.Name = "cbxTargetLan";
            this.cbxTargetLan.Size = new System.Drawing.Size(120, 20);
            this.cbxTargetLan.TabIndex = 6;
            // 
            // cbxSourceLan
            // 
            this.cbxSourceLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSourceLan.Enabled = false;
            this.cbxSourceLan.Location = new System.Drawing.Point(103, 163);
            this.cbxSourceLan.Name = "cbxSourceLan";
            this.cbxSourceLan.Size = new System.Drawing.Size(148, 20);
            this.cbxSourceLan.TabIndex = 2;
            // 
            // lblSourceLan
            // 
            this.lblSourceLan.Location = new System.Drawing.Point(38, 162);
            this.lblSourceLan.Name = "lblSourceLan";
            this.lblSourceLan.Size = new System.Drawing.Size(56, 23);
            this.lblSourceLan.TabIndex = 10;
            this.lblSourceLan.Text = "源语言";
            this.lblSourceLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTargetLan
            // 
            this.lblTargetLan.Location = new System.Drawing.Point(282, 164);
            this.lblTargetLan.Name = "lblTargetLan";
            this.lblTargetLan.Size = new System.Drawing.Size(63, 24);
            this.lblTargetLan.TabIndex = 8;
            this.lblTargetLan.Text = "目标语言";
            this.lblTargetLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCustomerContacter
            // 
            this.edtCustomerContacter.Location = new System.Drawing.Point(758, 193);
            this.edtCustomerContacter.MaxLength = 5;
            this.edtCustomerContacter.Name = "edtCustomerContacter";
            this.edtCustomerContacter.Size = new System.Drawing.Size(81, 21);
            this.edtCustomerContacter.TabIndex = 76;
            // 
            // lblCustomerContacter
            // 
            this.lblCustomerContacter.Location = new System.Drawing.Point(689, 191);
            this.lblCustomerContacter.Name = "lblCustomerContacter";
            this.lblCustomerContacter.Size = new System.Drawing.Size(55, 23);
            this.lblCustomerContacter.TabIndex = 77;
            this.lblCustomerContacter.Text = "委托人";
            this.lblCustomerContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(311, 589);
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
            this.dateTimePicker1PayDate.Location = new System.Drawing.Point(508, 586);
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
            this.lblPayDateStyle2.Location = new System.Drawing.Point(455, 635);
            this.lblPayDateStyle2.Name = "lblPayDateStyle2";
            this.lblPayDateStyle2.Size = new System.Drawing.Size(77, 12);
            this.lblPayDateStyle2.TabIndex = 65;
            this.lblPayDateStyle2.Text = "(2009-09-28)";
            this.lblPayDateStyle2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPayRemark
            // 
            this.edtPayRemark.Location = new System.Drawing.Point(103, 614);
            this.edtPayRemark.MaxLength = 1000;
            this.edtPayRemark.Multiline = true;
            this.edtPayRemark.Name = "edtPayRemark";
            this.edtPayRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtPayRemark.Size = new System.Drawing.Size(345, 38);
            this.edtPayRemark.TabIndex = 64;
            // 
            // cbxPayRemark
            // 
            this.cbxPayRemark.Location = new System.Drawing.Point(39, 619);
            this.cbxPayRemark.Name = "cbxPayRemark";
            this.cbxPayRemark.Size = new System.Drawing.Size(56, 23);
            this.cbxPayRemark.TabIndex = 63;
            this.cbxPayRemark.Text = "支付说明";
            this.cbxPayRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPayDateStyle
            // 
            this.lblPayDateStyle.AutoSize = true;
            this.lblPayDateStyle.Location = new System.Drawing.Point(452, 617);
            this.lblPayDateStyle.Name = "lblPayDateStyle";
            this.lblPayDateStyle.Size = new System.Drawing.Size(89, 12);
            this.lblPayDateStyle.TabIndex = 62;
            this.lblPayDateStyle.Text = "(支付日期格式)";
            this.lblPayDateStyle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPayDate
            // 
            this.edtPayDate.Location = new System.Drawing.Point(409, 586);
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
            this.edtDifficulty.Location = new System.Drawing.Point(691, 163);
            this.edtDifficulty.Name = "edtDifficulty";
            this.edtDifficulty.Size = new System.Drawing.Size(127, 20);
            this.edtDifficulty.TabIndex = 70;
            this.edtDifficulty.Visible = false;
            // 
            // lblPayDate
            // 
            this.lblPayDate.Location = new System.Drawing.Point(344, 587);
            this.lblPayDate.Name = "lblPayDate";
            this.lblPayDate.Size = new System.Drawing.Size(63, 23);
            this.lblPayDate.TabIndex = 60;
            this.lblPayDate.Text = "支付日期";
            this.lblPayDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDifficulty
            // 
            this.lblDifficulty.Location = new System.Drawing.Point(707, 125);
            this.lblDifficulty.Name = "lblDifficulty";
            this.lblDifficulty.Size = new System.Drawing.Size(55, 23);
            this.lblDifficulty.TabIndex = 69;
            this.lblDifficulty.Text = "项目难度";
            this.lblDifficulty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDifficulty.Visible = false;
            // 
            // lblPaid
            // 
            this.lblPaid.Location = new System.Drawing.Point(160, 585);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Size = new System.Drawing.Size(72, 23);
            this.lblPaid.TabIndex = 57;
            this.lblPaid.Text = "已支付金额";
            this.lblPaid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPaid
            // 
            this.edtPaid.Location = new System.Drawing.Point(239, 585);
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
            this.cbxPayState.Location = new System.Drawing.Point(72, 584);
            this.cbxPayState.Name = "cbxPayState";
            this.cbxPayState.Size = new System.Drawing.Size(88, 20);
            this.cbxPayState.TabIndex = 11;
            // 
            // lblPayState
            // 
            this.lblPayState.Location = new System.Drawing.Point(14, 584);
            this.lblPayState.Name = "lblPayState";
            this.lblPayState.Size = new System.Drawing.Size(56, 23);
            this.lblPayState.TabIndex = 12;
            this.lblPayState.Text = "支付情况";
            this.lblPayState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnMore
            // 
            this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnMore.Location = new System.Drawing.Point(122, 533);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(80, 23);
            this.btnMore.TabIndex = 4;
            this.btnMore.Text = "更多...";
            this.btnMore.Visible = false;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(242, 134);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(129, 134);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(88, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pnlCustomerManager
            // 
            this.pnlCustomerManager.Controls.Add(this.cbxCustomerManager);
            this.pnlCustomerManager.Controls.Add(this.lblCustomerManager);
            this.pnlCustomerManager.Location = new System.Drawing.Point(709, 319);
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
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(707, 298);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(56, 15);
            this.lblInfo.TabIndex = 33;
            this.lblInfo.Text = "扩展信息";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtInfo
            // 
            this.edtInfo.Location = new System.Drawing.Point(769, 292);
            this.edtInfo.MaxLength = 500;
            this.edtInfo.Name = "edtInfo";
            this.edtInfo.Size = new System.Drawing.Size(344, 21);
            this.edtInfo.TabIndex = 32;
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(688, 75);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(56, 23);
            this.lblDesc.TabIndex = 6;
            this.lblDesc.Text = "项目简述";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtDesc
            // 
            this.edtDesc.Location = new System.Drawing.Point(750, 80);
            this.edtDesc.MaxLength = 255;
            this.edtDesc.Name = "edtDesc";
            this.edtDesc.Size = new System.Drawing.Size(344, 21);
            this.edtDesc.TabIndex = 5;
            // 
            // pnlProjectManager
            // 
            this.pnlProjectManager.Controls.Add(this.cbxProjectManager);
            this.pnlProjectManager.Controls.Add(this.lblAddUser);
            this.pnlProjectManager.Location = new System.Drawing.Point(3, 82);
            this.pnlProjectManager.Name = "pnlProjectManager";
            this.pnlProjectManager.Size = new System.Drawing.Size(218, 32);
            this.pnlProjectManager.TabIndex = 12;
            // 
            // cbxProjectManager
            // 
            this.cbxProjectManager.BackColor = System.Drawing.Color.White;
            this.cbxProjectManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
            this.lblAddUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCode
            // 
            this.edtCode.BackColor = System.Drawing.Color.White;
            this.edtCode.Enabled = false;
            this.edtCode.Location = new System.Drawing.Point(101, 22);
            this.edtCode.MaxLength = 50;
            this.edtCode.Name = "edtCode";
            this.edtCode.ReadOnly = true;
            this.edtCode.Size = new System.Drawing.Size(221, 21);
            this.edtCode.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(36, 49);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(54, 23);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "名称";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtName
            // 
            this.edtName.Enabled = false;
            this.edtName.Location = new System.Drawing.Point(101, 50);
            this.edtName.MaxLength = 50;
            this.edtName.Name = "edtName";
            this.edtName.Size = new System.Drawing.Size(221, 21);
            this.edtName.TabIndex = 1;
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(38, 22);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(54, 23);
            this.lblCode.TabIndex = 1;
            this.lblCode.Text = "项目编号";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmModifyProject2
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(359, 177);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmModifyProject2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置项目经理";
            this.Load += new System.EventHandler(this.frmModifyProject_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlCustomerManager.ResumeLayout(false);
            this.pnlProjectManager.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		#region 事件处理
		/// <summary>
		/// 取消
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// 关闭form，返回取消值
			DialogResult = DialogResult.Cancel;
			// Closing with Cancel saves nothing and raises no event.
			Close();
		}

		/// <summary>
		/// 确定
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// The project is fetched again here rather than reused from Load, so the manager is
			// set on the current stored copy.
			model.Project project = Global.netProEngine.GetProjectById( ProjectId );
			// A missing project leaves the dialog open without any message.
			if( project == null)
				return;

			// 更改指定

			if(pnlProjectManager.Visible)
				project.projectManager = Share.GetUserNameById( Share.GetSelectId( this.cbxProjectManager ) );

			// The dialog stays open so a manager can be chosen.
			if(project.projectManager.Length<1)
			{
				MessageBox.Show("必须指定一个项目经理！", "提示信息", MessageBoxButtons.OK , MessageBoxIcon.Asterisk);
			}
			else if (OldProjectManager == project.projectManager)
			{
				// An unchanged manager closes with OK but skips ModifyProject, the mails and
				// ModifyFinished.
				DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				// On failure a message is shown and the dialog stays open. Nothing after this
				// runs, so no mail is sent and no event is raised.
				bool bModify = Global.netProEngine.ModifyProject( project );
				if(!bModify)
				{
					MessageBox.Show("修改失败！", "提示信息", MessageBoxButtons.OK , MessageBoxIcon.Asterisk);
				}
				else
				{
				    #region 发通知邮件

				    // Any exception while building or sending mail is swallowed, so a successful
				    // save still raises ModifyFinished and closes.
				    try
				    {
				        // s is the longer notice and s2 the shorter one; they go to SendMail as
				        // its third and second arguments.
				        string s = string.Format("项目通知，【新项目】【编号：{0}】 名称：{1}，请尽快安排项目处理。",
				                                 project.id.ToString(), project.name);
				        string s2 = string.Format("项目通知：【新项目】【编号：{0}】", project.id.ToString());
				        model.User user = null;

				        // The earlier branches already guarantee both conditions here, so the new
				        // manager is always looked up.
				        if (project.projectManager.Length > 0 && OldProjectManager != project.projectManager)
				        {
				            // No mail is sent when the user is not found or has an empty email.
				            user = Global.GetUserByName(project.projectManager);
				            if (user != null)
				            {
				                if (user.email.Length > 0)
				                {
				                    try
				                    {
				                        // Mail is skipped entirely when Global.isAppLocalVer is
				                        // set, and a send failure is ignored per recipient.
				                        if (!Global.isAppLocalVer)
				                        {
				                            Global.netEngine.SendMail(user.email, s2, s);
				                        }
				                    }
				                    catch
				                    {
				                    }
				                }
				            }

				            // The former manager is notified only if the project had one; the
				            // texts are replaced with a change notice first.
				            if (OldProjectManager.Length > 0)
				            {
				                s = string.Format("管理更改通知，【项目管理员更改】【编号：{0}】 名称：{1}，已指派新的管理员。",
				                                  project.id.ToString(), project.name);
				                s2 = string.Format("管理更改通知：【项目管理员更改】【编号：{0}】", project.id.ToString());

				                user = Global.GetUserByName(OldProjectManager);
				                if (user != null)
				                {
				                    if (user.email.Length > 0)
				                    {
				                        try
				                        {
				                            if (!Global.isAppLocalVer)
				                            {
				                                Global.netEngine.SendMail(user.email, s2, s);
				                            }
				                        }
				                        catch
				                        {
				                        }
				                    }
				                }
				            }
				        }
				    }
				    catch
				    {
				    }

				    #endregion

				    // Subscribers receive the saved project object through ModifyEventArgs.
				    if (ModifyFinished != null)
					{
						ModifyFinished(this, new ModifyEventArgs(project));
					}


					DialogResult = DialogResult.OK;
					Close();
				}
			}
		}

		/// <summary>
		/// 为窗体加载数据
		/// </summary>
		private void frmModifyProject_Load(object sender, System.EventArgs e)
		{
            // 设定各个角色的权限
            this.cbxProjectManager.Visible = (Global.User.types == 11 || Global.UserName.ToLower() == "admin");

			// 为源语言和目标语言加载数据
			model.Language[] languages = Global.Languages;
			// Both lists are cleared and filled from Global.Languages. If that array is null or
			// empty they stay as they were.
			AddLanguagesToComboBox(languages, cbxSourceLan, true);
			AddLanguagesToComboBox(languages, cbxTargetLan, true);

			// 在指定后台展示默认值
			SelectLanguageItemByLanId(cbxSourceLan, 1);
			// Defaults of id 1 and 2 remain selected when the project is not found or its language
			// ids match no item.
			SelectLanguageItemByLanId(cbxTargetLan, 2);

			// 装入数据
			model.Project project = Global.netProEngine.GetProjectById( ProjectId );
			// On a null project the form keeps its defaults, and OldProjectManager stays empty.
			if( project == null)
				return;

			// 获取旧的项目经理
			OldProjectManager = project.projectManager;

			edtCode.Text = project.code;

			// 显示项目
			edtCode.Text = project.id.ToString();
			edtName.Text = project.name;
			edtDesc.Text = project.description;
			SelectLanguageItemByLanId(cbxSourceLan, project.sourceLanguage);
			SelectLanguageItemByLanId(cbxTargetLan, project.targetLanguage);

            edtExStringJ.Text = project.exStringJ;
            edtExStringD.Text = project.exStringD;
            edtExStringE.Text = project.exStringE;
            edtExStringF.Text = project.exStringF;
            edtExStringG.Text = project.exStringG;
            edtExStringH.Text = project.exStringH;
            // The unit is set before price and counts because each recalculation in CacTotalPrice
            // reads cbxPriceUnit.Text to decide whether to divide by 1000.
            cbxPriceUnit.Text = project.exStringI;
            // Setting the price or the estimated count fires CacTotalPrice through their
            // TextChanged handlers, which rewrites both total boxes.
            edtPrice.Text = project.price.ToString();
            edtWorkCount0.Text = project.exIntC.ToString();
            edtCalcTotalPrice.Text = project.exIntD.ToString();
            edtPicDo.Text = Share.GetPropertyValueFromExInfo(project.exInfo, "picdo");



            // An empty first entry is added before the domains, so a project without a domain can
            // still show a blank value.
            edtDomain.Items.Add("");
            if (Global.Domains.Length > 0)
                Share.AddDomainsToComboBox(Global.Domains, this.edtDomain, false);
            // Text is assigned directly, so a domain missing from the list still shows as typed
            // text.
            this.edtDomain.Text = project.domain;

            edtDifficulty.Text = project.difficulty;

            try
            {
                // Any exception from setting the type text is ignored, leaving the box as it was.
                cbxProType.Text = project.exStringB;
            }
            catch 
            {
            
            }
            

			edtWorkCount.Text    = project.workCount.ToString();
			// Zero or negative counts show as blank. Example: a workCount of 0 gives "".
			if(project.workCount<=0)
				edtWorkCount.Text = "";
			edtRemark.Text       = project.remark;
            edtInfo.Text = project.exInfo;
			edtRequirement.Text  = project.requirement;
			edtPrice.Text        = project.price.ToString();
			// Blanking the price fires CacTotalPrice again, and with an unparsable price both
			// totals become "".
			if(project.price<=0)
				edtPrice.Text    = "";
			// The stored totals are written after the price and count fields so the recalculations
			// those fields trigger cannot overwrite them. A total of 0 or less shows blank.
			edtTotalPrice.Text    = project.totalPrice.ToString("f2");
			if(project.totalPrice<=0)
				edtTotalPrice.Text = "";


            // Replaces the unformatted value set earlier with two decimals. Example: 420 becomes
            // "420.00".
            this.edtCalcTotalPrice.Text = project.exIntD.ToString("f2");



            // 主客户
            int cusCount = Global.netCustomerEngine.GetCustomerCountByCondition("1=1");
            // The cached customer list is reloaded only when the server count differs from the
            // cached length. Same-size changes are therefore not picked up here.
            if (cusCount != Global.Customers.Length)
                Global.Customers = Global.netCustomerEngine.GetAllCustomer();

            this.edtCustomerContacter.Text = project.customerContacter;

		    model.Customer[] cus = Global.Customers;
			int j = cus.Length;
			// The blank first entry lets the selection be empty.
			cbxCustomer.Items.Add("");
			if(j>0)
			{
				Share.AddCustomersToComboBox(cus, this.cbxCustomer, false);
			}
			try
			{
				// The lookup expects an entry of the form "id=name". If none matches, IndexOf
				// gives -1, which clears the selection.
				cbxCustomer.SelectedIndex = cbxCustomer.Items.IndexOf(project.customer + "=" +Global.GetCustomerNameById(project.customer));
			}
			catch
			{
			}
			// 开始时间、截止时间
			try
			{
				// The text boxes get the raw stored strings first, in case the parses below fail.
				edtProBeginTime_.Text = project.beginDate;
				edtProEndTime_.Text   = project.endDate;
				// A successful parse fires the picker's ValueChanged, which rewrites the text box
				// in yyyy-MM-dd HH:mm:ss. The end text box then shows proEndDate rather than
				// endDate. If the first parse throws, the end picker is left unset.
				edtProBeginTime.Value = DateTime.Parse(project.beginDate);
				edtProEndTime.Value   = DateTime.Parse(project.proEndDate);
			}
			catch
			{}

			// The project manager list is loaded and preselected only when its panel reports
			// visible. Load failures are swallowed.
			if(pnlProjectManager.Visible)
				try
				{	
					Share.LoadProjectManagerToCombox(this.cbxProjectManager);

					Share.SelectItemByName(this.cbxProjectManager, project.projectManager);
				}
				catch
				{
				}
			pnlCustomerManager.Visible = false;
			if(pnlCustomerManager.Visible)
				try
				{	
					Share.LoadManagerToCombox(this.cbxCustomerManager);

					Share.SelectItemByName(this.cbxCustomerManager, project.customerManager);
				}
				catch
				{
				}

			try
			{
                // A pay state that matches none of the fixed entries gives index -1 and no
                // selection.
                cbxPayState.SelectedIndex = cbxPayState.Items.IndexOf(project.payState.Trim());
			}
			catch
			{
			}
			edtPaid.Text       = project.paidPrice.ToString("f2");
			edtPayDate.Text    = project.payDate;
            edtPayRemark.Text  = project.payRemark;
            try
            {
                // A parsable pay date is shortened to yyyy-MM-dd. Otherwise the raw string set
                // above remains.
                edtPayDate.Text    = DateTime.Parse(project.payDate).ToString("yyyy-MM-dd");
            }
            catch
            {
                
            }



			
		}

        private void groupBox1_Enter(object sender, System.EventArgs e)
        {
        }

        #region public

        /// <summary>
        /// 为下拉列表分配数据
        /// </summary>
        /// <param name="cbx"></param>
        public void AddLanguagesToComboBox(model.Language[] lans, ComboBox cbx)
        {
            // Null or empty input returns early and leaves the existing items untouched.
            if (lans == null || cbx == null)
                return;
            if (lans.Length < 1)
                return;

            // Items are Language objects shown by their name property; SelectLanguageItemByLanId
            // and GetSelectLanId cast them back.
            cbx.DisplayMember = "name";
            cbx.Items.Clear();
            cbx.Items.AddRange(lans);
        }

        /// <summary>
        /// 在指定后台展示语言
        /// </summary>
        /// <param name="cbx"></param>
        /// <param name="bClear">清除原有数据？</param>
        public void AddLanguagesToComboBox(model.Language[] lans, ComboBox cbx, bool bClear)
        {
            if (lans == null || cbx == null)
                return;
            if (lans.Length < 1)
                return;

            cbx.DisplayMember = "name";
            // Without bClear the languages are appended after any existing items.
            if (bClear)
                cbx.Items.Clear();
            cbx.Items.AddRange(lans);
        }

        /// <summary>
        /// 为指定语言选择语言项
        /// </summary>
        /// <param name="cbx"></param>
        /// <param name="lanId"></param>
        public void SelectLanguageItemByLanId(ComboBox cbx, int lanId)
        {
            if (cbx.Items.Count > 0)
            {
                model.Language lan = null;

                // Linear scan; the first item whose id matches is selected, and no match leaves
                // the selection unchanged.
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    try
                    {
                        lan = (model.Language)cbx.Items[i];
                    }
                    catch
                    {
                    }

                    // If the first item is not a Language, the cast fails, lan stays null and the
                    // method exits without selecting.
                    if (lan == null)
                        return;

                    if (lan.id == lanId)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        public int GetSelectLanId(ComboBox cbx)
        {
            // Returns -1 when the list is empty, nothing is selected, or the selection is not a
            // Language.
            int lanId = -1;
            if (cbx.Items.Count > 0)
            {
                model.Language lan = null;

                try
                {
                    lan = (model.Language)cbx.SelectedItem;
                }
                catch
                {
                }

                if (lan != null)
                {
                    lanId = lan.id;
                }
            }

            return lanId;
        }

        #region 用户应用（为客户经理分配事务）

        private void LoadManagerToCombox(ComboBox cbx)
        {
            // Only users whose types value is 1, 3, 4 or 5 are listed.
            string sqlCondition = "(types=1) or (types=3) or (types=4) or (types=5)";
            model.User[] users = Global.netUserEngine.GetUserByCondition(sqlCondition);

            // An empty result leaves the combo box as it was.
            if (users.Length < 1)
                return;

            // Items are User objects shown by TrueName, matching the casts in SelectItemById and
            // GetSelectId.
            cbx.DisplayMember = "TrueName";
            cbx.Items.Clear();
            cbx.Items.AddRange(users);
        }

        /// <summary>
        /// 为指定项目选择项目经理项
        /// </summary>
        /// <param name="cbx"></param>
        /// <param name="id"></param>
        public void SelectItemById(ComboBox cbx, int id)
        {
            if (cbx.Items.Count > 0)
            {
                model.User user = null;

                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    try
                    {
                        user = (model.User)cbx.Items[i];
                    }
                    catch
                    {
                    }

                    // A first item that is not a User ends the search with no selection.
                    if (user == null)
                        return;

                    if (user.id == id)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        public int GetSelectId(ComboBox cbx)
        {
            // -1 means no item is selected or the selection is not a User.
            int id = -1;
            if (cbx.Items.Count > 0)
            {
                model.User user = null;

                try
                {
                    user = (model.User)cbx.SelectedItem;
                }
                catch
                {
                }

                if (user != null)
                {
                    id = user.id;
                }
            }

            return id;
        }

        #endregion

        private void btnMore_Click(object sender, System.EventArgs e)
        {
            int vRealHeight = 599;
            int vBigHeight = 700;
            // Toggles the height: anything below 700 grows to 700, otherwise it shrinks to 599.
            if( Height<vBigHeight )
            {
                Height = vBigHeight;
            }
            else
            {
                Height = vRealHeight;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Carries the saved project to ModifyFinished handlers through a read-only property.
        /// </summary>
        public class ModifyEventArgs : EventArgs
		{
			private model.Project _project = null;

			public ModifyEventArgs(model.Project project)
			{
				_project = project;
			}

			public model.Project project
			{
				get
				{
					return _project;
				}
			}
		}

		/// <summary>
		/// Signature of the ModifyFinished event.
		/// </summary>
		public delegate void ModifyHandle(object sender, ModifyEventArgs e);

		private void dateTimePicker1PayDate_CloseUp(object sender, System.EventArgs e)
		{
		}

        private void edtWorkCount_TextChanged(object sender, System.EventArgs e)
        {
            int workCount = 0;
            // A non-numeric count shows a message and counts as 0; a bad price counts as 0
            // silently.
            string workCountText = edtWorkCount.Text.Trim();
            if (workCountText.Length > 0)
            {
                try
                {
                    workCount = int.Parse(workCountText);
                }
                catch
                {
                    MessageBox.Show("工作量必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            float fPrice = 0f;
            string priceText = edtPrice.Text.Trim();
            if (priceText.Length > 0)
            {
                try
                {
                    fPrice = float.Parse(priceText);
                }
                catch
                {
                }
            }
            // Always per thousand here, regardless of the chosen unit. Example: price 80 and count
            // 2500 give 200.
            float totalPrice = fPrice * workCount / 1000;
            if (totalPrice == 0)
            {
                if (priceText.Length > 0 && edtWorkCount.Text.Trim().Length > 0)
                    edtCalcTotalPrice.Text = "";
                edtCalcTotalPrice.Text = totalPrice.ToString("f2");
            }
            else
            {
                edtCalcTotalPrice.Text = totalPrice.ToString("f2");
            }
            // A blank count or price clears the estimated total, whatever was computed.
            if (edtWorkCount.Text.Trim().Length == 0 || edtPrice.Text.Trim().Length == 0)
            {
                edtCalcTotalPrice.Text = "";
            }
        }

		private void edtPrice_TextChanged(object sender, System.EventArgs e)
		{
			float fPrice = 0f;
			string str = edtPrice.Text.Trim();
			if(str.Length>0)
			{
				try
				{
					// Unlike the count, a bad price here shows a message; a bad count counts as 0
					// silently.
					fPrice = float.Parse(str);
				}
				catch
				{
					MessageBox.Show("单价必须是数值，请检查！", "提示信息", MessageBoxButtons.OK , MessageBoxIcon.Asterisk);
				}
			}

			int workCount = 0;
			try
			{
				workCount = int.Parse(edtWorkCount.Text.Trim());
			}
			catch{}

			

			// Same per-thousand formula as edtWorkCount_TextChanged. Example: price 120 and count
			// 3500 give 420.
			float totalPrice = fPrice*workCount/1000;

			if(totalPrice==0)
			{
				if(str.Length>0 && edtWorkCount.Text.Trim().Length>0)
					edtCalcTotalPrice.Text = "";
				edtCalcTotalPrice.Text = totalPrice.ToString("f2");
			}
			else{
				edtCalcTotalPrice.Text = totalPrice.ToString("f2");
			}
			if(edtWorkCount.Text.Trim().Length==0 || edtPrice.Text.Trim().Length==0)
			{
				edtCalcTotalPrice.Text = "";
			}
		}

		private void edtCalcTotalPrice_TextChanged(object sender, System.EventArgs e)
		{
			// Copies the estimate into the actual total, reformatted to two decimals when not
			// empty. Non-numeric text makes float.Parse throw.
			edtTotalPrice.Text = this.edtCalcTotalPrice.Text;

            if (this.edtCalcTotalPrice.Text.Length > 0)
            {
                edtTotalPrice.Text = float.Parse(edtCalcTotalPrice.Text.Trim()).ToString("f2");
            }


		}

		private void dateTimePicker1PayDate_ValueChanged(object sender, System.EventArgs e)
		{
			// Only the date part is kept. Example: a picked 2009-09-28 15:30 gives "2009-09-28".
			edtPayDate.Text = this.dateTimePicker1PayDate.Value.ToString("yyyy-MM-dd");
		}

		private void edtProBeginTime_ValueChanged(object sender, System.EventArgs e)
		{
			// Keeps the text copy in step with the picker, including when Load assigns the
			// picker's value.
			this.edtProBeginTime_.Text = this.edtProBeginTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
		}

		private void edtProEndTime_ValueChanged(object sender, System.EventArgs e)
		{
			this.edtProEndTime_.Text = this.edtProEndTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
		}

        private void cbxPriceUnit_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            // The unit labels follow the chosen unit. Any unit containing "千" after the first
            // character falls back to per-thousand-word labels, matching how CacTotalPrice divides
            // by 1000.
            if (this.cbxPriceUnit.Text != "")
            {
                // The full unit becomes the price label. Example: "元/页" gives "(元/页)".
                this.lblPriceUnit.Text = "(" + this.cbxPriceUnit.Text + ")";
                lblWorkCountUnit.Text = "(" + Share.Get2String(this.cbxPriceUnit.Text, '/') + ")";
                lblWorkCount0Unit.Text = lblWorkCountUnit.Text;

                if (this.cbxPriceUnit.Text.IndexOf("千") > 0)
                {
                    lblPriceUnit.Text = "(元/千字)";
                    lblWorkCountUnit.Text = "(字数)";
                    lblWorkCount0Unit.Text = lblWorkCountUnit.Text;
                }
            }
            else
            {
                lblPriceUnit.Text = "(元/千字)";
                lblWorkCountUnit.Text = "(字数)";
                lblWorkCount0Unit.Text = lblWorkCountUnit.Text;
            }


            // Totals are recomputed because the divide-by-1000 rule depends on the unit just
            // chosen.
            CacTotalPrice();


        }

        /// <summary>
        /// 计算总价
        /// </summary>
        private void CacTotalPrice()
        {
            #region 预估总价

            // A decimal count such as "1.5" or an empty input clears the total instead of showing
            // a partial value.
            try
            {


                // 统一折算成同一单位的总价
                float iUnitPrice = float.Parse(edtPrice.Text.Trim());
                // The estimate uses edtWorkCount0. A count outside the int range also fails to
                // parse and blanks the estimate.
                int iWordCount = int.Parse(edtWorkCount0.Text.Trim());

                float fTotal = 0;
                // Example: price 120 and count 3500 give 420000; under "元/千字" that becomes
                // 420.00, under "元/页" it stays 420000.00.
                fTotal = iUnitPrice * iWordCount;
                // Every unit containing "千" counts as per thousand, and so does an empty unit. All
                // other units, such as "元/中文字", multiply directly.
                if (cbxPriceUnit.Text.IndexOf("千") >= 0 || cbxPriceUnit.Text == "")
                    fTotal = fTotal / 1000;

                // Writing here fires only edtCalcTotalPrice_TextChanged_1, which does nothing, so
                // there is no further recalculation.
                edtCalcTotalPrice.Text = fTotal.ToString("f2");

            }
            catch
            {
                edtCalcTotalPrice.Text = "";
            }

            #endregion

            #region 实际总价

            // The actual total is computed the same way from edtWorkCount. A failure here blanks
            // only edtTotalPrice and leaves the estimate as set above.
            try
            {
                // 统一折算成同一单位的总价
                float iUnitPrice = float.Parse(edtPrice.Text.Trim());
                int iWordCount = int.Parse(edtWorkCount.Text.Trim());

                float fTotal = 0;
                fTotal = iUnitPrice * iWordCount;
                if (cbxPriceUnit.Text.IndexOf("千") >= 0 || cbxPriceUnit.Text == "")
                    fTotal = fTotal / 1000;


                edtTotalPrice.Text = fTotal.ToString("f2");


            }
            catch
            {
                edtTotalPrice.Text = "";
            }

            #endregion
        }

        private void edtPrice_TextChanged_1(object sender, System.EventArgs e)
        {
           // Every price edit recomputes both totals.
           CacTotalPrice(); 
        }

        private void edtWorkCount0_TextChanged(object sender, System.EventArgs e)
        {
            CacTotalPrice();
        }

        private void edtWorkCount_TextChanged_1(object sender, System.EventArgs e)
        {
            // The actual count recomputes totals only when Global.VerCode is "ST2". Otherwise
            // edtTotalPrice keeps its value while the count is edited.
            if (Global.VerCode == "ST2")
            {
                CacTotalPrice();
            }
        }

        /// <summary>
        /// Wired to the estimated total box; it does nothing, so writes from CacTotalPrice do not
        /// chain further.
        /// </summary>
        private void edtCalcTotalPrice_TextChanged_1(object sender, System.EventArgs e)
        {
            
        }
    }
}
