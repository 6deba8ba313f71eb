/*
 * Collects a new user's account and profile fields in a dialog, validates them and stores the user
 * through Global.netUserEngine. On load, the role list, the preset password and the mother-tongue
 * list are chosen from Global.VerCode and Global.IsEanbleCustomerManager. Changing the role shows
 * or hides the translation-mode combo and the web registration-name panel. Pressing OK checks the
 * fields, admin permission and name uniqueness, then adds the user. If a web name was given it
 * writes or updates the user's extra record, raises AddFinished with the saved user, and for the
 * YP edition grants right codes by role before closing with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Trans;
using model;
namespace TransServer
{
	/// <summary>
	/// frmAddUser 的摘要说明。
	/// </summary>
	public class frmAddUser : System.Windows.Forms.Form
	{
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
		/// <summary>
		/// Offers written, spoken or both translation modes. It is shown only for role types 0 and
		/// 2 by cbxTypes_SelectedIndexChanged, and is reset to its first entry on every role
		/// change.
		/// </summary>
		private System.Windows.Forms.ComboBox cbxBorK;
		/// <summary>
		/// Hidden at load; made visible only for role types 10 and 11. btnOk_Click reads
		/// edtWebUserName only while this panel is visible.
		/// </summary>
		private System.Windows.Forms.Panel pnlWebUserName;
		private System.Windows.Forms.TextBox edtWebUserName;
        private Label label1;
        /// <summary>
        /// MethodImplOptions.Synchronized makes add and remove lock on this form instance, so
        /// handlers can be attached or detached from other threads without losing updates to h.
        /// </summary>
        public event AddHandle AddFinished
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { h += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { h -= value; }
        }

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Backing delegate for AddFinished. It stays null until a handler subscribes, which is why
        /// btnOk_Click checks it before invoking.
        /// </summary>
        AddHandle h = null;
		public frmAddUser()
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
			// Managed components are released only on an explicit Dispose call, not from the
			// finalizer path.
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
            this.pnlWebUserName = new System.Windows.Forms.Panel();
            this.edtWebUserName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxBorK = new System.Windows.Forms.ComboBox();
            this.btnMore = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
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
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.edtInfo = new System.Windows.Forms.TextBox();
            this.edtRemark = new System.Windows.Forms.TextBox();
            this.lnlRemark = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.pnlWebUserName.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lblRemark1);
            this.pnlMain.Controls.Add(this.pnlWebUserName);
            this.pnlMain.Controls.Add(this.cbxRemark1);
            this.pnlMain.Controls.Add(this.cbxBorK);
            this.pnlMain.Controls.Add(this.btnMore);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Controls.Add(this.lblInfo);
            this.pnlMain.Controls.Add(this.edtInfo);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(437, 415);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlWebUserName
            // 
            this.pnlWebUserName.Controls.Add(this.edtWebUserName);
            this.pnlWebUserName.Controls.Add(this.label1);
            this.pnlWebUserName.Location = new System.Drawing.Point(487, 127);
            this.pnlWebUserName.Name = "pnlWebUserName";
            this.pnlWebUserName.Size = new System.Drawing.Size(185, 28);
            this.pnlWebUserName.TabIndex = 46;
            this.pnlWebUserName.Visible = false;
            // 
            // edtWebUserName
            // 
            this.edtWebUserName.Location = new System.Drawing.Point(71, 4);
            this.edtWebUserName.MaxLength = 20;
            this.edtWebUserName.Name = "edtWebUserName";
            this.edtWebUserName.Size = new System.Drawing.Size(108, 21);
            this.edtWebUserName.TabIndex = 45;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(-4, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 23);
            this.label1.TabIndex = 44;
            this.label1.Text = "网站注册名";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxBorK
            // 
            this.cbxBorK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBorK.Items.AddRange(new object[] {
            "笔译",
            "口译",
            "笔译+口译"});
            this.cbxBorK.Location = new System.Drawing.Point(636, 202);
            this.cbxBorK.Name = "cbxBorK";
            this.cbxBorK.Size = new System.Drawing.Size(103, 20);
            this.cbxBorK.TabIndex = 44;
            // 
            // btnMore
            // 
            this.btnMore.Location = new System.Drawing.Point(487, 337);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(75, 23);
            this.btnMore.TabIndex = 4;
            this.btnMore.Text = "更多";
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // groupBox1
            // 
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
            this.groupBox1.Controls.Add(this.edtRemark);
            this.groupBox1.Controls.Add(this.lnlRemark);
            this.groupBox1.Controls.Add(this.edtSkillArea);
            this.groupBox1.Controls.Add(this.lblSkillArea);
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
            this.groupBox1.Location = new System.Drawing.Point(20, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(392, 350);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // lblRemark1
            // 
            this.lblRemark1.Location = new System.Drawing.Point(476, 284);
            this.lblRemark1.Name = "lblRemark1";
            this.lblRemark1.Size = new System.Drawing.Size(63, 24);
            this.lblRemark1.TabIndex = 43;
            this.lblRemark1.Text = "类型";
            this.lblRemark1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxRemark1
            // 
            this.cbxRemark1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRemark1.Enabled = false;
            this.cbxRemark1.Items.AddRange(new object[] {
            "专职(内部)",
            "兼职(外部)"});
            this.cbxRemark1.Location = new System.Drawing.Point(547, 285);
            this.cbxRemark1.Name = "cbxRemark1";
            this.cbxRemark1.Size = new System.Drawing.Size(103, 20);
            this.cbxRemark1.TabIndex = 42;
            // 
            // lblMotherLan
            // 
            this.lblMotherLan.Location = new System.Drawing.Point(192, 124);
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
            this.cbxMotherLan.Location = new System.Drawing.Point(266, 125);
            this.cbxMotherLan.Name = "cbxMotherLan";
            this.cbxMotherLan.Size = new System.Drawing.Size(103, 20);
            this.cbxMotherLan.TabIndex = 40;
            this.cbxMotherLan.Text = "中文";
            // 
            // lblaSex
            // 
            this.lblaSex.ForeColor = System.Drawing.Color.Red;
            this.lblaSex.Location = new System.Drawing.Point(372, 96);
            this.lblaSex.Name = "lblaSex";
            this.lblaSex.Size = new System.Drawing.Size(8, 10);
            this.lblaSex.TabIndex = 39;
            this.lblaSex.Text = "*";
            // 
            // lblaPwd2
            // 
            this.lblaPwd2.ForeColor = System.Drawing.Color.Red;
            this.lblaPwd2.Location = new System.Drawing.Point(372, 63);
            this.lblaPwd2.Name = "lblaPwd2";
            this.lblaPwd2.Size = new System.Drawing.Size(8, 10);
            this.lblaPwd2.TabIndex = 38;
            this.lblaPwd2.Text = "*";
            // 
            // lblaTrueName
            // 
            this.lblaTrueName.ForeColor = System.Drawing.Color.Red;
            this.lblaTrueName.Location = new System.Drawing.Point(179, 96);
            this.lblaTrueName.Name = "lblaTrueName";
            this.lblaTrueName.Size = new System.Drawing.Size(8, 10);
            this.lblaTrueName.TabIndex = 37;
            this.lblaTrueName.Text = "*";
            // 
            // lblaPwd1
            // 
            this.lblaPwd1.ForeColor = System.Drawing.Color.Red;
            this.lblaPwd1.Location = new System.Drawing.Point(180, 60);
            this.lblaPwd1.Name = "lblaPwd1";
            this.lblaPwd1.Size = new System.Drawing.Size(8, 10);
            this.lblaPwd1.TabIndex = 36;
            this.lblaPwd1.Text = "*";
            // 
            // lblaTypes
            // 
            this.lblaTypes.ForeColor = System.Drawing.Color.Red;
            this.lblaTypes.Location = new System.Drawing.Point(371, 29);
            this.lblaTypes.Name = "lblaTypes";
            this.lblaTypes.Size = new System.Drawing.Size(8, 10);
            this.lblaTypes.TabIndex = 35;
            this.lblaTypes.Text = "*";
            // 
            // lblaUserName
            // 
            this.lblaUserName.ForeColor = System.Drawing.Color.Red;
            this.lblaUserName.Location = new System.Drawing.Point(180, 30);
            this.lblaUserName.Name = "lblaUserName";
            this.lblaUserName.Size = new System.Drawing.Size(8, 10);
            this.lblaUserName.TabIndex = 34;
            this.lblaUserName.Text = "*";
            // 
            // lblEMail
            // 
            this.lblEMail.Location = new System.Drawing.Point(12, 308);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(55, 23);
            this.lblEMail.TabIndex = 31;
            this.lblEMail.Text = "电子邮箱";
            this.lblEMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtEMail
            // 
            this.edtEMail.Location = new System.Drawing.Point(72, 308);
            this.edtEMail.MaxLength = 50;
            this.edtEMail.Name = "edtEMail";
            this.edtEMail.Size = new System.Drawing.Size(296, 21);
            this.edtEMail.TabIndex = 9;
            // 
            // edtSkillArea
            // 
            this.edtSkillArea.Location = new System.Drawing.Point(72, 158);
            this.edtSkillArea.MaxLength = 100;
            this.edtSkillArea.Name = "edtSkillArea";
            this.edtSkillArea.Size = new System.Drawing.Size(298, 21);
            this.edtSkillArea.TabIndex = 12;
            // 
            // lblSkillArea
            // 
            this.lblSkillArea.Location = new System.Drawing.Point(10, 158);
            this.lblSkillArea.Name = "lblSkillArea";
            this.lblSkillArea.Size = new System.Drawing.Size(55, 23);
            this.lblSkillArea.TabIndex = 28;
            this.lblSkillArea.Text = "专长领域";
            this.lblSkillArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtLanguage
            // 
            this.edtLanguage.Location = new System.Drawing.Point(72, 125);
            this.edtLanguage.MaxLength = 50;
            this.edtLanguage.Name = "edtLanguage";
            this.edtLanguage.Size = new System.Drawing.Size(105, 21);
            this.edtLanguage.TabIndex = 11;
            this.edtLanguage.Text = "英语 中文";
            // 
            // lblLanguage
            // 
            this.lblLanguage.Location = new System.Drawing.Point(11, 124);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(55, 23);
            this.lblLanguage.TabIndex = 26;
            this.lblLanguage.Text = "语言";
            this.lblLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPhone
            // 
            this.edtPhone.Location = new System.Drawing.Point(72, 276);
            this.edtPhone.MaxLength = 100;
            this.edtPhone.Name = "edtPhone";
            this.edtPhone.Size = new System.Drawing.Size(183, 21);
            this.edtPhone.TabIndex = 10;
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(10, 280);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(56, 15);
            this.lblPhone.TabIndex = 16;
            this.lblPhone.Text = "联系电话";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtZip
            // 
            this.edtZip.Location = new System.Drawing.Point(298, 276);
            this.edtZip.MaxLength = 20;
            this.edtZip.Name = "edtZip";
            this.edtZip.Size = new System.Drawing.Size(69, 21);
            this.edtZip.TabIndex = 8;
            // 
            // lblZip
            // 
            this.lblZip.Location = new System.Drawing.Point(248, 276);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(46, 23);
            this.lblZip.TabIndex = 14;
            this.lblZip.Text = "邮编";
            this.lblZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(11, 245);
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
            this.cbxSex.Location = new System.Drawing.Point(265, 91);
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
            this.cbxTypes.Location = new System.Drawing.Point(266, 24);
            this.cbxTypes.Name = "cbxTypes";
            this.cbxTypes.Size = new System.Drawing.Size(102, 20);
            this.cbxTypes.TabIndex = 2;
            this.cbxTypes.SelectedIndexChanged += new System.EventHandler(this.cbxTypes_SelectedIndexChanged);
            // 
            // lblTypes
            // 
            this.lblTypes.Location = new System.Drawing.Point(199, 24);
            this.lblTypes.Name = "lblTypes";
            this.lblTypes.Size = new System.Drawing.Size(56, 23);
            this.lblTypes.TabIndex = 10;
            this.lblTypes.Text = "用户类别";
            this.lblTypes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtAddress
            // 
            this.edtAddress.Location = new System.Drawing.Point(72, 249);
            this.edtAddress.MaxLength = 100;
            this.edtAddress.Name = "edtAddress";
            this.edtAddress.Size = new System.Drawing.Size(296, 21);
            this.edtAddress.TabIndex = 7;
            // 
            // lblSex
            // 
            this.lblSex.Location = new System.Drawing.Point(192, 90);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(63, 24);
            this.lblSex.TabIndex = 8;
            this.lblSex.Text = "用户性别";
            this.lblSex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTrueName
            // 
            this.edtTrueName.Location = new System.Drawing.Point(72, 90);
            this.edtTrueName.MaxLength = 20;
            this.edtTrueName.Name = "edtTrueName";
            this.edtTrueName.Size = new System.Drawing.Size(104, 21);
            this.edtTrueName.TabIndex = 5;
            // 
            // lblTrueName
            // 
            this.lblTrueName.Location = new System.Drawing.Point(10, 91);
            this.lblTrueName.Name = "lblTrueName";
            this.lblTrueName.Size = new System.Drawing.Size(56, 23);
            this.lblTrueName.TabIndex = 6;
            this.lblTrueName.Text = "用户姓名";
            this.lblTrueName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtConfirmPassword
            // 
            this.edtConfirmPassword.Location = new System.Drawing.Point(266, 57);
            this.edtConfirmPassword.MaxLength = 20;
            this.edtConfirmPassword.Name = "edtConfirmPassword";
            this.edtConfirmPassword.PasswordChar = '*';
            this.edtConfirmPassword.Size = new System.Drawing.Size(102, 21);
            this.edtConfirmPassword.TabIndex = 4;
            // 
            // lblConfirmPassword
            // 
            this.lblConfirmPassword.Location = new System.Drawing.Point(195, 56);
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            this.lblConfirmPassword.Size = new System.Drawing.Size(60, 23);
            this.lblConfirmPassword.TabIndex = 4;
            this.lblConfirmPassword.Text = "确认密码";
            this.lblConfirmPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPassword
            // 
            this.edtPassword.Location = new System.Drawing.Point(72, 55);
            this.edtPassword.MaxLength = 20;
            this.edtPassword.Name = "edtPassword";
            this.edtPassword.PasswordChar = '*';
            this.edtPassword.Size = new System.Drawing.Size(104, 21);
            this.edtPassword.TabIndex = 3;
            // 
            // edtUserName
            // 
            this.edtUserName.Location = new System.Drawing.Point(72, 24);
            this.edtUserName.MaxLength = 20;
            this.edtUserName.Name = "edtUserName";
            this.edtUserName.Size = new System.Drawing.Size(104, 21);
            this.edtUserName.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(10, 57);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(55, 23);
            this.lblPassword.TabIndex = 1;
            this.lblPassword.Text = "密码";
            this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUserName
            // 
            this.lblUserName.Location = new System.Drawing.Point(12, 24);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(54, 23);
            this.lblUserName.TabIndex = 0;
            this.lblUserName.Text = "用户名";
            this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(315, 373);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(210, 373);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(30, 507);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(56, 15);
            this.lblInfo.TabIndex = 33;
            this.lblInfo.Text = "扩展信息";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtInfo
            // 
            this.edtInfo.Location = new System.Drawing.Point(92, 504);
            this.edtInfo.MaxLength = 500;
            this.edtInfo.Name = "edtInfo";
            this.edtInfo.Size = new System.Drawing.Size(296, 21);
            this.edtInfo.TabIndex = 32;
            // 
            // edtRemark
            // 
            this.edtRemark.Location = new System.Drawing.Point(72, 190);
            this.edtRemark.MaxLength = 500;
            this.edtRemark.Multiline = true;
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.Size = new System.Drawing.Size(297, 48);
            this.edtRemark.TabIndex = 13;
            // 
            // lnlRemark
            // 
            this.lnlRemark.Location = new System.Drawing.Point(2, 189);
            this.lnlRemark.Name = "lnlRemark";
            this.lnlRemark.Size = new System.Drawing.Size(64, 17);
            this.lnlRemark.TabIndex = 25;
            this.lnlRemark.Text = "备注\r\n";
            this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmAddUser
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(437, 415);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmAddUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "增加用户";
            this.Load += new System.EventHandler(this.frmAddUser_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlWebUserName.ResumeLayout(false);
            this.pnlWebUserName.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Closes without saving anything. A caller using ShowDialog sees DialogResult.Cancel.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Builds a model.User from the trimmed inputs and stops at the first failed check with a
		/// warning box, leaving the dialog open. The order of steps matters: uniqueness is checked
		/// before AddUser, the id returned by AddUser is needed by the extra record, the event and
		/// the right grants, and AddFinished fires before any rights are written.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			model.User m_user = new model.User();
			m_user.name=this.edtUserName.Text.Trim();
			m_user.password=this.edtPassword.Text.Trim();
			m_user.trueName=this.edtTrueName.Text.Trim();
			// Because the fields are trimmed, input of only spaces counts as empty here.
			if(m_user.name.Length<1)
			{
				MessageBox.Show("用户名不能为空，请输入！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			if(m_user.password.Length<1)
			{
				MessageBox.Show("密码不能为空，请输入！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			if(m_user.trueName.Length<1)
			{
				MessageBox.Show("用户姓名不能为空，请输入！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			// The confirmation is compared after trimming too, so "abc " and "abc" match.
			if(m_user.password!=this.edtConfirmPassword.Text.Trim())
			{
				MessageBox.Show("两次输入密码不同，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			
			m_user.types=this.GetUserType(this.cbxTypes);
			// Role type 1 may be created only when the logged-in user's name is "admin", compared
			// case-insensitively, e.g. "Admin" passes.
			if(m_user.types==1 && Global.User.name.ToLower()!="admin")
			{
				MessageBox.Show("没有权限增加管理员！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			m_user.sex=Global.GetUserSexName(this.cbxSex.SelectedIndex);
			m_user.address=this.edtAddress.Text.Trim();
			m_user.zip=this.edtZip.Text.Trim();
			m_user.phone=this.edtPhone.Text.Trim();
			m_user.email=this.edtEMail.Text.Trim();
			m_user.title=this.edtLanguage.Text.Trim();
			m_user.skillArea=this.edtSkillArea.Text.Trim();
			m_user.remark=this.edtRemark.Text.Trim();
			m_user.exInfo=this.edtInfo.Text.Trim();
			// The creation time is stored as text in sortable 24-hour form, e.g. "2024-03-05
			// 14:07:09" style.
			m_user.createDate=DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			m_user.addUser=Global.UserId;
            m_user.exInt = 0;
            // Stores the visible text of the mother-tongue combo. When Language objects were
            // loaded, this is their name property, set through DisplayMember.
            m_user.exString = cbxMotherLan.Text;
			m_user.companyId=Global.CompanyId;

			// Single quotes are doubled so the name fits inside the quoted literal of the
			// condition. For example, O'Neil becomes name='O''Neil'.
			string sWhere = string.Format("name='{0}'", m_user.name.Replace("'", "''"));
            int nCount = Global.netUserEngine.GetUserCountByCondition(sWhere);
            if (nCount > 0)
            {
                MessageBox.Show("用户名称重复！请输入其它用户名。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
			// The TWIN edition also asks a second engine. Any exception from it is swallowed, and
			// the add continues as if the name were free.
			if(Global.VerCode=="TWIN")
			{
				bool bExist=false;
				bool bIsReaders=false;
				try
				{
					Global.TWinEngine.IsUserExists(m_user.name, out bExist, out bIsReaders);
					if(bExist)
					{
						MessageBox.Show("用户名已存在！请输入其它用户名。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
						return;
					}
				}
				catch{}
			}


            if (pnlWebUserName.Visible)
            {
                string sWebUserName = edtWebUserName.Text.Trim();
                if (sWebUserName.Length > 0)
                {
                    // The web registration name must differ from the user name ignoring case, e.g.
                    // "Tom" and "tom" are rejected together.
                    if (m_user.name.ToLower() == sWebUserName.ToLower())
                    {
                        MessageBox.Show("用户名和网站注册名不能相同！请修改。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
            }

            // A negative return means failure. Otherwise the value is taken as the new user's id
            // and copied into m_user.id for every later step.
            int nTrnRet = Global.netUserEngine.AddUser(m_user);
			if(nTrnRet<0)
			{
				MessageBox.Show("增加失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			m_user.id=nTrnRet;

            if (pnlWebUserName.Visible)
            {
                string sWebUserName = edtWebUserName.Text.Trim();
                if (sWebUserName.Length > 0)
                {
                    // Upserts the extra record keyed by user name. If one exists, the first match
                    // is loaded and its other fields are kept. Only userName, trueName and
                    // exStringW are overwritten before it is modified or added.
                    string sWhereEx = string.Format("userName='{0}'", m_user.name.Replace("'", "''"));
                    model.UserEx muser = new model.UserEx();
                    int nCountEx = Global.netUserEngine.GetUserExCountByCondition(sWhereEx);
                    if (nCountEx > 0)
                    {
                        muser = Global.netUserEngine.GetUserExByCondition(sWhereEx)[0];
                    }
                    muser.userName = m_user.name;
                    muser.trueName = m_user.trueName;
                    muser.exStringW = sWebUserName;

                    if (nCountEx > 0)
                    {
                        Global.netUserEngine.ModifyUserEx(muser);
                    }
                    else
                    {
                        Global.netUserEngine.AddUserEx(muser);
                    }
                }
            }

            // Subscribers receive the same m_user object, already carrying the new id.
            if (h != null)
            {
                h(this, new AddEventArgs(m_user));
            }

            // The wait cursor is restored in finally, whatever happens. Exceptions while granting
            // rights are swallowed, so the success message still appears even if some grants
            // failed.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
				if(Global.VerCode=="YP")
				{
					if(m_user.types==0)
					{
						if(m_user.exInt==0)
						{
							Global.netUserEngine.SetIsUserCanIMWithEveryone(m_user.id.ToString(), true);
						}
						else
						{
							Global.netUserEngine.SetIsUserCanIMWithEveryone(m_user.id.ToString(), false);
						}
						AddUserRight(m_user.id, "2001", 1);
						AddUserRight(m_user.id, "3001", 1);
						AddUserRight(m_user.id, "4001", 1);
					}
					if(m_user.types==2)
					{
						if(m_user.exInt==0)
						{
							Global.netUserEngine.SetIsUserCanIMWithEveryone(m_user.id.ToString(), true);
						}
						else
						{
							Global.netUserEngine.SetIsUserCanIMWithEveryone(m_user.id.ToString(), false);
						}
						AddUserRight(m_user.id, "2001", 1);
						AddUserRight(m_user.id, "2002", 1);
						AddUserRight(m_user.id, "2003", 1);
						AddUserRight(m_user.id, "3001", 1);
						AddUserRight(m_user.id, "3002", 1);
						AddUserRight(m_user.id, "3003", 1);
						AddUserRight(m_user.id, "4001", 1);
						AddUserRight(m_user.id, "4002", 1);
						AddUserRight(m_user.id, "4003", 1);
					}
					// Role types 1 and 10 get the widest grant: the codes of type 2 plus the 1xxx,
					// x000 and 9xxx codes, three per-user settings keyed by "<id>_..." and the
					// flag that frees them from project-bound translation.
					if(m_user.types==1|m_user.types==10)
					{
						Global.netUserEngine.SetIsUserCanIMWithEveryone(m_user.id.ToString(), true);
						AddUserRight(m_user.id, "2001", 1);
						AddUserRight(m_user.id, "2002", 1);
						AddUserRight(m_user.id, "2003", 1);
						AddUserRight(m_user.id, "3001", 1);
						AddUserRight(m_user.id, "3002", 1);
						AddUserRight(m_user.id, "3003", 1);
						AddUserRight(m_user.id, "4001", 1);
						AddUserRight(m_user.id, "4002", 1);
						AddUserRight(m_user.id, "4003", 1);
						AddUserRight(m_user.id, "1001", 1);
						AddUserRight(m_user.id, "1002", 1);
						AddUserRight(m_user.id, "1003", 1);
						AddUserRight(m_user.id, "2000", 1);
						AddUserRight(m_user.id, "3000", 1);
						AddUserRight(m_user.id, "4000", 1);
						AddUserRight(m_user.id, "9001", 1);
						AddUserRight(m_user.id, "9002", 1);
						AddUserRight(m_user.id, "9004", 1);
						AddUserRight(m_user.id, "9005", 1);

                        string sSettingKey;
                        sSettingKey = m_user.id.ToString() + "_IsCanSetNetDatabaseBySelf";
                        Global.netEngine.SetSettingValue(sSettingKey, "1");
                        sSettingKey = m_user.id.ToString() + "_IsUserEnableManagerNetDB";
                        Global.netEngine.SetSettingValue(sSettingKey, "1");
                        sSettingKey = m_user.id.ToString() + "_IsCanMarkProject";
                        Global.netEngine.SetSettingValue(sSettingKey, "1");

                        Global.netUserEngine.SetIsUserMustTransWithProject(m_user.name.ToString(), false);
                    }
				}
			}
			catch
			{
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}

			MessageBox.Show("增加成功！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		/// <summary>
		/// Wraps one grant in a model.Right and returns the engine's success flag.
		/// </summary>
		private bool AddUserRight(int userId, string rightCode, int rightValue)
		{
			bool bTrnRet=false;
			model.Right m_right=new model.Right();
			m_right.userId=userId;
			m_right.rightCode=rightCode;
			m_right.rightValue=rightValue;
			bTrnRet=Global.netUserEngine.AddUserRight(m_right);
			return bTrnRet;
		}

		private void frmAddUser_Load(object sender, System.EventArgs e)
		{
            // The panel is hidden first; selecting a role later in this method may show it again
            // through SelectedIndexChanged.
            pnlWebUserName.Visible = false;
            string sPwd="";
            if(Global.VerCode=="YP")
            {
                // YP editions prefill both password boxes with a preset password, so OK passes the
                // empty and mismatch checks unless the user edits one box. Other editions start
                // with both boxes empty.
                sPwd="<DEFAULT_PASSWORD>";
                lblSkillArea.Text="译员领域";
            }
			try
			{
				// Each later block overwrites the earlier lists for its edition. TMS meets both
				// the TWIN|TMS test and its own test, so its own lists win. Within OBVOTOR only the
				// last assignment to txt2 is used.
				string txt1="管理员,项目经理,一般译员,高级译员";
				string txt2="管理员,项目经理,一般译员,高级译员,客户经理,客户主管,客户专员";
				if(Global.VerCode!="YP")
				{
					txt1="一般用户,管理员,项目管理员,审校员,财务";
					txt2="一般用户,管理员,项目管理员,客户管理员,审校员,财务";
				}
				if(Global.VerCode=="OBVOTOR")
				{
					txt1="一般用户(译员),管理员,项目总控,项目经理,,审校员,财务";
					txt2="一般用户(译员),管理员,项目总控,项目经理,客户经理,审校员,财务";
					txt2="一般用户,管理员,项目总控,项目经理,客户经理,客户主管,客户专员,审校员,财务";
                    txt2 = "一般用户(译员),管理员,项目总控,项目经理,客户经理,客户主管,客户专员,审校员,排版员,质控员,财务";
                    txt2 = "一般用户(译员),管理员,项目总控,项目经理,客户经理,客户主管,客户专员,译员开发,审校员,排版员,质控员,财务";
                    txt2 = "一般用户(译员),管理员,项目总控,项目经理,客户经理,客户主管,客户专员,译员开发,审校员,排版员,质控员,人事经理,财务";

				}
				if(Global.VerCode=="TWIN" | Global.VerCode=="TMS")
				{
                    txt1 = "一般用户(译员),管理员,项目总控,项目经理,审校员,财务";
                    txt2 = "管理员,项目总控,项目经理,客户经理,客户主管,客户专员,译员开发,一般用户,审校员,排版员,质控员,财务";
				}

                if (Global.VerCode == "TMS")
				{
                    txt1 = "一般用户(译员),管理员,项目总控,项目经理,审校员,财务";
                    txt2 = "管理员,客户经理,客户专员,项目总管,项目经理,译员开发,一般用户(译员),审校员,排版员,质控员,财务";
				}

                if (Global.VerCode == "CAT")
                {
                    txt1 = "管理员,一般用户,审校员";
                    txt2 = "管理员,一般用户,审校员";
                }

				// With customer management enabled, the longer list txt2 replaces txt1. Only one
				// of the two lists ever reaches the combo.
				if(Global.IsEanbleCustomerManager)
				{
					txt1=txt2;
				}
				this.cbxTypes.Items.Clear();
				// Empty entries from a doubled comma, as in the OBVOTOR txt1, become blank items
				// in the list.
				this.cbxTypes.Items.AddRange(txt1.Split(','));
			}
			catch{}
			this.edtPassword.Text=sPwd;
            this.edtConfirmPassword.Text = sPwd;
			// Selecting the default role fires cbxTypes_SelectedIndexChanged, which sets the mode
			// combo and web-name panel to match.
			this.SetUserType(this.cbxTypes, 1);
			this.cbxSex.SelectedIndex=0;
            cbxRemark1.SelectedIndex = 0;

            // Replaces the designer's fixed language names with Global.Languages. If that array is
            // null or empty, the designer list and its default text stay.
            AddLanguagesToComboBox(Global.Languages, cbxMotherLan, true);
            cbxBorK.SelectedIndex = 0;
		}
		/// <summary>
		/// Selects the first item whose text Global.GetUserType maps to the given type, e.g. the
		/// "管理员" entry for type 1. If none matches, the selection is left unchanged.
		/// </summary>
		private void SetUserType(ComboBox cbx, int types)
		{
			string sTxt="";
			for(int i=0; i<cbx.Items.Count; i++)
			{
				sTxt=cbx.Items[i].ToString();
				if(Global.GetUserType(sTxt)==types)
				{
					cbx.SelectedIndex=i;
					return;
				}
			}
		}
		/// <summary>
		/// Maps the combo's current text, not its index, to a type code, so the mapping depends
		/// only on the item wording from frmAddUser_Load.
		/// </summary>
		private int GetUserType(ComboBox cbx)
		{
			int nTrnRet=0;
			nTrnRet=Global.GetUserType(cbx.Text);
			return nTrnRet;
		}

		private void groupBox1_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void btnMore_Click(object sender, System.EventArgs e)
		{
			// Toggles between the two heights: 442 becomes 515 and 515 becomes 442. The taller
			// form exposes the lower part of pnlMain, where lblInfo and edtInfo sit below the OK
			// and Cancel buttons.
			if(this.Height>450)
			{
				this.Height=442;
			}
			else
			{
				this.Height=515;
			}
		}

		private void cbxTypes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int nType = this.GetUserType(this.cbxTypes);
            // Both branches disable cbxRemark1 and reset it to its first entry, so only the
            // visibility of cbxBorK depends on the role.
            if (nType == 0 | nType == 2)
            {
                cbxRemark1.Enabled = false; 
                cbxRemark1.SelectedIndex = 0;
                cbxBorK.Visible = true;
                cbxBorK.SelectedIndex = 0;
            }
            else
            {
                cbxRemark1.Enabled = false; 
                cbxRemark1.SelectedIndex = 0;
                cbxBorK.Visible = false;
                cbxBorK.SelectedIndex = 0;
            }

            // Only types 10 and 11 ask for a web registration name. Switching away hides the
            // panel, but its typed text is kept.
            if (nType == 10 | nType == 11)
            {
                pnlWebUserName.Visible = true;
            }
            else
            {
                pnlWebUserName.Visible = false;
            }
		}


        public void AddLanguagesToComboBox(model.Language[] lans, System.Windows.Forms.ComboBox cbx, bool bClear)
        {
            // A null argument or an empty array returns early, leaving the combo untouched even
            // when bClear is true.
            if (lans == null || cbx == null) return;
            if (lans.Length < 1) return;
            // Items are the Language objects themselves. DisplayMember makes the combo show and
            // report each object's name property as its text.
            cbx.DisplayMember = "name";
            if (bClear)
            {
                cbx.Items.Clear();
            }

            cbx.Items.AddRange(lans);
        }
		/// <summary>
		/// EventArgs
		/// </summary>
		public class AddEventArgs : EventArgs
		{
			private model.User _user;
			public AddEventArgs(model.User user)
			{
				// The user is held by reference and exposed read-only through the user property,
				// so handlers see the same object btnOk_Click filled in.
				this._user=user;
			}
			/// <summary>
			/// User
			/// </summary>
			public model.User user
			{
				get { return _user; }
			}

		}
		/// <summary>
		/// EventHandler
		/// </summary>
		public delegate void AddHandle(object sender,AddEventArgs e);

	}
}
