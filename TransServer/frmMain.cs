/*
 * Entry point of a launcher that runs one instance per executable name behind a hidden, minimized
 * main form. When that form loads, it copies command-line parameters into Global. It then either
 * shows a login dialog and checks the server for a newer client version, or, with
 * IgnoreLoginCheck, initialises the engines and loads the user given by UserId directly. Both
 * paths end by showing frmUserManager modally. Declining any of these dialogs, or accepting the
 * update dialog, ends the process with Environment.Exit(0).
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using model;
namespace TransServer
{
    public class frmMain : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        public frmMain()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // The form only hosts the startup sequence in its Load handler, so it is kept out of
            // the taskbar and minimized.
            this.ShowInTaskbar = false;
            this.WindowState = FormWindowState.Minimized;
            // Any exception from Global.Init is swallowed, so startup continues with whatever
            // state Global was left in.
            try
            {
                Global.Init();
            }
            catch
            {	
                    
            }
            		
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMain));
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(344, 141);
            this.panel1.TabIndex = 2;
            // 
            // frmMain
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(344, 141);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CustomerManager";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);
        }
		#endregion

		/// <summary>
		/// 应用程序的主入口点。
		/// </summary>
        [STAThread]
        static void Main()
        {
            //添加单一样例处理代码
            string exeName = System.IO.Path.GetFileName(Application.ExecutablePath);
            // The named mutex is keyed on the executable's file name, not its path, so a renamed
            // copy counts as a different program. WaitOne(0) does not block: it returns false when
            // another process already holds the mutex, and this process then exits without showing
            // a window.
            Mutex mutex = new Mutex(false, exeName);
            bool ExistingInstance = !mutex.WaitOne(0, false);

            if (!ExistingInstance)
            {
                Application.EnableVisualStyles();
                Application.Run(new frmMain());
            }
            // Keeps the mutex reachable until Run returns, so it cannot be collected and released
            // while the application is still running.
            GC.KeepAlive(mutex);
        }

        private void frmMain_Load(object sender, System.EventArgs e)
        {
            string[] args = System.Environment.GetCommandLineArgs();

            // Each parameter overrides its Global value only when present and non-empty.
            // IgnoreLoginCheck becomes true only for the text true, in any letter case.
            string ingnoreloginCheck = Share.GetParamFromArgs("IgnoreLoginCheck", args);
            Global.IgnoreLoginCheck = ingnoreloginCheck.ToLower() == "true";
            string user = Share.GetParamFromArgs("UserName", args);
            string pass = Share.GetParamFromArgs("Password", args);
            string autoLogin = Share.GetParamFromArgs("AutoLogin", args);
            string serverAddress = Share.GetParamFromArgs("ServerAddress", args);
            string serverPort = Share.GetParamFromArgs("ServerPort", args);
            string subAddress = Share.GetParamFromArgs("SubAddress", args);
            if (user.Length > 0) Global.UserName = user;
            if (pass.Length > 0) Global.Password = pass;
            if (serverAddress.Length > 0) Global.ServerAddress = serverAddress;
            if (serverPort.Length > 0)
            {
                // An unparsable port is ignored, and the previous Global value stays; the same
                // holds for UserId below.
                try
                {
                    Global.ServerPort = int.Parse(serverPort);
                }
                catch
                {
                }
            }
            if (subAddress.Length > 0) Global.ServerSubAddress = subAddress;
            Global.paramAutoLogin = autoLogin;
            string userId = Share.GetParamFromArgs("UserId", args);
            if (userId.Length > 0)
            {
                try
                {
                    Global.UserId = int.Parse(userId);
                }
                catch
                {
                }
            }
            Global.CheckString = Share.GetParamFromArgs("CheckString", args);

            // Local builds initialise the WelteTia configuration from Global.dbconfigFile, and
            // failures there are ignored.
            if (Global.isAppLocalVer)
            {
                try
                {
                    WelteTia.Global.InitApp(Global.dbconfigFile);
                }
                catch { }
            }
            if (!Global.IgnoreLoginCheck)
            {
                if (!Global.isAppLocalVer)
                {
                    // VerCode JX selects FrmLoginJX; every other code, and every local build, uses
                    // FrmLoginMW.
                    if (Global.VerCode == "JX")
                    {
                        FrmLoginJX frm = new FrmLoginJX();
                        if (frm.ShowDialog() != DialogResult.OK)
                        {
                            Environment.Exit(0);
                            return;
                        }
                    }
                    else if (Global.VerCode == "MW")
                    {
                        FrmLoginMW frm = new FrmLoginMW();
                        if (frm.ShowDialog() != DialogResult.OK)
                        {
                            Environment.Exit(0);
                            return;
                        }
                    }
                    else
                    {
                        FrmLoginMW frm = new FrmLoginMW();
                        if (frm.ShowDialog() != DialogResult.OK)
                        {
                            Environment.Exit(0);
                            return;
                        }
                    }
                }
                else
                {
                    FrmLoginMW frm = new FrmLoginMW();
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        Environment.Exit(0);
                        return;
                    }
                }
                if (!Global.isAppLocalVer)
                {
                    if (Global.IsEnableOnlineUpdate)
                    {
                        string strServerAppVerCode = "";
                        strServerAppVerCode = Global.netEngine.GetClientAppVerCode("CRMClientVer", "");

                        // Versions are compared after trimming and lower-casing, e.g. "1.2A "
                        // equals "1.2a". An empty server code skips the prompt, and declining the
                        // update lets startup continue with the current client.
                        if ((Global.ClientAppVerCode.Trim().ToLower() != strServerAppVerCode.Trim().ToLower()) && (strServerAppVerCode != ""))
                        {
                            frmUpdateBegin frm = new frmUpdateBegin();
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                try
                                {
                                }
                                catch
                                {
                                }
                                Environment.Exit(0);
                                return;
                            }
                        }
                    }
                }
            }
            else
            {
                // Without the login dialog, the engines are initialised here and the user is
                // fetched by the UserId parameter. If none is found, Global.User is null and
                // UserName keeps its earlier value.
                Global.InitEngine1();
                Global.InitEngine2();
                Global.User = Global.netUserEngine.GetUserById(Global.UserId);
                if (Global.User != null)
                {
                    Global.UserName = Global.User.name;
                }
            }
            // Both branches end here; only an OK result lets Load return and the hidden main form
            // keep running.
            frmUserManager frmusermanager = new frmUserManager();
            if (frmusermanager.ShowDialog() != DialogResult.OK)
            {
                Environment.Exit(0);
                return;
            }
        }
    }
}
