/*
 * Runs a single-instance, hidden host form whose Load handler drives the whole startup. It copies
 * command-line values (and the password from an environment variable) into Global, then either
 * shows a login dialog or checks the user given by id. It may offer an online update, sets the
 * current company, and finally opens frmUserManager as a modal dialog. Whenever a login,
 * permission or final dialog does not end with OK, the process exits at once through
 * Environment.Exit.
 */
namespace TransServer
{
	using System;
	using	System.IO;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms; 
	using System.Threading;
	using System.Net.Sockets;

	using CfgEngine;


	/// <summary>
	/// frmMain 的摘要说明。
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
        /// <summary>
        /// The only control; it is docked to fill the form's client area.
        /// </summary>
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
			// The host form stays out of the taskbar and starts minimized, so users only see the
			// dialogs opened from frmMain_Load.
			this.ShowInTaskbar=false;
			this.WindowState=System.Windows.Forms.FormWindowState.Minimized;

            try
            {
                // Any exception from Global.Init is swallowed, so Load still runs with whatever
                // state Global holds.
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
            this.Text = "UserManager";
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
            //查看程序是否在运行
            string procname = System.IO.Path.GetFileName(System.Windows.Forms.Application.ExecutablePath);
            //如果它已经启动,返回.
            System.Threading.Mutex bm = new System.Threading.Mutex(false, procname);
            // WaitOne(0) returns at once. The mutex is named after the executable's file name
            // only, so copies with the same file name block each other even from different
            // folders.
            bool running = !bm.WaitOne(0, false);
            if (running)
            {
                return;
            }

            // This is always true here, because the running case has already returned.
            if (!running)
            {
                System.Windows.Forms.Application.EnableVisualStyles();
                System.Windows.Forms.Application.Run(new frmMain());
            }
		}

        /// <summary>
        /// The order of steps matters: parameters must be in Global before the login dialogs and
        /// engine calls read them, and every failing branch ends the process instead of returning.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {            

            string[] args = System.Environment.GetCommandLineArgs();
            string paramIgnoreLoginCheck = Share.GetParamFromArgs("IgnoreLoginCheck", args);
            // The comparison ignores case, so "True" and "TRUE" both turn the check off, and any
            // other value keeps it on.
            Global.IgnoreLoginCheck = paramIgnoreLoginCheck.ToLower() == "true";

