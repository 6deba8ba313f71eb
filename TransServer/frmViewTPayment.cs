/*
 * A dialog for viewing one translation-fee payment request and then approving or rejecting it. The
 * caller sets PaymentId before showing it. On load, the payment is fetched through
 * Global.netProEngine and its fields fill the read-only boxes. Amounts packed into exStringH are
 * split into total, withheld tax and actual payment. The task ids in members fill lvTask, and the
 * numeric ids in exStringE fill lvSite with online withdrawal operations, whose sum goes into that
 * tab's title. The OK button re-fetches the payment, writes state 1 or -1 and sets every listed
 * task's exIntH to match.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// 申请 的摘要
	/// </summary>
	public class frmViewTPayment : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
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
		private System.Windows.Forms.ComboBox cbxName;
		private System.Windows.Forms.Label lblCustomer;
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
		private System.Windows.Forms.ListView lvProejct;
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
		private System.Windows.Forms.TextBox edtDate;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox edtRemark2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton rbtnNo;
		private System.Windows.Forms.RadioButton rbtnOk;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox edtPayCode;
		private System.Windows.Forms.Panel pnlPayCode;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.CheckBox chbxChangePayState;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ListView lvTask;
		private System.Windows.Forms.ColumnHeader columnHeader31;
		private System.Windows.Forms.ColumnHeader columnHeader32;
		private System.Windows.Forms.ColumnHeader columnHeader34;
		private System.Windows.Forms.ColumnHeader columnHeader35;
		private System.Windows.Forms.ColumnHeader columnHeader36;
		private System.Windows.Forms.ColumnHeader columnHeader37;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader117;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.TabPage tabPageSite;
		private System.Windows.Forms.ListView lvSite;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ColumnHeader columnHeader10;
		private System.Windows.Forms.ColumnHeader columnHeader11;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TextBox edt_TaxPrice;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox edtActTotalPrice;
		private System.Windows.Forms.Label label15;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Replaced by AddProStatesToListView with the projects behind the listed tasks, so that
		/// SetListViewItemValue can look a task's project up by id.
		/// </summary>
		public model.Project[] Projects = new model.Project[0]; 
		/// <summary>
		/// Must be set before the form loads: both the Load handler and btnOk_Click fetch the
		/// payment by this id and do nothing if none is found, so -1 leaves the dialog empty.
		/// </summary>
		public int PaymentId = -1;
        
		public frmViewTPayment()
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
			// The designer container is released only on an explicit Dispose, not from the
			// finalizer path.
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
			this.panel31 = new System.Windows.Forms.Panel();
			this.panel32 = new System.Windows.Forms.Panel();
			this.lblWorkCount0Unit = new System.Windows.Forms.Label();
			this.edtExStringH = new System.Windows.Forms.ComboBox();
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
			this.tabPageSite = new System.Windows.Forms.TabPage();
			this.lvSite = new System.Windows.Forms.ListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.panel2 = new System.Windows.Forms.Panel();
			this.edt_TaxPrice = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.edtActTotalPrice = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.pnlMain.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.pnlPayCode.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabControlProject.SuspendLayout();
			this.tabPageCustomerFile.SuspendLayout();
			this.panel30.SuspendLayout();
			this.tabPageSite.SuspendLayout();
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
			this.pnlMain.Size = new System.Drawing.Size(717, 485);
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
			this.lvProejct.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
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
			this.groupBox1.Controls.Add(this.edtActTotalPrice);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.edt_TaxPrice);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.edtRemark);
			this.groupBox1.Controls.Add(this.lnlRemark);
			this.groupBox1.Controls.Add(this.tabControlProject);
			this.groupBox1.Controls.Add(this.lblWorkCount0Unit);
			this.groupBox1.Controls.Add(this.edtExStringH);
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
			this.edtRemark.Size = new System.Drawing.Size(274, 43);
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
			this.tabControlProject.Controls.Add(this.tabPageSite);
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
			this.tabPageCustomerFile.Text = "包含项目任务费用 ";
			this.tabPageCustomerFile.UseVisualStyleBackColor = true;
			this.tabPageCustomerFile.Visible = false;
			// 
			// panel30
			// 
			this.panel30.AutoScroll = true;
			this.panel30.Controls.Add(this.lvTask);
			this.panel30.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel30.Location = new System.Drawing.Point(0, 8);
			this.panel30.Name = "panel30";
			this.panel30.Size = new System.Drawing.Size(616, 248);
			this.panel30.TabIndex = 29;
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
																					 this.columnHeader5});
			this.lvTask.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvTask.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lvTask.FullRowSelect = true;
			this.lvTask.GridLines = true;
			this.lvTask.Location = new System.Drawing.Point(0, 0);
			this.lvTask.MultiSelect = false;
			this.lvTask.Name = "lvTask";
			this.lvTask.Size = new System.Drawing.Size(616, 248);
			this.lvTask.TabIndex = 68;
			this.lvTask.UseCompatibleStateImageBehavior = false;
			this.lvTask.View = System.Windows.Forms.View.Details;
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
			this.columnHeader37.Width = 90;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "任务名称";
			this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader3.Width = 160;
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
			this.columnHeader5.Text = "";
			this.columnHeader5.Width = 107;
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
			// lblTotalPrice
			// 
			this.lblTotalPrice.Location = new System.Drawing.Point(377, 354);
			this.lblTotalPrice.Name = "lblTotalPrice";
			this.lblTotalPrice.Size = new System.Drawing.Size(55, 23);
			this.lblTotalPrice.TabIndex = 54;
			this.lblTotalPrice.Text = "合计金额";
			this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtTotalPrice
			// 
			this.edtTotalPrice.BackColor = System.Drawing.Color.White;
			this.edtTotalPrice.Location = new System.Drawing.Point(378, 378);
			this.edtTotalPrice.MaxLength = 20;
			this.edtTotalPrice.Name = "edtTotalPrice";
			this.edtTotalPrice.ReadOnly = true;
			this.edtTotalPrice.Size = new System.Drawing.Size(69, 21);
			this.edtTotalPrice.TabIndex = 53;
			this.edtTotalPrice.Text = "0.00";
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
			// tabPageSite
			// 
			this.tabPageSite.Controls.Add(this.lvSite);
			this.tabPageSite.Controls.Add(this.panel2);
			this.tabPageSite.Location = new System.Drawing.Point(4, 22);
			this.tabPageSite.Name = "tabPageSite";
			this.tabPageSite.Size = new System.Drawing.Size(616, 261);
			this.tabPageSite.TabIndex = 7;
			this.tabPageSite.Text = " 线上申请费用（取现)";
			this.tabPageSite.UseVisualStyleBackColor = true;
			// 
			// lvSite
			// 
			this.lvSite.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					 this.columnHeader6,
																					 this.columnHeader7,
																					 this.columnHeader8,
																					 this.columnHeader9,
																					 this.columnHeader10,
																					 this.columnHeader11});
			this.lvSite.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvSite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lvSite.FullRowSelect = true;
			this.lvSite.GridLines = true;
			this.lvSite.Location = new System.Drawing.Point(0, 8);
			this.lvSite.MultiSelect = false;
			this.lvSite.Name = "lvSite";
			this.lvSite.Size = new System.Drawing.Size(616, 253);
			this.lvSite.TabIndex = 70;
			this.lvSite.UseCompatibleStateImageBehavior = false;
			this.lvSite.View = System.Windows.Forms.View.Details;
			this.lvSite.SelectedIndexChanged += new System.EventHandler(this.lvSite_SelectedIndexChanged);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = " 流水号";
			this.columnHeader6.Width = 90;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "日期";
			this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader7.Width = 160;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "类型";
			this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader8.Width = 80;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "金额";
			this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader9.Width = 80;
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "状态";
			this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader10.Width = 100;
			// 
			// columnHeader11
			// 
			this.columnHeader11.Text = "";
			this.columnHeader11.Width = 90;
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(616, 8);
			this.panel2.TabIndex = 69;
			// 
			// edt_TaxPrice
			// 
			this.edt_TaxPrice.BackColor = System.Drawing.Color.White;
			this.edt_TaxPrice.Location = new System.Drawing.Point(462, 377);
			this.edt_TaxPrice.MaxLength = 20;
			this.edt_TaxPrice.Name = "edt_TaxPrice";
			this.edt_TaxPrice.Size = new System.Drawing.Size(69, 21);
			this.edt_TaxPrice.TabIndex = 105;
			this.edt_TaxPrice.Text = "0.00";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(460, 354);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(68, 23);
			this.label13.TabIndex = 106;
			this.label13.Text = "代扣税金";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// edtActTotalPrice
			// 
			this.edtActTotalPrice.BackColor = System.Drawing.SystemColors.Info;
			this.edtActTotalPrice.Location = new System.Drawing.Point(555, 378);
			this.edtActTotalPrice.MaxLength = 20;
			this.edtActTotalPrice.Name = "edtActTotalPrice";
			this.edtActTotalPrice.ReadOnly = true;
			this.edtActTotalPrice.Size = new System.Drawing.Size(72, 21);
			this.edtActTotalPrice.TabIndex = 107;
			this.edtActTotalPrice.Text = "0.00";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(555, 356);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(68, 23);
			this.label15.TabIndex = 108;
			this.label15.Text = "实付金额";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// frmViewTPayment
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(717, 485);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmViewTPayment";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "译费付款申请";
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
			this.tabPageSite.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region event

		/// <summary>
		/// Carries the project for AddFinished; subscribers read it through the read-only project
		/// property.
		/// </summary>
		public class AddEventArgs:EventArgs
		{
			private model.Project _project;
			public AddEventArgs(model.Project project)
			{
				this._project = project;
			}

			public model.Project project{
				get{
					return this._project;
				}
			}
		}
		public delegate void AddHandle(object sender, frmViewTPayment.AddEventArgs e);
		public event frmViewTPayment.AddHandle AddFinished = null;

		/// <summary>
		/// Handles frmAddMeeting.AddFinished, subscribed in btnMeetingAdd_Click, and passes the new
		/// meeting on to AddMeetingToListView for lvProejct.
		/// </summary>
		private void DoAddMeetingFinished(object sender,frmAddMeeting.AddEventArgs e)
		{
			//add新的项目到界面列表里
			model.Meeting obj = e.meeting;
			AddMeetingToListView(obj, this.lvProejct);

			try{
			}
			catch{
			}
		}

		private void DoModifyMeetingFinished(object sender,frmAddMeeting.ModifyEventArgs e)
		{
			try{
			}
			catch{
			}
		}		
		#endregion


		#region UI Event

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// The caller's ShowDialog returns Cancel, so it can tell this apart from a processed
			// request, which returns OK.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			model.Payment pay = new model.Payment();
			// The payment is fetched again instead of reusing what the Load handler showed, so the
			// change is written onto the stored record as it is now.
			pay = Global.netProEngine.GetPaymentById(this.PaymentId);
			if(pay == null)return;

			// The handling note from edtRemark2 replaces the stored remark, and the current user
			// is recorded as the checker.
			pay.remark = this.edtRemark2.Text.Trim();
			pay.checkUser = Global.UserName;

			bool ret;
			// Approval path. If ModifyPayment fails, the dialog stays open and the tasks are left
			// untouched.
			if(this.rbtnOk.Checked)
			{
				pay.state = 1;
				

				ret = Global.netProEngine.ModifyPayment(pay);
				if(!ret)
				{
					MessageBox.Show("处理失败！", "提示信息", 
						MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}

				try
				{
					// For example, members "12; 7;x" gives "id in(-10,12,7)". Setting exIntH=1
					// makes those tasks show as 已支付 in lvTask. Any exception here is ignored, and
					// the success message still appears.
					string condition = string.Format("id in({0})", this.GetSafeIds(pay.members));
					bool ret2 = Global.netProEngine.UpdateProStateByCondition("exIntH=1", condition);
				}
				catch
				{
				}

				MessageBox.Show("申请处理完成。", "提示信息", 
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			// This is a separate if, not an else, but rbtnOk and rbtnNo share panel1, so only one
			// can be checked and only one branch runs.
			if(this.rbtnNo.Checked)
			{
				// Rejection sets state -1 and clears the code, then resets the same tasks to
				// exIntH=0 (未支付) only if the payment update succeeded.
				pay.state = -1;
				pay.code = "";
				ret = Global.netProEngine.ModifyPayment(pay);
				if(!ret)
				{
					MessageBox.Show("处理失败！", "提示信息", 
						MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					try
					{
						string condition = string.Format("id in({0})", this.GetSafeIds(pay.members));
						bool ret2 = Global.netProEngine.UpdateProStateByCondition("exIntH=0", condition);
					}
					catch
					{
					}

					
					MessageBox.Show("申请已被驳回（作废）。", "提示信息", 
						MessageBoxButtons.OK, MessageBoxIcon.Information);
					// A rejection also returns OK, so the caller can't tell approval from
					// rejection by the dialog result alone.
					this.DialogResult = DialogResult.OK;
					this.Close();
				}
			}
		}

		/// <summary>
		/// Builds the list for an SQL "in (...)" clause. It is seeded with -10 so the list is never
		/// empty. Each ';'-separated entry is parsed as an int and written back, and entries that
		/// fail to parse are dropped. For example, "3;abc;5" gives "-10,3,5", and "" gives "-10".
		/// members must not be null.
		/// </summary>
		private string GetSafeIds(string members)
		{
			string ids = "-10";
			string[] ss = members.Split(';');
			for (int i=0; i<ss.Length; i++)
			{
				try{
					ids = ids + "," + int.Parse( ss[i].Trim() ).ToString();
				}
				catch
				{
				}
			}
			return ids;
		}

		/// <summary>
		/// Unlike GetSafeIds, there is no seed value and entries are split on ',' as longs. For
		/// example, " 8, x,9" gives "8,9". If nothing parses, the result is an empty string, which
		/// the caller checks before querying.
		/// </summary>
		private string GetOperationIds(string operationIds)
		{
			string ids = "";
			string[] ss = operationIds.Split(',');
			for (int i=0; i<ss.Length; i++)
			{
				long id;
				if(long.TryParse(ss[i].Trim(), out id))
				{
					ids = ids + (ids.Length > 0 ? "," : "") + id.ToString();
				}
			}
			return ids;
		}

		private void frmAddProject_Load(object sender, System.EventArgs e)
		{
			if(!Global.IsEnableBid)
			{
				// With bidding disabled, the online-withdrawal tab is removed from view. lvSite is
				// still filled below, but the user never sees it.
				this.tabControlProject.TabPages.Remove(this.tabPageSite);
			}

			model.Payment pay = new model.Payment();
			pay = Global.netProEngine.GetPaymentById(this.PaymentId);
			if(pay == null)return;

			this.cbxName.Text = pay.exStringC;
			// The second assignment overwrites the first, so the name box shows what
			// Share.Get2String returns for title split on '|', not exStringC.
			this.cbxName.Text = Share.Get2String(pay.title, '|');
			this.edtDate.Text = pay.exStringD;
			this.edtRemark.Text = pay.description;

			// Both amounts default to the stored price with two decimals. exStringH may then
			// override them.
			this.edtActTotalPrice.Text = pay.price.ToString("f2");
			this.edtTotalPrice.Text = pay.price.ToString("f2");

			//显示 多的
			if(pay.exStringH.IndexOf("-") > 0)
			{
				this.edtTotalPrice.Text= Share.Get1String(pay.exStringH, '-');
				this.edt_TaxPrice.Text = Share.Get2String(pay.exStringH, '-');
				if(this.edt_TaxPrice.Text.IndexOf("=") >= 0)
				{
					this.edt_TaxPrice.Text = Share.Get1String(this.edt_TaxPrice.Text, '=');
				}
				try{
					// If the tax part is not a number, the raw text stays in the box.
					this.edt_TaxPrice.Text = float.Parse(this.edt_TaxPrice.Text).ToString("f2");
				}catch{}
			}
			//显示 实际支付
			if(pay.exStringH.IndexOf("=") >= 0)
			{
				// Any '=' puts the text after it into the actual-payment box as-is, without
				// reformatting to two decimals.
				this.edtActTotalPrice.Text = Share.Get2String(pay.exStringH, '=');
			}

			// This repeats the GetSafeIds parsing inline: the list starts at "-10" and only
			// entries that parse as int are appended.
			string[] ss = pay.members.Split(';');
			string ids="-10";
			string t="";
			for (int i=0; i<ss.Length; i++)
			{
				try{
					t = "";
					t = int.Parse( ss[i].Trim() ).ToString();
					if(t.Length > 0)
					{
						ids = ids + "," +t;
					}
				}
				catch
				{ 
				}
			}
			//load Project
			string condition = string.Format("id in({1})", pay.members.Replace(";","','"), ids);	
			// The returned states also drive the Projects lookup inside AddProStatesToListView.
			model.ProState[] objs = Global.netProEngine.GetProStateByCondition(condition);

			this.AddProStatesToListView(objs, this.lvTask);

			// Any failure in parsing exStringE or querying Global.netSiteEngine is ignored, which
			// leaves lvSite empty.
			try
			{
				string operationIds = this.GetOperationIds(pay.exStringE);
				if(operationIds.Length>0)
				{
					model.Pay_OperationInfo[] objs2 = Global.netSiteEngine.GetPayOperationByCondition(
						string.Format("OperationId in ({0})", operationIds));
					this.AddObjsToListView(objs2, this.lvSite);
				}
			}
			catch{}

			// Called only for its side effect of putting the withdrawal sum into the tab title;
			// the return value is not used.
			this.GetTotalPrice2();
				

			this.Text = this.Text + string.Format("  【申请号：{0}】", pay.id);
		}

		public void AddObjsToListView(model.Pay_OperationInfo[] objs, System.Windows.Forms.ListView lv)
		{
			// The list is cleared before the null or empty check, so an empty array leaves it
			// blank. A null array throws on objs.Length.
			lv.Items.Clear();
			if(objs.Length<1)return;

			for(int i=0;i<objs.Length;i++)
			{
				AddObjToListView(objs[i], lv);
			}
		}
		public void AddObjToListView(model.Pay_OperationInfo obj, System.Windows.Forms.ListView lv)
		{
			if(obj != null)
			{
				ListViewItem listItem = new ListViewItem();
				// The item is added before its values are set, so it appears even if filling it
				// throws.
				lv.Items.Add(listItem);
				SetListViewItemValue(ref listItem, obj);
			}
		}

		/// <summary>
		/// 设置 ListView submitem 的值
		/// </summary>
		/// <param name="item"></param>
		/// <param name="obj"></param>
		private void SetListViewItemValue(ref ListViewItem item, model.Pay_OperationInfo obj)
		{
			// The object is kept in Tag so that GetTotalPrice2 can read OperationMoney back
			// without re-querying. The sub-items follow lvSite's columns: serial number, date, a
			// fixed "取现" type, amount, state and a blank column.
			item.Tag = obj;
			item.SubItems.Clear();
			item.Text = obj.OperationID.ToString();
			item.SubItems.Add(obj.OperationStartDate);
			item.SubItems.Add("取现");
			item.SubItems.Add(obj.OperationMoney.ToString("f2"));
			string state = "未处理";
			// Only status 0 counts as processed (已处理); every other value shows as unprocessed
			// (未处理).
			if(obj.OperationStatus == 0)
			{
				state = "已处理";
			}
			item.SubItems.Add(state);
			item.SubItems.Add("");
		}
		/// <summary>
		/// Sums OperationMoney over every lvSite row, skipping rows whose Tag is not a
		/// Pay_OperationInfo. For example, rows of 50 and 25.5 set the title to
		/// "线上申请费用（取现)(75.50)元".
		/// </summary>
		private float GetTotalPrice2()
		{
			float total = 0;
			for(int i=0; i<this.lvSite.Items.Count; i++)
			{
				try{
					total = total + ((model.Pay_OperationInfo)this.lvSite.Items[i].Tag).OperationMoney;
				}catch{}
			}

			this.tabPageSite.Text = string.Format("线上申请费用（取现)({0})元", total.ToString("f2"));
			return total;
		}

		#endregion

		private void groupBox1_Enter(object sender, System.EventArgs e)
		{

		}

		private void pnlMain_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{

		}

		private void lblPreEndTime_Click(object sender, System.EventArgs e)
		{

		}

		private void btnMore_Click(object sender, System.EventArgs e)
		{
			// Toggles between two heights: any height below 683 grows to 683, and 683 or more
			// shrinks to 583.
			int hN = 583;
			int hMax = 683;

			if(this.Height < hMax)
				this.Height = hMax;
			else
				this.Height = hN;
		}

		private void edtRequirement_TextChanged(object sender, System.EventArgs e)
		{

		}

		private void edtPrice_TextChanged(object sender, System.EventArgs e)
		{
			//check if float
			float ff = 0;
			string s = this.edtPrice.Text.Trim();
			if(s.Length > 0)
			{
				try{
					// A decimal price passes this check, and CacTotalPrice parses the price as float
					// and uses it in both totals.
					ff = float.Parse( s );
				}catch
				{
					// A bad value only warns. CacTotalPrice still runs, and its failed parse
					// clears both computed totals. The box can pop up on each keystroke that
					// leaves non-numeric text.
					MessageBox.Show("单价必须是数值，请检查！", "提示信息", 
						MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}

			this.CacTotalPrice();
		}

		private void edtWorkCount_TextChanged(object sender, System.EventArgs e)
		{
			//check if int
			int ii = 0;
			string s = this.edtWorkCount.Text.Trim();
			if(s.Length > 0)
			{
				try{
					// int.Parse is used here, so a decimal workload such as "12.5" triggers the
					// warning too.
					ii = int.Parse( s );
				}catch
				{
					MessageBox.Show("工作量必须是数值，请检查！", "提示信息", 
						MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}

			this.CacTotalPrice();
		}	
		
		private void edtCalcTotalPrice_TextChanged(object sender, System.EventArgs e)
		{
		}		

		private void edtTotalPrice_TextChanged(object sender, System.EventArgs e)
		{
			//check if float
			float ff = 0;
			// This only validates and does not recalculate. Empty text is skipped, so
			// CacTotalPrice clearing this box to "" raises no message.
			string s = this.edtTotalPrice.Text.Trim();
			if(s.Length > 0)
			{
				try{
					ff = float.Parse( s );
				}catch
				{
					MessageBox.Show("金额必须是数值，请检查！", "提示信息", 
						MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		#region Calc
		private void CacTotalPrice()
		{
			//计算价值
			try
			{
				// The price must parse as float and the count as int, or the result box is cleared. For example, a
				// price of 12 and a count of 500 give "6000".
				float price = float.Parse(this.edtPrice.Text.Trim());
				int count = int.Parse(this.edtWorkCount0.Text.Trim());
				float t = price * count;
				this.edtCalcTotalPrice.Text = t.ToString("f0");
			}
			catch
			{
				this.edtCalcTotalPrice.Text = "";
			}

			try
			{
				// The second total uses the actual workload in edtWorkCount and overwrites the
				// amount the Load handler showed in edtTotalPrice. For example, a price of 0.5 and
				// a workload of 301 give "150.50".
				float price = float.Parse(this.edtPrice.Text.Trim());
				int count = int.Parse(this.edtWorkCount.Text.Trim());
				float t = price * count;
				this.edtTotalPrice.Text = t.ToString("f2");
			}
			catch
			{
				this.edtTotalPrice.Text = "";
			}
		}
		#endregion
		#region menu event



		private void edtWorkCount0_TextChanged(object sender, System.EventArgs e)
		{
			// A change to the original word count only affects the first total, but both are
			// recomputed.
			CacTotalPrice();
		}

		private void btnMeetingAdd_Click(object sender, System.EventArgs e)
		{
			frmAddMeeting frm = new frmAddMeeting();
			// The handler is subscribed before ShowDialog, so the event the add dialog raises
			// while it is open reaches this form.
			frm.AddFinished += new frmAddMeeting.AddHandle(this.DoAddMeetingFinished);
			if(frm.ShowDialog() == DialogResult.OK)
			{
			}
		}

		public void AddMeetingToListView(model.Meeting obj, System.Windows.Forms.ListView lv)
		{
			if(obj != null)
			{
			}
		}

		private void btnCalcTotalPrice_Click(object sender, System.EventArgs e)
		{
			this.CalcTotalPrice();
		}

		/// <summary>
		/// Unlike CacTotalPrice, the total comes from the checked rows of lvProejct, not from price
		/// times workload.
		/// </summary>
		private void CalcTotalPrice()
		{
			//计算任务，计算费用，支付方式
			float fee = this.GetTotalPrice();

			
			this.edtTotalPrice.Text = fee.ToString("f2");
		}

		/// <summary>
		/// Only checked rows count, and rows whose Tag is not a Project are skipped. For example,
		/// checked rows of 100 and 20.5 return 120.5. other is always 0 here.
		/// </summary>
		private float GetTotalPrice()
		{
			float total = 0;
			for(int i=0; i<this.lvProejct.Items.Count; i++)
			{
				if(!this.lvProejct.Items[i].Checked)continue;

				try{
					total = total + ((model.Project)this.lvProejct.Items[i].Tag).totalPrice;
				}catch{}
			}

			float other = 0;
			return  total + other;	
		}

		/// <summary>
		/// Joins the order-number column (the second column) of the checked rows with ';' and trims
		/// the trailing separator. For example, two checked rows give "P1;P2", and no checked rows
		/// give "".
		/// </summary>
		private string GetProjectCodes()
		{
			string s = "";
			for(int i=0; i<this.lvProejct.Items.Count; i++)
			{
				if(!this.lvProejct.Items[i].Checked)continue;
				try{
					s = s + this.lvProejct.Items[i].SubItems[1].Text + ";";
				}catch{}
			}
			s = s.TrimEnd(';');
			return s;
		}

		private void btnCopyCalcPrice_Click(object sender, System.EventArgs e)
		{
			// Copies the computed total text unchanged, including an empty string when the last
			// calculation failed.
			this.edtTotalPrice.Text = edtCalcTotalPrice.Text;
		}

		private void btnMeetingModify_Click(object sender, System.EventArgs e)
		{
			model.Meeting obj = null;
			// Needs a selected lvProejct row whose Tag is a Meeting; otherwise a message is shown
			// and nothing opens.
			if(!CheckSelect(ref obj, true))return;

			frmAddMeeting frm = new frmAddMeeting();
			frm.IsModify = true;
			frm.obj = obj;
			frm.ModifyFinished +=new frmAddMeeting.ModifyHandle(DoModifyMeetingFinished);
			if(frm.ShowDialog() == DialogResult.OK)
			{
			}
		}

		/// <summary>
		/// The meeting is returned through obj. A failed cast of the Tag is caught and leaves obj
		/// null, so the result is false, and the message appears only when showMessage is true.
		/// </summary>
		public bool CheckSelect(ref model.Meeting obj, bool showMessage)
		{
			bool ret = false;
			try{
				obj = GetSelectedMeetingFromListView(this.lvProejct);
			}
			catch{}
			if(obj != null)
			{
				ret = true;
			}
			else
			{
				if(showMessage)
				MessageBox.Show("请先选择一个记录！", "提示信息", 
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			return ret;
		}

		public model.Meeting GetSelectedMeetingFromListView(System.Windows.Forms.ListView lv)
		{
			model.Meeting ret = null;
			//get
			if(lv.Items.Count < 1)return ret;
			// MultiSelect is off, so the first selected item is the only one. The Tag is cast
			// directly, and a different type throws to the caller.
			if(lv.SelectedItems.Count <1)return ret;

			ListViewItem item = lv.SelectedItems[0];
			ret = (model.Meeting)item.Tag;

			return ret;
		}
		public model.Device GetSelectedDeviceFromListView(System.Windows.Forms.ListView lv)
		{
			model.Device ret = null;
			//get
			if(lv.Items.Count < 1)return ret;
			if(lv.SelectedItems.Count <1)return ret;

			// Same lookup as GetSelectedMeetingFromListView, but the Tag is cast to Device.
			ListViewItem item = lv.SelectedItems[0];
			ret = (model.Device)item.Tag;

			return ret;
		}

		private void btnMeetingView_Click(object sender, System.EventArgs e)
		{
			model.Meeting obj = null;
			if(!CheckSelect(ref obj, true))return;

			frmAddMeeting frm = new frmAddMeeting();
			// Opens the dialog in view mode and ignores its result.
			frm.IsView= true;
			frm.obj = obj;
			frm.ShowDialog();
		}

		private void btnMeetingDelete_Click(object sender, System.EventArgs e)
		{
			model.Meeting obj = null;
			if(!CheckSelect(ref obj, true))return;

			// Removes the row from the list only, then recomputes edtTotalPrice from the rows
			// still checked.
			try{
				//界面工作
				this.lvProejct.SelectedItems[0].Remove();

				this.CalcTotalPrice();
			}
			catch{
			}
		}
		#endregion

		private void label18_Click(object sender, System.EventArgs e)
		{

		}

		private void cbxCustomer_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}



		#region Set listview items

		/// <summary>
		/// 设置 ListView submitem 的值
		/// </summary>
		/// <param name="item"></param>
		/// <param name="obj"></param>
		private void SetListViewItemValue(ref ListViewItem item, model.ProState obj)
		{
			// Rows start checked, and the state object is kept in Tag. The sub-items follow
			// lvTask's columns: user, project code, project id, start and end dates cut with
			// Share.Get1String at a space, work type, exStringB, fee and pay state.
			item.Tag = obj;
			item.Checked = true;
			item.SubItems.Clear();
			item.Text = obj.userName;
			item.SubItems.Add(obj.projectCode);
			string name =  obj.projectId.ToString();
			try
			{
				name = Global.GetProjectById(obj.projectId, this.Projects).code;
				name = obj.projectId.ToString();
			}
			catch{}
			item.SubItems.Add(name);

			item.SubItems.Add(Share.Get1String(obj.proBeginDate, ' '));
			item.SubItems.Add(Share.Get1String(obj.proEndDate, ' '));
			item.SubItems.Add(obj.workType);
			item.SubItems.Add(obj.exStringB);
			item.SubItems.Add(obj.totalPrice.ToString("f2"));
			
			string payState = "未支付";
			// exIntH is the flag btnOk_Click writes: 1 shows 已支付, and any other value shows 未支付.
			if(obj.exIntH == 1)
			{
				payState = "已支付";
			}

			item.SubItems.Add(payState);
		}

		public void AddProStatesToListView(model.ProState[] objs, System.Windows.Forms.ListView lv)
		{
			lv.Items.Clear();
			if(objs.Length<1)
				return;

			// The projects are fetched and stored in Projects before any row is built, because
			// SetListViewItemValue looks them up there. An exception part-way through stops
			// filling and leaves the rows added so far.
			string ids = Share.GetProIdsFromStates(objs);
			model.Project[] pros = Share.GetProjectsByIds(ids);
			this.Projects = pros;

			try
			{
				model.ProState obj = null;
				for(int i=0;i<objs.Length;i++)
				{
					obj = objs[i];
					AddObjToListView(obj, lv);
				}
			}
			catch
			{
			}
			finally
			{
			}
		}

		public void AddObjToListView(model.ProState obj, System.Windows.Forms.ListView lv)
		{
			if(obj != null)
			{
				ListViewItem listItem = new ListViewItem();
				lv.Items.Add(listItem);
				SetListViewItemValue(ref listItem, obj);
			}
		}

		public void AddProjectsToListView(model.Project[] projects, System.Windows.Forms.ListView lv)
		{
			lv.Items.Clear();
			if(projects.Length<1)
				return;

			try
			{
				model.Project obj = null;
				for(int i=0;i<projects.Length;i++)
				{
					obj = projects[i];
					AddProjectToListView(obj, lv);
				}
			}
			catch
			{
			}
			finally
			{
			}
		}		

		public void AddProjectToListView(model.Project project, System.Windows.Forms.ListView lv)
		{
			if(project != null)
			{
				model.Project obj = project;
				// Role filter: type 3 passes every project. Types 4 and 5 return early unless
				// customerManager, trimmed and lower-cased, equals the lower-cased user name.
				if(Global.User.types == 3 ) //administrators
				{	
				}
				else if(Global.User.types == 4)//财务
				{	
					if(obj.customerManager.ToLower().Trim() != Global.UserName.ToLower())
					{
						return;
					}
				}
				else if(Global.User.types == 5) //客户经理
				{
					if(obj.customerManager.ToLower().Trim() != Global.UserName.ToLower())
					{
						return;
					}
				}
				else
				{
				}
			}
		}

		public void InsertProjectToListView(model.Project project, System.Windows.Forms.ListView lv, int index)
		{
			if(project != null)
			{
			}
		}		

		#endregion

		private void rbtnOk_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.rbtnOk.Checked)
			{
				// Approving shows the invoice-number panel and the mark-as-paid checkbox, both of
				// which start hidden in the designer.
				this.pnlPayCode.Visible = true;
				this.chbxChangePayState.Visible = true;
			}
		}

		private void rbtnNo_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.rbtnNo.Checked)
			{
				// Rejecting hides the same two controls again.
				this.pnlPayCode.Visible = false;
				this.chbxChangePayState.Visible = false;
			}
		}

		private void edtDate_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void lvSite_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}
	}
}
