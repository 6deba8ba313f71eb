/*
 * A WinForms dialog that collects a new user's account and profile fields, validates them in
 * btnOk_Click, checks that the name is not taken, and stores the user through
 * Global.netUserEngine. After storing, it raises AddFinished with the record, whose id is now set.
 * On load it removes the two extra tabs, rebuilds the user-type list from a comma-separated string
 * and sets defaults for the combo boxes. When Global.VerCode is "YP", a successful add is followed
 * by right and setting writes chosen by user type; any exception there is swallowed, and the
 * success message still shows. The identity and bank boxes are folded into the hidden edtInfo box
 * on every edit, which is how they reach the saved record.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace TransServer
{
	public class frmAddUser : System.Windows.Forms.Form
	{
		#region event
		/// <summary>
		/// Read-only wrapper that hands the added user to AddFinished subscribers.
		/// </summary>
		public class AddEventArgs : System.EventArgs
		{
			//构造函数将处理的数据赋给私有变量
			private model.User _user;
			public AddEventArgs(model.User user)
			{
				_user=user;
			}
			//只读属性访问私有变量
			public model.User user
			{
				get
				{
					return _user;
				}
			}
		}
		public delegate void AddHandle(object sender, AddEventArgs e);
		/// <summary>
		/// Raised once per successful AddUser call, before any rights are written and before the
		/// dialog closes; with no subscriber the call is skipped.
		/// </summary>
		public event AddHandle AddFinished;
		#endregion
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lblEMail;
		private System.Windows.Forms.TextBox edtEMail;
		private System.Windows.Forms.TextBox edtSkillArea;
		private System.Windows.Forms.Label lblSkillArea;
		private System.Windows.Forms.TextBox edtLanguage;
		private System.Windows.Forms.Label lblLanguage;
		private System.Windows.Forms.Label lnlRemark;
		private System.Windows.Forms.TextBox edtRemark;
		private System.Windows.Forms.TextBox edtPhone;
		private System.Windows.Forms.Label lblPhone;
		private System.Windows.Forms.TextBox edtZip;
		private System.Windows.Forms.Label lblZip;
		private System.Windows.Forms.Label lblAddress;
		private System.Windows.Forms.ComboBox cbxSex;
		private System.Windows.Forms.ComboBox cbxTypes;
		private System.Windows.Forms.Label lblTypes;
		private System.Windows.Forms.TextBox edtAddress;
		private System.Windows.Forms.Label lblSex;
		private System.Windows.Forms.TextBox edtTrueName;
		private System.Windows.Forms.Label lblTrueName;
		private System.Windows.Forms.TextBox edtConfirmPassword;
		private System.Windows.Forms.Label lblConfirmPassword;
		private System.Windows.Forms.TextBox edtPassword;
		private System.Windows.Forms.TextBox edtUserName;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.Label lblUserName;
		private System.Windows.Forms.TextBox edtInfo;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.Label lblaUserName;
		private System.Windows.Forms.Label lblaTypes;
		private System.Windows.Forms.Label lblaPwd1;
		private System.Windows.Forms.Label lblaTrueName;
		private System.Windows.Forms.Label lblaPwd2;
		private System.Windows.Forms.Label lblaSex;
		private System.Windows.Forms.Button btnMore;
		private System.Windows.Forms.Label lblMotherLan;
		private System.Windows.Forms.ComboBox cbxMotherLan;
		private System.Windows.Forms.Label lblRemark1;
		private System.Windows.Forms.ComboBox cbxRemark1;
		private System.Windows.Forms.TextBox edtUserCode;
		private System.Windows.Forms.Label lblUserCode;
		private System.Windows.Forms.TextBox edtBankUserName;
		private System.Windows.Forms.Label lblBankUserName;
		private System.Windows.Forms.TextBox edtBankNumber;
		private System.Windows.Forms.Label lblBankNumber;
		private System.Windows.Forms.TextBox edtBankName;
		private System.Windows.Forms.Label lblBankName;
		private System.Windows.Forms.ComboBox cbxBorK;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPageBasic;
		private System.Windows.Forms.TabPage tabPageMore;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TabPage tabPageFiles;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox fefefe;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.TextBox exIntJ;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.TextBox exIntI;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.TextBox exIntH;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.TextBox exIntG;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.TextBox exIntF;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.TextBox exStringQ;
		private System.Windows.Forms.ComboBox exStringP;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.TextBox exIntB;
		private System.Windows.Forms.Label ExIntC;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.TextBox exStringO;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.TextBox exStringN;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.TextBox exStringM;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.TextBox exStringL;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.TextBox exStringK;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.TextBox exStringJ;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.TextBox exStringI;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.TextBox exStringH;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.TextBox exStringG;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.TextBox exStringE;
		private System.Windows.Forms.ComboBox exStringF;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.ComboBox exStringD;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.ComboBox exStringB;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TextBox exIntA;
		private System.Windows.Forms.Label feggeg;
		private System.Windows.Forms.TextBox exStringC;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox exStringA;
		private System.Windows.Forms.ComboBox exStringX;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Stays null unless designer components are added to it, which is why Dispose checks it.
		/// </summary>
		private System.ComponentModel.Container components = null;
				
		public frmAddUser()
		{
			//
			// Windows Form 设计器支持所必需的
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

		#region Windows Form 设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlMain = new System.Windows.Forms.Panel();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageBasic = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.edtBankName = new System.Windows.Forms.TextBox();
			this.edtBankUserName = new System.Windows.Forms.TextBox();
			this.lblUserCode = new System.Windows.Forms.Label();
			this.lblBankUserName = new System.Windows.Forms.Label();
			this.edtUserCode = new System.Windows.Forms.TextBox();
			this.edtBankNumber = new System.Windows.Forms.TextBox();
			this.lblBankName = new System.Windows.Forms.Label();
			this.lblBankNumber = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cbxBorK = new System.Windows.Forms.ComboBox();
			this.lblRemark1 = new System.Windows.Forms.Label();
			this.cbxRemark1 = new System.Windows.Forms.ComboBox();
			this.lblMotherLan = new System.Windows.Forms.Label();
			this.cbxMotherLan = new System.Windows.Forms.ComboBox();
			this.lblaSex = new System.Windows.Forms.Label();
			this.lblaPwd2 = new System.Windows.Forms.Label();
			this.lblaTrueName = new System.Windows.Forms.Label();
			this.lblaPwd1 = new System.Windows.Forms.Label();
			this.lblaTypes = new System.Windows.Forms.Label();
			this.lblaUserName = new System.Windows.Forms.Label();
			this.lblEMail = new System.Windows.Forms.Label();
			this.edtEMail = new System.Windows.Forms.TextBox();
			this.edtSkillArea = new System.Windows.Forms.TextBox();
			this.lblSkillArea = new System.Windows.Forms.Label();
			this.edtRemark = new System.Windows.Forms.TextBox();
			this.lnlRemark = new System.Windows.Forms.Label();
			this.edtLanguage = new System.Windows.Forms.TextBox();
			this.lblLanguage = new System.Windows.Forms.Label();
			this.edtPhone = new System.Windows.Forms.TextBox();
			this.lblPhone = new System.Windows.Forms.Label();
			this.edtZip = new System.Windows.Forms.TextBox();
			this.lblZip = new System.Windows.Forms.Label();
			this.lblAddress = new System.Windows.Forms.Label();
			this.cbxSex = new System.Windows.Forms.ComboBox();
			this.cbxTypes = new System.Windows.Forms.ComboBox();
			this.lblTypes = new System.Windows.Forms.Label();
			this.edtAddress = new System.Windows.Forms.TextBox();
			this.lblSex = new System.Windows.Forms.Label();
			this.edtTrueName = new System.Windows.Forms.TextBox();
			this.lblTrueName = new System.Windows.Forms.Label();
			this.edtConfirmPassword = new System.Windows.Forms.TextBox();
			this.lblConfirmPassword = new System.Windows.Forms.Label();
			this.edtPassword = new System.Windows.Forms.TextBox();
			this.edtUserName = new System.Windows.Forms.TextBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.lblUserName = new System.Windows.Forms.Label();
			this.tabPageMore = new System.Windows.Forms.TabPage();
			this.fefefe = new System.Windows.Forms.GroupBox();
			this.label59 = new System.Windows.Forms.Label();
			this.label60 = new System.Windows.Forms.Label();
			this.exIntJ = new System.Windows.Forms.TextBox();
			this.label57 = new System.Windows.Forms.Label();
			this.label58 = new System.Windows.Forms.Label();
			this.exIntI = new System.Windows.Forms.TextBox();
			this.label55 = new System.Windows.Forms.Label();
			this.label56 = new System.Windows.Forms.Label();
			this.exIntH = new System.Windows.Forms.TextBox();
			this.label53 = new System.Windows.Forms.Label();
			this.label54 = new System.Windows.Forms.Label();
			this.exIntG = new System.Windows.Forms.TextBox();
			this.label52 = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.exIntF = new System.Windows.Forms.TextBox();
			this.label50 = new System.Windows.Forms.Label();
			this.exStringQ = new System.Windows.Forms.TextBox();
			this.exStringP = new System.Windows.Forms.ComboBox();
			this.label49 = new System.Windows.Forms.Label();
			this.exIntB = new System.Windows.Forms.TextBox();
			this.ExIntC = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.exStringO = new System.Windows.Forms.TextBox();
			this.label46 = new System.Windows.Forms.Label();
			this.exStringN = new System.Windows.Forms.TextBox();
			this.label44 = new System.Windows.Forms.Label();
			this.exStringM = new System.Windows.Forms.TextBox();
			this.label45 = new System.Windows.Forms.Label();
			this.exStringL = new System.Windows.Forms.TextBox();
			this.label42 = new System.Windows.Forms.Label();
			this.exStringK = new System.Windows.Forms.TextBox();
			this.label43 = new System.Windows.Forms.Label();
			this.exStringJ = new System.Windows.Forms.TextBox();
			this.label41 = new System.Windows.Forms.Label();
			this.exStringI = new System.Windows.Forms.TextBox();
			this.label40 = new System.Windows.Forms.Label();
			this.exStringH = new System.Windows.Forms.TextBox();
			this.label39 = new System.Windows.Forms.Label();
			this.exStringG = new System.Windows.Forms.TextBox();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.exStringE = new System.Windows.Forms.TextBox();
			this.exStringF = new System.Windows.Forms.ComboBox();
			this.label38 = new System.Windows.Forms.Label();
			this.exStringD = new System.Windows.Forms.ComboBox();
			this.label37 = new System.Windows.Forms.Label();
			this.exStringB = new System.Windows.Forms.ComboBox();
			this.label36 = new System.Windows.Forms.Label();
			this.exIntA = new System.Windows.Forms.TextBox();
			this.feggeg = new System.Windows.Forms.Label();
			this.exStringC = new System.Windows.Forms.TextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.label33 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.exStringA = new System.Windows.Forms.TextBox();
			this.exStringX = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.tabPageFiles = new System.Windows.Forms.TabPage();
			this.label1 = new System.Windows.Forms.Label();
			this.btnMore = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.lblInfo = new System.Windows.Forms.Label();
			this.edtInfo = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.pnlMain.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPageBasic.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabPageMore.SuspendLayout();
			this.fefefe.SuspendLayout();
			this.tabPageFiles.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.label2);
			this.pnlMain.Controls.Add(this.tabControl1);
			this.pnlMain.Controls.Add(this.btnMore);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.btnOk);
			this.pnlMain.Controls.Add(this.lblInfo);
			this.pnlMain.Controls.Add(this.edtInfo);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(539, 601);
			this.pnlMain.TabIndex = 0;
			this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPageBasic);
			this.tabControl1.Controls.Add(this.tabPageMore);
			this.tabControl1.Controls.Add(this.tabPageFiles);
			this.tabControl1.Location = new System.Drawing.Point(14, 10);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(505, 542);
			this.tabControl1.TabIndex = 42;
			// 
			// tabPageBasic
			// 
			this.tabPageBasic.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageBasic.Controls.Add(this.groupBox2);
			this.tabPageBasic.Controls.Add(this.groupBox1);
			this.tabPageBasic.Location = new System.Drawing.Point(4, 22);
			this.tabPageBasic.Name = "tabPageBasic";
			this.tabPageBasic.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageBasic.Size = new System.Drawing.Size(497, 516);
			this.tabPageBasic.TabIndex = 0;
			this.tabPageBasic.Text = " 基本信息 ";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.edtBankName);
			this.groupBox2.Controls.Add(this.edtBankUserName);
			this.groupBox2.Controls.Add(this.lblUserCode);
			this.groupBox2.Controls.Add(this.lblBankUserName);
			this.groupBox2.Controls.Add(this.edtUserCode);
			this.groupBox2.Controls.Add(this.edtBankNumber);
			this.groupBox2.Controls.Add(this.lblBankName);
			this.groupBox2.Controls.Add(this.lblBankNumber);
			this.groupBox2.Location = new System.Drawing.Point(34, 398);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(434, 114);
			this.groupBox2.TabIndex = 4;
			this.groupBox2.TabStop = false;
			// 
			// edtBankName
			// 
			this.edtBankName.Location = new System.Drawing.Point(97, 55);
			this.edtBankName.MaxLength = 100;
			this.edtBankName.Name = "edtBankName";
			this.edtBankName.Size = new System.Drawing.Size(298, 21);
			this.edtBankName.TabIndex = 36;
			this.edtBankName.TextChanged += new System.EventHandler(this.edtUserCode_TextChanged);
			// 
			// edtBankUserName
			// 
			this.edtBankUserName.Location = new System.Drawing.Point(322, 83);
			this.edtBankUserName.MaxLength = 20;
			this.edtBankUserName.Name = "edtBankUserName";
			this.edtBankUserName.Size = new System.Drawing.Size(73, 21);
			this.edtBankUserName.TabIndex = 40;
			this.edtBankUserName.TextChanged += new System.EventHandler(this.edtUserCode_TextChanged);
			// 
			// lblUserCode
			// 
			this.lblUserCode.Location = new System.Drawing.Point(39, 21);
			this.lblUserCode.Name = "lblUserCode";
			this.lblUserCode.Size = new System.Drawing.Size(55, 23);
			this.lblUserCode.TabIndex = 35;
			this.lblUserCode.Text = "身份证号";
			this.lblUserCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblBankUserName
			// 
			this.lblBankUserName.Location = new System.Drawing.Point(275, 80);
			this.lblBankUserName.Name = "lblBankUserName";
			this.lblBankUserName.Size = new System.Drawing.Size(45, 23);
			this.lblBankUserName.TabIndex = 41;
			this.lblBankUserName.Text = "开户名";
			this.lblBankUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtUserCode
			// 
			this.edtUserCode.Location = new System.Drawing.Point(98, 21);
			this.edtUserCode.MaxLength = 100;
			this.edtUserCode.Name = "edtUserCode";
			this.edtUserCode.Size = new System.Drawing.Size(298, 21);
			this.edtUserCode.TabIndex = 34;
			this.edtUserCode.TextChanged += new System.EventHandler(this.edtUserCode_TextChanged);
			// 
			// edtBankNumber
			// 
			this.edtBankNumber.Location = new System.Drawing.Point(97, 83);
			this.edtBankNumber.MaxLength = 100;
			this.edtBankNumber.Name = "edtBankNumber";
			this.edtBankNumber.Size = new System.Drawing.Size(173, 21);
			this.edtBankNumber.TabIndex = 38;
			this.edtBankNumber.TextChanged += new System.EventHandler(this.edtUserCode_TextChanged);
			// 
			// lblBankName
			// 
			this.lblBankName.Location = new System.Drawing.Point(38, 55);
			this.lblBankName.Name = "lblBankName";
			this.lblBankName.Size = new System.Drawing.Size(55, 23);
			this.lblBankName.TabIndex = 37;
			this.lblBankName.Text = "收款银行";
			this.lblBankName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblBankNumber
			// 
			this.lblBankNumber.Location = new System.Drawing.Point(38, 82);
			this.lblBankNumber.Name = "lblBankNumber";
			this.lblBankNumber.Size = new System.Drawing.Size(55, 23);
			this.lblBankNumber.TabIndex = 39;
			this.lblBankNumber.Text = "账号";
			this.lblBankNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cbxBorK);
			this.groupBox1.Controls.Add(this.lblRemark1);
			this.groupBox1.Controls.Add(this.cbxRemark1);
			this.groupBox1.Controls.Add(this.lblMotherLan);
			this.groupBox1.Controls.Add(this.cbxMotherLan);
			this.groupBox1.Controls.Add(this.lblaSex);
			this.groupBox1.Controls.Add(this.lblaPwd2);
			this.groupBox1.Controls.Add(this.lblaTrueName);
			this.groupBox1.Controls.Add(this.lblaPwd1);
			this.groupBox1.Controls.Add(this.lblaTypes);
			this.groupBox1.Controls.Add(this.lblaUserName);
			this.groupBox1.Controls.Add(this.lblEMail);
			this.groupBox1.Controls.Add(this.edtEMail);
			this.groupBox1.Controls.Add(this.edtSkillArea);
			this.groupBox1.Controls.Add(this.lblSkillArea);
			this.groupBox1.Controls.Add(this.edtRemark);
			this.groupBox1.Controls.Add(this.lnlRemark);
			this.groupBox1.Controls.Add(this.edtLanguage);
			this.groupBox1.Controls.Add(this.lblLanguage);
			this.groupBox1.Controls.Add(this.edtPhone);
			this.groupBox1.Controls.Add(this.lblPhone);
			this.groupBox1.Controls.Add(this.edtZip);
			this.groupBox1.Controls.Add(this.lblZip);
			this.groupBox1.Controls.Add(this.lblAddress);
			this.groupBox1.Controls.Add(this.cbxSex);
			this.groupBox1.Controls.Add(this.cbxTypes);
			this.groupBox1.Controls.Add(this.lblTypes);
			this.groupBox1.Controls.Add(this.edtAddress);
			this.groupBox1.Controls.Add(this.lblSex);
			this.groupBox1.Controls.Add(this.edtTrueName);
			this.groupBox1.Controls.Add(this.lblTrueName);
			this.groupBox1.Controls.Add(this.edtConfirmPassword);
			this.groupBox1.Controls.Add(this.lblConfirmPassword);
			this.groupBox1.Controls.Add(this.edtPassword);
			this.groupBox1.Controls.Add(this.edtUserName);
			this.groupBox1.Controls.Add(this.lblPassword);
			this.groupBox1.Controls.Add(this.lblUserName);
			this.groupBox1.Location = new System.Drawing.Point(34, 14);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(435, 373);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
			// 
			// cbxBorK
			// 
			this.cbxBorK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxBorK.Items.AddRange(new object[] {
            "笔译",
            "口译",
            "笔译+口译"});
			this.cbxBorK.Location = new System.Drawing.Point(211, 188);
			this.cbxBorK.Name = "cbxBorK";
			this.cbxBorK.Size = new System.Drawing.Size(103, 20);
			this.cbxBorK.TabIndex = 61;
			// 
			// lblRemark1
			// 
			this.lblRemark1.Location = new System.Drawing.Point(24, 186);
			this.lblRemark1.Name = "lblRemark1";
			this.lblRemark1.Size = new System.Drawing.Size(63, 24);
			this.lblRemark1.TabIndex = 43;
			this.lblRemark1.Text = "类型";
			this.lblRemark1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxRemark1
			// 
			this.cbxRemark1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxRemark1.Items.AddRange(new object[] {
            "专职(内部)",
            "兼职(外部)"});
			this.cbxRemark1.Location = new System.Drawing.Point(95, 188);
			this.cbxRemark1.Name = "cbxRemark1";
			this.cbxRemark1.Size = new System.Drawing.Size(103, 20);
			this.cbxRemark1.TabIndex = 42;
			this.cbxRemark1.SelectedIndexChanged += new System.EventHandler(this.cbxRemark1_SelectedIndexChanged);
			// 
			// lblMotherLan
			// 
			this.lblMotherLan.Location = new System.Drawing.Point(215, 123);
			this.lblMotherLan.Name = "lblMotherLan";
			this.lblMotherLan.Size = new System.Drawing.Size(63, 24);
			this.lblMotherLan.TabIndex = 41;
			this.lblMotherLan.Text = "母语";
			this.lblMotherLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxMotherLan
			// 
			this.cbxMotherLan.Items.AddRange(new object[] {
            "英语",
            "中文",
            "日语",
            "韩语",
            "俄语",
            "德语",
            "法语",
            "意大利语",
            "西班牙语",
            "阿拉伯语"});
			this.cbxMotherLan.Location = new System.Drawing.Point(289, 124);
			this.cbxMotherLan.Name = "cbxMotherLan";
			this.cbxMotherLan.Size = new System.Drawing.Size(103, 20);
			this.cbxMotherLan.TabIndex = 40;
			this.cbxMotherLan.Text = "中文";
			// 
			// lblaSex
			// 
			this.lblaSex.ForeColor = System.Drawing.Color.Red;
			this.lblaSex.Location = new System.Drawing.Point(395, 95);
			this.lblaSex.Name = "lblaSex";
			this.lblaSex.Size = new System.Drawing.Size(8, 10);
			this.lblaSex.TabIndex = 39;
			this.lblaSex.Text = "*";
			// 
			// lblaPwd2
			// 
			this.lblaPwd2.ForeColor = System.Drawing.Color.Red;
			this.lblaPwd2.Location = new System.Drawing.Point(395, 62);
			this.lblaPwd2.Name = "lblaPwd2";
			this.lblaPwd2.Size = new System.Drawing.Size(8, 10);
			this.lblaPwd2.TabIndex = 38;
			this.lblaPwd2.Text = "*";
			// 
			// lblaTrueName
			// 
			this.lblaTrueName.ForeColor = System.Drawing.Color.Red;
			this.lblaTrueName.Location = new System.Drawing.Point(202, 95);
			this.lblaTrueName.Name = "lblaTrueName";
			this.lblaTrueName.Size = new System.Drawing.Size(8, 10);
			this.lblaTrueName.TabIndex = 37;
			this.lblaTrueName.Text = "*";
			// 
			// lblaPwd1
			// 
			this.lblaPwd1.ForeColor = System.Drawing.Color.Red;
			this.lblaPwd1.Location = new System.Drawing.Point(203, 59);
			this.lblaPwd1.Name = "lblaPwd1";
			this.lblaPwd1.Size = new System.Drawing.Size(8, 10);
			this.lblaPwd1.TabIndex = 36;
			this.lblaPwd1.Text = "*";
			// 
			// lblaTypes
			// 
			this.lblaTypes.ForeColor = System.Drawing.Color.Red;
			this.lblaTypes.Location = new System.Drawing.Point(394, 28);
			this.lblaTypes.Name = "lblaTypes";
			this.lblaTypes.Size = new System.Drawing.Size(8, 10);
			this.lblaTypes.TabIndex = 35;
			this.lblaTypes.Text = "*";
			// 
			// lblaUserName
			// 
			this.lblaUserName.ForeColor = System.Drawing.Color.Red;
			this.lblaUserName.Location = new System.Drawing.Point(203, 29);
			this.lblaUserName.Name = "lblaUserName";
			this.lblaUserName.Size = new System.Drawing.Size(8, 10);
			this.lblaUserName.TabIndex = 34;
			this.lblaUserName.Text = "*";
			// 
			// lblEMail
			// 
			this.lblEMail.Location = new System.Drawing.Point(35, 294);
			this.lblEMail.Name = "lblEMail";
			this.lblEMail.Size = new System.Drawing.Size(55, 23);
			this.lblEMail.TabIndex = 31;
			this.lblEMail.Text = "电子邮箱";
			this.lblEMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtEMail
			// 
			this.edtEMail.Location = new System.Drawing.Point(95, 294);
			this.edtEMail.MaxLength = 50;
			this.edtEMail.Name = "edtEMail";
			this.edtEMail.Size = new System.Drawing.Size(296, 21);
			this.edtEMail.TabIndex = 9;
			// 
			// edtSkillArea
			// 
			this.edtSkillArea.Location = new System.Drawing.Point(95, 157);
			this.edtSkillArea.MaxLength = 100;
			this.edtSkillArea.Name = "edtSkillArea";
			this.edtSkillArea.Size = new System.Drawing.Size(298, 21);
			this.edtSkillArea.TabIndex = 12;
			// 
			// lblSkillArea
			// 
			this.lblSkillArea.Location = new System.Drawing.Point(33, 155);
			this.lblSkillArea.Name = "lblSkillArea";
			this.lblSkillArea.Size = new System.Drawing.Size(55, 23);
			this.lblSkillArea.TabIndex = 28;
			this.lblSkillArea.Text = "领域";
			this.lblSkillArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtRemark
			// 
			this.edtRemark.Location = new System.Drawing.Point(94, 322);
			this.edtRemark.MaxLength = 500;
			this.edtRemark.Multiline = true;
			this.edtRemark.Name = "edtRemark";
			this.edtRemark.Size = new System.Drawing.Size(297, 41);
			this.edtRemark.TabIndex = 13;
			// 
			// lnlRemark
			// 
			this.lnlRemark.Location = new System.Drawing.Point(24, 313);
			this.lnlRemark.Name = "lnlRemark";
			this.lnlRemark.Size = new System.Drawing.Size(64, 48);
			this.lnlRemark.TabIndex = 25;
			this.lnlRemark.Text = "备注\r\n";
			this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtLanguage
			// 
			this.edtLanguage.Location = new System.Drawing.Point(95, 124);
			this.edtLanguage.MaxLength = 50;
			this.edtLanguage.Name = "edtLanguage";
			this.edtLanguage.Size = new System.Drawing.Size(105, 21);
			this.edtLanguage.TabIndex = 11;
			this.edtLanguage.Text = "英语 中文";
			// 
			// lblLanguage
			// 
			this.lblLanguage.Location = new System.Drawing.Point(34, 123);
			this.lblLanguage.Name = "lblLanguage";
			this.lblLanguage.Size = new System.Drawing.Size(55, 23);
			this.lblLanguage.TabIndex = 26;
			this.lblLanguage.Text = "语种";
			this.lblLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPhone
			// 
			this.edtPhone.Location = new System.Drawing.Point(95, 264);
			this.edtPhone.MaxLength = 100;
			this.edtPhone.Name = "edtPhone";
			this.edtPhone.Size = new System.Drawing.Size(183, 21);
			this.edtPhone.TabIndex = 10;
			// 
			// lblPhone
			// 
			this.lblPhone.Location = new System.Drawing.Point(33, 268);
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.Size = new System.Drawing.Size(56, 15);
			this.lblPhone.TabIndex = 16;
			this.lblPhone.Text = "联系电话";
			this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtZip
			// 
			this.edtZip.Location = new System.Drawing.Point(321, 264);
			this.edtZip.MaxLength = 20;
			this.edtZip.Name = "edtZip";
			this.edtZip.Size = new System.Drawing.Size(69, 21);
			this.edtZip.TabIndex = 8;
			// 
			// lblZip
			// 
			this.lblZip.Location = new System.Drawing.Point(271, 264);
			this.lblZip.Name = "lblZip";
			this.lblZip.Size = new System.Drawing.Size(46, 23);
			this.lblZip.TabIndex = 14;
			this.lblZip.Text = "邮编";
			this.lblZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblAddress
			// 
			this.lblAddress.Location = new System.Drawing.Point(33, 215);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(55, 23);
			this.lblAddress.TabIndex = 13;
			this.lblAddress.Text = "通迅地址";
			this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxSex
			// 
			this.cbxSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSex.Items.AddRange(new object[] {
            "男",
            "女"});
			this.cbxSex.Location = new System.Drawing.Point(288, 90);
			this.cbxSex.Name = "cbxSex";
			this.cbxSex.Size = new System.Drawing.Size(103, 20);
			this.cbxSex.TabIndex = 6;
			// 
			// cbxTypes
			// 
			this.cbxTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxTypes.Items.AddRange(new object[] {
            "一般用户",
            "管理员",
            "审校员",
            "客户经理",
            "客户主管",
            "客户专员"});
			this.cbxTypes.Location = new System.Drawing.Point(289, 23);
			this.cbxTypes.Name = "cbxTypes";
			this.cbxTypes.Size = new System.Drawing.Size(102, 20);
			this.cbxTypes.TabIndex = 2;
			this.cbxTypes.SelectedIndexChanged += new System.EventHandler(this.cbxTypes_SelectedIndexChanged);
			// 
			// lblTypes
			// 
			this.lblTypes.Location = new System.Drawing.Point(222, 23);
			this.lblTypes.Name = "lblTypes";
			this.lblTypes.Size = new System.Drawing.Size(56, 23);
			this.lblTypes.TabIndex = 10;
			this.lblTypes.Text = "用户类别";
			this.lblTypes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtAddress
			// 
			this.edtAddress.Location = new System.Drawing.Point(95, 217);
			this.edtAddress.MaxLength = 100;
			this.edtAddress.Multiline = true;
			this.edtAddress.Name = "edtAddress";
			this.edtAddress.Size = new System.Drawing.Size(296, 36);
			this.edtAddress.TabIndex = 7;
			// 
			// lblSex
			// 
			this.lblSex.Location = new System.Drawing.Point(215, 89);
			this.lblSex.Name = "lblSex";
			this.lblSex.Size = new System.Drawing.Size(63, 24);
			this.lblSex.TabIndex = 8;
			this.lblSex.Text = "用户性别";
			this.lblSex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtTrueName
			// 
			this.edtTrueName.Location = new System.Drawing.Point(95, 89);
			this.edtTrueName.MaxLength = 20;
			this.edtTrueName.Name = "edtTrueName";
			this.edtTrueName.Size = new System.Drawing.Size(104, 21);
			this.edtTrueName.TabIndex = 5;
			// 
			// lblTrueName
			// 
			this.lblTrueName.Location = new System.Drawing.Point(33, 90);
			this.lblTrueName.Name = "lblTrueName";
			this.lblTrueName.Size = new System.Drawing.Size(56, 23);
			this.lblTrueName.TabIndex = 6;
			this.lblTrueName.Text = "用户姓名";
			this.lblTrueName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtConfirmPassword
			// 
			this.edtConfirmPassword.Location = new System.Drawing.Point(289, 56);
			this.edtConfirmPassword.MaxLength = 20;
			this.edtConfirmPassword.Name = "edtConfirmPassword";
			this.edtConfirmPassword.PasswordChar = '*';
			this.edtConfirmPassword.Size = new System.Drawing.Size(102, 21);
			this.edtConfirmPassword.TabIndex = 4;
			// 
			// lblConfirmPassword
			// 
			this.lblConfirmPassword.Location = new System.Drawing.Point(218, 55);
			this.lblConfirmPassword.Name = "lblConfirmPassword";
			this.lblConfirmPassword.Size = new System.Drawing.Size(60, 23);
			this.lblConfirmPassword.TabIndex = 4;
			this.lblConfirmPassword.Text = "确认密码";
			this.lblConfirmPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPassword
			// 
			this.edtPassword.Location = new System.Drawing.Point(95, 54);
			this.edtPassword.MaxLength = 20;
			this.edtPassword.Name = "edtPassword";
			this.edtPassword.PasswordChar = '*';
			this.edtPassword.Size = new System.Drawing.Size(104, 21);
			this.edtPassword.TabIndex = 3;
			// 
			// edtUserName
			// 
			this.edtUserName.Location = new System.Drawing.Point(95, 23);
			this.edtUserName.MaxLength = 20;
			this.edtUserName.Name = "edtUserName";
			this.edtUserName.Size = new System.Drawing.Size(104, 21);
			this.edtUserName.TabIndex = 1;
			// 
			// lblPassword
			// 
			this.lblPassword.Location = new System.Drawing.Point(33, 56);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(55, 23);
			this.lblPassword.TabIndex = 1;
			this.lblPassword.Text = "密码";
			this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUserName
			// 
			this.lblUserName.Location = new System.Drawing.Point(35, 23);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Size = new System.Drawing.Size(54, 23);
			this.lblUserName.TabIndex = 0;
			this.lblUserName.Text = "用户名";
			this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tabPageMore
			// 
			this.tabPageMore.BackColor = System.Drawing.Color.Transparent;
			this.tabPageMore.Controls.Add(this.fefefe);
			this.tabPageMore.Location = new System.Drawing.Point(4, 22);
			this.tabPageMore.Name = "tabPageMore";
			this.tabPageMore.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageMore.Size = new System.Drawing.Size(497, 516);
			this.tabPageMore.TabIndex = 1;
			this.tabPageMore.Text = " 译员更多信息 ";
			this.tabPageMore.UseVisualStyleBackColor = true;
			// 
			// fefefe
			// 
			this.fefefe.Controls.Add(this.label59);
			this.fefefe.Controls.Add(this.label60);
			this.fefefe.Controls.Add(this.exIntJ);
			this.fefefe.Controls.Add(this.label57);
			this.fefefe.Controls.Add(this.label58);
			this.fefefe.Controls.Add(this.exIntI);
			this.fefefe.Controls.Add(this.label55);
			this.fefefe.Controls.Add(this.label56);
			this.fefefe.Controls.Add(this.exIntH);
			this.fefefe.Controls.Add(this.label53);
			this.fefefe.Controls.Add(this.label54);
			this.fefefe.Controls.Add(this.exIntG);
			this.fefefe.Controls.Add(this.label52);
			this.fefefe.Controls.Add(this.label51);
			this.fefefe.Controls.Add(this.exIntF);
			this.fefefe.Controls.Add(this.label50);
			this.fefefe.Controls.Add(this.exStringQ);
			this.fefefe.Controls.Add(this.exStringP);
			this.fefefe.Controls.Add(this.label49);
			this.fefefe.Controls.Add(this.exIntB);
			this.fefefe.Controls.Add(this.ExIntC);
			this.fefefe.Controls.Add(this.label47);
			this.fefefe.Controls.Add(this.exStringO);
			this.fefefe.Controls.Add(this.label46);
			this.fefefe.Controls.Add(this.exStringN);
			this.fefefe.Controls.Add(this.label44);
			this.fefefe.Controls.Add(this.exStringM);
			this.fefefe.Controls.Add(this.label45);
			this.fefefe.Controls.Add(this.exStringL);
			this.fefefe.Controls.Add(this.label42);
			this.fefefe.Controls.Add(this.exStringK);
			this.fefefe.Controls.Add(this.label43);
			this.fefefe.Controls.Add(this.exStringJ);
			this.fefefe.Controls.Add(this.label41);
			this.fefefe.Controls.Add(this.exStringI);
			this.fefefe.Controls.Add(this.label40);
			this.fefefe.Controls.Add(this.exStringH);
			this.fefefe.Controls.Add(this.label39);
			this.fefefe.Controls.Add(this.exStringG);
			this.fefefe.Controls.Add(this.textBox4);
			this.fefefe.Controls.Add(this.exStringE);
			this.fefefe.Controls.Add(this.exStringF);
			this.fefefe.Controls.Add(this.label38);
			this.fefefe.Controls.Add(this.exStringD);
			this.fefefe.Controls.Add(this.label37);
			this.fefefe.Controls.Add(this.exStringB);
			this.fefefe.Controls.Add(this.label36);
			this.fefefe.Controls.Add(this.exIntA);
			this.fefefe.Controls.Add(this.feggeg);
			this.fefefe.Controls.Add(this.exStringC);
			this.fefefe.Controls.Add(this.label35);
			this.fefefe.Controls.Add(this.label34);
			this.fefefe.Controls.Add(this.dateTimePicker1);
			this.fefefe.Controls.Add(this.label33);
			this.fefefe.Controls.Add(this.label4);
			this.fefefe.Controls.Add(this.exStringA);
			this.fefefe.Controls.Add(this.exStringX);
			this.fefefe.Controls.Add(this.label5);
			this.fefefe.Location = new System.Drawing.Point(0, -5);
			this.fefefe.Name = "fefefe";
			this.fefefe.Size = new System.Drawing.Size(610, 542);
			this.fefefe.TabIndex = 7;
			this.fefefe.TabStop = false;
			// 
			// label59
			// 
			this.label59.Location = new System.Drawing.Point(467, 464);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(164, 23);
			this.label59.TabIndex = 127;
			this.label59.Text = "（目标语言加权平均字）";
			this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label60
			// 
			this.label60.Location = new System.Drawing.Point(335, 462);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(55, 23);
			this.label60.TabIndex = 126;
			this.label60.Text = "日产能";
			this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exIntJ
			// 
			this.exIntJ.Location = new System.Drawing.Point(394, 462);
			this.exIntJ.MaxLength = 100;
			this.exIntJ.Multiline = true;
			this.exIntJ.Name = "exIntJ";
			this.exIntJ.Size = new System.Drawing.Size(70, 25);
			this.exIntJ.TabIndex = 125;
			// 
			// label57
			// 
			this.label57.Location = new System.Drawing.Point(159, 462);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(134, 23);
			this.label57.TabIndex = 124;
			this.label57.Text = "（源语言加权平均字）";
			this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label58
			// 
			this.label58.Location = new System.Drawing.Point(30, 461);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(55, 23);
			this.label58.TabIndex = 123;
			this.label58.Text = "日产能";
			this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exIntI
			// 
			this.exIntI.Location = new System.Drawing.Point(90, 461);
			this.exIntI.MaxLength = 100;
			this.exIntI.Multiline = true;
			this.exIntI.Name = "exIntI";
			this.exIntI.Size = new System.Drawing.Size(70, 25);
			this.exIntI.TabIndex = 122;
			// 
			// label55
			// 
			this.label55.Location = new System.Drawing.Point(557, 426);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(68, 23);
			this.label55.TabIndex = 121;
			this.label55.Text = "（天/页）";
			this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label56
			// 
			this.label56.Location = new System.Drawing.Point(429, 425);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(55, 23);
			this.label56.TabIndex = 120;
			this.label56.Text = "日产能";
			this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exIntH
			// 
			this.exIntH.Location = new System.Drawing.Point(489, 425);
			this.exIntH.MaxLength = 100;
			this.exIntH.Multiline = true;
			this.exIntH.Name = "exIntH";
			this.exIntH.Size = new System.Drawing.Size(70, 25);
			this.exIntH.TabIndex = 119;
			// 
			// label53
			// 
			this.label53.Location = new System.Drawing.Point(365, 427);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(68, 23);
			this.label53.TabIndex = 118;
			this.label53.Text = "（英文字）";
			this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label54
			// 
			this.label54.Location = new System.Drawing.Point(235, 426);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(55, 23);
			this.label54.TabIndex = 117;
			this.label54.Text = "日产能";
			this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exIntG
			// 
			this.exIntG.Location = new System.Drawing.Point(294, 426);
			this.exIntG.MaxLength = 100;
			this.exIntG.Multiline = true;
			this.exIntG.Name = "exIntG";
			this.exIntG.Size = new System.Drawing.Size(70, 25);
			this.exIntG.TabIndex = 116;
			// 
			// label52
			// 
			this.label52.Location = new System.Drawing.Point(160, 426);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(68, 23);
			this.label52.TabIndex = 115;
			this.label52.Text = "（中文字）";
			this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label51
			// 
			this.label51.Location = new System.Drawing.Point(29, 426);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(55, 23);
			this.label51.TabIndex = 114;
			this.label51.Text = "日产能";
			this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exIntF
			// 
			this.exIntF.Location = new System.Drawing.Point(90, 425);
			this.exIntF.MaxLength = 100;
			this.exIntF.Multiline = true;
			this.exIntF.Name = "exIntF";
			this.exIntF.Size = new System.Drawing.Size(70, 25);
			this.exIntF.TabIndex = 113;
			// 
			// label50
			// 
			this.label50.Location = new System.Drawing.Point(31, 488);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(56, 40);
			this.label50.TabIndex = 112;
			this.label50.Text = "项目合作评价";
			this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringQ
			// 
			this.exStringQ.Location = new System.Drawing.Point(89, 494);
			this.exStringQ.MaxLength = 100;
			this.exStringQ.Multiline = true;
			this.exStringQ.Name = "exStringQ";
			this.exStringQ.Size = new System.Drawing.Size(505, 43);
			this.exStringQ.TabIndex = 111;
			// 
			// exStringP
			// 
			this.exStringP.Items.AddRange(new object[] {
            "",
            "A",
            "A+",
            "A-",
            "B",
            "B+",
            "B-"});
			this.exStringP.Location = new System.Drawing.Point(90, 106);
			this.exStringP.Name = "exStringP";
			this.exStringP.Size = new System.Drawing.Size(89, 20);
			this.exStringP.TabIndex = 109;
			// 
			// label49
			// 
			this.label49.Location = new System.Drawing.Point(32, 106);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(57, 24);
			this.label49.TabIndex = 110;
			this.label49.Text = "译员评级";
			this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exIntB
			// 
			this.exIntB.BackColor = System.Drawing.Color.White;
			this.exIntB.Location = new System.Drawing.Point(481, 201);
			this.exIntB.MaxLength = 20;
			this.exIntB.Name = "exIntB";
			this.exIntB.ReadOnly = true;
			this.exIntB.Size = new System.Drawing.Size(106, 21);
			this.exIntB.TabIndex = 107;
			// 
			// ExIntC
			// 
			this.ExIntC.Location = new System.Drawing.Point(399, 200);
			this.ExIntC.Name = "ExIntC";
			this.ExIntC.Size = new System.Drawing.Size(77, 23);
			this.ExIntC.TabIndex = 108;
			this.ExIntC.Text = "合作次数";
			this.ExIntC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label47
			// 
			this.label47.Location = new System.Drawing.Point(32, 379);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(56, 40);
			this.label47.TabIndex = 106;
			this.label47.Text = "熟练掌握的工具及版本";
			this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringO
			// 
			this.exStringO.Location = new System.Drawing.Point(90, 380);
			this.exStringO.MaxLength = 100;
			this.exStringO.Multiline = true;
			this.exStringO.Name = "exStringO";
			this.exStringO.Size = new System.Drawing.Size(497, 38);
			this.exStringO.TabIndex = 105;
			// 
			// label46
			// 
			this.label46.Location = new System.Drawing.Point(400, 340);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(55, 23);
			this.label46.TabIndex = 104;
			this.label46.Text = "SkyPE";
			this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringN
			// 
			this.exStringN.Location = new System.Drawing.Point(461, 340);
			this.exStringN.MaxLength = 100;
			this.exStringN.Multiline = true;
			this.exStringN.Name = "exStringN";
			this.exStringN.Size = new System.Drawing.Size(127, 25);
			this.exStringN.TabIndex = 103;
			// 
			// label44
			// 
			this.label44.Location = new System.Drawing.Point(204, 341);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(53, 23);
			this.label44.TabIndex = 102;
			this.label44.Text = "MSN";
			this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringM
			// 
			this.exStringM.Location = new System.Drawing.Point(261, 341);
			this.exStringM.MaxLength = 100;
			this.exStringM.Multiline = true;
			this.exStringM.Name = "exStringM";
			this.exStringM.Size = new System.Drawing.Size(139, 25);
			this.exStringM.TabIndex = 101;
			// 
			// label45
			// 
			this.label45.Location = new System.Drawing.Point(30, 339);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(55, 23);
			this.label45.TabIndex = 100;
			this.label45.Text = "QQ";
			this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringL
			// 
			this.exStringL.Location = new System.Drawing.Point(90, 339);
			this.exStringL.MaxLength = 100;
			this.exStringL.Multiline = true;
			this.exStringL.Name = "exStringL";
			this.exStringL.Size = new System.Drawing.Size(109, 25);
			this.exStringL.TabIndex = 99;
			// 
			// label42
			// 
			this.label42.Location = new System.Drawing.Point(293, 303);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(88, 23);
			this.label42.TabIndex = 98;
			this.label42.Text = "备用电子邮箱";
			this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringK
			// 
			this.exStringK.Location = new System.Drawing.Point(387, 303);
			this.exStringK.MaxLength = 100;
			this.exStringK.Multiline = true;
			this.exStringK.Name = "exStringK";
			this.exStringK.Size = new System.Drawing.Size(202, 25);
			this.exStringK.TabIndex = 97;
			// 
			// label43
			// 
			this.label43.Location = new System.Drawing.Point(30, 302);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(55, 23);
			this.label43.TabIndex = 96;
			this.label43.Text = "座机电话";
			this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringJ
			// 
			this.exStringJ.Location = new System.Drawing.Point(90, 302);
			this.exStringJ.MaxLength = 100;
			this.exStringJ.Multiline = true;
			this.exStringJ.Name = "exStringJ";
			this.exStringJ.Size = new System.Drawing.Size(204, 25);
			this.exStringJ.TabIndex = 95;
			// 
			// label41
			// 
			this.label41.Location = new System.Drawing.Point(297, 265);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(129, 23);
			this.label41.TabIndex = 94;
			this.label41.Text = "周末及节假日工作状况";
			this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringI
			// 
			this.exStringI.Location = new System.Drawing.Point(434, 264);
			this.exStringI.MaxLength = 100;
			this.exStringI.Multiline = true;
			this.exStringI.Name = "exStringI";
			this.exStringI.Size = new System.Drawing.Size(154, 25);
			this.exStringI.TabIndex = 93;
			// 
			// label40
			// 
			this.label40.Location = new System.Drawing.Point(28, 262);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(55, 23);
			this.label40.TabIndex = 92;
			this.label40.Text = "空闲时间";
			this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringH
			// 
			this.exStringH.Location = new System.Drawing.Point(89, 263);
			this.exStringH.MaxLength = 100;
			this.exStringH.Multiline = true;
			this.exStringH.Name = "exStringH";
			this.exStringH.Size = new System.Drawing.Size(204, 25);
			this.exStringH.TabIndex = 91;
			// 
			// label39
			// 
			this.label39.Location = new System.Drawing.Point(28, 224);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(55, 23);
			this.label39.TabIndex = 90;
			this.label39.Text = "折扣原则";
			this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringG
			// 
			this.exStringG.Location = new System.Drawing.Point(90, 225);
			this.exStringG.MaxLength = 100;
			this.exStringG.Multiline = true;
			this.exStringG.Name = "exStringG";
			this.exStringG.Size = new System.Drawing.Size(315, 25);
			this.exStringG.TabIndex = 89;
			// 
			// textBox4
			// 
			this.textBox4.Location = new System.Drawing.Point(398, 134);
			this.textBox4.MaxLength = 100;
			this.textBox4.Multiline = true;
			this.textBox4.Name = "textBox4";
			this.textBox4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox4.Size = new System.Drawing.Size(191, 62);
			this.textBox4.TabIndex = 88;
			this.textBox4.Text = "---复制下列格式进行填写---\r\n 美元/英文字\r\n 欧元/英文字\r\n 美元/中文字\r\n 欧元/中文字\r\n 人民币/中文字\r\n 人民币/中文字\r\n 人民币/源语言字\r\n 人民币/目标语言字\r\n 美元/源语言字\r\n 欧元/目标语言字\r\n 人民币/页\r\n 人民币/小时\r\n 人民币/份\r\n 人民币/条\r\n";
			// 
			// exStringE
			// 
			this.exStringE.Location = new System.Drawing.Point(90, 136);
			this.exStringE.MaxLength = 100;
			this.exStringE.Multiline = true;
			this.exStringE.Name = "exStringE";
			this.exStringE.Size = new System.Drawing.Size(295, 62);
			this.exStringE.TabIndex = 87;
			// 
			// exStringF
			// 
			this.exStringF.Items.AddRange(new object[] {
            "",
            "doc",
            "docx",
            "ppt",
            "pptx",
            "xls",
            "xlsx",
            "pdf",
            "indd",
            "xml",
            "html",
            "jpg",
            "psd"});
			this.exStringF.Location = new System.Drawing.Point(482, 232);
			this.exStringF.Name = "exStringF";
			this.exStringF.Size = new System.Drawing.Size(104, 20);
			this.exStringF.TabIndex = 85;
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point(420, 227);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(57, 24);
			this.label38.TabIndex = 86;
			this.label38.Text = "文件格式";
			this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringD
			// 
			this.exStringD.Items.AddRange(new object[] {
            "",
            "翻译",
            "审校",
            "审读",
            "母语审",
            "质检"});
			this.exStringD.Location = new System.Drawing.Point(465, 105);
			this.exStringD.Name = "exStringD";
			this.exStringD.Size = new System.Drawing.Size(125, 20);
			this.exStringD.TabIndex = 83;
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point(404, 103);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(57, 24);
			this.label37.TabIndex = 84;
			this.label37.Text = "任务类型";
			this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringB
			// 
			this.exStringB.Items.AddRange(new object[] {
            "",
            "口译",
            "笔译",
            "排版"});
			this.exStringB.Location = new System.Drawing.Point(262, 106);
			this.exStringB.Name = "exStringB";
			this.exStringB.Size = new System.Drawing.Size(124, 20);
			this.exStringB.TabIndex = 81;
			// 
			// label36
			// 
			this.label36.Location = new System.Drawing.Point(197, 104);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(57, 24);
			this.label36.TabIndex = 82;
			this.label36.Text = "任务类别";
			this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exIntA
			// 
			this.exIntA.BackColor = System.Drawing.Color.White;
			this.exIntA.Location = new System.Drawing.Point(496, 20);
			this.exIntA.MaxLength = 20;
			this.exIntA.Name = "exIntA";
			this.exIntA.ReadOnly = true;
			this.exIntA.Size = new System.Drawing.Size(92, 21);
			this.exIntA.TabIndex = 79;
			// 
			// feggeg
			// 
			this.feggeg.Location = new System.Drawing.Point(449, 19);
			this.feggeg.Name = "feggeg";
			this.feggeg.Size = new System.Drawing.Size(42, 23);
			this.feggeg.TabIndex = 80;
			this.feggeg.Text = "年龄";
			this.feggeg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringC
			// 
			this.exStringC.Location = new System.Drawing.Point(89, 51);
			this.exStringC.MaxLength = 20;
			this.exStringC.Multiline = true;
			this.exStringC.Name = "exStringC";
			this.exStringC.Size = new System.Drawing.Size(160, 45);
			this.exStringC.TabIndex = 77;
			// 
			// label35
			// 
			this.label35.Location = new System.Drawing.Point(29, 49);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(56, 23);
			this.label35.TabIndex = 78;
			this.label35.Text = "公司名称";
			this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(26, 134);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(57, 23);
			this.label34.TabIndex = 75;
			this.label34.Text = "单价";
			this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dateTimePicker1
			// 
			this.dateTimePicker1.CustomFormat = "yyyy年MM月dd日 00:00:00";
			this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePicker1.Location = new System.Drawing.Point(333, 19);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new System.Drawing.Size(109, 21);
			this.dateTimePicker1.TabIndex = 71;
			this.dateTimePicker1.Value = new System.DateTime(1975, 1, 1, 0, 0, 0, 0);
			this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point(272, 17);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(55, 24);
			this.label33.TabIndex = 70;
			this.label33.Text = "出生日期";
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(273, 52);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(55, 23);
			this.label4.TabIndex = 13;
			this.label4.Text = "公司地址";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringA
			// 
			this.exStringA.Location = new System.Drawing.Point(330, 52);
			this.exStringA.MaxLength = 100;
			this.exStringA.Multiline = true;
			this.exStringA.Name = "exStringA";
			this.exStringA.Size = new System.Drawing.Size(260, 42);
			this.exStringA.TabIndex = 7;
			// 
			// exStringX
			// 
			this.exStringX.Items.AddRange(new object[] {
            "",
            "全天自由职业",
            "企业/公司在职"});
			this.exStringX.Location = new System.Drawing.Point(89, 20);
			this.exStringX.Name = "exStringX";
			this.exStringX.Size = new System.Drawing.Size(161, 20);
			this.exStringX.TabIndex = 44;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(28, 17);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(57, 24);
			this.label5.TabIndex = 45;
			this.label5.Text = "译员性质";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tabPageFiles
			// 
			this.tabPageFiles.BackColor = System.Drawing.Color.Transparent;
			this.tabPageFiles.Controls.Add(this.label1);
			this.tabPageFiles.Location = new System.Drawing.Point(4, 22);
			this.tabPageFiles.Name = "tabPageFiles";
			this.tabPageFiles.Size = new System.Drawing.Size(497, 516);
			this.tabPageFiles.TabIndex = 2;
			this.tabPageFiles.Text = " 个人简历 ";
			this.tabPageFiles.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(50, 47);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(478, 23);
			this.label1.TabIndex = 14;
			this.label1.Text = "提示：创建译员信息后可通过个人简历页面上传译员个人简历。";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnMore
			// 
			this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnMore.Location = new System.Drawing.Point(800, 513);
			this.btnMore.Name = "btnMore";
			this.btnMore.Size = new System.Drawing.Size(75, 23);
			this.btnMore.TabIndex = 4;
			this.btnMore.Text = "更多";
			this.btnMore.Visible = false;
			this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(410, 564);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnOk.Location = new System.Drawing.Point(304, 564);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// lblInfo
			// 
			this.lblInfo.Location = new System.Drawing.Point(768, 561);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(56, 15);
			this.lblInfo.TabIndex = 33;
			this.lblInfo.Text = "扩展信息";
			this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtInfo
			// 
			this.edtInfo.Location = new System.Drawing.Point(756, 581);
			this.edtInfo.MaxLength = 500;
			this.edtInfo.Name = "edtInfo";
			this.edtInfo.Size = new System.Drawing.Size(296, 21);
			this.edtInfo.TabIndex = 32;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(92, 569);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(202, 17);
			this.label2.TabIndex = 43;
			this.label2.Text = "增加基本信息后管理译员更多信息";
			// 
			// frmAddUser
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(539, 601);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmAddUser";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "增加译员";
			this.Load += new System.EventHandler(this.frmAddUser_Load);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPageBasic.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabPageMore.ResumeLayout(false);
			this.fefefe.ResumeLayout(false);
			this.fefefe.PerformLayout();
			this.tabPageFiles.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region private method, property and field

		/// <summary>
		/// Cancel lets a ShowDialog caller see that nothing was added; AddFinished is not raised on
		/// this path.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// The checks run in this order: name, password, true name, password match, admin
		/// permission, duplicate name. The first failure shows a message and returns, leaving the
		/// form open and nothing stored. Values are trimmed before both checking and saving, so "
		/// bob " is stored as "bob", and a password of only spaces counts as empty.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			model.User user =new model.User();
			user.name=this.edtUserName.Text.Trim();
			user.password=this.edtPassword.Text.Trim();
			user.trueName=this.edtTrueName.Text.Trim();
			if(user.name.Length<1)
			{
				MessageBox.Show("用户名不能为空，请输入！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			if(user.password.Length<1)
			{
				MessageBox.Show("密码不能为空，请输入！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			if(user.trueName.Length<1)
			{
				MessageBox.Show("用户姓名不能为空，请输入！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			// Both sides are trimmed, so "abc" and "abc " count as the same password.
			if(user.password !=this.edtConfirmPassword.Text.Trim())
			{
				MessageBox.Show("两次输入密码不同，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			// The type is mapped from the combo's text rather than its index, because
			// frmAddUser_Load replaces the designer's item list.
			user.types=GetUserType(this.cbxTypes);
			// Type 1 may only be created while the logged-in user's name is "admin", compared
			// case-insensitively.
			if(user.types==1&&Global.User.name.ToLower()!="admin")
			{
				MessageBox.Show("没有权限增加管理员！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			user.sex=Global.GetUserSexName(this.cbxSex.SelectedIndex);
			user.address=this.edtAddress.Text.Trim();
			user.zip=this.edtZip.Text.Trim();
			user.phone=this.edtPhone.Text.Trim();
			user.email=this.edtEMail.Text.Trim();
			// The free-text language box goes into title; the mother-language combo text goes into
			// exString further down.
			user.title=this.edtLanguage.Text.Trim();
			user.skillArea=this.edtSkillArea.Text.Trim();
			user.remark=this.edtRemark.Text.Trim();
			// edtInfo holds the semicolon-joined identity and bank values built by
			// edtUserCode_TextChanged.
			user.exInfo=this.edtInfo.Text.Trim();
			user.createDate=System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			user.addUser=Global.UserId;
			// These two fields store the selected positions of the drop-down lists, not their
			// text, so reordering the designer items changes what is saved.
			user.orderNo=this.cbxBorK.SelectedIndex;
			user.exInt=this.cbxRemark1.SelectedIndex;
			user.exString=this.cbxMotherLan.Text;
			user.companyId=Global.CompanyId;

			// Single quotes are doubled for the count condition, so O'Neil becomes name='O''Neil'.
			string con="name='"+user.name.Replace("'","''")+"'";
			int ucount=Global.netUserEngine.GetUserCountByCondition(con);
			if(ucount>0)
			{
				MessageBox.Show("用户名称重复！请输入其它用户名。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			// A negative result means the insert failed; any other value is taken as the new
			// record's id.
			int newId=Global.netUserEngine.AddUser(user);
			if(newId<0)
			{
				MessageBox.Show("增加失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			user.id=newId;
			// Subscribers are notified before the rights block runs, so they receive the user
			// before any rights exist for it.
			if(AddFinished!=null)
			{
				AddFinished(this,new AddEventArgs(user));
			}
			Cursor.Current=Cursors.WaitCursor;
			// An exception in any write below stops the remaining writes but is discarded; the
			// method still goes on to the success message.
			try
			{
				if(Global.VerCode =="YP")
				{
					// Types 0 and 2 may chat with everyone only when cbxRemark1 is at index 0.
					// Type 0 receives the codes 2001, 3001 and 4001. Type 2 receives those three
					// plus the 002 and 003 code of each group.
					if(user.types==0)
					{
						
						if(user.exInt==0)
						{
							Global.netUserEngine.SetIsUserCanIMWithEveryone(user.id.ToString(),true);
						}
						else
						{
							Global.netUserEngine.SetIsUserCanIMWithEveryone(user.id.ToString(),false);
						}
						AddUserRight(user.id,"2001",1);
                        AddUserRight(user.id,"3001",1);
                        AddUserRight(user.id,"4001",1);
					}
					if(user.types==2)
					{
						if(user.exInt==0)
						{
							Global.netUserEngine.SetIsUserCanIMWithEveryone(user.id.ToString(),true);
						}
						else
						{
							Global.netUserEngine.SetIsUserCanIMWithEveryone(user.id.ToString(),false);
						}
						AddUserRight(user.id,"2001",1);
						AddUserRight(user.id,"2002",1);
						AddUserRight(user.id,"2003",1);
						AddUserRight(user.id,"3001",1);
						AddUserRight(user.id,"3002",1);
						AddUserRight(user.id,"3003",1);
						AddUserRight(user.id,"4001",1);
						AddUserRight(user.id,"4002",1);
						AddUserRight(user.id,"4003",1);
					}
					// Types 1 and 10 always get chat with everyone and nineteen right codes. They
					// also get three per-user settings set to "1", and the trans-with-project flag
					// cleared, which is keyed by user name rather than id.
					if((user.types==1)||(user.types==10))
					{
						Global.netUserEngine.SetIsUserCanIMWithEveryone(user.id.ToString(),true);
						AddUserRight(user.id,"2001",1);
						AddUserRight(user.id,"2002",1);
						AddUserRight(user.id,"2003",1);
						AddUserRight(user.id,"3001",1);
						AddUserRight(user.id,"3002",1);
						AddUserRight(user.id,"3003",1);
						AddUserRight(user.id,"4001",1);
						AddUserRight(user.id,"4002",1);
						AddUserRight(user.id,"4003",1);
						AddUserRight(user.id,"1001",1);
						AddUserRight(user.id,"1002",1);
						AddUserRight(user.id,"1003",1);
						AddUserRight(user.id,"2000",1);
						AddUserRight(user.id,"3000",1);
						AddUserRight(user.id,"4000",1);
						AddUserRight(user.id,"9001",1);
						AddUserRight(user.id,"9002",1);
						AddUserRight(user.id,"9004",1);
						AddUserRight(user.id,"9005",1);
						// Setting keys are the user id followed by a suffix; for example, id 42
						// gives "42_IsCanMarkProject".
						string settingName = user.id.ToString()+"_IsCanSetNetDatabaseBySelf";
						Global.netEngine.SetSettingValue(settingName,"1");
                        settingName = user.id.ToString()+"_IsUserEnableManagerNetDB";
                        Global.netEngine.SetSettingValue(settingName,"1");
                        settingName = user.id.ToString()+"_IsCanMarkProject"; 
                        Global.netEngine.SetSettingValue(settingName,"1");
                        Global.netUserEngine.SetIsUserMustTransWithProject(user.name.ToString(),false);
					}
				}
			}
			catch
			{
			}
			finally
			{
				Cursor.Current=Cursors.Default;
			}
			
            // Reached after every successful insert, whatever happened in the rights block;
            // DialogResult OK tells the caller that an add took place.
            MessageBox.Show("增加成功！下一步可管理译员更多信息","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
            this.DialogResult=DialogResult.OK;
            this.Hide();
			this.Close();
		}
		/// <summary>
		/// Builds an extended-profile record from the second tab's controls, with id -1, and stores
		/// it through AddUserEx. A negative result only shows a message; nothing is thrown or
		/// returned. Skill is always stored as an empty string.
		/// </summary>
		private void SaveUserEx(int userId,string userName)
		{
			model.UserEx userEx=new model.UserEx();
			userEx.id=-1;
			userEx.userId=userId;
			userEx.userName=userName;
			// educationLevel takes the text of the exStringX combo, which has no separate
			// education control.
			userEx.educationLevel=this.exStringX.Text;
			string skill="";
			skill=skill.Trim();
			userEx.skill=skill;
			userEx.createDate=DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			userEx.addUser=Global.UserName;
			userEx.exStringA=this.exStringA.Text;
			userEx.exStringB=this.exStringB.Text;
			userEx.exStringC=this.exStringC.Text;
			userEx.exStringD=this.exStringD.Text;
			userEx.exStringE=this.exStringE.Text;
			userEx.exStringF=this.exStringF.Text;
			userEx.exStringG=this.exStringG.Text;
			userEx.exStringH=this.exStringH.Text;
			userEx.exStringI=this.exStringI.Text;
			userEx.exStringJ=this.exStringJ.Text;
			userEx.exStringK=this.exStringK.Text;
			userEx.exStringL=this.exStringL.Text;
			userEx.exStringM=this.exStringM.Text;
			userEx.exStringN=this.exStringN.Text;
			userEx.exStringO=this.exStringO.Text;
			userEx.exStringP=this.exStringP.Text;
			userEx.exStringQ=this.exStringQ.Text;
			// Each integer box is parsed on its own. Blank or non-numeric text leaves that field
			// at whatever value the new UserEx already holds and does not stop the other fields.
			// exIntC, exIntD and exIntE are not set here.
			try
			{
				userEx.exIntA=int.Parse(this.exIntA.Text.Trim());
			}
			catch
			{}
			try
			{				userEx.exIntB=int.Parse(this.exIntB.Text.Trim());
			}
			catch
			{}
			try
			{
				userEx.exIntF=int.Parse(this.exIntF.Text.Trim());
			}
			catch
			{}
			try
			{				userEx.exIntG=int.Parse(this.exIntG.Text.Trim());
			}
			catch
			{}
			try
			{
				userEx.exIntH=int.Parse(this.exIntH.Text.Trim());
			}
			catch
			{}
			try
			{				userEx.exIntI=int.Parse(this.exIntI.Text.Trim());
			}
			catch
			{}
			try
			{				userEx.exIntJ=int.Parse(this.exIntJ.Text.Trim());
			}
			catch
			{}
			int userExId=Global.netUserEngine.AddUserEx(userEx);
			if(userExId<0)
			{
				MessageBox.Show("保存更多信息失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}
		/// <summary>
		/// Wraps one right code and value into a Right record and returns the engine's result; the
		/// calls in btnOk_Click ignore that result.
		/// </summary>
		private bool AddUserRight(int userId,string rightCode,int rightValue)
		{
			bool blAdd=false;
			model.Right right =new model.Right();
			right.userId=userId;
			right.rightCode=rightCode;
			right.rightValue=rightValue;
			blAdd=Global.netUserEngine.AddUserRight(right);
			return blAdd;
		}
		private void frmAddUser_Load(object sender, System.EventArgs e)
		{
			// The tabs are removed from the control rather than hidden, so only the basic page can
			// be reached in this dialog.
			this.tabControl1.TabPages.Remove(this.tabPageMore);
			this.tabControl1.TabPages.Remove(this.tabPageFiles);
			string defaultPassword="";

			if(Global.VerCode =="YP")
			{
				defaultPassword="";
				this.lblSkillArea.Text="译员领域";
			}
			
			try
			{
				// Replaces the designer's six type names. With the customer-manager option on, six
				// names are offered; otherwise two. Any exception here is ignored.
				string strType="译员,审校员";
				string strTypeEx="译员,管理员,审校员,客户经理,客户主管,客户专员";
				if(Global.IsEanbleCustomerManager)
				{
					strType=strTypeEx;
				}
				cbxTypes.Items.Clear();
				cbxTypes.Items.AddRange(strType.Split(','));
			}
			catch
			{
			}
			// Both boxes get the same default, which is empty, so a password must be typed.
			this.edtPassword.Text=defaultPassword;
			this.edtConfirmPassword.Text=defaultPassword;
			// Selects the first item that maps to type 0. If none does, nothing is selected, and
			// GetUserType later reads the empty text.
			this.SetUserType(this.cbxTypes,0);
			this.cbxSex.SelectedIndex=0;
			// Ends at index 0. Each assignment raises SelectedIndexChanged, whose handler does
			// nothing.
			this.cbxRemark1.SelectedIndex=1;
			this.cbxRemark1.SelectedIndex=0;
			// Replaces the designer's language names with Global.Languages; if that array is null
			// or empty, the designer list and its "中文" text stay.
			this.AddLanguagesToComboBox(Global.Languages,this.cbxMotherLan,true);
			this.cbxBorK.SelectedIndex=0;
			// Age is the difference in years only. A birth date in December 1975, checked in
			// January 2000, gives 25, not 24.
			this.exIntA.Text=(System.DateTime.Now.Year - dateTimePicker1.Value.Year).ToString();
		}
		/// <summary>
		/// Linear search over the displayed item text. It stops at the first match, and it leaves
		/// the selection unchanged when no item maps to the given type.
		/// </summary>
		private void SetUserType(ComboBox cbx,int types)
		{
			string ts="";
			for(int i=0;i<cbx.Items.Count;i++)
			{
				ts=cbx.Items[i].ToString();
				if(Global.GetUserType(ts)==types)
				{
					cbx.SelectedIndex=i;
					return;
				}

			}
		}
		/// <summary>
		/// Depends on Global.GetUserType recognising the strings that frmAddUser_Load puts in the
		/// list.
		/// </summary>
		private int GetUserType(ComboBox cbx)
		{
			int types=0;
			types=Global.GetUserType(cbx.Text);
			return types;
		}

		#endregion

		private void groupBox1_Enter(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Toggles the form height: anything taller than 462 shrinks to 462, and anything else
		/// grows to 562. The button is designed invisible, so this runs only if it is made visible.
		/// </summary>
		private void btnMore_Click(object sender, System.EventArgs e)
		{
			if(this.Height>462)
			{
				this.Height=462;
			}
			else
			{
				this.Height=562;
			}

		}

		private void cbxTypes_SelectedIndexChanged(object sender, System.EventArgs e)
		{

			
		}
		/// <summary>
		/// DisplayMember "name" makes each Language object show its name property. Nothing changes
		/// when the array or box is null, or the array is empty. With bClear false, the items are
		/// appended after the existing ones.
		/// </summary>
		public void AddLanguagesToComboBox(model.Language[] lans,ComboBox cbx,bool bClear)
		{
			if(lans==null||cbx==null) return;
			if(lans.Length<1) return;
			cbx.DisplayMember="name";
			if(bClear)
			{
				cbx.Items.Clear();
			}
			cbx.Items.AddRange(lans);
		}

		/// <summary>
		/// Shared by all four identity and bank boxes. For example, code "A1", bank "B", number ""
		/// and holder "C" give "A1;B;;C": empty fields keep their slot, so the position of each
		/// value stays fixed.
		/// </summary>
		private void edtUserCode_TextChanged(object sender, System.EventArgs e)
		{
			this.edtInfo.Text=this.edtUserCode.Text.Trim()+";"+this.edtBankName.Text.Trim()+";"+this.edtBankNumber.Text.Trim()+";"+this.edtBankUserName.Text.Trim();
		}

		private void pnlMain_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
		{
			// Same year-only age calculation as in frmAddUser_Load, rerun whenever the birth date
			// changes.
			this.exIntA.Text=(System.DateTime.Now.Year - dateTimePicker1.Value.Year).ToString();
		}

		private void cbxRemark1_SelectedIndexChanged(object sender, EventArgs e)
		{
			
		}
		
	}
}