            //--------------------
            string paramUserName = Share.GetParamFromArgs("UserName", args);
            // If the UserManagerPassword environment variable is set, it wins over the Password
            // argument. If it is set but empty, the Length test below leaves Global.Password
            // unchanged.
            string paramPassword = System.Environment.GetEnvironmentVariable("UserManagerPassword") ?? Share.GetParamFromArgs("Password", args);
            string paramAutoLogin = Share.GetParamFromArgs("AutoLogin", args);
            string paramServerAddress = Share.GetParamFromArgs("ServerAddress", args);
            string paramServerPort = Share.GetParamFromArgs("ServerPort", args);
            string paramSubAddress = Share.GetParamFromArgs("SubAddress", args);
            // Only non-empty values override Global, so anything already set by Global.Init stays
            // as the default.
            if (paramUserName.Length > 0) Global.UserName = paramUserName;
            if (paramPassword.Length > 0) Global.Password = paramPassword;
            if (paramServerAddress.Length > 0) Global.ServerAddress = paramServerAddress;
            if (paramServerPort.Length > 0)
            {
                try
                {
                    // A non-numeric port is ignored and the previous ServerPort is kept.
                    Global.ServerPort = int.Parse(paramServerPort);

                }
                catch
                {
                }
            }
            if (paramSubAddress.Length > 0) Global.ServerSubAddress = paramSubAddress;
            // AutoLogin is stored raw, with no emptiness test, for later code to read.
            Global.paramAutoLogin = paramAutoLogin;
            //--------------------
            string paramUserId = Share.GetParamFromArgs("UserId", args);
            if (paramUserId.Length > 0)
            {
                try
                {
                    Global.UserId = int.Parse(paramUserId);

                }
                catch
                {
                }
            }
            // CheckString is assigned even when the argument is absent.
            Global.CheckString = Share.GetParamFromArgs("CheckString", args);
            //----------------单机版增加-----20080321--------------------------
            if (Global.isAppLocalVer)
            {
                try
                {
                    // In the local version this setup runs before any login dialog, and its
                    // failures are ignored.
                    WelteTia.Global.InitApp(Global.dbconfigFile);
                }
                catch
                {
                }
            }
            //-------------------------------------------------------------------
            if (!Global.IgnoreLoginCheck)
            {
                //----------------单机版增加-----20080321--------------------------
                if (!Global.isAppLocalVer)
                {                    
                    // Any VerCode other than "JX" falls through to FrmLoginMW, the same dialog
                    // that "MW" uses.
                    if (Global.VerCode == "JX")
                    {
                        FrmLoginJX frmLoginJX = new FrmLoginJX();

                        if (frmLoginJX.ShowDialog() != DialogResult.OK)
                        {
                            System.Environment.Exit(0);
                        }
                    }
                    else if (Global.VerCode == "MW")
                    {
                        FrmLoginMW frmLoginMW = new FrmLoginMW();

                        if (frmLoginMW.ShowDialog() != DialogResult.OK)
                        {
                            System.Environment.Exit(0);
                        }
                    }
                    else
                    {
                        FrmLoginMW frmLoginST = new FrmLoginMW();

                        if (frmLoginST.ShowDialog() != DialogResult.OK)
                        {
                            System.Environment.Exit(0);
                        }

                    }
                }
                else
                {
                    // The local version always uses FrmLoginMW, whatever VerCode holds.
                    FrmLoginMW frmLoginST = new FrmLoginMW();

                    if (frmLoginST.ShowDialog() != DialogResult.OK)
                    {
                        System.Environment.Exit(0);
                    }
                }
                //-------------------------------------------------------------------
                if (!Global.isAppLocalVer)
                {
                    //----------------在线更新-----20080128-------------
                    if (Global.IsEnableOnlineUpdate)
                    {
                        //-------------------------------
                        string vercode = "";
                        vercode = Global.netEngine.GetClientAppVerCode("UserManagerVer", "");
                        // The comparison is trimmed and ignores case, and an empty server code
                        // never prompts. For example, a local "1.2 " against a server "1.2" gives
                        // no prompt.
                        if (Global.ClientAppVerCode.Trim().ToLower() != vercode.Trim().ToLower() && vercode != "")
                        {
                            frmUpdateBegin frmupdate = new frmUpdateBegin();
                            if (frmupdate.ShowDialog() == DialogResult.OK)
                            {
                                try
                                {
                                }
                                catch
                                {

                                }
                                // Accepting the update dialog ends the process; declining it
                                // carries on to the company setup.
                                System.Environment.Exit(0);
                            }
                        }
                    }
                    //----------------在线更新-----20080128-------------
                }
                	

            }
            else
            {
                // With the login check skipped, the identity comes from the UserId argument, so
                // the engine must be initialised before netUserEngine is queried.
                Global.InitEngine1();

                Global.User = Global.netUserEngine.GetUserById(Global.UserId);
                if (Global.User != null)
                {
                    Global.UserName = Global.User.name;
                }
				//--------------------------------
				if (Global.User != null && (Global.User.types==1 | Global.User.types==50))
				{
				}
				else if (Global.User != null && (Global.User.types==10 | Global.User.types==11))
				{
					
				}
				else
				{
					// Reached when the user is null or its types is not 1, 50, 10 or 11.
					MessageBox.Show("没有权限！不能登录。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					System.Environment.Exit(0);
				}
            }

			
			//---------单位定义为当前登录用户的单位---------增加20080321---------
			try
			{
				// If Global.User is null, this line throws and the catch skips the whole company
				// setup.
				Global.CompanyId=Global.User.companyId;
				model.Company company=Global.netEngine.GetCompanyById(Global.CompanyId);
                if (company != null)
                {
                    Global.MyCompany = company;
                }
				//-------------多公司租户借口----
				if (Global.IsCanMultiCompany)
				{
					// This builds a filter string from the id; for example, CompanyId 7 gives
					// "companyid=7".
					Global.CompanyCondition ="companyid="+Global.CompanyId.ToString();
				}
			}
			catch
			{
			}
			//--------------------------------------------------------------------

			frmUserManager frmmain=new frmUserManager();

			// The manager dialog runs modally inside Load; any result other than OK ends the
			// process.
			if(frmmain.ShowDialog() !=DialogResult.OK)
			{
				System.Environment.Exit(0);
			}
		}

		
	}

	
}
