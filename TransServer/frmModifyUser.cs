/*
 * A Windows Forms dialog that edits one existing user record. It loads the record selected by the
 * public UserId, fills the edit controls from it, and on OK writes the edited values back through
 * Global.netUserEngine. The Load handler fills the user-type, language and company lists before
 * choosing values in them, because SetUserType and SelectCompanyItemById only search items already
 * present. edtInfo holds a semicolon-joined copy of edtUserCode, edtBankName, edtBankNumber and
 * edtBankUserName, rebuilt by one shared TextChanged handler and split apart again in Load.
 * Callers set UserId before showing the form; after a successful save, ModifyFinished carries the
 * updated User and DialogResult becomes OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using model;
using LocalService;
namespace TransServer
{
	/// <summary>
	/// frmModifyUser 摘要说明。
	/// </summary>
	public class frmModifyUser : System.Windows.Forms.Form
	{
        /// <summary>
        /// Signature for ModifyFinished; the sender is this form.
        /// </summary>
        public delegate void ModifyHandle(object sender, ModifyEventArgs e);

        /// <summary>
        /// Read-only wrapper around the User instance that was just passed to ModifyUser.
        /// </summary>
        public class ModifyEventArgs : System.EventArgs
        {
            private User _user;

            public ModifyEventArgs(User user)
            {
                _user = user;
            }

            public User user
            {
                get { return _user; }
            }
        }

        /// <summary>
        /// Raised only from btnOk_Click, after ModifyUser returns true and before the dialog
        /// closes.
        /// </summary>
        public event ModifyHandle ModifyFinished;

		private System.Windows.Forms.Panel pnlMain;
        /// <summary>
        /// Must be set before the form loads; if GetUserById finds no user, Load leaves every field
        /// empty and OK does nothing.
        /// </summary>
        public int UserId = -1;
        private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnCancel;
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
		/// <summary>
		/// Placed at y=594, below the 541-pixel client area, so it is not visible; it carries the
		/// joined identity and bank string that is saved as exInfo.
		/// </summary>
		private System.Windows.Forms.TextBox edtInfo;
		private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblRemark1;
        private System.Windows.Forms.ComboBox cbxRemark1;
        private System.Windows.Forms.Label lblMotherLan;
        private System.Windows.Forms.ComboBox cbxMotherLan;
        private System.Windows.Forms.Label lblEMail;
        private System.Windows.Forms.TextBox edtEMail;
        private System.Windows.Forms.TextBox edtSkillArea;
        private System.Windows.Forms.Label lblSkillArea;
        private System.Windows.Forms.TextBox edtLanguage;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.TextBox edtPhone;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.TextBox edtZip;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox edtAddress;
        private System.Windows.Forms.Button btnMore;
        /// <summary>
        /// Starts hidden and at x=550, outside the 503-pixel-wide client area; only Load can make
        /// it visible, and btnOk reads cbxCompany only when it is visible.
        /// </summary>
        private System.Windows.Forms.Panel pnlCompany;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.ComboBox cbxCompany;
        private System.Windows.Forms.TextBox edtBankUserName;
        private System.Windows.Forms.Label lblBankUserName;
        private System.Windows.Forms.TextBox edtBankNumber;
        private System.Windows.Forms.Label lblBankNumber;
        private System.Windows.Forms.TextBox edtBankName;
        private System.Windows.Forms.Label lblBankName;
        private System.Windows.Forms.TextBox edtUserCode;
        private System.Windows.Forms.Label lblUserCode;


        /// <summary>
        /// Its selected index is stored directly as user.orderNo, so the order of its three items
        /// is the stored encoding.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxBorK;

		private System.ComponentModel.Container components = null;

		public frmModifyUser()
		{
			InitializeComponent();
		}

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
		/// The four identity and bank text boxes all use edtUserCode_TextChanged, so editing any
		/// one of them rebuilds edtInfo.
		/// </summary>
		private void InitializeComponent()
		{
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlCompany = new System.Windows.Forms.Panel();
            this.lblCompany = new System.Windows.Forms.Label();
            this.cbxCompany = new System.Windows.Forms.ComboBox();
            this.edtBankUserName = new System.Windows.Forms.TextBox();
            this.lblBankUserName = new System.Windows.Forms.Label();
            this.edtBankNumber = new System.Windows.Forms.TextBox();
            this.lblBankNumber = new System.Windows.Forms.Label();
            this.edtBankName = new System.Windows.Forms.TextBox();
            this.lblBankName = new System.Windows.Forms.Label();
            this.edtUserCode = new System.Windows.Forms.TextBox();
            this.lblUserCode = new System.Windows.Forms.Label();
            this.btnMore = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.edtInfo = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbxBorK = new System.Windows.Forms.ComboBox();
            this.lblRemark1 = new System.Windows.Forms.Label();
            this.cbxRemark1 = new System.Windows.Forms.ComboBox();
            this.lblMotherLan = new System.Windows.Forms.Label();
            this.cbxMotherLan = new System.Windows.Forms.ComboBox();
            this.lblEMail = new System.Windows.Forms.Label();
            this.edtEMail = new System.Windows.Forms.TextBox();
            this.edtSkillArea = new System.Windows.Forms.TextBox();
            this.lblSkillArea = new System.Windows.Forms.Label();
            this.edtLanguage = new System.Windows.Forms.TextBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.edtPhone = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.edtZip = new System.Windows.Forms.TextBox();
            this.edtRemark = new System.Windows.Forms.TextBox();
            this.lnlRemark = new System.Windows.Forms.Label();
            this.lblZip = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.edtAddress = new System.Windows.Forms.TextBox();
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
            this.pnlMain.SuspendLayout();
            this.pnlCompany.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlCompany);
            this.pnlMain.Controls.Add(this.edtBankUserName);
            this.pnlMain.Controls.Add(this.lblBankUserName);
            this.pnlMain.Controls.Add(this.edtBankNumber);
            this.pnlMain.Controls.Add(this.lblBankNumber);
            this.pnlMain.Controls.Add(this.edtBankName);
            this.pnlMain.Controls.Add(this.lblBankName);
            this.pnlMain.Controls.Add(this.edtUserCode);
            this.pnlMain.Controls.Add(this.lblUserCode);
            this.pnlMain.Controls.Add(this.btnMore);
            this.pnlMain.Controls.Add(this.lblInfo);
            this.pnlMain.Controls.Add(this.edtInfo);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(503, 541);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlCompany
            // 
            this.pnlCompany.Controls.Add(this.lblCompany);
            this.pnlCompany.Controls.Add(this.cbxCompany);
            this.pnlCompany.Location = new System.Drawing.Point(550, 188);
            this.pnlCompany.Name = "pnlCompany";
            this.pnlCompany.Size = new System.Drawing.Size(192, 31);
            this.pnlCompany.TabIndex = 62;
            this.pnlCompany.Visible = false;
            // 
            // lblCompany
            // 
            this.lblCompany.Location = new System.Drawing.Point(11, 2);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(74, 24);
            this.lblCompany.TabIndex = 61;
            this.lblCompany.Text = "属于公司";
            this.lblCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxCompany
            // 
            this.cbxCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCompany.Location = new System.Drawing.Point(82, 5);
            this.cbxCompany.Name = "cbxCompany";
            this.cbxCompany.Size = new System.Drawing.Size(106, 20);
            this.cbxCompany.TabIndex = 60;
            // 
            // edtBankUserName
            // 
            this.edtBankUserName.Location = new System.Drawing.Point(359, 463);
            this.edtBankUserName.MaxLength = 20;
            this.edtBankUserName.Name = "edtBankUserName";
            this.edtBankUserName.Size = new System.Drawing.Size(68, 21);
            this.edtBankUserName.TabIndex = 48;
            this.edtBankUserName.TextChanged += new System.EventHandler(this.edtUserCode_TextChanged);
            // 
            // lblBankUserName
            // 
            this.lblBankUserName.Location = new System.Drawing.Point(313, 462);
            this.lblBankUserName.Name = "lblBankUserName";
            this.lblBankUserName.Size = new System.Drawing.Size(45, 23);
            this.lblBankUserName.TabIndex = 49;
            this.lblBankUserName.Text = "开户名";
            this.lblBankUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtBankNumber
            // 
            this.edtBankNumber.Location = new System.Drawing.Point(134, 463);
            this.edtBankNumber.MaxLength = 100;
            this.edtBankNumber.Name = "edtBankNumber";
            this.edtBankNumber.Size = new System.Drawing.Size(173, 21);
            this.edtBankNumber.TabIndex = 46;
            this.edtBankNumber.TextChanged += new System.EventHandler(this.edtUserCode_TextChanged);
            // 
            // lblBankNumber
            // 
            this.lblBankNumber.Location = new System.Drawing.Point(74, 461);
            this.lblBankNumber.Name = "lblBankNumber";
            this.lblBankNumber.Size = new System.Drawing.Size(55, 23);
            this.lblBankNumber.TabIndex = 47;
            this.lblBankNumber.Text = "账号";
            this.lblBankNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtBankName
            // 
            this.edtBankName.Location = new System.Drawing.Point(134, 435);
            this.edtBankName.MaxLength = 100;
            this.edtBankName.Name = "edtBankName";
            this.edtBankName.Size = new System.Drawing.Size(293, 21);
            this.edtBankName.TabIndex = 44;
            this.edtBankName.TextChanged += new System.EventHandler(this.edtUserCode_TextChanged);
            // 
            // lblBankName
            // 
            this.lblBankName.Location = new System.Drawing.Point(75, 433);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(55, 23);
            this.lblBankName.TabIndex = 45;
            this.lblBankName.Text = "收款银行";
            this.lblBankName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtUserCode
            // 
            this.edtUserCode.Location = new System.Drawing.Point(135, 407);
            this.edtUserCode.MaxLength = 100;
            this.edtUserCode.Name = "edtUserCode";
            this.edtUserCode.Size = new System.Drawing.Size(293, 21);
            this.edtUserCode.TabIndex = 42;
            this.edtUserCode.TextChanged += new System.EventHandler(this.edtUserCode_TextChanged);
            // 
            // lblUserCode
            // 
            this.lblUserCode.Location = new System.Drawing.Point(76, 407);
            this.lblUserCode.Name = "lblUserCode";
            this.lblUserCode.Size = new System.Drawing.Size(55, 23);
            this.lblUserCode.TabIndex = 43;
            this.lblUserCode.Text = "身份证号";
            this.lblUserCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnMore
            // 
            this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMore.Location = new System.Drawing.Point(131, 504);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(103, 23);
            this.btnMore.TabIndex = 36;
            this.btnMore.Text = "修改更多信息";
            this.btnMore.Visible = false;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(33, 600);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(56, 15);
            this.lblInfo.TabIndex = 35;
            this.lblInfo.Text = "扩展信息";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtInfo
            // 
            this.edtInfo.Location = new System.Drawing.Point(94, 594);
            this.edtInfo.MaxLength = 500;
            this.edtInfo.Name = "edtInfo";
            this.edtInfo.Size = new System.Drawing.Size(296, 21);
            this.edtInfo.TabIndex = 34;
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(353, 504);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.Location = new System.Drawing.Point(257, 504);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbxBorK);
            this.groupBox1.Controls.Add(this.lblRemark1);
            this.groupBox1.Controls.Add(this.cbxRemark1);
            this.groupBox1.Controls.Add(this.lblMotherLan);
            this.groupBox1.Controls.Add(this.cbxMotherLan);
            this.groupBox1.Controls.Add(this.lblEMail);
            this.groupBox1.Controls.Add(this.edtEMail);
            this.groupBox1.Controls.Add(this.edtSkillArea);
            this.groupBox1.Controls.Add(this.lblSkillArea);
            this.groupBox1.Controls.Add(this.edtLanguage);
            this.groupBox1.Controls.Add(this.lblLanguage);
            this.groupBox1.Controls.Add(this.edtPhone);
            this.groupBox1.Controls.Add(this.lblPhone);
            this.groupBox1.Controls.Add(this.edtZip);
            this.groupBox1.Controls.Add(this.edtRemark);
            this.groupBox1.Controls.Add(this.lnlRemark);
            this.groupBox1.Controls.Add(this.lblZip);
            this.groupBox1.Controls.Add(this.lblAddress);
            this.groupBox1.Controls.Add(this.edtAddress);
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
            this.groupBox1.Location = new System.Drawing.Point(42, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(431, 386);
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
            this.cbxBorK.Location = new System.Drawing.Point(205, 190);
            this.cbxBorK.Name = "cbxBorK";
            this.cbxBorK.Size = new System.Drawing.Size(103, 20);
            this.cbxBorK.TabIndex = 62;
            // 
            // lblRemark1
            // 
            this.lblRemark1.Location = new System.Drawing.Point(21, 188);
            this.lblRemark1.Name = "lblRemark1";
            this.lblRemark1.Size = new System.Drawing.Size(63, 24);
            this.lblRemark1.TabIndex = 59;
            this.lblRemark1.Text = "类型";
            this.lblRemark1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxRemark1
            // 
            this.cbxRemark1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRemark1.Items.AddRange(new object[] {
            "专职(内部)",
            "兼职(外部)"});
            this.cbxRemark1.Location = new System.Drawing.Point(92, 190);
            this.cbxRemark1.Name = "cbxRemark1";
            this.cbxRemark1.Size = new System.Drawing.Size(103, 20);
            this.cbxRemark1.TabIndex = 58;
            // 
            // lblMotherLan
            // 
            this.lblMotherLan.Location = new System.Drawing.Point(212, 125);
            this.lblMotherLan.Name = "lblMotherLan";
            this.lblMotherLan.Size = new System.Drawing.Size(63, 24);
            this.lblMotherLan.TabIndex = 57;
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
            this.cbxMotherLan.Location = new System.Drawing.Point(286, 126);
            this.cbxMotherLan.Name = "cbxMotherLan";
            this.cbxMotherLan.Size = new System.Drawing.Size(103, 20);
            this.cbxMotherLan.TabIndex = 56;
            this.cbxMotherLan.Text = "中文";
            // 
            // lblEMail
            // 
            this.lblEMail.Location = new System.Drawing.Point(32, 306);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(55, 23);
            this.lblEMail.TabIndex = 55;
            this.lblEMail.Text = "电子邮箱";
            this.lblEMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtEMail
            // 
            this.edtEMail.Location = new System.Drawing.Point(92, 307);
            this.edtEMail.MaxLength = 50;
            this.edtEMail.Name = "edtEMail";
            this.edtEMail.Size = new System.Drawing.Size(296, 21);
            this.edtEMail.TabIndex = 46;
            // 
            // edtSkillArea
            // 
            this.edtSkillArea.Location = new System.Drawing.Point(92, 159);
            this.edtSkillArea.MaxLength = 100;
            this.edtSkillArea.Name = "edtSkillArea";
            this.edtSkillArea.Size = new System.Drawing.Size(298, 21);
            this.edtSkillArea.TabIndex = 49;
            // 
            // lblSkillArea
            // 
            this.lblSkillArea.Location = new System.Drawing.Point(30, 159);
            this.lblSkillArea.Name = "lblSkillArea";
            this.lblSkillArea.Size = new System.Drawing.Size(55, 23);
            this.lblSkillArea.TabIndex = 54;
            this.lblSkillArea.Text = "领域";
            this.lblSkillArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtLanguage
            // 
            this.edtLanguage.Location = new System.Drawing.Point(92, 126);
            this.edtLanguage.MaxLength = 50;
            this.edtLanguage.Name = "edtLanguage";
            this.edtLanguage.Size = new System.Drawing.Size(105, 21);
            this.edtLanguage.TabIndex = 48;
            this.edtLanguage.Text = "英语 中文";
            // 
            // lblLanguage
            // 
            this.lblLanguage.Location = new System.Drawing.Point(31, 125);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(55, 23);
            this.lblLanguage.TabIndex = 53;
            this.lblLanguage.Text = "语种";
            this.lblLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPhone
            // 
            this.edtPhone.Location = new System.Drawing.Point(92, 275);
            this.edtPhone.MaxLength = 100;
            this.edtPhone.Name = "edtPhone";
            this.edtPhone.Size = new System.Drawing.Size(183, 21);
            this.edtPhone.TabIndex = 47;
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(30, 279);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(56, 15);
            this.lblPhone.TabIndex = 52;
            this.lblPhone.Text = "联系电话";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtZip
            // 
            this.edtZip.Location = new System.Drawing.Point(318, 275);
            this.edtZip.MaxLength = 20;
            this.edtZip.Name = "edtZip";
            this.edtZip.Size = new System.Drawing.Size(69, 21);
            this.edtZip.TabIndex = 45;
            // 
            // edtRemark
            // 
            this.edtRemark.Location = new System.Drawing.Point(92, 337);
            this.edtRemark.MaxLength = 500;
            this.edtRemark.Multiline = true;
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.Size = new System.Drawing.Size(296, 38);
            this.edtRemark.TabIndex = 13;
            // 
            // lnlRemark
            // 
            this.lnlRemark.Location = new System.Drawing.Point(30, 331);
            this.lnlRemark.Name = "lnlRemark";
            this.lnlRemark.Size = new System.Drawing.Size(55, 30);
            this.lnlRemark.TabIndex = 25;
            this.lnlRemark.Text = "备注";
            this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblZip
            // 
            this.lblZip.Location = new System.Drawing.Point(268, 275);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(46, 23);
            this.lblZip.TabIndex = 51;
            this.lblZip.Text = "邮编";
            this.lblZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(30, 222);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(55, 23);
            this.lblAddress.TabIndex = 50;
            this.lblAddress.Text = "通迅地址";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtAddress
            // 
            this.edtAddress.Location = new System.Drawing.Point(92, 223);
            this.edtAddress.MaxLength = 100;
            this.edtAddress.Multiline = true;
            this.edtAddress.Name = "edtAddress";
            this.edtAddress.Size = new System.Drawing.Size(296, 42);
            this.edtAddress.TabIndex = 44;
            // 
            // cbxSex
            // 
            this.cbxSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSex.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cbxSex.Location = new System.Drawing.Point(285, 91);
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
            this.cbxTypes.Location = new System.Drawing.Point(286, 24);
            this.cbxTypes.Name = "cbxTypes";
            this.cbxTypes.Size = new System.Drawing.Size(102, 20);
            this.cbxTypes.TabIndex = 2;
            this.cbxTypes.SelectedIndexChanged += new System.EventHandler(this.cbxTypes_SelectedIndexChanged);
            // 
            // lblTypes
            // 
            this.lblTypes.Location = new System.Drawing.Point(219, 24);
            this.lblTypes.Name = "lblTypes";
            this.lblTypes.Size = new System.Drawing.Size(56, 23);
            this.lblTypes.TabIndex = 10;
            this.lblTypes.Text = "用户类别";
            this.lblTypes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSex
            // 
            this.lblSex.Location = new System.Drawing.Point(212, 89);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(63, 24);
            this.lblSex.TabIndex = 8;
            this.lblSex.Text = "用户性别";
            this.lblSex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTrueName
            // 
            this.edtTrueName.Location = new System.Drawing.Point(92, 90);
            this.edtTrueName.MaxLength = 20;
            this.edtTrueName.Name = "edtTrueName";
            this.edtTrueName.Size = new System.Drawing.Size(109, 21);
            this.edtTrueName.TabIndex = 5;
            // 
            // lblTrueName
            // 
            this.lblTrueName.Location = new System.Drawing.Point(30, 91);
            this.lblTrueName.Name = "lblTrueName";
            this.lblTrueName.Size = new System.Drawing.Size(56, 23);
            this.lblTrueName.TabIndex = 6;
            this.lblTrueName.Text = "用户姓名";
            this.lblTrueName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtConfirmPassword
            // 
            this.edtConfirmPassword.Location = new System.Drawing.Point(286, 57);
            this.edtConfirmPassword.MaxLength = 20;
            this.edtConfirmPassword.Name = "edtConfirmPassword";
            this.edtConfirmPassword.PasswordChar = '*';
            this.edtConfirmPassword.Size = new System.Drawing.Size(102, 21);
            this.edtConfirmPassword.TabIndex = 4;
            // 
            // lblConfirmPassword
            // 
            this.lblConfirmPassword.Location = new System.Drawing.Point(215, 56);
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            this.lblConfirmPassword.Size = new System.Drawing.Size(60, 23);
            this.lblConfirmPassword.TabIndex = 4;
            this.lblConfirmPassword.Text = "确认密码";
            this.lblConfirmPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPassword
            // 
            this.edtPassword.Location = new System.Drawing.Point(92, 55);
            this.edtPassword.MaxLength = 20;
            this.edtPassword.Name = "edtPassword";
            this.edtPassword.PasswordChar = '*';
            this.edtPassword.Size = new System.Drawing.Size(107, 21);
            this.edtPassword.TabIndex = 3;
            // 
            // edtUserName
            // 
            this.edtUserName.Location = new System.Drawing.Point(92, 24);
            this.edtUserName.MaxLength = 20;
            this.edtUserName.Name = "edtUserName";
            this.edtUserName.ReadOnly = true;
            this.edtUserName.Size = new System.Drawing.Size(106, 21);
            this.edtUserName.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(30, 57);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(55, 23);
            this.lblPassword.TabIndex = 1;
            this.lblPassword.Text = "密码";
            this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUserName
            // 
            this.lblUserName.Location = new System.Drawing.Point(32, 24);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(54, 23);
            this.lblUserName.TabIndex = 0;
            this.lblUserName.Text = "用户名";
            this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmModifyUser
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(503, 541);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmModifyUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改用户";
            this.Load += new System.EventHandler(this.frmModifyUser_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlCompany.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			//修改用户
            User user = Global.netUserEngine.GetUserById(UserId);
            // A missing user leaves the dialog open with no message.
            if (user == null) return;
	
			// Values go into the fetched object before validation; a failed check returns without
			// saving, and that object is simply dropped.
			user.name=edtUserName.Text.Trim();
			user.password=edtPassword.Text.Trim();
			user.trueName=edtTrueName.Text.Trim();
			if(user.name.Length<1)
			{
				MessageBox.Show("用户名不能为空，请输入！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			if(user.password.Length<1)
			{
				MessageBox.Show("密码不能为空，请输入！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			if(user.trueName.Length<1)
			{
                MessageBox.Show("用户姓名不能为空，请输入！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			if(user.password!=edtConfirmPassword.Text.Trim())
			{
                MessageBox.Show("两次输入密码不同，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// With no type selected, the type already stored on the user is kept; otherwise the
			// selected text is mapped to a type code by Global.GetUserType.
			if(cbxTypes.SelectedIndex>=0) user.types=GetUserType(cbxTypes);
            // Type code 1 is allowed only when the logged-in name is "admin" (case-insensitive) or
            // the user is editing their own record.
            if (user.types == 1 && Global.User.name.ToLower()!="admin" && UserId != Global.UserId) //admin is administrator
            {
                MessageBox.Show("不能将用户修改为管理员！请通过上级修改。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Type code 10 needs the logged-in user to hold type 1, unless the user is editing
            // their own record.
            if (user.types == 10 && Global.User.types != 1 && UserId != Global.UserId)
            {
                MessageBox.Show("不能将用户修改为项目经理！请通过上级修改。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //编辑信息
			user.sex=Global.GetUserSexName( cbxSex.SelectedIndex );
			user.address=edtAddress.Text.Trim();
			user.zip=edtZip.Text.Trim();
			user.phone=edtPhone.Text.Trim();
			user.email=edtEMail.Text.Trim();
			user.title=edtLanguage.Text.Trim();
			user.skillArea=edtSkillArea.Text.Trim();
			user.remark=edtRemark.Text.Trim();
			user.exInfo=edtInfo.Text.Trim();
            user.addUser = Global.UserId;
            // Stores -1 when nothing is selected.
            user.orderNo = cbxBorK.SelectedIndex;
            // exInt is overwritten only for type codes 0 and 2; other types keep their stored
            // value.
            if (user.types == 0 | user.types == 2)
            {
                user.exInt = cbxRemark1.SelectedIndex;
            }
            
            // cbxMotherLan is not a DropDownList, so free text typed by the user is saved as is.
            user.exString = cbxMotherLan.Text;

            // companyId changes only when the company panel is shown; an exception from
            // GetCompanyId is swallowed and the previous id stays.
            if (this.pnlCompany.Visible)
            {
                try
                {
                    user.companyId = this.GetCompanyId(this.cbxCompany);
                }
                catch
                {
                }
            }

            // A false result shows a message and keeps the dialog open, so the user can retry.
            bool isOk = Global.netUserEngine.ModifyUser(user);
			if(!isOk)
			{
                MessageBox.Show("修改失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

            //调用修改事件
            if (ModifyFinished != null)
            {
                ModifyFinished(this,new ModifyEventArgs(user));
            }

            this.DialogResult = DialogResult.OK;
			this.Close();			
		}

		private void frmModifyUser_Load(object sender, System.EventArgs e)
		{
            User user = Global.netUserEngine.GetUserById(UserId);
            if (user == null) return;


            // For the "YP" version code only the label text changes.
            if (Global.VerCode == "YP")
            {
                this.lblSkillArea.Text = "译员领域";
            }

                // Replaces the type items set in the designer; the list has two entries, or six
                // when IsEanbleCustomerManager is set. This must run before SetUserType below,
                // which searches these items.
                string strTypes = "译员,审校员";
                
                string strTypes1 = "译员,管理员,审校员,客户经理,客户主管,客户专员";
                if (Global.IsEanbleCustomerManager)
                {
                    strTypes = strTypes1;
                }

                try
                {
                    this.cbxTypes.Items.Clear();
                    this.cbxTypes.Items.AddRange(strTypes.Split(','));
                }
                catch
                { }

            // Replaces the designer's language items only when Global.Languages is non-empty;
            // otherwise the designer's list stays.
            AddLanguagesToComboBox(Global.Languages, this.cbxMotherLan, true);
            edtUserName.Text=user.name;
            // The stored password is decrypted with key 123, and the confirm box is copied from it
            // so OK passes the match check when the password is unchanged.
            edtPassword.Text = Encrypt.DecryptString(user.password, 123);
            edtConfirmPassword.Text=edtPassword.Text;
            edtTrueName.Text=user.trueName;
            try
            {
                // If the stored type matches no item, nothing is selected, and btnOk then keeps
                // the stored type.
                SetUserType(cbxTypes, user.types);
            }
            catch
            { }
            cbxSex.SelectedIndex=Global.GetUserSex(user.sex);

            edtAddress.Text=user.address;
            edtZip.Text=user.zip;
            edtPhone.Text=user.phone;
            edtEMail.Text=user.email;
            edtLanguage.Text=user.title;
            edtSkillArea.Text=user.skillArea;
            edtRemark.Text=user.remark;
            edtInfo.Text=user.exInfo;
            try
            {
                // An index outside -1..2 throws ArgumentOutOfRangeException, which is swallowed,
                // leaving no selection.
                this.cbxBorK.SelectedIndex = user.orderNo;
            }
            catch
            { }
            
            try
            {
                this.cbxRemark1.SelectedIndex = user.exInt;
            }
            catch
            { }
            // Only the "admin" login can change cbxRemark1.
            if (Global.UserName.ToLower() == "admin")
            {
                this.cbxRemark1.Enabled = true;
            }
            else
            {
                this.cbxRemark1.Enabled = false;
            }
            this.cbxMotherLan.Text = user.exString;
            
            // The type is locked for the admin account and for the user's own account; the first
            // comparison ignores case, the second does not.
            if (user.name.ToLower() == "admin")
            {
                this.cbxTypes.Enabled = false;
            }
            //不能修改自身
            if (user.name == Global.User.name)
            {
                this.cbxTypes.Enabled = false;
            }



            //公司
            if (Global.UserName.ToLower() == "admin" & Global.IsEnableCompanyManager)
            {
                this.pnlCompany.Visible = true;
            }

            if (this.pnlCompany.Visible & Global.IsCanMultiCompany)
            {
                // Passing an empty array makes AddCompanysToComboBox fetch every company itself.
                this.AddCompanysToComboBox(new Company[0] , this.cbxCompany, true);
                try
                {
                    this.SelectCompanyItemById(this.cbxCompany, user.companyId);
                }
                catch
                {
                }
            }

            try
            {
                // Assigning each box fires edtUserCode_TextChanged, which overwrites the edtInfo
                // value set above. Example: exInfo "A;B;C;D;E" ends as "A;B;C;D". With "A;B",
                // strs[2] throws after two boxes are filled, leaving edtInfo "A;B;;". Text with no
                // ';' leaves the boxes empty and edtInfo unchanged.
                if (user.exInfo.IndexOf(";") >= 0)
                {
                    string[] strs = user.exInfo.Split(';');
                    this.edtUserCode.Text = strs[0].Trim();
                    this.edtBankName.Text = strs[1].Trim();
                    this.edtBankNumber.Text = strs[2].Trim();
                    this.edtBankUserName.Text = strs[3].Trim();
                }
            }
            catch
            {
            
            }
        }
		/// <summary>
		/// Linear search that selects the first item whose text maps to the code; the selection is
		/// left alone when no item matches.
		/// </summary>
		private void SetUserType(ComboBox cbx,int types)
		{
			string txt="";
			for(int i=0;i<cbx.Items.Count;i++)
			{
				txt=cbx.Items[i].ToString();
				if(Global.GetUserType(txt)==types)
				{
					cbx.SelectedIndex=i;
					return;
				}
			}
		}
		/// <summary>
		/// Reads the displayed text, not the index, so the item strings must be ones
		/// Global.GetUserType recognizes.
		/// </summary>
		private int GetUserType(ComboBox cbx)
		{
			int iRes=0;
			iRes= Global.GetUserType(cbx.Text);
			return iRes;
		}

        /// <summary>
        /// Returns 0 when the list is empty, nothing is selected, or the selected item is not a
        /// Company (the failed cast is caught).
        /// </summary>
        public int GetCompanyId(System.Windows.Forms.ComboBox cbx)
        {
            int iRes = 0;
            if (cbx.Items.Count > 0)
            {
                Company company = null;
                try
                {
                    company = (Company)cbx.SelectedItem;
                }
                catch
                {
                }
                if (company != null)
                {
                    iRes = company.id;
                }
            }
            return iRes;
        }

        /// <summary>
        /// A null or empty array returns before anything changes, so the existing items and display
        /// member stay.
        /// </summary>
        public void AddLanguagesToComboBox(Language[] lans, ComboBox cbx, bool bClear)
        {
            if (lans == null || cbx == null) return;
            if (lans.Length < 1) return;
            cbx.DisplayMember = "name";
            if (bClear)
            {
                cbx.Items.Clear();
            }
            cbx.Items.AddRange(lans);
        }
        /// <summary>
        /// 添加公司列表
        /// </summary>
        public void AddCompanysToComboBox(Company[] objs, ComboBox cbx, bool bClear)
        {
            // Both operands of | are evaluated; either null ends the method.
            if (objs == null | cbx == null) return;
            if (objs.Length < 1)
            {
                try
                {
                    // If the fetch throws, objs stays the empty array and the next check returns
                    // without changing the combo box.
                    objs = Global.netEngine.GetCompanyByCondition("1=1");
                }
                catch
                { }
            }
            if (objs.Length < 1)
            {
                return;
            }
            cbx.DisplayMember = "shortName";
            if (bClear)
            {
                cbx.Items.Clear();
            }
            cbx.Items.AddRange(objs);
        }
        /// <summary>
        /// Returns early only if the first item fails the Company cast; otherwise selects the first
        /// item with a matching id and leaves the selection unchanged when none matches.
        /// </summary>
        public void SelectCompanyItemById(System.Windows.Forms.ComboBox cbx, int id)
        {
            if (cbx.Items.Count > 0)
            {
                Company company = null;
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    try
                    {
                        company = (Company)cbx.Items[i];
                    }
                    catch
                    {
                    }
                    if (company == null) return;
                    if (company.id == id)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

		private void cbxTypes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// btnMore starts hidden; this opens frmAddUserEX modally in modify mode for the same user,
		/// and nothing from it is read back into this form.
		/// </summary>
		private void btnMore_Click(object sender, System.EventArgs e)
		{
			frmAddUserEX dlg=new frmAddUserEX();
			dlg.UserId=this.UserId;
			dlg.UserName=this.edtUserName.Text;
			dlg.IsModify=true;

			dlg.ShowDialog();
		}

        /// <summary>
        /// The field order matches the Split indices used in Load. Example: "1234", "Bank", "" and
        /// "" produce "1234;Bank;;".
        /// </summary>
        private void edtUserCode_TextChanged(object sender, EventArgs e)
        {
            this.edtInfo.Text = this.edtUserCode.Text.Trim() + ";" +
                                         this.edtBankName.Text.Trim() + ";" +
                                         this.edtBankNumber.Text.Trim() + ";" +
                                         this.edtBankUserName.Text.Trim();
        }
    }
}
