/*
 * Login dialog that fills its fields from Global settings and then validates the credentials
 * against the server. When the Global.paramAutoLogin flag is set, the dialog is parked off-screen
 * and hidden while it submits itself. On success it saves the connection settings and login
 * options to the whole-app config file, copies the user id and check string into both network
 * engines, and closes with DialogResult.OK. Each failure shows a warning, makes the form visible
 * again and re-centres it through CheckFormPos.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// FrmLoginJX 的摘要说明。
	/// </summary>
	public class FrmLoginJX : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnSetup;
		private System.Windows.Forms.PictureBox picMain;
		private System.Windows.Forms.TextBox edtUserName;
		private System.Windows.Forms.TextBox edtPassword;
		private System.Windows.Forms.TextBox edtAddress;
		private System.Windows.Forms.TextBox edtSubAddress;
		private System.Windows.Forms.TextBox edtPort;
		private System.Windows.Forms.CheckBox chbxRemberPwd;
		private System.Windows.Forms.CheckBox chbxAutoLogin;
		private System.Windows.Forms.PictureBox picCancel;
		private System.Windows.Forms.PictureBox picOK;
		private System.Windows.Forms.PictureBox picOptions;
		private System.Windows.Forms.PictureBox picNo;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Key passed to Encrypt.EncryptString when the password is written to the config file.
		/// </summary>
		private byte PasswordKey = 123;

		public FrmLoginJX()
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

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmLoginJX));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.picCancel = new System.Windows.Forms.PictureBox();
			this.picOK = new System.Windows.Forms.PictureBox();
			this.picOptions = new System.Windows.Forms.PictureBox();
			this.chbxAutoLogin = new System.Windows.Forms.CheckBox();
			this.chbxRemberPwd = new System.Windows.Forms.CheckBox();
			this.edtPort = new System.Windows.Forms.TextBox();
			this.edtSubAddress = new System.Windows.Forms.TextBox();
			this.edtAddress = new System.Windows.Forms.TextBox();
			this.edtPassword = new System.Windows.Forms.TextBox();
			this.edtUserName = new System.Windows.Forms.TextBox();
			this.picMain = new System.Windows.Forms.PictureBox();
			this.btnSetup = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.picNo = new System.Windows.Forms.PictureBox();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(233)), ((System.Byte)(250)), ((System.Byte)(249)));
			this.pnlMain.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.picNo,
																				   this.picCancel,
																				   this.picOK,
																				   this.picOptions,
																				   this.chbxAutoLogin,
																				   this.chbxRemberPwd,
																				   this.edtPort,
																				   this.edtSubAddress,
																				   this.edtAddress,
																				   this.edtPassword,
																				   this.edtUserName,
																				   this.picMain,
																				   this.btnSetup,
																				   this.btnCancel,
																				   this.btnOk});
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(348, 207);
			this.pnlMain.TabIndex = 0;
			// 
			// picCancel
			// 
			this.picCancel.Image = ((System.Drawing.Image)(resources.GetObject("picCancel.Image")));
			this.picCancel.Location = new System.Drawing.Point(251, 168);
			this.picCancel.Name = "picCancel";
			this.picCancel.Size = new System.Drawing.Size(74, 28);
			this.picCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picCancel.TabIndex = 25;
			this.picCancel.TabStop = false;
			this.picCancel.Click += new System.EventHandler(this.picCancel_Click);
			// 
			// picOK
			// 
			this.picOK.Image = ((System.Drawing.Image)(resources.GetObject("picOK.Image")));
			this.picOK.Location = new System.Drawing.Point(140, 167);
			this.picOK.Name = "picOK";
			this.picOK.Size = new System.Drawing.Size(73, 29);
			this.picOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picOK.TabIndex = 24;
			this.picOK.TabStop = false;
			this.picOK.Click += new System.EventHandler(this.picOK_Click);
			// 
			// picOptions
			// 
			this.picOptions.Image = ((System.Drawing.Image)(resources.GetObject("picOptions.Image")));
			this.picOptions.Location = new System.Drawing.Point(24, 169);
			this.picOptions.Name = "picOptions";
			this.picOptions.Size = new System.Drawing.Size(74, 28);
			this.picOptions.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picOptions.TabIndex = 23;
			this.picOptions.TabStop = false;
			this.picOptions.Click += new System.EventHandler(this.picOptions_Click);
			// 
			// chbxAutoLogin
			// 
			this.chbxAutoLogin.ForeColor = System.Drawing.Color.Blue;
			this.chbxAutoLogin.Location = new System.Drawing.Point(210, 138);
			this.chbxAutoLogin.Name = "chbxAutoLogin";
			this.chbxAutoLogin.Size = new System.Drawing.Size(11, 10);
			this.chbxAutoLogin.TabIndex = 19;
			// 
			// chbxRemberPwd
			// 
			this.chbxRemberPwd.ForeColor = System.Drawing.Color.Blue;
			this.chbxRemberPwd.Location = new System.Drawing.Point(118, 138);
			this.chbxRemberPwd.Name = "chbxRemberPwd";
			this.chbxRemberPwd.Size = new System.Drawing.Size(11, 10);
			this.chbxRemberPwd.TabIndex = 18;
			// 
			// edtPort
			// 
			this.edtPort.Location = new System.Drawing.Point(270, 241);
			this.edtPort.Name = "edtPort";
			this.edtPort.Size = new System.Drawing.Size(34, 21);
			this.edtPort.TabIndex = 17;
			this.edtPort.Text = "80";
			// 
			// edtSubAddress
			// 
			this.edtSubAddress.Location = new System.Drawing.Point(90, 276);
			this.edtSubAddress.Name = "edtSubAddress";
			this.edtSubAddress.Size = new System.Drawing.Size(128, 21);
			this.edtSubAddress.TabIndex = 16;
			this.edtSubAddress.Text = "TTServer";
			// 
			// edtAddress
			// 
			this.edtAddress.Location = new System.Drawing.Point(90, 244);
			this.edtAddress.Name = "edtAddress";
			this.edtAddress.Size = new System.Drawing.Size(128, 21);
			this.edtAddress.TabIndex = 15;
			this.edtAddress.Text = "192.168.1.1";
			// 
			// edtPassword
			// 
			this.edtPassword.Location = new System.Drawing.Point(118, 101);
			this.edtPassword.Name = "edtPassword";
			this.edtPassword.PasswordChar = '*';
			this.edtPassword.Size = new System.Drawing.Size(158, 21);
			this.edtPassword.TabIndex = 14;
			this.edtPassword.Text = "";
			// 
			// edtUserName
			// 
			this.edtUserName.Location = new System.Drawing.Point(118, 69);
			this.edtUserName.Name = "edtUserName";
			this.edtUserName.Size = new System.Drawing.Size(157, 21);
			this.edtUserName.TabIndex = 13;
			this.edtUserName.Text = "";
			// 
			// picMain
			// 
			this.picMain.Dock = System.Windows.Forms.DockStyle.Top;
			this.picMain.Image = ((System.Drawing.Image)(resources.GetObject("picMain.Image")));
			this.picMain.Location = new System.Drawing.Point(0, 0);
			this.picMain.Name = "picMain";
			this.picMain.Size = new System.Drawing.Size(348, 334);
			this.picMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picMain.TabIndex = 12;
			this.picMain.TabStop = false;
			// 
			// btnSetup
			// 
			this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnSetup.Location = new System.Drawing.Point(23, 472);
			this.btnSetup.Name = "btnSetup";
			this.btnSetup.TabIndex = 3;
			this.btnSetup.Text = "选项";
			this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(255, 472);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnOk.Location = new System.Drawing.Point(141, 472);
			this.btnOk.Name = "btnOk";
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// picNo
			// 
			this.picNo.BackColor = System.Drawing.Color.White;
			this.picNo.Image = ((System.Drawing.Image)(resources.GetObject("picNo.Image")));
			this.picNo.Location = new System.Drawing.Point(208, 131);
			this.picNo.Name = "picNo";
			this.picNo.Size = new System.Drawing.Size(104, 24);
			this.picNo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picNo.TabIndex = 38;
			this.picNo.TabStop = false;
			// 
			// FrmLoginJX
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(348, 207);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "FrmLoginJX";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "用户管理登录";
			this.Load += new System.EventHandler(this.FrmLogin_Load);
			this.pnlMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			string cFile = Global.WholeAppConfigFile;

			string username = this.edtUserName.Text.Trim();
			string password = this.edtPassword.Text.Trim();

			// Input is trimmed first, so a value of only spaces counts as empty.
			if( username.Length < 1 )
			{
				MessageBox.Show("用户名不能为空，请输入！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning );
				// base.Show and CheckFormPos bring back a form that the auto-login path hid and
				// moved off-screen, so the user can correct the input.
				base.Show();
				this.CheckFormPos();
				return;
			}

			if( password.Length < 1 )
			{
				MessageBox.Show("密码不能为空，请输入！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning );
				base.Show();
				this.CheckFormPos();
				return;
			}

			string vsAddress = this.edtAddress.Text.Trim();
			string vsPort = this.edtPort.Text.Trim();
			string subAddress = this.edtSubAddress.Text.Trim();


			// The server settings are saved before the connection is tried, so they persist even
			// if the login then fails.
			Global.cfgEngine.SetStrValue( cFile,"UserName",username );
			Global.cfgEngine.SetStrValue( cFile,"ServerAddress",this.edtAddress.Text.Trim() );
			Global.cfgEngine.SetStrValue( cFile,"ServerPort",this.edtPort.Text.Trim() );
			Global.cfgEngine.SetStrValue( cFile,"ServerSubAddress",this.edtSubAddress.Text.Trim() );
         

			Global.ServerAddress = vsAddress;
			// Any port text that does not parse, such as "abc" or "", falls back to 80. The raw
			// text has already been saved to config unchanged.
			try{ Global.ServerPort = Int32.Parse(vsPort); }
			catch{ Global.ServerPort = 80; }
			Global.ServerSubAddress = subAddress;
			// Global.InitEngine1 runs after the address, port and sub-address are set and before
			// netEngine is used.
			Global.InitEngine1();

			Cursor.Current = Cursors.WaitCursor;
			if( !Global.netEngine.CheckServer() )
			{
				Cursor.Current = Cursors.Default;
				MessageBox.Show("无法连接服务器，请检查网络设置或与管理员联系。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning );
				base.Show();
				this.CheckFormPos();
				return;
			}

	
			string vErr = "用户名或密码错误！";
			// A negative return means failure, and vErr then holds the message to show. Otherwise
			// the return value is the user id, and vErr holds the check string that is passed to
			// both engines.
			int vret = Global.netEngine.CheckUser( username,password,ref vErr );
			if( vret< 0 )
			{
				Cursor.Current = Cursors.Default;
				MessageBox.Show( vErr,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning );
				base.Show();
				this.CheckFormPos();
				return;
			}
						

			Global.UserId = vret;
			Global.CheckString = vErr;					
			Global.netUserEngine.UserId = Global.UserId;
			Global.netUserEngine.CheckString = Global.CheckString;

			Global.netEngine.UserId = Global.UserId;
			Global.netEngine.CheckString= Global.CheckString;

			Global.User = Global.netUserEngine.GetUserById( Global.UserId );
			if( Global.User != null ) Global.UserName = Global.User.name;			
			// Only user types 1 and 10 may log in.
			if( !( Global.User.types == 1 || Global.User.types == 10 ) )
			{
				Cursor.Current = Cursors.Default;
				MessageBox.Show("没有权限！不能登录。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning );
				base.Show();
				this.CheckFormPos();
				return;
			}


			Cursor.Current = Cursors.WaitCursor;
			Global.Password = password;
			// When "remember" is unchecked, an encrypted empty string is written, which replaces
			// any password stored earlier.
			Global.cfgEngine.SetStrValue( cFile,"Password",Encrypt.EncryptString(chbxRemberPwd.Checked ? password : "",PasswordKey) );
			Global.IsRememberPassword = chbxRemberPwd.Checked;
			Global.IsAutoLogin = chbxAutoLogin.Checked;
			Global.cfgEngine.SetBoolValue( cFile,"RememberPassword",Global.IsRememberPassword );
			Global.cfgEngine.SetBoolValue( cFile,"AutoLogin",Global.IsAutoLogin );			
			Cursor.Current = Cursors.Default;

		
			Cursor.Current = Cursors.Default;	
			DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnSetup_Click(object sender, System.EventArgs e)
		{
			// Toggles between 356 (200+144+12) and 232 (200+20+12) pixels tall. The taller form
			// shows the address, sub-address and port boxes, which sit at y 241 and below.
			if( this.Height != (200+144+12) )
				this.Height = 200+144+12;
			else
				this.Height = 200+20+12;
		}

		private void FrmLogin_Load(object sender, System.EventArgs e)
		{
			// Left = 3000 moves the form out of sight. CheckFormPos looks for this exact value to
			// know it must re-centre the form.
			if(Global.paramAutoLogin.ToLower() == "true") //解决注册时自动弹出登录界面的问题
			{
				this.Left = 3000;
			}
			string cFile = Global.WholeAppConfigFile;			
			this.edtUserName.Text = Global.UserName;
			this.edtAddress.Text = Global.ServerAddress;
			this.edtPort.Text = Global.ServerPort.ToString();
			this.edtSubAddress.Text = Global.ServerSubAddress;
			this.chbxRemberPwd.Checked = Global.IsRememberPassword;
			this.chbxAutoLogin.Checked = Global.IsAutoLogin;
			this.edtPassword.Text = Global.Password;
			// The password field keeps the stored password only when "remember" was saved as
			// checked.
			if( !chbxRemberPwd.Checked )
			{
				this.edtPassword.Text = "";
			}
            if(Global.paramAutoLogin.ToLower() == "true") //解决注册时自动弹出登录界面的问题
            {
				this.Hide();
				// Runs the OK handler directly, so a successful auto-login closes the dialog
				// without any user input.
				btnOk_Click(null,EventArgs.Empty);          
            }
		}

		/// <summary>
		/// Each of the three picture boxes forwards its click to the matching button handler.
		/// </summary>
		private void picOptions_Click(object sender, System.EventArgs e)
		{
			this.btnSetup_Click( null,EventArgs.Empty );
		}

		private void picOK_Click(object sender, System.EventArgs e)
		{
			this.btnOk_Click( null,EventArgs.Empty );
		}

		private void picCancel_Click(object sender, System.EventArgs e)
		{
			this.btnCancel_Click( null,EventArgs.Empty );
		}

		private void CheckFormPos()
		{
			// Centres the form horizontally on the primary screen, only when it is still parked at
			// 3000. For example, a 1920-wide screen and a 354-wide form give Left = 960 - 177 =
			// 783.
			if (this.Left == 3000)
			{
				this.Left = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width/2 - this.Width/2;
			}
		}
	}
}
