/*
 * Shows one user's profile in a mostly read-only dialog. The caller sets UserId before showing the
 * form, and on Load the user is fetched through Global.netUserEngine and copied into the controls.
 * Load also decides whether to show the manager panel. That panel's button opens frmChangeAddUser.
 * When that dialog returns OK, the new manager is written back into ViewUser and this form's
 * DialogResult is set to OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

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
		private System.Windows.Forms.TextBox edtLanguage;
		private System.Windows.Forms.Label lblLanguage;
		private System.Windows.Forms.TextBox edtSkillArea;
		private System.Windows.Forms.Label lblSkillArea;
		private System.Windows.Forms.Label lblEMail;
		private System.Windows.Forms.TextBox edtEMail;
		private System.Windows.Forms.TextBox edtRemark;
		private System.Windows.Forms.Label lnlRemark;

		/// <summary>
		/// The caller must set this before the form loads, because Load looks the user up by this
		/// id.
		/// </summary>
		public int UserId = -1;
		/// <summary>
		/// Load replaces this with the fetched user. If the lookup returns null, it stays an empty
		/// model.User.
		/// </summary>
		public model.User ViewUser = new model.User();
		private System.Windows.Forms.Panel pnlAdduser;
		private System.Windows.Forms.Button btnChangeAddUser;
		private System.Windows.Forms.TextBox edtAddUser;
		private System.Windows.Forms.Label lblAddUser;
		private System.Windows.Forms.TextBox edtInfo;
		private System.Windows.Forms.Label lblInfo;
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
			pnlMain = new System.Windows.Forms.Panel();
			pnlAdduser = new System.Windows.Forms.Panel();
			btnChangeAddUser = new System.Windows.Forms.Button();
			edtAddUser = new System.Windows.Forms.TextBox();
			lblAddUser = new System.Windows.Forms.Label();
			btnOk = new System.Windows.Forms.Button();
			groupBox1 = new System.Windows.Forms.GroupBox();
			edtInfo = new System.Windows.Forms.TextBox();
			lblInfo = new System.Windows.Forms.Label();
			lnlRemark = new System.Windows.Forms.Label();
			edtRemark = new System.Windows.Forms.TextBox();
			lblEMail = new System.Windows.Forms.Label();
			edtEMail = new System.Windows.Forms.TextBox();
			edtSkillArea = new System.Windows.Forms.TextBox();
			lblSkillArea = new System.Windows.Forms.Label();
			edtLanguage = new System.Windows.Forms.TextBox();
			lblLanguage = new System.Windows.Forms.Label();
			edtPhone = new System.Windows.Forms.TextBox();
			lblPhone = new System.Windows.Forms.Label();
			edtZip = new System.Windows.Forms.TextBox();
			lblZip = new System.Windows.Forms.Label();
			lblAddress = new System.Windows.Forms.Label();
			cbxSex = new System.Windows.Forms.ComboBox();
			cbxTypes = new System.Windows.Forms.ComboBox();
			lblTypes = new System.Windows.Forms.Label();
			edtAddress = new System.Windows.Forms.TextBox();
			lblSex = new System.Windows.Forms.Label();
			edtTrueName = new System.Windows.Forms.TextBox();
			lblTrueName = new System.Windows.Forms.Label();
			edtConfirmPassword = new System.Windows.Forms.TextBox();
			lblConfirmPassword = new System.Windows.Forms.Label();
			edtPassword = new System.Windows.Forms.TextBox();
			edtUserName = new System.Windows.Forms.TextBox();
			lblPassword = new System.Windows.Forms.Label();
			lblUserName = new System.Windows.Forms.Label();
			pnlMain.SuspendLayout();
			pnlAdduser.SuspendLayout();
			groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			pnlMain.Controls.Add(pnlAdduser);
			pnlMain.Controls.Add(btnOk);
			pnlMain.Controls.Add(groupBox1);
			pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			pnlMain.Location = new System.Drawing.Point(0, 0);
			pnlMain.Name = "pnlMain";
			pnlMain.Size = new System.Drawing.Size(434, 399);
			pnlMain.TabIndex = 0;
			// 
			// pnlAdduser
			// 
			pnlAdduser.Controls.Add(btnChangeAddUser);
			pnlAdduser.Controls.Add(edtAddUser);
			pnlAdduser.Controls.Add(lblAddUser);
			pnlAdduser.Location = new System.Drawing.Point(27, 360);
			pnlAdduser.Name = "pnlAdduser";
			pnlAdduser.Size = new System.Drawing.Size(248, 32);
			pnlAdduser.TabIndex = 10;
			// 
			// btnChangeAddUser
			// 
			btnChangeAddUser.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			btnChangeAddUser.Location = new System.Drawing.Point(168, 4);
			btnChangeAddUser.Name = "btnChangeAddUser";
			btnChangeAddUser.TabIndex = 12;
			btnChangeAddUser.Text = "更改";
			btnChangeAddUser.Click += new System.EventHandler(btnChangeAddUser_Click);
			// 
			// edtAddUser
			// 
			edtAddUser.BackColor = System.Drawing.Color.White;
			edtAddUser.Location = new System.Drawing.Point(64, 4);
			edtAddUser.Name = "edtAddUser";
			edtAddUser.ReadOnly = true;
			edtAddUser.Size = new System.Drawing.Size(96, 21);
			edtAddUser.TabIndex = 10;
			edtAddUser.Text = "";
			// 
			// lblAddUser
			// 
			lblAddUser.Location = new System.Drawing.Point(8, 4);
			lblAddUser.Name = "lblAddUser";
			lblAddUser.Size = new System.Drawing.Size(56, 23);
			lblAddUser.TabIndex = 11;
			lblAddUser.Text = "管理者";
			lblAddUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnOk
			// 
			btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			btnOk.Location = new System.Drawing.Point(315, 363);
			btnOk.Name = "btnOk";
			btnOk.TabIndex = 0;
			btnOk.Text = "取消";
			btnOk.Click += new System.EventHandler(btnOk_Click);
			// 
			// groupBox1
			// 
			groupBox1.Controls.Add(edtInfo);
			groupBox1.Controls.Add(lblInfo);
			groupBox1.Controls.Add(lnlRemark);
			groupBox1.Controls.Add(edtRemark);
			groupBox1.Controls.Add(lblEMail);
			groupBox1.Controls.Add(edtEMail);
			groupBox1.Controls.Add(edtSkillArea);
			groupBox1.Controls.Add(lblSkillArea);
			groupBox1.Controls.Add(edtLanguage);
			groupBox1.Controls.Add(lblLanguage);
			groupBox1.Controls.Add(edtPhone);
			groupBox1.Controls.Add(lblPhone);
			groupBox1.Controls.Add(edtZip);
			groupBox1.Controls.Add(lblZip);
			groupBox1.Controls.Add(lblAddress);
			groupBox1.Controls.Add(cbxSex);
			groupBox1.Controls.Add(cbxTypes);
			groupBox1.Controls.Add(lblTypes);
			groupBox1.Controls.Add(edtAddress);
			groupBox1.Controls.Add(lblSex);
			groupBox1.Controls.Add(edtTrueName);
			groupBox1.Controls.Add(lblTrueName);
			groupBox1.Controls.Add(edtConfirmPassword);
			groupBox1.Controls.Add(lblConfirmPassword);
			groupBox1.Controls.Add(edtPassword);
			groupBox1.Controls.Add(edtUserName);
			groupBox1.Controls.Add(lblPassword);
			groupBox1.Controls.Add(lblUserName);
			groupBox1.Location = new System.Drawing.Point(20, 10);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(392, 345);
			groupBox1.TabIndex = 1;
			groupBox1.TabStop = false;
			// 
			// edtInfo
			// 
			edtInfo.Location = new System.Drawing.Point(72, 312);
			edtInfo.MaxLength = 500;
			edtInfo.Name = "edtInfo";
			edtInfo.Size = new System.Drawing.Size(296, 21);
			edtInfo.TabIndex = 36;
			edtInfo.Text = "";
			// 
			// lblInfo
			// 
			lblInfo.Location = new System.Drawing.Point(10, 316);
			lblInfo.Name = "lblInfo";
			lblInfo.Size = new System.Drawing.Size(56, 15);
			lblInfo.TabIndex = 37;
			lblInfo.Text = "扩展信息";
			lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lnlRemark
			// 
			lnlRemark.Location = new System.Drawing.Point(8, 256);
			lnlRemark.Name = "lnlRemark";
			lnlRemark.Size = new System.Drawing.Size(55, 23);
			lnlRemark.TabIndex = 25;
			lnlRemark.Text = "备注";
			lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtRemark
			// 
			edtRemark.BackColor = System.Drawing.Color.White;
			edtRemark.Location = new System.Drawing.Point(72, 256);
			edtRemark.Multiline = true;
			edtRemark.Name = "edtRemark";
			edtRemark.ReadOnly = true;
			edtRemark.Size = new System.Drawing.Size(296, 48);
			edtRemark.TabIndex = 13;
			edtRemark.Text = "";
			// 
			// lblEMail
			// 
			lblEMail.Location = new System.Drawing.Point(200, 159);
			lblEMail.Name = "lblEMail";
			lblEMail.Size = new System.Drawing.Size(55, 23);
			lblEMail.TabIndex = 23;
			lblEMail.Text = "E-Mail";
			lblEMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtEMail
			// 
			edtEMail.BackColor = System.Drawing.Color.White;
			edtEMail.Location = new System.Drawing.Point(264, 160);
			edtEMail.Name = "edtEMail";
			edtEMail.ReadOnly = true;
			edtEMail.Size = new System.Drawing.Size(104, 21);
			edtEMail.TabIndex = 9;
			edtEMail.Text = "";
			// 
			// edtSkillArea
			// 
			edtSkillArea.BackColor = System.Drawing.Color.White;
			edtSkillArea.Location = new System.Drawing.Point(262, 222);
			edtSkillArea.Name = "edtSkillArea";
			edtSkillArea.ReadOnly = true;
			edtSkillArea.Size = new System.Drawing.Size(106, 21);
			edtSkillArea.TabIndex = 12;
			edtSkillArea.Text = "";
			// 
			// lblSkillArea
			// 
			lblSkillArea.Location = new System.Drawing.Point(199, 223);
			lblSkillArea.Name = "lblSkillArea";
			lblSkillArea.Size = new System.Drawing.Size(55, 23);
			lblSkillArea.TabIndex = 20;
			lblSkillArea.Text = "专长领域";
			lblSkillArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtLanguage
			// 
			edtLanguage.BackColor = System.Drawing.Color.White;
			edtLanguage.Location = new System.Drawing.Point(72, 222);
			edtLanguage.Name = "edtLanguage";
			edtLanguage.ReadOnly = true;
			edtLanguage.Size = new System.Drawing.Size(109, 21);
			edtLanguage.TabIndex = 11;
			edtLanguage.Text = "";
			// 
			// lblLanguage
			// 
			lblLanguage.Location = new System.Drawing.Point(9, 223);
			lblLanguage.Name = "lblLanguage";
			lblLanguage.Size = new System.Drawing.Size(55, 23);
			lblLanguage.TabIndex = 18;
			lblLanguage.Text = "语种";
			lblLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPhone
			// 
			edtPhone.BackColor = System.Drawing.Color.White;
			edtPhone.Location = new System.Drawing.Point(71, 191);
			edtPhone.Name = "edtPhone";
			edtPhone.ReadOnly = true;
			edtPhone.Size = new System.Drawing.Size(297, 21);
			edtPhone.TabIndex = 10;
			edtPhone.Text = "";
			// 
			// lblPhone
			// 
			lblPhone.Location = new System.Drawing.Point(7, 191);
			lblPhone.Name = "lblPhone";
			lblPhone.Size = new System.Drawing.Size(56, 23);
			lblPhone.TabIndex = 16;
			lblPhone.Text = "联系电话";
			lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtZip
			// 
			edtZip.BackColor = System.Drawing.Color.White;
			edtZip.Location = new System.Drawing.Point(72, 159);
			edtZip.Name = "edtZip";
			edtZip.ReadOnly = true;
			edtZip.Size = new System.Drawing.Size(109, 21);
			edtZip.TabIndex = 8;
			edtZip.Text = "";
			// 
			// lblZip
			// 
			lblZip.Location = new System.Drawing.Point(18, 159);
			lblZip.Name = "lblZip";
			lblZip.Size = new System.Drawing.Size(46, 23);
			lblZip.TabIndex = 14;
			lblZip.Text = "邮编";
			lblZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblAddress
			// 
			lblAddress.Location = new System.Drawing.Point(11, 129);
			lblAddress.Name = "lblAddress";
			lblAddress.Size = new System.Drawing.Size(55, 23);
			lblAddress.TabIndex = 13;
			lblAddress.Text = "通迅地址";
			lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxSex
			// 
			cbxSex.BackColor = System.Drawing.Color.White;
			cbxSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbxSex.Items.AddRange(new object[] {
												   "男",
												   "女"});
			cbxSex.Location = new System.Drawing.Point(265, 91);
			cbxSex.Name = "cbxSex";
			cbxSex.Size = new System.Drawing.Size(103, 20);
			cbxSex.TabIndex = 6;
			// 
			// cbxTypes
			// 
			cbxTypes.BackColor = System.Drawing.Color.White;
			cbxTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbxTypes.Items.AddRange(new object[] {
													 "一般用户",
													 "管理员",
													 "审校员",
													 "客户经理",
													 "客户主管",
													 "客户专员"});
			cbxTypes.Location = new System.Drawing.Point(266, 24);
			cbxTypes.Name = "cbxTypes";
			cbxTypes.Size = new System.Drawing.Size(102, 20);
			cbxTypes.TabIndex = 2;
			// 
			// lblTypes
			// 
			lblTypes.Location = new System.Drawing.Point(199, 24);
			lblTypes.Name = "lblTypes";
			lblTypes.Size = new System.Drawing.Size(56, 23);
			lblTypes.TabIndex = 10;
			lblTypes.Text = "用户类别";
			lblTypes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtAddress
			// 
			edtAddress.BackColor = System.Drawing.Color.White;
			edtAddress.Location = new System.Drawing.Point(72, 128);
			edtAddress.Name = "edtAddress";
			edtAddress.ReadOnly = true;
			edtAddress.Size = new System.Drawing.Size(296, 21);
			edtAddress.TabIndex = 7;
			edtAddress.Text = "";
			// 
			// lblSex
			// 
			lblSex.Location = new System.Drawing.Point(192, 89);
			lblSex.Name = "lblSex";
			lblSex.Size = new System.Drawing.Size(63, 24);
			lblSex.TabIndex = 8;
			lblSex.Text = "用户性别";
			lblSex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtTrueName
			// 
			edtTrueName.BackColor = System.Drawing.Color.White;
			edtTrueName.Location = new System.Drawing.Point(72, 90);
			edtTrueName.Name = "edtTrueName";
			edtTrueName.ReadOnly = true;
			edtTrueName.Size = new System.Drawing.Size(109, 21);
			edtTrueName.TabIndex = 5;
			edtTrueName.Text = "";
			// 
			// lblTrueName
			// 
			lblTrueName.Location = new System.Drawing.Point(10, 91);
			lblTrueName.Name = "lblTrueName";
			lblTrueName.Size = new System.Drawing.Size(56, 23);
			lblTrueName.TabIndex = 6;
			lblTrueName.Text = "用户姓名";
			lblTrueName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtConfirmPassword
			// 
			edtConfirmPassword.BackColor = System.Drawing.Color.White;
			edtConfirmPassword.Location = new System.Drawing.Point(266, 57);
			edtConfirmPassword.Name = "edtConfirmPassword";
			edtConfirmPassword.PasswordChar = '*';
			edtConfirmPassword.Size = new System.Drawing.Size(102, 21);
			edtConfirmPassword.TabIndex = 4;
			edtConfirmPassword.Text = "";
			edtConfirmPassword.Visible = false;
			// 
			// lblConfirmPassword
			// 
			lblConfirmPassword.Location = new System.Drawing.Point(195, 56);
			lblConfirmPassword.Name = "lblConfirmPassword";
			lblConfirmPassword.Size = new System.Drawing.Size(60, 23);
			lblConfirmPassword.TabIndex = 4;
			lblConfirmPassword.Text = "确认密码";
			lblConfirmPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			lblConfirmPassword.Visible = false;
			lblConfirmPassword.Click += new System.EventHandler(lblConfirmPassword_Click);
			// 
			// edtPassword
			// 
			edtPassword.BackColor = System.Drawing.Color.White;
			edtPassword.Location = new System.Drawing.Point(72, 55);
			edtPassword.Name = "edtPassword";
			edtPassword.PasswordChar = '*';
			edtPassword.ReadOnly = true;
			edtPassword.Size = new System.Drawing.Size(107, 21);
			edtPassword.TabIndex = 3;
			edtPassword.Text = "";
			// 
			// edtUserName
			// 
			edtUserName.BackColor = System.Drawing.Color.White;
			edtUserName.Location = new System.Drawing.Point(72, 24);
			edtUserName.Name = "edtUserName";
			edtUserName.ReadOnly = true;
			edtUserName.Size = new System.Drawing.Size(106, 21);
			edtUserName.TabIndex = 1;
			edtUserName.Text = "";
			// 
			// lblPassword
			// 
			lblPassword.Location = new System.Drawing.Point(10, 57);
			lblPassword.Name = "lblPassword";
			lblPassword.Size = new System.Drawing.Size(55, 23);
			lblPassword.TabIndex = 1;
			lblPassword.Text = "密码";
			lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			lblPassword.Click += new System.EventHandler(lblPassword_Click);
			// 
			// lblUserName
			// 
			lblUserName.Location = new System.Drawing.Point(12, 24);
			lblUserName.Name = "lblUserName";
			lblUserName.Size = new System.Drawing.Size(54, 23);
			lblUserName.TabIndex = 0;
			lblUserName.Text = "用户名";
			lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// frmViewUser
			// 
			AutoScaleBaseSize = new Size(6, 14);
			ClientSize = new Size(434, 399);
			Controls.Add(pnlMain);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			Name = "frmViewUser";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "查看用户";
			Load += new System.EventHandler(frmAddUser_Load);
			pnlMain.ResumeLayout(false);
			pnlAdduser.ResumeLayout(false);
			groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void frmAddUser_Load(object sender, System.EventArgs e)
		{
			model.User user = Global.netUserEngine.GetUserById( UserId );
			// An early return leaves every field blank, and pnlAdduser keeps its designer default
			// of visible.
			if ( user == null )
				return;
			ViewUser = user;

			edtUserName.Text = user.name;
			edtPassword.Text = user.password;
			edtTrueName.Text = user.trueName;
			// user.types is used directly as an index into the six cbxTypes entries. A value
			// outside 0..5 makes the ComboBox throw ArgumentOutOfRangeException.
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

			// The manager panel shows only if the logged-in name is "admin" (case-insensitive),
			// managers may not manage other users, and the viewed user is not the logged-in one.
			// For example, admin viewing their own record sees no panel.
			bool bVisible = Global.UserName.ToLower() == "admin" && !Global.IsManagerCanManageOtherUser 
							 && !(UserId == Global.UserId );
			pnlAdduser.Visible = bVisible;

			if ( bVisible )
			{
				// addUser holds another user's id. That user's real name is shown, or a fixed
				// placeholder if the lookup fails.
				model.User u = Global.netUserEngine.GetUserById( user.addUser );
				if ( u != null )
				{
					edtAddUser.Text = u.trueName;
				}
				else
				{
					edtAddUser.Text = "未知";
				}
			}
		}

		private void btnChangeAddUser_Click(object sender, System.EventArgs e)
		{
			frmChangeAddUser f = new frmChangeAddUser();
			f.UserId = UserId;
			f.AddUser = ViewUser.id;
			// Only on OK is the chosen manager copied into ViewUser. Setting DialogResult also
			// closes this form when it was shown with ShowDialog, so the caller can see that a
			// change was made.
			if ( f.ShowDialog() == DialogResult.OK )
			{
				edtAddUser.Text = f.ManagerTrueName;
				ViewUser.addUser = f.AddUser;
				this.DialogResult = DialogResult.OK;
			}
		}

		private void lblConfirmPassword_Click(object sender, System.EventArgs e)
		{
		
		}

		private void lblPassword_Click(object sender, System.EventArgs e)
		{
		
		}
	}
}
