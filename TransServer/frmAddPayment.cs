/*
 * A dialog for requesting an invoice for a customer's orders. Picking a customer fills lvProject
 * with that customer's orders whose exIntI is 0, and each item's Tag holds its model.Project.
 * Checking items recomputes the invoice amount from the checked orders, and the same checked set
 * supplies the order list and the id=price list stored on the new model.Payment. On submit the
 * payment is saved through Global.netCustomerEngine, each checked order is set to exIntI = -1 and
 * saved, and a notice is mailed to users of types 20. The send buttons build the same payment but
 * only hand it to a mail dialog, without saving anything.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using model;

namespace TransServer
{
	public class frmAddPayment : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
		private System.ComponentModel.Container components = null;
        private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lnlRemark;
		private System.Windows.Forms.TextBox edtRemark;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.Label lblSourceLan;
        private System.Windows.Forms.Label lblWorkCount;
        private System.Windows.Forms.TextBox edtWorkCount;
        private System.Windows.Forms.Label lblPreEndTime;
        private System.Windows.Forms.Label lblProBeginTime;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbxCustomer;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.Label lblRequirement;
        private System.Windows.Forms.TextBox edtRequirement;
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
        private System.Windows.Forms.Button btnUnSel;
        private System.Windows.Forms.Button btnNoAll;
        private System.Windows.Forms.Button btnAll;
        /// <summary>
        /// Rows come from SetListViewItemValue(item, Project): column 1 holds the project id as
        /// text, and the Tag holds the Project itself. GetTotalPrice, GetProjectCodes and
        /// GetProjectCodesAndPayPrice all read these rows.
        /// </summary>
        private System.Windows.Forms.ListView lvProject;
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
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Read-only copy of the sum of the checked orders. CalcTotalPrice writes it, and the
        /// payment stores its text in exStringH.
        /// </summary>
        private System.Windows.Forms.TextBox edtTotalPriceH;
        private System.Windows.Forms.CheckBox chbxOnly100;
        private System.Windows.Forms.Button btnSelCustomer;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox edtExStringA;
        private System.Windows.Forms.Button btnSendChineseInvoiceMail;
        private System.Windows.Forms.Button btnSendEnglishInvoiceMail;
        /// <summary>
        /// Filled from the "发票类别" setting at load. Submit requires a non-empty value, which it
        /// stores in exStringD.
        /// </summary>
        private System.Windows.Forms.ComboBox edtInVoiceType;
        private System.Windows.Forms.Label label13;
        private Button btnSendInvoiceMail;
        private Label label10;

        /// <summary>
        /// Event payload that carries a single model.Project to subscribers of AddFinished.
        /// </summary>
        public class AddEventArgs : System.EventArgs
        {
            private model.Project _project;

            public AddEventArgs(model.Project project)
            {
                _project = project;
            }
            public model.Project project
            {
                get { return _project; }
            }
        }
        public delegate void AddHandle(object sender, AddEventArgs e);
        public event AddHandle AddFinished;


		public frmAddPayment()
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
            this.label10 = new System.Windows.Forms.Label();
            this.btnSendInvoiceMail = new System.Windows.Forms.Button();
            this.btnSendEnglishInvoiceMail = new System.Windows.Forms.Button();
            this.btnSendChineseInvoiceMail = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edtInVoiceType = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.edtExStringA = new System.Windows.Forms.TextBox();
            this.btnSelCustomer = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.edtTotalPriceH = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.edtTitle = new System.Windows.Forms.TextBox();
            this.edtRemark = new System.Windows.Forms.TextBox();
            this.btnCalcTotalPrice = new System.Windows.Forms.Button();
            this.lnlRemark = new System.Windows.Forms.Label();
            this.tabControlProject = new System.Windows.Forms.TabControl();
            this.tabPageCustomerFile = new System.Windows.Forms.TabPage();
            this.panel30 = new System.Windows.Forms.Panel();
            this.btnUnSel = new System.Windows.Forms.Button();
            this.btnNoAll = new System.Windows.Forms.Button();
            this.btnAll = new System.Windows.Forms.Button();
            this.lvProject = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader86 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader89 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader87 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader88 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.panel31 = new System.Windows.Forms.Panel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.chbxOnly100 = new System.Windows.Forms.CheckBox();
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
            this.lblPrice = new System.Windows.Forms.Label();
            this.edtPrice = new System.Windows.Forms.TextBox();
            this.cbxCustomer = new System.Windows.Forms.ComboBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.lblWorkCount = new System.Windows.Forms.Label();
            this.edtWorkCount = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.btnCopyCalcPrice = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblDesc = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblSourceLan = new System.Windows.Forms.Label();
            this.lblProBeginTime = new System.Windows.Forms.Label();
            this.lblPreEndTime = new System.Windows.Forms.Label();
            this.edtCalcTotalPrice = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCalcTotalPrice = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControlProject.SuspendLayout();
            this.tabPageCustomerFile.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel32.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.Lavender;
            this.pnlMain.Controls.Add(this.label10);
            this.pnlMain.Controls.Add(this.btnSendInvoiceMail);
            this.pnlMain.Controls.Add(this.btnSendEnglishInvoiceMail);
            this.pnlMain.Controls.Add(this.btnSendChineseInvoiceMail);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.label8);
            this.pnlMain.Controls.Add(this.btnCopyCalcPrice);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Controls.Add(this.lblDesc);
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
            this.pnlMain.Size = new System.Drawing.Size(706, 558);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(56, 519);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(173, 12);
            this.label10.TabIndex = 102;
            this.label10.Text = "提示：申请后在财务管理中处理";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSendInvoiceMail
            // 
            this.btnSendInvoiceMail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSendInvoiceMail.ForeColor = System.Drawing.Color.Blue;
            this.btnSendInvoiceMail.Location = new System.Drawing.Point(293, 515);
            this.btnSendInvoiceMail.Name = "btnSendInvoiceMail";
            this.btnSendInvoiceMail.Size = new System.Drawing.Size(120, 23);
            this.btnSendInvoiceMail.TabIndex = 101;
            this.btnSendInvoiceMail.Text = "发送费用结算表";
            this.btnSendInvoiceMail.Click += new System.EventHandler(this.btnSendInvoiceMail_Click);
            // 
            // btnSendEnglishInvoiceMail
            // 
            this.btnSendEnglishInvoiceMail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSendEnglishInvoiceMail.ForeColor = System.Drawing.Color.Blue;
            this.btnSendEnglishInvoiceMail.Location = new System.Drawing.Point(778, 337);
            this.btnSendEnglishInvoiceMail.Name = "btnSendEnglishInvoiceMail";
            this.btnSendEnglishInvoiceMail.Size = new System.Drawing.Size(121, 23);
            this.btnSendEnglishInvoiceMail.TabIndex = 100;
            this.btnSendEnglishInvoiceMail.Text = "发送英文结算表";
            this.btnSendEnglishInvoiceMail.Click += new System.EventHandler(this.btnSendEnglishInvoiceMail_Click);
            // 
            // btnSendChineseInvoiceMail
            // 
            this.btnSendChineseInvoiceMail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSendChineseInvoiceMail.ForeColor = System.Drawing.Color.Blue;
            this.btnSendChineseInvoiceMail.Location = new System.Drawing.Point(779, 297);
            this.btnSendChineseInvoiceMail.Name = "btnSendChineseInvoiceMail";
            this.btnSendChineseInvoiceMail.Size = new System.Drawing.Size(120, 23);
            this.btnSendChineseInvoiceMail.TabIndex = 99;
            this.btnSendChineseInvoiceMail.Text = "发送中文结算表";
            this.btnSendChineseInvoiceMail.Click += new System.EventHandler(this.btnSendChineseInvoiceMail_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.edtInVoiceType);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.edtExStringA);
            this.groupBox1.Controls.Add(this.btnSelCustomer);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.edtTotalPriceH);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.edtTitle);
            this.groupBox1.Controls.Add(this.edtRemark);
            this.groupBox1.Controls.Add(this.btnCalcTotalPrice);
            this.groupBox1.Controls.Add(this.lnlRemark);
            this.groupBox1.Controls.Add(this.tabControlProject);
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
            this.groupBox1.Controls.Add(this.lblPrice);
            this.groupBox1.Controls.Add(this.edtPrice);
            this.groupBox1.Controls.Add(this.cbxCustomer);
            this.groupBox1.Controls.Add(this.lblCustomer);
            this.groupBox1.Controls.Add(this.lblWorkCount);
            this.groupBox1.Controls.Add(this.edtWorkCount);
            this.groupBox1.Location = new System.Drawing.Point(19, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(665, 484);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // edtInVoiceType
            // 
            this.edtInVoiceType.Items.AddRange(new object[] {
            "",
            "国税发票",
            "地税发票",
            "代开发票",
            "不开票"});
            this.edtInVoiceType.Location = new System.Drawing.Point(551, 24);
            this.edtInVoiceType.Name = "edtInVoiceType";
            this.edtInVoiceType.Size = new System.Drawing.Size(91, 20);
            this.edtInVoiceType.TabIndex = 122;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(486, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 23);
            this.label13.TabIndex = 121;
            this.label13.Text = "发票类别";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(360, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 23);
            this.label6.TabIndex = 120;
            this.label6.Text = "发票项目";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtExStringA
            // 
            this.edtExStringA.BackColor = System.Drawing.Color.White;
            this.edtExStringA.Location = new System.Drawing.Point(421, 60);
            this.edtExStringA.MaxLength = 20;
            this.edtExStringA.Name = "edtExStringA";
            this.edtExStringA.Size = new System.Drawing.Size(222, 21);
            this.edtExStringA.TabIndex = 119;
            this.edtExStringA.Text = "翻译费";
            // 
            // btnSelCustomer
            // 
            this.btnSelCustomer.Location = new System.Drawing.Point(318, 20);
            this.btnSelCustomer.Name = "btnSelCustomer";
            this.btnSelCustomer.Size = new System.Drawing.Size(32, 23);
            this.btnSelCustomer.TabIndex = 118;
            this.btnSelCustomer.Text = "...";
            this.btnSelCustomer.UseVisualStyleBackColor = true;
            this.btnSelCustomer.Click += new System.EventHandler(this.btnSelCustomer_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(36, 440);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 23);
            this.label5.TabIndex = 101;
            this.label5.Text = "订单金额";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalPriceH
            // 
            this.edtTotalPriceH.BackColor = System.Drawing.Color.Gainsboro;
            this.edtTotalPriceH.Location = new System.Drawing.Point(99, 442);
            this.edtTotalPriceH.MaxLength = 20;
            this.edtTotalPriceH.Name = "edtTotalPriceH";
            this.edtTotalPriceH.ReadOnly = true;
            this.edtTotalPriceH.Size = new System.Drawing.Size(69, 21);
            this.edtTotalPriceH.TabIndex = 100;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(169, 444);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(197, 12);
            this.label3.TabIndex = 99;
            this.label3.Text = "(应收金额，为所选择订单费用之和)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(27, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 23);
            this.label1.TabIndex = 97;
            this.label1.Text = "发票抬头";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTitle
            // 
            this.edtTitle.BackColor = System.Drawing.Color.White;
            this.edtTitle.Location = new System.Drawing.Point(88, 60);
            this.edtTitle.MaxLength = 30;
            this.edtTitle.Name = "edtTitle";
            this.edtTitle.Size = new System.Drawing.Size(261, 21);
            this.edtTitle.TabIndex = 96;
            // 
            // edtRemark
            // 
            this.edtRemark.Location = new System.Drawing.Point(99, 377);
            this.edtRemark.MaxLength = 1000;
            this.edtRemark.Multiline = true;
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtRemark.Size = new System.Drawing.Size(455, 47);
            this.edtRemark.TabIndex = 13;
            // 
            // btnCalcTotalPrice
            // 
            this.btnCalcTotalPrice.Location = new System.Drawing.Point(568, 402);
            this.btnCalcTotalPrice.Name = "btnCalcTotalPrice";
            this.btnCalcTotalPrice.Size = new System.Drawing.Size(69, 23);
            this.btnCalcTotalPrice.TabIndex = 94;
            this.btnCalcTotalPrice.Text = "计算";
            this.btnCalcTotalPrice.Visible = false;
            this.btnCalcTotalPrice.Click += new System.EventHandler(this.btnCalcTotalPrice_Click);
            // 
            // lnlRemark
            // 
            this.lnlRemark.Location = new System.Drawing.Point(9, 376);
            this.lnlRemark.Name = "lnlRemark";
            this.lnlRemark.Size = new System.Drawing.Size(82, 23);
            this.lnlRemark.TabIndex = 25;
            this.lnlRemark.Text = "备注说明";
            this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControlProject
            // 
            this.tabControlProject.Controls.Add(this.tabPageCustomerFile);
            this.tabControlProject.Location = new System.Drawing.Point(26, 99);
            this.tabControlProject.Name = "tabControlProject";
            this.tabControlProject.SelectedIndex = 0;
            this.tabControlProject.Size = new System.Drawing.Size(623, 270);
            this.tabControlProject.TabIndex = 93;
            // 
            // tabPageCustomerFile
            // 
            this.tabPageCustomerFile.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCustomerFile.Controls.Add(this.panel30);
            this.tabPageCustomerFile.Controls.Add(this.panel31);
            this.tabPageCustomerFile.Controls.Add(this.panel32);
            this.tabPageCustomerFile.Location = new System.Drawing.Point(4, 22);
            this.tabPageCustomerFile.Name = "tabPageCustomerFile";
            this.tabPageCustomerFile.Size = new System.Drawing.Size(615, 244);
            this.tabPageCustomerFile.TabIndex = 6;
            this.tabPageCustomerFile.Text = "选择开票订单（未开票订单）";
            this.tabPageCustomerFile.Visible = false;
            // 
            // panel30
            // 
            this.panel30.AutoScroll = true;
            this.panel30.Controls.Add(this.btnUnSel);
            this.panel30.Controls.Add(this.btnNoAll);
            this.panel30.Controls.Add(this.btnAll);
            this.panel30.Controls.Add(this.lvProject);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel30.Location = new System.Drawing.Point(0, 8);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(615, 210);
            this.panel30.TabIndex = 29;
            // 
            // btnUnSel
            // 
            this.btnUnSel.Location = new System.Drawing.Point(534, 88);
            this.btnUnSel.Name = "btnUnSel";
            this.btnUnSel.Size = new System.Drawing.Size(68, 23);
            this.btnUnSel.TabIndex = 11;
            this.btnUnSel.Text = "反选";
            this.btnUnSel.Click += new System.EventHandler(this.btnMeetingModify_Click);
            // 
            // btnNoAll
            // 
            this.btnNoAll.Location = new System.Drawing.Point(534, 137);
            this.btnNoAll.Name = "btnNoAll";
            this.btnNoAll.Size = new System.Drawing.Size(68, 23);
            this.btnNoAll.TabIndex = 10;
            this.btnNoAll.Text = "全否";
            this.btnNoAll.Click += new System.EventHandler(this.btnMeetingDelete_Click);
            // 
            // btnAll
            // 
            this.btnAll.Location = new System.Drawing.Point(534, 39);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(68, 23);
            this.btnAll.TabIndex = 9;
            this.btnAll.Text = "全选";
            this.btnAll.Click += new System.EventHandler(this.btnMeetingAdd_Click);
            // 
            // lvProject
            // 
            this.lvProject.CheckBoxes = true;
            this.lvProject.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader86,
            this.columnHeader89,
            this.columnHeader87,
            this.columnHeader88,
            this.columnHeader1});
            this.lvProject.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvProject.FullRowSelect = true;
            this.lvProject.GridLines = true;
            this.lvProject.Location = new System.Drawing.Point(0, 0);
            this.lvProject.MultiSelect = false;
            this.lvProject.Name = "lvProject";
            this.lvProject.Size = new System.Drawing.Size(524, 210);
            this.lvProject.TabIndex = 7;
            this.lvProject.UseCompatibleStateImageBehavior = false;
            this.lvProject.View = System.Windows.Forms.View.Details;
            this.lvProject.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvProejct_ItemChecked);
            this.lvProject.SelectedIndexChanged += new System.EventHandler(this.lvProject_SelectedIndexChanged);
            this.lvProject.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvProejct_ColumnClick);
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
            this.panel32.BackColor = System.Drawing.SystemColors.Control;
            this.panel32.Controls.Add(this.chbxOnly100);
            this.panel32.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel32.Location = new System.Drawing.Point(0, 218);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(615, 26);
            this.panel32.TabIndex = 27;
            // 
            // chbxOnly100
            // 
            this.chbxOnly100.AutoSize = true;
            this.chbxOnly100.Checked = true;
            this.chbxOnly100.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxOnly100.Location = new System.Drawing.Point(26, 6);
            this.chbxOnly100.Name = "chbxOnly100";
            this.chbxOnly100.Size = new System.Drawing.Size(144, 16);
            this.chbxOnly100.TabIndex = 0;
            this.chbxOnly100.Text = "仅列出已结束订单项目";
            this.chbxOnly100.UseVisualStyleBackColor = true;
            this.chbxOnly100.CheckedChanged += new System.EventHandler(this.chbxOnly100_CheckedChanged);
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
            this.label9.Location = new System.Drawing.Point(512, 446);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(137, 12);
            this.label9.TabIndex = 55;
            this.label9.Text = "(元,实付金额,开票金额)";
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
            this.lblTotalPrice.Location = new System.Drawing.Point(382, 442);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(55, 23);
            this.lblTotalPrice.TabIndex = 54;
            this.lblTotalPrice.Text = "发票金额";
            this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalPrice
            // 
            this.edtTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtTotalPrice.Location = new System.Drawing.Point(441, 443);
            this.edtTotalPrice.MaxLength = 20;
            this.edtTotalPrice.Name = "edtTotalPrice";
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
            this.cbxCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCustomer.Location = new System.Drawing.Point(87, 21);
            this.cbxCustomer.Name = "cbxCustomer";
            this.cbxCustomer.Size = new System.Drawing.Size(230, 20);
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
            this.btnCancel.Location = new System.Drawing.Point(577, 515);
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
            // btnCopyCalcPrice
            // 
            this.btnCopyCalcPrice.Location = new System.Drawing.Point(763, 398);
            this.btnCopyCalcPrice.Name = "btnCopyCalcPrice";
            this.btnCopyCalcPrice.Size = new System.Drawing.Size(81, 23);
            this.btnCopyCalcPrice.TabIndex = 95;
            this.btnCopyCalcPrice.Text = "复制总计->";
            this.btnCopyCalcPrice.Click += new System.EventHandler(this.btnCopyCalcPrice_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(773, 256);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(353, 12);
            this.label2.TabIndex = 98;
            this.label2.Text = "（若发票抬头与客户名称不一致或金额不一致，请在备注中说明）";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(451, 515);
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
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(619, 478);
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
            // frmAddPayment
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(706, 558);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmAddPayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "订单发票申请";
            this.Load += new System.EventHandler(this.frmAddProject_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControlProject.ResumeLayout(false);
            this.tabPageCustomerFile.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel32.ResumeLayout(false);
            this.panel32.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

        private void DoAddMeetingFinished(object sender, frmAddMeeting.AddEventArgs e)
        {
            model.Meeting meeting = e.meeting;
            AddMeetingToListView(meeting, lvProject);
        }
        /// <summary>
        /// Writes the edited meeting into the first selected row. When nothing is selected,
        /// SelectedItems[0] throws, the catch swallows it, and the list and totals stay as they
        /// were.
        /// </summary>
        private void DoModifyMeetingFinished(object sender, frmAddMeeting.ModifyEventArgs e)
        {
            try
            {
                SetListViewItemValue(lvProject.SelectedItems[0], e.meeting);
                CalcTotalPrice();
            }
            catch
            {
            }

        }
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Checks run in this order: customer, then amount parsing, then title, invoice type,
        /// orders and a non-zero amount. After that the amount must match the order sum or a remark
        /// must be given. Any failure shows a message and returns before anything is saved.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // Index 0 is the blank entry that the load handler adds first, so a value below 1
            // means no real customer is chosen.
            if (cbxCustomer.SelectedIndex< 1)
            {
                MessageBox.Show("请选择开票客户。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            model.Payment obj = new model.Payment();
            obj.title = edtTitle.Text.Trim();
            // Semicolon-separated ids of the checked orders. An empty string here later blocks
            // submission.
            obj.members = GetProjectCodes();
            obj.code = "";
            obj.addUser = Global.UserName;
            obj.description = edtRemark.Text.Trim();
            obj.exStringC = cbxCustomer.Text;
            obj.exStringA = edtExStringA.Text.Trim();
            obj.exStringH = edtTotalPriceH.Text.Trim();
            obj.exStringD = "";
            // exStringD is still empty at this point, so exStringB becomes just the text of obj.id
            // as a new Payment holds it.
            obj.exStringB = obj.exStringD + obj.id.ToString();
            obj.exStringG = GetProjectCodesAndPayPrice();

            // Assigned after exStringB is built, so the invoice type does not become part of
            // exStringB.
            obj.exStringD = edtInVoiceType.Text.Trim();

            // An empty box and a non-numeric box both return here, before any other field is
            // checked.
            float price = 0;
            string v = edtTotalPrice.Text.Trim();
            if (v.Length > 0)
            {
                try
                {
                    price = float.Parse(v);
                }
                catch
                {
                    MessageBox.Show("发票金额必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                MessageBox.Show("发票金额必须填写，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            obj.price = price;

            // Only the first failing check is reported. Each branch ends the method without
            // saving.
            if (obj.title.Length < 1)
            {
                MessageBox.Show("发票抬头不能为空，请输入！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (obj.exStringD.Length<1)
            {
                MessageBox.Show("发票类别不能为空！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (obj.members.Length<1)
            {
                MessageBox.Show("必须选择订单！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if(obj.price==0)
            {
                MessageBox.Show("发票金额不能为0", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Rounds the amount to cents through its two-decimal text, so 1234.567 becomes
                // 1234.57.
                obj.price = float.Parse(obj.price.ToString("f2"));
                float totalPrice = GetTotalPrice();
                totalPrice = float.Parse(totalPrice.ToString("f2"));

                // The comparison uses two-decimal strings so that float noise does not count as a
                // difference. For example, an order sum of 99.999 and an amount of 100 both give
                // "100.00". On a real difference the remark becomes mandatory.
                if (obj.price.ToString("f2") != totalPrice.ToString("f2"))
                {                
                    if(obj.description.Length<1)
                    {
                        MessageBox.Show("发票金额与订单金额不一致时，必须填写备注！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                string failed = "";
                // Only the payment insert decides between the success path and the "增加失败" message.
                // Order updates that fail later do not undo the payment.
                bool isOK = Global.netCustomerEngine.AddPayment(obj);
                if (isOK)
                {
                    int i = 0;
                    // Each checked order gets exIntI = -1 and is saved. That value keeps it out of
                    // the exIntI=0 query the next time this customer is loaded. The id text of any
                    // order whose save fails or throws is collected in failed.
                    for (i = 0; i < lvProject.Items.Count; i++)
                    {
                        
                        try
                        {
                            Project project = (Project)(lvProject.Items[i].Tag);
                            if (lvProject.Items[i].Checked)
                            {
                                project.exIntI = -1;
                                if (!Global.netProEngine.ModifyProject(project))
                                    failed = failed + lvProject.Items[i].SubItems[1].Text + ";";
                            }
                        }
                        catch
                        {
                            // This catch covers a Tag that is not a Project. Only checked rows are
                            // reported, which matches the rows the try block would have saved.
                            if (lvProject.Items[i].Checked)
                                failed = failed + lvProject.Items[i].SubItems[1].Text + ";";
                        }
                    }
                    if (failed.Length > 0)
                        MessageBox.Show("申请已提交，但以下订单状态更新失败，请手动处理：" + failed.TrimEnd(';'), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                        MessageBox.Show("申请提交成功。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Close does not end this handler, so the mail steps below still run after the
                    // dialog is closed.
                    this.DialogResult = DialogResult.OK;
                    Close();
                    // The id used in the mail subject and body is whatever GetMaxPaymentId returns
                    // after the insert, not the id the payment was built with.
                    obj.id = Global.netCustomerEngine.GetMaxPaymentId();
                    string subject = string.Format("发票申请({0})", obj.id.ToString());

                    // A line break is appended to each value, so in the mail body every label
                    // after the first starts on its own line.
                    string body = string.Format("申请号：{0}发票类别：{1}发票抬头：{2}发票金额：{3}发票项目：{4}备注：{5}",
                        obj.id.ToString() + "\r\n",obj.exStringD + "\r\n",
                        obj.title + "\r\n", obj.price.ToString("f2") + "\r\n", obj.exStringA + "\r\n", obj.description + "\r\n");
                    // Recipients are the email column of sysuser rows with types=20. Each send has
                    // its own try, so one failing address does not stop the rest, and an empty
                    // result sends nothing.
                    string[] toaddrs = Global.netEngine.FindForStrings("select email from sysuser where types=20", "AppMain");
                    if (toaddrs.Length > 0)
                    {
                        for (i = 0; i < toaddrs.Length; i++)
                        {
                            try
                            {
                                Global.netEngine.SendMail(toaddrs[i], subject, body);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("增加失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }

            }
    
        }
      
    

        /// <summary>
        /// Builds "id=price" pairs for the checked orders, with each price in two decimals. Orders
        /// 12 and 15 with totals 300 and 450.5 give "12=300.00;15=450.50". With nothing checked the
        /// result is an empty string.
        /// </summary>
        string GetProjectCodesAndPayPrice()
        {
            string ss = "";
            for (int i=0;i<lvProject.Items.Count;i++)
            {
                if (!lvProject.Items[i].Checked)
                    continue;
                try
                {
                    // A row whose Tag is not a Project, or that lacks column 1, is skipped by the
                    // catch.
                    ss = ss + lvProject.Items[i].SubItems[1].Text + "=" + ((model.Project)(lvProject.Items[i].Tag)).totalPrice.ToString("f2") + ";";
                }
                catch
                {
                }
            }
            ss = ss.TrimEnd(';');
            return ss;
        }
        /// <summary>
        /// Loads the invoice types, fixes the height at 583, refreshes the cached customer list
        /// when needed, and fills the customer combo behind a leading blank entry.
        /// </summary>
        private void frmAddProject_Load(object sender, System.EventArgs e)
        {
            Share.GetEdtSettingValue("发票类别", edtInVoiceType);

            int nOrigHeight = 583;
            this.Height = nOrigHeight;
            // "1=1" counts every customer. The cache in Global.Customers is reloaded only when
            // that count differs from the cached length, so edits that keep the count the same are
            // not picked up.
            int count = Global.netCustomerEngine.GetCustomerCountByCondition("1=1");
            if (count != Global.Customers.Length)
                Global.Customers = Global.netCustomerEngine.GetAllCustomer();
            Customer[] customers = Global.Customers;
            int nCount = customers.Length;
            // Must stay the first item, because submit and the send buttons both treat
            // SelectedIndex 0 as no selection.
            cbxCustomer.Items.Add("");
            if(nCount>0)
            {
                Share.AddCustomersToComboBox(customers, cbxCustomer, Global.User, false);
            }
            // The column-click handler sorts through this comparer.
            lvProject.ListViewItemSorter = new Sorter.ListViewColumnSorter();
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
        /// Toggles the height: below 683 it grows to 683, and otherwise it returns to 583, the same
        /// value the load handler sets.
        /// </summary>
        private void btnMore_Click(object sender, System.EventArgs e)
        {
            int nOrigHeight = 583;
            int nNewHeight = 683;
            if (this.Height < nNewHeight)
            {
                this.Height = nNewHeight;
            }
            else
                this.Height = nOrigHeight;
        }

        private void edtRequirement_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The parse only decides whether a warning appears. CacTotalPrice reads the text box again
        /// itself, so it runs even after the warning.
        /// </summary>
        private void edtPrice_TextChanged(object sender, EventArgs e)
        {
            float price = 0;
            string v = edtPrice.Text.Trim();
            if (v.Length > 0)
            {
                try
                {
                    price = float.Parse(v);
                }
                catch
                {
                    MessageBox.Show("单价必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            CacTotalPrice();
        }

        /// <summary>
        /// Same pattern as edtPrice_TextChanged, but the work count must parse as an int. A value
        /// such as "12.5" triggers the warning.
        /// </summary>
        private void edtWorkCount_TextChanged(object sender, EventArgs e)
        {
            int workCount = 0;
            string v = edtWorkCount.Text.Trim();
            if (v.Length > 0)
            {
                try
                {
                    workCount = int.Parse(v);
                }
                catch
                {
                    MessageBox.Show("工作量必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            CacTotalPrice();
        }

        private void edtCalcTotalPrice_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Only warns about non-numeric text. The amount is parsed again when the form is
        /// submitted.
        /// </summary>
        private void edtTotalPrice_TextChanged(object sender, EventArgs e)
        {
            float price = 0;
            string v = edtTotalPrice.Text.Trim();
            if (v.Length > 0)
            {
                try
                {
                    price = float.Parse(v);
                }
                catch
                {
                    MessageBox.Show("金额必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

        }
        /// <summary>
        /// Unit price must parse as float and work count as int, or the matching result box is cleared.
        /// For example, 30 and 1000 give "30000" for the planned total and "30000.00" for the
        /// actual total.
        /// </summary>
        void CacTotalPrice()
        {
            try//计算计划价格
            {
                float price = float.Parse(edtPrice.Text.Trim());
                int workCount = int.Parse(edtWorkCount0.Text.Trim());
                float n1 = ((float)(price * workCount));
                edtCalcTotalPrice.Text = n1.ToString("f0");
            }
            catch
            {
                edtCalcTotalPrice.Text = "";
            }
            try//计算实际价格
            {
                float price = float.Parse(edtPrice.Text.Trim());
                int workCount = int.Parse(edtWorkCount.Text.Trim());
                float n1 = ((float)(price * workCount));
                // Overwrites edtTotalPrice, the box the submit path reads. CalcTotalPrice writes
                // the same box from the checked orders, so whichever of the two runs last sets the
                // invoice amount.
                edtTotalPrice.Text = n1.ToString("f2");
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

        private void btnMeetingAdd_Click(object sender, EventArgs e)
        {
            SetListViewAllCheck(lvProject, true);
        }
        /// <summary>
        /// Does nothing for a null or empty list. Each Checked assignment raises ItemChecked, so
        /// the invoice amount is recomputed once per item.
        /// </summary>
        public void SetListViewAllCheck(System.Windows.Forms.ListView lv,bool isChecked)
        {
            if (lv == null)
                return;
            if (lv.Items.Count < 1)
                return;

            for (int i = 0; i < lv.Items.Count; i++)
            {
                lv.Items[i].Checked=isChecked;
            }
        }
        /// <summary>
        /// Flips every item's check state. With items A checked and B unchecked, the result is A
        /// unchecked and B checked.
        /// </summary>
        public void DeSelListViewCheck(System.Windows.Forms.ListView lv)
        {
            if (lv == null)
                return;
            if (lv.Items.Count < 1)
                return;

            for (int i = 0; i < lv.Items.Count; i++)
            {
                lv.Items[i].Checked = !lv.Items[i].Checked;
            }
        }
        /// <summary>
        /// Appends a row for the meeting and recomputes the amount. A null meeting adds nothing.
        /// </summary>
        public void AddMeetingToListView(model.Meeting obj, System.Windows.Forms.ListView lv)
        {
            if (obj != null)
            {
                System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
                lv.Items.Add(item);
                SetListViewItemValue(item, obj);
                CalcTotalPrice();
            }

        }
        /// <summary>
        /// item.Text becomes the list's item count, which already includes this item, so the first
        /// row added shows "1". beginDate is reformatted to yyyy-MM-dd when it parses, and
        /// otherwise shown as stored.
        /// </summary>
        public void SetListViewItemValue(System.Windows.Forms.ListViewItem item, model.Meeting obj)
        {
            
            string date;
            if (item == null)
                return;
            if (obj != null)
            {
                item.SubItems.Clear();
                item.Tag = obj;
                item.Text = lvProject.Items.Count.ToString();
                date = obj.beginDate;
                item.SubItems.Add(obj.meetingName);
                try
                {
                    date = System.DateTime.Parse(obj.beginDate).ToString("yyyy-MM-dd");
                }
                catch
                {
                }
                item.SubItems.Add(date);
                item.SubItems.Add(obj.meetingPlace);
                item.SubItems.Add(obj.totalPrice.ToString("f2"));

            }
        }

        private void btnCalcTotalPrice_Click(object sender, EventArgs e)
        {
            CalcTotalPrice();
        }
        /// <summary>
        /// Writes the same checked-order sum to the editable amount and to its read-only copy,
        /// replacing any amount typed by hand.
        /// </summary>
        void CalcTotalPrice()
        {
            float v = GetTotalPrice();
            edtTotalPrice.Text =v.ToString("f2");
            edtTotalPriceH.Text =v.ToString("f2");
        }
        /// <summary>
        /// Adds totalPrice over checked rows whose Tag is a Project, and other rows fall into the
        /// catch. For example, 300 and 450.5 give 750.5. With nothing checked the result is 0,
        /// which submit rejects.
        /// </summary>
        float GetTotalPrice()
        {
            float ssv = 0;
            int i = 0;
            for (i = 0; i < lvProject.Items.Count; i++)
            {
                if (!lvProject.Items[i].Checked)
                    continue;
                try
                {
                    ssv = ssv + ((model.Project)(lvProject.Items[i].Tag)).totalPrice;
                }
                catch
                {
                }
            }
            float nv = 0;
            return ssv+nv;
        }
        /// <summary>
        /// Reads the id text from column 1 of each checked row. Orders 12 and 15 give "12;15", with
        /// the trailing separator trimmed.
        /// </summary>
        string GetProjectCodes()
        {
            string ss = "";
            for (int i = 0; i < lvProject.Items.Count; i++)
            {
                if (!lvProject.Items[i].Checked)
                    continue;
                try
                {
                    ss = ss + lvProject.Items[i].SubItems[1].Text + ";";
                }
                catch
                {
                }
            }
            ss = ss.TrimEnd(';');
            return ss;
        }

        /// <summary>
        /// Copies the computed total (edtCalcTotalPrice) into the invoice amount as text, so an
        /// empty total clears the amount.
        /// </summary>
        private void btnCopyCalcPrice_Click(object sender, EventArgs e)
        {
            edtTotalPrice.Text = edtCalcTotalPrice.Text;
        }

        private void btnMeetingModify_Click(object sender, EventArgs e)
        {
            DeSelListViewCheck(lvProject);

        }
        /// <summary>
        /// An exception from the lookup leaves obj as it was passed in, for example when the
        /// selected Tag is a Project rather than a Meeting. The result then depends on that
        /// incoming value.
        /// </summary>
        public bool CheckSelect(ref model.Meeting obj, bool showMessage)
        {
            bool b = false; ;
            try
            {
                obj = GetSelectedMeetingFromListView(lvProject);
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
                if (showMessage)
                {
                    MessageBox.Show("请先选择一个记录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }

            }
            return b;

        }
        /// <summary>
        /// Returns null when the list is empty or nothing is selected. Otherwise it casts the first
        /// selected item's Tag to Meeting.
        /// </summary>
        public model.Meeting GetSelectedMeetingFromListView(System.Windows.Forms.ListView lv)
        {
            model.Meeting meeting = null;
            if (lv.Items.Count < 1)
                return meeting;
            if (lv.SelectedItems.Count < 1)
                return meeting;
            System.Windows.Forms.ListViewItem item = lv.SelectedItems[0];
            meeting = (model.Meeting)(item.Tag);
            return meeting;
        }
        /// <summary>
        /// Same lookup as GetSelectedMeetingFromListView, but the Tag is cast to model.Device.
        /// </summary>
        public model.Device GetSelectedDeviceFromListView(System.Windows.Forms.ListView lv)
        {
            model.Device obj = null;
            if (lv.Items.Count < 1)
                return obj;
            if (lv.SelectedItems.Count < 1)
                return obj;
            System.Windows.Forms.ListViewItem item = lv.SelectedItems[0];
            obj = (model.Device)(item.Tag);
            return obj;

        }

        /// <summary>
        /// Opens frmAddMeeting with IsView set on the selected meeting. It returns without opening
        /// anything when CheckSelect finds no meeting.
        /// </summary>
        private void btnMeetingView_Click(object sender, EventArgs e)
        {

            model.Meeting meeting = null;
            if (!CheckSelect(ref meeting, true))
                return;
            frmAddMeeting frm = new frmAddMeeting();
            frm.IsView = true;
            frm.obj = meeting;
            frm.ShowDialog();
        }

        private void btnMeetingDelete_Click(object sender, EventArgs e)
        {
            SetListViewAllCheck(lvProject,false);
        }

        private void label18_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Changing the customer clears the title, orders, remark and amount. The customer value is
        /// whatever Share.Get1String extracts from the combo text using '='. When that value is an
        /// integer it is used to look up the invoice title, and in every case it filters the
        /// orders.
        /// </summary>
        private void cbxCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            edtTitle.Text = "";
            lvProject.Items.Clear();
            edtRemark.Text = "";
            edtTotalPrice.Text = "";
            string v = Share.Get1String(cbxCustomer.Text.Trim(),'=');
            if(v.Length>0)
            {
                try
                {
                    int customerId;
                    if (int.TryParse(v, out customerId))
                        edtTitle.Text = Global.netEngine.FindForString(string.Format("select shortname from Customer where id ={0}", customerId), "Customer");
                }
                catch
                {
                }


                model.Project[] projects = new model.Project[0];
                // Single quotes are doubled so that the value stays inside the SQL string literal.
                // Only orders with exIntI=0, those not yet marked by a submitted request, are
                // fetched.
                string s = string.Format("customer='{0}' and exIntI=0", v.Replace("'", "''"));
                projects = Global.netProEngine.GetProjectByCondition(s);
                AddProjectsToListView(projects, lvProject);

            }

        }
        /// <summary>
        /// When chbxOnly100 is checked, an order is kept only if its state is 100 or its exStringB
        /// equals "结算订单". An order whose exStringB equals "询价订单" is always left out. An exception
        /// ends the loop but keeps the rows added so far.
        /// </summary>
        public void AddProjectsToListView(model.Project[] projects, System.Windows.Forms.ListView lv)
        {
            lv.Items.Clear();
            if (projects.Length < 1)
            {
                return;
            }

            try
            {
                model.Project project = null;


                for (int i = 0; i < projects.Length; i++)
                {
                    project = projects[i];

                    if (chbxOnly100.Checked)
                    {
                        //列出所有已结束的项目
                        if (!(project.state == 100)&&project.exStringB!="结算订单")
                            continue;
                    }
                    if (project.exStringB == "询价订单")
                        continue;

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
        /// <summary>
        /// Visibility depends on the user's types. Type 4 sees its own orders plus those whose
        /// customerManager is in Global.UserCanManageUserNamesArr, type 5 sees only its own, and
        /// every other type sees all. Ownership is a case-insensitive match of customerManager
        /// against the user name.
        /// </summary>
        public void AddProjectToListView(model.Project project, System.Windows.Forms.ListView lv)
        {

            if (project != null)
            {
                if (Global.User.types == 3)
                {
                }
                else if (Global.User.types == 4)
                {
                    if (project.customerManager.ToLower().Trim() != Global.UserName.ToLower())
                    {
                        //如果能管理此用户，则显示。
                        //如果不能管理此用户，则不显示。
                        if (!Share.IsStringInArray(project.customerManager, Global.UserCanManageUserNamesArr))
                        {
                            return;
                        }
                    }
                }
                else if (Global.User.types == 5)
                {
                    if (project.customerManager.ToLower().Trim() != Global.UserName.ToLower())
                    {
                        return;
                    }
                }
                else
                {
                }

                System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
                lv.Items.Add(item);
                SetListViewItemValue(item, project);
            }

        }
        public void InsertProjectToListView(model.Project project, System.Windows.Forms.ListView lv, int index)
        {

            if (project != null)
            {
                System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
                lv.Items.Insert(index, item);
                SetListViewItemValue(item, project);
            }

        }
        /// <summary>
        /// The checkbox column text is left empty, and the columns that follow are id, name,
        /// creation date, state name and total price. An unparseable createDate leaves the date
        /// column blank.
        /// </summary>
        public void SetListViewItemValue(System.Windows.Forms.ListViewItem item, model.Project obj)
        {
            string btime;
            if (item == null)
                return;

            if (obj != null)
            {
                item.SubItems.Clear();
                item.Tag = obj;
                item.Text ="";

                if (obj.code.Length > 0)
                {
                    item.SubItems.Add( obj.id.ToString());
                }
                else
                {
                    item.SubItems.Add(obj.id.ToString());
                }
                item.SubItems.Add(obj.name);
                btime = "";
                try
                {
                    btime = System.DateTime.Parse(obj.createDate).ToString("yyyy-MM-dd");
                }
                catch
                {
                }
                item.SubItems.Add(btime);
                string s = Global.GetProjectStateName(obj);
                item.SubItems.Add(s);
                item.SubItems.Add(obj.totalPrice.ToString("f2"));

            }   
        }

        /// <summary>
        /// Every check or uncheck recomputes the sum. This includes changes made by the all, none
        /// and invert buttons.
        /// </summary>
        private void lvProejct_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            CalcTotalPrice();
        }


        /// <summary>
        /// Reloads the current customer's orders under the new filter. It clears the amount but
        /// keeps the title and remark, and any exception leaves the list as far as it was filled.
        /// </summary>
        private void chbxOnly100_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                lvProject.Items.Clear();
                edtTotalPrice.Text = "";
                string v = Share.Get1String(cbxCustomer.Text.Trim(), '=');
                if (v.Length > 0)
                {
                    
                    model.Project[] projects = new model.Project[0];
                    string s = string.Format("customer='{0}' and exIntI=0", v.Replace("'", "''"));
                    projects = Global.netProEngine.GetProjectByCondition(s);
                    AddProjectsToListView(projects, lvProject);

                }

            }
            catch
            {
            }

        }

        /// <summary>
        /// When the chosen name matches an entry, assigning Text to this DropDownList combo selects
        /// it. That raises cbxCustomer_SelectedIndexChanged, which reloads the orders.
        /// </summary>
        private void btnSelCustomer_Click(object sender, EventArgs e)
        {
            frmSelectOneCustomer frm = new frmSelectOneCustomer();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                cbxCustomer.Text = frm.SelectedCustomer;
            }
        }

        /// <summary>
        /// Sorts by the clicked column using the sorter installed at load.
        /// </summary>
        private void lvProejct_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            Sorter.ListViewColumnSorter.Sort(sender, e.Column);
        }

        private void btnSendChineseInvoiceMail_Click(object sender, EventArgs e)
        {
            Act_SendInvoiceMail(false);
        }

        private void btnSendEnglishInvoiceMail_Click(object sender, EventArgs e)
        {
            Act_SendInvoiceMail(true);
        }
        /// <summary>
        /// Builds the same payment fields as submit, without the invoice type or the two-decimal
        /// rounding, and never saves it. The payment is passed to the mail dialog with PaymentId
        /// -1.
        /// </summary>
        void Act_SendInvoiceMail(bool isEnglish)
        {

            if (cbxCustomer.SelectedIndex < 1)
            {
                MessageBox.Show("请选择开票客户。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            model.Payment obj = new model.Payment();
            obj.title = edtTitle.Text.Trim();
            obj.members = GetProjectCodes();
            obj.code = "";
            obj.addUser = Global.UserName;
            obj.description = edtRemark.Text.Trim();
            obj.exStringC = cbxCustomer.Text;
            obj.exStringA = edtExStringA.Text.Trim();
            obj.exStringH = edtTotalPriceH.Text.Trim();
            obj.exStringD = "";
            obj.exStringB = obj.exStringD + obj.id.ToString();
            obj.exStringG = GetProjectCodesAndPayPrice();


            float price = 0;
            string v = edtTotalPrice.Text.Trim();
            if (v.Length > 0)
            {
                try
                {
                    price = float.Parse(v);
                }
                catch
                {
                    MessageBox.Show("发票金额必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                MessageBox.Show("发票金额必须填写，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            obj.price = price;

            if (obj.title.Length < 1)
            {
                MessageBox.Show("发票抬头不能为空，请输入！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (obj.members.Length < 1)
            {
                MessageBox.Show("必须选择订单！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (obj.price == 0)
            {
                MessageBox.Show("发票金额不能为0", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                float totalPrice = GetTotalPrice();
                // Compares the raw floats, so any difference asks for confirmation rather than
                // requiring a remark. Answering anything but Yes cancels the send.
                if(obj.price!=totalPrice)
                {
                    if(MessageBox.Show("发票金额与订单金额不一致，是否继续发送？","提示信息",MessageBoxButtons.YesNo,MessageBoxIcon.Question)!=DialogResult.Yes)
                    {
                        return;
                    }
                }

                Mailer.frmSendInvoiceMail frm = new Mailer.frmSendInvoiceMail();
                frm.IsEnglishMail = isEnglish;
                frm.PaymentId = -1;
                frm.Payment = obj;
                if(frm.ShowDialog()==DialogResult.OK)
                {

                }
            }
        }

        private void lvProject_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends the Chinese-language sheet, the same as btnSendChineseInvoiceMail_Click.
        /// </summary>
        private void btnSendInvoiceMail_Click(object sender, EventArgs e)
        {
            Act_SendInvoiceMail(false);
        }
    }
}
