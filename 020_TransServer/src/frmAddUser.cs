/*
 * Windows Forms dialog that collects a new user's account and profile fields, validates them,
 * rejects duplicate names, and adds the user through Global.netUserEngine. On load it selects the
 * first user type and sex, and fills the language list from Global.Languages. After a successful
 * add, AddFinished subscribers receive the new User. The operator may then open frmRight for the
 * new id, and the dialog closes with DialogResult.OK; Cancel closes it with DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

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
		/// <summary>
		/// Despite its prefix this is a ComboBox left at the default editable style, so typed text
		/// is kept too; its text goes into ur.title.
		/// </summary>
		private System.Windows.Forms.ComboBox edtLanguage;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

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
			// Components are released only when called through Dispose(), not from finalization.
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblaSex = new System.Windows.Forms.Label();
			this.lblaPwd2 = new System.Windows.Forms.Label();
			this.lblaTrueName = new System.Windows.Forms.Label();
			this.lblaPwd1 = new System.Windows.Forms.Label();
			this.lblaTypes = new System.Windows.Forms.Label();
			this.lblaUserName = new System.Windows.Forms.Label();
			this.edtInfo = new System.Windows.Forms.TextBox();
			this.lblInfo = new System.Windows.Forms.Label();
			this.lblEMail = new System.Windows.Forms.Label();
			this.edtEMail = new System.Windows.Forms.TextBox();
			this.edtSkillArea = new System.Windows.Forms.TextBox();
			this.lblSkillArea = new System.Windows.Forms.Label();
			this.lblLanguage = new System.Windows.Forms.Label();
			this.lnlRemark = new System.Windows.Forms.Label();
			this.edtRemark = new System.Windows.Forms.TextBox();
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
			this.edtLanguage = new System.Windows.Forms.ComboBox();
			this.pnlMain.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.groupBox1);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.btnOk);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(458, 449);
			this.pnlMain.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.edtLanguage);
			this.groupBox1.Controls.Add(this.lblaSex);
			this.groupBox1.Controls.Add(this.lblaPwd2);
			this.groupBox1.Controls.Add(this.lblaTrueName);
			this.groupBox1.Controls.Add(this.lblaPwd1);
			this.groupBox1.Controls.Add(this.lblaTypes);
			this.groupBox1.Controls.Add(this.lblaUserName);
			this.groupBox1.Controls.Add(this.edtInfo);
			this.groupBox1.Controls.Add(this.lblInfo);
			this.groupBox1.Controls.Add(this.lblEMail);
			this.groupBox1.Controls.Add(this.edtEMail);
			this.groupBox1.Controls.Add(this.edtSkillArea);
			this.groupBox1.Controls.Add(this.lblSkillArea);
			this.groupBox1.Controls.Add(this.lblLanguage);
			this.groupBox1.Controls.Add(this.lnlRemark);
			this.groupBox1.Controls.Add(this.edtRemark);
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
			this.groupBox1.Location = new System.Drawing.Point(25, 10);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(413, 393);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
			// 
			// lblaSex
			// 
			this.lblaSex.ForeColor = System.Drawing.Color.Red;
			this.lblaSex.Location = new System.Drawing.Point(381, 99);
			this.lblaSex.Name = "lblaSex";
			this.lblaSex.Size = new System.Drawing.Size(8, 10);
			this.lblaSex.TabIndex = 39;
			this.lblaSex.Text = "*";
			// 
			// lblaPwd2
			// 
			this.lblaPwd2.ForeColor = System.Drawing.Color.Red;
			this.lblaPwd2.Location = new System.Drawing.Point(381, 66);
			this.lblaPwd2.Name = "lblaPwd2";
			this.lblaPwd2.Size = new System.Drawing.Size(8, 10);
			this.lblaPwd2.TabIndex = 38;
			this.lblaPwd2.Text = "*";
			// 
			// lblaTrueName
			// 
			this.lblaTrueName.ForeColor = System.Drawing.Color.Red;
			this.lblaTrueName.Location = new System.Drawing.Point(188, 99);
			this.lblaTrueName.Name = "lblaTrueName";
			this.lblaTrueName.Size = new System.Drawing.Size(8, 10);
			this.lblaTrueName.TabIndex = 37;
			this.lblaTrueName.Text = "*";
			// 
			// lblaPwd1
			// 
			this.lblaPwd1.ForeColor = System.Drawing.Color.Red;
			this.lblaPwd1.Location = new System.Drawing.Point(189, 63);
			this.lblaPwd1.Name = "lblaPwd1";
			this.lblaPwd1.Size = new System.Drawing.Size(8, 10);
			this.lblaPwd1.TabIndex = 36;
			this.lblaPwd1.Text = "*";
			// 
			// lblaTypes
			// 
			this.lblaTypes.ForeColor = System.Drawing.Color.Red;
			this.lblaTypes.Location = new System.Drawing.Point(380, 32);
			this.lblaTypes.Name = "lblaTypes";
			this.lblaTypes.Size = new System.Drawing.Size(8, 10);
			this.lblaTypes.TabIndex = 35;
			this.lblaTypes.Text = "*";
			// 
			// lblaUserName
			// 
			this.lblaUserName.ForeColor = System.Drawing.Color.Red;
			this.lblaUserName.Location = new System.Drawing.Point(189, 33);
			this.lblaUserName.Name = "lblaUserName";
			this.lblaUserName.Size = new System.Drawing.Size(8, 10);
			this.lblaUserName.TabIndex = 34;
			this.lblaUserName.Text = "*";
			// 
			// edtInfo
			// 
			this.edtInfo.Location = new System.Drawing.Point(81, 364);
			this.edtInfo.MaxLength = 500;
			this.edtInfo.Name = "edtInfo";
			this.edtInfo.Size = new System.Drawing.Size(296, 21);
			this.edtInfo.TabIndex = 32;
			// 
			// lblInfo
			// 
			this.lblInfo.Location = new System.Drawing.Point(21, 367);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(56, 15);
			this.lblInfo.TabIndex = 33;
			this.lblInfo.Text = "其它信息";
			this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblEMail
			// 
			this.lblEMail.Location = new System.Drawing.Point(18, 159);
			this.lblEMail.Name = "lblEMail";
			this.lblEMail.Size = new System.Drawing.Size(55, 23);
			this.lblEMail.TabIndex = 31;
			this.lblEMail.Text = "E-Mail";
			this.lblEMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtEMail
			// 
			this.edtEMail.Location = new System.Drawing.Point(81, 160);
			this.edtEMail.MaxLength = 50;
			this.edtEMail.Name = "edtEMail";
			this.edtEMail.Size = new System.Drawing.Size(295, 21);
			this.edtEMail.TabIndex = 9;
			// 
			// edtSkillArea
			// 
			this.edtSkillArea.Location = new System.Drawing.Point(81, 279);
			this.edtSkillArea.MaxLength = 100;
			this.edtSkillArea.Name = "edtSkillArea";
			this.edtSkillArea.Size = new System.Drawing.Size(296, 21);
			this.edtSkillArea.TabIndex = 12;
			// 
			// lblSkillArea
			// 
			this.lblSkillArea.Location = new System.Drawing.Point(16, 279);
			this.lblSkillArea.Name = "lblSkillArea";
			this.lblSkillArea.Size = new System.Drawing.Size(55, 23);
			this.lblSkillArea.TabIndex = 28;
			this.lblSkillArea.Text = "专长领域";
			this.lblSkillArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblLanguage
			// 
			this.lblLanguage.Location = new System.Drawing.Point(209, 250);
			this.lblLanguage.Name = "lblLanguage";
			this.lblLanguage.Size = new System.Drawing.Size(42, 23);
			this.lblLanguage.TabIndex = 26;
			this.lblLanguage.Text = "语种";
			this.lblLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lnlRemark
			// 
			this.lnlRemark.Location = new System.Drawing.Point(30, 306);
			this.lnlRemark.Name = "lnlRemark";
			this.lnlRemark.Size = new System.Drawing.Size(40, 23);
			this.lnlRemark.TabIndex = 25;
			this.lnlRemark.Text = "备注";
			this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtRemark
			// 
			this.edtRemark.Location = new System.Drawing.Point(81, 308);
			this.edtRemark.MaxLength = 500;
			this.edtRemark.Multiline = true;
			this.edtRemark.Name = "edtRemark";
			this.edtRemark.Size = new System.Drawing.Size(296, 48);
			this.edtRemark.TabIndex = 13;
			// 
			// edtPhone
			// 
			this.edtPhone.Location = new System.Drawing.Point(81, 129);
			this.edtPhone.MaxLength = 100;
			this.edtPhone.Name = "edtPhone";
			this.edtPhone.Size = new System.Drawing.Size(296, 21);
			this.edtPhone.TabIndex = 10;
			// 
			// lblPhone
			// 
			this.lblPhone.Location = new System.Drawing.Point(17, 132);
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.Size = new System.Drawing.Size(56, 15);
			this.lblPhone.TabIndex = 16;
			this.lblPhone.Text = "联系电话";
			this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtZip
			// 
			this.edtZip.Location = new System.Drawing.Point(81, 250);
			this.edtZip.MaxLength = 20;
			this.edtZip.Name = "edtZip";
			this.edtZip.Size = new System.Drawing.Size(116, 21);
			this.edtZip.TabIndex = 8;
			// 
			// lblZip
			// 
			this.lblZip.Location = new System.Drawing.Point(25, 249);
			this.lblZip.Name = "lblZip";
			this.lblZip.Size = new System.Drawing.Size(46, 23);
			this.lblZip.TabIndex = 14;
			this.lblZip.Text = "邮编";
			this.lblZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblAddress
			// 
			this.lblAddress.Location = new System.Drawing.Point(18, 188);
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
			this.cbxSex.Location = new System.Drawing.Point(274, 94);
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
														  "审校员"});
			this.cbxTypes.Location = new System.Drawing.Point(275, 27);
			this.cbxTypes.Name = "cbxTypes";
			this.cbxTypes.Size = new System.Drawing.Size(102, 20);
			this.cbxTypes.TabIndex = 2;
			// 
			// lblTypes
			// 
			this.lblTypes.Location = new System.Drawing.Point(208, 27);
			this.lblTypes.Name = "lblTypes";
			this.lblTypes.Size = new System.Drawing.Size(56, 23);
			this.lblTypes.TabIndex = 10;
			this.lblTypes.Text = "用户类别";
			this.lblTypes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtAddress
			// 
			this.edtAddress.Location = new System.Drawing.Point(81, 190);
			this.edtAddress.MaxLength = 100;
			this.edtAddress.Multiline = true;
			this.edtAddress.Name = "edtAddress";
			this.edtAddress.Size = new System.Drawing.Size(296, 50);
			this.edtAddress.TabIndex = 7;
			// 
			// lblSex
			// 
			this.lblSex.Location = new System.Drawing.Point(201, 92);
			this.lblSex.Name = "lblSex";
			this.lblSex.Size = new System.Drawing.Size(63, 24);
			this.lblSex.TabIndex = 8;
			this.lblSex.Text = "用户性别";
			this.lblSex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtTrueName
			// 
			this.edtTrueName.Location = new System.Drawing.Point(81, 93);
			this.edtTrueName.MaxLength = 20;
			this.edtTrueName.Name = "edtTrueName";
			this.edtTrueName.Size = new System.Drawing.Size(104, 21);
			this.edtTrueName.TabIndex = 5;
			// 
			// lblTrueName
			// 
			this.lblTrueName.Location = new System.Drawing.Point(19, 92);
			this.lblTrueName.Name = "lblTrueName";
			this.lblTrueName.Size = new System.Drawing.Size(56, 23);
			this.lblTrueName.TabIndex = 6;
			this.lblTrueName.Text = "用户姓名";
			this.lblTrueName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtConfirmPassword
			// 
			this.edtConfirmPassword.Location = new System.Drawing.Point(275, 60);
			this.edtConfirmPassword.MaxLength = 20;
			this.edtConfirmPassword.Name = "edtConfirmPassword";
			this.edtConfirmPassword.PasswordChar = '*';
			this.edtConfirmPassword.Size = new System.Drawing.Size(102, 21);
			this.edtConfirmPassword.TabIndex = 4;
			// 
			// lblConfirmPassword
			// 
			this.lblConfirmPassword.Location = new System.Drawing.Point(204, 59);
			this.lblConfirmPassword.Name = "lblConfirmPassword";
			this.lblConfirmPassword.Size = new System.Drawing.Size(60, 23);
			this.lblConfirmPassword.TabIndex = 4;
			this.lblConfirmPassword.Text = "确认密码";
			this.lblConfirmPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPassword
			// 
			this.edtPassword.Location = new System.Drawing.Point(81, 58);
			this.edtPassword.MaxLength = 20;
			this.edtPassword.Name = "edtPassword";
			this.edtPassword.PasswordChar = '*';
			this.edtPassword.Size = new System.Drawing.Size(104, 21);
			this.edtPassword.TabIndex = 3;
			// 
			// edtUserName
			// 
			this.edtUserName.Location = new System.Drawing.Point(81, 27);
			this.edtUserName.MaxLength = 20;
			this.edtUserName.Name = "edtUserName";
			this.edtUserName.Size = new System.Drawing.Size(104, 21);
			this.edtUserName.TabIndex = 1;
			// 
			// lblPassword
			// 
			this.lblPassword.Location = new System.Drawing.Point(19, 60);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(55, 23);
			this.lblPassword.TabIndex = 1;
			this.lblPassword.Text = "密码";
			this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUserName
			// 
			this.lblUserName.Location = new System.Drawing.Point(22, 27);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Size = new System.Drawing.Size(54, 23);
			this.lblUserName.TabIndex = 0;
			this.lblUserName.Text = "用户名";
			this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(328, 414);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnOk.Location = new System.Drawing.Point(226, 415);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// edtLanguage
			// 
			this.edtLanguage.Location = new System.Drawing.Point(258, 250);
			this.edtLanguage.Name = "edtLanguage";
			this.edtLanguage.Size = new System.Drawing.Size(119, 20);
			this.edtLanguage.TabIndex = 40;
			// 
			// frmAddUser
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(458, 449);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmAddUser";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "增加用户";
			this.Load += new System.EventHandler(this.frmAddUser_Load);
			this.pnlMain.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Set before Close so the ShowDialog caller sees Cancel.
			DialogResult=DialogResult.Cancel;
			this.Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			model.User ur=new model.User();
			ur.name=edtUserName.Text.Trim();
			ur.password=edtPassword.Text.Trim();
			ur.trueName=edtTrueName.Text.Trim();
			// Checks use trimmed text, so whitespace-only input counts as empty; they run name,
			// password, true name, then confirmation, and stop at the first failure.
			if (ur.name.Length<1){
				MessageBox.Show("用户名不能为空，请输入！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			if (ur.password.Length<1){
				MessageBox.Show("密码不能为空，请输入！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			if (ur.trueName.Length<1){
				MessageBox.Show("用户姓名不能为空，请输入！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			// Both sides are trimmed, so "abc " and " abc" match.
			if (ur.password!=edtConfirmPassword.Text.Trim()){
				MessageBox.Show("两次输入密码不同，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			// The type is stored as the list index: 0 一般用户, 1 管理员, 2 审校员. Only index 1 is gated,
			// and only for a current user whose lower-cased name is "admin" ("Admin" passes).
			ur.types=cbxTypes.SelectedIndex;
			if (ur.types==1 && Global.User.name.ToLower()!="admin"){
				MessageBox.Show("没有权限增加管理员！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			ur.sex=Global.GetUserSexName(cbxSex.SelectedIndex);
			ur.address=edtAddress.Text.Trim();
			ur.zip=edtZip.Text.Trim();
			ur.phone=edtPhone.Text.Trim();
			ur.email=edtEMail.Text.Trim();
			ur.title=edtLanguage.Text.Trim();
			ur.skillArea=edtSkillArea.Text.Trim();
			ur.remark=edtRemark.Text.Trim();
			ur.exInfo=edtInfo.Text.Trim();
			ur.addUser=Global.UserId;
			// Quotes are doubled, so O'Neil becomes name='O''Neil' in the condition string.
			string condition=string.Format("name='{0}'",ur.name.Replace("'","''"));
			int itemp=Global.netUserEngine.GetUserCountByCondition(condition);
			if(itemp>0){
				MessageBox.Show("用户名称重复！请输入其它用户名。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			// An id above -1 counts as success; otherwise the dialog stays open for another try.
			int id=Global.netUserEngine.AddUser(ur);
			if (id>-1){
				ur.id=id;
				// Subscribers are told before the rights prompt, so they get the user whether or
				// not frmRight is opened.
				if (bg!=null){
					bg(this,new AddEventArgs(ur));
				}
				if(MessageBox.Show("增加成功！是否现在进行权限设置？提示：必须设置权限，否则将无法记忆该用户翻译的内容。","提示信息",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes){
					frmRight fr=new frmRight();
					fr.UserId=ur.id;
					fr.UserName=ur.name;
					fr.UserTrueName=ur.trueName;
					fr.ShowDialog();
					// Reached only after the modal frmRight closes.
					DialogResult=DialogResult.OK;
					this.Hide();
					this.Close();
				}
				else{
					DialogResult=DialogResult.OK;
					this.Close();
				}				
			}
			else{
				MessageBox.Show("增加失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}

		private void frmAddUser_Load(object sender, System.EventArgs e)
		{
			// Without these the SelectedIndex values would start at -1, and btnOk_Click would
			// store -1 as the type.
			cbxTypes.SelectedIndex=0;
			cbxSex.SelectedIndex=0;
			// The leading blank item lets the language be left empty.
			edtLanguage.Items.Add("");
			for(int i=0;i<Global.Languages.Length;i++)
			{
				edtLanguage.Items.Add(Global.Languages[i].name);
			}
		}

		#region 
		public delegate void AddHandle(object sender,AddEventArgs e);

		/// <summary>
		/// Carries the added User, whose id btnOk_Click has already filled in.
		/// </summary>
		public class AddEventArgs:System.EventArgs
		{
			private model.User _user;

			public AddEventArgs(model.User user)
			{
				_user=user;
			}

			public model.User user
			{
				get{return _user;}
			}
		}

		/// <summary>
		/// The synchronized accessors lock while combining handlers into bg.
		/// </summary>
		public event AddHandle AddFinished
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add{bg+=value;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove{bg-=value;}
		}
		/// <summary>
		/// Null until a handler is added, which is why btnOk_Click tests it before invoking.
		/// </summary>
		private AddHandle bg=null;
		#endregion

		private void groupBox1_Enter(object sender, System.EventArgs e)
		{
		
		}
	}
}
