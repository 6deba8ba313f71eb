/*
 * Edits one existing project record, the one whose id the caller puts in ProjectId before showing
 * the form. On Load the record is fetched through Global.netProEngine and its fields are spread
 * over the controls, with the language, customer, department and manager lists filled first so the
 * stored values can be selected. Typing a price or a workload recalculates the estimated and
 * actual totals through CacTotalPrice. On OK the record is fetched again and each field is
 * validated and overwritten from the controls. The name is checked for clashes with other
 * projects, the record is saved, and ModifyFinished subscribers receive the saved object before
 * the dialog closes with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CfgEngine;
using System.Runtime.Remoting;
using model;

namespace TransServer
{
	public class frmModifyProject : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DateTimePicker dateTimePicker1PayDate;
		private System.Windows.Forms.Label lblPayDateStyle2;
		private System.Windows.Forms.TextBox edtPayRemark;
		private System.Windows.Forms.Label cbxPayRemark;
		private System.Windows.Forms.Label lblPayDateStyle;
		private System.Windows.Forms.TextBox edtPayDate;
		private System.Windows.Forms.ComboBox cbxCustomerSource;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label lblWorkCount0Unit;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox edtWorkCount0;
		private System.Windows.Forms.ComboBox cbxPriceUnit;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox edtExStringG;
		private System.Windows.Forms.Panel pnlCustomerManager;
		private System.Windows.Forms.ComboBox cbxCustomerManager;
		private System.Windows.Forms.Label lblCustomerManager;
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
		private System.Windows.Forms.TextBox edtProBeginTime_;
		private System.Windows.Forms.TextBox edtProEndTime_;
		private System.Windows.Forms.ComboBox cbxProType;
		private System.Windows.Forms.Label lblProType;
		private System.Windows.Forms.Label lblPayDate;
		private System.Windows.Forms.Label lblRequirement;
		private System.Windows.Forms.ComboBox edtDomain;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox edtDifficulty;
		private System.Windows.Forms.Label lblDifficulty;
		private System.Windows.Forms.TextBox edtRequirement;
		private System.Windows.Forms.Label lblPaid;
		private System.Windows.Forms.Label lblTotalPrice;
		private System.Windows.Forms.TextBox edtTotalPrice;
		private System.Windows.Forms.TextBox edtPaid;
		private System.Windows.Forms.ComboBox cbxPayState;
		private System.Windows.Forms.Label lblPayState;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label lblCalcTotalPrice;
		private System.Windows.Forms.TextBox edtCalcTotalPrice;
		private System.Windows.Forms.Label lblPriceUnit;
		private System.Windows.Forms.Label lblPrice;
		private System.Windows.Forms.TextBox edtPrice;
		private System.Windows.Forms.ComboBox cbxCustomer;
		private System.Windows.Forms.Label lblCustomer;
		private System.Windows.Forms.Button btnMore;
		private System.Windows.Forms.Label lblWorkCountUnit;
		private System.Windows.Forms.Label lblEndNote;
		private System.Windows.Forms.Label lblBeginNote;
		private System.Windows.Forms.TextBox edtInfo;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.DateTimePicker edtProEndTime;
		private System.Windows.Forms.Label lblPreEndTime;
		private System.Windows.Forms.Label lblProBeginTime;
		private System.Windows.Forms.DateTimePicker edtProBeginTime;
		private System.Windows.Forms.Label lblWorkCount;
		private System.Windows.Forms.TextBox edtWorkCount;
		private System.Windows.Forms.TextBox edtDesc;
		private System.Windows.Forms.Label lblDesc;
		private System.Windows.Forms.Label lblDomain;
		private System.Windows.Forms.ComboBox cbxTargetLan;
		private System.Windows.Forms.ComboBox cbxSourceLan;
		private System.Windows.Forms.Label lblSourceLan;
		private System.Windows.Forms.Label lblTargetLan;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.TextBox edtName;
		private System.Windows.Forms.Label lblName;
		/// <summary>
		/// Id of the project to edit; must be set before the form loads. Load and btnOk_Click both
		/// look the record up by it; with the default -1 (or any id not found) Load leaves the
		/// controls at their defaults and OK returns without saving.
		/// </summary>
		public int ProjectId = -1;
		private System.Windows.Forms.Panel pnlProjectManager;
		private System.Windows.Forms.ComboBox cbxProjectManager;
		private System.Windows.Forms.Label lblAddUser;
		private System.Windows.Forms.TextBox edtCode;
		private System.Windows.Forms.Label lblCode;
		private System.Windows.Forms.TextBox edtRemark;
		private System.Windows.Forms.Label lnlRemark;
		private System.Windows.Forms.ComboBox cbxIs10;
		private System.Windows.Forms.Label lblIsHeaderFooter;
		private System.Windows.Forms.ComboBox cbxIs1000;
		private System.Windows.Forms.Label lblIsMemo;
		private System.Windows.Forms.ComboBox cbxIs101;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.ComboBox cbxIs100;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox edtPicDo;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox cbxDepartment;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox edtCustomerContacter;
		private System.Windows.Forms.Label lblCustomerContacter;

		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Backing delegate for ModifyFinished; null until a handler subscribes, and invoked only
        /// after ModifyProject reports success.
        /// </summary>
        private ModifyHandle ad = null;

		/// <summary>
		/// Add and remove are marked Synchronized, so subscriptions from several threads are
		/// serialized while they update the shared delegate field ad.
		/// </summary>
		public event ModifyHandle ModifyFinished
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				ad += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				ad -= value;
			}
		}

		public frmModifyProject()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Disposes the designer component container only when called from Dispose(), not from the
		/// finalizer path, then lets the base Form release the controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlMain = new System.Windows.Forms.Panel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.edtCustomerContacter = new System.Windows.Forms.ComboBox();
			this.lblCustomerContacter = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cbxDepartment = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.edtPicDo = new System.Windows.Forms.TextBox();
			this.cbxIs10 = new System.Windows.Forms.ComboBox();
			this.lblIsHeaderFooter = new System.Windows.Forms.Label();
			this.cbxIs1000 = new System.Windows.Forms.ComboBox();
			this.lblIsMemo = new System.Windows.Forms.Label();
			this.cbxIs101 = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.cbxIs100 = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.cbxCustomerSource = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.lblWorkCount0Unit = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.edtWorkCount0 = new System.Windows.Forms.TextBox();
			this.cbxPriceUnit = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.edtExStringG = new System.Windows.Forms.ComboBox();
			this.pnlCustomerManager = new System.Windows.Forms.Panel();
			this.cbxCustomerManager = new System.Windows.Forms.ComboBox();
			this.lblCustomerManager = new System.Windows.Forms.Label();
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
			this.label2 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.edtProBeginTime_ = new System.Windows.Forms.TextBox();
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
			this.lblDesc = new System.Windows.Forms.Label();
			this.edtDesc = new System.Windows.Forms.TextBox();
			this.edtCode = new System.Windows.Forms.TextBox();
			this.lblCode = new System.Windows.Forms.Label();
			this.edtRemark = new System.Windows.Forms.TextBox();
			this.lnlRemark = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.pnlMain.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.pnlCustomerManager.SuspendLayout();
			this.pnlProjectManager.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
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
			this.pnlMain.Controls.Add(this.lblDesc);
			this.pnlMain.Controls.Add(this.edtDesc);
			this.pnlMain.Controls.Add(this.edtCode);
			this.pnlMain.Controls.Add(this.lblCode);
			this.pnlMain.Controls.Add(this.edtRemark);
			this.pnlMain.Controls.Add(this.lnlRemark);
			this.pnlMain.Controls.Add(this.label4);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(564, 600);
			this.pnlMain.TabIndex = 1;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.edtCustomerContacter);
			this.groupBox1.Controls.Add(this.lblCustomerContacter);
			this.groupBox1.Controls.Add(this.panel1);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.edtPicDo);
			this.groupBox1.Controls.Add(this.cbxIs10);
			this.groupBox1.Controls.Add(this.lblIsHeaderFooter);
			this.groupBox1.Controls.Add(this.cbxIs1000);
			this.groupBox1.Controls.Add(this.lblIsMemo);
			this.groupBox1.Controls.Add(this.cbxIs101);
			this.groupBox1.Controls.Add(this.label19);
			this.groupBox1.Controls.Add(this.cbxIs100);
			this.groupBox1.Controls.Add(this.label18);
			this.groupBox1.Controls.Add(this.cbxCustomerSource);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label17);
			this.groupBox1.Controls.Add(this.lblWorkCount0Unit);
			this.groupBox1.Controls.Add(this.label16);
			this.groupBox1.Controls.Add(this.edtWorkCount0);
			this.groupBox1.Controls.Add(this.cbxPriceUnit);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.edtExStringG);
			this.groupBox1.Controls.Add(this.pnlCustomerManager);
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
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.edtProBeginTime_);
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
			this.groupBox1.Controls.Add(this.edtName);
			this.groupBox1.Controls.Add(this.lblName);
			this.groupBox1.Controls.Add(this.pnlProjectManager);
			this.groupBox1.Location = new System.Drawing.Point(26, 7);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(506, 554);
			this.groupBox1.TabIndex = 93;
			this.groupBox1.TabStop = false;
			// 
			// edtCustomerContacter
			// 
			this.edtCustomerContacter.Location = new System.Drawing.Point(377, 76);
			this.edtCustomerContacter.Name = "edtCustomerContacter";
			this.edtCustomerContacter.Size = new System.Drawing.Size(96, 20);
			this.edtCustomerContacter.TabIndex = 116;
			// 
			// lblCustomerContacter
			// 
			this.lblCustomerContacter.Location = new System.Drawing.Point(328, 74);
			this.lblCustomerContacter.Name = "lblCustomerContacter";
			this.lblCustomerContacter.Size = new System.Drawing.Size(49, 23);
			this.lblCustomerContacter.TabIndex = 115;
			this.lblCustomerContacter.Text = "联系人";
			this.lblCustomerContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cbxDepartment);
			this.panel1.Controls.Add(this.label20);
			this.panel1.Location = new System.Drawing.Point(5, 487);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(213, 32);
			this.panel1.TabIndex = 114;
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
			this.label20.Location = new System.Drawing.Point(3, 4);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(85, 23);
			this.label20.TabIndex = 11;
			this.label20.Text = "翻译部门";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(4, 349);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(90, 23);
			this.label15.TabIndex = 113;
			this.label15.Text = "抓图/做图说明";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPicDo
			// 
			this.edtPicDo.Location = new System.Drawing.Point(103, 349);
			this.edtPicDo.MaxLength = 1000;
			this.edtPicDo.Multiline = true;
			this.edtPicDo.Name = "edtPicDo";
			this.edtPicDo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtPicDo.Size = new System.Drawing.Size(370, 20);
			this.edtPicDo.TabIndex = 112;
			// 
			// cbxIs10
			// 
			this.cbxIs10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxIs10.Items.AddRange(new object[] {
														 "是",
														 "否"});
			this.cbxIs10.Location = new System.Drawing.Point(391, 324);
			this.cbxIs10.Name = "cbxIs10";
			this.cbxIs10.Size = new System.Drawing.Size(83, 20);
			this.cbxIs10.TabIndex = 111;
			// 
			// lblIsHeaderFooter
			// 
			this.lblIsHeaderFooter.AutoSize = true;
			this.lblIsHeaderFooter.Location = new System.Drawing.Point(274, 326);
			this.lblIsHeaderFooter.Name = "lblIsHeaderFooter";
			this.lblIsHeaderFooter.Size = new System.Drawing.Size(107, 12);
			this.lblIsHeaderFooter.TabIndex = 110;
			this.lblIsHeaderFooter.Text = "页眉/页脚是否翻译";
			this.lblIsHeaderFooter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxIs1000
			// 
			this.cbxIs1000.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxIs1000.Items.AddRange(new object[] {
														   "是",
														   "否"});
			this.cbxIs1000.Location = new System.Drawing.Point(102, 323);
			this.cbxIs1000.Name = "cbxIs1000";
			this.cbxIs1000.Size = new System.Drawing.Size(91, 20);
			this.cbxIs1000.TabIndex = 109;
			// 
			// lblIsMemo
			// 
			this.lblIsMemo.AutoSize = true;
			this.lblIsMemo.Location = new System.Drawing.Point(5, 326);
			this.lblIsMemo.Name = "lblIsMemo";
			this.lblIsMemo.Size = new System.Drawing.Size(89, 12);
			this.lblIsMemo.TabIndex = 108;
			this.lblIsMemo.Text = "备注页是否翻译";
			this.lblIsMemo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxIs101
			// 
			this.cbxIs101.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxIs101.Items.AddRange(new object[] {
														  "是",
														  "否"});
			this.cbxIs101.Location = new System.Drawing.Point(391, 297);
			this.cbxIs101.Name = "cbxIs101";
			this.cbxIs101.Size = new System.Drawing.Size(83, 20);
			this.cbxIs101.TabIndex = 107;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(208, 301);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(173, 12);
			this.label19.TabIndex = 106;
			this.label19.Text = "101%或xtranslate匹配是否审校";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxIs100
			// 
			this.cbxIs100.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxIs100.Items.AddRange(new object[] {
														  "是",
														  "否"});
			this.cbxIs100.Location = new System.Drawing.Point(102, 297);
			this.cbxIs100.Name = "cbxIs100";
			this.cbxIs100.Size = new System.Drawing.Size(91, 20);
			this.cbxIs100.TabIndex = 105;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(-3, 301);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(101, 12);
			this.label18.TabIndex = 104;
			this.label18.Text = "100%匹配是否审校";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.cbxCustomerSource.Location = new System.Drawing.Point(104, 18);
			this.cbxCustomerSource.Name = "cbxCustomerSource";
			this.cbxCustomerSource.Size = new System.Drawing.Size(182, 20);
			this.cbxCustomerSource.TabIndex = 95;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(29, 17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(63, 23);
			this.label1.TabIndex = 94;
			this.label1.Text = "客户来源";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(226, 526);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(245, 12);
			this.label17.TabIndex = 89;
			this.label17.Text = "（注：如果不指定，订单将被传至项目总控）";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblWorkCount0Unit
			// 
			this.lblWorkCount0Unit.AutoSize = true;
			this.lblWorkCount0Unit.Location = new System.Drawing.Point(203, 438);
			this.lblWorkCount0Unit.Name = "lblWorkCount0Unit";
			this.lblWorkCount0Unit.Size = new System.Drawing.Size(41, 12);
			this.lblWorkCount0Unit.TabIndex = 88;
			this.lblWorkCount0Unit.Text = "(字数)";
			this.lblWorkCount0Unit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(18, 434);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(76, 23);
			this.label16.TabIndex = 87;
			this.label16.Text = "预估工作量";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtWorkCount0
			// 
			this.edtWorkCount0.Location = new System.Drawing.Point(104, 433);
			this.edtWorkCount0.MaxLength = 10;
			this.edtWorkCount0.Name = "edtWorkCount0";
			this.edtWorkCount0.Size = new System.Drawing.Size(94, 21);
			this.edtWorkCount0.TabIndex = 86;
			this.edtWorkCount0.TextChanged += new System.EventHandler(this.edtWorkCount0_TextChanged);
			// 
			// cbxPriceUnit
			// 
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
															  "美元/源语言字",
															  "美元/份",
															  "美元/小时",
															  "美元/源语言字",
															  "美元/目标语言字"});
			this.cbxPriceUnit.Location = new System.Drawing.Point(104, 405);
			this.cbxPriceUnit.Name = "cbxPriceUnit";
			this.cbxPriceUnit.Size = new System.Drawing.Size(136, 20);
			this.cbxPriceUnit.TabIndex = 85;
			this.cbxPriceUnit.SelectedIndexChanged += new System.EventHandler(this.cbxPriceUnit_SelectedIndexChanged);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(6, 403);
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
			this.edtExStringG.Location = new System.Drawing.Point(353, 249);
			this.edtExStringG.Name = "edtExStringG";
			this.edtExStringG.Size = new System.Drawing.Size(120, 20);
			this.edtExStringG.TabIndex = 83;
			// 
			// pnlCustomerManager
			// 
			this.pnlCustomerManager.Controls.Add(this.cbxCustomerManager);
			this.pnlCustomerManager.Controls.Add(this.lblCustomerManager);
			this.pnlCustomerManager.Location = new System.Drawing.Point(258, 487);
			this.pnlCustomerManager.Name = "pnlCustomerManager";
			this.pnlCustomerManager.Size = new System.Drawing.Size(209, 32);
			this.pnlCustomerManager.TabIndex = 13;
			// 
			// cbxCustomerManager
			// 
			this.cbxCustomerManager.BackColor = System.Drawing.Color.White;
			this.cbxCustomerManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCustomerManager.Location = new System.Drawing.Point(76, 7);
			this.cbxCustomerManager.Name = "cbxCustomerManager";
			this.cbxCustomerManager.Size = new System.Drawing.Size(129, 20);
			this.cbxCustomerManager.TabIndex = 12;
			// 
			// lblCustomerManager
			// 
			this.lblCustomerManager.Location = new System.Drawing.Point(3, 7);
			this.lblCustomerManager.Name = "lblCustomerManager";
			this.lblCustomerManager.Size = new System.Drawing.Size(72, 23);
			this.lblCustomerManager.TabIndex = 11;
			this.lblCustomerManager.Text = "销售员";
			this.lblCustomerManager.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.edtExStringF.Items.AddRange(new object[] {
															  "",
															  "段落双语对照",
															  "页面双语对照",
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
			this.label2.Size = new System.Drawing.Size(173, 12);
			this.label2.TabIndex = 70;
			this.label2.Text = "（可填写订单项目或稿件名称）";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(39, 192);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(55, 23);
			this.label8.TabIndex = 74;
			this.label8.Text = "原稿格式";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtProBeginTime_
			// 
			this.edtProBeginTime_.Location = new System.Drawing.Point(105, 105);
			this.edtProBeginTime_.MaxLength = 20;
			this.edtProBeginTime_.Name = "edtProBeginTime_";
			this.edtProBeginTime_.Size = new System.Drawing.Size(128, 21);
			this.edtProBeginTime_.TabIndex = 67;
			// 
			// edtProEndTime_
			// 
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
			this.cbxProType.Location = new System.Drawing.Point(379, 17);
			this.cbxProType.Name = "cbxProType";
			this.cbxProType.Size = new System.Drawing.Size(91, 20);
			this.cbxProType.TabIndex = 59;
			// 
			// lblProType
			// 
			this.lblProType.Location = new System.Drawing.Point(313, 16);
			this.lblProType.Name = "lblProType";
			this.lblProType.Size = new System.Drawing.Size(55, 23);
			this.lblProType.TabIndex = 58;
			this.lblProType.Text = "服务类型";
			this.lblProType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblRequirement
			// 
			this.lblRequirement.Location = new System.Drawing.Point(31, 374);
			this.lblRequirement.Name = "lblRequirement";
			this.lblRequirement.Size = new System.Drawing.Size(64, 23);
			this.lblRequirement.TabIndex = 44;
			this.lblRequirement.Text = "其它要求";
			this.lblRequirement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.edtDomain.Location = new System.Drawing.Point(353, 192);
			this.edtDomain.Name = "edtDomain";
			this.edtDomain.Size = new System.Drawing.Size(121, 20);
			this.edtDomain.TabIndex = 57;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(406, 467);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(59, 12);
			this.label9.TabIndex = 55;
			this.label9.Text = "(元,实际)";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtRequirement
			// 
			this.edtRequirement.Location = new System.Drawing.Point(104, 375);
			this.edtRequirement.MaxLength = 1000;
			this.edtRequirement.Multiline = true;
			this.edtRequirement.Name = "edtRequirement";
			this.edtRequirement.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtRequirement.Size = new System.Drawing.Size(370, 22);
			this.edtRequirement.TabIndex = 43;
			// 
			// lblTotalPrice
			// 
			this.lblTotalPrice.Location = new System.Drawing.Point(273, 462);
			this.lblTotalPrice.Name = "lblTotalPrice";
			this.lblTotalPrice.Size = new System.Drawing.Size(55, 23);
			this.lblTotalPrice.TabIndex = 54;
			this.lblTotalPrice.Text = "实际总价";
			this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtTotalPrice
			// 
			this.edtTotalPrice.BackColor = System.Drawing.Color.White;
			this.edtTotalPrice.Location = new System.Drawing.Point(334, 462);
			this.edtTotalPrice.MaxLength = 20;
			this.edtTotalPrice.Name = "edtTotalPrice";
			this.edtTotalPrice.Size = new System.Drawing.Size(69, 21);
			this.edtTotalPrice.TabIndex = 53;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(202, 465);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(59, 12);
			this.label7.TabIndex = 52;
			this.label7.Text = "(元,预估)";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCalcTotalPrice
			// 
			this.lblCalcTotalPrice.Location = new System.Drawing.Point(39, 461);
			this.lblCalcTotalPrice.Name = "lblCalcTotalPrice";
			this.lblCalcTotalPrice.Size = new System.Drawing.Size(55, 23);
			this.lblCalcTotalPrice.TabIndex = 51;
			this.lblCalcTotalPrice.Text = "预估总价";
			this.lblCalcTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtCalcTotalPrice
			// 
			this.edtCalcTotalPrice.BackColor = System.Drawing.Color.White;
			this.edtCalcTotalPrice.Location = new System.Drawing.Point(103, 461);
			this.edtCalcTotalPrice.MaxLength = 20;
			this.edtCalcTotalPrice.Name = "edtCalcTotalPrice";
			this.edtCalcTotalPrice.ReadOnly = true;
			this.edtCalcTotalPrice.Size = new System.Drawing.Size(94, 21);
			this.edtCalcTotalPrice.TabIndex = 50;
			// 
			// lblPriceUnit
			// 
			this.lblPriceUnit.AutoSize = true;
			this.lblPriceUnit.Location = new System.Drawing.Point(406, 413);
			this.lblPriceUnit.Name = "lblPriceUnit";
			this.lblPriceUnit.Size = new System.Drawing.Size(59, 12);
			this.lblPriceUnit.TabIndex = 49;
			this.lblPriceUnit.Text = "(元/千字)";
			this.lblPriceUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblPrice
			// 
			this.lblPrice.Location = new System.Drawing.Point(272, 408);
			this.lblPrice.Name = "lblPrice";
			this.lblPrice.Size = new System.Drawing.Size(55, 23);
			this.lblPrice.TabIndex = 48;
			this.lblPrice.Text = "单价";
			this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPrice
			// 
			this.edtPrice.Location = new System.Drawing.Point(333, 408);
			this.edtPrice.MaxLength = 5;
			this.edtPrice.Name = "edtPrice";
			this.edtPrice.Size = new System.Drawing.Size(71, 21);
			this.edtPrice.TabIndex = 47;
			this.edtPrice.TextChanged += new System.EventHandler(this.edtPrice_TextChanged_1);
			// 
			// cbxCustomer
			// 
			this.cbxCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCustomer.Location = new System.Drawing.Point(105, 74);
			this.cbxCustomer.Name = "cbxCustomer";
			this.cbxCustomer.Size = new System.Drawing.Size(220, 20);
			this.cbxCustomer.TabIndex = 41;
			this.cbxCustomer.SelectedIndexChanged += new System.EventHandler(this.cbxCustomer_SelectedIndexChanged);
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
			this.lblWorkCountUnit.Location = new System.Drawing.Point(406, 439);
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
			this.edtProEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.edtProEndTime.Location = new System.Drawing.Point(233, 134);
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
			this.edtProBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.edtProBeginTime.Location = new System.Drawing.Point(232, 105);
			this.edtProBeginTime.Name = "edtProBeginTime";
			this.edtProBeginTime.Size = new System.Drawing.Size(21, 21);
			this.edtProBeginTime.TabIndex = 34;
			this.edtProBeginTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
			this.edtProBeginTime.ValueChanged += new System.EventHandler(this.edtProBeginTime_ValueChanged);
			// 
			// lblWorkCount
			// 
			this.lblWorkCount.Location = new System.Drawing.Point(244, 435);
			this.lblWorkCount.Name = "lblWorkCount";
			this.lblWorkCount.Size = new System.Drawing.Size(84, 23);
			this.lblWorkCount.TabIndex = 31;
			this.lblWorkCount.Text = "实际工作量";
			this.lblWorkCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtWorkCount
			// 
			this.edtWorkCount.Location = new System.Drawing.Point(334, 435);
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
			this.cbxTargetLan.Location = new System.Drawing.Point(353, 166);
			this.cbxTargetLan.Name = "cbxTargetLan";
			this.cbxTargetLan.Size = new System.Drawing.Size(120, 20);
			this.cbxTargetLan.TabIndex = 6;
			// 
			// cbxSourceLan
			// 
			this.cbxSourceLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
			// edtName
			// 
			this.edtName.Location = new System.Drawing.Point(104, 46);
			this.edtName.MaxLength = 50;
			this.edtName.Name = "edtName";
			this.edtName.Size = new System.Drawing.Size(221, 21);
			this.edtName.TabIndex = 1;
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(39, 45);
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
			this.pnlProjectManager.Location = new System.Drawing.Point(5, 516);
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
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(311, 616);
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
			this.dateTimePicker1PayDate.Location = new System.Drawing.Point(508, 613);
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
			this.lblPayDateStyle2.Location = new System.Drawing.Point(455, 662);
			this.lblPayDateStyle2.Name = "lblPayDateStyle2";
			this.lblPayDateStyle2.Size = new System.Drawing.Size(77, 12);
			this.lblPayDateStyle2.TabIndex = 65;
			this.lblPayDateStyle2.Text = "(2009-09-28)";
			this.lblPayDateStyle2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPayRemark
			// 
			this.edtPayRemark.Location = new System.Drawing.Point(103, 641);
			this.edtPayRemark.MaxLength = 1000;
			this.edtPayRemark.Multiline = true;
			this.edtPayRemark.Name = "edtPayRemark";
			this.edtPayRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtPayRemark.Size = new System.Drawing.Size(345, 38);
			this.edtPayRemark.TabIndex = 64;
			// 
			// cbxPayRemark
			// 
			this.cbxPayRemark.Location = new System.Drawing.Point(39, 646);
			this.cbxPayRemark.Name = "cbxPayRemark";
			this.cbxPayRemark.Size = new System.Drawing.Size(56, 23);
			this.cbxPayRemark.TabIndex = 63;
			this.cbxPayRemark.Text = "支付说明";
			this.cbxPayRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblPayDateStyle
			// 
			this.lblPayDateStyle.AutoSize = true;
			this.lblPayDateStyle.Location = new System.Drawing.Point(452, 644);
			this.lblPayDateStyle.Name = "lblPayDateStyle";
			this.lblPayDateStyle.Size = new System.Drawing.Size(89, 12);
			this.lblPayDateStyle.TabIndex = 62;
			this.lblPayDateStyle.Text = "(支付日期格式)";
			this.lblPayDateStyle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPayDate
			// 
			this.edtPayDate.Location = new System.Drawing.Point(409, 613);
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
			this.lblPayDate.Location = new System.Drawing.Point(344, 614);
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
			this.lblPaid.Location = new System.Drawing.Point(160, 612);
			this.lblPaid.Name = "lblPaid";
			this.lblPaid.Size = new System.Drawing.Size(72, 23);
			this.lblPaid.TabIndex = 57;
			this.lblPaid.Text = "已支付金额";
			this.lblPaid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPaid
			// 
			this.edtPaid.Location = new System.Drawing.Point(239, 612);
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
			this.cbxPayState.Location = new System.Drawing.Point(72, 611);
			this.cbxPayState.Name = "cbxPayState";
			this.cbxPayState.Size = new System.Drawing.Size(88, 20);
			this.cbxPayState.TabIndex = 11;
			// 
			// lblPayState
			// 
			this.lblPayState.Location = new System.Drawing.Point(14, 611);
			this.lblPayState.Name = "lblPayState";
			this.lblPayState.Size = new System.Drawing.Size(56, 23);
			this.lblPayState.TabIndex = 12;
			this.lblPayState.Text = "支付情况";
			this.lblPayState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnMore
			// 
			this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnMore.Location = new System.Drawing.Point(122, 569);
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
			this.btnCancel.Location = new System.Drawing.Point(446, 569);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnOk.Location = new System.Drawing.Point(340, 569);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(88, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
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
			// edtCode
			// 
			this.edtCode.BackColor = System.Drawing.Color.White;
			this.edtCode.Location = new System.Drawing.Point(624, 43);
			this.edtCode.MaxLength = 50;
			this.edtCode.Name = "edtCode";
			this.edtCode.ReadOnly = true;
			this.edtCode.Size = new System.Drawing.Size(221, 21);
			this.edtCode.TabIndex = 1;
			// 
			// lblCode
			// 
			this.lblCode.Location = new System.Drawing.Point(564, 43);
			this.lblCode.Name = "lblCode";
			this.lblCode.Size = new System.Drawing.Size(54, 23);
			this.lblCode.TabIndex = 1;
			this.lblCode.Text = "编号";
			this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtRemark
			// 
			this.edtRemark.Location = new System.Drawing.Point(691, 409);
			this.edtRemark.MaxLength = 1000;
			this.edtRemark.Multiline = true;
			this.edtRemark.Name = "edtRemark";
			this.edtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtRemark.Size = new System.Drawing.Size(370, 23);
			this.edtRemark.TabIndex = 13;
			// 
			// lnlRemark
			// 
			this.lnlRemark.Location = new System.Drawing.Point(600, 411);
			this.lnlRemark.Name = "lnlRemark";
			this.lnlRemark.Size = new System.Drawing.Size(82, 23);
			this.lnlRemark.TabIndex = 25;
			this.lnlRemark.Text = "备注信息";
			this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(602, 112);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(161, 12);
			this.label4.TabIndex = 71;
			this.label4.Text = "（选择订单所属的客户名称）";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// frmModifyProject
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(564, 600);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmModifyProject";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "编辑笔译订单";
			this.Load += new System.EventHandler(this.frmModifyProject_Load);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.pnlCustomerManager.ResumeLayout(false);
			this.pnlProjectManager.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Closes without touching the record; nothing is saved and ModifyFinished is not raised.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// The project is re-read instead of reusing the one shown in Load, so fields this form
			// never edits keep their current stored values when ModifyProject writes the object
			// back.
			model.Project pro = Global.netProEngine.GetProjectById(ProjectId);
			// A project that no longer exists makes OK do nothing: no message, and the dialog
			// stays open.
			if(pro == null)return;
			pro.name = edtName.Text.Trim();
			pro.description = edtDesc.Text.Trim();
			
			if(pro.name.Length<1)
			{
				MessageBox.Show("项目名称不能为空，请输入！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			// An empty actual workload is accepted and saved as 0. Any text that does not parse or
			// is not positive becomes -1 and blocks the save. For example "abc" or "0" gives -1,
			// while "" gives 0.
			int workCount = 0;
			if(edtWorkCount.Text.Trim()!="")
			{
				try
				{
					workCount = int.Parse(edtWorkCount.Text.Trim());
				}catch
				{
					workCount = -1;
				}
				if(workCount<=0)
				{
					workCount = -1;
				}

			}
			if(workCount==-1)
			{
				MessageBox.Show("工作量必须是大于0的整数值，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}else
			{//保存
				pro.workCount = workCount; 
			}

			// Empty price text saves 0; text float.Parse rejects stops the whole save at this
			// point. The total and paid amounts below follow the same rule.
			float price = 0;
			string strTemp=edtPrice.Text.Trim();
			if(strTemp.Length>0)
			{
				try
				{
					price = float.Parse(strTemp);
				}catch
				{
					MessageBox.Show("单价必须是数值，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return ;
				}
			}
			pro.price = price;

			float totalPrice = 0;
			strTemp=edtTotalPrice.Text.Trim();
			if(strTemp.Length>0)
			{
				try
				{
					totalPrice = float.Parse(strTemp);
				}catch
				{
					MessageBox.Show("总价必须是数值，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return ;
				}
			}
			pro.totalPrice = totalPrice;

			float paidPrice = 0;
			strTemp=edtPaid.Text.Trim();
			if(strTemp.Length>0)
			{
				try
				{
					paidPrice = float.Parse(strTemp);
				}catch
				{
					MessageBox.Show("支付价格必须是数值，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return ;
				}
			}
			pro.paidPrice = paidPrice;
            // Index 0 is the blank entry Load inserts before the customer list, so an index below
            // 1 means no customer or the blank one was chosen.
            if (cbxCustomer.SelectedIndex < 1)
            {
                MessageBox.Show("必须指定订单项目所属的客户。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
			// Share.GetSelectLanId reads the id from the selected language object placed in the
			// combo by AddLanguagesToComboBox.
			pro.sourceLanguage = Share.GetSelectLanId(cbxSourceLan);
			pro.targetLanguage = Share.GetSelectLanId(cbxTargetLan);

			pro.domain =
				edtDomain.Text.Trim();
			
			pro.payDate = pro.proEndDate;

			try
			{
				// The text boxes are what the user edits; parsing them into the pickers validates
				// the dates. Setting Value fires the ValueChanged handlers, which rewrite the
				// boxes in the picker format. Unparseable text, or a date outside the picker's
				// allowed range, lands in the catch and aborts.
				edtProBeginTime.Value = DateTime.Parse(edtProBeginTime_.Text.Trim());
				edtProEndTime.Value = DateTime.Parse(edtProEndTime_.Text.Trim());
			}
			catch
			{
				MessageBox.Show("项目日期有误，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return ;
			}
			// The picker Text uses the CustomFormat "yyyy-MM-dd HH:mm:ss", so the stored dates
			// always have that shape regardless of how they were typed.
			pro.beginDate = edtProBeginTime.Text;
			pro.proEndDate = edtProEndTime.Text;
			// The start must be strictly earlier than the end; equal start and end times are also
			// rejected.
			if(edtProBeginTime.Value>=edtProEndTime.Value)
			{
				MessageBox.Show("开始日期不能大于截止日期！请检查。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			try
			{
				pro.difficulty=edtDifficulty.Text.Trim();
			}
			catch{}

			try
			{
				pro.exStringA="B";
			}catch{}
			pro.exStringJ=edtExStringJ.Text.Trim();
			pro.exStringD=edtExStringD.Text.Trim();
			pro.exStringE=edtExStringE.Text.Trim();
			pro.exStringF=edtExStringF.Text.Trim();
			pro.exStringG=edtExStringG.Text.Trim();
			pro.exStringH=edtExStringH.Text.Trim();
			// The price unit text is stored as exStringI; Load puts it back into cbxPriceUnit so
			// CacTotalPrice uses the same divide-by-1000 rule next time.
			pro.exStringI=cbxPriceUnit.Text.Trim();

			try
			{
				// Estimated workload (edtWorkCount0); anything that is not an integer, including
				// empty text, is saved as 0.
				pro.exIntC=int.Parse(edtWorkCount0.Text.Trim());
			}
			catch
			{
				pro.exIntC=0;
			}

			try
			{
				// The estimated total is parsed as float and truncated toward zero, for example
				// "123.7" becomes 123; empty or invalid text saves 0.
				pro.exIntD=(int)float.Parse(edtCalcTotalPrice.Text.Trim());
			}
			catch
			{
				pro.exIntD=0;
			}

			pro.remark=edtRemark.Text.Trim();
			pro.requirement=edtRequirement.Text.Trim();

			// Packs the four yes/no choices and the picture note into one semicolon-separated
			// string, for example "is100:否;is101:否;is1000:否;is10:否;picdo:note". Load reads each
			// part back by key with Share.GetPropertyValueFromExInfo.
			pro.exInfo =string.Format("is100:{0};is101:{1};is1000:{2};is10:{3};picdo:{4}",
				cbxIs100.Text,cbxIs101.Text,cbxIs1000.Text,cbxIs10.Text,edtPicDo.Text.Trim());

			// Customer items have the form "id=name" (Load searches for pro.customer + "=" +
			// name), and the text is passed through Share.Get1String with '=' before being stored.
			pro.customer = cbxCustomer.Text.Trim();
			pro.customer = Share.Get1String(pro.customer,'=');
			pro.customerContacter = edtCustomerContacter.Text.Trim();

			// exIntG holds the selected department's group id; Load uses it to select the
			// department and to load that group's project managers.
			pro.exIntG=Share.GetSelectUserGroupId(cbxDepartment);

			// Starts from an empty string so the field is defined even if reading the sales combo
			// throws; its items also have the "name=trueName" form built by
			// LoadCustomererManagerToComboBox.
			pro.customerManager="";
			try
			{
				pro.customerManager = cbxCustomerManager.Text;
				pro.customerManager = Share.Get1String(pro.customerManager ,'=');
			}catch{}

			// Stores the manager's user name, looked up from the id of the selected user object,
			// rather than the displayed text.
			pro.projectManager = Share.GetUserNameById(Share.GetSelectId(cbxProjectManager));

			pro.payState=cbxPayState.Text;
			// The paid amount is parsed again from edtPaid here; empty text leaves 0 and invalid
			// text stops the save.
			pro.paidPrice = 0;
			try
			{
				if(edtPaid.Text.Trim().Length>0)
				{
					pro.paidPrice = float.Parse(edtPaid.Text.Trim());
				}
			}
			catch
			{
				MessageBox.Show("已支付金额必须是数值，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return ;
			}
			pro.payRemark = edtPayRemark.Text.Trim();

			// The pay date defaults to the end date just written above and is replaced only when
			// edtPayDate has text. Typed dates are normalized to "yyyy-MM-dd", and unparseable
			// ones stop the save.
			pro.payDate = pro.proEndDate;
			try
			{
				if(edtPayDate.Text.Trim().Length>0)
				{
					DateTime dt = DateTime.Parse(edtPayDate.Text.Trim());
					pro.payDate = dt.ToString("yyyy-MM-dd");
				}
			}
			catch
			{
				MessageBox.Show("支付日期格式有误，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return ;
			}


            // Counts other projects with the same name by excluding this id, so keeping the
            // current name is allowed. Single quotes are doubled for the SQL literal, so O'Brien
            // becomes name='O''Brien'.
            string stringCondition = string.Format("name='{0}' and id <> {1}", pro.name.Replace("'", "''"), this.ProjectId);
            int n = Global.netProEngine.GetProjectCountByCondition(stringCondition);
            if (n > 0)
            {
                MessageBox.Show("项目名称重复！请输入其它名称。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            bool boolValue = Global.netProEngine.ModifyProject(pro);
			if(boolValue==false)
			{
				MessageBox.Show("修改失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			// Subscribers get the same object that was just saved, so they can refresh their views
			// without another fetch.
			if(this.ad!=null)
			{
                ad(this, new ModifyEventArgs(pro));
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		
		/// <summary>
		/// Filling order matters here. Price and workload text changes recompute the totals, so the
		/// stored totals are written back afterwards. Selecting a customer reloads its contacts, so
		/// the stored contact is set again after the selection.
		/// </summary>
		private void frmModifyProject_Load(object sender, System.EventArgs e)
		{
			// 630 is the collapsed height, which hides the payment controls placed lower on the
			// panel; btnMore_Click switches between this height and 725.
			int gridHeigth = 630;
			this.Height = gridHeigth;
            // Index 1 is "否", the default for the four yes/no choices when exInfo has no value for
            // them.
            cbxIs100.SelectedIndex = 1; cbxIs1000.SelectedIndex = 1; cbxIs10.SelectedIndex = 1; cbxIs101.SelectedIndex = 1;
			model.Language[] lans = (model.Language[])Global.Languages;
			this.AddLanguagesToComboBox(lans,cbxSourceLan,true);
			this.AddLanguagesToComboBox(lans,cbxTargetLan,true);
			// Language ids 1 and 2 are the defaults shown when the project cannot be loaded;
			// stored languages replace them below.
			this.SelectLanguageItemByLanId(cbxSourceLan,1);
			this.SelectLanguageItemByLanId(cbxTargetLan,2);

			model.Project pro = Global.netProEngine.GetProjectById(this.ProjectId);
			if(pro==null)
				return;
			cbxCustomerSource.Text = pro.exStringC;
            cbxProType.Text = pro.exStringB; 
			edtCode.Text=pro.id.ToString();
			edtName.Text=pro.name;
			edtDesc.Text=pro.description;
			SelectLanguageItemByLanId(cbxSourceLan,pro.sourceLanguage);
			SelectLanguageItemByLanId(cbxTargetLan,pro.targetLanguage);
			
			edtExStringJ.Text=pro.exStringJ;
			edtExStringD.Text=pro.exStringD;
			edtExStringE.Text=pro.exStringE;
			edtExStringF.Text=pro.exStringF;
			edtExStringG.Text=pro.exStringG;
			edtExStringH.Text=pro.exStringH;
			this.cbxPriceUnit.Text = pro.exStringI;
			this.edtPrice.Text=pro.price.ToString();
			this.edtWorkCount0.Text = pro.exIntC.ToString();
			this.edtCalcTotalPrice.Text = pro.exIntD.ToString();
            this.cbxIs100.Text = Share.GetPropertyValueFromExInfo(pro.exInfo, "is100");
            this.cbxIs101.Text = Share.GetPropertyValueFromExInfo(pro.exInfo, "is101");
            this.cbxIs1000.Text = Share.GetPropertyValueFromExInfo(pro.exInfo, "is1000");
            this.cbxIs10.Text = Share.GetPropertyValueFromExInfo(pro.exInfo, "is10");
            this.edtPicDo.Text = Share.GetPropertyValueFromExInfo(pro.exInfo, "picdo");
			
			// The empty first entry lets the domain be left blank; Global domains are appended
			// after it.
			edtDomain.Items.Add("");
			if(Global.Domains.Length>0)
			{
				Share.AddDomainsToComboBox(Global.Domains,edtDomain,false);				
			}
            edtDomain.Text = pro.domain;
            edtDifficulty.Text = pro.difficulty;
			// A workload of zero or less is shown as an empty box; the price and total below
			// follow the same rule.
			edtWorkCount.Text=pro.workCount.ToString();
			if(pro.workCount<=0)
			{
				edtWorkCount.Text="";
			}
			edtRemark.Text = pro.remark;
			edtInfo.Text = pro.exInfo ;
			edtRequirement.Text = pro.requirement;
			
			edtPrice.Text=pro.price.ToString();
			if(pro.price<=0)
			{
				edtPrice.Text="";
			}

			// Runs after the price and workload boxes were set, because those assignments already
			// triggered CacTotalPrice; this puts back the stored actual total, and the next line
			// puts back the stored estimate.
			edtTotalPrice.Text=pro.totalPrice.ToString("f2");
			if(pro.totalPrice<=0)
			{
				edtTotalPrice.Text="";
			}
			edtCalcTotalPrice.Text = pro.exIntD.ToString("f2");
			// The cached customer list is refreshed only when the server's customer count differs
			// from the cached length.
			int n = Global.netCustomerEngine.GetCustomerCountByCondition("1=1");
			if(n!=Global.Customers.Length)
				Global.Customers = Global.netCustomerEngine.GetAllCustomer();

            edtCustomerContacter.Text = pro.customerContacter;

            model.Customer[] customers = (model.Customer[])Global.Customers;
			int count = customers.Length;
			// The blank entry at index 0 is what btnOk_Click treats as no customer selected.
			cbxCustomer.Items.Add("");
			if(count>0)
			{
				Share.AddCustomersToComboBox(customers,cbxCustomer,Global.User,false);
			}
			try
			{
				// IndexOf gives -1 when the stored customer is missing from the list, which leaves
				// nothing selected. A successful selection fires cbxCustomer_SelectedIndexChanged,
				// which reloads the contacts.
				cbxCustomer.SelectedIndex = cbxCustomer.Items.IndexOf(pro.customer+"="+Global.GetCustomerNameById(pro.customer));
			}catch{}
            // Set again because the customer selection just above replaced the contact text with
            // the customer's default contact.
            edtCustomerContacter.Text = pro.customerContacter;
			
			try
			{
				edtProBeginTime_.Text = pro.beginDate;
				edtProEndTime_.Text = pro.endDate;
				
				this.edtProBeginTime.Value = DateTime.Parse(pro.beginDate);
				edtProEndTime.Value = DateTime.Parse(pro.proEndDate);
			}
			catch
			{

			}

			try
			{
				Share.LoadDepartmentToCombox(cbxDepartment);
				Share.SelectDepartmentById(cbxDepartment,pro.exIntG);
			}
			catch
			{
			}

			if(pnlProjectManager.Visible==true)
			{
				try
				{
					// Project managers are loaded for the project's stored department group, then
					// the stored manager is selected by name.
					Share.LoadProjectManagerToCombox(cbxProjectManager, Global.netUserEngine.GetUserGroupById(pro.exIntG));
					Share.SelectItemByName(cbxProjectManager,pro.projectManager);
				}
				catch
				{
				}
			}

			pnlCustomerManager.Visible = true;
			if(pnlCustomerManager.Visible==true)
			{
				try
				{
					LoadCustomererManagerToComboBox(cbxCustomerManager);
					Share.SelectItemByName2(cbxCustomerManager,pro.customerManager);
				}
				catch
				{
				}
			}
			try
			{
				cbxPayState.SelectedIndex = cbxPayState.Items.IndexOf(pro.payState.Trim());
			}
            catch { }
            

            edtPaid.Text = pro.paidPrice.ToString("f2");
            edtPayDate.Text = pro.payDate;
			edtPayRemark.Text = pro.payRemark;	
			try
			{
				edtPayDate.Text = DateTime.Parse(pro.payDate).ToString("yyyy-MM-dd");
			}catch{}
			// The project manager can be changed only while the project has no members.
			this.cbxProjectManager.Enabled = pro.members.Length<1;
		}

		/// <summary>
		/// Fills cbx with "name=trueName" entries for users of types 3, 4 and 5. Users of type 4
		/// see themselves and the names in Global.UserCanManageUserNamesArr. Users of type 5 see
		/// only themselves.
		/// </summary>
		private void LoadCustomererManagerToComboBox(System.Windows.Forms.ComboBox cbx)
		{
			try
			{
				cbx.Items.Clear();
			}
			catch{}
			string condition = "(types=3) or (types=4) or (types=5)";//5为销售员
			model.User[] users = Global.netUserEngine.GetUserByCondition(condition);
			// No matching users leaves the combo empty, because it was cleared first.
			if(users.Length<1)
				return;
			for(int i=0;i<users.Length;i++)
			{
				// The name check is case-insensitive; for a type 4 user, anyone else must be
				// listed in Global.UserCanManageUserNamesArr to be included.
				if(Global.User.types==4 && (users[i].name.ToLower().Trim()!=Global.UserName.ToLower() && !Share.IsStringInArray(users[i].name,Global.UserCanManageUserNamesArr)))
				{
					continue;
				}
				if(Global.User.types==5 && users[i].name.ToLower()!=Global.UserName.ToLower())
				{
					continue;
				}
				cbx.Items.Add(users[i].name.ToString()+"="+users[i].trueName);
			}
		}

		private void groupBox1_Enter(object sender, System.EventArgs e)
		{
		
		}
		
		#region Public
		/// <summary>
		/// 添加多种语言到组合框中
		/// </summary>
		/// <param name="lans"></param>
		/// <param name="cbx"></param>
		public void AddLanguagesToComboBox(model.Language[] lans,System.Windows.Forms.ComboBox cbx)
		{
			if(lans==null ||cbx==null)return ;
			if(lans.Length<1)return;
			cbx.DisplayMember="name";
			cbx.Items.Clear();
			cbx.Items.AddRange(lans);
		}
		/// <summary>
		/// 添加多种语言到组合框中
		/// </summary>
		/// <param name="lans"></param>
		/// <param name="cbx"></param>
		/// <param name="bClear"></param>
		public void AddLanguagesToComboBox(model.Language[] lans,System.Windows.Forms.ComboBox cbx,bool bClear)
		{
			if(lans==null ||cbx==null)return ;
			if(lans.Length<1)return;

			cbx.DisplayMember="name";
			if(bClear)
			{
				cbx.Items.Clear();
			}
			cbx.Items.AddRange(lans);
		}
		/// <summary>
		/// 根据语言的id选择语言下拉框中的项目
		/// </summary>
		/// <param name="cbx"></param>
		/// <param name="lanId"></param>
		public void SelectLanguageItemByLanId(System.Windows.Forms.ComboBox cbx,int lanId)
		{
			if(cbx.Items.Count>0)
			{
				model.Language lanItem=null;
				
				for(int i=0;i<cbx.Items.Count;i++)
				{
					try
					{
						lanItem = (model.Language)cbx.Items[i];
					}catch{}
					if(lanItem==null)
						return ;
					if(lanItem.id==lanId)
					{
						cbx.SelectedIndex=i;
						break;
					}
				}
			
			}
		}
		/// <summary>
		/// 获取语言下拉框中选择项的id
		/// </summary>
		/// <param name="cbx"></param>
		/// <returns>返回<0表示无对应项</returns>
		public int GetSelectLanId(System.Windows.Forms.ComboBox cbx)
		{
			int returnValue=-1;
			if(cbx.Items.Count>0)
			{
				model.Language lanItem=null;
				try
				{
					lanItem = (model.Language)cbx.SelectedItem;
				}catch{}
				if(lanItem!=null)
				{
					returnValue = lanItem.id;
				}
				
			}
			return returnValue;
		}

		/// <summary>
		/// 添加项目经理
		/// </summary>
		/// <param name="cbx"></param>
		private void LoadManagerToCombox(System.Windows.Forms.ComboBox cbx)
		{
			string condition="(types=1) or (types=3) or (types=4) or (types=5)";
			model.User[] users = 
				Global.netUserEngine.GetUserByCondition(condition);
			if(users.Length<1)return;
			cbx.DisplayMember="TrueName";
			cbx.Items.Clear();
			cbx.Items.AddRange(users);
		}
		/// <summary>
		/// 选择Id值
		/// </summary>
		/// <param name="cbx"></param>
		/// <param name="id"></param>
		public void SelectItemById(System.Windows.Forms.ComboBox cbx,int id)
		{
			if(cbx.Items.Count>0)
			{
				model.User srvItem=null;
				for(int i=0;i<cbx.Items.Count;i++)
				{
					try
					{
						srvItem = (model.User)cbx.Items[i];
					}catch{}
					if(srvItem==null)
						return ;
					if(srvItem.id==id)
					{
						cbx.SelectedIndex=i;
						break;
					}
				}
			}
		}
		/// <summary>
		/// 获取用户下拉框中选择项的id
		/// </summary>
		/// <param name="cbx"></param>
		/// <returns>返回<0表示无对应项</returns>
		public int GetSelectId(System.Windows.Forms.ComboBox cbx)
		{
			int returnValue=-1;
			if(cbx.Items.Count>0)
			{
				model.User srvItem=null;
				try
				{
					srvItem = (model.User)cbx.SelectedItem;
				}catch{}
				if(srvItem!=null)
				{
					returnValue = srvItem.id;
				}			
			}
			return returnValue;
		}


		#endregion

		/// <summary>
		/// Toggles between the collapsed height of 630 and the full height of 725, which exposes
		/// the payment fields placed below y=600.
		/// </summary>
		private void btnMore_Click(object sender, System.EventArgs e)
		{
			int gridHeigth = 630;
			int fullHeigth = 725;
			if(this.Height<fullHeigth)
			{
				this.Height=fullHeigth;
			}else
			{
				this.Height=gridHeigth;
			}
		}

		private void dateTimePicker1PayDate_CloseUp(object sender, System.EventArgs e)
		{
		}
		private void edtWorkCount_TextChanged(object sender, System.EventArgs e)
		{
			int iTemp=0;
			string strTemp = edtWorkCount.Text.Trim();
			if(strTemp.Length>0)
			{
				try
				{
					iTemp = int.Parse(strTemp);
				}catch
				{
					MessageBox.Show("工作量必须是数值，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
			}
			float fTemp=0;
			string sTemp=edtPrice.Text.Trim();
			if(sTemp.Length>0)
			{
				try
				{
					fTemp = float.Parse(sTemp);
				}catch
				{
				}
			}
			float fTemp1 = fTemp*iTemp/1000;
			if(fTemp1==0)
			{
				
				if(sTemp.Length>0 && edtWorkCount.Text.Trim().Length>0)
				{
					edtCalcTotalPrice.Text="";
				}
				edtCalcTotalPrice.Text = fTemp1.ToString("f2");
			}
			else
			{
				edtCalcTotalPrice.Text = fTemp1.ToString("f2");
			}

			if(edtWorkCount.Text.Trim().Length==0 || edtPrice.Text.Trim().Length==0)
			{
				edtCalcTotalPrice.Text = "";
			}
		}

		private void edtPrice_TextChanged(object sender, System.EventArgs e)
		{
			float fTemp=0;
			string sTemp=edtPrice.Text.Trim();
			if(sTemp.Length>0)
			{
				try
				{
					fTemp = float.Parse(sTemp);
				}catch
				{
					MessageBox.Show("单价必须是数值，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
			}
			int iTemp=0;
			try
			{
				iTemp = int.Parse(edtWorkCount.Text.Trim());
			}catch
			{
			}
			float fTemp1 = fTemp*iTemp/1000;
			if(fTemp1==0)
			{
				
				if(sTemp.Length>0 && edtWorkCount.Text.Trim().Length>0)
				{
					edtCalcTotalPrice.Text="";
				}
				edtCalcTotalPrice.Text = fTemp1.ToString("f2");
			}
			else
			{
				edtCalcTotalPrice.Text = fTemp1.ToString("f2");
			}

			if(edtWorkCount.Text.Trim().Length==0 || edtPrice.Text.Trim().Length==0)
			{
				edtCalcTotalPrice.Text = "";
			}
		}

		private void edtCalcTotalPrice_TextChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// The pay date text gets only the date part, "yyyy-MM-dd", even though the picker also
		/// shows a time.
		/// </summary>
		private void dateTimePicker1PayDate_ValueChanged(object sender, System.EventArgs e)
		{
			edtPayDate.Text = dateTimePicker1PayDate .Value.ToString("yyyy-MM-dd");
		}

		/// <summary>
		/// Keeps the editable start box in step with the picker. btnOk_Click relies on this when it
		/// writes parsed values back into the pickers.
		/// </summary>
		private void edtProBeginTime_ValueChanged(object sender, System.EventArgs e)
		{
			this.edtProBeginTime_.Text = edtProBeginTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
		}

		private void edtProEndTime_ValueChanged(object sender, System.EventArgs e)
		{
			this.edtProEndTime_.Text = edtProEndTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
		}

		private void cbxPriceUnit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The workload labels take the part Share.Get2String returns from the unit. Units
			// containing "千" after the first character fall back to the per-thousand labels.
			if(cbxPriceUnit.Text!="")
			{
				lblPriceUnit.Text = "(" +cbxPriceUnit.Text +")";
				lblWorkCountUnit.Text = "("+Share.Get2String(cbxPriceUnit.Text,'/')+")";
				lblWorkCount0Unit.Text = lblWorkCountUnit.Text ;
                if (cbxPriceUnit.Text.IndexOf("千") > 0)
                {
                    lblPriceUnit.Text = "(元/千字)";
                    lblWorkCountUnit.Text = "(字数)";
                    lblWorkCount0Unit.Text = lblWorkCountUnit.Text;
                }
			}else
			{
				lblPriceUnit.Text = "(元/千字)";
				lblWorkCountUnit.Text = "(字数)";
				lblWorkCount0Unit.Text = lblWorkCountUnit.Text ;
			}
            // Recomputed after the labels change, because the unit decides whether CacTotalPrice
            // divides by 1000.
            CacTotalPrice();
		}

        /// <summary>
        /// 计算总价
        /// </summary>
        private void CacTotalPrice()
        {
            float priceValue = 0; int workCountValue = 0; 
            float result = 0;

            #region 预估总价
            try
            {
                priceValue = float.Parse(edtPrice.Text.Trim());
                workCountValue = int.Parse(edtWorkCount0.Text.Trim());

                result = priceValue * workCountValue;
                // Units containing "千" anywhere, or an empty unit, are priced per thousand. For
                // example price 80 with 5000 words under 元/千字 gives 400000/1000 = 400. Under 元/页,
                // price 50 for 12 pages stays 600 with no division.
                if (cbxPriceUnit.Text.IndexOf("千") >= 0 | cbxPriceUnit.Text=="")
                {
                    result = result / 1000;
                }
                edtCalcTotalPrice.Text = result.ToString("f0");//适应人民币
            }
            catch
            {
                this.edtCalcTotalPrice.Text = "";
            }
            #endregion 预估总价
            #region 实际总价
            try
            {
                priceValue = float.Parse(edtPrice.Text.Trim());
                workCountValue = int.Parse(edtWorkCount.Text.Trim());

                result = priceValue * workCountValue;
                if (cbxPriceUnit.Text.IndexOf("千") >= 0 | cbxPriceUnit.Text == "")
                {
                    result = result / 1000;
                }
                edtTotalPrice.Text = result.ToString("f2");//适应美元
            }
            catch
            {
                this.edtTotalPrice.Text = "";
            }
            #endregion 实际总价
        }

		/// <summary>
		/// Wired to edtPrice in InitializeComponent; every keystroke in the price recomputes both
		/// totals.
		/// </summary>
		private void edtPrice_TextChanged_1(object sender, System.EventArgs e)
		{
            CacTotalPrice();
		}

		private void edtWorkCount0_TextChanged(object sender, System.EventArgs e)
		{
            CacTotalPrice();
		}

		private void edtWorkCount_TextChanged_1(object sender, System.EventArgs e)
		{
            CacTotalPrice();
		}
		/// <summary>
		/// Reloads the project managers for the newly chosen department; a failed cast or load is
		/// swallowed and leaves the combo as it was.
		/// </summary>
		private void cbxDepartment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				model.UserGroup group = (model.UserGroup)cbxDepartment.SelectedItem;
				Share.LoadProjectManagerToCombox(cbxProjectManager,group);
			}
			catch{}
		}

		private void cbxCustomer_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            string custId = "";
            try
            {
                // The customer id is taken from the "id=name" item text with Share.Get1String on
                // '='. Selecting the blank entry passes an empty id, which just clears the
                // contacts.
                custId = Share.Get1String(cbxCustomer.Text, '=');
                GetCustomerContactor(custId, edtCustomerContacter);
            }
            catch { }
			
		}

		/// <summary>
		/// Clears the contact list, then adds the customer's main contact first and shows it as the
		/// text, followed by every contact stored for that customer id. An unknown customer leaves
		/// the list empty.
		/// </summary>
		private void GetCustomerContactor(string custId,System.Windows.Forms.ComboBox cbx)
		{
			cbx.Items.Clear();
			if(custId.Length<1)
				return ;
			model.Customer customer = Global.GetCustomerById(custId);
			if(customer==null)return ;
			cbx.Items.Add(customer.contacter);
			cbx.Text=customer.contacter;
			model.CustomerContacter[] conters= 
				Global.netCustomerEngine.GetCustomerContacterByCondition(string.Format("customerid={0}",custId));
			for(int i=0;i<conters.Length;i++)
			{
				cbx.Items.Add(conters[i].trueName);
			}
		}

		/// <summary>
		/// Carries the project object that was just saved to ModifyFinished handlers; the object is
		/// passed as is, so handlers see the form's own instance.
		/// </summary>
		public class ModifyEventArgs : System.EventArgs
		{
			private model.Project _project;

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
		/// Signature of ModifyFinished handlers: the sender is this form and the args hold the
		/// saved project.
		/// </summary>
		public delegate void ModifyHandle(object sender, ModifyEventArgs e);
	}
}
