/*
 * A fixed-size dialog that changes the stored password of the user named in UserName. The OK
 * handler validates the three trimmed fields, looks the user up through Global.netUserEngine,
 * checks the old password against the decrypted stored one, then writes the new password back. The
 * dialog closes with DialogResult.OK only after a successful save; cancel closes it with
 * DialogResult.Cancel.
 */
using System;
using model;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// frmChangeUserPassword 的摘要说明。
	/// </summary>
	public class frmChangeUserPassword : System.Windows.Forms.Form
	{
		/// <summary>
		/// Carries one model.User to AddHandle subscribers; the user is fixed at construction and
		/// is read-only afterward.
		/// </summary>
		public class AddEventArgs: EventArgs
		{
			private model.User _user;

			public AddEventArgs(model.User user)
			{
				_user = user;
			}

			public model.User user
			{
				get
				{
					return _user;
				}
			}
		}

		public delegate void AddHandle(object sender, AddEventArgs e);

		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.TextBox edtConfirmPassword;
		private System.Windows.Forms.Label lblConfirmPassword;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox edtOldPassword;
		private System.Windows.Forms.Label lblOldPassword;
		private System.Windows.Forms.TextBox edtNewPassword;
		private System.Windows.Forms.Label lblNewPassword;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Name of the account to change; the caller must set it before OK is pressed, because
		/// btnOk_Click looks the user up by this name.
		/// </summary>
		public string UserName="";
		public event AddHandle AddFinished=null;

		public frmChangeUserPassword()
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.edtConfirmPassword = new System.Windows.Forms.TextBox();
			this.lblConfirmPassword = new System.Windows.Forms.Label();
			this.edtNewPassword = new System.Windows.Forms.TextBox();
			this.edtOldPassword = new System.Windows.Forms.TextBox();
			this.lblNewPassword = new System.Windows.Forms.Label();
			this.lblOldPassword = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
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
			this.pnlMain.Size = new System.Drawing.Size(362, 200);
			this.pnlMain.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.edtConfirmPassword);
			this.groupBox1.Controls.Add(this.lblConfirmPassword);
			this.groupBox1.Controls.Add(this.edtNewPassword);
			this.groupBox1.Controls.Add(this.edtOldPassword);
			this.groupBox1.Controls.Add(this.lblNewPassword);
			this.groupBox1.Controls.Add(this.lblOldPassword);
			this.groupBox1.Location = new System.Drawing.Point(20, 10);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(316, 142);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			// 
			// edtConfirmPassword
			// 
			this.edtConfirmPassword.Location = new System.Drawing.Point(95, 102);
			this.edtConfirmPassword.MaxLength = 20;
			this.edtConfirmPassword.Name = "edtConfirmPassword";
			this.edtConfirmPassword.PasswordChar = '*';
			this.edtConfirmPassword.Size = new System.Drawing.Size(192, 21);
			this.edtConfirmPassword.TabIndex = 4;
			this.edtConfirmPassword.Text = "";
			// 
			// lblConfirmPassword
			// 
			this.lblConfirmPassword.Location = new System.Drawing.Point(8, 103);
			this.lblConfirmPassword.Name = "lblConfirmPassword";
			this.lblConfirmPassword.Size = new System.Drawing.Size(80, 23);
			this.lblConfirmPassword.TabIndex = 4;
			this.lblConfirmPassword.Text = "确认新密码";
			this.lblConfirmPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtNewPassword
			// 
			this.edtNewPassword.Location = new System.Drawing.Point(95, 63);
			this.edtNewPassword.MaxLength = 20;
			this.edtNewPassword.Name = "edtNewPassword";
			this.edtNewPassword.PasswordChar = '*';
			this.edtNewPassword.Size = new System.Drawing.Size(192, 21);
			this.edtNewPassword.TabIndex = 3;
			this.edtNewPassword.Text = "";
			// 
			// edtOldPassword
			// 
			this.edtOldPassword.Location = new System.Drawing.Point(95, 28);
			this.edtOldPassword.MaxLength = 20;
			this.edtOldPassword.Name = "edtOldPassword";
			this.edtOldPassword.PasswordChar = '*';
			this.edtOldPassword.Size = new System.Drawing.Size(192, 21);
			this.edtOldPassword.TabIndex = 1;
			this.edtOldPassword.Text = "";
			// 
			// lblNewPassword
			// 
			this.lblNewPassword.Location = new System.Drawing.Point(22, 65);
			this.lblNewPassword.Name = "lblNewPassword";
			this.lblNewPassword.Size = new System.Drawing.Size(64, 23);
			this.lblNewPassword.TabIndex = 1;
			this.lblNewPassword.Text = "新密码";
			this.lblNewPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblOldPassword
			// 
			this.lblOldPassword.Location = new System.Drawing.Point(7, 29);
			this.lblOldPassword.Name = "lblOldPassword";
			this.lblOldPassword.Size = new System.Drawing.Size(80, 23);
			this.lblOldPassword.TabIndex = 0;
			this.lblOldPassword.Text = "输入旧密码";
			this.lblOldPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(236, 166);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnOk.Location = new System.Drawing.Point(132, 166);
			this.btnOk.Name = "btnOk";
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// frmChangeUserPassword
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(362, 200);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmChangeUserPassword";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "修改密码";
			this.pnlMain.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Setting DialogResult before Close lets a ShowDialog caller see the dialog as cancelled.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult=DialogResult.Cancel;
			Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			string oldPassword=this.edtOldPassword.Text.Trim();
			string newPassword=this.edtNewPassword.Text.Trim();
			string confirmPassword=this.edtConfirmPassword.Text.Trim();
			// Checks run in field order and stop at the first empty field with a warning; because
			// of Trim, whitespace-only input counts as empty.
			if(oldPassword.Length<1)
			{
				MessageBox.Show("请输入旧密码！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			if(newPassword.Length<1)
			{
				MessageBox.Show("请输入新密码！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			if(confirmPassword.Length<1)
			{
				MessageBox.Show("请输入再次输入新密码！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Both sides are lowercased, so "Abc" and "abc" count as matching.
			if(newPassword.ToLower()!=confirmPassword.ToLower())
			{
				MessageBox.Show("两次输入密码不同，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			
			bool b=false;
			model.User user=null;
			
			// Single quotes are doubled to keep the name inside the quoted literal, e.g. O'Neil
			// gives name='O''Neil'; a null UserName is treated as empty.
			string strCondition=string.Format("name='{0}'", (UserName ?? "").Replace("'", "''"));
			model.User[] users=Global.netUserEngine.GetUserByCondition(strCondition);
			// When several users match, the last one in the array is used.
			if(users.Length>0)
				user = users[users.Length-1];
			
			if(user==null)
			{
				MessageBox.Show("要修改密码的用户不存在，该用户可能也被删除。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// The stored password is decrypted in place on the fetched object so it can be
			// compared as text.
			user.password=Encrypt.DecryptString(user.password, 123);
			
			if(oldPassword.ToLower()!=user.password.ToLower())
			{
				MessageBox.Show("输入旧密码错误，修改失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			
			// The new password replaces the field before ModifyUser saves the object; on failure
			// the dialog stays open for another try.
			user.password=newPassword;
			b=Global.netUserEngine.ModifyUser(user);
			if(!b)
			{
				MessageBox.Show("修改密码失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				MessageBox.Show("修改密码成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.DialogResult=DialogResult.OK;
				Close();
			}
		//结束
		}
	}
}
