/*
 * Shows one user's stored record in a form whose key fields are read-only. The caller sets UserId
 * before the form loads. The Load handler fetches that user through Global.netUserEngine and
 * rebuilds the user-type list. It then fills the fields, including identity and bank fields split
 * out of exInfo. Changing the managing user in a child dialog updates ViewUser.addUser and sets
 * this form's DialogResult to OK, so the caller can read back the change.
 */
namespace TransServer
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class frmViewUser : System.Windows.Forms.Form
	{
		/// <summary>
		/// The Load handler looks the user up by this id, and the child dialogs receive it too, so
		/// it must be assigned before the form is shown.
		/// </summary>
		public int UserId = -1;
		/// <summary>
		/// Load replaces this with the fetched record. btnChangeAddUser_Click reads its id and
		/// writes its addUser.
		/// </summary>
		public model.User ViewUser = new model.User();
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Label lblUserName;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.TextBox edtUserName;
		private System.Windows.Forms.TextBox edtPassword;
		private System.Windows.Forms.TextBox edtConfirmPassword;
		private System.Windows.Forms.Label lblConfirmPassword;
		private System.Windows.Forms.TextBox edtTrueName;
		private System.Windows.Forms.Label lblTrueName;
		private System.Windows.Forms.Label lblSex;
		private System.Windows.Forms.Label lblTypes;
		private System.Windows.Forms.ComboBox cbxTypes;
		private System.Windows.Forms.ComboBox cbxSex;
		private System.Windows.Forms.TextBox edtRemark;
		private System.Windows.Forms.Label lnlRemark;
		private System.Windows.Forms.Panel pnlAdduser;
		private System.Windows.Forms.Button btnChangeAddUser;
		private System.Windows.Forms.TextBox edtAddUser;
		private System.Windows.Forms.Label lblAddUser;
		private System.Windows.Forms.TextBox edtInfo;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.Label lblRemark1;
		private System.Windows.Forms.ComboBox cbxRemark1;
		private System.Windows.Forms.Label lblMotherLan;
		private System.Windows.Forms.ComboBox cbxMotherLan;
		private System.Windows.Forms.TextBox edtSkillArea;
		private System.Windows.Forms.Label lblSkillArea;
		private System.Windows.Forms.TextBox edtLanguage;
		private System.Windows.Forms.Label lblLanguage;
		private System.Windows.Forms.Label lblEMail;
		private System.Windows.Forms.TextBox edtEMail;
		private System.Windows.Forms.TextBox edtPhone;
		private System.Windows.Forms.Label lblPhone;
		private System.Windows.Forms.TextBox edtZip;
		private System.Windows.Forms.Label lblZip;
		private System.Windows.Forms.Label lblAddress;
		private System.Windows.Forms.TextBox edtAddress;
		private System.Windows.Forms.TextBox edtBankUserName;
		private System.Windows.Forms.Label lblBankUserName;
		private System.Windows.Forms.TextBox edtBankNumber;
		private System.Windows.Forms.Label lblBankNumber;
		private System.Windows.Forms.TextBox edtBankName;
		private System.Windows.Forms.Label lblBankName;
		private System.Windows.Forms.TextBox edtUserCode;
		private System.Windows.Forms.Label lblUserCode;
		private System.Windows.Forms.Button btnMore;
		private System.Windows.Forms.ComboBox cbxBorK;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Only builds the controls; no user data is read until Load.
		/// </summary>
		public frmViewUser()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is true, the designer's component container is also freed; otherwise
			// only the base cleanup runs.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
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
			this.btnMore = new System.Windows.Forms.Button();
			this.edtBankUserName = new System.Windows.Forms.TextBox();
			this.lblBankUserName = new System.Windows.Forms.Label();
			this.edtBankNumber = new System.Windows.Forms.TextBox();
			this.lblBankNumber = new System.Windows.Forms.Label();
			this.edtBankName = new System.Windows.Forms.TextBox();
			this.lblBankName = new System.Windows.Forms.Label();
			this.edtUserCode = new System.Windows.Forms.TextBox();
			this.lblUserCode = new System.Windows.Forms.Label();
			this.pnlAdduser = new System.Windows.Forms.Panel();
			this.btnChangeAddUser = new System.Windows.Forms.Button();
			this.edtAddUser = new System.Windows.Forms.TextBox();
			this.lblAddUser = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cbxBorK = new System.Windows.Forms.ComboBox();
			this.lblEMail = new System.Windows.Forms.Label();
			this.edtEMail = new System.Windows.Forms.TextBox();
			this.edtPhone = new System.Windows.Forms.TextBox();
			this.lblPhone = new System.Windows.Forms.Label();
			this.edtZip = new System.Windows.Forms.TextBox();
			this.lblZip = new System.Windows.Forms.Label();
			this.lblAddress = new System.Windows.Forms.Label();
			this.edtAddress = new System.Windows.Forms.TextBox();
			this.lblRemark1 = new System.Windows.Forms.Label();
			this.cbxRemark1 = new System.Windows.Forms.ComboBox();
			this.lblMotherLan = new System.Windows.Forms.Label();
			this.cbxMotherLan = new System.Windows.Forms.ComboBox();
			this.edtSkillArea = new System.Windows.Forms.TextBox();
			this.lblSkillArea = new System.Windows.Forms.Label();
			this.edtRemark = new System.Windows.Forms.TextBox();
			this.lnlRemark = new System.Windows.Forms.Label();
			this.edtLanguage = new System.Windows.Forms.TextBox();
			this.lblLanguage = new System.Windows.Forms.Label();
			this.cbxSex = new System.Windows.Forms.ComboBox();
			this.cbxTypes = new System.Windows.Forms.ComboBox();
			this.lblTypes = new System.Windows.Forms.Label();
			this.lblSex = new System.Windows.Forms.Label();
			this.edtTrueName = new System.Windows.Forms.TextBox();
			this.lblTrueName = new System.Windows.Forms.Label();
			this.edtConfirmPassword = new System.Windows.Forms.TextBox();
			this.lblConfirmPassword = new System.Windows.Forms.Label();
			this.edtPassword = new System.Windows.Forms.TextBox();
			this.edtUserName = new System.Windows.Forms.TextBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.lblUserName = new System.Windows.Forms.Label();
			this.lblInfo = new System.Windows.Forms.Label();
			this.edtInfo = new System.Windows.Forms.TextBox();
			this.pnlMain.SuspendLayout();
			this.pnlAdduser.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.btnMore);
			this.pnlMain.Controls.Add(this.edtBankUserName);
			this.pnlMain.Controls.Add(this.lblBankUserName);
			this.pnlMain.Controls.Add(this.edtBankNumber);
			this.pnlMain.Controls.Add(this.lblBankNumber);
			this.pnlMain.Controls.Add(this.edtBankName);
			this.pnlMain.Controls.Add(this.lblBankName);
			this.pnlMain.Controls.Add(this.edtUserCode);
			this.pnlMain.Controls.Add(this.lblUserCode);
			this.pnlMain.Controls.Add(this.pnlAdduser);
			this.pnlMain.Controls.Add(this.btnOk);
			this.pnlMain.Controls.Add(this.groupBox1);
			this.pnlMain.Controls.Add(this.lblInfo);
			this.pnlMain.Controls.Add(this.edtInfo);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(476, 534);
			this.pnlMain.TabIndex = 0;
			// 
			// btnMore
			// 
			this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnMore.Location = new System.Drawing.Point(118, 498);
			this.btnMore.Name = "btnMore";
			this.btnMore.Size = new System.Drawing.Size(105, 23);
			this.btnMore.TabIndex = 50;
			this.btnMore.Text = "查看更多信息";
			this.btnMore.Visible = false;
			this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
			// 
			// edtBankUserName
			// 
			this.edtBankUserName.Location = new System.Drawing.Point(344, 458);
			this.edtBankUserName.MaxLength = 20;
			this.edtBankUserName.Name = "edtBankUserName";
			this.edtBankUserName.Size = new System.Drawing.Size(73, 21);
			this.edtBankUserName.TabIndex = 48;
			// 
			// lblBankUserName
			// 
			this.lblBankUserName.Location = new System.Drawing.Point(298, 456);
			this.lblBankUserName.Name = "lblBankUserName";
			this.lblBankUserName.Size = new System.Drawing.Size(45, 23);
			this.lblBankUserName.TabIndex = 49;
			this.lblBankUserName.Text = "开户名";
			this.lblBankUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtBankNumber
			// 
			this.edtBankNumber.Location = new System.Drawing.Point(119, 459);
			this.edtBankNumber.MaxLength = 100;
			this.edtBankNumber.Name = "edtBankNumber";
			this.edtBankNumber.Size = new System.Drawing.Size(174, 21);
			this.edtBankNumber.TabIndex = 46;
			// 
			// lblBankNumber
			// 
			this.lblBankNumber.Location = new System.Drawing.Point(59, 458);
			this.lblBankNumber.Name = "lblBankNumber";
			this.lblBankNumber.Size = new System.Drawing.Size(55, 23);
			this.lblBankNumber.TabIndex = 47;
			this.lblBankNumber.Text = "账号";
			this.lblBankNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtBankName
			// 
			this.edtBankName.Location = new System.Drawing.Point(119, 430);
			this.edtBankName.MaxLength = 100;
			this.edtBankName.Name = "edtBankName";
			this.edtBankName.Size = new System.Drawing.Size(297, 21);
			this.edtBankName.TabIndex = 44;
			// 
			// lblBankName
			// 
			this.lblBankName.Location = new System.Drawing.Point(60, 432);
			this.lblBankName.Name = "lblBankName";
			this.lblBankName.Size = new System.Drawing.Size(55, 23);
			this.lblBankName.TabIndex = 45;
			this.lblBankName.Text = "收款银行";
			this.lblBankName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtUserCode
			// 
			this.edtUserCode.Location = new System.Drawing.Point(120, 402);
			this.edtUserCode.MaxLength = 100;
			this.edtUserCode.Name = "edtUserCode";
			this.edtUserCode.Size = new System.Drawing.Size(297, 21);
			this.edtUserCode.TabIndex = 42;
			// 
			// lblUserCode
			// 
			this.lblUserCode.Location = new System.Drawing.Point(61, 402);
			this.lblUserCode.Name = "lblUserCode";
			this.lblUserCode.Size = new System.Drawing.Size(55, 23);
			this.lblUserCode.TabIndex = 43;
			this.lblUserCode.Text = "身份证号";
			this.lblUserCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlAdduser
			// 
			this.pnlAdduser.Controls.Add(this.btnChangeAddUser);
			this.pnlAdduser.Controls.Add(this.edtAddUser);
			this.pnlAdduser.Controls.Add(this.lblAddUser);
			this.pnlAdduser.Location = new System.Drawing.Point(-7, 593);
			this.pnlAdduser.Name = "pnlAdduser";
			this.pnlAdduser.Size = new System.Drawing.Size(248, 32);
			this.pnlAdduser.TabIndex = 10;
			// 
			// btnChangeAddUser
			// 
			this.btnChangeAddUser.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnChangeAddUser.Location = new System.Drawing.Point(168, 4);
			this.btnChangeAddUser.Name = "btnChangeAddUser";
			this.btnChangeAddUser.Size = new System.Drawing.Size(75, 23);
			this.btnChangeAddUser.TabIndex = 12;
			this.btnChangeAddUser.Text = "更改";
			this.btnChangeAddUser.Click += new System.EventHandler(this.btnChangeAddUser_Click);
			// 
			// edtAddUser
			// 
			this.edtAddUser.BackColor = System.Drawing.Color.White;
			this.edtAddUser.Location = new System.Drawing.Point(64, 4);
			this.edtAddUser.Name = "edtAddUser";
			this.edtAddUser.ReadOnly = true;
			this.edtAddUser.Size = new System.Drawing.Size(96, 21);
			this.edtAddUser.TabIndex = 10;
			// 
			// lblAddUser
			// 
			this.lblAddUser.Location = new System.Drawing.Point(8, 4);
			this.lblAddUser.Name = "lblAddUser";
			this.lblAddUser.Size = new System.Drawing.Size(56, 23);
			this.lblAddUser.TabIndex = 11;
			this.lblAddUser.Text = "管理者";
			this.lblAddUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnOk
			// 
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnOk.Location = new System.Drawing.Point(341, 497);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "取消";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cbxBorK);
			this.groupBox1.Controls.Add(this.lblEMail);
			this.groupBox1.Controls.Add(this.edtEMail);
			this.groupBox1.Controls.Add(this.edtPhone);
			this.groupBox1.Controls.Add(this.lblPhone);
			this.groupBox1.Controls.Add(this.edtZip);
			this.groupBox1.Controls.Add(this.lblZip);
			this.groupBox1.Controls.Add(this.lblAddress);
			this.groupBox1.Controls.Add(this.edtAddress);
			this.groupBox1.Controls.Add(this.lblRemark1);
			this.groupBox1.Controls.Add(this.cbxRemark1);
			this.groupBox1.Controls.Add(this.lblMotherLan);
			this.groupBox1.Controls.Add(this.cbxMotherLan);
			this.groupBox1.Controls.Add(this.edtSkillArea);
			this.groupBox1.Controls.Add(this.lblSkillArea);
			this.groupBox1.Controls.Add(this.edtRemark);
			this.groupBox1.Controls.Add(this.lnlRemark);
			this.groupBox1.Controls.Add(this.edtLanguage);
			this.groupBox1.Controls.Add(this.lblLanguage);
			this.groupBox1.Controls.Add(this.cbxSex);
			this.groupBox1.Controls.Add(this.cbxTypes);
			this.groupBox1.Controls.Add(this.lblTypes);
			this.groupBox1.Controls.Add(this.lblSex);
			this.groupBox1.Controls.Add(this.edtTrueName);
			this.groupBox1.Controls.Add(this.lblTrueName);
			this.groupBox1.Controls.Add(this.edtConfirmPassword);
			this.groupBox1.Controls.Add(this.lblConfirmPassword);
			this.groupBox1.Controls.Add(this.edtPassword);
			this.groupBox1.Controls.Add(this.edtUserName);
			this.groupBox1.Controls.Add(this.lblPassword);
			this.groupBox1.Controls.Add(this.lblUserName);
			this.groupBox1.Location = new System.Drawing.Point(32, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(418, 386);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			// 
			// cbxBorK
			// 
			this.cbxBorK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxBorK.Items.AddRange(new object[] {
														 "笔译",
														 "口译",
														 "笔译+口译"});
			this.cbxBorK.Location = new System.Drawing.Point(199, 191);
			this.cbxBorK.Name = "cbxBorK";
			this.cbxBorK.Size = new System.Drawing.Size(103, 20);
			this.cbxBorK.TabIndex = 76;
			// 
			// lblEMail
			// 
			this.lblEMail.Location = new System.Drawing.Point(27, 305);
			this.lblEMail.Name = "lblEMail";
			this.lblEMail.Size = new System.Drawing.Size(55, 23);
			this.lblEMail.TabIndex = 75;
			this.lblEMail.Text = "电子邮箱";
			this.lblEMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtEMail
			// 
			this.edtEMail.Location = new System.Drawing.Point(89, 306);
			this.edtEMail.MaxLength = 50;
			this.edtEMail.Name = "edtEMail";
			this.edtEMail.Size = new System.Drawing.Size(296, 21);
			this.edtEMail.TabIndex = 70;
			// 
			// edtPhone
			// 
			this.edtPhone.Location = new System.Drawing.Point(89, 271);
			this.edtPhone.MaxLength = 100;
			this.edtPhone.Name = "edtPhone";
			this.edtPhone.Size = new System.Drawing.Size(183, 21);
			this.edtPhone.TabIndex = 71;
			// 
			// lblPhone
			// 
			this.lblPhone.Location = new System.Drawing.Point(27, 276);
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.Size = new System.Drawing.Size(56, 15);
			this.lblPhone.TabIndex = 74;
			this.lblPhone.Text = "联系电话";
			this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtZip
			// 
			this.edtZip.Location = new System.Drawing.Point(315, 271);
			this.edtZip.MaxLength = 20;
			this.edtZip.Name = "edtZip";
			this.edtZip.Size = new System.Drawing.Size(69, 21);
			this.edtZip.TabIndex = 69;
			// 
			// lblZip
			// 
			this.lblZip.Location = new System.Drawing.Point(265, 271);
			this.lblZip.Name = "lblZip";
			this.lblZip.Size = new System.Drawing.Size(46, 23);
			this.lblZip.TabIndex = 73;
			this.lblZip.Text = "邮编";
			this.lblZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblAddress
			// 
			this.lblAddress.Location = new System.Drawing.Point(28, 230);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(55, 23);
			this.lblAddress.TabIndex = 72;
			this.lblAddress.Text = "通迅地址";
			this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtAddress
			// 
			this.edtAddress.Location = new System.Drawing.Point(88, 230);
			this.edtAddress.MaxLength = 100;
			this.edtAddress.Multiline = true;
			this.edtAddress.Name = "edtAddress";
			this.edtAddress.Size = new System.Drawing.Size(296, 22);
			this.edtAddress.TabIndex = 68;
			// 
			// lblRemark1
			// 
			this.lblRemark1.Location = new System.Drawing.Point(18, 190);
			this.lblRemark1.Name = "lblRemark1";
			this.lblRemark1.Size = new System.Drawing.Size(63, 24);
			this.lblRemark1.TabIndex = 67;
			this.lblRemark1.Text = "类型";
			this.lblRemark1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxRemark1
			// 
			this.cbxRemark1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.cbxRemark1.Items.AddRange(new object[] {
															"专职",
															"兼职"});
			this.cbxRemark1.Location = new System.Drawing.Point(89, 192);
			this.cbxRemark1.Name = "cbxRemark1";
			this.cbxRemark1.Size = new System.Drawing.Size(103, 20);
			this.cbxRemark1.TabIndex = 66;
			// 
			// lblMotherLan
			// 
			this.lblMotherLan.Location = new System.Drawing.Point(209, 125);
			this.lblMotherLan.Name = "lblMotherLan";
			this.lblMotherLan.Size = new System.Drawing.Size(63, 24);
			this.lblMotherLan.TabIndex = 65;
			this.lblMotherLan.Text = "母语";
			this.lblMotherLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxMotherLan
			// 
			this.cbxMotherLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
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
			this.cbxMotherLan.Location = new System.Drawing.Point(281, 126);
			this.cbxMotherLan.Name = "cbxMotherLan";
			this.cbxMotherLan.Size = new System.Drawing.Size(105, 20);
			this.cbxMotherLan.TabIndex = 64;
			this.cbxMotherLan.Text = "中文";
			// 
			// edtSkillArea
			// 
			this.edtSkillArea.Location = new System.Drawing.Point(89, 159);
			this.edtSkillArea.MaxLength = 100;
			this.edtSkillArea.Name = "edtSkillArea";
			this.edtSkillArea.Size = new System.Drawing.Size(298, 21);
			this.edtSkillArea.TabIndex = 61;
			// 
			// lblSkillArea
			// 
			this.lblSkillArea.Location = new System.Drawing.Point(27, 159);
			this.lblSkillArea.Name = "lblSkillArea";
			this.lblSkillArea.Size = new System.Drawing.Size(55, 23);
			this.lblSkillArea.TabIndex = 63;
			this.lblSkillArea.Text = "领域";
			this.lblSkillArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtRemark
			// 
			this.edtRemark.BackColor = System.Drawing.Color.White;
			this.edtRemark.Location = new System.Drawing.Point(88, 335);
			this.edtRemark.Multiline = true;
			this.edtRemark.Name = "edtRemark";
			this.edtRemark.ReadOnly = true;
			this.edtRemark.Size = new System.Drawing.Size(298, 41);
			this.edtRemark.TabIndex = 13;
			// 
			// lnlRemark
			// 
			this.lnlRemark.Location = new System.Drawing.Point(28, 325);
			this.lnlRemark.Name = "lnlRemark";
			this.lnlRemark.Size = new System.Drawing.Size(55, 36);
			this.lnlRemark.TabIndex = 25;
			this.lnlRemark.Text = "备注";
			this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtLanguage
			// 
			this.edtLanguage.Location = new System.Drawing.Point(89, 126);
			this.edtLanguage.MaxLength = 50;
			this.edtLanguage.Name = "edtLanguage";
			this.edtLanguage.Size = new System.Drawing.Size(105, 21);
			this.edtLanguage.TabIndex = 60;
			this.edtLanguage.Text = "英语 中文";
			// 
			// lblLanguage
			// 
			this.lblLanguage.Location = new System.Drawing.Point(28, 125);
			this.lblLanguage.Name = "lblLanguage";
			this.lblLanguage.Size = new System.Drawing.Size(55, 23);
			this.lblLanguage.TabIndex = 62;
			this.lblLanguage.Text = "语种";
			this.lblLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxSex
			// 
			this.cbxSex.BackColor = System.Drawing.Color.White;
			this.cbxSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSex.Items.AddRange(new object[] {
														"男",
														"女"});
			this.cbxSex.Location = new System.Drawing.Point(281, 91);
			this.cbxSex.Name = "cbxSex";
			this.cbxSex.Size = new System.Drawing.Size(103, 20);
			this.cbxSex.TabIndex = 6;
			// 
			// cbxTypes
			// 
			this.cbxTypes.BackColor = System.Drawing.Color.White;
			this.cbxTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxTypes.Items.AddRange(new object[] {
														  "一般用户",
														  "管理员",
														  "审校员",
														  "客户经理",
														  "客户主管",
														  "客户专员"});
			this.cbxTypes.Location = new System.Drawing.Point(282, 24);
			this.cbxTypes.Name = "cbxTypes";
			this.cbxTypes.Size = new System.Drawing.Size(102, 20);
			this.cbxTypes.TabIndex = 2;
			this.cbxTypes.SelectedIndexChanged += new System.EventHandler(this.cbxTypes_SelectedIndexChanged);
			// 
			// lblTypes
			// 
			this.lblTypes.Location = new System.Drawing.Point(215, 24);
			this.lblTypes.Name = "lblTypes";
			this.lblTypes.Size = new System.Drawing.Size(56, 23);
			this.lblTypes.TabIndex = 10;
			this.lblTypes.Text = "用户类别";
			this.lblTypes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSex
			// 
			this.lblSex.Location = new System.Drawing.Point(208, 89);
			this.lblSex.Name = "lblSex";
			this.lblSex.Size = new System.Drawing.Size(63, 24);
			this.lblSex.TabIndex = 8;
			this.lblSex.Text = "用户性别";
			this.lblSex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtTrueName
			// 
			this.edtTrueName.BackColor = System.Drawing.Color.White;
			this.edtTrueName.Location = new System.Drawing.Point(88, 90);
			this.edtTrueName.Name = "edtTrueName";
			this.edtTrueName.ReadOnly = true;
			this.edtTrueName.Size = new System.Drawing.Size(108, 21);
			this.edtTrueName.TabIndex = 5;
			// 
			// lblTrueName
			// 
			this.lblTrueName.Location = new System.Drawing.Point(26, 91);
			this.lblTrueName.Name = "lblTrueName";
			this.lblTrueName.Size = new System.Drawing.Size(56, 23);
			this.lblTrueName.TabIndex = 6;
			this.lblTrueName.Text = "用户姓名";
			this.lblTrueName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtConfirmPassword
			// 
			this.edtConfirmPassword.BackColor = System.Drawing.Color.White;
			this.edtConfirmPassword.Location = new System.Drawing.Point(282, 57);
			this.edtConfirmPassword.Name = "edtConfirmPassword";
			this.edtConfirmPassword.PasswordChar = '*';
			this.edtConfirmPassword.Size = new System.Drawing.Size(102, 21);
			this.edtConfirmPassword.TabIndex = 4;
			this.edtConfirmPassword.Visible = false;
			// 
			// lblConfirmPassword
			// 
			this.lblConfirmPassword.Location = new System.Drawing.Point(211, 56);
			this.lblConfirmPassword.Name = "lblConfirmPassword";
			this.lblConfirmPassword.Size = new System.Drawing.Size(60, 23);
			this.lblConfirmPassword.TabIndex = 4;
			this.lblConfirmPassword.Text = "确认密码";
			this.lblConfirmPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblConfirmPassword.Visible = false;
			this.lblConfirmPassword.Click += new System.EventHandler(this.lblConfirmPassword_Click);
			// 
			// edtPassword
			// 
			this.edtPassword.BackColor = System.Drawing.Color.White;
			this.edtPassword.Location = new System.Drawing.Point(88, 55);
			this.edtPassword.Name = "edtPassword";
			this.edtPassword.PasswordChar = '*';
			this.edtPassword.ReadOnly = true;
			this.edtPassword.Size = new System.Drawing.Size(107, 21);
			this.edtPassword.TabIndex = 3;
			// 
			// edtUserName
			// 
			this.edtUserName.BackColor = System.Drawing.Color.White;
			this.edtUserName.Location = new System.Drawing.Point(88, 24);
			this.edtUserName.Name = "edtUserName";
			this.edtUserName.ReadOnly = true;
			this.edtUserName.Size = new System.Drawing.Size(106, 21);
			this.edtUserName.TabIndex = 1;
			// 
			// lblPassword
			// 
			this.lblPassword.Location = new System.Drawing.Point(26, 57);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(55, 23);
			this.lblPassword.TabIndex = 1;
			this.lblPassword.Text = "密码";
			this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPassword.Click += new System.EventHandler(this.lblPassword_Click);
			// 
			// lblUserName
			// 
			this.lblUserName.Location = new System.Drawing.Point(28, 24);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Size = new System.Drawing.Size(54, 23);
			this.lblUserName.TabIndex = 0;
			this.lblUserName.Text = "用户名";
			this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblInfo
			// 
			this.lblInfo.Location = new System.Drawing.Point(257, 601);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(56, 15);
			this.lblInfo.TabIndex = 37;
			this.lblInfo.Text = "扩展信息";
			this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtInfo
			// 
			this.edtInfo.Location = new System.Drawing.Point(319, 599);
			this.edtInfo.MaxLength = 500;
			this.edtInfo.Name = "edtInfo";
			this.edtInfo.Size = new System.Drawing.Size(296, 21);
			this.edtInfo.TabIndex = 36;
			// 
			// frmViewUser
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(476, 534);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmViewUser";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "查看用户";
			this.Load += new System.EventHandler(this.frmAddUser_Load);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.pnlAdduser.ResumeLayout(false);
			this.pnlAdduser.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Only closes the form. On a modal form this returns Cancel unless the manager change has
		/// already set DialogResult to OK.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void frmAddUser_Load(object sender, System.EventArgs e)
		{
			model.User aUser = Global.netUserEngine.GetUserById(this.UserId);
			// If the id matches no user, the form shows empty fields plus the designer's preset
			// language texts.
			if(aUser == null) return;

			if(Global.VerCode =="YP")
			{
				lblSkillArea.Text =  "译员领域";
			}

			#region 创建用户类型

			try
				{
				// The designer's type list is discarded and rebuilt here. This must happen before
				// SetUserType, which matches against these items.
				string titles = "译员,审校员";
				string titles1 = "译员,管理员,审校员,客户经理,客户主管,客户专员";
				if(Global.IsEanbleCustomerManager)
				{
					titles = titles1;
				}
				this.cbxTypes.Items.Clear();
				this.cbxTypes.Items.AddRange(titles.Split(','));
			}
			catch{}

			#endregion


			// ViewUser is replaced only after a user was found.
			this.ViewUser = aUser;
			this.edtUserName.Text = aUser.name;
			this.edtPassword.Text = aUser.password;
			this.edtTrueName.Text = aUser.trueName;
			try
			{
				// If no item maps to aUser.types, nothing is selected.
				this.SetUserType(this.cbxTypes, aUser.types);
			}catch{}
			try
			{
				this.SetUserType(this.cbxTypes, aUser.types);
			}catch{}
			this.cbxSex.SelectedIndex = Global.GetUserSex(aUser.sex);	
	

			#region 更多详细信息
			this.edtAddress.Text=aUser.address;
			this.edtZip.Text=aUser.zip;
			this.edtPhone.Text=aUser.phone;
			this.edtEMail.Text=aUser.email;
			this.edtLanguage.Text=aUser.title;
			this.edtSkillArea.Text=aUser.skillArea;
			this.edtRemark.Text=aUser.remark;
			this.edtInfo.Text = aUser.exInfo;
			try
			{
				// orderNo is used directly as an index into the three items. A value outside -1..2
				// throws ArgumentOutOfRangeException, which is caught here, leaving no selection.
				this.cbxBorK.SelectedIndex=aUser.orderNo;
			}
			catch{}
			try
			{
				this.cbxRemark1.SelectedIndex=aUser.exInt;
			}
			catch{}
			// cbxMotherLan uses the Simple style, so any stored text shows even when it is not in
			// the list.
			this.cbxMotherLan.Text=aUser.exString;
			#endregion

			#region 扩展个信息
			// The user-name check ignores case. The panel stays hidden when the viewed user is the
			// logged-in user.
			bool dispAdduser = (Global.UserName.ToLower() == "admin") && (!Global.IsManagerCanManageOtherUser) && (this.UserId != Global.UserId);


			this.pnlAdduser.Visible = dispAdduser;
			if(dispAdduser)
			{
				// addUser holds a user id. When no user matches it, a fixed fallback text is shown
				// instead of a name.
				model.User user = Global.netUserEngine.GetUserById(aUser.addUser);
				if(user != null)
				{
					this.edtAddUser.Text = user.trueName;
				}
				else
				{
					this.edtAddUser.Text = "未知";
				}
			}

			try
			{
				// For example, "A;B;C;D" fills all four fields. "A;B" fills two, then throws on
				// index 2, and the catch keeps what was set. A null exInfo throws before any field
				// is set. Text without ';' leaves these fields untouched.
				if(aUser.exInfo.IndexOf(";")>=0)
				{
					string[] exInfos = aUser.exInfo.Split(';');
					this.edtUserCode.Text = exInfos[0].Trim();
					this.edtBankName.Text = exInfos[1].Trim();	
					this.edtBankNumber.Text = exInfos[2].Trim();	
					this.edtBankUserName.Text = exInfos[3].Trim();	
				}
			}
			catch{}

			#endregion
		}
	   
		/// <summary>
		/// A linear scan that selects the first item whose mapped type equals types and then stops.
		/// With no match, the selection is left as it was.
		/// </summary>
		private void SetUserType(ComboBox cbx, int types)
		{
			string strTypes="";
			for(int i=0; i<cbx.Items.Count; i++)
			{
				strTypes = cbx.Items[i].ToString();
				if(Global.GetUserType(strTypes) == types)
				{
					cbx.SelectedIndex = i;
					return;
				}
			}
		}
		/// <summary>
		/// Maps the current text back to a type code through Global.GetUserType. The initial 0 is
		/// always overwritten.
		/// </summary>
		private int GetUserType(ComboBox cbx)
		{
			int aType=0;
			aType = Global.GetUserType(cbx.Text);		
			return aType;
		}

		private void btnChangeAddUser_Click(object sender, System.EventArgs e)
		{
			frmChangeAddUser frmChangeManager = new frmChangeAddUser();
			frmChangeManager.UserId = this.UserId;
			frmChangeManager.AddUser = this.ViewUser.id;
			// A manager change updates both the display and ViewUser. If this form was opened with
			// ShowDialog, setting DialogResult also closes it.
			if(frmChangeManager.ShowDialog() == DialogResult.OK)
			{
				this.edtAddUser.Text = frmChangeManager.ManagerTrueName;
				this.ViewUser.addUser = frmChangeManager.AddUser;
				this.DialogResult = DialogResult.OK;
			}
		}

		private void lblConfirmPassword_Click(object sender, System.EventArgs e)
		{
			
		}

		private void lblPassword_Click(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// The button is created hidden. When shown, it opens the extended-user form for the same
		/// user in view mode.
		/// </summary>
		private void btnMore_Click(object sender, System.EventArgs e)
		{
			frmAddUserEX_OBVOTOR frmUser = new frmAddUserEX_OBVOTOR();
			frmUser.UserId = this.UserId;
			frmUser.UserName = this.edtUserName.Text;
			frmUser.IsView = true;
			frmUser.ShowDialog();
		}

		private void cbxTypes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

	}
}
