/*
 * Runs the login dialog of a WinForms client, reading its defaults from the shared Global state
 * and writing the outcome back to it. The OK path in btnOk_Click checks the input, points the
 * network engines at the chosen server, may demand a safe code that is worked out from the user
 * name and the day of the month, and then checks the user and their type. Act_GetSaveCode runs the
 * same server and user checks, then texts the same safe code to the user's first phone number.
 * When auto-login is on, the form is moved off-screen during Load, and CheckFormPos moves it back
 * whenever a failure has to be shown.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TransServer
{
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
        private PictureBox picOptions;
        private PictureBox picOK;
        private PictureBox picCancel;
        private Label lblPassword;
        private Label lblUserName;
        private GroupBox gbxServer;
        private TextBox edtSubAddress;
        private Label lblSubAddress;
        private TextBox edtPort;
        private TextBox edtAddress;
        private Label lblPort;
        private Label lblAddress;
        private PictureBox pictureBox1;
        private Button btnGetSafeCode;
        private TextBox edtSafeCode;
        private Label lblSafeCode;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// Key handed to Encrypt.EncryptString when the password is saved to the config file.
        /// </summary>
        private byte PasswordKey = 123;
        /// <summary>
        /// Initial value only: btnOk_Click and SentGetSafeCodeCommand both overwrite it with the
        /// derived code before it is compared or sent.
        /// </summary>
        public string SafeCode = "A1B2C3D4";

		/// <summary>
		/// Builds the controls; the fields are filled later, in FrmLogin_Load.
		/// </summary>
		public FrmLoginMW()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// Disposes the designer container only on an explicit dispose, then lets the base form
		/// release the controls it owns.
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
		/// Lays out the login panel; the server group box sits at y=243, so it only shows once
		/// btnSetup_Click enlarges the form. KeyDown is wired to FrmLogin_KeyUp, and KeyPreview
		/// lets Enter reach the form from any field.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmLoginMW));
            this.pnlMain = new System.Windows.Forms.Panel();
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
            this.btnGetSafeCode = new System.Windows.Forms.Button();
            this.edtSafeCode = new System.Windows.Forms.TextBox();
            this.lblSafeCode = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.gbxServer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.SkyBlue;
            this.pnlMain.Controls.Add(this.btnGetSafeCode);
            this.pnlMain.Controls.Add(this.edtSafeCode);
            this.pnlMain.Controls.Add(this.lblSafeCode);
            this.pnlMain.Controls.Add(this.pictureBox1);
            this.pnlMain.Controls.Add(this.gbxServer);
            this.pnlMain.Controls.Add(this.lblPassword);
            this.pnlMain.Controls.Add(this.lblUserName);
            this.pnlMain.Controls.Add(this.picCancel);
            this.pnlMain.Controls.Add(this.picOK);
            this.pnlMain.Controls.Add(this.picOptions);
            this.pnlMain.Controls.Add(this.chbxAutoLogin);
            this.pnlMain.Controls.Add(this.chbxRemberPwd);
            this.pnlMain.Controls.Add(this.edtPassword);
            this.pnlMain.Controls.Add(this.edtUserName);
            this.pnlMain.Controls.Add(this.picMain);
            this.pnlMain.Controls.Add(this.btnSetup);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(370, 232);
            this.pnlMain.TabIndex = 0;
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
            this.gbxServer.Controls.Add(this.edtSubAddress);
            this.gbxServer.Controls.Add(this.lblSubAddress);
            this.gbxServer.Controls.Add(this.edtPort);
            this.gbxServer.Controls.Add(this.edtAddress);
            this.gbxServer.Controls.Add(this.lblPort);
            this.gbxServer.Controls.Add(this.lblAddress);
            this.gbxServer.Location = new System.Drawing.Point(36, 243);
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
            this.picCancel.Location = new System.Drawing.Point(245, 200);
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
            this.picOK.Location = new System.Drawing.Point(140, 200);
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
            this.picOptions.Location = new System.Drawing.Point(39, 200);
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
            this.chbxAutoLogin.Location = new System.Drawing.Point(216, 170);
            this.chbxAutoLogin.Name = "chbxAutoLogin";
            this.chbxAutoLogin.Size = new System.Drawing.Size(103, 22);
            this.chbxAutoLogin.TabIndex = 18;
            this.chbxAutoLogin.Text = "自动登陆";
            this.chbxAutoLogin.Visible = false;
            // 
            // chbxRemberPwd
            // 
            this.chbxRemberPwd.ForeColor = System.Drawing.Color.Blue;
            this.chbxRemberPwd.Location = new System.Drawing.Point(118, 170);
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
            // btnGetSafeCode
            // 
            this.btnGetSafeCode.BackColor = System.Drawing.Color.Transparent;
            this.btnGetSafeCode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnGetSafeCode.Location = new System.Drawing.Point(233, 139);
            this.btnGetSafeCode.Name = "btnGetSafeCode";
            this.btnGetSafeCode.Size = new System.Drawing.Size(48, 23);
            this.btnGetSafeCode.TabIndex = 38;
            this.btnGetSafeCode.Text = "获取";
            this.btnGetSafeCode.Click += new System.EventHandler(this.btnGetSafeCode_Click);
            // 
            // edtSafeCode
            // 
            this.edtSafeCode.Location = new System.Drawing.Point(117, 140);
            this.edtSafeCode.Name = "edtSafeCode";
            this.edtSafeCode.Size = new System.Drawing.Size(114, 21);
            this.edtSafeCode.TabIndex = 37;
            this.edtSafeCode.Text = "";
            // 
            // lblSafeCode
            // 
            this.lblSafeCode.BackColor = System.Drawing.Color.Transparent;
            this.lblSafeCode.Location = new System.Drawing.Point(45, 140);
            this.lblSafeCode.Name = "lblSafeCode";
            this.lblSafeCode.Size = new System.Drawing.Size(66, 23);
            this.lblSafeCode.TabIndex = 36;
            this.lblSafeCode.Text = "安全码";
            this.lblSafeCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmLoginMW
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(370, 232);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmLoginMW";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ACME 用户管理登录";
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmLogin_KeyUp);
            this.pnlMain.ResumeLayout(false);
            this.gbxServer.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Closes with Cancel so that the caller can tell an aborted login apart from a successful
        /// one.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// On every failure it shows the form again and recenters it, so a hidden auto-login
        /// attempt becomes an ordinary visible dialog. DialogResult.OK is set only after the
        /// server, safe code, credentials and user type have all passed.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            string AppConfigFile = Global.WholeAppConfigFile;

            string userName = edtUserName.Text.Trim();
            string password = edtPassword.Text.Trim();

            if (userName.Length < 1)
            {
                MessageBox.Show("用户名不能为空，请输入！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Show();
                CheckFormPos();
                return;
            }

            if (password.Length < 1)
            {
                MessageBox.Show("密码不能为空，请输入！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Show();
                CheckFormPos();
                return;
            }

            // Expected safe code, e.g. user "admin" on day 5: num1 = 15+1+5 = 21, giving "5A21".
            int num1 = DateTime.Now.Day * 3 + 1 + userName.Length;
            SafeCode = userName.Length.ToString() + userName.Substring(0, 1).ToUpper() + num1.ToString();
            try
            {
                // Continuing the example, num2 = (49-5)*2 = 88, so the code becomes "5AD2188". For
                // a one-letter name, Substring(1,1) throws, and the empty catch keeps only the
                // first part.
                int num2 = (49 - DateTime.Now.Day) * 2;
                SafeCode = SafeCode + userName.Substring(1, 1).ToUpper() + num2.ToString();
            }
            catch
            {
            }

            string ServerAddress = edtAddress.Text.Trim();
            string ServerPortStr = edtPort.Text.Trim();
            string ServerSubAddress = edtSubAddress.Text.Trim();

            // The user name and server settings are saved before the server is reached, so they
            // persist even if the login then fails.
            Global.cfgEngine.SetStrValue(AppConfigFile, "UserName", userName);

            Global.cfgEngine.SetStrValue(AppConfigFile, "ServerAddress", edtAddress.Text.Trim());
            Global.cfgEngine.SetStrValue(AppConfigFile, "ServerPort", edtPort.Text.Trim());
            Global.cfgEngine.SetStrValue(AppConfigFile, "ServerSubAddress", edtSubAddress.Text.Trim());

            Global.ServerAddress = ServerAddress;
            try
            {
                // A non-numeric or empty port falls back to 80.
                Global.ServerPort = Int32.Parse(ServerPortStr);
            }
            catch
            {
                Global.ServerPort = 80;
            }
            Global.ServerSubAddress = ServerSubAddress;

            // Called only after all three Global server fields have been assigned.
            Global.InitEngine1();

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            if (!Global.netEngine.CheckServer())
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                MessageBox.Show("无法连接服务器，请检查网络设置或与管理员联系。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                this.Show();
                CheckFormPos();

                return;
            }

            // The server's config text counts as enabled only when it is "true", in any case and
            // with spaces trimmed.
            bool NeedSafeCodeLogin = Global.netEngine.GetConfigValue("IsUserLoginNeedSafeCode").Trim().ToLower() == "true";
            string NotNeedSafeCodeLoginUsers = Global.netEngine.GetConfigValue("NotNeedSafeCodeLoginUsers").Trim();

            if (NeedSafeCodeLogin)
            {
                // A user is exempt from the safe code if their own per-user setting says "true" or
                // if their name is in the comma-separated exemption list; b is simply b1 or b2.
                bool b1 = Global.netEngine.GetSettingValue( userName + "_IsNotNeedSaveCodeToLogin").Trim().ToLower() == "true";
                bool b2 = false;
                if (NotNeedSafeCodeLoginUsers.Length > 0)
                {
                    b2 = Share.IsStringInArray(userName, NotNeedSafeCodeLoginUsers.Split(','));
                }

                bool b = b1 ? true : b2;

                if (!b)
                {
                    string safecode = edtSafeCode.Text.Trim();

                    if (safecode.Length < 1)
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        MessageBox.Show("安全码不能为空，请输入！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Show();
                        CheckFormPos();
                        return;
                    }

                    // Compared with the code just derived above, so a code texted by
                    // SentGetSafeCodeCommand on the same day matches it.
                    if (safecode != this.SafeCode)
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        MessageBox.Show("安全码输入有误，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Show();
                        CheckFormPos();
                        return;
                    }
                }
            }

            string checkString = "用户名或密码错误！";
            // checkString starts as the generic error text; on failure it holds the message to
            // show, and on success the engines use it together with UserId.
            int UserId = Global.netEngine.CheckUser(userName, password, ref checkString);

            if (UserId < 0)
            {
                
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(checkString, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                this.Show();
                CheckFormPos();

                return;
            }

            
            // Copies the session identity into both engines so that later calls carry it.
            Global.UserId = UserId;
            Global.CheckString = checkString;

            Global.netUserEngine.UserId = Global.UserId;
            Global.netUserEngine.CheckString = Global.CheckString;
            Global.netEngine.UserId = Global.UserId;
            Global.netEngine.CheckString = Global.CheckString;

            Global.User = Global.netUserEngine.GetUserById(Global.UserId);

            if (Global.User != null)
            {
                Global.UserName = Global.User.name;
            }

            // Only users whose types value is 1 or 10 may log in; a missing user record is
            // rejected the same way.
            if (Global.User == null || !(Global.User.types == 1 | Global.User.types == 10))
            {

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                MessageBox.Show("没有权限！不能登录。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                this.Show();
                CheckFormPos();
                return;
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            Global.Password = password;

            // When remembering is off an empty string is encrypted and stored, which overwrites
            // any password saved earlier.
            Global.cfgEngine.SetStrValue(AppConfigFile, "Password", Encrypt.EncryptString(chbxRemberPwd.Checked ? password : "", PasswordKey));

            Global.IsRememberPassword = chbxRemberPwd.Checked;
            Global.IsAutoLogin = chbxAutoLogin.Checked;

            Global.cfgEngine.SetBoolValue(AppConfigFile, "RememberPassword", Global.IsRememberPassword);
            Global.cfgEngine.SetBoolValue(AppConfigFile, "AutoLogin", Global.IsAutoLogin);

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Repeats the login's input, server and credential checks but skips the safe-code and
        /// user-type checks, because this path only sends a code. A null user record makes it
        /// return silently.
        /// </summary>
        private void Act_GetSaveCode()
        {
            string ConfigFile = Global.WholeAppConfigFile;

            string userName = edtUserName.Text.Trim();
            string password = edtPassword.Text.Trim();

            if (userName.Length < 1)
            {
                MessageBox.Show("用户名不能为空，请输入！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Show();
                CheckFormPos();
                return;
            }

            if (password.Length < 1)
            {
                MessageBox.Show("密码不能为空，请输入！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Show();
                CheckFormPos();
                return;
            }

            string ServerAddress = edtAddress.Text.Trim();
            string ServerPortStr = edtPort.Text.Trim();
            string ServerSubAddress = edtSubAddress.Text.Trim();

            Global.ServerAddress = ServerAddress;
            try
            {
                Global.ServerPort = Int32.Parse(ServerPortStr);
            }
            catch
            {
                Global.ServerPort = 80;
            }
            Global.ServerSubAddress = ServerSubAddress;

            Global.InitEngine1();

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            if (!Global.netEngine.CheckServer())
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                MessageBox.Show("无法连接服务器，请检查网络设置或与管理员联系。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                this.Show();
                CheckFormPos();

                return;
            }

            string checkString = "用户名或密码错误！";
            int UserId = Global.netEngine.CheckUser(userName, password, ref checkString);

            if (UserId < 0)
            {

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(checkString, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                this.Show();
                CheckFormPos();

                return;
            }

            Global.UserId = UserId;
            Global.CheckString = checkString;

            Global.netUserEngine.UserId = Global.UserId;
            Global.netUserEngine.CheckString = Global.CheckString;
            Global.netEngine.UserId = Global.UserId;
            Global.netEngine.CheckString = Global.CheckString;

            Global.User = Global.netUserEngine.GetUserById(Global.UserId);

            if (Global.User != null)
            {
                Global.UserName = Global.User.name;

                string phone = Global.User.phone.Trim();

                if (phone.Length < 1)
				{
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    MessageBox.Show("没有正确设置用于接收安全码的用户手机号码，不能接收安全码。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    this.Show();
                    CheckFormPos();
                    return;
                }

                // Only the first number is used when the field holds several.
                phone = GetMobileNumberFromPhone(phone);

                if (MessageBox.Show("安全码将会被发送到手机" + phone + "，如果长时间接收不到请重新获取，需要更改接收手机号码请与管理员联系。确定要立即获取安全码吗？", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    SentGetSafeCodeCommand(Global.UserName, phone, Global.CheckString);
                }
            }
            else
            {

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                this.Show();
                CheckFormPos();
                return;
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            this.Show();
            CheckFormPos();
           
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Cuts the text at the first comma, space, semicolon or full-width comma or semicolon:
        /// "111,222" becomes "111". Because num must be greater than 0, a string that starts with a
        /// separator is kept whole.
        /// </summary>
        private string GetMobileNumberFromPhone(string phone)
        {
            string phone2 = phone.Trim();
            int num = phone2.IndexOfAny(", ;；，".ToCharArray());

            if (num > 0)
            {
                phone2 = phone2.Substring(0, num);
            }

            return phone2;
        }

        /// <summary>
        /// Derives the code with the same formula as btnOk_Click, stores it in SafeCode, and sends
        /// it by SMS. Any exception, including a failed send, is swallowed, so the user gets no
        /// error message.
        /// </summary>
        private void SentGetSafeCodeCommand(string userName, string phone, string checkString)
            {
                try
                {
                    int num1 = DateTime.Now.Day * 3 + 1 + userName.Length;
                    SafeCode = userName.Length.ToString() + userName.Substring(0, 1).ToUpper() + num1.ToString();
                    try
                    {
                        int num2 = (49 - DateTime.Now.Day) * 2;
                        SafeCode = SafeCode + userName.Substring(1, 1).ToUpper() + num2.ToString();
                    }
                    catch
                    {
                    }
                    
                    string s = string.Format("安全登录认证，安全码为{0}，请按此输入，本安全码有效期为一天。", this.SafeCode);

                    // The MW version puts the brand name in front of the text.
                    if (Global.VerCode == "MW")
                    {
                        s = "ACME" + s;
                    }

                    Global.netEngine.SendSMSMessage(phone, s, "");
                }
                catch
                {
                }
            }

        /// <summary>
        /// Toggles between 376, which shows the server group box, and 272, which hides it; any
        /// other height switches to 376 first.
        /// </summary>
        private void btnSetup_Click(object sender, System.EventArgs e)
        {
            if (this.Height != 376)
            {
                this.Height = 376;
            }
            else
            {
                this.Height = 272;
            }
        }

        /// <summary>
        /// Fills the fields from Global and clears the password unless remember is set. The title
        /// is chosen by VerCode, and SCHOOL and JY override the first choice.
        /// </summary>
        private void FrmLogin_Load(object sender, System.EventArgs e)
        {
            if (Global.paramAutoLogin.ToLower() == "true")
            {
                // Moves the form off-screen so that an auto-login does not flash; CheckFormPos
                // looks for exactly this 3000 value.
                this.Left = 3000;
            }

            if (Global.VerCode == "MW")
            {
                this.Text = "ACME 用户管理登录";
            }
            else
            {
                this.Text = "用户管理登录";
            }

            string ConfigFile = Global.WholeAppConfigFile;
            edtUserName.Text = Global.UserName;
            edtAddress.Text = Global.ServerAddress;
            edtPort.Text = Global.ServerPort.ToString();
            edtSubAddress.Text = Global.ServerSubAddress;
            chbxRemberPwd.Checked = Global.IsRememberPassword;
            chbxAutoLogin.Checked = Global.IsAutoLogin;
            edtPassword.Text = Global.Password;

            if (!chbxRemberPwd.Checked)
            {
                edtPassword.Text = "";
            }

            if (Global.VerCode == "SCHOOL")
            {
                this.Text = "CAT教学学员管理";
            }

            if (Global.VerCode == "JY")
            {
                this.Text = "Globex用户管理登录";
            }

            if (Global.paramAutoLogin.ToLower() == "true")
            {
                // Starts the login at once; a failure inside it calls Show and CheckFormPos.
                this.Hide();
                btnOk_Click(null, EventArgs.Empty);
            }

        }

        /// <summary>
        /// Despite its name it handles KeyDown, so Enter submits the form as soon as it is pressed.
        /// </summary>
        private void FrmLogin_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnOk_Click(null,EventArgs.Empty);
            }
        }

        /// <summary>
        /// The picture buttons forward to their Button handlers, so both kinds of control share one
        /// path.
        /// </summary>
        private void picOptions_Click(object sender, EventArgs e)
        {
            btnSetup_Click(null, EventArgs.Empty);
        }

        private void picOK_Click(object sender, EventArgs e)
        {
            btnOk_Click(null, EventArgs.Empty);
        }

        private void picCancel_Click(object sender, EventArgs e)
        {
            btnCancel_Click(null, EventArgs.Empty);
        }

        private void chbxRemberPwd_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Centers the form horizontally on the primary screen only if it is still at the 3000
        /// off-screen position set by FrmLogin_Load; otherwise the user's placement is kept.
        /// </summary>
        private void CheckFormPos()
        {

            if (this.Left == 3000)
            {
                this.Left = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / 2 - this.Width / 2;
            }
        }

        /// <summary>
        /// Runs the whole send-code flow: server check, credentials, confirmation, then the SMS.
        /// </summary>
        private void btnGetSafeCode_Click(object sender, EventArgs e)
        {
            Act_GetSaveCode();
        }
	}
}
