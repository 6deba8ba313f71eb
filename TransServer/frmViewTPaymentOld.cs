/*
 * A dialog for handling one payment request: on load it fetches the payment whose id is in
 * PaymentId, fills the read-only request fields, and lists the task records named in the payment's
 * semicolon-separated members string. The OK handler fetches the same payment again, records the
 * remark and the current user, and then either approves it (state 1, member tasks set to exIntH=1)
 * or rejects it (state -1, invoice code cleared, exIntH=0). Price and work-count boxes recompute
 * two totals through CacTotalPrice whenever their text changes. PaymentId must be set before the
 * form loads, because both Load and OK look the payment up by it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using CfgEngine;
using System.Collections.Generic;

using TransServer;

namespace TransServer
{
	public class frmViewTPaymentOld : System.Windows.Forms.Form
	{
        /// <summary>
        /// Event data that carries one model.Project to handlers of AddFinished, exposed read-only
        /// through the project property.
        /// </summary>
        public class AddEventArgs : EventArgs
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

        /// <summary>
        /// Signature for AddFinished handlers, whose sender is the raising form and whose payload
        /// is an AddEventArgs.
        /// </summary>
        public delegate void AddHandle(object sender, frmViewTPaymentOld.AddEventArgs e);

        #region 控件声明

        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox edtExStringH;


        private Label label14;


        private Label lblWorkCount0Unit;
        private TextBox edtWorkCount0;

        private TabControl tabControlProject;
        private Panel panel31;

        private Panel panel32;
        private Panel panel30;
        private TabPage tabPageCustomerFile;

        private Panel pnlMain;
        private Button btnCancel;
        private Button btnOk;
        private GroupBox groupBox1;
        private Label lnlRemark;
        private TextBox edtRemark;
        private Label lblInfo;
        private Label lblDesc;
        private Label lblSourceLan;
        private Label lblWorkCount;
        private TextBox edtWorkCount;
        private Label lblPreEndTime;
        private Label lblProBeginTime;
        private Label label7;

        private Label label9;
        private ComboBox cbxName;
        private Label lblCustomer;

        private Label lblPrice;
        private TextBox edtPrice;
        private Label lblTotalPrice;
        private TextBox edtTotalPrice;
        private Label lblCalcTotalPrice;
        private TextBox edtCalcTotalPrice;
        private Label label4;
        private ListView lvProejct;
        private ColumnHeader columnHeader86;
        private ColumnHeader columnHeader87;
        private ColumnHeader columnHeader88;
        private ColumnHeader columnHeader89;

        private Button btnCalcTotalPrice;
        private ColumnHeader columnHeader31;
        private ColumnHeader columnHeader32;
        private Button btnCopyCalcPrice;
       
        private ColumnHeader columnHeader1;
        private Label label1;
        private TextBox edtDate;
        private Label label2;
        private Label label3;
        private ColumnHeader columnHeader2;
        private GroupBox groupBox2;
        private TextBox edtRemark2;
        private Label label5;
        private Panel panel1;
        private RadioButton rbtnNo;
        private RadioButton rbtnOk;
        private Label label6;
        private TextBox edtPayCode;
        private Panel pnlPayCode;
        private Label label10;
        private ColumnHeader columnHeader34;
        private ColumnHeader columnHeader35;
        private ColumnHeader columnHeader36;
        private ColumnHeader columnHeader37;
        private ListView lvTask;
        private CheckBox chbxChangePayState;
        private ColumnHeader columnHeader3;
        private Label label11;
        private Label label12;
        private ColumnHeader columnHeader117;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem pmiCopyPayCount;
        private TextBox edtPay;

        #endregion

        public event AddHandle AddFinished;

        ///<summary>
        /// 必需的设计器变量。
        ///</summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Users returned by TWin.GetExUsers for every user name in the task list.
        /// SetListViewItemValue uses them when Share.GetUserByName finds no match. Starts empty, so
        /// a lookup before the list is filled finds nothing.
        /// </summary>
        public model.User[] ExUsers = new model.User[0];
        /// <summary>
        /// Id of the payment to show and process. The default -1 is passed as-is to GetPaymentById.
        /// When that returns null, Load and OK both return early and leave the form unchanged.
        /// </summary>
        public int PaymentId = -1;

		public frmViewTPaymentOld()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();			
		}

		/// <summary>
		/// Disposes the designer container, which owns contextMenuStrip1, only on the explicit
		/// disposing path, then lets the base form release its controls.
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
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lvProejct = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader86 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader89 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader87 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader88 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.chbxChangePayState = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbtnNo = new System.Windows.Forms.RadioButton();
            this.rbtnOk = new System.Windows.Forms.RadioButton();
            this.edtRemark2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlPayCode = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.edtPayCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.edtRemark = new System.Windows.Forms.TextBox();
            this.lnlRemark = new System.Windows.Forms.Label();
            this.tabControlProject = new System.Windows.Forms.TabControl();
            this.tabPageCustomerFile = new System.Windows.Forms.TabPage();
            this.panel30 = new System.Windows.Forms.Panel();
            this.edtPay = new System.Windows.Forms.TextBox();
            this.lvTask = new System.Windows.Forms.ListView();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader34 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader35 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader36 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader37 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader117 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pmiCopyPayCount = new System.Windows.Forms.ToolStripMenuItem();
            this.panel31 = new System.Windows.Forms.Panel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.lblWorkCount0Unit = new System.Windows.Forms.Label();
            this.edtExStringH = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblTotalPrice = new System.Windows.Forms.Label();
            this.edtTotalPrice = new System.Windows.Forms.TextBox();
            this.edtDate = new System.Windows.Forms.TextBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.lblWorkCount = new System.Windows.Forms.Label();
            this.edtWorkCount = new System.Windows.Forms.TextBox();
            this.cbxName = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.edtWorkCount0 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnCopyCalcPrice = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCalcTotalPrice = new System.Windows.Forms.Button();
            this.edtPrice = new System.Windows.Forms.TextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblSourceLan = new System.Windows.Forms.Label();
            this.lblProBeginTime = new System.Windows.Forms.Label();
            this.lblPreEndTime = new System.Windows.Forms.Label();
            this.edtCalcTotalPrice = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCalcTotalPrice = new System.Windows.Forms.Label();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlPayCode.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControlProject.SuspendLayout();
            this.tabPageCustomerFile.SuspendLayout();
            this.panel30.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMain.Controls.Add(this.lvProejct);
            this.pnlMain.Controls.Add(this.chbxChangePayState);
            this.pnlMain.Controls.Add(this.groupBox2);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.pnlPayCode);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.edtWorkCount0);
            this.pnlMain.Controls.Add(this.label14);
            this.pnlMain.Controls.Add(this.label8);
            this.pnlMain.Controls.Add(this.btnCopyCalcPrice);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Controls.Add(this.btnCalcTotalPrice);
            this.pnlMain.Controls.Add(this.edtPrice);
            this.pnlMain.Controls.Add(this.lblDesc);
            this.pnlMain.Controls.Add(this.lblInfo);
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.lblSourceLan);
            this.pnlMain.Controls.Add(this.lblProBeginTime);
            this.pnlMain.Controls.Add(this.lblPreEndTime);
            this.pnlMain.Controls.Add(this.edtCalcTotalPrice);
            this.pnlMain.Controls.Add(this.label7);
            this.pnlMain.Controls.Add(this.lblCalcTotalPrice);
            this.pnlMain.Controls.Add(this.lblCustomer);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(722, 485);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // lvProejct
            // 
            this.lvProejct.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader86,
            this.columnHeader89,
            this.columnHeader87,
            this.columnHeader88,
            this.columnHeader1});
            this.lvProejct.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvProejct.FullRowSelect = true;
            this.lvProejct.GridLines = true;
            this.lvProejct.Location = new System.Drawing.Point(750, 164);
            this.lvProejct.MultiSelect = false;
            this.lvProejct.Name = "lvProejct";
            this.lvProejct.Size = new System.Drawing.Size(641, 248);
            this.lvProejct.TabIndex = 7;
            this.lvProejct.UseCompatibleStateImageBehavior = false;
            this.lvProejct.View = System.Windows.Forms.View.Details;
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
            // chbxChangePayState
            // 
            this.chbxChangePayState.AutoSize = true;
            this.chbxChangePayState.Checked = true;
            this.chbxChangePayState.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxChangePayState.ForeColor = System.Drawing.Color.Navy;
            this.chbxChangePayState.Location = new System.Drawing.Point(762, 158);
            this.chbxChangePayState.Name = "chbxChangePayState";
            this.chbxChangePayState.Size = new System.Drawing.Size(156, 16);
            this.chbxChangePayState.TabIndex = 30;
            this.chbxChangePayState.Text = "同时将订单标记为已回款";
            this.chbxChangePayState.UseVisualStyleBackColor = true;
            this.chbxChangePayState.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.edtRemark2);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBox2.Location = new System.Drawing.Point(27, 515);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(470, 104);
            this.groupBox2.TabIndex = 96;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "我的处理";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbtnNo);
            this.panel1.Controls.Add(this.rbtnOk);
            this.panel1.Location = new System.Drawing.Point(27, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(423, 28);
            this.panel1.TabIndex = 28;
            // 
            // rbtnNo
            // 
            this.rbtnNo.AutoSize = true;
            this.rbtnNo.Location = new System.Drawing.Point(182, 6);
            this.rbtnNo.Name = "rbtnNo";
            this.rbtnNo.Size = new System.Drawing.Size(107, 16);
            this.rbtnNo.TabIndex = 1;
            this.rbtnNo.Text = "驳回(作废)申请";
            this.rbtnNo.UseVisualStyleBackColor = true;
            this.rbtnNo.CheckedChanged += new System.EventHandler(this.rbtnNo_CheckedChanged);
            // 
            // rbtnOk
            // 
            this.rbtnOk.AutoSize = true;
            this.rbtnOk.Checked = true;
            this.rbtnOk.Location = new System.Drawing.Point(14, 6);
            this.rbtnOk.Name = "rbtnOk";
            this.rbtnOk.Size = new System.Drawing.Size(131, 16);
            this.rbtnOk.TabIndex = 0;
            this.rbtnOk.TabStop = true;
            this.rbtnOk.Text = "已为此申请支付费用";
            this.rbtnOk.UseVisualStyleBackColor = true;
            this.rbtnOk.CheckedChanged += new System.EventHandler(this.rbtnOk_CheckedChanged);
            // 
            // edtRemark2
            // 
            this.edtRemark2.BackColor = System.Drawing.Color.White;
            this.edtRemark2.Location = new System.Drawing.Point(98, 56);
            this.edtRemark2.MaxLength = 1000;
            this.edtRemark2.Multiline = true;
            this.edtRemark2.Name = "edtRemark2";
            this.edtRemark2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtRemark2.Size = new System.Drawing.Size(352, 42);
            this.edtRemark2.TabIndex = 26;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 23);
            this.label5.TabIndex = 27;
            this.label5.Text = "处理说明";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(770, 211);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 12);
            this.label3.TabIndex = 99;
            this.label3.Text = "(为所有译员费用之和)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlPayCode
            // 
            this.pnlPayCode.Controls.Add(this.label10);
            this.pnlPayCode.Controls.Add(this.label6);
            this.pnlPayCode.Controls.Add(this.edtPayCode);
            this.pnlPayCode.Location = new System.Drawing.Point(762, 112);
            this.pnlPayCode.Name = "pnlPayCode";
            this.pnlPayCode.Size = new System.Drawing.Size(436, 28);
            this.pnlPayCode.TabIndex = 29;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(200, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(239, 12);
            this.label10.TabIndex = 57;
            this.label10.Text = "(填写开具的对应发票号码,处理后不可更改)";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(13, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 23);
            this.label6.TabIndex = 56;
            this.label6.Text = "发票号码";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPayCode
            // 
            this.edtPayCode.BackColor = System.Drawing.Color.White;
            this.edtPayCode.Location = new System.Drawing.Point(75, 4);
            this.edtPayCode.MaxLength = 20;
            this.edtPayCode.Name = "edtPayCode";
            this.edtPayCode.Size = new System.Drawing.Size(127, 21);
            this.edtPayCode.TabIndex = 55;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(947, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 12);
            this.label2.TabIndex = 98;
            this.label2.Text = "（要开具的发票抬头）";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.edtRemark);
            this.groupBox1.Controls.Add(this.lnlRemark);
            this.groupBox1.Controls.Add(this.tabControlProject);
            this.groupBox1.Controls.Add(this.lblWorkCount0Unit);
            this.groupBox1.Controls.Add(this.edtExStringH);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.lblTotalPrice);
            this.groupBox1.Controls.Add(this.edtTotalPrice);
            this.groupBox1.Controls.Add(this.edtDate);
            this.groupBox1.Controls.Add(this.lblPrice);
            this.groupBox1.Controls.Add(this.lblWorkCount);
            this.groupBox1.Controls.Add(this.edtWorkCount);
            this.groupBox1.Controls.Add(this.cbxName);
            this.groupBox1.Location = new System.Drawing.Point(20, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(676, 412);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "申请信息";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(336, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 24);
            this.label12.TabIndex = 103;
            this.label12.Text = "申请名称";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(15, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 24);
            this.label11.TabIndex = 101;
            this.label11.Text = "时间段";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtRemark
            // 
            this.edtRemark.BackColor = System.Drawing.Color.White;
            this.edtRemark.Location = new System.Drawing.Point(91, 356);
            this.edtRemark.MaxLength = 1000;
            this.edtRemark.Multiline = true;
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.ReadOnly = true;
            this.edtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtRemark.Size = new System.Drawing.Size(351, 43);
            this.edtRemark.TabIndex = 13;
            // 
            // lnlRemark
            // 
            this.lnlRemark.Location = new System.Drawing.Point(1, 355);
            this.lnlRemark.Name = "lnlRemark";
            this.lnlRemark.Size = new System.Drawing.Size(82, 23);
            this.lnlRemark.TabIndex = 25;
            this.lnlRemark.Text = "申请说明";
            this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControlProject
            // 
            this.tabControlProject.Controls.Add(this.tabPageCustomerFile);
            this.tabControlProject.Location = new System.Drawing.Point(26, 65);
            this.tabControlProject.Name = "tabControlProject";
            this.tabControlProject.SelectedIndex = 0;
            this.tabControlProject.Size = new System.Drawing.Size(624, 287);
            this.tabControlProject.TabIndex = 93;
            // 
            // tabPageCustomerFile
            // 
            this.tabPageCustomerFile.Controls.Add(this.panel30);
            this.tabPageCustomerFile.Controls.Add(this.panel31);
            this.tabPageCustomerFile.Controls.Add(this.panel32);
            this.tabPageCustomerFile.Location = new System.Drawing.Point(4, 22);
            this.tabPageCustomerFile.Name = "tabPageCustomerFile";
            this.tabPageCustomerFile.Size = new System.Drawing.Size(616, 261);
            this.tabPageCustomerFile.TabIndex = 6;
            this.tabPageCustomerFile.Text = "包含译费任务信息";
            this.tabPageCustomerFile.UseVisualStyleBackColor = true;
            this.tabPageCustomerFile.Visible = false;
            // 
            // panel30
            // 
            this.panel30.AutoScroll = true;
            this.panel30.Controls.Add(this.edtPay);
            this.panel30.Controls.Add(this.lvTask);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel30.Location = new System.Drawing.Point(0, 8);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(616, 248);
            this.panel30.TabIndex = 29;
            // 
            // edtPay
            // 
            this.edtPay.BackColor = System.Drawing.Color.White;
            this.edtPay.Location = new System.Drawing.Point(359, 11);
            this.edtPay.MaxLength = 20;
            this.edtPay.Name = "edtPay";
            this.edtPay.ReadOnly = true;
            this.edtPay.Size = new System.Drawing.Size(248, 21);
            this.edtPay.TabIndex = 98;
            this.edtPay.Visible = false;
            // 
            // lvTask
            // 
            this.lvTask.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader31,
            this.columnHeader32,
            this.columnHeader34,
            this.columnHeader35,
            this.columnHeader36,
            this.columnHeader37,
            this.columnHeader3,
            this.columnHeader117,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lvTask.ContextMenuStrip = this.contextMenuStrip1;
            this.lvTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTask.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvTask.FullRowSelect = true;
            this.lvTask.GridLines = true;
            this.lvTask.Location = new System.Drawing.Point(0, 0);
            this.lvTask.MultiSelect = false;
            this.lvTask.Name = "lvTask";
            this.lvTask.Size = new System.Drawing.Size(616, 248);
            this.lvTask.TabIndex = 68;
            this.lvTask.UseCompatibleStateImageBehavior = false;
            this.lvTask.View = System.Windows.Forms.View.Details;
            this.lvTask.DoubleClick += new System.EventHandler(this.lvTask_DoubleClick);
            // 
            // columnHeader31
            // 
            this.columnHeader31.Text = "用户";
            this.columnHeader31.Width = 90;
            // 
            // columnHeader32
            // 
            this.columnHeader32.Text = "项目";
            this.columnHeader32.Width = 160;
            // 
            // columnHeader34
            // 
            this.columnHeader34.Text = "编号";
            this.columnHeader34.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader34.Width = 0;
            // 
            // columnHeader35
            // 
            this.columnHeader35.Text = "开始日期";
            this.columnHeader35.Width = 0;
            // 
            // columnHeader36
            // 
            this.columnHeader36.Text = "结束日期";
            this.columnHeader36.Width = 0;
            // 
            // columnHeader37
            // 
            this.columnHeader37.Text = "工作类型";
            this.columnHeader37.Width = 0;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "任务名称";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 0;
            // 
            // columnHeader117
            // 
            this.columnHeader117.Text = "费用";
            this.columnHeader117.Width = 62;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "支付状态";
            this.columnHeader4.Width = 0;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "用户银行账号";
            this.columnHeader5.Width = 200;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "开户行";
            this.columnHeader6.Width = 100;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "";
            this.columnHeader7.Width = 100;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pmiCopyPayCount});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(173, 26);
            // 
            // pmiCopyPayCount
            // 
            this.pmiCopyPayCount.Name = "pmiCopyPayCount";
            this.pmiCopyPayCount.Size = new System.Drawing.Size(172, 22);
            this.pmiCopyPayCount.Text = "复制用户银行账号";
            this.pmiCopyPayCount.Click += new System.EventHandler(this.pmiCopyPayCount_Click);
            // 
            // panel31
            // 
            this.panel31.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel31.Location = new System.Drawing.Point(0, 0);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(616, 8);
            this.panel31.TabIndex = 28;
            // 
            // panel32
            // 
            this.panel32.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel32.Location = new System.Drawing.Point(0, 256);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(616, 5);
            this.panel32.TabIndex = 27;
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
            this.label9.Location = new System.Drawing.Point(581, 361);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 12);
            this.label9.TabIndex = 55;
            this.label9.Text = "(元,总金额)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.Location = new System.Drawing.Point(451, 355);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(55, 23);
            this.lblTotalPrice.TabIndex = 54;
            this.lblTotalPrice.Text = "支付总额";
            this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalPrice
            // 
            this.edtTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtTotalPrice.Location = new System.Drawing.Point(510, 357);
            this.edtTotalPrice.MaxLength = 20;
            this.edtTotalPrice.Name = "edtTotalPrice";
            this.edtTotalPrice.ReadOnly = true;
            this.edtTotalPrice.Size = new System.Drawing.Size(69, 21);
            this.edtTotalPrice.TabIndex = 53;
            this.edtTotalPrice.TextChanged += new System.EventHandler(this.edtTotalPrice_TextChanged);
            // 
            // edtDate
            // 
            this.edtDate.BackColor = System.Drawing.Color.White;
            this.edtDate.Location = new System.Drawing.Point(84, 27);
            this.edtDate.MaxLength = 20;
            this.edtDate.Name = "edtDate";
            this.edtDate.ReadOnly = true;
            this.edtDate.Size = new System.Drawing.Size(248, 21);
            this.edtDate.TabIndex = 96;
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
            // cbxName
            // 
            this.cbxName.BackColor = System.Drawing.Color.White;
            this.cbxName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbxName.Enabled = false;
            this.cbxName.Location = new System.Drawing.Point(405, 29);
            this.cbxName.Name = "cbxName";
            this.cbxName.Size = new System.Drawing.Size(239, 20);
            this.cbxName.TabIndex = 41;
            this.cbxName.SelectedIndexChanged += new System.EventHandler(this.cbxCustomer_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(760, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 23);
            this.label1.TabIndex = 97;
            this.label1.Text = "发票抬头";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(598, 445);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // edtWorkCount0
            // 
            this.edtWorkCount0.Location = new System.Drawing.Point(782, 244);
            this.edtWorkCount0.MaxLength = 10;
            this.edtWorkCount0.Name = "edtWorkCount0";
            this.edtWorkCount0.Size = new System.Drawing.Size(94, 21);
            this.edtWorkCount0.TabIndex = 86;
            this.edtWorkCount0.TextChanged += new System.EventHandler(this.edtWorkCount0_TextChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(768, 308);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 23);
            this.label14.TabIndex = 84;
            this.label14.Text = "费用结算单位";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // btnOk
            // 
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.Location = new System.Drawing.Point(500, 445);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Visible = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCalcTotalPrice
            // 
            this.btnCalcTotalPrice.Location = new System.Drawing.Point(763, 369);
            this.btnCalcTotalPrice.Name = "btnCalcTotalPrice";
            this.btnCalcTotalPrice.Size = new System.Drawing.Size(69, 23);
            this.btnCalcTotalPrice.TabIndex = 94;
            this.btnCalcTotalPrice.Text = "计算";
            this.btnCalcTotalPrice.Click += new System.EventHandler(this.btnCalcTotalPrice_Click);
            // 
            // edtPrice
            // 
            this.edtPrice.Location = new System.Drawing.Point(782, 284);
            this.edtPrice.MaxLength = 5;
            this.edtPrice.Name = "edtPrice";
            this.edtPrice.Size = new System.Drawing.Size(71, 21);
            this.edtPrice.TabIndex = 47;
            this.edtPrice.TextChanged += new System.EventHandler(this.edtPrice_TextChanged);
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
            this.lblInfo.Location = new System.Drawing.Point(770, 334);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(56, 15);
            this.lblInfo.TabIndex = 33;
            this.lblInfo.Text = "扩展信息";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(945, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 12);
            this.label4.TabIndex = 71;
            this.label4.Text = "（要开发票客户名称）";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(751, 23);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(63, 24);
            this.lblCustomer.TabIndex = 42;
            this.lblCustomer.Text = "客户名称";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmViewTPaymentOld
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(722, 485);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmViewTPaymentOld";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "译费付款申请处理";
            this.Load += new System.EventHandler(this.frmAddProject_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlPayCode.ResumeLayout(false);
            this.pnlPayCode.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControlProject.ResumeLayout(false);
            this.tabPageCustomerFile.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Callback from frmAddMeeting's AddFinished: passes the new meeting to
        /// AddMeetingToListView with lvProejct as the target list.
        /// </summary>
        private void DoAddMeetingFinished(object sender, frmAddMeeting.AddEventArgs e)
        {
            model.Meeting meeting = e.meeting;
            AddMeetingToListView(meeting, lvProejct);
            try
            {
            }
            catch { }
        }

        private void DoModifyMeetingFinished(object sender, frmAddMeeting.ModifyEventArgs e)
        {
            try
            {
            }
            catch { }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Applies the chosen decision to a freshly fetched copy of the payment, so the values
        /// saved are the stored ones plus the remark, checker, state and, on rejection, the cleared
        /// code.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {            
            model.Payment obj = new model.Payment();           

            obj = Global.netProEngine.GetPaymentById(PaymentId);

            if (obj == null)
                return;

            // The remark comes from the "my handling" box, not from the read-only request remark
            // shown above it.
            obj.remark = edtRemark2.Text.Trim();
            obj.checkUser = Global.UserName;

            bool bln;
            string sql;

            // rbtnOk and rbtnNo share panel1, so exactly one branch runs. A failed approval
            // returns before the rejection check, and a successful one closes the form first.
            if (rbtnOk.Checked)
            {
                obj.state = 1;
                bln = Global.netProEngine.ModifyPayment(obj);

                if (bln == false)
                {
                    System.Windows.Forms.MessageBox.Show("处理失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                //将支付申请中包含的项目标记为已支付

                try
                {
                    // Member entries that do not parse as integers are dropped, so "12;x;15"
                    // yields the condition "id in(12,15)". Any exception from building or running
                    // the update is swallowed and the success message is still shown.
                    sql = string.Format("id in({0})", GetMemberIdList(obj.members));
                    Global.netProEngine.UpdateProStateByCondition("exIntH=1", sql);
                }
                catch { }

                System.Windows.Forms.MessageBox.Show("申请处理完成。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Returning OK tells the caller the payment was changed; a failed ModifyPayment
                // keeps the dialog open instead.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }

            if (rbtnNo.Checked)
            {
                obj.state = -1;
                obj.code = "";//驳回要把发票号去掉
                bln = Global.netProEngine.ModifyPayment(obj);

                if (bln == false)
                {
                    System.Windows.Forms.MessageBox.Show("处理失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    try
                    {
                        sql = string.Format("id in({0})", GetMemberIdList(obj.members));
                        // Rejection resets the same member tasks to exIntH=0, which
                        // SetListViewItemValue shows as unpaid, undoing what an approval sets.
                        Global.netProEngine.UpdateProStateByCondition("exIntH=0", sql);
                    }
                    catch { }

                    System.Windows.Forms.MessageBox.Show("申请已被驳回（作废）。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// 将成员编号转换为只含数字的编号列表
        /// </summary>
        /// <param name="members"></param>
        /// <returns></returns>
        private string GetMemberIdList(string members)
        {
            string ids = "";
            string[] arrIds = members.Split(';');
            for (int i = 0; i < arrIds.Length; i++)
            {
                try
                {
                    // Each entry is trimmed and parsed; entries that fail to parse are skipped.
                    // For "12; 15;;x" the string grows to ",12,15" and is returned as "12,15". If
                    // no entry parses, the result is empty.
                    ids = ids + "," + int.Parse(arrIds[i].Trim()).ToString();
                }
                catch { }
            }

            return ids.TrimStart(',');
        }

        /// <summary>
        /// Fills the read-only view from the stored payment and loads its tasks into lvTask. If the
        /// payment cannot be found, the form shows with empty fields and no request number in the
        /// title.
        /// </summary>
        private void frmAddProject_Load(object sender, System.EventArgs e)
        {
            model.Payment obj = new model.Payment();
            obj = Global.netProEngine.GetPaymentById(PaymentId);

            if (obj == null)
                return;

            // Only part of the '|'-separated title is shown, as chosen by Share.Get2String; the
            // name box is disabled, so it is display-only.
            cbxName.Text = Share.Get2String(obj.title, '|');//用户名称
            edtDate.Text = obj.exStringD;//申请时间
            edtRemark.Text = obj.description;//申请说明
            // Writing the total fires edtTotalPrice_TextChanged. A value from ToString("f2")
            // parses back, so no warning appears here.
            edtTotalPrice.Text = obj.price.ToString("f2");//合计

            // The id list starts at "-10" so the IN list is never empty. Members "12;abc; 15" give
            // ws "-10,12,15", and an all-invalid members string still gives the valid condition
            // "id in(-10)".
            string[] arrIds = obj.members.Split(';');
            string ws = "-10";//这里一定要加上一个不存在的值
            string tmp = "";
            for (int i = 0; i < arrIds.Length; i++)
            {
                try
                {
                    tmp = "";
                    tmp = int.Parse(arrIds[i].Trim()).ToString();

                    if (tmp.Length > 0)
                    {
                        ws = ws + "," + tmp;
                    }
                }
                catch { }
            }
            // Only placeholder {1} appears in the format, so the condition is built from ws.
            // Members "3;7" produce "id in(-10,3,7)".
            string sql = string.Format("id in({1})", obj.members.Replace(";", "','"), ws);
            model.ProState[] objs = Global.netProEngine.GetProStateByCondition(sql);

            // Fills lvTask with one row per returned task, replacing any rows already there.
            AddProStatesToListView(objs, lvTask);


            // Appends the payment id to the title, e.g. "… 【申请号：42】", so each open dialog shows
            // which request it handles.
            this.Text = this.Text + string.Format("  【申请号：{0}】",obj.id);          
        }

        private void groupBox1_Enter(object sender, System.EventArgs e)
        {

        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblPreEndTime_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles the form height between 583 and 683 pixels. Any height below 683 expands the
        /// form; 683 or more collapses it.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            int minH = 583;
            int maxH = 683;

            if (this.Height < maxH)
            {
                this.Height = maxH;
            }
            else
            {
                this.Height = minH;
            }
        }

        private void edtRequirement_TextChanged(object sender, EventArgs e)
        {
        }
        //==============================
        //因为绑定了事件，不加检验将会报错
        //==============================
        private void edtPrice_TextChanged(object sender, EventArgs e)
        {
            //检查格式是否能转换

            float dd = 0;
            // float.Parse follows the current culture. A value like "12.5" passes this check and
            // is parsed the same way in CacTotalPrice, which uses it in both totals.
            string tmp = edtPrice.Text.Trim();
            if (tmp.Length > 0)
            {
                try
                {
                    dd = float.Parse(tmp);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("单价必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            // CacTotalPrice runs even after the warning, because it parses the boxes again and
            // blanks any total it cannot compute.
            CacTotalPrice();
        }


        private void edtWorkCount_TextChanged(object sender, EventArgs e)
        {
            //检查格式是否能转换

            int dd = 0;

            string tmp = edtWorkCount.Text.Trim();

            if (tmp.Length > 0)
            {
                try
                {
                    dd = int.Parse(tmp);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("工作量必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // The warning fires on every keystroke that leaves non-integer text, for example after
            // typing "1.5".
            CacTotalPrice();
        }

        private void edtCalcTotalPrice_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Validation only. This handler also fires when CacTotalPrice, CalcTotalPrice, Load or the
        /// copy button write the box. Those writes are either formatted numbers or "", and "" skips
        /// the parse.
        /// </summary>
        private void edtTotalPrice_TextChanged(object sender, EventArgs e)
        {
            //检查格式是否能转换

            float dd = 0;
            string tmp = edtTotalPrice.Text.Trim();
            if (tmp.Length > 0)
            {
                try
                {
                    dd = float.Parse(tmp);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("金额必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void CacTotalPrice()
        {
            // Price is parsed as float, edtWorkCount0 and edtWorkCount as int. The product is taken in
            // float, so price 12 and count 500 give "6000" here.
            try
            {
                float price = float.Parse(edtPrice.Text.Trim());
                int count = int.Parse(edtWorkCount0.Text.Trim());

                float dd = price * count;
                edtCalcTotalPrice.Text = dd.ToString("f0");
            }
            catch
            {
                // A failed parse in either source box, including an empty one, leaves the
                // estimated total blank instead of keeping a stale value.
                edtCalcTotalPrice.Text = "";
            }

            // This second block is independent of the first: it pairs the same price with
            // edtWorkCount and writes two decimals. Price 0.5 and count 301 give "150.50", while
            // the first block can fail or succeed on its own.
            try
            {
                float price = float.Parse(edtPrice.Text.Trim());
                int count = int.Parse(edtWorkCount.Text.Trim());

                float dd = price * count;
                edtTotalPrice.Text = dd.ToString("f2");
            }
            catch
            {
                edtTotalPrice.Text = "";
            }
        }

        /// <summary>
        /// The planned word count feeds only the estimated total, so it just triggers the
        /// recomputation without validating.
        /// </summary>
        private void edtWorkCount0_TextChanged(object sender, EventArgs e)
        {
            CacTotalPrice();
        }

        #region 会议基本信息

        private void btnMeetingAdd_Click(object sender, System.EventArgs e)
        {
            frmAddMeeting f = new frmAddMeeting();
            f.AddFinished += new frmAddMeeting.AddHandle(DoAddMeetingFinished);
            if (f.ShowDialog() == DialogResult.OK)
            {
            }
        }

        public void AddMeetingToListView(model.Meeting obj, ListView lv)
        {
            if (obj != null)
            { 
                
            }
        }

        #endregion

        private void btnCalcTotalPrice_Click(object sender, EventArgs e)
        {
            this.CalcTotalPrice();
        }

        /// <summary>
        /// 计算项目总价
        /// </summary>
        private void CalcTotalPrice()
        {
            // Overwrites the payment total with the sum of checked project rows. This replaces any
            // value set by CacTotalPrice or by the copy button.
            float f1 = GetTotalPrice();

            edtTotalPrice.Text = f1.ToString("f2");
        }

        /// <summary>
        /// 获取总价
        /// </summary>
        /// <returns></returns>
        private float GetTotalPrice()
        {
            // Adds totalPrice for each checked row of lvProejct. A row whose Tag is not a
            // model.Project throws on the cast and is skipped, so two checked projects of 100 and
            // 250.5 give 350.5.
            float f1 = 0;

            for (int i = 0; i < lvProejct.Items.Count; i++)
            {
                if (lvProejct.Items[i].Checked == false)
                {
                    continue;
                }

                try
                {
                    f1 = f1 + ((model.Project)lvProejct.Items[i].Tag).totalPrice;
                }
                catch { }
            }

            // f3 is always 0 here, so the return value equals the project sum.
            float f3 = 0;

            return f1 + f3;
        }

        /// <summary>
        /// Joins the second column, the order-number column, of each checked lvProejct row with
        /// ';', e.g. "P01;P07". It returns "" when nothing is checked.
        /// </summary>
        private string GetProjectCodes()
        {
            string names = "";

            for (int i = 0; i < lvProejct.Items.Count; i++)
            {
                if (lvProejct.Items[i].Checked == false)
                {
                    continue;
                }

                try
                {
                    names = names + lvProejct.Items[i].SubItems[1].Text + ";";
                }
                catch { }
            }

            names = names.TrimEnd(';');

            return names;
        }

        private void btnCopyCalcPrice_Click(object sender, System.EventArgs e)
        {
            // Copies the estimated total verbatim, including "" when the estimate could not be
            // computed.
            edtTotalPrice.Text = edtCalcTotalPrice.Text;
        }

        private void btnMeetingModify_Click(object sender, System.EventArgs e)
        {
            model.Meeting obj = null;
            if (!CheckSelect(ref obj, true))
                return;

            frmAddMeeting f = new frmAddMeeting();
            f.IsModify = true;
            f.obj = obj;
            f.ModifyFinished += new frmAddMeeting.ModifyHandle(DoModifyMeetingFinished);
            if (f.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// Returns true only when obj ends up non-null. Callers pass obj as null, so a lookup that
        /// throws, such as a Tag of another type, leaves it null and reports "no selection".
        /// </summary>
        public bool CheckSelect(ref model.Meeting obj, bool showMessage)
        {
            bool bln = false;

            try
            {
                // The list searched is always lvProejct, whatever the caller is working with.
                obj = GetSelectedMeetingFromListView(lvProejct);
            }
            catch { }

            if (obj != null)
            {
                bln = true;
            }
            else
            {
                if (showMessage)
                {
                    System.Windows.Forms.MessageBox.Show("请先选择一个记录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            return bln;
        }

        /// <summary>
        /// Returns null for an empty list or no selection; with MultiSelect off, the first selected
        /// item is the only one.
        /// </summary>
        public model.Meeting GetSelectedMeetingFromListView(ListView lv)
        {
            model.Meeting obj = null;

            if (lv.Items.Count < 1)
                return obj;

            if (lv.SelectedItems.Count < 1)
                return obj;

            ListViewItem item = lv.SelectedItems[0];
            // A Tag of another type makes this cast throw instead of returning null; CheckSelect
            // catches that.
            obj = (model.Meeting)item.Tag;

            return obj;
        }

        /// <summary>
        /// The same lookup as GetSelectedMeetingFromListView, with the Tag cast to model.Device.
        /// </summary>
        public model.Device GetSelectedDeviceFromListView(ListView lv)
        {
            model.Device obj = null;

            if (lv.Items.Count < 1)
                return obj;

            if (lv.SelectedItems.Count < 1)
                return obj;

            ListViewItem item = lv.SelectedItems[0];
            obj = (model.Device)item.Tag;

            return obj;
        }

        private void btnMeetingView_Click(object sender, System.EventArgs e)
        {
            model.Meeting obj = null;
            if (!CheckSelect(ref obj, true))
                return;

            frmAddMeeting f = new frmAddMeeting();
            f.IsView = true;
            f.obj = obj;
            f.ShowDialog();
        }

        private void btnMeetingDelete_Click(object sender, System.EventArgs e)
        {
            model.Meeting obj = null;
            if (!CheckSelect(ref obj, true))
                return;
            else
            {
                try
                {
                    // After the selected row is removed, the total is rebuilt from the remaining
                    // checked rows. Any exception skips both steps silently.
                    lvProejct.SelectedItems[0].Remove();

                    this.CalcTotalPrice();
                }
                catch { }
            }
        }

        private void label18_Click(object sender, EventArgs e)
        {

        }

        private void cbxCustomer_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        #region 项目列表显示


        /// <summary>
        /// Rebuilds one lvTask row from a task record. Subitems are added in the order of lvTask's
        /// columns: user, project code, id, begin, end, work type, task name, fee, payment state,
        /// bank account, bank. Columns with zero width hold values that stay hidden.
        /// </summary>
        private void SetListViewItemValue(ref ListViewItem item, model.ProState obj)
        {
            //从表格数据中，异出相关属性

            item.Tag = obj;
            // The row is always checked, and the record is kept in Tag for later lookups.
            item.Checked = true;

            // Clearing first lets a reused item be rebuilt without keeping old subitems.
            item.SubItems.Clear();

            item.Text = obj.userName;// 用户名
            item.SubItems.Add(obj.projectCode);//项目编号
            string pid = obj.projectId.ToString();
            try
            {
                pid = obj.projectId.ToString();
            }
            catch { }
            item.SubItems.Add(pid);//项目id
            item.SubItems.Add(Share.Get1String(obj.proBeginDate, ' '));//开始日期
            item.SubItems.Add(Share.Get1String(obj.proEndDate, ' '));//结束日期
            item.SubItems.Add(obj.workType);//工作类型
            item.SubItems.Add(obj.exStringB);//任务名称

            item.SubItems.Add(obj.totalPrice.ToString("f2"));
            // Only exIntH == 1 counts as paid. Every other value, including the 0 written on
            // rejection, displays as unpaid.
            string ss = "未支付";
            if (obj.exIntH == 1)
            {
                ss = "已支付";
            }
            item.SubItems.Add(ss);//任务支付状态
                       
            string uname = item.Text;

            // Global user lookup first, then ExUsers, which AddProStatesToListView fetches before
            // adding any row.
            model.User user = Share.GetUserByName(uname);

            if (user == null)
            {
                user = TWin.GetUserByName(uname, this.ExUsers);
            }

            if (user != null)
            {
                // Bank columns are added only when exInfo contains ';'. Otherwise the row ends at
                // the payment-state column, and the copy menu reports that no information exists.
                if (user.exInfo.IndexOf(";") >= 0)
                {
                    string[] ss1 = user.exInfo.Split(';');

                    try
                    {
                        // exInfo is split on ';'. Parts 3 and 2 are joined with a space into the
                        // account column and part 1 fills the bank column. With fewer than four
                        // parts, the index throws before either is added.
                        item.SubItems.Add(ss1[3] + " " + ss1[2]);
                        item.SubItems.Add(ss1[1]);
                    }
                    catch { }
                }
            }          
        }


        /// <summary>
        /// 增加一个项目到列表中
        /// </summary>
        /// <param name="project"></param>
        /// <param name="lv"></param>
        public void AddProStatesToListView(model.ProState[] objs, ListView lv)
        {
            // The list is cleared before the length check, so an empty result also leaves lvTask
            // empty.
            lv.Items.Clear();

            if (objs.Length < 1)
                return;

            string gs = "";
            string ss = "";
            for (int i = 0; i < objs.Length; i++)
            {
                ss = objs[i].userName;
                gs = gs + "," + ss;
            }
            gs = gs.TrimStart(',');
           // One combined lookup for all task user names, e.g. "alice,bob,alice", including
           // repeats, which fills ExUsers before any row is built.
           this.ExUsers = TWin.GetExUsers(gs);

            // The catch sits outside the loop, so an exception on one record stops the rows after
            // it from being added.
            try
            {
                model.ProState obj = null;
                //将转换后的数据存到窗体中
                for (int i = 0; i < objs.Length; i++)
                {
                    obj = objs[i];
                    AddObjToListView(obj, lv);
                }
            }
            catch { }
        }

        /// <summary>
        /// 增加一个项目到列表中
        /// </summary>
        /// <param name="project"></param>
        /// <param name="lv"></param>
        public void AddObjToListView(model.ProState obj, ListView lv)
        {
            if (obj != null)
            {
                ListViewItem item = new ListViewItem();

                // The item joins the list before its values are set, so SetListViewItemValue fills
                // a row that is already shown.
                lv.Items.Add(item);

                SetListViewItemValue(ref item, obj);
            }
        }

        /// <summary>
        /// 增加一个项目到列表中
        /// </summary>
        /// <param name="project"></param>
        /// <param name="lv"></param>
        public void AddProjectsToListView(model.Project[] projects, ListView lv)
        {
            lv.Items.Clear();

            if (projects.Length < 1)
                return;

            try
            {
                model.Project p = null;
                for (int i = 0; i < projects.Length; i++)
                {
                    p = projects[i];
                    AddProjectToListView(p, lv);
                }
            }
            catch { }
        }

        /// <summary>
        /// 增加一个项目到列表中
        /// </summary>
        /// <param name="project"></param>
        /// <param name="lv"></param>
        public void AddProjectToListView(model.Project project, ListView lv)
        {
            if (project != null)
            {
                model.Project p = (model.Project)project;
                // Role filter on Global.User.types. Type 3 passes everything. Type 4 passes
                // projects whose customer manager matches the current user, ignoring case, or
                // appears in UserCanManageUserNamesArr. Type 5 passes only its own. Any other type
                // passes all.
                if (Global.User.types == 3)
                {
                    //当前用户是项目经理
                }
                else if (Global.User.types == 4)
                {
                    //客户经理
                    if (p.customerManager.ToLower().Trim() != Global.UserName.ToLower())
                    {
                        //不是自己的项目就查看本部门其它人的
                        if (!Share.IsStringInArray(p.customerManager, Global.UserCanManageUserNamesArr))
                        {
                            return;
                        }                       
                    }
                }
                else if (Global.User.types == 5)
                {
                    //项目译员
                    if (p.customerManager.ToLower().Trim() != Global.UserName.ToLower())
                    {
                        //不是自己的项目就不显示
                        return;
                    }
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// 在指定位置增加一个项目到列表中
        /// </summary>
        /// <param name="project"></param>
        /// <param name="lv"></param>
        /// <param name="index"></param>
        public void InsertProjectToListView(model.Project project, ListView lv, int index)
        {
            if (project != null)
            {
            }
        }

        #endregion

        /// <summary>
        /// Approving shows the invoice-code panel and the mark-as-paid option;
        /// rbtnNo_CheckedChanged hides them again.
        /// </summary>
        private void rbtnOk_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnOk.Checked)
            {
                pnlPayCode.Visible = true;
                chbxChangePayState.Visible = true;
            }
        }

        private void rbtnNo_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnNo.Checked)
            {
                pnlPayCode.Visible = false;
                chbxChangePayState.Visible = false;
            }
        }

        private void edtDate_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void lvTask_DoubleClick(object sender, EventArgs e)
        {
            try
            {
            }
            catch { }
        }

        //复制用户银行账号
        private void pmiCopyPayCount_Click(object sender, EventArgs e)
        {
            //选中项目
            try
            {
                // Reads the bank-account column through columnHeader5's index. With no selected
                // row or a row without bank columns, the indexer throws and the catch shows
                // "信息不存在".
                string s = lvTask.SelectedItems[0].SubItems[columnHeader5.Index].Text;

                edtPay.Text = s;
                edtPay.SelectAll();
                // The hidden read-only box exists to put the text on the clipboard through
                // select-all and copy before the value is shown in a message box.
                edtPay.Copy();

                System.Windows.Forms.MessageBox.Show(s, "银行信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("信息不存在", "银行信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

	}
}
