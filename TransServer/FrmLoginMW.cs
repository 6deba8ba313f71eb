/*
 * Runs a login dialog that collects a user name, a password, the server address, port and
 * sub-address, and an optional safe code, and checks them through the engines on Global.
 * btnOk_Click saves the server fields to the config file and reinitialises the network engine. It
 * then checks that the server can be reached, applies the server's safe-code policy, verifies the
 * credentials and the user type, and saves the password settings before closing with
 * DialogResult.OK. Act_GetSaveCode runs the same connection and credential checks and, after the
 * user confirms, texts a day-based safe code to the user's phone. btnOk_Click rebuilds that code
 * with the same formula before it compares. In auto-login mode the form parks off-screen at Left
 * 3000 and logs in from Load, and CheckFormPos recentres it whenever a failure shows it again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.Net.Sockets;
using System.Security.Cryptography;

using System.Xml.XPath;
using Microsoft.Win32;

using System.Security;
using System.Security.Permissions;
using System.Configuration.Assemblies;

using CfgEngine;
using System.Resources;

namespace TransServer
{
	/// <summary>
	/// FrmLogin 的摘要说明。
	/// </summary>
	public class FrmLoginMW : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnSetup;
		private System.Windows.Forms.PictureBox picMain;
		private System.Windows.Forms.TextBox edtUserName;
		private System.Windows.Forms.TextBox edtPassword;
		private System.Windows.Forms.CheckBox chbxRemberPwd;
		private System.Windows.Forms.CheckBox chbxAutoLogin;
		private System.Windows.Forms.PictureBox picOptions;
		private System.Windows.Forms.PictureBox picOK;
		private System.Windows.Forms.PictureBox picCancel;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.Label lblUserName;
		private System.Windows.Forms.GroupBox gbxServer;
		private System.Windows.Forms.TextBox edtSubAddress;
		private System.Windows.Forms.Label lblSubAddress;
		private System.Windows.Forms.TextBox edtPort;
		private System.Windows.Forms.TextBox edtAddress;
		private System.Windows.Forms.Label lblPort;
		private System.Windows.Forms.Label lblAddress;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button btnGetSafeCode;
		private System.Windows.Forms.TextBox edtSafeCode;
		private System.Windows.Forms.Label lblSafeCode;
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Key passed to Encrypt.EncryptString when the remembered password is written to the
		/// config file.
		/// </summary>
		private byte PasswordKey = 123;
		/// <summary>
		/// Overwritten by the day-based formula in btnOk_Click before any comparison, so this
		/// initial value never takes part in the safe-code check there.
		/// </summary>
		public string SafeCode = "A1B2C3D4";

		public FrmLoginMW()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmLoginMW));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.btnGetSafeCode = new System.Windows.Forms.Button();
			this.edtSafeCode = new System.Windows.Forms.TextBox();
			this.lblSafeCode = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.gbxServer = new System.Windows.Forms.GroupBox();
			this.edtSubAddress = new System.Windows.Forms.TextBox();
			this.lblSubAddress = new System.Windows.Forms.Label();
			this.edtPort = new System.Windows.Forms.TextBox();
			this.edtAddress = new System.Windows.Forms.TextBox();
			this.lblPort = new System.Windows.Forms.Label();
			this.lblAddress = new System.Windows.Forms.Label();
			this.lblPassword = new System.Windows.Forms.Label();
			this.lblUserName = new System.Windows.Forms.Label();
			this.picCancel = new System.Windows.Forms.PictureBox();
			this.picOK = new System.Windows.Forms.PictureBox();
			this.picOptions = new System.Windows.Forms.PictureBox();
			this.chbxAutoLogin = new System.Windows.Forms.CheckBox();
			this.chbxRemberPwd = new System.Windows.Forms.CheckBox();
			this.edtPassword = new System.Windows.Forms.TextBox();
			this.edtUserName = new System.Windows.Forms.TextBox();
			this.picMain = new System.Windows.Forms.PictureBox();
			this.btnSetup = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.pnlMain.SuspendLayout();
			this.gbxServer.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.BackColor = System.Drawing.Color.SkyBlue;
			this.pnlMain.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.btnGetSafeCode,
																				  this.edtSafeCode,
																				  this.lblSafeCode,
																				  this.pictureBox1,
																				  this.gbxServer,
																				  this.lblPassword,
																				  this.lblUserName,
																				  this.picCancel,
																				  this.picOK,
																				  this.picOptions,
																				  this.chbxAutoLogin,
																				  this.chbxRemberPwd,
																				  this.edtPassword,
																				  this.edtUserName,
																				  this.picMain,
																				  this.btnSetup,
																				  this.btnCancel,
																				  this.btnOk});
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(370, 240);
			this.pnlMain.TabIndex = 0;
			// 
			// btnGetSafeCode
			// 
			this.btnGetSafeCode.BackColor = System.Drawing.Color.Transparent;
			this.btnGetSafeCode.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnGetSafeCode.Location = new System.Drawing.Point(234, 143);
			this.btnGetSafeCode.Name = "btnGetSafeCode";
			this.btnGetSafeCode.Size = new System.Drawing.Size(48, 23);
			this.btnGetSafeCode.TabIndex = 32;
			this.btnGetSafeCode.Text = "获取";
			this.btnGetSafeCode.Click += new System.EventHandler(this.btnGetSafeCode_Click);
			// 
			// edtSafeCode
			// 
			this.edtSafeCode.Location = new System.Drawing.Point(118, 144);
			this.edtSafeCode.Name = "edtSafeCode";
			this.edtSafeCode.Size = new System.Drawing.Size(114, 21);
			this.edtSafeCode.TabIndex = 31;
			this.edtSafeCode.Text = "";
			// 
			// lblSafeCode
			// 
			this.lblSafeCode.BackColor = System.Drawing.Color.Transparent;
			this.lblSafeCode.Location = new System.Drawing.Point(44, 144);
			this.lblSafeCode.Name = "lblSafeCode";
			this.lblSafeCode.Size = new System.Drawing.Size(66, 23);
			this.lblSafeCode.TabIndex = 30;
			this.lblSafeCode.Text = "安全码";
			this.lblSafeCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.SkyBlue;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(-9, -7);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(378, 72);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 26;
			this.pictureBox1.TabStop = false;
			// 
			// gbxServer
			// 
			this.gbxServer.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.edtSubAddress,
																					this.lblSubAddress,
																					this.edtPort,
																					this.edtAddress,
																					this.lblPort,
																					this.lblAddress});
			this.gbxServer.Location = new System.Drawing.Point(34, 241);
			this.gbxServer.Name = "gbxServer";
			this.gbxServer.Size = new System.Drawing.Size(306, 89);
			this.gbxServer.TabIndex = 25;
			this.gbxServer.TabStop = false;
			this.gbxServer.Text = "服务器";
			// 
			// edtSubAddress
			// 
			this.edtSubAddress.Location = new System.Drawing.Point(61, 54);
			this.edtSubAddress.Name = "edtSubAddress";
			this.edtSubAddress.Size = new System.Drawing.Size(143, 21);
			this.edtSubAddress.TabIndex = 5;
			this.edtSubAddress.Text = "TransServer";
			// 
			// lblSubAddress
			// 
			this.lblSubAddress.Location = new System.Drawing.Point(6, 55);
			this.lblSubAddress.Name = "lblSubAddress";
			this.lblSubAddress.Size = new System.Drawing.Size(52, 18);
			this.lblSubAddress.TabIndex = 4;
			this.lblSubAddress.Text = "子地址";
			this.lblSubAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtPort
			// 
			this.edtPort.Location = new System.Drawing.Point(252, 24);
			this.edtPort.Name = "edtPort";
			this.edtPort.Size = new System.Drawing.Size(34, 21);
			this.edtPort.TabIndex = 3;
			this.edtPort.Text = "80";
			// 
			// edtAddress
			// 
			this.edtAddress.Location = new System.Drawing.Point(61, 24);
			this.edtAddress.Name = "edtAddress";
			this.edtAddress.Size = new System.Drawing.Size(143, 21);
			this.edtAddress.TabIndex = 2;
			this.edtAddress.Text = "192.168.1.1";
			// 
			// lblPort
			// 
			this.lblPort.BackColor = System.Drawing.Color.Transparent;
			this.lblPort.Location = new System.Drawing.Point(216, 24);
			this.lblPort.Name = "lblPort";
			this.lblPort.Size = new System.Drawing.Size(34, 23);
			this.lblPort.TabIndex = 1;
			this.lblPort.Text = "端口";
			this.lblPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblAddress
			// 
			this.lblAddress.Location = new System.Drawing.Point(2, 27);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(54, 19);
			this.lblAddress.TabIndex = 0;
			this.lblAddress.Text = "地址";
			this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblPassword
			// 
			this.lblPassword.Location = new System.Drawing.Point(44, 111);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(67, 23);
			this.lblPassword.TabIndex = 24;
			this.lblPassword.Text = "密码";
			this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUserName
			// 
			this.lblUserName.Location = new System.Drawing.Point(44, 75);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Size = new System.Drawing.Size(66, 23);
			this.lblUserName.TabIndex = 23;
			this.lblUserName.Text = "用户名";
			this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// picCancel
			// 
			this.picCancel.Image = ((System.Drawing.Image)(resources.GetObject("picCancel.Image")));
			this.picCancel.Location = new System.Drawing.Point(248, 204);
			this.picCancel.Name = "picCancel";
			this.picCancel.Size = new System.Drawing.Size(74, 20);
			this.picCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picCancel.TabIndex = 22;
			this.picCancel.TabStop = false;
			this.picCancel.Click += new System.EventHandler(this.picCancel_Click);
			// 
			// picOK
			// 
			this.picOK.Image = ((System.Drawing.Image)(resources.GetObject("picOK.Image")));
			this.picOK.Location = new System.Drawing.Point(144, 204);
			this.picOK.Name = "picOK";
			this.picOK.Size = new System.Drawing.Size(74, 20);
			this.picOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picOK.TabIndex = 21;
			this.picOK.TabStop = false;
			this.picOK.Click += new System.EventHandler(this.picOK_Click);
			// 
			// picOptions
			// 
			this.picOptions.Image = ((System.Drawing.Image)(resources.GetObject("picOptions.Image")));
			this.picOptions.Location = new System.Drawing.Point(41, 204);
			this.picOptions.Name = "picOptions";
			this.picOptions.Size = new System.Drawing.Size(74, 20);
			this.picOptions.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picOptions.TabIndex = 20;
			this.picOptions.TabStop = false;
			this.picOptions.Click += new System.EventHandler(this.picOptions_Click);
			// 
			// chbxAutoLogin
			// 
			this.chbxAutoLogin.ForeColor = System.Drawing.Color.Blue;
			this.chbxAutoLogin.Location = new System.Drawing.Point(218, 172);
			this.chbxAutoLogin.Name = "chbxAutoLogin";
			this.chbxAutoLogin.Size = new System.Drawing.Size(103, 22);
			this.chbxAutoLogin.TabIndex = 18;
			this.chbxAutoLogin.Text = "自动登陆";
			this.chbxAutoLogin.Visible = false;
			// 
			// chbxRemberPwd
			// 
			this.chbxRemberPwd.ForeColor = System.Drawing.Color.Blue;
			this.chbxRemberPwd.Location = new System.Drawing.Point(118, 173);
			this.chbxRemberPwd.Name = "chbxRemberPwd";
			this.chbxRemberPwd.Size = new System.Drawing.Size(97, 22);
			this.chbxRemberPwd.TabIndex = 17;
			this.chbxRemberPwd.Text = "记住密码";
			this.chbxRemberPwd.CheckedChanged += new System.EventHandler(this.chbxRemberPwd_CheckedChanged);
			// 
			// edtPassword
			// 
			this.edtPassword.Location = new System.Drawing.Point(118, 109);
			this.edtPassword.Name = "edtPassword";
			this.edtPassword.PasswordChar = '*';
			this.edtPassword.Size = new System.Drawing.Size(162, 21);
			this.edtPassword.TabIndex = 13;
			this.edtPassword.Text = "";
			// 
			// edtUserName
			// 
			this.edtUserName.Location = new System.Drawing.Point(118, 76);
			this.edtUserName.Name = "edtUserName";
			this.edtUserName.Size = new System.Drawing.Size(162, 21);
			this.edtUserName.TabIndex = 12;
			this.edtUserName.Text = "";
			// 
			// picMain
			// 
			this.picMain.BackColor = System.Drawing.Color.SkyBlue;
			this.picMain.Dock = System.Windows.Forms.DockStyle.Top;
			this.picMain.Location = new System.Drawing.Point(0, 0);
			this.picMain.Name = "picMain";
			this.picMain.Size = new System.Drawing.Size(370, 368);
			this.picMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picMain.TabIndex = 11;
			this.picMain.TabStop = false;
			this.picMain.Click += new System.EventHandler(this.picMain_Click);
			// 
			// btnSetup
			// 
			this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnSetup.Location = new System.Drawing.Point(8, 464);
			this.btnSetup.Name = "btnSetup";
			this.btnSetup.TabIndex = 2;
			this.btnSetup.Text = "选项";
			this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(220, 464);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnOk.Location = new System.Drawing.Point(116, 464);
			this.btnOk.Name = "btnOk";
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// FrmLoginMW
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(370, 240);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.pnlMain});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "FrmLoginMW";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ACME TPMS 客户关系管理登录";
			this.Load += new System.EventHandler(this.FrmLogin_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmLogin_KeyUp);
			this.pnlMain.ResumeLayout(false);
			this.gbxServer.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();		
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Same config file that FrmLogin_Load reads the SMS server settings from.
			string myConfigFile = Global.WholeAppConfigFile;

			string theUserName;
			string thePassword;

			theUserName = this.edtUserName.Text.Trim();
			thePassword = this.edtPassword.Text.Trim();

			// Each validation failure calls Show and CheckFormPos, so an auto-login started from a
			// hidden, off-screen form becomes visible and centred for correction.
			if(theUserName.Length < 1)
			{
				MessageBox.Show("用户名不能为空，请输入！" ,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);

				this.Show();
				CheckFormPos();

				return;
			}

			if(thePassword.Length < 1)
			{
				MessageBox.Show("密码不能为空，请输入！" ,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);

				this.Show();
				CheckFormPos();

				return;
			}

			// Safe code for the current day, for example user "tom" on day 15: aInt = 15*3+1+3 =
			// 49, giving "3T49".
			int aInt = DateTime.Now.Day*3+1+theUserName.Length ;

			SafeCode = theUserName.Length.ToString() + theUserName.Substring(0,1).ToUpper() + aInt.ToString();
			try
			{
				// With the same input, bInt = (49-15)*2 = 68, so the code becomes "3T49O68". A
				// one-character name makes Substring(1,1) throw, and the empty catch leaves just
				// "1A47"-style codes.
				int bInt = (49 - DateTime.Now.Day) * 2 ;
				SafeCode = SafeCode + theUserName.Substring(1,1).ToUpper() + bInt.ToString();
			}
			catch
			{
			}


			string theServerAddress = this.edtAddress.Text.Trim();
			string theServerPort = this.edtPort.Text.Trim();
			string theServerSubAddress = this.edtSubAddress.Text.Trim();

			// Server settings are saved before the connection is tested, so values that fail to
			// connect are still remembered.
			Global.cfgEngine.SetStrValue(myConfigFile,"UserName",theUserName);
			Global.cfgEngine.SetStrValue(myConfigFile,"ServerAddress",this.edtAddress.Text.Trim());
			Global.cfgEngine.SetStrValue(myConfigFile,"ServerPort",this.edtPort.Text.Trim());
			Global.cfgEngine.SetStrValue(myConfigFile,"ServerSubAddress",this.edtSubAddress.Text.Trim());


			Global.ServerAddress = theServerAddress;
			// A port that is not a number falls back to 80 instead of aborting the login.
			try
			{
				Global.ServerPort = System.Int32.Parse(theServerPort);
			}
			catch
			{
				Global.ServerPort = 80;
			}
			Global.ServerSubAddress = theServerSubAddress;
			// Global.InitEngine1 runs only after the Global.Server* fields are set, so CheckServer
			// below works against the values just entered.
			Global.InitEngine1();

			Cursor.Current = Cursors.WaitCursor;

			// The wait cursor set just above stays on through the server round trips until a
			// failure path or the end resets it.
			if(!Global.netEngine.CheckServer())
			{
				Cursor.Current = Cursors.Default;

				MessageBox.Show("无法连接服务器，请检查网络设置或与管理员联系。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);

				this.Show();
				CheckFormPos();

				return;
			}


			// Only the exact text "true", ignoring case and surrounding spaces, turns on the
			// safe-code requirement.
			bool IsCheckSafeCode = Global.netEngine.GetConfigValue("IsUserLoginNeedSafeCode").Trim().ToLower() == "true";
			string theNotNeedSafeCodeUSers = Global.netEngine.GetConfigValue("NotNeedSafeCodeLoginUsers").Trim();

			if(IsCheckSafeCode)
			{
				// Despite the name, a per-user setting of "true" exempts this user from the safe
				// code.
				bool IsNeedSafeCodeOne = Global.netEngine.GetSettingValue(theUserName + "_IsNotNeedSaveCodeToLogin").Trim().ToLower() == "true";
				bool IsNeedSafeCodeTwo = false;
				if(theNotNeedSafeCodeUSers.Length > 0)
				{
					// Splits on the comma character; an empty list skips the lookup and leaves the
					// exemption false.
					IsNeedSafeCodeTwo = Share.IsStringInArray(theUserName,theNotNeedSafeCodeUSers.Split(","[0]));
				}
				// Either exemption alone is enough to skip the safe-code field.
				bool IsNotNeedSafeCode = IsNeedSafeCodeOne || IsNeedSafeCodeTwo;
				if(!IsNotNeedSafeCode)
				{
					string theInputSafeCode = this.edtSafeCode.Text.Trim();
					// These two returns leave the form as it is, without resetting the cursor or
					// calling CheckFormPos.
					if(theInputSafeCode.Length < 1)
					{
						MessageBox.Show("安全码不能为空，请输入！" ,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
						return;
					}

					// Exact, case-sensitive match against the code rebuilt above for today, so a
					// code received on another day no longer matches.
					if(theInputSafeCode != this.SafeCode)
					{
						MessageBox.Show("安全码输入有误，请检查！" ,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
						return;
					}
				}
			}

			string checkString = "用户名或密码错误！";

			// checkString starts as the default error text. CheckUser gets it by ref; a negative
			// id means failure, and the string is shown as the message.
			int theUserId = Global.netEngine.CheckUser(theUserName,thePassword,ref checkString);
			if(theUserId < 0)
			{
				Cursor.Current = Cursors.Default;

				MessageBox.Show(checkString ,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);

				this.Show();
				CheckFormPos();

				return;
			}

			Global.UserId = theUserId;
			Global.CheckString = checkString;

			// Both engines get the same id and check string so their later requests carry the
			// authenticated session.
			Global.netUserEngine.UserId = Global.UserId;
			Global.netUserEngine.CheckString = Global.CheckString;
			Global.netEngine.UserId = Global.UserId;
			Global.netEngine.CheckString = Global.CheckString;

			Global.User = Global.netUserEngine.GetUserById(Global.UserId);
			if(Global.User != null)
			{
				Global.UserName = Global.User.name;
			}

			// Only users whose type is 3, 4 or 5 may log in, unless the name is "admin" in any
			// case.
			if(((Global.User.types < 3) || (Global.User.types > 5)) && (Global.UserName.ToLower() != "admin"))
			{
				Cursor.Current = Cursors.Default;

				MessageBox.Show("没有权限！不能登录。" ,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);

				this.Show();
				CheckFormPos();

				return;
			}



			Cursor.Current = Cursors.WaitCursor;

			Global.Password = thePassword;
			
			// An empty value is written when the box is unchecked, so a previously remembered
			// password is cleared.
			Global.cfgEngine.SetStrValue(myConfigFile,"Password",this.chbxRemberPwd.Checked ? Encrypt.EncryptString(thePassword,PasswordKey) : "");
			Global.IsRememberPassword = this.chbxRemberPwd.Checked;
			Global.IsAutoLogin = this.chbxAutoLogin.Checked;
			Global.cfgEngine.SetBoolValue(myConfigFile,"RememberPassword",Global.IsRememberPassword);
			Global.cfgEngine.SetBoolValue(myConfigFile,"AutoLogin",Global.IsAutoLogin);

			Cursor.Current = Cursors.Default;
			Cursor.Current = Cursors.Default;

			this.DialogResult = DialogResult.OK;
			this.Close();				
		}

		private void btnSetup_Click(object sender, System.EventArgs e)
		{
			// Toggles between two heights; the server group box sits at y 241, below the collapsed
			// client area, and the taller height brings it into view.
			if (this.Height != 376)
			{
				this.Height = 376;
			}
			else
			{
				this.Height = 272;
			}
		}

		private void FrmLogin_Load(object sender, System.EventArgs e)
		{
			// Moves the window off-screen so the auto-login below runs without the form flashing;
			// CheckFormPos keys on this exact value.
			if(Global.paramAutoLogin.ToLower() == "true")
			{
				this.Left = 3000;
			}

			string myConfigFile = Global.WholeAppConfigFile;

			this.edtUserName.Text = Global.UserName;
			this.edtAddress.Text = Global.ServerAddress;
			this.edtPort.Text = Global.ServerPort.ToString();
			this.edtSubAddress.Text = Global.ServerSubAddress;

			this.chbxRemberPwd.Checked = Global.IsRememberPassword;
			this.chbxAutoLogin.Checked = Global.IsAutoLogin;

			Global.SMSServerAddress = Global.cfgEngine.GetStrValue(myConfigFile,"SMSServerAddress",Global.SMSServerAddress);
			Global.SMSServerPort = Global.cfgEngine.GetIntValue (myConfigFile,"SMSServerPort",Global.SMSServerPort);

			// The remembered password is loaded only if the remember box, restored just above, is
			// checked.
			this.edtPassword.Text = Global.Password;
			if(!this.chbxRemberPwd.Checked)
			{
				this.edtPassword.Text = "";
			}

			if(Global.VerCode == "SCHOOL")
			{
				this.Text = "CAT教学学员管理";
			}

			if(Global.VerCode == "JY")
			{
				this.Text = "青松语言用户管理登录";
			}

			// Runs the login directly from Load; on success btnOk_Click sets DialogResult and
			// closes the form before it is shown.
			if(Global.paramAutoLogin.ToLower() == "true")
			{
				this.Hide();
				btnOk_Click(null,EventArgs.Empty);
			}
		}

		private void FrmLogin_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Wired to KeyDown and paired with KeyPreview, so Enter in any child control submits
			// the login.
			if(e.KeyCode == Keys.Enter)
			{
				btnOk_Click(null,EventArgs.Empty);
			}
		}

		private void picOptions_Click(object sender, System.EventArgs e)
		{
			btnSetup_Click(null,EventArgs.Empty);
		}

		private void picOK_Click(object sender, System.EventArgs e)
		{
			btnOk_Click(null,EventArgs.Empty);
		}

		private void picCancel_Click(object sender, System.EventArgs e)
		{
			btnCancel_Click(null,EventArgs.Empty);
		}

		private void chbxRemberPwd_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		//***********************************************************************************************
		// 辅助函数
		//***********************************************************************************************

		private void CheckFormPos()
		{
			// Only the parked auto-login position is corrected; a window the user moved is left
			// where it is.
			if(this.Left == 3000)
			{
				this.Left = ( Screen.PrimaryScreen.Bounds.Width / 2 ) - ( this.Width / 2 );

			}
		}

		private void btnGetSafeCode_Click(object sender, System.EventArgs e)
		{
			Act_GetSaveCode();
		}

		private void Act_GetSaveCode()
		{
			// Unlike btnOk_Click, this path updates the Global server fields but writes nothing to
			// the config file.
			string myConfigFile = Global.WholeAppConfigFile;

			string theUserName;
			string thePassword;

			theUserName = this.edtUserName.Text.Trim();
			thePassword = this.edtPassword.Text.Trim();

			if(theUserName.Length < 1)
			{
				MessageBox.Show("用户名不能为空，请输入！" ,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);

				this.Show();
				CheckFormPos();

				return;
			}

			if(thePassword.Length < 1)
			{
				MessageBox.Show("密码不能为空，请输入！" ,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);

				this.Show();
				CheckFormPos();

				return;
			}

			string theServerAddress = this.edtAddress.Text.Trim();
			string theServerPort = this.edtPort.Text.Trim();
			string theServerSubAddress = this.edtSubAddress.Text.Trim();



			Global.ServerAddress = theServerAddress;
			try
			{
				Global.ServerPort = System.Int32.Parse(theServerPort);
			}
			catch
			{
				Global.ServerPort = 80;
			}
			Global.ServerSubAddress = theServerSubAddress;
			Global.InitEngine1();

			Cursor.Current = Cursors.WaitCursor;

			if(!Global.netEngine.CheckServer())
			{
				Cursor.Current = Cursors.Default;

				MessageBox.Show("无法连接服务器，请检查网络设置或与管理员联系。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);

				this.Show();
				CheckFormPos();

				return;
			}

			string checkString = "用户名或密码错误！";

			int theUserId = Global.netEngine.CheckUser(theUserName,thePassword,ref checkString);
			if(theUserId < 0)
			{
				Cursor.Current = Cursors.Default;

				MessageBox.Show(checkString ,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);

				this.Show();
				CheckFormPos();

				return;
			}

			Global.UserId = theUserId;
			Global.CheckString = checkString;

			Global.netUserEngine.UserId = Global.UserId;
			Global.netUserEngine.CheckString = Global.CheckString;
			Global.netEngine.UserId = Global.UserId;
			Global.netEngine.CheckString = Global.CheckString;

			Global.User = Global.netUserEngine.GetUserById(Global.UserId);
			if(Global.User != null)
			{
				Global.UserName = Global.User.name;
				
				// The safe code can only be sent when the user record has a phone value; an empty
				// one stops here.
				string phone = Global.User.phone.Trim();
				if(phone.Length < 1)
				{
					Cursor.Current = Cursors.Default;
					MessageBox.Show("没有正确设置用于接收安全码的用户手机号码，不能接收安全码。" ,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);

					this.Show();
					CheckFormPos();

					return;
				}

				// If the field holds several numbers, only the first is used; it is also the one
				// shown in the confirmation prompt.
				phone = GetMobileNumberFromPhone(phone);
				DialogResult aDR = MessageBox.Show("安全码将会被发送到手机" + phone  + "，如果长时间接收不到请重新获取，需要更改接收手机号码请与管理员联系。确定要立即获取安全码吗？" ,"提示信息",MessageBoxButtons.OKCancel,MessageBoxIcon.Question);
				if(aDR == DialogResult.OK)
				{
					SentGetSafeCodeCommand(Global.UserName,phone,Global.CheckString);
				}
			}
			else
			{
				Cursor.Current = Cursors.Default;
				this.Show();
				CheckFormPos();
				
				return;
			}

			Cursor.Current = Cursors.Default;

			this.Show();
			CheckFormPos();

			Cursor.Current = Cursors.Default;
		}

		private string GetMobileNumberFromPhone(string phone)
		{
			string result = phone.Trim();
			// Separators are comma, space, semicolon and the full-width semicolon and comma; for
			// example "111,222" gives "111".
			int aInt = result.IndexOfAny(", ;；，".ToCharArray());
			// A separator at index 0 (or none, -1) leaves the string whole.
			if(aInt > 0)
			{
				result = result.Substring(0,aInt);
			}

			return result;
		}
	

		private void SentGetSafeCodeCommand(string userName,string phone,string checkString)
		{
			
			try
			{
				// Same formula as in btnOk_Click, so the code sent by text matches the one checked
				// there on the same day; it also updates the SafeCode field.
				int aInt = DateTime.Now.Day*3+1+userName.Length ;

				SafeCode = userName.Length.ToString() + userName.Substring(0,1).ToUpper() + aInt.ToString();
				try
				{
					int bInt = (49 - DateTime.Now.Day) * 2 ;
					SafeCode = SafeCode + userName.Substring(1,1).ToUpper() + bInt.ToString();
				}
				catch
				{
				}

				string smsMessage = string.Format("安全登录认证，安全码为{0}，请按此输入，本安全码有效期为一天。",SafeCode);
				// The "MW" version gets a text prefix before the message.
				if(Global.VerCode == "MW")
				{
					smsMessage = "蓝海语言" + smsMessage;
				}

				Global.netEngine.SendSMSMessage(phone,smsMessage,"");	//发送短信

				}
				catch
				{
					// Any failure while building or sending the message is swallowed, so the user
					// is not told that no text was sent.
					return;
			}
		}

		private void picMain_Click(object sender, System.EventArgs e)
		{
		
		}

	}
}
