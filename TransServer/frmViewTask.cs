/*
 * Shows one task assignment of a project in a fixed-size dialog and can write edits back through
 * Global.netProEngine. Before showing the form, the caller sets the public ProjectId, TaskId and
 * UserName fields. The Load handler then fetches the project and task and fills the controls. The
 * TextChanged handlers keep the computed and actual totals in step with the price and work count.
 * The OK handler validates the input, re-fetches the task by TaskId and copies the fields onto it.
 * It then adds or modifies the record and raises AddFinished before closing with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// frmViewTask 的摘要说明。
	/// </summary>
	public class frmViewTask : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox edtUserName;
		private System.Windows.Forms.Label lblPreEndTime;
		private System.Windows.Forms.Label lblProBeginTime;
		private System.Windows.Forms.Label lblWorkType;
		private System.Windows.Forms.Label lblWorkCount;
		private System.Windows.Forms.Label lblUserName;
		private System.Windows.Forms.TextBox edtWorkCount;
		private System.Windows.Forms.Label lnlDesc;
		private System.Windows.Forms.TextBox edtDesc;
		private System.Windows.Forms.DateTimePicker edtProBeginTime;
		private System.Windows.Forms.DateTimePicker edtProEndTime;
		private System.Windows.Forms.ComboBox edtWorkType;
		private System.Windows.Forms.Button btnMore;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblPayDateStyle2;
		private System.Windows.Forms.Label lblPayDateStyle;
		private System.Windows.Forms.Label lblPaid;
		private System.Windows.Forms.TextBox edtPaid;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cbxPayState;
		private System.Windows.Forms.Label lblPayState;
		private System.Windows.Forms.Label lblEndNote;
		private System.Windows.Forms.Label lblBeginNote;
		private System.Windows.Forms.Label lblTotalPrice;
		private System.Windows.Forms.TextBox edtTotalPrice;
		private System.Windows.Forms.Label lblCalcTotalPrice;
		private System.Windows.Forms.TextBox edtCalcTotalPrice;
		private System.Windows.Forms.Label lblPrice;
		private System.Windows.Forms.TextBox edtPrice;
		private System.Windows.Forms.TextBox edtPro;
		private System.Windows.Forms.Label lblPro;
		private System.Windows.Forms.Button btnViewPro;
		private System.Windows.Forms.TextBox edtRemark;
		private System.Windows.Forms.Label lblRemark;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblFinshRate;
		private System.Windows.Forms.Button btnTaskDoc;
		private System.Windows.Forms.Label lblPlease;
		private System.Windows.Forms.Label lblStateTotalPrice;
		private System.Windows.Forms.Panel pnlTaskName;
		private System.Windows.Forms.TextBox edtExStringB;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Public inputs the caller must set before the form loads; Load reads ProjectId, TaskId
		/// and UserName, and replaces UserId with the id of the user found by name when that lookup
		/// succeeds.
		/// </summary>
		public int ProjectId = -1;
		public string ProjectName = "";
		public int UserId = -1;
		public int TaskId = -1;
		/// <summary>
		/// Load forces this to true when Global.VerCode is "TWIN", and it alone decides whether
		/// lblStateTotalPrice is shown.
		/// </summary>
		public bool IsShowPrice = false;
		public string UserName = "";
		

		public frmViewTask()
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
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlMain = new System.Windows.Forms.Panel();
			this.lblStateTotalPrice = new System.Windows.Forms.Label();
			this.btnTaskDoc = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.btnViewPro = new System.Windows.Forms.Button();
			this.cbxPayState = new System.Windows.Forms.ComboBox();
			this.edtTotalPrice = new System.Windows.Forms.TextBox();
			this.lblTotalPrice = new System.Windows.Forms.Label();
			this.lblPayState = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.edtCalcTotalPrice = new System.Windows.Forms.TextBox();
			this.lblCalcTotalPrice = new System.Windows.Forms.Label();
			this.lblPayDateStyle2 = new System.Windows.Forms.Label();
			this.edtRemark = new System.Windows.Forms.TextBox();
			this.edtPrice = new System.Windows.Forms.TextBox();
			this.lblPrice = new System.Windows.Forms.Label();
			this.lblRemark = new System.Windows.Forms.Label();
			this.lblPayDateStyle = new System.Windows.Forms.Label();
			this.lblPaid = new System.Windows.Forms.Label();
			this.edtPaid = new System.Windows.Forms.TextBox();
			this.btnMore = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.pnlTaskName = new System.Windows.Forms.Panel();
			this.edtExStringB = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.lblPlease = new System.Windows.Forms.Label();
			this.lblFinshRate = new System.Windows.Forms.Label();
			this.edtPro = new System.Windows.Forms.TextBox();
			this.lblPro = new System.Windows.Forms.Label();
			this.lblEndNote = new System.Windows.Forms.Label();
			this.lblBeginNote = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.edtProEndTime = new System.Windows.Forms.DateTimePicker();
			this.lblPreEndTime = new System.Windows.Forms.Label();
			this.lblProBeginTime = new System.Windows.Forms.Label();
			this.lnlDesc = new System.Windows.Forms.Label();
			this.edtDesc = new System.Windows.Forms.TextBox();
			this.lblWorkType = new System.Windows.Forms.Label();
			this.edtUserName = new System.Windows.Forms.TextBox();
			this.lblUserName = new System.Windows.Forms.Label();
			this.edtProBeginTime = new System.Windows.Forms.DateTimePicker();
			this.edtWorkType = new System.Windows.Forms.ComboBox();
			this.lblWorkCount = new System.Windows.Forms.Label();
			this.edtWorkCount = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.pnlMain.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.pnlTaskName.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.lblStateTotalPrice);
			this.pnlMain.Controls.Add(this.btnTaskDoc);
			this.pnlMain.Controls.Add(this.label6);
			this.pnlMain.Controls.Add(this.label5);
			this.pnlMain.Controls.Add(this.label4);
			this.pnlMain.Controls.Add(this.btnViewPro);
			this.pnlMain.Controls.Add(this.cbxPayState);
			this.pnlMain.Controls.Add(this.edtTotalPrice);
			this.pnlMain.Controls.Add(this.lblTotalPrice);
			this.pnlMain.Controls.Add(this.lblPayState);
			this.pnlMain.Controls.Add(this.label3);
			this.pnlMain.Controls.Add(this.edtCalcTotalPrice);
			this.pnlMain.Controls.Add(this.lblCalcTotalPrice);
			this.pnlMain.Controls.Add(this.lblPayDateStyle2);
			this.pnlMain.Controls.Add(this.edtRemark);
			this.pnlMain.Controls.Add(this.edtPrice);
			this.pnlMain.Controls.Add(this.lblPrice);
			this.pnlMain.Controls.Add(this.lblRemark);
			this.pnlMain.Controls.Add(this.lblPayDateStyle);
			this.pnlMain.Controls.Add(this.lblPaid);
			this.pnlMain.Controls.Add(this.edtPaid);
			this.pnlMain.Controls.Add(this.btnMore);
			this.pnlMain.Controls.Add(this.groupBox1);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.btnOk);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(472, 376);
			this.pnlMain.TabIndex = 0;
			// 
			// lblStateTotalPrice
			// 
			this.lblStateTotalPrice.AutoSize = true;
			this.lblStateTotalPrice.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblStateTotalPrice.Location = new System.Drawing.Point(90, 342);
			this.lblStateTotalPrice.Name = "lblStateTotalPrice";
			this.lblStateTotalPrice.Size = new System.Drawing.Size(101, 12);
			this.lblStateTotalPrice.TabIndex = 93;
			this.lblStateTotalPrice.Text = "任务费用：{0} 元";
			this.lblStateTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblStateTotalPrice.Visible = false;
			// 
			// btnTaskDoc
			// 
			this.btnTaskDoc.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnTaskDoc.Location = new System.Drawing.Point(249, 339);
			this.btnTaskDoc.Name = "btnTaskDoc";
			this.btnTaskDoc.Size = new System.Drawing.Size(75, 23);
			this.btnTaskDoc.TabIndex = 92;
			this.btnTaskDoc.Text = "任务稿件";
			this.btnTaskDoc.Click += new System.EventHandler(this.btnTaskDoc_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(397, 519);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(29, 12);
			this.label6.TabIndex = 91;
			this.label6.Text = "(元)";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(189, 484);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(59, 12);
			this.label5.TabIndex = 90;
			this.label5.Text = "(元/千字)";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(188, 518);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(29, 12);
			this.label4.TabIndex = 89;
			this.label4.Text = "(元)";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnViewPro
			// 
			this.btnViewPro.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnViewPro.Location = new System.Drawing.Point(820, 675);
			this.btnViewPro.Name = "btnViewPro";
			this.btnViewPro.Size = new System.Drawing.Size(30, 23);
			this.btnViewPro.TabIndex = 88;
			this.btnViewPro.Text = "...";
			this.btnViewPro.Click += new System.EventHandler(this.btnViewPro_Click);
			// 
			// cbxPayState
			// 
			this.cbxPayState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxPayState.Items.AddRange(new object[] {
															 "",
															 "未支付",
															 "部分支付",
															 "已全部支付"});
			this.cbxPayState.Location = new System.Drawing.Point(469, 623);
			this.cbxPayState.Name = "cbxPayState";
			this.cbxPayState.Size = new System.Drawing.Size(120, 20);
			this.cbxPayState.TabIndex = 77;
			// 
			// edtTotalPrice
			// 
			this.edtTotalPrice.BackColor = System.Drawing.Color.White;
			this.edtTotalPrice.Location = new System.Drawing.Point(288, 513);
			this.edtTotalPrice.MaxLength = 20;
			this.edtTotalPrice.Name = "edtTotalPrice";
			this.edtTotalPrice.ReadOnly = true;
			this.edtTotalPrice.Size = new System.Drawing.Size(103, 21);
			this.edtTotalPrice.TabIndex = 84;
			// 
			// lblTotalPrice
			// 
			this.lblTotalPrice.Location = new System.Drawing.Point(223, 514);
			this.lblTotalPrice.Name = "lblTotalPrice";
			this.lblTotalPrice.Size = new System.Drawing.Size(63, 22);
			this.lblTotalPrice.TabIndex = 85;
			this.lblTotalPrice.Text = "实际总价";
			this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblPayState
			// 
			this.lblPayState.Location = new System.Drawing.Point(407, 623);
			this.lblPayState.Name = "lblPayState";
			this.lblPayState.Size = new System.Drawing.Size(56, 23);
			this.lblPayState.TabIndex = 78;
			this.lblPayState.Text = "支付状态";
			this.lblPayState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(781, 626);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 12);
			this.label3.TabIndex = 76;
			this.label3.Text = "(元)";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtCalcTotalPrice
			// 
			this.edtCalcTotalPrice.BackColor = System.Drawing.Color.White;
			this.edtCalcTotalPrice.Location = new System.Drawing.Point(94, 513);
			this.edtCalcTotalPrice.MaxLength = 20;
			this.edtCalcTotalPrice.Name = "edtCalcTotalPrice";
			this.edtCalcTotalPrice.ReadOnly = true;
			this.edtCalcTotalPrice.Size = new System.Drawing.Size(89, 21);
			this.edtCalcTotalPrice.TabIndex = 82;
			this.edtCalcTotalPrice.TextChanged += new System.EventHandler(this.edtCalcTotalPrice_TextChanged);
			// 
			// lblCalcTotalPrice
			// 
			this.lblCalcTotalPrice.Location = new System.Drawing.Point(29, 513);
			this.lblCalcTotalPrice.Name = "lblCalcTotalPrice";
			this.lblCalcTotalPrice.Size = new System.Drawing.Size(63, 22);
			this.lblCalcTotalPrice.TabIndex = 83;
			this.lblCalcTotalPrice.Text = "计算总价";
			this.lblCalcTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCalcTotalPrice.Click += new System.EventHandler(this.lblCalcTotalPrice_Click);
			// 
			// lblPayDateStyle2
			// 
			this.lblPayDateStyle2.AutoSize = true;
			this.lblPayDateStyle2.Location = new System.Drawing.Point(536, 432);
			this.lblPayDateStyle2.Name = "lblPayDateStyle2";
			this.lblPayDateStyle2.Size = new System.Drawing.Size(77, 12);
			this.lblPayDateStyle2.TabIndex = 74;
			this.lblPayDateStyle2.Text = "(2009-09-28)";
			this.lblPayDateStyle2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtRemark
			// 
			this.edtRemark.Location = new System.Drawing.Point(461, 650);
			this.edtRemark.MaxLength = 1000;
			this.edtRemark.Multiline = true;
			this.edtRemark.Name = "edtRemark";
			this.edtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtRemark.Size = new System.Drawing.Size(350, 48);
			this.edtRemark.TabIndex = 73;
			// 
			// edtPrice
			// 
			this.edtPrice.BackColor = System.Drawing.Color.White;
			this.edtPrice.Location = new System.Drawing.Point(95, 479);
			this.edtPrice.MaxLength = 5;
			this.edtPrice.Name = "edtPrice";
			this.edtPrice.ReadOnly = true;
			this.edtPrice.Size = new System.Drawing.Size(89, 21);
			this.edtPrice.TabIndex = 80;
			this.edtPrice.TextChanged += new System.EventHandler(this.edtPrice_TextChanged);
			// 
			// lblPrice
			// 
			this.lblPrice.Location = new System.Drawing.Point(30, 478);
			this.lblPrice.Name = "lblPrice";
			this.lblPrice.Size = new System.Drawing.Size(63, 22);
			this.lblPrice.TabIndex = 81;
			this.lblPrice.Text = "任务单价";
			this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblRemark
			// 
			this.lblRemark.Location = new System.Drawing.Point(399, 648);
			this.lblRemark.Name = "lblRemark";
			this.lblRemark.Size = new System.Drawing.Size(56, 23);
			this.lblRemark.TabIndex = 72;
			this.lblRemark.Text = "备注";
			this.lblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblPayDateStyle
			// 
			this.lblPayDateStyle.AutoSize = true;
			this.lblPayDateStyle.Location = new System.Drawing.Point(528, 408);
			this.lblPayDateStyle.Name = "lblPayDateStyle";
			this.lblPayDateStyle.Size = new System.Drawing.Size(89, 12);
			this.lblPayDateStyle.TabIndex = 71;
			this.lblPayDateStyle.Text = "(支付日期格式)";
			this.lblPayDateStyle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblPaid
			// 
			this.lblPaid.Location = new System.Drawing.Point(602, 624);
			this.lblPaid.Name = "lblPaid";
			this.lblPaid.Size = new System.Drawing.Size(72, 23);
			this.lblPaid.TabIndex = 69;
			this.lblPaid.Text = "已支付金额";
			this.lblPaid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPaid
			// 
			this.edtPaid.Location = new System.Drawing.Point(682, 623);
			this.edtPaid.MaxLength = 20;
			this.edtPaid.Name = "edtPaid";
			this.edtPaid.Size = new System.Drawing.Size(97, 21);
			this.edtPaid.TabIndex = 68;
			this.edtPaid.Text = "0.00";
			// 
			// btnMore
			// 
			this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnMore.Location = new System.Drawing.Point(82, 436);
			this.btnMore.Name = "btnMore";
			this.btnMore.Size = new System.Drawing.Size(80, 23);
			this.btnMore.TabIndex = 5;
			this.btnMore.Text = "更多...";
			this.btnMore.Visible = false;
			this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.pnlTaskName);
			this.groupBox1.Controls.Add(this.lblPlease);
			this.groupBox1.Controls.Add(this.lblFinshRate);
			this.groupBox1.Controls.Add(this.edtPro);
			this.groupBox1.Controls.Add(this.lblPro);
			this.groupBox1.Controls.Add(this.lblEndNote);
			this.groupBox1.Controls.Add(this.lblBeginNote);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.edtProEndTime);
			this.groupBox1.Controls.Add(this.lblPreEndTime);
			this.groupBox1.Controls.Add(this.lblProBeginTime);
			this.groupBox1.Controls.Add(this.lnlDesc);
			this.groupBox1.Controls.Add(this.edtDesc);
			this.groupBox1.Controls.Add(this.lblWorkType);
			this.groupBox1.Controls.Add(this.edtUserName);
			this.groupBox1.Controls.Add(this.lblUserName);
			this.groupBox1.Controls.Add(this.edtProBeginTime);
			this.groupBox1.Controls.Add(this.edtWorkType);
			this.groupBox1.Controls.Add(this.lblWorkCount);
			this.groupBox1.Controls.Add(this.edtWorkCount);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Location = new System.Drawing.Point(21, 9);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(431, 315);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			// 
			// pnlTaskName
			// 
			this.pnlTaskName.Controls.Add(this.edtExStringB);
			this.pnlTaskName.Controls.Add(this.label7);
			this.pnlTaskName.Location = new System.Drawing.Point(170, 55);
			this.pnlTaskName.Name = "pnlTaskName";
			this.pnlTaskName.Size = new System.Drawing.Size(239, 28);
			this.pnlTaskName.TabIndex = 90;
			// 
			// edtExStringB
			// 
			this.edtExStringB.BackColor = System.Drawing.Color.White;
			this.edtExStringB.Location = new System.Drawing.Point(59, 4);
			this.edtExStringB.MaxLength = 20;
			this.edtExStringB.Name = "edtExStringB";
			this.edtExStringB.ReadOnly = true;
			this.edtExStringB.Size = new System.Drawing.Size(178, 21);
			this.edtExStringB.TabIndex = 12;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(3, 7);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(53, 12);
			this.label7.TabIndex = 11;
			this.label7.Text = "任务名称";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblPlease
			// 
			this.lblPlease.AutoSize = true;
			this.lblPlease.Location = new System.Drawing.Point(205, 284);
			this.lblPlease.Name = "lblPlease";
			this.lblPlease.Size = new System.Drawing.Size(125, 12);
			this.lblPlease.TabIndex = 89;
			this.lblPlease.Text = "请准时或提前提交稿件";
			this.lblPlease.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblFinshRate
			// 
			this.lblFinshRate.AutoSize = true;
			this.lblFinshRate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.lblFinshRate.Location = new System.Drawing.Point(75, 283);
			this.lblFinshRate.Name = "lblFinshRate";
			this.lblFinshRate.Size = new System.Drawing.Size(77, 12);
			this.lblFinshRate.TabIndex = 88;
			this.lblFinshRate.Text = "我的进度：0%";
			this.lblFinshRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPro
			// 
			this.edtPro.BackColor = System.Drawing.Color.White;
			this.edtPro.Location = new System.Drawing.Point(73, 24);
			this.edtPro.MaxLength = 20;
			this.edtPro.Name = "edtPro";
			this.edtPro.ReadOnly = true;
			this.edtPro.Size = new System.Drawing.Size(336, 21);
			this.edtPro.TabIndex = 86;
			// 
			// lblPro
			// 
			this.lblPro.Location = new System.Drawing.Point(16, 26);
			this.lblPro.Name = "lblPro";
			this.lblPro.Size = new System.Drawing.Size(49, 17);
			this.lblPro.TabIndex = 87;
			this.lblPro.Text = "项目";
			this.lblPro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblEndNote
			// 
			this.lblEndNote.AutoSize = true;
			this.lblEndNote.Location = new System.Drawing.Point(232, 130);
			this.lblEndNote.Name = "lblEndNote";
			this.lblEndNote.Size = new System.Drawing.Size(137, 12);
			this.lblEndNote.TabIndex = 79;
			this.lblEndNote.Text = "（交稿时间，结束时间）";
			this.lblEndNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblBeginNote
			// 
			this.lblBeginNote.AutoSize = true;
			this.lblBeginNote.Location = new System.Drawing.Point(232, 99);
			this.lblBeginNote.Name = "lblBeginNote";
			this.lblBeginNote.Size = new System.Drawing.Size(137, 12);
			this.lblBeginNote.TabIndex = 78;
			this.lblBeginNote.Text = "（派稿时间，开始时间）";
			this.lblBeginNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(21, 213);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(45, 17);
			this.label1.TabIndex = 33;
			this.label1.Text = "及要求";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtProEndTime
			// 
			this.edtProEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.edtProEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.edtProEndTime.Location = new System.Drawing.Point(72, 124);
			this.edtProEndTime.Name = "edtProEndTime";
			this.edtProEndTime.Size = new System.Drawing.Size(152, 21);
			this.edtProEndTime.TabIndex = 32;
			// 
			// lblPreEndTime
			// 
			this.lblPreEndTime.Location = new System.Drawing.Point(43, 126);
			this.lblPreEndTime.Name = "lblPreEndTime";
			this.lblPreEndTime.Size = new System.Drawing.Size(21, 15);
			this.lblPreEndTime.TabIndex = 31;
			this.lblPreEndTime.Text = "至";
			this.lblPreEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblProBeginTime
			// 
			this.lblProBeginTime.Location = new System.Drawing.Point(6, 95);
			this.lblProBeginTime.Name = "lblProBeginTime";
			this.lblProBeginTime.Size = new System.Drawing.Size(59, 17);
			this.lblProBeginTime.TabIndex = 28;
			this.lblProBeginTime.Text = "任务时间";
			this.lblProBeginTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lnlDesc
			// 
			this.lnlDesc.Location = new System.Drawing.Point(8, 194);
			this.lnlDesc.Name = "lnlDesc";
			this.lnlDesc.Size = new System.Drawing.Size(57, 16);
			this.lnlDesc.TabIndex = 25;
			this.lnlDesc.Text = "任务说明";
			this.lnlDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtDesc
			// 
			this.edtDesc.BackColor = System.Drawing.Color.White;
			this.edtDesc.Location = new System.Drawing.Point(71, 195);
			this.edtDesc.MaxLength = 2000;
			this.edtDesc.Multiline = true;
			this.edtDesc.Name = "edtDesc";
			this.edtDesc.ReadOnly = true;
			this.edtDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtDesc.Size = new System.Drawing.Size(336, 74);
			this.edtDesc.TabIndex = 5;
			// 
			// lblWorkType
			// 
			this.lblWorkType.Location = new System.Drawing.Point(7, 162);
			this.lblWorkType.Name = "lblWorkType";
			this.lblWorkType.Size = new System.Drawing.Size(57, 18);
			this.lblWorkType.TabIndex = 10;
			this.lblWorkType.Text = "工作类型";
			this.lblWorkType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtUserName
			// 
			this.edtUserName.BackColor = System.Drawing.Color.White;
			this.edtUserName.Location = new System.Drawing.Point(73, 58);
			this.edtUserName.MaxLength = 20;
			this.edtUserName.Name = "edtUserName";
			this.edtUserName.ReadOnly = true;
			this.edtUserName.Size = new System.Drawing.Size(90, 21);
			this.edtUserName.TabIndex = 0;
			// 
			// lblUserName
			// 
			this.lblUserName.Location = new System.Drawing.Point(6, 59);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Size = new System.Drawing.Size(61, 18);
			this.lblUserName.TabIndex = 6;
			this.lblUserName.Text = "任务成员";
			this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtProBeginTime
			// 
			this.edtProBeginTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.edtProBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.edtProBeginTime.Location = new System.Drawing.Point(73, 94);
			this.edtProBeginTime.Name = "edtProBeginTime";
			this.edtProBeginTime.Size = new System.Drawing.Size(151, 21);
			this.edtProBeginTime.TabIndex = 4;
			// 
			// edtWorkType
			// 
			this.edtWorkType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.edtWorkType.Items.AddRange(new object[] {
															 "翻译",
															 "审校",
															 "排版",
															 "自定义"});
			this.edtWorkType.Location = new System.Drawing.Point(73, 162);
			this.edtWorkType.MaxLength = 20;
			this.edtWorkType.Name = "edtWorkType";
			this.edtWorkType.Size = new System.Drawing.Size(150, 20);
			this.edtWorkType.TabIndex = 4;
			this.edtWorkType.Text = "翻译";
			// 
			// lblWorkCount
			// 
			this.lblWorkCount.Location = new System.Drawing.Point(230, 163);
			this.lblWorkCount.Name = "lblWorkCount";
			this.lblWorkCount.Size = new System.Drawing.Size(58, 19);
			this.lblWorkCount.TabIndex = 8;
			this.lblWorkCount.Text = "工作量";
			this.lblWorkCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtWorkCount
			// 
			this.edtWorkCount.BackColor = System.Drawing.Color.White;
			this.edtWorkCount.Location = new System.Drawing.Point(291, 162);
			this.edtWorkCount.MaxLength = 100;
			this.edtWorkCount.Name = "edtWorkCount";
			this.edtWorkCount.ReadOnly = true;
			this.edtWorkCount.Size = new System.Drawing.Size(83, 21);
			this.edtWorkCount.TabIndex = 2;
			this.edtWorkCount.TextChanged += new System.EventHandler(this.edtWorkCount_TextChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(378, 166);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 12);
			this.label2.TabIndex = 77;
			this.label2.Text = "(字)";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCancel.Location = new System.Drawing.Point(376, 339);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnOk.Location = new System.Drawing.Point(448, 436);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "确定";
			this.btnOk.Visible = false;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// frmViewTask
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(472, 376);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmViewTask";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "任务详细信息";
			this.Load += new System.EventHandler(this.frmAddTask_Load);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.pnlTaskName.ResumeLayout(false);
			this.pnlTaskName.PerformLayout();
			this.ResumeLayout(false);

		}

		#region add handle extern

		/// <summary>
		/// Carries the saved ProState to AddFinished subscribers, so they receive the same object
		/// that was just added or modified.
		/// </summary>
		public class AddEventArgs:System.EventArgs
		{
			private model.ProState _proState;
			public AddEventArgs(model.ProState proState) 
			{
				_proState = proState;
			}
			public model.ProState proState
			{
				get
				{
					return _proState;
				}
			}
		}

		public delegate void AddHandle(object sender, AddEventArgs e);
		private AddHandle o=null;
		/// <summary>
		/// Explicit accessors store handlers in the private delegate o, which btnOk_Click invokes
		/// only after a successful save.
		/// </summary>
		public event AddHandle AddFinished
		{
			add
			{
				o+=value;
			}
			remove
			{
				o-=value;
			}
		}

		#endregion
		
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			string msg="";
			// CheckData only looks at the work type; numbers, dates and prices are checked below,
			// each failure showing a message and returning without saving.
			if (!CheckData(ref msg)) 
			{
				MessageBox.Show(msg, "提示信息", MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				return;			
			}

			//工作量
			int nWorkCount=0;
			// An empty box leaves nWorkCount at 0, which passes this check and is saved as 0; only
			// non-empty text that fails to parse or is zero or negative is rejected.
			if ( this.edtWorkCount.Text.Trim()!="") 
			{
				try
				{
					nWorkCount = int.Parse(this.edtWorkCount.Text.Trim());
				}
				catch
				{
					nWorkCount=-1;
				}
				if ( nWorkCount <= 0 ) nWorkCount=-1;
			}
			if ( nWorkCount==-1 )
			{
				MessageBox.Show("工作量必须是大于0的整数值，请检查！", "提示信息", MessageBoxButtons.OK,
					MessageBoxIcon.Information);
				return;			
			}

			//构建
			model.ProState item=Global.netProEngine.GetProStateById(this.TaskId);
			
			item.projectId=this.ProjectId;
			item.projectCode=this.ProjectName;

			item.userId=this.UserId;
			item.userName=this.UserName;
			
			item.workType=this.edtWorkType.Text.Trim(); 
			item.workCount=nWorkCount;
			item.desc=this.edtDesc.Text.Trim();
			item.proBeginDate=this.edtProBeginTime.Text;
			item.proEndDate=this.edtProEndTime.Text;
			// This runs after the dates are copied onto item, but returning here discards item
			// without saving; equal begin and end times are also rejected.
			if ( this.edtProBeginTime.Value>=this.edtProEndTime.Value ) 
			{
				MessageBox.Show("开始日期不能大于截止日期！请检查。", "提示信息", MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				return;
			}

			//价格
			float fValue;

			fValue=0;
			string s=this.edtPrice.Text.Trim();
			if ( s.Length>0 ) 
			{
				try
				{
					fValue=float.Parse(s);
				}
				catch
				{
					MessageBox.Show("单价必须是数值，请检查！", "提示信息", MessageBoxButtons.OK,
						MessageBoxIcon.Information);
					return;			
				}
			}
			item.price=fValue;

			fValue=0;
			s=this.edtTotalPrice.Text.Trim();
			if ( s.Length>0 ) 
			{
				try
				{
					fValue=float.Parse(s);
				}
				catch
				{
					MessageBox.Show("总价必须是数值，请检查！", "提示信息", MessageBoxButtons.OK,
						MessageBoxIcon.Information);
					return;			
				}
			}
			item.totalPrice=fValue;
			fValue=0;
			s=this.edtPaid.Text.Trim();
			if ( s.Length>0 ) 
			{
				try
				{
					fValue=float.Parse(s);
				}
				catch
				{
					MessageBox.Show("支付金额必须是数值，请检查！", "提示信息", MessageBoxButtons.OK,
						MessageBoxIcon.Information);
					return;			
				}
			}
			item.paidPrice=fValue;
			item.remark=this.edtRemark.Text.Trim();
			try
			{
				// If no pay state is selected, SelectedItem is null and ToString throws; the empty
				// catch leaves the reloaded payState unchanged.
				item.payState=this.cbxPayState.SelectedItem.ToString();
			}
			catch{}
			//保存
			bool bOk=false;
			// An id of -10000 selects the add path; its create, begin, end and self-end dates are
			// all stamped with the current time in the same format the pickers use.
			if ( item.id==-10000 )
			{
				item.createDate=System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
				item.beginDate=item.createDate;
				item.endDate=item.createDate;
				item.selfProEndDate=item.createDate;
				//add
				bOk=Global.netProEngine.AddProState(item);

				// The new id is read back as the largest stored ProState id, so the event below
				// carries the id that AddProState assigned.
				item.id=Global.netProEngine.GetMaxProStateId();
			}
			else
			{
				//modify
				bOk=Global.netProEngine.ModifyProState(item);
			}
			if ( !bOk ) 
			{
				MessageBox.Show("分配失败！", "提示信息", MessageBoxButtons.OK,
					MessageBoxIcon.Information);
				return;			
			}
    		if (o!=null)
            {
                o(this, new AddEventArgs(item));
            }

			// Subscribers are notified before the form hides and closes, so a handler that throws
			// stops the dialog from closing.
			this.Hide();

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void frmAddTask_Load(object sender, System.EventArgs e)
		{
			// When the user no longer exists, the raw UserName is shown instead of the true name
			// and UserId keeps its passed-in value.
			model.User user=Global.GetUserByName(this.UserName);
			string s=this.UserName;
			if (user!=null) 
			{
				s=user.trueName;
				this.UserId=user.id;
			} 
			else
			{
				//用户已经被删除
			}
			this.edtUserName.Text=s;

			//project
			model.Project p=Global.netProEngine.GetProjectById(ProjectId);
			this.edtPro.Text=""+p.id.ToString()+"="+p.name;
			model.ProState task=Global.netProEngine.GetProStateById(TaskId);
			
			string srFull=Global.GetLanWayString(p.sourceLanguage,p.targetLanguage, true);
			if ( task.id!=-10000 )
			{
				this.edtWorkType.Text=task.workType;
				this.edtWorkCount.Text=task.workCount.ToString();
				if ( task.workCount<=0 ) this.edtWorkCount.Text="";
				try
				{
					this.edtProBeginTime.Value=System.DateTime.Parse(task.proBeginDate);
					this.edtProEndTime.Value=System.DateTime.Parse(task.proEndDate);
				}
				catch
				{
				}

				this.edtDesc.Text=task.desc;

				this.Text=String.Format("任务信息_任务单【{0}】_{1}", task.id, srFull);

				this.edtPrice.Text=task.price.ToString();
				// Price is per thousand words: price 80 with work count 2500 gives 80*2500/1000 =
				// 200, shown as "200.00".
				this.edtCalcTotalPrice.Text=(task.price*task.workCount/1000).ToString("f2");
				this.edtTotalPrice.Text=task.totalPrice.ToString("f2");
				
				this.edtPaid.Text=task.paidPrice.ToString("f2");
				try
				{
					// IndexOf returns -1 for a pay state not in the list, which clears the
					// selection.
					this.cbxPayState.SelectedIndex=this.cbxPayState.Items.IndexOf(task.payState);
				}
				catch
				{
				}
					
			}
			this.edtExStringB.Text=task.exStringB;
			this.edtRemark.Text=task.remark;
			this.lblFinshRate.Text=string.Format("我的进度：{0}%",task.finishRate);
			// The designer text holds the {0} placeholder, which this call fills with the stored
			// total to two decimals.
			this.lblStateTotalPrice.Text=string.Format(this.lblStateTotalPrice.Text, task.totalPrice.ToString("f2"));

			if ( Global.VerCode=="TWIN" ) IsShowPrice=true;//非简体版，显示价格模块

			//非简体版，显示价格模块
			this.lblStateTotalPrice.Visible=IsShowPrice; 

			try
			{
				// The reminder label shows only while the project state is 0; the try also absorbs
				// a failure reading p.state.
				this.lblPlease.Visible=(p.state==0);
			}
			catch
			{}
		}

		private bool CheckData(ref string rMessage)
		{
			bool bValid=true;
			rMessage="";
			string s=this.edtWorkType.Text.Trim();
			// An empty work type or the last list entry, which is shown as is rather than replaced
			// by a real type, is rejected.
			if ( s.Length<1 || s=="自定义") 
			{
				rMessage="请输入工作类型。";
				bValid=false;
			}

			return bValid;
		}

		private void btnMore_Click(object sender, System.EventArgs e)
		{
			// Switches the window height: any height below 583 grows to 583, and 583 or more
			// shrinks to 506, so repeated clicks alternate between the two.
			int minHeight=506;//原来的高度;
			
			int maxHeight=583; //(原高度)635-添加价格组件>(506);

			if (this.Height < maxHeight) 
			{
				this.Height=maxHeight;
			}
			else
			{
				this.Height=minHeight;
			}
		}

		private void lblCalcTotalPrice_Click(object sender, System.EventArgs e)
		{
			
		}

		private void btnViewPro_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// A non-numeric count shows a warning and leaves n at 0. A non-numeric price is silently
		/// treated as 0. Either way the computed total becomes "0.00". Otherwise count 1500 at
		/// price 60 gives 60*1500/1000 = 90, so "90.00".
		/// </summary>
		private void edtWorkCount_TextChanged(object sender, System.EventArgs e)
		{
			int n=0;
			string s=this.edtWorkCount.Text.Trim();
			if ( s.Length>0 ) 
			{
				try
				{
					n=int.Parse(s);
				}
				catch
				{
					MessageBox.Show("工作量必须是数值，请检查！", "提示信息", MessageBoxButtons.OK,
						MessageBoxIcon.Information);
				}
			}

			float fPrice=0;
			s=this.edtPrice.Text.Trim();
			if ( s.Length>0 ) 
			{
				try
				{
					fPrice=float.Parse(s);
				}
				catch
				{
				}
			}
			float f=fPrice*n/1000;
			if ( f==0 ) 
			{
				if ( s.Length>0 && this.edtWorkCount.Text.Trim().Length>0)
				{
					this.edtCalcTotalPrice.Text="";
				}
				this.edtCalcTotalPrice.Text=f.ToString("f2");
			}
			else
			{
				this.edtCalcTotalPrice.Text=f.ToString("f2");
			}
		}

		/// <summary>
		/// Same calculation as edtWorkCount_TextChanged with the roles reversed: a bad price warns,
		/// while a bad or empty work count silently counts as 0.
		/// </summary>
		private void edtPrice_TextChanged(object sender, System.EventArgs e)
		{
			float fValue=0;
			string s=this.edtPrice.Text.Trim();
			if ( s.Length>0 ) 
			{
				try
				{
					fValue=float.Parse(s);
				}
				catch
				{
					MessageBox.Show("单价必须是数值，请检查！", "提示信息", MessageBoxButtons.OK,
						MessageBoxIcon.Information);
				}
			}

			int n=0;
			try
			{
				n=int.Parse(this.edtWorkCount.Text.Trim());
			}
			catch
			{
			}

			float f=fValue*n/1000;
			if ( f==0 ) 
			{
				if ( s.Length>0 && this.edtWorkCount.Text.Trim().Length>0)
				{
					this.edtCalcTotalPrice.Text="";
				}
				this.edtCalcTotalPrice.Text=f.ToString("f2");
			}
			else
			{
				this.edtCalcTotalPrice.Text=f.ToString("f2");
			}
		}

		/// <summary>
		/// Every change to the computed total is copied into the actual total and reformatted to
		/// two decimals; float.Parse succeeds here because both callers write f2-formatted numbers.
		/// </summary>
		private void edtCalcTotalPrice_TextChanged(object sender, System.EventArgs e)
		{
			this.edtTotalPrice.Text=this.edtCalcTotalPrice.Text;
			if ( this.edtCalcTotalPrice.Text.Length>0 )
			{
				this.edtTotalPrice.Text =float.Parse(this.edtCalcTotalPrice.Text.Trim()).ToString("f2");
			}
		}

		//项目稿件
		private void btnTaskDoc_Click(object sender, System.EventArgs e)
		{
			// Opens the document dialog on the project's files under "files\project". With VerCode
			// "OBVOTOR" or multi-task mode enabled, the subfolder is prefixed by the task id, for
			// example TaskId 12 gives "12\原文".
			model.Project project=Global.netProEngine.GetProjectById(ProjectId);
			//项目文件是存放在服务器端的project\id\原文

			DocumentBusiness.frmTaskGetDoc dlg=new DocumentBusiness.frmTaskGetDoc();
			dlg.ProjectId=project.id;
			dlg.UserName=Global.UserName;
			dlg.ProPath="files\\project";
			dlg.SubPath="原文";
			if ( Global.VerCode=="OBVOTOR" |  Global.IsUserEnabaleMutiTasks ) 
			{
				dlg.SubPath=this.TaskId.ToString()+"\\原文";
			}
			if ( dlg.ShowDialog()==DialogResult.OK) 
			{
			}
		}
	}
}
