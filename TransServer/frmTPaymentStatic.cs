/*
 * Shows payment records in a list with running totals and exports them to an Excel workbook. On
 * load the form fills the person combo from distinct ExStringA values of Payment rows, adding
 * names found through TWin and through the user engine, and presets the date range to the current
 * month. A search builds a SQL condition from the combo text and the optional date range, fetches
 * payments, and turns each one into a main row plus one extra row per further '|' part of its
 * exInfo. GetTotalPrice then sums three amount columns into the read-only boxes. Export writes the
 * list, the period and those totals to a new sheet.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Web;

namespace TransServer
{
	/// <summary>
	/// The list lv1 has thirteen columns in this order: name, payment id, title, payable before
	/// tax, tax, paid after tax, split amount, bank name, account, holder name, holder ID, status
	/// (width 0) and description. Several methods index sub-items by these positions.
	/// </summary>
	public class frmTPaymentStatic : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		public string FUsers="";
		/// <summary>
		/// BeginDate and EndDate hold formatted bounds while the date filter is on, and "-1" when
		/// it is off; btnSearch1_Click sets both.
		/// </summary>
		public string BeginDate="-1";
		public string EndDate="-1";

		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip tipTool;
		private System.Windows.Forms.GroupBox gbxMain;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ColumnHeader columnHeader10;
		private System.Windows.Forms.ColumnHeader columnHeader11;
		private System.Windows.Forms.ColumnHeader columnHeader12;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Button btnCancel1;
		private System.Windows.Forms.Button btnSearch1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.CheckBox chbxLanWay;
		private System.Windows.Forms.ComboBox cbxSourceLan;
		private System.Windows.Forms.Label lblTo;
		private System.Windows.Forms.ComboBox cbxTargetLan;
		private System.Windows.Forms.ComboBox cbxUser;
		private System.Windows.Forms.Label lblUser;
		private System.Windows.Forms.CheckBox chbxDate;
		private System.Windows.Forms.CheckBox chbxOpenAsExcelAfterStatic;
		private System.Windows.Forms.CheckBox chbxNowProject;
		private System.Windows.Forms.Button btnExport;
		private System.Windows.Forms.ListView lv1;
		private System.Windows.Forms.ColumnHeader columnHeader31;
		private System.Windows.Forms.ColumnHeader columnHeader14;
		private System.Windows.Forms.ColumnHeader columnHeader16;
		private System.Windows.Forms.ColumnHeader columnHeader28;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox edtTotalPriceH;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox edtTotalInvoicePrice;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnSelCustomer;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DateTimePicker edtEndTime;
		private System.Windows.Forms.DateTimePicker edtBeginTime;
		private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.SaveFileDialog dlgFile;
		private System.Windows.Forms.CheckBox chbxIncludeProjectCodes;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader13;
        private Label label4;
        private TextBox edtTotalTaxPrice;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader17;

		public frmTPaymentStatic()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Releases the components container, which owns imageList2 and tipTool, before the base
		/// form is disposed.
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Creates and lays out the controls. It wires the handlers for Load, search, cancel
		/// search, export, the "..." picker, the close button and lv1's ColumnClick
		/// (lv1_ColumnClick_1).
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chbxIncludeProjectCodes = new System.Windows.Forms.CheckBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.edtEndTime = new System.Windows.Forms.DateTimePicker();
            this.edtBeginTime = new System.Windows.Forms.DateTimePicker();
            this.btnSelCustomer = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chbxLanWay = new System.Windows.Forms.CheckBox();
            this.cbxSourceLan = new System.Windows.Forms.ComboBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.cbxTargetLan = new System.Windows.Forms.ComboBox();
            this.cbxUser = new System.Windows.Forms.ComboBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.btnCancel1 = new System.Windows.Forms.Button();
            this.btnSearch1 = new System.Windows.Forms.Button();
            this.chbxDate = new System.Windows.Forms.CheckBox();
            this.gbxMain = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.edtTotalTaxPrice = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.edtTotalInvoicePrice = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.edtTotalPriceH = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lv1 = new System.Windows.Forms.ListView();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.chbxOpenAsExcelAfterStatic = new System.Windows.Forms.CheckBox();
            this.chbxNowProject = new System.Windows.Forms.CheckBox();
            this.tipTool = new System.Windows.Forms.ToolTip(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.dlgFile = new System.Windows.Forms.SaveFileDialog();
            this.pnlMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.gbxMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.gbxMain);
            this.pnlMain.Controls.Add(this.chbxOpenAsExcelAfterStatic);
            this.pnlMain.Controls.Add(this.chbxNowProject);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(817, 546);
            this.pnlMain.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chbxIncludeProjectCodes);
            this.groupBox1.Controls.Add(this.btnExport);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.edtEndTime);
            this.groupBox1.Controls.Add(this.edtBeginTime);
            this.groupBox1.Controls.Add(this.btnSelCustomer);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.cbxUser);
            this.groupBox1.Controls.Add(this.lblUser);
            this.groupBox1.Controls.Add(this.btnCancel1);
            this.groupBox1.Controls.Add(this.btnSearch1);
            this.groupBox1.Controls.Add(this.chbxDate);
            this.groupBox1.Location = new System.Drawing.Point(21, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(770, 102);
            this.groupBox1.TabIndex = 110;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // chbxIncludeProjectCodes
            // 
            this.chbxIncludeProjectCodes.Checked = true;
            this.chbxIncludeProjectCodes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxIncludeProjectCodes.Enabled = false;
            this.chbxIncludeProjectCodes.Location = new System.Drawing.Point(511, 64);
            this.chbxIncludeProjectCodes.Name = "chbxIncludeProjectCodes";
            this.chbxIncludeProjectCodes.Size = new System.Drawing.Size(175, 24);
            this.chbxIncludeProjectCodes.TabIndex = 115;
            this.chbxIncludeProjectCodes.Text = "导出结果中包含银行卡信息";
            // 
            // btnExport
            // 
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnExport.Location = new System.Drawing.Point(511, 27);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(130, 24);
            this.btnExport.TabIndex = 110;
            this.btnExport.Text = "导出结果";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(223, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 114;
            this.label2.Text = "至";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtEndTime
            // 
            this.edtEndTime.CustomFormat = "yyyy年MM月dd日 23:59:59";
            this.edtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtEndTime.Location = new System.Drawing.Point(252, 62);
            this.edtEndTime.Name = "edtEndTime";
            this.edtEndTime.Size = new System.Drawing.Size(109, 21);
            this.edtEndTime.TabIndex = 113;
            // 
            // edtBeginTime
            // 
            this.edtBeginTime.CustomFormat = "yyyy年MM月dd日 00:00:00";
            this.edtBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtBeginTime.Location = new System.Drawing.Point(104, 62);
            this.edtBeginTime.Name = "edtBeginTime";
            this.edtBeginTime.Size = new System.Drawing.Size(109, 21);
            this.edtBeginTime.TabIndex = 112;
            this.edtBeginTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
            // 
            // btnSelCustomer
            // 
            this.btnSelCustomer.Location = new System.Drawing.Point(366, 27);
            this.btnSelCustomer.Name = "btnSelCustomer";
            this.btnSelCustomer.Size = new System.Drawing.Size(27, 23);
            this.btnSelCustomer.TabIndex = 111;
            this.btnSelCustomer.Text = "...";
            this.btnSelCustomer.Click += new System.EventHandler(this.btnSelCustomer_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.chbxLanWay);
            this.panel3.Controls.Add(this.cbxSourceLan);
            this.panel3.Controls.Add(this.lblTo);
            this.panel3.Controls.Add(this.cbxTargetLan);
            this.panel3.Location = new System.Drawing.Point(12, 120);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(364, 32);
            this.panel3.TabIndex = 66;
            this.panel3.Visible = false;
            // 
            // chbxLanWay
            // 
            this.chbxLanWay.Location = new System.Drawing.Point(8, 0);
            this.chbxLanWay.Name = "chbxLanWay";
            this.chbxLanWay.Size = new System.Drawing.Size(77, 24);
            this.chbxLanWay.TabIndex = 55;
            this.chbxLanWay.Text = "语言方向";
            // 
            // cbxSourceLan
            // 
            this.cbxSourceLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSourceLan.Location = new System.Drawing.Point(85, 2);
            this.cbxSourceLan.Name = "cbxSourceLan";
            this.cbxSourceLan.Size = new System.Drawing.Size(108, 20);
            this.cbxSourceLan.TabIndex = 51;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(200, 5);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(17, 12);
            this.lblTo.TabIndex = 56;
            this.lblTo.Text = "->";
            this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxTargetLan
            // 
            this.cbxTargetLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTargetLan.Location = new System.Drawing.Point(228, 3);
            this.cbxTargetLan.Name = "cbxTargetLan";
            this.cbxTargetLan.Size = new System.Drawing.Size(113, 20);
            this.cbxTargetLan.TabIndex = 52;
            // 
            // cbxUser
            // 
            this.cbxUser.DisplayMember = "name";
            this.cbxUser.Location = new System.Drawing.Point(103, 28);
            this.cbxUser.Name = "cbxUser";
            this.cbxUser.Size = new System.Drawing.Size(258, 20);
            this.cbxUser.TabIndex = 65;
            this.cbxUser.ValueMember = "id";
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(27, 30);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(68, 17);
            this.lblUser.TabIndex = 64;
            this.lblUser.Text = "选择译员";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancel1
            // 
            this.btnCancel1.Location = new System.Drawing.Point(404, 61);
            this.btnCancel1.Name = "btnCancel1";
            this.btnCancel1.Size = new System.Drawing.Size(75, 23);
            this.btnCancel1.TabIndex = 108;
            this.btnCancel1.Text = "取消查询";
            this.btnCancel1.Click += new System.EventHandler(this.btnCancel1_Click);
            // 
            // btnSearch1
            // 
            this.btnSearch1.Location = new System.Drawing.Point(404, 27);
            this.btnSearch1.Name = "btnSearch1";
            this.btnSearch1.Size = new System.Drawing.Size(75, 23);
            this.btnSearch1.TabIndex = 107;
            this.btnSearch1.Text = "查询";
            this.btnSearch1.Click += new System.EventHandler(this.btnSearch1_Click);
            // 
            // chbxDate
            // 
            this.chbxDate.Checked = true;
            this.chbxDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxDate.Location = new System.Drawing.Point(28, 61);
            this.chbxDate.Name = "chbxDate";
            this.chbxDate.Size = new System.Drawing.Size(75, 24);
            this.chbxDate.TabIndex = 50;
            this.chbxDate.Text = "日期时间";
            // 
            // gbxMain
            // 
            this.gbxMain.Controls.Add(this.label4);
            this.gbxMain.Controls.Add(this.edtTotalTaxPrice);
            this.gbxMain.Controls.Add(this.btnCancel);
            this.gbxMain.Controls.Add(this.label1);
            this.gbxMain.Controls.Add(this.edtTotalInvoicePrice);
            this.gbxMain.Controls.Add(this.label11);
            this.gbxMain.Controls.Add(this.edtTotalPriceH);
            this.gbxMain.Controls.Add(this.label3);
            this.gbxMain.Controls.Add(this.lv1);
            this.gbxMain.Location = new System.Drawing.Point(20, 126);
            this.gbxMain.Name = "gbxMain";
            this.gbxMain.Size = new System.Drawing.Size(770, 413);
            this.gbxMain.TabIndex = 4;
            this.gbxMain.TabStop = false;
            this.gbxMain.Text = "结果";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(188, 373);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 23);
            this.label4.TabIndex = 113;
            this.label4.Text = "扣税金额合计";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalTaxPrice
            // 
            this.edtTotalTaxPrice.BackColor = System.Drawing.Color.White;
            this.edtTotalTaxPrice.Location = new System.Drawing.Point(271, 375);
            this.edtTotalTaxPrice.MaxLength = 20;
            this.edtTotalTaxPrice.Name = "edtTotalTaxPrice";
            this.edtTotalTaxPrice.ReadOnly = true;
            this.edtTotalTaxPrice.Size = new System.Drawing.Size(69, 21);
            this.edtTotalTaxPrice.TabIndex = 112;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(682, 374);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(74, 23);
            this.btnCancel.TabIndex = 111;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 373);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 23);
            this.label1.TabIndex = 106;
            this.label1.Text = "应付款金额合计";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalInvoicePrice
            // 
            this.edtTotalInvoicePrice.BackColor = System.Drawing.Color.White;
            this.edtTotalInvoicePrice.Location = new System.Drawing.Point(123, 375);
            this.edtTotalInvoicePrice.MaxLength = 20;
            this.edtTotalInvoicePrice.Name = "edtTotalInvoicePrice";
            this.edtTotalInvoicePrice.ReadOnly = true;
            this.edtTotalInvoicePrice.Size = new System.Drawing.Size(69, 21);
            this.edtTotalInvoicePrice.TabIndex = 105;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(344, 373);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(86, 23);
            this.label11.TabIndex = 104;
            this.label11.Text = "支付金额合计";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalPriceH
            // 
            this.edtTotalPriceH.BackColor = System.Drawing.Color.White;
            this.edtTotalPriceH.Location = new System.Drawing.Point(429, 375);
            this.edtTotalPriceH.MaxLength = 20;
            this.edtTotalPriceH.Name = "edtTotalPriceH";
            this.edtTotalPriceH.ReadOnly = true;
            this.edtTotalPriceH.Size = new System.Drawing.Size(69, 21);
            this.edtTotalPriceH.TabIndex = 103;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(502, 377);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 102;
            this.label3.Text = "(扣税后)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lv1
            // 
            this.lv1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader14,
            this.columnHeader31,
            this.columnHeader17,
            this.columnHeader16,
            this.columnHeader13,
            this.columnHeader28,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader15,
            this.columnHeader6});
            this.lv1.FullRowSelect = true;
            this.lv1.Location = new System.Drawing.Point(17, 21);
            this.lv1.Name = "lv1";
            this.lv1.Size = new System.Drawing.Size(738, 334);
            this.lv1.SmallImageList = this.imageList2;
            this.lv1.TabIndex = 10;
            this.lv1.UseCompatibleStateImageBehavior = false;
            this.lv1.View = System.Windows.Forms.View.Details;
            this.lv1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lv1_ColumnClick_1);
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "   译员";
            this.columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader14.Width = 80;
            // 
            // columnHeader31
            // 
            this.columnHeader31.Text = "付款申请号";
            this.columnHeader31.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader31.Width = 75;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "付款名称";
            this.columnHeader17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader17.Width = 120;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "应付款金额(税前)";
            this.columnHeader16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader16.Width = 110;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "扣税金额";
            this.columnHeader13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader13.Width = 70;
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = "支付金额(扣税后)";
            this.columnHeader28.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader28.Width = 110;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "拆分金额";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "开户行名称";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "银行账号";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 125;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "持卡人姓名";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "持卡人证件号";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 120;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "支付状态";
            this.columnHeader15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader15.Width = 0;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "支付说明";
            this.columnHeader6.Width = 80;
            // 
            // imageList2
            // 
            this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList2.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // chbxOpenAsExcelAfterStatic
            // 
            this.chbxOpenAsExcelAfterStatic.Location = new System.Drawing.Point(926, 34);
            this.chbxOpenAsExcelAfterStatic.Name = "chbxOpenAsExcelAfterStatic";
            this.chbxOpenAsExcelAfterStatic.Size = new System.Drawing.Size(162, 24);
            this.chbxOpenAsExcelAfterStatic.TabIndex = 62;
            this.chbxOpenAsExcelAfterStatic.Text = "统计后用Excel打开";
            // 
            // chbxNowProject
            // 
            this.chbxNowProject.Checked = true;
            this.chbxNowProject.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxNowProject.Location = new System.Drawing.Point(926, 72);
            this.chbxNowProject.Name = "chbxNowProject";
            this.chbxNowProject.Size = new System.Drawing.Size(114, 24);
            this.chbxNowProject.TabIndex = 58;
            this.chbxNowProject.Text = "包含进行中项目";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(186, 410);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(68, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "删除";
            this.button1.Visible = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(763, 408);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "取消";
            this.button2.Visible = false;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12});
            this.listView1.FullRowSelect = true;
            this.listView1.Location = new System.Drawing.Point(15, 14);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(840, 388);
            this.listView1.SmallImageList = this.imageList2;
            this.listView1.TabIndex = 8;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = " 申请人";
            this.columnHeader7.Width = 80;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "发票抬头";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 150;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "公司";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader9.Width = 180;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "发票金额";
            this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader10.Width = 65;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "包含订单编号";
            this.columnHeader11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader11.Width = 180;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "申请说明";
            this.columnHeader12.Width = 150;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(654, 408);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 1;
            this.button3.Text = "确定";
            this.button3.Visible = false;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(37, 410);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(82, 23);
            this.button4.TabIndex = 10;
            this.button4.Text = "处理申请";
            // 
            // dlgFile
            // 
            this.dlgFile.FileName = "发票申请";
            this.dlgFile.OverwritePrompt = false;
            // 
            // frmTPaymentStatic
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(817, 546);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmTPaymentStatic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "应付译费统计";
            this.Load += new System.EventHandler(this.frmUserSetup_Load);
            this.pnlMain.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.gbxMain.ResumeLayout(false);
            this.gbxMain.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		private void frmUserSetup_Load(object sender, System.EventArgs e)
		{
            // Gives lv1 a column sorter before any rows are added.
            this.lv1.ListViewItemSorter = new Sorter.ListViewColumnSorter();
            string condition = "state=0 or state=1 or state=100";
            string sql = string.Format("select distinct ExStringA from Payment where {0}", condition);
            // Each string returned is an ExStringA value from a payment in one of the three listed
            // states; these values are the names offered in the combo.
            string[] userNames = Global.netEngine.FindForStrings(sql, "Tpayment");//选择译员

            string strUserNames = "";
            for (int i = 0; i < userNames.Length; i++)
            {
                strUserNames = strUserNames + userNames[i] + ",";
            }

            // The catch-all entry is added first, so it sits at index 0. btnSearch1_Click adds no
            // name filter when this text is chosen.
            this.cbxUser.Items.Add("全部译员");

            strUserNames = strUserNames.TrimEnd(',');
            // Entries are added as "login=true name"; btnSearch1_Click later keeps only the part
            // before '='.
            com.selrelio.ExUserInfo[] exUsers = TWin.GetExUserInfos(strUserNames);
            for(int i=0;i<exUsers.Length;i++)
            {
                string strExUserInfo = exUsers[i].LoginName + "=" + exUsers[i].Member.TrueName;
                this.cbxUser.Items.Add(strExUserInfo);
            }

            // Turns "a,b" into "'a','b'" for an SQL IN list. Single quotes inside a name are
            // doubled first so they stay inside their literal. An empty list gives "''".
            string _UserNames = strUserNames.Replace("'", "''").Replace(",", "','");
            _UserNames = "'" +_UserNames + "'";
            string _condtion = string.Format("[name] in ({0})", _UserNames);
            model.User[] _users= Global.netUserEngine.GetUserByCondition(_condtion);  
            for (int i = 0; i < _users.Length; i++)
            {
                string strUser = _users[i].name + "=" + _users[i].trueName;
                this.cbxUser.Items.Add(strUser);
            }


            DateTime date = System.DateTime.Now;
            // AddMonths(0) returns the same date, so the begin bound falls in the current month.
            date = date.AddMonths(0);
            // Begin is the first day of the current month at 00:00:00, and end is today at
            // 23:59:59. On the 17th of a month, the range covers the 1st through the 17th.
            string _beginDate = date.ToString("yyyy-MM-01 00:00:00");

            date = System.DateTime.Now;
            string _endDate = date.ToString("yyyy-MM-dd 23:59:59");

            edtBeginTime.Value = System.DateTime.Parse(_beginDate);
            edtEndTime.Value = System.DateTime.Parse(_endDate);
            // The list is still empty here, so all three total boxes show 0.00.
            GetTotalPrice();
		}

        /// <summary>
        /// Clears lv and adds one main row per non-null payment. Each further '|' part of exInfo
        /// adds a continuation row that shares the same Payment in Tag. If objs is null, or any row
        /// throws, the outer catch ends the loop and keeps the rows added so far.
        /// </summary>
        private void AddPaymentsToListView1(model.Payment[] objs, System.Windows.Forms.ListView lv)
        {
            try
            {
                lv.Items.Clear();
            }
            catch
            {
            }
            try
            {
                model.Payment obj = null;
                for (int i = 0; i < objs.Length; i++)
                {
                    obj = objs[i];
                    if (obj != null)
                    {
                        ListViewItem item = new ListViewItem();
                        // Text becomes the name taken from Title through two Share splits, first
                        // on '|' and then on '='. The search filters Title by a "name=" prefix.
                        item.Text = Share.Get1String(obj.title, '|');
                        item.Text = Share.Get2String(item.Text, '=');
                        item.Tag = obj;
                        item.ImageIndex = 0;

                        item.SubItems.Add(obj.id.ToString());
                        item.SubItems.Add(Share.Get2String(obj.title, '|'));
                        // The pre-tax amount and the tax come from two pieces of exStringH split
                        // on '-' (the tax piece is cut again at '='). The paid column is price
                        // with two decimals.
                        item.SubItems.Add(Share.Get1String(obj.exStringH, '-'));
                        string records = Share.Get2String(obj.exStringH, '-');
                        records = Share.Get1String(records, '=');
                        item.SubItems.Add(records);
                        item.SubItems.Add(obj.price.ToString("f2"));
                        //多款支付
                        string exInfo = obj.exInfo ?? "";
                        // Split always returns at least one element. An empty exInfo gives [""],
                        // which takes the else branch below and adds no continuation rows.
                        string[] allPart = exInfo.Split('|');
                        string part = ""; //账号信息
                        try
                        {
                            part = allPart[0];//第一款账号信息
                        }
                        catch { }
                        if (part.Length > 0)
                        {
                            //处理账户信息
                            item.SubItems.Add(Share.Get1String(part, '='));
                            string bankInfo = Share.Get2String(part, '=');
                            bankInfo = Share.Get1String(bankInfo, '=');
                            // A non-empty part should give four ';' fields: bank name, account,
                            // holder name and holder ID. Missing fields are shown blank.
                            string[] infos = (bankInfo + ";;;").Split(';');
                            item.SubItems.Add(infos[0]);
                            item.SubItems.Add(Share.InsertSpaceToBankCard(infos[1]));
                            item.SubItems.Add(infos[2]);
                            item.SubItems.Add(infos[3]);
                            //支付状态
                            item.SubItems.Add(Share.Get2String2(part, '='));
                        }
                        else
                        {
                            // With no account data, the split column repeats the full price and
                            // the status shows as unpaid.
                            item.SubItems.Add(obj.price.ToString("f2"));
                            item.SubItems.Add("");
                            item.SubItems.Add("");
                            item.SubItems.Add("");
                            item.SubItems.Add("");
                            item.SubItems.Add("未支付");
                        }
                        // Only main rows get the description, so they have 13 sub-items and
                        // continuation rows have 12.
                        item.SubItems.Add(obj.description);

                        lv.Items.Add(item);
                        if (allPart.Length > 1)
                        {
                            for (int j = 1; j < allPart.Length; j++)
                            {
                                // A continuation row leaves columns 0 to 5 empty. GetTotalPrice
                                // then skips it, and only the split, bank and status columns show
                                // this part.
                                item = new ListViewItem();
                                item.Text = "";
                                item.Text = "";
                                item.Tag = obj;
                                item.ImageIndex = 0;
                                item.SubItems.Add("");
                                item.SubItems.Add("");
                                item.SubItems.Add("");
                                item.SubItems.Add("");
                                item.SubItems.Add("");
                                part = "";
                                try
                                {
                                    part = allPart[j];
                                }
                                catch { }
                                if (part.Length > 0)
                                {
                                    item.SubItems.Add(Share.Get1String(part, '='));
                                    string bankInfo = Share.Get2String(part, '=');
                                    bankInfo = Share.Get1String(bankInfo, '=');
                                    // For example, "Bank;123" plus ";;;" splits to
                                    // ["Bank","123","","",""], so the holder name and ID come out
                                    // blank.
                                    string[] infos = (bankInfo + ";;;").Split(';');
                                    item.SubItems.Add(infos[0]);
                                    item.SubItems.Add(Share.InsertSpaceToBankCard(infos[1]));
                                    item.SubItems.Add(infos[2]);
                                    item.SubItems.Add(infos[3]);
                                    item.SubItems.Add(Share.Get2String2(part, '='));
                                }
                                else
                                {
                                    item.SubItems.Add("");
                                    item.SubItems.Add("");
                                    item.SubItems.Add("");
                                    item.SubItems.Add("");
                                    item.SubItems.Add("");
                                    item.SubItems.Add("未支付");
                                }
                                lv.Items.Add(item);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        //得到选定的ListView的数量
        private int GetSelectedCount(System.Windows.Forms.ListView lv)
        {
            // Counts checked rows. A null or empty list gives 0.
            if (lv == null) return 0;
            if (lv.Items.Count < 1) return 0;
            int count=0;
            ListViewItem item = null;
            for (int i = 0; i < lv.Items.Count; i++)
            {
                item=lv.Items[i];
                if (item.Checked)
                {
                    count++;
                }
            }
            return count; 
        }

        //得到选择的用户
        private string GetSelectedUsers(System.Windows.Forms.ListView lv)
        {
            // Joins the names of the model.User objects in each row's Tag with commas. ",a,b" is
            // built and then trimmed to "a,b".
            if (lv == null) return "";
            if (lv.Items.Count < 1) return "";
            string users = "";
            ListViewItem item = null;
            for (int i = 0; i < lv.Items.Count; i++)
            {
                item = lv.Items[i];
                users = users + "," + ((model.User)item.Tag).name;
            }
            if (users.Length > 0)
            {
                users = users.Substring(1).Trim();
            }
            return users;
        }

        /// <summary>
        /// 判断一个字符是否是数组里面的一员
        /// </summary>
        /// <param name="str"></param>
        /// <param name="arr"></param>
        /// <returns></returns>
        public static bool IsStringInArray(string str, string[] arr)
        {
            // Compares after trimming and lowercasing both sides, so " ABC" matches "abc". A null
            // string or a null or empty array gives false.
            bool ok = false;
            if (str == null) return false;
            if (arr == null) return false;
            if (arr.Length < 1) return false;
            for (int i = 0; i < arr.Length; i++)
            {
                if (str.Trim().ToLower() == arr[i].Trim().ToLower())
                {
                    ok = true;
                    break;
                }
            }
            return ok;
        }

        //设置全选/全不选
        public void SetListViewAllCheck(System.Windows.Forms.ListView lv,bool isChecked)
        {
            // Sets every row's check box to the same state; a null or empty list is left alone.
            if (lv == null)return;
            if (lv.Items.Count < 1)return;
            for (int i = 0; i < lv.Items.Count; i++)
            {
                lv.Items[i].Checked = isChecked;
            }
        }

        //反选/正选
        public void DeSelListViewCheck(System.Windows.Forms.ListView lv)
        {
            if (lv == null) return;
            if (lv.Items.Count < 1) return;
            for (int i = 0; i < lv.Items.Count; i++)
            {
                // Flips each row's check state individually, so checked rows become unchecked and
                // the reverse.
                lv.Items[i].Checked = !lv.Items[i].Checked;
            }
        }

        //用分号连接所有人员名字
        private string GetUserNames(model.User[] users)
        {
            // Joins names with ';' and no trailing separator, for example "a;b;c"; null or empty
            // input gives "".
            string userNames = "";
            if (users == null) return userNames;
            if (users.Length < 1) return userNames;

            for (int i = 0; i < users.Length; i++)
            {
                if (i < users.Length - 1)
                {
                    userNames = userNames + users[i].name + ";";
                }
                else
                {
                    userNames = userNames + users[i].name;
                }
            }
            return userNames;
        }

        public void AddUserToListView(model.User user,System.Windows.Forms.ListView lv)
        {
            // Adds a row of name, true name, sex and a blank column, keeping the User in Tag for
            // later lookups; a null user adds nothing.
            if (user != null)
            {
                ListViewItem item=new ListViewItem();
                item.Text=user.name;
                item.SubItems.Add(user.trueName);
                item.SubItems.Add(user.sex);
                item.SubItems.Add("");
                item.Tag=user;
                item.StateImageIndex = 0;
                lv.Items.Add(item);
            }
        }

        private void AddUsersToListView(model.User[] users,System.Windows.Forms.ListView lv)
        {
            // The list is cleared before the length check, so an empty array leaves it empty.
            lv.Items.Clear();
            if (users.Length < 1) return;
            for (int i = 0; i < users.Length; i++)
            {
                AddUserToListView(users[i], lv);
            }
        }

        //根据串设定对应对应ListView元素的选择情况
        private void SetListViewCheck(System.Windows.Forms.ListView lv,string userNames)
        {
            // Unchecks everything, then checks each row whose Tag user name appears in the
            // ';'-separated list, using the case-insensitive match of IsStringInArray.
            SetListViewAllCheck(lv, false);//去掉所有选择
            string[] sarr = userNames.Split(';');
            if (sarr.Length < 1) return;
            string samUserName = "";
            for(int i=0;i<lv.Items.Count;i++)
            {
                samUserName=((model.User)lv.Items[i].Tag).name;
                lv.Items[i].Checked=IsStringInArray(samUserName,sarr);
            }

        }

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// DialogResult is set before Close so a caller using ShowDialog receives OK.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void btnDo_Click(object sender, System.EventArgs e)
		{
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
		}

		private void lvUser_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
            // Sorting is delegated to the shared sorter with the clicked column index.
            Sorter.ListViewColumnSorter.Sort(sender, e.Column);
		}

		private void lv0_DoubleClick(object sender, System.EventArgs e)
		{
		}

		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void btnSearch0_Click(object sender, System.EventArgs e)
		{
		}

		private void btnCancel0_Click(object sender, System.EventArgs e)
		{
		}

        private void btnSearch1_Click(object sender, System.EventArgs e)
        {
            // Same state set used to fill the combo on load.
            string condition = "(state=1 or state=0 or state=100)";
            string exUserName = this.cbxUser.Text.Trim();
            if (exUserName.Length > 0 & exUserName != "全部译员")
            {
                // From "abc=Name" only "abc" is kept, which gives the filter Title like 'abc=%'.
                // Quotes in the name are doubled.
                exUserName = Share.Get1String(exUserName, '=');
                condition += string.Format(" and (Title like '{0}=%')",exUserName.Replace("'", "''"));

            }

            if (this.chbxDate.Checked)
            {
                // The time part is fixed in the string, so the range covers whole days from the
                // begin date through the end date.
                this.BeginDate = this.edtBeginTime.Value.ToString("yyyy-MM-dd 00:00:00");
                this.EndDate = this.edtEndTime.Value.ToString("yyyy-MM-dd 23:59:59");
            }
            else
            {
                this.BeginDate = "-1";
                this.EndDate = "-1";
            }

            if (this.chbxDate.Checked)
            {
                //根据日期筛选，取出符合条件的记录！
                string from = this.BeginDate;
                string end = this.EndDate;
                string dbType = Global.netEngine.GetDBType("Project");
                // For an empty, ACCESS or NORMAL database type, dates are wrapped in '#'; for any
                // other type they are quoted, giving for example exdated >= '…00:00:00' and
                // exdated <= '…23:59:59'.
                if (dbType == "" | dbType == "ACCESS" | dbType == "NORMAL")
                {
                    condition += string.Format(" and exdated >= #{0}# and exdated <= #{1}#", from, end);
                }
                else
                {
                    condition += string.Format(" and exdated >= '{0}' and exdated <= '{1}'", from, end);
                }
            }

            model.Payment[] paymentObjs = Global.netProEngine.GetPaymentByCondition(condition);
            // The list is rebuilt before totals are computed, since GetTotalPrice reads lv1's
            // cells.
            AddPaymentsToListView1(paymentObjs, lv1);
            GetTotalPrice();

        }

        private void btnCancel1_Click(object sender, System.EventArgs e)
        {
            // Resets the filters and empties the list, so the totals drop to 0.00.
            this.cbxUser.Text = "";
            this.chbxDate.Checked = false;
            lv1.Items.Clear();
            GetTotalPrice();
        }

        private void GetTotalPrice()
        {
            // Sums are kept in decimal and shown rounded to two decimals.
            decimal invoicePrice = 0;
            decimal totalPrice00 = 0;
            decimal totalPrice0 = 0;//扣税金额

            // Continuation rows of a split payment carry "" in columns 3 to 5. decimal.Parse throws
            // on "", and the catch skips it, so each payment is counted once and its split parts
            // add nothing to the totals.
            for (int i = 0; i < lv1.Items.Count; i++)
            {
                try
                {
                    invoicePrice += decimal.Parse(lv1.Items[i].SubItems[3].Text.Trim());
                }
                catch
                {
                }
                try
                {
                    totalPrice0 += decimal.Parse(lv1.Items[i].SubItems[4].Text.Trim());
                }
                catch { }
                try
                {
                    totalPrice00 += decimal.Parse(lv1.Items[i].SubItems[5].Text.Trim());
                }
                catch { }
            }
            // For rows with 100.00/10.00/90.00 and 50.00/0.00/50.00 in columns 3 to 5, the boxes
            // show 150.00 payable, 10.00 tax and 140.00 paid.
            this.edtTotalInvoicePrice.Text = invoicePrice.ToString("f2");
            this.edtTotalPriceH.Text = totalPrice00.ToString("f2");
            this.edtTotalTaxPrice.Text = totalPrice0.ToString("f2");
        }

        private void btnSearch_1_Click(object sender, System.EventArgs e)
        {
        }

        private void btnCancel_1_Click(object sender, System.EventArgs e)
        {
        }

        private void lv1_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            Sorter.ListViewColumnSorter.Sort(sender, e.Column);
        }

		private void lv_1_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
            Sorter.ListViewColumnSorter.Sort(sender, e.Column);
		}

		private void lv1_DoubleClick(object sender, System.EventArgs e)
		{
			if(lv1.Items.Count==0)return;
			if(lv1.SelectedItems.Count==0)
			{
				return ;
			}
			// Continuation rows carry the same Payment in Tag, so double-clicking one opens the
			// payment it belongs to.
			int projectID=((model.Payment)lv1.SelectedItems[0].Tag).id;
			frmViewPayment frm=new frmViewPayment();
			frm.PaymentId=projectID;
			if(frm.ShowDialog()==DialogResult.OK)
			{
			}
		}

		private void lv_1_DoubleClick(object sender, System.EventArgs e)
		{
		}

		private void btnCancel_Click_1(object sender, System.EventArgs e)
		{
			Close();
		}

		private void lv1_ColumnClick_1(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
          
		}

		private void btnFilter_Click(object sender, System.EventArgs e)
		{
		}

		private void btnCancelFilter_Click(object sender, System.EventArgs e)
		{
		}

		private void btnSelCustomer_Click(object sender, System.EventArgs e)
		{
            // The picker is offered the combo's entries as strings, including the catch-all entry.
            frmSelectOneUser frm = new frmSelectOneUser();

            string[] users = new string[] { };

            if (this.cbxUser.Items.Count > 0)
            {
                users = new string[this.cbxUser.Items.Count];
                for (int i = 0; i < this.cbxUser.Items.Count; i++)
                {
                    users[i] = this.cbxUser.Items[i].ToString();
                }
            }

            frm.Objs = users;
			if(frm.ShowDialog() == DialogResult.OK)
			{
                // The chosen text goes into the combo as typed text, so btnSearch1_Click parses it
                // the same way as a listed entry.
                this.cbxUser.Text = frm.SelectedObj;
			}
		}

		private void btnExport_Click(object sender, EventArgs e)
		{
            // The totals are passed as the text already shown in the boxes, so the export repeats
            // the values from the last search.
            Act_Export1(this.edtTotalInvoicePrice.Text, this.edtTotalTaxPrice.Text, this.edtTotalPriceH.Text, this.chbxIncludeProjectCodes.Checked);
		}

        //导出指定的ListView到Excel中去（文件名是xls）
        private void Act_Export1(string TotalInvoice, string TotalTaxPrice, string TotalPrice,bool inCludeProjectCode)
        {
            // An empty list is rejected here, before the save dialog opens.
            if (lv1.Items.Count < 1)
            {
                MessageBox.Show("没有记录可以被导出！", "提示信息", 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            dlgFile.Filter = "Excel文件(*.xls)|*.xls|新Excel文件(*.xlsx)|*.xlsx";
            dlgFile.FileName = "应付译费导出";

            if (dlgFile.ShowDialog() != DialogResult.OK) return;
            string toFileName = dlgFile.FileName;
            // The file name is read before the dialog is disposed.
            dlgFile.Dispose();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            bool ok = false;
            try
            {
                try
                {
                    // Any exception from the export is caught here and leaves ok false, which
                    // leads to the error message below.
                    ok = ExportListViewToExcel(this.lv1, toFileName, false, TotalInvoice, TotalTaxPrice, TotalPrice,inCludeProjectCode);
                }
                catch { }
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }

            if (ok)
            {
                MessageBox.Show("导出完毕！", "提示信息", 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
               
            }
            else
            {
                MessageBox.Show("导出过程中发生了错误。", "提示信息", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        //export to excel
        //isAppend=true:append to a file;isAppend=false:save as new file
        //return true if ok,otherwise false
		private bool ExportListViewToExcel(System.Windows.Forms.ListView lv,string toFileName,bool isAppend, string TotalInvoice, string TotalTaxPrice, string TotalPrice,bool inCludeProjectCode)
        {
            // Returns true only after the workbook is saved and disposed. Any exception before
            // that returns false.
            bool ok = false;
            if (lv.Items.Count < 1)
            {
                return false;
            }
            
            try
            {
                // When not appending, an existing file is deleted, so isAppend00 is false and a
                // new workbook is created.
                if (System.IO.File.Exists(toFileName))
                {
                    if (!isAppend)
                    {
                        System.IO.File.Delete(toFileName);
                    }
                }

                bool isAppend00 = System.IO.File.Exists(toFileName);

                int recordCount = 0;
                WelraNor.ExcelHelper excel = null;
                if (isAppend00)
                {
                    // When appending, the number of rows already in Sheet1 offsets every data and
                    // total row so new rows go below them.
                    recordCount = WelraNor.ExcelHelper.ReadExceRecordCount(toFileName, "Sheet1");
                    excel = new WelraNor.ExcelHelper(toFileName, false);
                }
                else
                {
                    excel = new WelraNor.ExcelHelper(false);
                }

                // Row 1 holds the form's title merged across all columns, row 2 the period, and
                // row 3 the headers (base1 + 1). Data starts at row base1 + recordCount + 2.
                int base1 = 2;
                string title = this.Text;
                string period="";
               
                if (this.chbxDate.Checked)
                {
                    // Keeps each picker's text up to the first space, which is the date part of
                    // its custom format; with the date filter off the period row stays blank.
                    period = string.Format("({0}-{1})", Share.Get1String(this.edtBeginTime.Text, ' '), Share.Get1String(this.edtEndTime.Text, ' '));
                }
                for (int i = 0; i < lv.Columns.Count; i++)
                {
					excel.MergeCells(1,1,1,1,lv.Columns.Count,title,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);
					excel.SetCellBig(1,1,1);
					excel.MergeCells(1,2,1,2,lv.Columns.Count,period,Excel.XlHAlign.xlHAlignCenter,Excel.XlVAlign.xlVAlignCenter);
					
                }
                for (int i = 0; i < lv.Columns.Count; i++)
                {
					excel.SetCellValue(base1 + 1, i + 1, lv.Columns[i].Text);
					excel.SetCellColor(1,base1+1,i+1,3);
                }
                for (int u = 0; u < lv.Items.Count; u++)
                {
                    for (int d = 0; d < lv.Items[u].SubItems.Count; d++)
                    {
						// Item u lands on row 4 + recordCount + u. For five items in a new file,
						// the data occupies rows 4 to 8.
						excel.SetCellValue(base1 + recordCount + u + 2, d + 1, lv.Items[u].SubItems[d].Text);
						excel.SetCellTextFormat(1,base1+recordCount+u+2,d+1);
                    }
					// Columns 4 to 7 (1-based) are the pre-tax, tax, paid and split-amount
					// columns, which get a number format.
					excel.SetCellFloat(1,base1+recordCount+u+2,4);//应付款金额
					excel.SetCellFloat(1,base1+recordCount+u+2,5);//扣税金额
					excel.SetCellFloat(1,base1+recordCount+u+2,6);//支付金额
					excel.SetCellFloat(1,base1+recordCount+u+2,7);//拆分金额
                    if (!inCludeProjectCode)
                    {
                        // Clears the last cell written for the row, which is the description on
                        // main rows and the status on continuation rows, because they differ in
                        // sub-item count.
                        excel.SetCellValue(base1 + recordCount + u + 2, lv.Items[u].SubItems.Count, "");
                    }
                    // Rewrites column 11 with the text of sub-item 10, the holder ID, with general
                    // horizontal and top vertical alignment.
                    excel.MergeCells(1, base1 + recordCount + u + 2, 11,base1 + recordCount + u + 2, 11,lv.Items[u].SubItems[10].Text, Excel.XlHAlign.xlHAlignGeneral, Excel.XlVAlign.xlVAlignTop);
                }

                // A failure while writing the totals row is swallowed so the workbook is still
                // saved.
                try
                {
                    
					// The totals row follows the last data row; in the five-item example it is row
					// 9. The label goes in column 3 and the three totals in columns 4 to 6.
					excel.SetCellValue(base1+recordCount+lv.Items.Count+2,1,"");
					excel.SetCellValue(base1+recordCount+lv.Items.Count+2,2,"");
					excel.SetCellValue(base1+recordCount+lv.Items.Count+2,3,"");
					excel.SetCellValue(base1+recordCount+lv.Items.Count+2,3,"合计：");
					excel.SetCellAlign(1, base1 + recordCount + lv.Items.Count + 2, 3,Excel.XlHAlign.xlHAlignRight, Excel.XlVAlign.xlVAlignCenter);
					excel.SetCellColor(1,base1+recordCount+lv.Items.Count+2,3,3);
                    excel.SetCellValue(base1+recordCount+lv.Items.Count+2,4,TotalInvoice);
					excel.SetCellCurrency(1,base1+recordCount+lv.Items.Count+2,4);
					excel.SetCellColor(1,base1+recordCount+lv.Items.Count+2,4,3);
                    excel.SetCellValue(base1 + recordCount + lv.Items.Count + 2, 5, TotalTaxPrice);
					excel.SetCellCurrency(1,base1+recordCount+lv.Items.Count+2,5);
					excel.SetCellColor(1,base1+recordCount+lv.Items.Count+2,5,3);
                    excel.SetCellValue(base1 + recordCount + lv.Items.Count + 2, 6, TotalPrice);
					excel.SetCellCurrency(1,base1+recordCount+lv.Items.Count+2,6);
					excel.SetCellColor(1,base1+recordCount+lv.Items.Count+2,6,3);
                }
                catch { }
                
                excel.SetWorkSheetAutoFit(1);
                // An appended workbook is saved in place; a new one is saved under the chosen
                // name.
                if (isAppend00)
                {
                    excel.SaveFile();
                }
                else
                {
                    excel.SaveToFile(toFileName);
                }

                excel.Dispose();
                excel = null;
                ok = true;
            }
            catch { }
            finally
            {
                // Restores the cursor here too, so it is reset even when this method is called
                // without Act_Export1.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            return ok;
        } 
	}
}
