/*
 * Displays one user's account and profile. The caller sets UserId before showing the form. On Load
 * the record is fetched through Global.netUserEngine, the type list is built from Global.VerCode
 * and Global.IsEanbleCustomerManager, and the controls are filled, with the ID and bank fields
 * parsed out of exInfo. ViewUser keeps the loaded record, and changing the manager through
 * frmChangeAddUser writes into it and sets DialogResult to OK. btnMore toggles the height to show
 * the fields placed below the starting client area.
 */
using System.IO;    // 文件读写操作的类 
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Web.Configuration;
using LocalService;
using model;
using Service;

namespace TransServer
{
    public class frmViewUser : System.Windows.Forms.Form
    {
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
        private System.Windows.Forms.ComboBox cbxBorK;
        private System.Windows.Forms.Panel pnlWebUserName;
        private System.Windows.Forms.TextBox edtWebUserName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edtBankUserName;
        private System.Windows.Forms.Label lblBankUserName;
        private System.Windows.Forms.TextBox edtBankNumber;
        private System.Windows.Forms.Label lblBankNumber;
        private System.Windows.Forms.TextBox edtBankName;
        private System.Windows.Forms.Label lblBankName;
        private System.Windows.Forms.TextBox edtUserCode;
        private System.Windows.Forms.Label lblUserCode;
        private System.Windows.Forms.Button btnMore;
        /// <summary>
        /// Key used by Load to fetch the record. With the default -1, or any id the engine cannot
        /// resolve, Load returns early and every control keeps its designer text.
        /// </summary>
        public int UserId = -1;
        /// <summary>
        /// Replaced by the loaded record during Load. btnChangeAddUser_Click later updates its
        /// addUser so the caller can read the new manager id.
        /// </summary>
        public User ViewUser = new User();

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        public frmViewUser()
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
            this.btnMore = new System.Windows.Forms.Button();
            this.edtBankUserName = new System.Windows.Forms.TextBox();
            this.lblBankUserName = new System.Windows.Forms.Label();
            this.edtBankNumber = new System.Windows.Forms.TextBox();
            this.lblBankNumber = new System.Windows.Forms.Label();
            this.edtBankName = new System.Windows.Forms.TextBox();
            this.lblBankName = new System.Windows.Forms.Label();
            this.edtUserCode = new System.Windows.Forms.TextBox();
            this.lblUserCode = new System.Windows.Forms.Label();
            this.pnlWebUserName = new System.Windows.Forms.Panel();
            this.edtWebUserName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxBorK = new System.Windows.Forms.ComboBox();
            this.pnlAdduser = new System.Windows.Forms.Panel();
            this.btnChangeAddUser = new System.Windows.Forms.Button();
            this.edtAddUser = new System.Windows.Forms.TextBox();
            this.lblAddUser = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblEMail = new System.Windows.Forms.Label();
            this.edtEMail = new System.Windows.Forms.TextBox();
            this.edtPhone = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.edtZip = new System.Windows.Forms.TextBox();
            this.lblZip = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.edtAddress = new System.Windows.Forms.TextBox();
            this.lblMotherLan = new System.Windows.Forms.Label();
            this.cbxMotherLan = new System.Windows.Forms.ComboBox();
            this.edtSkillArea = new System.Windows.Forms.TextBox();
            this.lblSkillArea = new System.Windows.Forms.Label();
            this.edtLanguage = new System.Windows.Forms.TextBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.lnlRemark = new System.Windows.Forms.Label();
            this.edtRemark = new System.Windows.Forms.TextBox();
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
            this.cbxRemark1 = new System.Windows.Forms.ComboBox();
            this.lblRemark1 = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.pnlWebUserName.SuspendLayout();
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
            this.pnlMain.Controls.Add(this.pnlWebUserName);
            this.pnlMain.Controls.Add(this.cbxBorK);
            this.pnlMain.Controls.Add(this.pnlAdduser);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.lblInfo);
            this.pnlMain.Controls.Add(this.edtInfo);
            this.pnlMain.Controls.Add(this.cbxRemark1);
            this.pnlMain.Controls.Add(this.lblRemark1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(438, 409);
            this.pnlMain.TabIndex = 0;
            // 
            // btnMore
            // 
            this.btnMore.Location = new System.Drawing.Point(93, 374);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(75, 23);
            this.btnMore.TabIndex = 85;
            this.btnMore.Text = "更多";
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // edtBankUserName
            // 
            this.edtBankUserName.Location = new System.Drawing.Point(318, 484);
            this.edtBankUserName.MaxLength = 20;
            this.edtBankUserName.Name = "edtBankUserName";
            this.edtBankUserName.Size = new System.Drawing.Size(73, 21);
            this.edtBankUserName.TabIndex = 83;
            // 
            // lblBankUserName
            // 
            this.lblBankUserName.Location = new System.Drawing.Point(270, 483);
            this.lblBankUserName.Name = "lblBankUserName";
            this.lblBankUserName.Size = new System.Drawing.Size(45, 23);
            this.lblBankUserName.TabIndex = 84;
            this.lblBankUserName.Text = "开户名";
            this.lblBankUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtBankNumber
            // 
            this.edtBankNumber.Location = new System.Drawing.Point(93, 484);
            this.edtBankNumber.MaxLength = 100;
            this.edtBankNumber.Name = "edtBankNumber";
            this.edtBankNumber.Size = new System.Drawing.Size(173, 21);
            this.edtBankNumber.TabIndex = 81;
            // 
            // lblBankNumber
            // 
            this.lblBankNumber.Location = new System.Drawing.Point(32, 481);
            this.lblBankNumber.Name = "lblBankNumber";
            this.lblBankNumber.Size = new System.Drawing.Size(55, 23);
            this.lblBankNumber.TabIndex = 82;
            this.lblBankNumber.Text = "账号";
            this.lblBankNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtBankName
            // 
            this.edtBankName.Location = new System.Drawing.Point(93, 456);
            this.edtBankName.MaxLength = 100;
            this.edtBankName.Name = "edtBankName";
            this.edtBankName.Size = new System.Drawing.Size(298, 21);
            this.edtBankName.TabIndex = 79;
            // 
            // lblBankName
            // 
            this.lblBankName.Location = new System.Drawing.Point(33, 454);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(55, 23);
            this.lblBankName.TabIndex = 80;
            this.lblBankName.Text = "收款银行";
            this.lblBankName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtUserCode
            // 
            this.edtUserCode.Location = new System.Drawing.Point(93, 428);
            this.edtUserCode.MaxLength = 100;
            this.edtUserCode.Name = "edtUserCode";
            this.edtUserCode.Size = new System.Drawing.Size(298, 21);
            this.edtUserCode.TabIndex = 77;
            // 
            // lblUserCode
            // 
            this.lblUserCode.Location = new System.Drawing.Point(34, 427);
            this.lblUserCode.Name = "lblUserCode";
            this.lblUserCode.Size = new System.Drawing.Size(55, 23);
            this.lblUserCode.TabIndex = 78;
            this.lblUserCode.Text = "身份证号";
            this.lblUserCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlWebUserName
            // 
            this.pnlWebUserName.Controls.Add(this.edtWebUserName);
            this.pnlWebUserName.Controls.Add(this.label1);
            this.pnlWebUserName.Location = new System.Drawing.Point(483, 99);
            this.pnlWebUserName.Name = "pnlWebUserName";
            this.pnlWebUserName.Size = new System.Drawing.Size(185, 28);
            this.pnlWebUserName.TabIndex = 76;
            this.pnlWebUserName.Visible = false;
            // 
            // edtWebUserName
            // 
            this.edtWebUserName.Location = new System.Drawing.Point(71, 4);
            this.edtWebUserName.MaxLength = 20;
            this.edtWebUserName.Name = "edtWebUserName";
            this.edtWebUserName.Size = new System.Drawing.Size(111, 21);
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
            this.cbxBorK.Location = new System.Drawing.Point(531, 170);
            this.cbxBorK.Name = "cbxBorK";
            this.cbxBorK.Size = new System.Drawing.Size(103, 20);
            this.cbxBorK.TabIndex = 76;
            // 
            // pnlAdduser
            // 
            this.pnlAdduser.Controls.Add(this.btnChangeAddUser);
            this.pnlAdduser.Controls.Add(this.edtAddUser);
            this.pnlAdduser.Controls.Add(this.lblAddUser);
            this.pnlAdduser.Location = new System.Drawing.Point(508, 368);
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
            this.btnOk.Location = new System.Drawing.Point(312, 373);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "取消";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblEMail);
            this.groupBox1.Controls.Add(this.edtEMail);
            this.groupBox1.Controls.Add(this.edtPhone);
            this.groupBox1.Controls.Add(this.lblPhone);
            this.groupBox1.Controls.Add(this.edtZip);
            this.groupBox1.Controls.Add(this.lblZip);
            this.groupBox1.Controls.Add(this.lblAddress);
            this.groupBox1.Controls.Add(this.edtAddress);
            this.groupBox1.Controls.Add(this.lblMotherLan);
            this.groupBox1.Controls.Add(this.cbxMotherLan);
            this.groupBox1.Controls.Add(this.edtSkillArea);
            this.groupBox1.Controls.Add(this.lblSkillArea);
            this.groupBox1.Controls.Add(this.edtLanguage);
            this.groupBox1.Controls.Add(this.lblLanguage);
            this.groupBox1.Controls.Add(this.lnlRemark);
            this.groupBox1.Controls.Add(this.edtRemark);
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
            this.groupBox1.Location = new System.Drawing.Point(20, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(392, 354);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // lblEMail
            // 
            this.lblEMail.Location = new System.Drawing.Point(13, 322);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(55, 23);
            this.lblEMail.TabIndex = 75;
            this.lblEMail.Text = "电子邮箱";
            this.lblEMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtEMail
            // 
            this.edtEMail.Location = new System.Drawing.Point(73, 324);
            this.edtEMail.MaxLength = 50;
            this.edtEMail.Name = "edtEMail";
            this.edtEMail.Size = new System.Drawing.Size(296, 21);
            this.edtEMail.TabIndex = 70;
            // 
            // edtPhone
            // 
            this.edtPhone.Location = new System.Drawing.Point(73, 287);
            this.edtPhone.MaxLength = 100;
            this.edtPhone.Name = "edtPhone";
            this.edtPhone.Size = new System.Drawing.Size(183, 21);
            this.edtPhone.TabIndex = 71;
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(11, 289);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(56, 15);
            this.lblPhone.TabIndex = 74;
            this.lblPhone.Text = "联系电话";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtZip
            // 
            this.edtZip.Location = new System.Drawing.Point(299, 287);
            this.edtZip.MaxLength = 20;
            this.edtZip.Name = "edtZip";
            this.edtZip.Size = new System.Drawing.Size(69, 21);
            this.edtZip.TabIndex = 69;
            // 
            // lblZip
            // 
            this.lblZip.Location = new System.Drawing.Point(249, 287);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(46, 23);
            this.lblZip.TabIndex = 73;
            this.lblZip.Text = "邮编";
            this.lblZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(12, 252);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(55, 23);
            this.lblAddress.TabIndex = 72;
            this.lblAddress.Text = "通迅地址";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtAddress
            // 
            this.edtAddress.Location = new System.Drawing.Point(72, 254);
            this.edtAddress.MaxLength = 100;
            this.edtAddress.Name = "edtAddress";
            this.edtAddress.Size = new System.Drawing.Size(296, 21);
            this.edtAddress.TabIndex = 68;
            // 
            // lblMotherLan
            // 
            this.lblMotherLan.Location = new System.Drawing.Point(193, 125);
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
            this.cbxMotherLan.Location = new System.Drawing.Point(265, 126);
            this.cbxMotherLan.Name = "cbxMotherLan";
            this.cbxMotherLan.Size = new System.Drawing.Size(105, 20);
            this.cbxMotherLan.TabIndex = 64;
            this.cbxMotherLan.Text = "中文";
            // 
            // edtSkillArea
            // 
            this.edtSkillArea.Location = new System.Drawing.Point(73, 159);
            this.edtSkillArea.MaxLength = 100;
            this.edtSkillArea.Name = "edtSkillArea";
            this.edtSkillArea.Size = new System.Drawing.Size(297, 21);
            this.edtSkillArea.TabIndex = 61;
            // 
            // lblSkillArea
            // 
            this.lblSkillArea.Location = new System.Drawing.Point(11, 159);
            this.lblSkillArea.Name = "lblSkillArea";
            this.lblSkillArea.Size = new System.Drawing.Size(55, 23);
            this.lblSkillArea.TabIndex = 63;
            this.lblSkillArea.Text = "专长领域";
            this.lblSkillArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtLanguage
            // 
            this.edtLanguage.Location = new System.Drawing.Point(73, 126);
            this.edtLanguage.MaxLength = 50;
            this.edtLanguage.Name = "edtLanguage";
            this.edtLanguage.Size = new System.Drawing.Size(105, 21);
            this.edtLanguage.TabIndex = 60;
            this.edtLanguage.Text = "英语 中文";
            // 
            // lblLanguage
            // 
            this.lblLanguage.Location = new System.Drawing.Point(12, 125);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(55, 23);
            this.lblLanguage.TabIndex = 62;
            this.lblLanguage.Text = "语言";
            this.lblLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lnlRemark
            // 
            this.lnlRemark.Location = new System.Drawing.Point(10, 194);
            this.lnlRemark.Name = "lnlRemark";
            this.lnlRemark.Size = new System.Drawing.Size(55, 19);
            this.lnlRemark.TabIndex = 25;
            this.lnlRemark.Text = "备注";
            this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtRemark
            // 
            this.edtRemark.BackColor = System.Drawing.Color.White;
            this.edtRemark.Location = new System.Drawing.Point(72, 195);
            this.edtRemark.Multiline = true;
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.ReadOnly = true;
            this.edtRemark.Size = new System.Drawing.Size(296, 48);
            this.edtRemark.TabIndex = 13;
            // 
            // cbxSex
            // 
            this.cbxSex.BackColor = System.Drawing.Color.White;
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
            this.cbxTypes.BackColor = System.Drawing.Color.White;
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
            // lblSex
            // 
            this.lblSex.Location = new System.Drawing.Point(192, 89);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(63, 24);
            this.lblSex.TabIndex = 8;
            this.lblSex.Text = "用户性别";
            this.lblSex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTrueName
            // 
            this.edtTrueName.BackColor = System.Drawing.Color.White;
            this.edtTrueName.Location = new System.Drawing.Point(72, 90);
            this.edtTrueName.Name = "edtTrueName";
            this.edtTrueName.ReadOnly = true;
            this.edtTrueName.Size = new System.Drawing.Size(109, 21);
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
            this.edtConfirmPassword.BackColor = System.Drawing.Color.White;
            this.edtConfirmPassword.Location = new System.Drawing.Point(266, 57);
            this.edtConfirmPassword.Name = "edtConfirmPassword";
            this.edtConfirmPassword.PasswordChar = '*';
            this.edtConfirmPassword.Size = new System.Drawing.Size(102, 21);
            this.edtConfirmPassword.TabIndex = 4;
            this.edtConfirmPassword.Visible = false;
            // 
            // lblConfirmPassword
            // 
            this.lblConfirmPassword.Location = new System.Drawing.Point(195, 56);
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
            this.edtPassword.Location = new System.Drawing.Point(72, 55);
            this.edtPassword.Name = "edtPassword";
            this.edtPassword.PasswordChar = '*';
            this.edtPassword.ReadOnly = true;
            this.edtPassword.Size = new System.Drawing.Size(107, 21);
            this.edtPassword.TabIndex = 3;
            // 
            // edtUserName
            // 
            this.edtUserName.BackColor = System.Drawing.Color.White;
            this.edtUserName.Location = new System.Drawing.Point(72, 24);
            this.edtUserName.Name = "edtUserName";
            this.edtUserName.ReadOnly = true;
            this.edtUserName.Size = new System.Drawing.Size(106, 21);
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
            this.lblPassword.Click += new System.EventHandler(this.lblPassword_Click);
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
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(480, 274);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(56, 15);
            this.lblInfo.TabIndex = 37;
            this.lblInfo.Text = "扩展信息";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtInfo
            // 
            this.edtInfo.Location = new System.Drawing.Point(542, 272);
            this.edtInfo.MaxLength = 500;
            this.edtInfo.Name = "edtInfo";
            this.edtInfo.Size = new System.Drawing.Size(296, 21);
            this.edtInfo.TabIndex = 36;
            // 
            // cbxRemark1
            // 
            this.cbxRemark1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbxRemark1.Items.AddRange(new object[] {
            "专职",
            "兼职"});
            this.cbxRemark1.Location = new System.Drawing.Point(531, 48);
            this.cbxRemark1.Name = "cbxRemark1";
            this.cbxRemark1.Size = new System.Drawing.Size(103, 20);
            this.cbxRemark1.TabIndex = 66;
            // 
            // lblRemark1
            // 
            this.lblRemark1.Location = new System.Drawing.Point(459, 46);
            this.lblRemark1.Name = "lblRemark1";
            this.lblRemark1.Size = new System.Drawing.Size(63, 24);
            this.lblRemark1.TabIndex = 67;
            this.lblRemark1.Text = "类型";
            this.lblRemark1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmViewUser
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(438, 409);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmViewUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查看用户";
            this.Load += new System.EventHandler(this.frmAddUser_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlWebUserName.ResumeLayout(false);
            this.pnlWebUserName.PerformLayout();
            this.pnlAdduser.ResumeLayout(false);
            this.pnlAdduser.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
     

        /// <summary>
        /// The button is captioned 取消 and only closes the form. It does not reset a DialogResult of
        /// OK that btnChangeAddUser_Click may already have set.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
     
            this.Close();
        }


        private void frmAddUser_Load(object sender, System.EventArgs e)
        {
            // A null result stops Load before anything is filled, so designer defaults such as "英语
            // 中文" and "中文" stay visible.
            User mUser = Global.netUserEngine.GetUserById(this.UserId);
            if (mUser == null)
                return;

            
            // Only type codes 10 and 11 show the web registration name panel. All other codes hide
            // it.
            if (mUser.types == 10 | mUser.types == 11)
            {
                this.pnlWebUserName.Visible = true;
            }
            else
            {
                this.pnlWebUserName.Visible = false;
            }
            try
            {
                // Single quotes in the name are doubled before the name goes into the SQL literal,
                // so O'Neil becomes O''Neil. Any failure of the query leaves the box empty.
                this.edtWebUserName.Text = Global.netEngine.FindForString(string.Format("select ExStringW from UserEx where UserName='{0}'", (mUser.name ?? "").Replace("'", "''")), "UserEx");
            }
            catch { }

 
                 if (Global.VerCode == "YP")
                 {
                      this.lblSkillArea.Text = "译员领域";
                 }
            #region


            // Two candidate lists are built, and userTypes2 replaces userTypes only when
            // IsEanbleCustomerManager is set. Later assignments win: in the OBVOTOR branch only
            // the last userTypes2 counts, and "TMS" passes both the TWIN/TMS block and the later
            // TMS block, so the later one decides. A ",," in a list yields a blank entry.
            try
            {
                string userTypes = "管理员,项目经理,一般译员,高级译员";
                string userTypes2 = "管理员,项目经理,一般译员,高级译员,客户经理,客户主管,客户专员";
                if (Global.VerCode != "YP")
                {
                    userTypes = "一般用户,管理员,项目管理员,审校员,财务";
                    userTypes2 = "一般用户,管理员,项目管理员,客户管理员,审校员,财务";



              

                    if (Global.VerCode == "OBVOTOR")
                    {
                        userTypes = "一般用户(译员),管理员,项目总控,项目经理,,审校员,财务";
                        userTypes2 = "一般用户(译员),管理员,项目总控,项目经理,客户经理,审校员,财务";


                        userTypes2 = "一般用户,管理员,项目总控,项目经理,客户经理,客户主管,客户专员,审校员,财务";
                        userTypes2 = "一般用户(译员),管理员,项目总控,项目经理,客户经理,客户主管,客户专员,审校员,排版员,质控员,财务";
                        userTypes2 = "一般用户(译员),管理员,项目总控,项目经理,客户经理,客户主管,客户专员,译员开发,审校员,排版员,质控员,财务";

                        userTypes2 = "一般用户(译员),管理员,项目总控,项目经理,客户经理,客户主管,客户专员,译员开发,审校员,排版员,质控员,人事经理,财务";

                    }
                    if (Global.VerCode == "TWIN" | Global.VerCode == "TMS")
                    {
                        userTypes = "一般用户(译员),管理员,项目总控,项目经理,,审校员,财务";
                        userTypes2 = "管理员,项目总控,项目经理,客户经理,客户主管,客户专员,译员开发,一般用户(译员),审校员,排版员,质控员,财务";
                    }
                    if (Global.VerCode == "CAT")
                    {
                        userTypes = "管理员,一般用户,审校员";
                        userTypes2 = "管理员,一般用户,审校员";
                    }

                    if ( Global.VerCode == "TMS")
                    {
                        userTypes = "一般用户(译员),管理员,项目总控,项目经理,,审校员,财务";
                        userTypes2 = "管理员,客户经理,客户专员,项目总管,项目经理,译员开发,一般用户(译员),审校员,排版员,质控员,财务";
                    }
                }
                if (Global.IsEanbleCustomerManager)
                {
                    userTypes = userTypes2;
                     
                }

                // The designer's items are discarded. Entry positions differ between VerCode
                // values, so the stored type is matched by name through SetUserType rather than by
                // index.
                this.cbxTypes.Items.Clear();
                this.cbxTypes.Items.AddRange(userTypes.Split(','));
            }
            catch { }
            #endregion


  
            ViewUser = mUser;
            this.edtUserName.Text = mUser.name;
            this.edtPassword.Text = mUser.password;
            this.edtTrueName.Text = mUser.trueName;
            try
            {
                // If no entry maps to mUser.types, nothing is selected and cbxTypes stays blank.
                SetUserType(this.cbxTypes, mUser.types);
            }
            catch { }
            try
            {
                SetUserType(this.cbxTypes, mUser.types);
            }
            catch { }

            // Global.GetUserSex must return 0 or 1 to index the 男/女 items.
            this.cbxSex.SelectedIndex = Global.GetUserSex(mUser.sex);
            this.edtAddress.Text = mUser.address;
            this.edtZip.Text = mUser.zip;
            this.edtPhone.Text = mUser.phone;
            this.edtEMail.Text = mUser.email;
            this.edtLanguage.Text = mUser.title;
            this.edtSkillArea.Text = mUser.skillArea;            
            this.edtRemark.Text = mUser.remark;
            this.edtInfo.Text = mUser.exInfo;

            // exInt is used directly as an index into 专职/兼职. A value outside -1..1 throws here,
            // outside any try block.
            this.cbxRemark1.SelectedIndex = mUser.exInt;
            this.cbxMotherLan.Text = mUser.exString;
            // The box is first set to item 0 and hidden. An orderNo outside 0..2 throws below, the
            // exception is swallowed, and item 0 stays selected.
            this.cbxBorK.SelectedIndex = 0;
            this.cbxBorK.Visible = false;
            try
            {
                this.cbxBorK.SelectedIndex = mUser.orderNo;
                if (mUser.types == 0 | mUser.types == 2)
                {
                }
            }
            catch { }



            // True only when the logged-in name is "admin" in any letter case, managers may not
            // manage other users, and the viewed user is not the logged-in user.
            bool isAdmin = (Global.UserName.ToLower() == "admin" && !Global.IsManagerCanManageOtherUser&&!(this.UserId==Global.UserId));

            this.pnlAdduser.Visible = isAdmin;
            if (isAdmin)
            {
                // A manager id that does not resolve is shown as 未知 instead of leaving the box
                // blank.
                User addUser = Global.netUserEngine.GetUserById(mUser.addUser);
                if (addUser != null)
                {
                    this.edtAddUser.Text = addUser.trueName;
                }
                else
                {
                    this.edtAddUser.Text = "未知";
                }
            }

            try
            {
                // exInfo is read as "ID number;bank;account;holder", and each part is trimmed, so
                // "A; B ;C;D" fills A, B, C and D. With fewer than four parts the fields before
                // the missing index are still filled, and the exception is swallowed. A null
                // exInfo is likewise swallowed.
                if (mUser.exInfo.IndexOf(";") < 0)
                { }
                else
                {
                    string[] ss = mUser.exInfo.Split(';');
                    this.edtUserCode.Text = ss[0].Trim();
                    this.edtBankName.Text = ss[1].Trim();
                    this.edtBankNumber.Text = ss[2].Trim();
                    this.edtBankUserName.Text = ss[3].Trim();
                }
            }
            catch { }
        }

        /// <summary>
        /// Each item's text is converted to a numeric code with Global.GetUserType. The first item
        /// whose code equals types is selected, so when two entries map to the same code the
        /// earlier one wins. If none match, the selection is left unchanged.
        /// </summary>
        private void SetUserType(ComboBox cbx, int types)
        {

            string ss = "";
            for (int i = 0; i < cbx.Items.Count; i++)
            {
           
                ss = cbx.Items[i].ToString();
                if (Global.GetUserType(ss) == types)
                {
                    cbx.SelectedIndex = i;
                    return;
                }
               
            }

        }
        /// <summary>
        /// Converts the current text of the combo box, not its index, so the result does not depend
        /// on list order.
        /// </summary>
        private int GetUserType(ComboBox cbx)
        {
            int types = 0;
            types = Global.GetUserType(cbx.Text);
          
            return types;
        }

        /// <summary>
        /// On OK, the chosen manager's name and id are copied back and DialogResult becomes OK. For
        /// a form shown with ShowDialog, setting DialogResult also closes it.
        /// </summary>
        private void btnChangeAddUser_Click(object sender, System.EventArgs e)
        {
            frmChangeAddUser f = new frmChangeAddUser();
            f.UserId = this.UserId;
            f.AddUser = this.ViewUser.id;
            if (f.ShowDialog() == DialogResult.OK)
            {
                this.edtAddUser.Text = f.ManagerTrueName;
                this.ViewUser.addUser = f.AddUser;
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
        /// Toggles between 440 and 540. For example, 540 becomes 440 and 440 becomes 540. The ID
        /// and bank fields at y 428–505 are reachable only in the taller state.
        /// </summary>
        private void btnMore_Click(object sender, System.EventArgs e)
        {
            if (this.Height > 440)
            {
                this.Height = 440;
            }
            else
            {
                this.Height = 540;
            }
        }
    }
}
