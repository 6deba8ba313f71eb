/*
 * Shows a user's invoice requests (Payment records) in three tabs, split by state: 0 for pending,
 * 1 for processed, and -1 or -101 for rejected or voided. Each tab builds an SQL condition string
 * and passes it to Global.netCustomerEngine, then fills its list view with the returned Payment
 * objects. A user whose name is "admin" (any letter case) sees every row; everyone else sees only
 * rows where adduser equals Global.UserName. The processed tab is paged through LoadPagePayments,
 * which shares state with the search and prev/next buttons through the paging fields.
 * Double-clicking a row opens a detail form for that Payment id.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;

using model;
using Sorter;

namespace TransServer
{
	public class frmPaymentManage : System.Windows.Forms.Form 
	{
        /// <summary>
        /// Holds the user list the form started with. btnOk_Click compares it with the current list
        /// so the engine is called only when the list has changed.
        /// </summary>
        public string FUsers = "";
        #region 分页参数：
        /// <summary>
        /// Number of rows per page in the processed tab. GetPagePaymentsByCondition divides by it,
        /// so it must stay above zero.
        /// </summary>
        public int PageSize = 50;
        /// <summary>
        /// Holds the requested page number. Prev and next step from this value, and it is replaced
        /// by the clamped page after each load.
        /// </summary>
        public int PageIndex = 1;
        /// <summary>
        /// Receives the page number actually shown back from GetPagePaymentsByCondition. It is 0
        /// when the condition matches no rows.
        /// </summary>
        public int NowPageIndex = 1;

        public int PageCount = 0;
        public int totalRecordCount = 0;
        /// <summary>
        /// Starts as a condition that matches nothing. The processed tab sets it on selection or
        /// search, and the paging buttons reuse it so a filter survives page changes.
        /// </summary>
        public string NowCondition = "1=2";
        /// <summary>
        /// Sort order used both inside the paging subquery and for the final fetch. The id-based
        /// page cut in GetPagePaymentsByCondition assumes this is descending by id.
        /// </summary>
        public string NowOrderBy = "id desc";
        #endregion //分页参数
        
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip tipTool;
        private System.Windows.Forms.TabPage tabPageUser;
        private System.Windows.Forms.ListView lv0;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.GroupBox gbxMain;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnDo;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ListView lv1;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader16;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private ListView lv_1;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader20;
        private ColumnHeader columnHeader21;
        private ColumnHeader columnHeader22;
        private ColumnHeader columnHeader23;
        private ColumnHeader columnHeader24;
        private Button button1;
        private Button button2;
        private ListView listView1;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private Button button3;
        private Button button4;
        private ColumnHeader columnHeader25;
        private ColumnHeader columnHeader26;
        private Label label3;
        private ColumnHeader columnHeader27;
        private ColumnHeader columnHeader28;
        private ColumnHeader columnHeader29;
        private ColumnHeader columnHeader30;
        private ColumnHeader columnHeader31;
        private ColumnHeader columnHeader32;
        private Button btnCancel0;
        private Button btnSearch0;
        private Label label1;
        private Label label2;
        private TextBox edtCodeS0;
        private Label label4;
        private TextBox edtProjectCodeS0;
        private ComboBox edtCustomerS0;
        private Label lblCustomer;
        private ComboBox edtCustomerS1;
        private Label label5;
        private Label label6;
        private TextBox edtProjectCodeS1;
        private Label label7;
        private TextBox edtCodeS1;
        private Button btnCancel1;
        private Button btnSearch1;
        private Label label8;
        private ComboBox edtCustomerS_1;
        private Label label9;
        private Label label10;
        private TextBox edtProjectCodeS_1;
        private Label label11;
        private TextBox edtCodeS_1;
        private Button btnCancel_1;
        private Button btnSearch_1;
        private Label label12;
        private ColumnHeader columnHeader33;
        private ColumnHeader columnHeader34;
        private ColumnHeader columnHeader35;
        private Label lblCount0;
        private Button btnPrev_Done;
        private Button btnNext_Done;
        private Label lblCount100;
        private Label lblCount_1;
        private ImageList imageList2;
        
        public frmPaymentManage()
		{ InitializeComponent(); }
		
		/// <summary>
		/// Disposes the designer container (tooltip and image list) before the base form releases
		/// its own controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{ if (components != null) { components.Dispose(); } }
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds three tab pages, each with a search row, a details list view and a record-count
		/// label; only the processed tab has prev/next buttons. The column order of lv0, lv1 and
		/// lv_1 must match the order in which the matching AddPaymentsToListView method adds
		/// SubItems, or values land under the wrong headers.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.btnDo = new System.Windows.Forms.Button();
            this.gbxMain = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageUser = new System.Windows.Forms.TabPage();
            this.lblCount0 = new System.Windows.Forms.Label();
            this.edtCustomerS0 = new System.Windows.Forms.ComboBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.edtProjectCodeS0 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.edtCodeS0 = new System.Windows.Forms.TextBox();
            this.btnCancel0 = new System.Windows.Forms.Button();
            this.btnSearch0 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lv0 = new System.Windows.Forms.ListView();
            this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.btnOk = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnPrev_Done = new System.Windows.Forms.Button();
            this.btnNext_Done = new System.Windows.Forms.Button();
            this.lblCount100 = new System.Windows.Forms.Label();
            this.edtCustomerS1 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.edtProjectCodeS1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.edtCodeS1 = new System.Windows.Forms.TextBox();
            this.btnCancel1 = new System.Windows.Forms.Button();
            this.btnSearch1 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.lv1 = new System.Windows.Forms.ListView();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader34 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lblCount_1 = new System.Windows.Forms.Label();
            this.edtCustomerS_1 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.edtProjectCodeS_1 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.edtCodeS_1 = new System.Windows.Forms.TextBox();
            this.btnCancel_1 = new System.Windows.Forms.Button();
            this.btnSearch_1 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.lv_1 = new System.Windows.Forms.ListView();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader35 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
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
            this.pnlMain.SuspendLayout();
            this.gbxMain.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageUser.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.btnDo);
            this.pnlMain.Controls.Add(this.gbxMain);
            this.pnlMain.Controls.Add(this.btnDelete);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(900, 553);
            this.pnlMain.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(162, 532);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(401, 12);
            this.label3.TabIndex = 100;
            this.label3.Text = "双击列表中申请可对申请进行处理，注意正确填写发票号，填写后不可更改";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label3.Visible = false;
            // 
            // btnDo
            // 
            this.btnDo.Location = new System.Drawing.Point(66, 526);
            this.btnDo.Name = "btnDo";
            this.btnDo.Size = new System.Drawing.Size(82, 23);
            this.btnDo.TabIndex = 10;
            this.btnDo.Text = "处理申请";
            this.btnDo.Visible = false;
            this.btnDo.Click += new System.EventHandler(this.btnDo_Click);
            // 
            // gbxMain
            // 
            this.gbxMain.Controls.Add(this.tabControl1);
            this.gbxMain.Location = new System.Drawing.Point(14, 9);
            this.gbxMain.Name = "gbxMain";
            this.gbxMain.Size = new System.Drawing.Size(902, 523);
            this.gbxMain.TabIndex = 4;
            this.gbxMain.TabStop = false;
            this.gbxMain.Text = "发票申请记录";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageUser);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(15, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(850, 490);
            this.tabControl1.TabIndex = 4;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageUser
            // 
            this.tabPageUser.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageUser.Controls.Add(this.lblCount0);
            this.tabPageUser.Controls.Add(this.edtCustomerS0);
            this.tabPageUser.Controls.Add(this.lblCustomer);
            this.tabPageUser.Controls.Add(this.label4);
            this.tabPageUser.Controls.Add(this.edtProjectCodeS0);
            this.tabPageUser.Controls.Add(this.label2);
            this.tabPageUser.Controls.Add(this.edtCodeS0);
            this.tabPageUser.Controls.Add(this.btnCancel0);
            this.tabPageUser.Controls.Add(this.btnSearch0);
            this.tabPageUser.Controls.Add(this.label1);
            this.tabPageUser.Controls.Add(this.lv0);
            this.tabPageUser.Controls.Add(this.btnOk);
            this.tabPageUser.Location = new System.Drawing.Point(4, 22);
            this.tabPageUser.Name = "tabPageUser";
            this.tabPageUser.Size = new System.Drawing.Size(842, 464);
            this.tabPageUser.TabIndex = 0;
            this.tabPageUser.Text = " 申请中发票  ";
            // 
            // lblCount0
            // 
            this.lblCount0.AutoSize = true;
            this.lblCount0.Location = new System.Drawing.Point(32, 441);
            this.lblCount0.Name = "lblCount0";
            this.lblCount0.Size = new System.Drawing.Size(71, 12);
            this.lblCount0.TabIndex = 125;
            this.lblCount0.Text = "共{0}个记录";
            // 
            // edtCustomerS0
            // 
            this.edtCustomerS0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.edtCustomerS0.Location = new System.Drawing.Point(324, 24);
            this.edtCustomerS0.Name = "edtCustomerS0";
            this.edtCustomerS0.Size = new System.Drawing.Size(135, 20);
            this.edtCustomerS0.TabIndex = 123;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(221, 21);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(99, 24);
            this.lblCustomer.TabIndex = 124;
            this.lblCustomer.Text = "客户或发票抬头";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(464, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 23);
            this.label4.TabIndex = 122;
            this.label4.Text = "包含订单号";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProjectCodeS0
            // 
            this.edtProjectCodeS0.BackColor = System.Drawing.Color.White;
            this.edtProjectCodeS0.Location = new System.Drawing.Point(546, 24);
            this.edtProjectCodeS0.MaxLength = 20;
            this.edtProjectCodeS0.Name = "edtProjectCodeS0";
            this.edtProjectCodeS0.Size = new System.Drawing.Size(102, 21);
            this.edtProjectCodeS0.TabIndex = 121;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(70, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 23);
            this.label2.TabIndex = 120;
            this.label2.Text = "申请号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCodeS0
            // 
            this.edtCodeS0.BackColor = System.Drawing.Color.White;
            this.edtCodeS0.Location = new System.Drawing.Point(121, 22);
            this.edtCodeS0.MaxLength = 20;
            this.edtCodeS0.Name = "edtCodeS0";
            this.edtCodeS0.Size = new System.Drawing.Size(98, 21);
            this.edtCodeS0.TabIndex = 119;
            // 
            // btnCancel0
            // 
            this.btnCancel0.Location = new System.Drawing.Point(754, 23);
            this.btnCancel0.Name = "btnCancel0";
            this.btnCancel0.Size = new System.Drawing.Size(75, 23);
            this.btnCancel0.TabIndex = 117;
            this.btnCancel0.Text = "取消搜索";
            this.btnCancel0.Click += new System.EventHandler(this.btnCancel0_Click);
            // 
            // btnSearch0
            // 
            this.btnSearch0.Location = new System.Drawing.Point(656, 23);
            this.btnSearch0.Name = "btnSearch0";
            this.btnSearch0.Size = new System.Drawing.Size(75, 23);
            this.btnSearch0.TabIndex = 116;
            this.btnSearch0.Text = "搜索";
            this.btnSearch0.Click += new System.EventHandler(this.btnSearch0_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(19, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 23);
            this.label1.TabIndex = 115;
            this.label1.Text = "搜索：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lv0
            // 
            this.lv0.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader30,
            this.columnHeader1,
            this.columnHeader33,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader27,
            this.columnHeader5,
            this.columnHeader6});
            this.lv0.FullRowSelect = true;
            this.lv0.Location = new System.Drawing.Point(15, 60);
            this.lv0.Name = "lv0";
            this.lv0.Size = new System.Drawing.Size(826, 372);
            this.lv0.SmallImageList = this.imageList2;
            this.lv0.TabIndex = 8;
            this.lv0.UseCompatibleStateImageBehavior = false;
            this.lv0.View = System.Windows.Forms.View.Details;
            this.lv0.DoubleClick += new System.EventHandler(this.lv0_DoubleClick);
            this.lv0.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvUser_ColumnClick);
            // 
            // columnHeader30
            // 
            this.columnHeader30.Text = "   申请号";
            this.columnHeader30.Width = 75;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = " 申请人";
            this.columnHeader1.Width = 80;
            // 
            // columnHeader33
            // 
            this.columnHeader33.Text = "发票类别";
            this.columnHeader33.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader33.Width = 85;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "发票抬头";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "公司";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "发票金额";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 65;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "应付金额";
            this.columnHeader27.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader27.Width = 65;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "包含订单编号";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 180;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "申请说明";
            this.columnHeader6.Width = 150;
            // 
            // imageList2
            // 
            this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList2.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(654, 408);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Visible = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.btnPrev_Done);
            this.tabPage1.Controls.Add(this.btnNext_Done);
            this.tabPage1.Controls.Add(this.lblCount100);
            this.tabPage1.Controls.Add(this.edtCustomerS1);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.edtProjectCodeS1);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.edtCodeS1);
            this.tabPage1.Controls.Add(this.btnCancel1);
            this.tabPage1.Controls.Add(this.btnSearch1);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.lv1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(842, 464);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = " 已处理申请 ";
            // 
            // btnPrev_Done
            // 
            this.btnPrev_Done.Location = new System.Drawing.Point(640, 435);
            this.btnPrev_Done.Name = "btnPrev_Done";
            this.btnPrev_Done.Size = new System.Drawing.Size(75, 23);
            this.btnPrev_Done.TabIndex = 136;
            this.btnPrev_Done.Text = "上一页";
            this.btnPrev_Done.Click += new System.EventHandler(this.btnPrev_Done_Click);
            // 
            // btnNext_Done
            // 
            this.btnNext_Done.Location = new System.Drawing.Point(743, 435);
            this.btnNext_Done.Name = "btnNext_Done";
            this.btnNext_Done.Size = new System.Drawing.Size(75, 23);
            this.btnNext_Done.TabIndex = 135;
            this.btnNext_Done.Text = "下一页";
            this.btnNext_Done.Click += new System.EventHandler(this.btnNext_Done_Click);
            // 
            // lblCount100
            // 
            this.lblCount100.AutoSize = true;
            this.lblCount100.Location = new System.Drawing.Point(36, 440);
            this.lblCount100.Name = "lblCount100";
            this.lblCount100.Size = new System.Drawing.Size(71, 12);
            this.lblCount100.TabIndex = 134;
            this.lblCount100.Text = "共{0}个记录";
            // 
            // edtCustomerS1
            // 
            this.edtCustomerS1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.edtCustomerS1.Location = new System.Drawing.Point(345, 24);
            this.edtCustomerS1.Name = "edtCustomerS1";
            this.edtCustomerS1.Size = new System.Drawing.Size(128, 20);
            this.edtCustomerS1.TabIndex = 132;
            this.edtCustomerS1.SelectedIndexChanged += new System.EventHandler(this.edtCustomerS1_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(205, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(142, 24);
            this.label5.TabIndex = 133;
            this.label5.Text = "客户、发票抬头或发票号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(466, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 23);
            this.label6.TabIndex = 131;
            this.label6.Text = "包含订单号";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProjectCodeS1
            // 
            this.edtProjectCodeS1.BackColor = System.Drawing.Color.White;
            this.edtProjectCodeS1.Location = new System.Drawing.Point(548, 24);
            this.edtProjectCodeS1.MaxLength = 20;
            this.edtProjectCodeS1.Name = "edtProjectCodeS1";
            this.edtProjectCodeS1.Size = new System.Drawing.Size(102, 21);
            this.edtProjectCodeS1.TabIndex = 130;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(65, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 23);
            this.label7.TabIndex = 129;
            this.label7.Text = "申请号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCodeS1
            // 
            this.edtCodeS1.BackColor = System.Drawing.Color.White;
            this.edtCodeS1.Location = new System.Drawing.Point(116, 22);
            this.edtCodeS1.MaxLength = 20;
            this.edtCodeS1.Name = "edtCodeS1";
            this.edtCodeS1.Size = new System.Drawing.Size(98, 21);
            this.edtCodeS1.TabIndex = 128;
            // 
            // btnCancel1
            // 
            this.btnCancel1.Location = new System.Drawing.Point(755, 22);
            this.btnCancel1.Name = "btnCancel1";
            this.btnCancel1.Size = new System.Drawing.Size(75, 23);
            this.btnCancel1.TabIndex = 127;
            this.btnCancel1.Text = "取消搜索";
            this.btnCancel1.Click += new System.EventHandler(this.btnCancel1_Click);
            // 
            // btnSearch1
            // 
            this.btnSearch1.Location = new System.Drawing.Point(657, 22);
            this.btnSearch1.Name = "btnSearch1";
            this.btnSearch1.Size = new System.Drawing.Size(75, 23);
            this.btnSearch1.TabIndex = 126;
            this.btnSearch1.Text = "搜索";
            this.btnSearch1.Click += new System.EventHandler(this.btnSearch1_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(17, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 23);
            this.label8.TabIndex = 125;
            this.label8.Text = "搜索：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lv1
            // 
            this.lv1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader31,
            this.columnHeader13,
            this.columnHeader34,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader28,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader25});
            this.lv1.FullRowSelect = true;
            this.lv1.Location = new System.Drawing.Point(16, 61);
            this.lv1.Name = "lv1";
            this.lv1.Size = new System.Drawing.Size(825, 368);
            this.lv1.SmallImageList = this.imageList2;
            this.lv1.TabIndex = 9;
            this.lv1.UseCompatibleStateImageBehavior = false;
            this.lv1.View = System.Windows.Forms.View.Details;
            this.lv1.DoubleClick += new System.EventHandler(this.lv1_DoubleClick);
            this.lv1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lv1_ColumnClick);
            // 
            // columnHeader31
            // 
            this.columnHeader31.Text = "   申请号";
            this.columnHeader31.Width = 75;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = " 申请人";
            this.columnHeader13.Width = 80;
            // 
            // columnHeader34
            // 
            this.columnHeader34.Text = "发票类别";
            this.columnHeader34.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader34.Width = 85;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "发票抬头";
            this.columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader14.Width = 150;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "发票号";
            this.columnHeader15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader15.Width = 150;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "发票金额";
            this.columnHeader16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader16.Width = 65;
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = "应付金额";
            this.columnHeader28.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader28.Width = 65;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "包含订单编号";
            this.columnHeader17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader17.Width = 180;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "申请说明";
            this.columnHeader18.Width = 150;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "处理说明";
            this.columnHeader25.Width = 150;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.lblCount_1);
            this.tabPage2.Controls.Add(this.edtCustomerS_1);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.edtProjectCodeS_1);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.edtCodeS_1);
            this.tabPage2.Controls.Add(this.btnCancel_1);
            this.tabPage2.Controls.Add(this.btnSearch_1);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.lv_1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(842, 464);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = " 被驳回申请(作废发票) ";
            // 
            // lblCount_1
            // 
            this.lblCount_1.AutoSize = true;
            this.lblCount_1.Location = new System.Drawing.Point(36, 440);
            this.lblCount_1.Name = "lblCount_1";
            this.lblCount_1.Size = new System.Drawing.Size(71, 12);
            this.lblCount_1.TabIndex = 134;
            this.lblCount_1.Text = "共{0}个记录";
            // 
            // edtCustomerS_1
            // 
            this.edtCustomerS_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.edtCustomerS_1.Location = new System.Drawing.Point(323, 23);
            this.edtCustomerS_1.Name = "edtCustomerS_1";
            this.edtCustomerS_1.Size = new System.Drawing.Size(135, 20);
            this.edtCustomerS_1.TabIndex = 132;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(220, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(99, 24);
            this.label9.TabIndex = 133;
            this.label9.Text = "客户或发票抬头";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(463, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 23);
            this.label10.TabIndex = 131;
            this.label10.Text = "包含订单号";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProjectCodeS_1
            // 
            this.edtProjectCodeS_1.BackColor = System.Drawing.Color.White;
            this.edtProjectCodeS_1.Location = new System.Drawing.Point(545, 23);
            this.edtProjectCodeS_1.MaxLength = 20;
            this.edtProjectCodeS_1.Name = "edtProjectCodeS_1";
            this.edtProjectCodeS_1.Size = new System.Drawing.Size(102, 21);
            this.edtProjectCodeS_1.TabIndex = 130;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(69, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 23);
            this.label11.TabIndex = 129;
            this.label11.Text = "申请号";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCodeS_1
            // 
            this.edtCodeS_1.BackColor = System.Drawing.Color.White;
            this.edtCodeS_1.Location = new System.Drawing.Point(120, 21);
            this.edtCodeS_1.MaxLength = 20;
            this.edtCodeS_1.Name = "edtCodeS_1";
            this.edtCodeS_1.Size = new System.Drawing.Size(98, 21);
            this.edtCodeS_1.TabIndex = 128;
            // 
            // btnCancel_1
            // 
            this.btnCancel_1.Location = new System.Drawing.Point(753, 22);
            this.btnCancel_1.Name = "btnCancel_1";
            this.btnCancel_1.Size = new System.Drawing.Size(75, 23);
            this.btnCancel_1.TabIndex = 127;
            this.btnCancel_1.Text = "取消搜索";
            this.btnCancel_1.Click += new System.EventHandler(this.btnCancel_1_Click);
            // 
            // btnSearch_1
            // 
            this.btnSearch_1.Location = new System.Drawing.Point(655, 22);
            this.btnSearch_1.Name = "btnSearch_1";
            this.btnSearch_1.Size = new System.Drawing.Size(75, 23);
            this.btnSearch_1.TabIndex = 126;
            this.btnSearch_1.Text = "搜索";
            this.btnSearch_1.Click += new System.EventHandler(this.btnSearch_1_Click);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(18, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 23);
            this.label12.TabIndex = 125;
            this.label12.Text = "搜索：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lv_1
            // 
            this.lv_1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader32,
            this.columnHeader19,
            this.columnHeader35,
            this.columnHeader20,
            this.columnHeader21,
            this.columnHeader22,
            this.columnHeader29,
            this.columnHeader23,
            this.columnHeader24,
            this.columnHeader26});
            this.lv_1.FullRowSelect = true;
            this.lv_1.Location = new System.Drawing.Point(15, 61);
            this.lv_1.Name = "lv_1";
            this.lv_1.Size = new System.Drawing.Size(827, 369);
            this.lv_1.SmallImageList = this.imageList2;
            this.lv_1.TabIndex = 9;
            this.lv_1.UseCompatibleStateImageBehavior = false;
            this.lv_1.View = System.Windows.Forms.View.Details;
            this.lv_1.DoubleClick += new System.EventHandler(this.lv_1_DoubleClick);
            this.lv_1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lv_1_ColumnClick);
            // 
            // columnHeader32
            // 
            this.columnHeader32.Text = "   申请号";
            this.columnHeader32.Width = 75;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = " 申请人";
            this.columnHeader19.Width = 80;
            // 
            // columnHeader35
            // 
            this.columnHeader35.Text = "发票类别";
            this.columnHeader35.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader35.Width = 85;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "发票抬头";
            this.columnHeader20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader20.Width = 150;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "公司";
            this.columnHeader21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader21.Width = 150;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "发票金额";
            this.columnHeader22.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader22.Width = 65;
            // 
            // columnHeader29
            // 
            this.columnHeader29.Text = "应付金额";
            this.columnHeader29.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader29.Width = 65;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "包含订单编号";
            this.columnHeader23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader23.Width = 180;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "申请说明";
            this.columnHeader24.Width = 150;
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "驳回（作废）原因说明";
            this.columnHeader26.Width = 160;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(579, 525);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(68, 23);
            this.btnDelete.TabIndex = 12;
            this.btnDelete.Text = "删除";
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(668, 525);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
            // frmPaymentManage
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(900, 553);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmPaymentManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "发票申请记录";
            this.Load += new System.EventHandler(this.frmUserSetup_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.gbxMain.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageUser.ResumeLayout(false);
            this.tabPageUser.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

		}
		
        /// <summary>
        /// Makes text fit inside a single-quoted SQL literal by doubling quotes, so "it's" becomes
        /// "it''s". A null input becomes "". The % and _ characters are left unchanged, so inside
        /// LIKE patterns they still act as wildcards.
        /// </summary>
        private static string EscapeSql(string s)
        {
            if (s == null) return "";
            return s.Replace("'", "''");
        }

		/// <summary>
		/// Fills only the pending tab at startup, using the current user's own rows. The other two
		/// lists get their sorters here but stay empty until their tab is selected.
		/// </summary>
		private void frmUserSetup_Load(object sender, System.EventArgs e)
		{
            lv0.ListViewItemSorter = new ListViewColumnSorter();
            model.Payment[] objsPayment = Global.netCustomerEngine.GetPaymentByCondition("state=0 and (adduser='" + EscapeSql(Global.UserName) + "')");
            AddPaymentsToListView0(objsPayment, lv0);

            lv1.ListViewItemSorter = new ListViewColumnSorter();
            lv_1.ListViewItemSorter = new ListViewColumnSorter();
      }
        
        /// <summary>
        /// Rebuilds lv0 from pending Payment rows, one ListViewItem per non-null entry, with the
        /// Payment kept in Tag for the double-click handler. Any exception while filling stops the
        /// loop but keeps the rows already added; a null array leaves the list empty. The count
        /// label always reflects what was actually added.
        /// </summary>
        private void AddPaymentsToListView0(model.Payment[] objs, ListView lv)
        {
            try
            { lv.Items.Clear(); }
            catch { }
            try
            {
                model.Payment user = null;
                for (int i = 0; i < objs.Length; i++)
                {
                    user = objs[i];
                    if (user != null)
                    {
                        ListViewItem item = new ListViewItem();
                        item.Text = user.id.ToString();
                        item.SubItems.Add(Global.GetUserNameByName(user.addUser));
                        item.Tag = user;
                        item.ImageIndex = 0;
                        item.SubItems.Add(user.exStringD);
                        item.SubItems.Add(user.title);
                        // The company column shows Share.Get2String applied to exStringC with '='
                        // as the separator, not the raw field.
                        item.SubItems.Add(Share.Get2String(user.exStringC, '='));
                        // "f2" gives two decimals in the current culture, so 12.5 shows as
                        // "12.50".
                        item.SubItems.Add(user.price.ToString("f2"));
                        // An empty exStringH means no separate payable amount, so the invoice
                        // price is repeated in the payable column to keep the column count fixed.
                        if (user.exStringH.Length < 1)
                        {
                            item.SubItems.Add(user.price.ToString("f2"));
                        }
                        else
                        {
                            item.SubItems.Add(user.exStringH);
                        }

                        item.SubItems.Add(user.members );
                        item.SubItems.Add(user.description );
                        lv.Items.Add(item);
                    }
                }
            }
            catch { }
            lblCount0.Text = string.Format("共 {0} 个记录", lv.Items.Count);
            
        }
        /// <summary>
        /// Same row layout as the pending list, except the company column is replaced by code (the
        /// invoice number column) and a tenth column shows remark. The count text written here is
        /// overwritten by LoadPagePayments with the paging summary.
        /// </summary>
        private void AddPaymentsToListView1(model.Payment[] objs, ListView lv)
        {
            try
            { lv.Items.Clear(); }
            catch { }
            try
            {
                model.Payment user = null;
                for (int i = 0; i < objs.Length; i++)
                {
                    user = objs[i];
                    if (user != null)
                    {
                        ListViewItem item = new ListViewItem();
                        item.Text = user.id.ToString();
                        item.SubItems.Add(Global.GetUserNameByName(user.addUser));
                        item.Tag = user;
                        item.ImageIndex = 0;
                        item.SubItems.Add(user.exStringD);
                        item.SubItems.Add(user.title);
                        item.SubItems.Add(user.code);
                        item.SubItems.Add(user.price.ToString("f2"));
                        if (user.exStringH.Length < 1)
                        {
                            item.SubItems.Add(user.price.ToString("f2"));
                        }
                        else
                        {
                            item.SubItems.Add(user.exStringH);
                        }
                        item.SubItems.Add(user.members);
                        item.SubItems.Add(user.description );
                        item.SubItems.Add(user.remark );
                        lv.Items.Add(item);
                    }
                }
            }
            catch { }
            lblCount100.Text = string.Format("共 {0} 个记录", lv.Items.Count);
        }
        /// <summary>
        /// Fills the rejected/voided list. The last column's source depends on state: remark for
        /// -1, exStringE for -101, and an empty string otherwise, so every row keeps ten columns.
        /// </summary>
        private void AddPaymentsToListView_1(model.Payment[] objs, ListView lv)
        {
            try
            { lv.Items.Clear(); }
            catch { }
            try
            {
                model.Payment user = null;
                for (int i = 0; i < objs.Length; i++)
                {
                    user = objs[i];
                    if (user != null)
                    {
                        ListViewItem item = new ListViewItem();
                        item.Text = user.id.ToString();
                        item.SubItems.Add(Global.GetUserNameByName(user.addUser));
                        item.Tag = user;
                        item.ImageIndex = 0;
                        item.SubItems.Add(user.exStringD);
                        item.SubItems.Add(user.title);
                        item.SubItems.Add(Share.Get2String(user.exStringC, '='));
                        item.SubItems.Add(user.price.ToString("f2"));
                        if (user.exStringH.Length < 1)
                        {
                            item.SubItems.Add(user.price.ToString("f2"));
                        }
                        else
                        {
                            item.SubItems.Add(user.exStringH);
                        }
                        item.SubItems.Add(user.members);
                        item.SubItems.Add(user.description );
                        if (user.state == -1)
                        {
                            item.SubItems.Add(user.remark);
                        }
                        else if (user.state == -101)
                        {
                            item.SubItems.Add(user.exStringE);
                        }
                        else
                        {
                            item.SubItems.Add("");
                        }
                        lv.Items.Add(item);
                    }
                }
            }
            catch { }
            lblCount_1.Text = string.Format("共 {0} 个记录", lv.Items.Count);
        }

        /// <summary>
        /// Counts checked items, not selected ones. It returns 0 for a null list or an empty one.
        /// </summary>
        private int GetSelectedCount(ListView lv)
        {
            if (lv == null) return 0;
            if (lv.Items.Count < 1) return 0;
            int c = 0;
            ListViewItem item = null;
            for (int i = 0; i < lv.Items.Count; i++)
            {
                item = lv.Items[i];
                if (item.Checked)
                { c = c + 1; }
            }
            return c;
        }
        /// <summary>
        /// Joins the name of every item's User in Tag with commas, whatever the check state. The
        /// leading comma is then dropped, so names a, b give "a,b".
        /// </summary>
        private string GetSelectedUsers(ListView lv)
        {
            if (lv == null) return "";
            if (lv.Items.Count < 1) return "";
            string s = "";
            ListViewItem item = null;
            for (int i = 0; i < lv.Items.Count; i++)
            {
                item = lv.Items[i];
                s = s + "," + ((model.User)item.Tag).name;
            }
            if (s.Length > 0)
            {
                s = s.Substring(1).Trim();
            }
            return s;
        }

        /// <summary>
        /// 判断字符是否在数组中
        /// </summary>
        /// <param name="str"></param>
        /// <param name="arr"></param>
        /// <returns></returns>
        public static bool IsStringInArray(string str, string[] arr)
        {
            bool b = false;
            if (str == null || arr == null) return false;
            if (arr.Length < 1) return false;
            for (int i = 0; i < arr.Length; i++)
            {
                if (str.Trim().ToLower() == arr[i].Trim().ToLower())
                {
                    b = true;
                    break;
                }
            }
            return b;
        }

        public void SetListViewAllCheck(ListView lv, bool isChecked)
        {
            if (lv == null) return;
            if (lv.Items.Count < 1) return;
            for (int i = 0; i < lv.Items.Count; i++)
            {
                lv.Items[i].Checked = isChecked;
            }
        }
        /// <summary>
        /// Flips every item's check state, so checked items become unchecked and the reverse.
        /// </summary>
        public void DeSelListViewCheck(ListView lv)
        {
            if (lv == null) return;
            if (lv.Items.Count < 1) return;
            for (int i = 0; i < lv.Items.Count; i++)
            {
                lv.Items[i].Checked = !lv.Items[i].Checked;
            }
        }
        /// <summary>
        /// 获取用户名称集，以分号分隔的用户名称列表
        /// </summary>
        /// <returns></returns>
        private string GetUserNames(User[] users)
        {
            string s = "";
            if (users == null) return s;
            if (users.Length < 1) return s;
            for (int i = 0; i < users.Length; i++)
            {
                if (i < users.Length - 1)
                {
                    s = s + users[i].name + ";";
                }
                else
                {
                    s = s + users[i].name;
                }
            }
            return s;
        }
        /// <summary>
        /// Adds one row showing name, trueName, sex and an empty fourth column, and keeps the User
        /// in Tag so SetListViewCheck can read its name.
        /// </summary>
        public void AddUserToListView(User user, ListView lv)
        {
            if (user != null)
            {
                ListViewItem item = new ListViewItem();
                item.Text = user.name;
                item.SubItems.Add(user.trueName);
                item.SubItems.Add(user.sex);
                item.SubItems.Add("");
                item.Tag = user;
                item.StateImageIndex = 0;
                lv.Items.Add(item);
            }
        }
		private void AddUsersToListView(User[] users, ListView lv)
		{
			// Clears the list first, so an empty array leaves the list empty.
			lv.Items.Clear();
            if (users.Length < 1) return;
			for(int i=0; i<users.Length; i++)
			{
				AddUserToListView(users[i],lv);
			}
        }
        
        /// <summary>
        /// 根据以分号分隔的用户名称，设置listview中选中项为其中包含的用户
        /// </summary>
        /// <param name="lv"></param>
        /// <param name="userNames"></param>
        private void SetListViewCheck(ListView lv, string userNames)
        {
            SetListViewAllCheck(lv, false);
            string[] names = userNames.Split(';');
            if (names.Length < 1) return;
            string s = "";
            for (int i = 0; i < lv.Items.Count; i++)
            {
                s = ((User)lv.Items[i].Tag).name;
                lv.Items[i].Checked = IsStringInArray(s, names);
            }
        }
        /// <summary>
        /// Sends the comma-joined user list to the engine only when it differs from FUsers.
        /// Global.PublicManageUsers is updated in every case, exceptions are swallowed, and the
        /// dialog closes with OK either way.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            string sUsers = GetSelectedUsers(lv0);
            try
            {

                if (FUsers != sUsers)
                {
                    Global.netUserEngine.SetPublicManageUsers(sUsers);
                }
                Global.PublicManageUsers = sUsers;
            }
            catch { }
            DialogResult = DialogResult.OK;
            this.Close();
        }

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			this.Close();
		}

        /// <summary>
        /// Needs a selected row in lv0; with rows but no selection it only shows a prompt.
        /// </summary>
        private void btnDo_Click(object sender, EventArgs e)
        {
            if (lv0.Items.Count == 0) return;
            if (lv0.SelectedItems.Count == 0)
            {
                MessageBox.Show("请先选择一个申请。", "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int id = ((model.Payment)(lv0.SelectedItems[0].Tag)).id;
        }
        
		/// <summary>
		/// Removes selected rows from lv0 only; no engine call is made here. It walks backwards
		/// because each Remove shrinks SelectedItems, which would shift later indexes in a forward
		/// loop.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
            if (lv0.Items.Count < 1) return;
            if (lv0.SelectedItems.Count > 0)
            {
                for (int i = lv0.SelectedItems.Count - 1; i >= 0; i--)
                {
                    lv0.SelectedItems[i].Remove();
                }

            }
        }
        
        /// <summary>
        /// The clicked list comes in as sender, so the same static Sort call serves every list; the
        /// per-list sorter objects are assigned in frmUserSetup_Load.
        /// </summary>
        private void lvUser_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ListViewColumnSorter.Sort(sender, e.Column);
        }

        /// <summary>
        /// Opens the detail dialog for the first selected pending row; its result is not used and
        /// the list is not reloaded afterwards.
        /// </summary>
        private void lv0_DoubleClick(object sender, EventArgs e)
        {
            if (lv0.Items.Count == 0) return;
            if (lv0.SelectedItems.Count == 0)
            {
                return;
            }
            int id = ((model.Payment)(lv0.SelectedItems[0].Tag)).id;
            frmViewWithPayment f = new frmViewWithPayment();
            f.PaymentId = id;
            if (f.ShowDialog() == DialogResult.OK)
            {
 
            }
        }

        /// <summary>
        /// Reloads the newly shown tab from the engine on every switch, using only the tab's base
        /// condition; text typed in the search boxes is not applied until Search is pressed. Tab 1
        /// goes through paging, starting at page 1.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (tabControl1.SelectedIndex == 0)
            {
                string condition = "state=0 and adduser='" + EscapeSql(Global.UserName) + "'";
                if (Global.UserName.ToLower() == "admin") condition = "state=0";
                model.Payment[] objsPayment = Global.netCustomerEngine.GetPaymentByCondition(condition);
                AddPaymentsToListView0(objsPayment, lv0);
            }
            if (tabControl1.SelectedIndex == 1)
            {
                string condition = "state=1 and adduser='" + EscapeSql(Global.UserName) + "'";
                if (Global.UserName.ToLower() == "admin") condition = "state=1";
                NowCondition = condition;
                LoadPagePayments(1);
            }
            if (tabControl1.SelectedIndex == 2)
            {
                string condition = "state in(-1,-101) and adduser='" + EscapeSql(Global.UserName) + "'";
                if (Global.UserName.ToLower() == "admin") condition = "state in(-1,-101)";
                model.Payment[] objs_1 = Global.netCustomerEngine.GetPaymentByCondition(condition);
                AddPaymentsToListView_1(objs_1, lv_1);
            }
        }
        //分页加载显示已处理申请集
        private void LoadPagePayments(int pageIndex)
        {
            PageIndex = pageIndex;
            NowPageIndex = pageIndex;
            model.Payment[] objs = GetPagePaymentsByCondition(PageSize, pageIndex, NowCondition, ref totalRecordCount, ref PageCount, ref NowPageIndex, NowOrderBy);
            if (NowPageIndex > 0) PageIndex = NowPageIndex;
            // Processes pending window messages before and after filling the list, so queued input
            // such as button clicks can run at these points.
            Application.DoEvents();
            AddPaymentsToListView1(objs, lv1);
            Application.DoEvents();
            this.lblCount100.Text = string.Format("共 {0} 个记录 当前 {1} 个 第 {2} 页 共 {3} 页", totalRecordCount, lv1.Items.Count, NowPageIndex, PageCount);
            // Both buttons are disabled first, then re-enabled from the page numbers. With no
            // rows, NowPageIndex and PageCount are 0 and both stay disabled.
            this.btnPrev_Done.Enabled = false;
            this.btnNext_Done.Enabled = false;
            this.btnNext_Done.Enabled = NowPageIndex < PageCount && PageCount > 1;
            this.btnPrev_Done.Enabled = NowPageIndex > 1 && PageCount > 1;
        }
        /// <summary>
        /// 获取分页记录，注意数据库要有唯一标识
        /// </summary>
        /// <param name="pageSize">每页记录数，>0</param>
        /// <param name="pageIndex">第几页</param>
        /// <param name="condition">查询条件</param>
        /// <param name="totalRecordCount"></param>
        /// <param name="rPageCount"></param>
        /// <param name="rPageIndex"></param>
        /// <param name="orderBy">排序条件，不含order by </param>
        /// <returns></returns>
        public model.Payment[] GetPagePaymentsByCondition(int pageSize, int pageIndex, string condition, ref int totalRecordCount, ref int rPageCount, ref int rPageIndex, string orderBy)
        {
            model.Payment[] users = new Payment[0];
            totalRecordCount = 0;
            rPageCount = 0;
            rPageIndex = 0;

            try
            {
                string tableName = "Payment";
                string sql = "";
                int pagecount = 0;
                string sWhere = condition;
                // An empty condition or order falls back to all rows and to "id desc".
                if (sWhere.Length < 1) sWhere = "1=1";
                if (orderBy.Length < 1) orderBy = "id desc";
                totalRecordCount = Global.netCustomerEngine.GetPaymentCountByCondition(sWhere);
                if (totalRecordCount == 0)
                {
                    rPageIndex = 0;
                    return users;
                }
                // Rounds up: 120 rows at 50 per page give (120 + 49) / 50 = 3 pages.
                pagecount = (totalRecordCount + pageSize - 1) / pageSize;
                if (pageIndex < 1)
                {
                    pageIndex = 1;
                    rPageIndex = 1;
                }
                if (pageIndex > pagecount)
                {
                    pageIndex = pagecount;
                    rPageIndex = pagecount;
                }
                // For pages after the first, it takes rows whose id is below the smallest id among
                // the first (pageIndex - 1) * pageSize matching ids. For page 3 of 50, that is ids
                // below the minimum of the top 100, which lines up with pages only under a
                // descending id order.
                if (pageIndex > 1)
                {
                    sql = "select top " + pageSize + " * from " + tableName + " where id<(select min (id) from (select top " + (pageIndex - 1) * pageSize + " id from " + tableName + " order by " + orderBy + ") as T )  order by " + orderBy;
                    if (!sWhere.Equals(""))
                    {
                        sql = "select top " + pageSize + " * from " + tableName + " where id<(select min (id) from (select top " + (pageIndex - 1) * pageSize + " id from " + tableName + " where " + sWhere + " order by " + orderBy + ") as T )  and " + sWhere + " order by " + orderBy;
                    }
                }
                else
                {
                    pageIndex = 1;
                    sql = "select top " + pageSize + " * from " + tableName + " order by " + orderBy;
                    if (!sWhere.Equals(""))
                    {
                        sql = "select top " + pageSize + " * from " + tableName + " where " + sWhere + " order by " + orderBy;
                    }
                }
                rPageIndex = pageIndex;
                rPageCount = pagecount;
                try
                {
                    // The page query is wrapped as an id list and sent back through
                    // GetPaymentByCondition, so the engine returns full Payment objects in orderBy
                    // order.
                    users = Global.netCustomerEngine.GetPaymentByCondition("id in(select id from(" + sql + ") as T) order by " + orderBy);
                }
                catch { }
            }
            catch (Exception)
            { }
            return users;
        }

        /// <summary>
        /// Processed rows open the read-only frmViewPayment dialog rather than the form used for
        /// pending rows.
        /// </summary>
        private void lv1_DoubleClick(object sender, EventArgs e)
        {
            if (lv1.Items.Count == 0) return;
            if (lv1.SelectedItems.Count == 0)
            {
                return;
            }
            int id = ((model.Payment)(lv1.SelectedItems[0].Tag)).id;
            frmViewPayment f = new frmViewPayment();
            f.PaymentId = id;
            if (f.ShowDialog() == DialogResult.OK)
            {

            }

        }

        /// <summary>
        /// The dialog depends on state: a rejected row (-1) opens frmViewWithPayment, and a voided
        /// row (-101) opens frmViewPayment. Any other state opens nothing.
        /// </summary>
        private void lv_1_DoubleClick(object sender, EventArgs e)
        {
            if (lv_1.Items.Count == 0) return;
            if (lv_1.SelectedItems.Count == 0)
            {
                return;
            }
            int id = ((model.Payment)(lv_1.SelectedItems[0].Tag)).id;
            if (((model.Payment)(lv_1.SelectedItems[0].Tag)).state == -1)
            {
                frmViewWithPayment f = new frmViewWithPayment();
                f.PaymentId = id;
                if (f.ShowDialog() == DialogResult.OK)
                {

                }
            }
            if (((model.Payment)(lv_1.SelectedItems[0].Tag)).state == -101)
            {
                frmViewPayment f = new frmViewPayment();
                f.PaymentId = id;
                if (f.ShowDialog() == DialogResult.OK)
                {

                }
            }

        }

        private void lv1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ListViewColumnSorter.Sort(sender, e.Column);
        }

        private void lv_1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ListViewColumnSorter.Sort(sender, e.Column);
        }

        /// <summary>
        /// Builds the pending-tab filter from three optional boxes, each appended with "and". A
        /// non-numeric request number becomes id=-1, so typing "abc" adds " and (id=-1)". The
        /// customer text is matched with LIKE against title or exStringC, and the order text
        /// against members.
        /// </summary>
        private void btnSearch0_Click(object sender, EventArgs e)
        {
            string sCondition = "(state=0) and (adduser='" + EscapeSql(Global.UserName) + "')";
            if (Global.UserName.ToLower() == "admin") sCondition = "state=0";
            string s = edtCodeS0.Text.Trim();
            if (s.Length > 0)
            {
                int id;
                if (!int.TryParse(s, out id)) id = -1;
                sCondition += string.Format(" and (id={0})", id);
            }
            s = EscapeSql(edtCustomerS0.Text.Trim());
            if (s.Length > 0)
            {
                sCondition += string.Format(" and ((title like '%{0}%') or (exStringC like '%{1}%'))", s, s);
            }
            s = EscapeSql(edtProjectCodeS0.Text.Trim());
            if (s.Length > 0)
            {
                sCondition += string.Format(" and (members like '%{0}%')", s);
            }
            model.Payment[] objsP0 = Global.netCustomerEngine.GetPaymentByCondition(sCondition);
            AddPaymentsToListView0(objsP0, lv0);
        }

        /// <summary>
        /// Clears all three boxes and reruns the search, which gives back the tab's base condition.
        /// </summary>
        private void btnCancel0_Click(object sender, EventArgs e)
        {
            edtCodeS0.Text = "";
            edtCustomerS0.Text = "";
            edtProjectCodeS0.Text = "";
            btnSearch0_Click(null, EventArgs.Empty);
        }

        private void edtCustomerS1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Like the pending search, but the customer box also matches code. The result is stored in
        /// NowCondition and loaded at page 1, so the prev/next buttons keep paging within this
        /// filter.
        /// </summary>
        private void btnSearch1_Click(object sender, EventArgs e)
        {
            string sCondition = "(state=1) and (adduser='" + EscapeSql(Global.UserName) + "')";
            if (Global.UserName.ToLower() == "admin") sCondition = "(state=1)";
            string s = edtCodeS1.Text.Trim();
            if (s.Length > 0)
            {
                int id;
                if (!int.TryParse(s, out id)) id = -1;
                sCondition += string.Format(" and (id={0})", id);
            }
            s = EscapeSql(edtCustomerS1.Text.Trim());
            if (s.Length > 0)
            {
                sCondition += string.Format(" and ((title like '%{0}%') or (exStringC like '%{1}%') or (code like '%{2}%'))", s, s, s);
            }
            s = EscapeSql(edtProjectCodeS1.Text.Trim());
            if (s.Length > 0)
            {
                sCondition += string.Format(" and (members like '%{0}%')", s);
            }
            NowCondition = sCondition;
            LoadPagePayments(1);
        }

        /// <summary>
        /// Filters rejected and voided rows the same way as the pending search, and loads them all
        /// at once without paging.
        /// </summary>
        private void btnSearch_1_Click(object sender, EventArgs e)
        {
            string sCondition = "(state in (-1,-101)) and (adduser='" + EscapeSql(Global.UserName) + "')";
            if (Global.UserName.ToLower() == "admin") sCondition = "(state in (-1,-101))";
            string s = edtCodeS_1.Text.Trim();
            if (s.Length > 0)
            {
                int id;
                if (!int.TryParse(s, out id)) id = -1;
                sCondition += string.Format(" and (id={0})", id);
            }
            s = EscapeSql(edtCustomerS_1.Text.Trim());
            if (s.Length > 0)
            {
                sCondition += string.Format(" and ((title like '%{0}%') or (exStringC like '%{1}%'))", s, s);
            }
            s = EscapeSql(edtProjectCodeS_1.Text.Trim());
            if (s.Length > 0)
            {
                sCondition += string.Format(" and (members like '%{0}%')", s);
            }
            model.Payment[] objsP_1 = Global.netCustomerEngine.GetPaymentByCondition(sCondition);
            AddPaymentsToListView_1(objsP_1, lv_1); 
        }

        private void btnCancel1_Click(object sender, EventArgs e)
        {
            edtCodeS1.Text = "";
            edtCustomerS1.Text = "";
            edtProjectCodeS1.Text = "";
            btnSearch1_Click(null, EventArgs.Empty);
        }

        private void btnCancel_1_Click(object sender, EventArgs e)
        {
            edtCodeS_1.Text = "";
            edtCustomerS_1.Text = "";
            edtProjectCodeS_1.Text = "";
            btnSearch_1_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// Steps back from the last shown page. If it would go below 1, GetPagePaymentsByCondition
        /// clamps it to page 1.
        /// </summary>
        private void btnPrev_Done_Click(object sender, EventArgs e)
        {
            LoadPagePayments(this.PageIndex - 1);
        }

        /// <summary>
        /// Steps forward from the last shown page. GetPagePaymentsByCondition clamps it to the last
        /// page.
        /// </summary>
        private void btnNext_Done_Click(object sender, EventArgs e)
        {
            LoadPagePayments(this.PageIndex + 1);
        }
    }
}
