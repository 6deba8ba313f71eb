/*
 * A dialog for editing one existing user record, chosen by setting UserId before the form is
 * shown. On load it fetches the record through Global.netUserEngine and fills the fields. OK
 * copies the fields back, checks required values and the admin-type rule, then saves through
 * ModifyUser. Only after a successful save does it raise ModifyFinished with the saved user and
 * close with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// Summary description for frmModifyUser.
	/// </summary>
	public class frmModifyUser : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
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
		private System.Windows.Forms.TextBox edtAddress;
		private System.Windows.Forms.Label lblSex;
		private System.Windows.Forms.Label lblTypes;
		private System.Windows.Forms.ComboBox cbxTypes;
		private System.Windows.Forms.ComboBox cbxSex;
		private System.Windows.Forms.Label lblAddress;
		private System.Windows.Forms.TextBox edtZip;
		private System.Windows.Forms.Label lblZip;
		private System.Windows.Forms.TextBox edtPhone;
		private System.Windows.Forms.Label lblPhone;
		private System.Windows.Forms.TextBox edtRemark;
		private System.Windows.Forms.Label lnlRemark;
		private System.Windows.Forms.Label lblEMail;
		private System.Windows.Forms.TextBox edtEMail;
		private System.Windows.Forms.TextBox edtSkillArea;
		private System.Windows.Forms.Label lblSkillArea;
		private System.Windows.Forms.TextBox edtLanguage;
		private System.Windows.Forms.Label lblLanguage;
		private System.Windows.Forms.TextBox edtInfo;
		private System.Windows.Forms.Label lblInfo;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Must be set before the form loads; with the default -1, both Load and OK depend on
		/// GetUserById returning null, which leaves the fields empty and makes OK do nothing.
		/// </summary>
		public int UserId = -1;
		private ModifyHandle mHandle = null;
		/// <summary>
		/// Both accessors are marked Synchronized, so adding and removing handlers lock on this
		/// form instance.
		/// </summary>
		public event ModifyHandle ModifyFinished
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { mHandle += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {mHandle -= value; }
		}

		public frmModifyUser()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		// Clean up any resources being used.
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlMain = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.edtInfo = new System.Windows.Forms.TextBox();
			this.lblInfo = new System.Windows.Forms.Label();
			this.lblEMail = new System.Windows.Forms.Label();
			this.edtEMail = new System.Windows.Forms.TextBox();
			this.edtSkillArea = new System.Windows.Forms.TextBox();
			this.lblSkillArea = new System.Windows.Forms.Label();
			this.edtLanguage = new System.Windows.Forms.TextBox();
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
			this.pnlMain.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.btnOk);
			this.pnlMain.Controls.Add(this.groupBox1);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(434, 391);
			this.pnlMain.TabIndex = 0;
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(314, 359);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.FlatStyle = FlatStyle.Popup;
			this.btnOk.Location = new System.Drawing.Point(210, 359);
			this.btnOk.Name = "btnOk";
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.edtInfo);
			this.groupBox1.Controls.Add(this.lblInfo);
			this.groupBox1.Controls.Add(this.lblEMail);
			this.groupBox1.Controls.Add(this.edtEMail);
			this.groupBox1.Controls.Add(this.edtSkillArea);
			this.groupBox1.Controls.Add(this.lblSkillArea);
			this.groupBox1.Controls.Add(this.edtLanguage);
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
			this.groupBox1.Location = new System.Drawing.Point(20, 9);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(392, 344);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			// 
			// edtInfo
			// 
			this.edtInfo.Location = new System.Drawing.Point(72, 313);
			this.edtInfo.MaxLength = 500;
			this.edtInfo.Name = "edtInfo";
			this.edtInfo.Size = new System.Drawing.Size(296, 21);
			this.edtInfo.TabIndex = 34;
			this.edtInfo.Text = "";
			// 
			// lblInfo
			// 
			this.lblInfo.Location = new System.Drawing.Point(11, 318);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(56, 15);
			this.lblInfo.TabIndex = 35;
			this.lblInfo.Text = "扩展信息";
			this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblEMail
			// 
			this.lblEMail.Location = new System.Drawing.Point(206, 161);
			this.lblEMail.Name = "lblEMail";
			this.lblEMail.Size = new System.Drawing.Size(55, 23);
			this.lblEMail.TabIndex = 31;
			this.lblEMail.Text = "E-Mail";
			this.lblEMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtEMail
			// 
			this.edtEMail.Location = new System.Drawing.Point(264, 162);
			this.edtEMail.MaxLength = 100;
			this.edtEMail.Name = "edtEMail";
			this.edtEMail.Size = new System.Drawing.Size(104, 21);
			this.edtEMail.TabIndex = 9;
			this.edtEMail.Text = "";
			// 
			// edtSkillArea
			// 
			this.edtSkillArea.Location = new System.Drawing.Point(263, 223);
			this.edtSkillArea.MaxLength = 100;
			this.edtSkillArea.Name = "edtSkillArea";
			this.edtSkillArea.Size = new System.Drawing.Size(104, 21);
			this.edtSkillArea.TabIndex = 12;
			this.edtSkillArea.Text = "";
			// 
			// lblSkillArea
			// 
			this.lblSkillArea.Location = new System.Drawing.Point(201, 224);
			this.lblSkillArea.Name = "lblSkillArea";
			this.lblSkillArea.Size = new System.Drawing.Size(55, 23);
			this.lblSkillArea.TabIndex = 28;
			this.lblSkillArea.Text = "专长领域";
			this.lblSkillArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtLanguage
			// 
			this.edtLanguage.Location = new System.Drawing.Point(72, 223);
			this.edtLanguage.MaxLength = 50;
			this.edtLanguage.Name = "edtLanguage";
			this.edtLanguage.Size = new System.Drawing.Size(109, 21);
			this.edtLanguage.TabIndex = 11;
			this.edtLanguage.Text = "";
			// 
			// lblLanguage
			// 
			this.lblLanguage.Location = new System.Drawing.Point(9, 223);
			this.lblLanguage.Name = "lblLanguage";
			this.lblLanguage.Size = new System.Drawing.Size(55, 23);
			this.lblLanguage.TabIndex = 26;
			this.lblLanguage.Text = "语种";
			this.lblLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lnlRemark
			// 
			this.lnlRemark.Location = new System.Drawing.Point(8, 256);
			this.lnlRemark.Name = "lnlRemark";
			this.lnlRemark.Size = new System.Drawing.Size(55, 23);
			this.lnlRemark.TabIndex = 25;
			this.lnlRemark.Text = "备注";
			this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtRemark
			// 
			this.edtRemark.Location = new System.Drawing.Point(72, 256);
			this.edtRemark.MaxLength = 500;
			this.edtRemark.Multiline = true;
			this.edtRemark.Name = "edtRemark";
			this.edtRemark.Size = new System.Drawing.Size(296, 48);
			this.edtRemark.TabIndex = 13;
			this.edtRemark.Text = "";
			// 
			// edtPhone
			// 
			this.edtPhone.Location = new System.Drawing.Point(72, 190);
			this.edtPhone.MaxLength = 50;
			this.edtPhone.Name = "edtPhone";
			this.edtPhone.Size = new System.Drawing.Size(296, 21);
			this.edtPhone.TabIndex = 10;
			this.edtPhone.Text = "";
			// 
			// lblPhone
			// 
			this.lblPhone.Location = new System.Drawing.Point(8, 191);
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.Size = new System.Drawing.Size(56, 23);
			this.lblPhone.TabIndex = 16;
			this.lblPhone.Text = "联系电话";
			this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtZip
			// 
			this.edtZip.Location = new System.Drawing.Point(72, 159);
			this.edtZip.MaxLength = 20;
			this.edtZip.Name = "edtZip";
			this.edtZip.Size = new System.Drawing.Size(109, 21);
			this.edtZip.TabIndex = 8;
			this.edtZip.Text = "";
			// 
			// lblZip
			// 
			this.lblZip.Location = new System.Drawing.Point(19, 159);
			this.lblZip.Name = "lblZip";
			this.lblZip.Size = new System.Drawing.Size(46, 23);
			this.lblZip.TabIndex = 14;
			this.lblZip.Text = "邮编";
			this.lblZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblAddress
			// 
			this.lblAddress.Location = new System.Drawing.Point(11, 129);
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
			this.edtAddress.Location = new System.Drawing.Point(72, 128);
			this.edtAddress.MaxLength = 100;
			this.edtAddress.Name = "edtAddress";
			this.edtAddress.Size = new System.Drawing.Size(296, 21);
			this.edtAddress.TabIndex = 7;
			this.edtAddress.Text = "";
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
			this.edtTrueName.Location = new System.Drawing.Point(72, 90);
			this.edtTrueName.MaxLength = 20;
			this.edtTrueName.Name = "edtTrueName";
			this.edtTrueName.Size = new System.Drawing.Size(109, 21);
			this.edtTrueName.TabIndex = 5;
			this.edtTrueName.Text = "";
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
			this.edtConfirmPassword.Text = "";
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
			this.edtPassword.Size = new System.Drawing.Size(107, 21);
			this.edtPassword.TabIndex = 3;
			this.edtPassword.Text = "";
			// 
			// edtUserName
			// 
			this.edtUserName.Location = new System.Drawing.Point(72, 24);
			this.edtUserName.MaxLength = 20;
			this.edtUserName.Name = "edtUserName";
			this.edtUserName.ReadOnly = true;
			this.edtUserName.Size = new System.Drawing.Size(106, 21);
			this.edtUserName.TabIndex = 1;
			this.edtUserName.Text = "";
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
			// frmModifyUser
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(434, 391);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmModifyUser";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "修改用户";
			this.Load += new System.EventHandler(this.frmModifyUser_Load);
			this.pnlMain.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Event Handlers
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// The record is fetched again here rather than kept from Load. The copied fields are
			// changed on this object before validation, but ModifyUser is called only after every
			// check below passes.
			model.User user = Global.netUserEngine.GetUserById(UserId);
			if (user == null) return;
			user.name = edtUserName.Text.Trim();
			user.password = edtPassword.Text.Trim();
			user.trueName = edtTrueName.Text.Trim();
			

			// Values are trimmed before these checks, so input made only of spaces counts as
			// empty.
			if (user.name.Length < 1) 
			{
				MessageBox.Show("用户名不能为空，请输入！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			if (user.password.Length < 1) 
			{
				MessageBox.Show("密码不能为空，请输入！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			if (user.trueName.Length < 1) 
			{
				MessageBox.Show("用户姓名不能为空，请输入！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Compared after trimming both boxes, so a space at either end does not cause a
			// mismatch.
			if (user.password != edtConfirmPassword.Text.Trim()) 
			{
				MessageBox.Show("两次输入密码不同，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			
			// The index follows the order of cbxTypes.Items. Index 1 is blocked unless the
			// logged-in name is "admin" (any case) or the record being edited is the caller's own.
			user.types = cbxTypes.SelectedIndex;
			if ((user.types == 1) && (Global.User.name.ToLower() != "admin") && (UserId != Global.UserId)) 
			{
				MessageBox.Show("不能将用户修改为管理员！请通过上级修改。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// The selected index is turned back into a stored value by Global.GetUserSexName, the
			// reverse of the GetUserSex call in Load.
			user.sex = Global.GetUserSexName(cbxSex.SelectedIndex);
			user.address = edtAddress.Text.Trim();
			user.zip = edtZip.Text.Trim();
			user.phone = edtPhone.Text.Trim();
			user.email = edtEMail.Text.Trim();
			user.title = edtLanguage.Text.Trim();
			user.skillArea = edtSkillArea.Text.Trim();
			user.remark = edtRemark.Text.Trim();
			user.exInfo = edtInfo.Text.Trim();
			
			// On failure the dialog stays open with its edits, so the user can retry or cancel.
			bool bRetFlag = Global.netUserEngine.ModifyUser(user);
			if (!bRetFlag)
			{
				MessageBox.Show("修改失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			// Handlers run before Close, so they receive the saved user while the dialog still
			// exists.
			if (	mHandle != null ) mHandle(this, new ModifyEventArgs( user ) ); //触发
			DialogResult = DialogResult.OK;
			Close();
		}

		private void frmModifyUser_Load(object sender, System.EventArgs e)
		{
			model.User user = Global.netUserEngine.GetUserById(UserId);
			if (user == null) return;
			edtUserName.Text = user.name;
			// The stored password is decrypted with Encrypt.DecryptString before display. The
			// confirm box is filled with the same text, so an unchanged password passes the match
			// check on OK.
			edtPassword.Text = Encrypt.DecryptString(user.password, 123);
			edtConfirmPassword.Text = edtPassword.Text;
			edtTrueName.Text = user.trueName;
			// The stored type is used directly as a list index; a value outside 0–5 makes the
			// ComboBox throw.
			cbxTypes.SelectedIndex = user.types;
			cbxSex.SelectedIndex = Global.GetUserSex(user.sex);
			edtAddress.Text = user.address;
			edtZip.Text = user.zip;
			edtPhone.Text = user.phone;
			edtEMail.Text = user.email;
			edtLanguage.Text = user.title;
			edtSkillArea.Text = user.skillArea;
			edtRemark.Text = user.remark;
			edtInfo.Text = user.exInfo;
			
			// The type cannot be changed on the "admin" account (any case) or on the caller's own
			// account. The second test compares names with case.
			if (user.name.ToLower() == "admin") 
			{
				cbxTypes.Enabled = false;
			}
			if (user.name == Global.User.name) 
			{
				cbxTypes.Enabled = false;
			}

		}

		#endregion

		#region Delegates and Events

		public delegate void ModifyHandle(object sender, ModifyEventArgs e );
		/// <summary>
		/// Carries the user object that was just saved to ModifyFinished handlers, through the
		/// read-only user property.
		/// </summary>
		public class ModifyEventArgs: EventArgs 
		{
			model.User	_user;
			
			//构造函数 
			public ModifyEventArgs( model.User user )
			{ 
				_user = user;
			}

			public model.User user
			{
				get{ return _user; }
			}
		}
		#endregion
	}
}
