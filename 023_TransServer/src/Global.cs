using System;
using LocalService.engine;
using model;
namespace TransServer
{
	/// <summary>
	/// Global 的摘要说明。
	/// </summary>
	public class Global
	{


        #region 全局变量定义
        /// <summary>
        /// Reader that Init uses for every key it loads from WholeAppConfigFile.
        /// </summary>
        public static CfgEngine.CfgEngine cfgEngine = new CfgEngine.CfgEngine();
        public static string dbconfigFile = "cfgdb.dll";
        public static bool isAppLocalVer = true;
        public static bool isAppEnableDBManager = true;

        /// <summary>
        /// Four engines share the server settings. The InitEngine methods copy UserId, CheckString,
        /// ServerAddress, ServerPort and ServerSubAddress into them, so later changes to those
        /// fields reach an engine only when its init method runs again.
        /// </summary>
        public static NetEngine netEngine = new NetEngine();
        public static UserEngine netUserEngine = new UserEngine();
        public static ProjectEngine netProEngine = new ProjectEngine();
        public static DBEngine netDBEngine = new DBEngine();

		public static string CurrentAppPath = "";
        public static string AppConfigFile = "AppMain.cfg";
		/// <summary>
		/// Holds only a file name until Init prefixes CurrentAppPath; for example, a base directory
		/// of C:\App\ gives C:\App\AppMain.cfg.
		/// </summary>
		public static string WholeAppConfigFile = "AppMain.cfg";
        public static string AppTitle = "用户管理器";
        public static string Company = "星河示例工作室";

        /// <summary>
        /// These start at -1 and an empty string. The InitEngine methods copy both into the
        /// engines, so they must hold their intended values before those calls.
        /// </summary>
        public static int UserId = -1;
        public static string CheckString = "";


        public static int AppVerType = 3;
        /// <summary>
        /// Init never reads VerCode from the configuration. Its value at the moment Init runs
        /// decides which feature-flag block applies, and GetUserTypeName also branches on it each
        /// time it is called.
        /// </summary>
        public static string VerCode = "TMS";
        public static bool IsEnableCompanyManager = false;
        public static string ClientAppVerCode = "3.2.2";




        public static bool IsEnableOnlineUpdate = false;

        public static bool IsUserLoginNeedSafeCode = false;

        public static bool IsCanMultiCompany = false;
        public static string CompanyCondition = "";

        public static bool isAdminShowAllUser = false;

        public static User User = null;

        /// <summary>
        /// These start as empty arrays so the id lookups below loop zero times and return their
        /// fallbacks before any data is loaded. GetAllLanguage refills Languages, GetUserByName
        /// scans Users, and GetProjectLanWayString checks Projects first.
        /// </summary>
        public static Language[] Languages = new Language[0];
        public static Domain[] Domains = new Domain[0];
        public static Speech[] Speechs = new Speech[0];
        public static LanguageInfo[] LanguageInfos = new LanguageInfo[0];
        public static User[] Users = new User[0];
        public static Project[] Projects = new Project[0];

       
		public static  string ServerAddress = "127.0.0.1";
		public static  int ServerPort = 80;
        public static string ServerSubAddress = "";
        public static string UserName = "";
		public static  string Password = "";
		public static bool IsRememberPassword = false;
        public static bool IsAutoLogin = false;

        public static bool IsManagerCanManageOtherUser = true;
        public static bool IsManagerCanManageOtherUserGroup = true;
        public static bool IsManagerCanViewOtherUser = true;
        public static bool IsShowUserGroupManagerOnNavTree = false;
        public static bool IsEnableProjectManager = true;
        public static bool IsEnableIM = true;
        public static bool IsEnableProMark = true;
        public static bool IsEnableStaticUserState = true;
        public static bool IsStaticProUseActualDateTime = false;
        public static string PublicManageUsers = "";

        /// <summary>
        /// When set through frmStaticSetup, which reads and writes this field, it holds one of
        /// "begindate", "enddate" or "beginandend".
        /// </summary>
        public static string StaticDateBasis = "enddate";

        public static int TransFileBlockSize = 5;

        public static string CompanyWebAddress = "http://www.vendor.example";
        #endregion

        #region 配置参数

        public static bool IgnoreLoginCheck = false;
        public static string paramAutoLogin = "false";

        public static bool IsEanbleCustomerManager = true;

        public static int CompanyId = 0;
        public static model.Company MyCompany = new model.Company();
        #endregion

        #region 在线翻译邦全局变量
        public static com.selrelio.TranslatorService TWinEngine = new com.selrelio.TranslatorService();
        #endregion

        #region 系统初始化
        /// <summary>
        /// 系统初始化，读取配置信息；
        /// </summary>
        public static void Init()
        {

            CurrentAppPath = System.AppDomain.CurrentDomain.BaseDirectory;//获取项目的路径
            // Drops the last character, the trailing separator that BaseDirectory normally
            // carries, so the "\\" added below is not doubled; for example, C:\App\ becomes
            // C:\App.
            CurrentAppPath = CurrentAppPath.Substring(0, CurrentAppPath.Length - 1);
	 		WholeAppConfigFile = CurrentAppPath + "\\"  + AppConfigFile;


            // Each read passes the field's current value as the fallback argument, so the field
            // initializers above act as the fallback values.
            AppTitle = cfgEngine.GetStrValue( WholeAppConfigFile, "AppTitle", AppTitle ) ; //信息

	 	    Company  = cfgEngine.GetStrValue( WholeAppConfigFile , "Company" , Company ) ;

	 	    ServerAddress  = cfgEngine.GetStrValue( WholeAppConfigFile , "ServerAddress" ,ServerAddress ) ;
		    ServerPort = cfgEngine.GetIntValue( WholeAppConfigFile , "ServerPort" ,ServerPort ) ;
            ServerSubAddress = cfgEngine.GetStrValue(WholeAppConfigFile, "ServerSubAddress",ServerSubAddress);


            UserName = cfgEngine.GetStrValue(WholeAppConfigFile, "UserName", UserName);
            // Trimmed before decryption, so whitespace around the stored value in the file does
            // not reach DecryptString.
            Password = cfgEngine.GetStrValue(WholeAppConfigFile, "Password", Password).Trim();
            Password = Encrypt.DecryptString(Password, 123);  //密码在配置文件中有加密。
	 		// Unlike the reads above, the fallback here is the literal false rather than the
	 		// field's current value.
	 		IsRememberPassword =  cfgEngine.GetBoolValue( WholeAppConfigFile , "RememberPassword" ,false ) ;
  

            // The VerCode blocks run in order and each changes only the flags it names, so a
            // VerCode not listed here leaves every flag at its prior value. The isAppLocalVer
            // block comes last and overrides whatever an earlier block set.
            if (Global.VerCode == "LW")
            {
                Global.IsEnableIM = false;
                Global.IsEnableStaticUserState = false;
                Global.IsEnableProMark = false;
                Global.IsEanbleCustomerManager = false;
            }

            if (Global.VerCode == "MW")
            {

                Global.IsUserLoginNeedSafeCode = true;
                Global.IsEanbleCustomerManager = true;
            }


            if (Global.VerCode == "JY" || Global.VerCode == "JX")
            {
                Global.IsEanbleCustomerManager = false;
            }

            if (Global.VerCode == "YP")
            {
                // While isAppLocalVer is still true, the final block sets this back to false. So
                // for YP the company manager ends up enabled only if isAppLocalVer was set to
                // false before Init.
                Global.IsEnableCompanyManager = true;
            }

            if (Global.VerCode == "TWIN"  )//共享版
            {
                Global.IsEnableCompanyManager = false;

                // TWIN is the only VerCode here that clears isAppLocalVer, which stops the final
                // block from switching isAppEnableDBManager back off. It is therefore the one
                // branch that leaves the database manager enabled when isAppLocalVer starts out
                // true.
                Global.isAppLocalVer = false;
                Global.isAppEnableDBManager = true;
                Global.IsEnableOnlineUpdate = false;

            }

            if (Global.VerCode == "TMS")
            {
                Global.IsEnableOnlineUpdate = false;
            }

            if (Global.VerCode == "CAT")
            {
                Global.IsEnableOnlineUpdate = true;  //更新程序时，如果无此配置更新不起作用
            }

            
            // With the default VerCode TMS, the TMS block clears IsEnableOnlineUpdate. Because
            // isAppLocalVer is still true, this block then clears IsEnableCompanyManager and
            // isAppEnableDBManager.
            if (Global.isAppLocalVer == true)
            {
                Global.IsEnableCompanyManager = false;
                Global.isAppEnableDBManager = false;

            }
        }
        #endregion

        #region 初始化Engine
        /// <summary>
        /// Prepares netUserEngine alone, with the same steps as the second half of InitEngine1. The
        /// credentials are assigned before Init is called.
        /// </summary>
        public static void InitUserEngine()
        {
            netUserEngine.UserId = Global.UserId;
            netUserEngine.CheckString = Global.CheckString;

            netUserEngine.Init(Global.ServerAddress, Global.ServerPort, ServerSubAddress);

        }

        /// <summary>
        /// Same steps as InitUserEngine but for netEngine, which GetAllLanguage queries.
        /// </summary>
        public static void InitNetEngine()
        {
            netEngine.UserId = Global.UserId;
            netEngine.CheckString = Global.CheckString;

            netEngine.Init(Global.ServerAddress, Global.ServerPort, ServerSubAddress);
        }

        /// <summary>
        /// Prepares both engines used by LoadConfig1, GetAllLanguage and the user lookups.
        /// InitEngine2 does the same for the database and project engines.
        /// </summary>
        public static void InitEngine1()
        {
            netEngine.UserId = Global.UserId;
            netEngine.CheckString = Global.CheckString;

            netUserEngine.UserId = Global.UserId;
            netUserEngine.CheckString = Global.CheckString;

            netEngine.Init(Global.ServerAddress, Global.ServerPort, ServerSubAddress);
            netUserEngine.Init(Global.ServerAddress, Global.ServerPort, ServerSubAddress);
        }

        /// <summary>
        /// netProEngine is the source for GetProjectById(int) and the fallback in
        /// GetProjectLanWayString(int).
        /// </summary>
        public static void InitEngine2()
        {

            netDBEngine.UserId = Global.UserId;
            netDBEngine.CheckString = Global.CheckString;

            netProEngine.UserId = Global.UserId;
            netProEngine.CheckString = Global.CheckString;

            netDBEngine.Init(Global.ServerAddress, Global.ServerPort, ServerSubAddress);
            netProEngine.Init(Global.ServerAddress, Global.ServerPort, ServerSubAddress);
        }


        #endregion

        #region 系统配置初始化
        /// <summary>
        /// Overwrites two manager flags, initially true and false, with the values netUserEngine
        /// returns.
        /// </summary>
        public  static void LoadConfig1()
        {

            Global.IsManagerCanViewOtherUser = Global.netUserEngine.GetIsManagerCanViewOtherUser();
            Global.IsShowUserGroupManagerOnNavTree = Global.netUserEngine.GetIsShowUserGroupManagerOnNavTree();
        }

        public static void LoadConfig2()
        {

        }

        /// <summary>
        /// 获取全部语言
        /// </summary>
        public static void GetAllLanguage()
        {
            // Replaces the whole Languages array. The name and object lookups by language id scan
            // whatever this call last stored.
            Languages = netEngine.GetAllLanguage();
        }
        #endregion



        /// <summary>
        /// /获取用户类型的编码
        /// </summary>
        /// <param name="typeName">用户类型名称</param>
        /// <returns>用户类型编码</returns>
        public static int GetUserType( string typeName)
        {
            // Starts at 0, so any unlisted name, including a misspelling or null, maps to the same
            // code as the translator names. The mapping is many-to-one; for example, "审校", "审校员"
            // and "高级译员" all give 2. Matching is exact and case-sensitive.
            int typeValue = 0;

            switch( typeName)
            {
                //用户类型
                case "一般用户": typeValue = 0; break;
                case "一般译员": typeValue = 0; break;
                case "译员":    typeValue = 0; break;
                case "一般用户(译员)": typeValue = 0; break; //批量导用户时，可以设置一般用户（译员）
                case "用户(译员)": typeValue = 0; break;

                case "内部译员": typeValue = 0; break; //用于下载 上传权限控制
                case "外部译员": typeValue = 0; break;

                case "管理员": typeValue = 1; break;
                
                case "审校人员": typeValue = 2; break;
                case "审校员": typeValue = 2; break;
                case "审校": typeValue = 2; break;
                case "高级译员": typeValue = 2; break;

                //项目经理权限  业务管理员
                case "项目经理": typeValue = 10; break;
                case "项目管理员": typeValue = 10; break;

                case "项目总管": typeValue = 11; break;
                case "项目总控": typeValue = 11; break;
                case "项目总监": typeValue = 11; break;
                case "项目主管": typeValue = 11; break; //没有实际含义
                
                case "客户经理": typeValue = 3; break;
                case "客户管理员": typeValue = 3; break;
                
                case "客户主管": typeValue = 4; break;
                case "销售主管": typeValue = 4; break;
                
                case "客户专员": typeValue = 5; break;
                case "销售人员": typeValue = 5; break;

                case "译员开发": typeValue = 50; break;


                case "排版人员": typeValue = 30; break;
                case "排版员": typeValue = 30; break;
                case "排版": typeValue = 30; break;

                case "质控人员": typeValue = 40; break;
                case "质控员": typeValue = 40; break;
                case "质控": typeValue = 40; break;
                //财务会计
                case "财务": typeValue = 20; break;
                case "财务员": typeValue = 20; break;
                case "财务人员": typeValue = 20; break;
                 //人事经理
                case "人事经理": typeValue = 60; break;

            }
            return typeValue;
        }

        /// <summary>
        /// 获取用户类型名称
        /// </summary>
        /// <param name="types">用户类型编码</param>
        /// <returns>用户类型名称</returns>
        public static string GetUserTypeName(int types)
        {
            // Reverses GetUserType only in part. Each code yields one name chosen by VerCode, so
            // GetUserType("高级译员") is 2, but GetUserTypeName(2) gives "审校员" unless VerCode is YP.
            // Codes without a case keep "译员".
            string typeName= "译员";
            switch( types)
            {
                //用户类型
                case 0: 
                    if( Global.VerCode == "YP" )
                    {
                        typeName = "一般译员";
                    }
                    else
                    {
                        typeName = "一般用户"; 
                    }
                    // These checks run after the if/else and overwrite its result. With the
                    // default VerCode TMS, code 0 gives "译员" rather than "一般用户".
                    if (Global.VerCode == "TWIN" )
                    {
                        typeName = "一般用户";
                    }
                    if (Global.VerCode == "TMS")
                    {
                        typeName = "译员";
                    }
                    break;
                case 1: typeName = "管理员"; break; //此处的用户类型和管理值有区别，此处是独立系统的系统管理员类型，只是典型的管理员,
                //authorities 系统的理值为 2
                
                case 2:
                    if (Global.VerCode == "YP")
                    {
                        typeName = "高级译员";
                    }
                    else
                    {
                        typeName = "审校员";
                    }
                    break;
                
                case 3: 
                    typeName = "客户经理"; 

                    if(Global.VerCode == "OBVOTOR")
                        typeName = "客户经理";
                    
                    break;

                // With TMS, code 4 yields "销售主管", which GetUserType maps back to 4.
                case 4: typeName = "客户主管"; if( Global.VerCode == "TMS") { typeName = "销售主管";} ; break; 

                case 5: typeName = "客户专员"; break; 

                case 10: typeName = "项目经理";  if (Global.VerCode == "OBVOTOR") typeName = "项目经理"; break;
                case 11: typeName = "项目总控"; if( Global.VerCode == "OBVOTOR") typeName = "项目总控";
                     // With TMS this yields "项目总管", which GetUserType maps back to 11.
                     if (Global.VerCode == "TMS") { typeName = "项目总管"; } break;
                
                case 20: typeName = "财务"; break; 
                case 30: typeName = "排版员"; break; 
                case 40: typeName = "质控员"; break; 
                case 50: typeName = "译员开发"; break; 
                //人事经理
                case 60: typeName = "人事经理"; break;

            }
            return typeName;
        }

        /// <summary>
        /// 获取用户状态名称
        /// </summary>
        /// <param name="state">用户状态值</param>
        /// <returns>用户状态名称</returns>
        public static string GetUserStateName(int state)
        {
            // Only -1000 and 0 have names; any other state returns an empty string.
            string stateName = "";

            switch (state)
            {
                case -1000: stateName = "已停用"; break;
                case 0: stateName = "已启用"; break;

            }
            return stateName;
        }

        /// <summary>
        /// 获取性别的编码
        /// </summary>
        /// <param name="sexName">性别名称</param>
        /// <returns>性别的编码</returns>
        public static int GetUserSex(string sexName)
        {
            // Anything other than exactly "女", including null or an unlisted value, yields 0, the
            // same as "男".
            int sex = 0;

            switch (sexName)
            {
                case "男": sex = 0; break;
                case "女": sex = 1;break;
   
            }
            return sex;
        }

        /// <summary>
        /// 获取性别名称
        /// </summary>
        /// <param name="sex">性别的编码</param>
        /// <returns>性别名称</returns>
        public static string GetUserSexName(int sex)
        {
            // Every code other than 1 yields "男".
            string sexName = "男";

            switch (sex)
            {
                case 0: sexName = "男"; break;
                case 1: sexName = "女"; break;
  
            }
            return sexName;
        }

       /// <summary>
       /// 根据语言 id 获取语言名称
       /// </summary>
       /// <param name="id">语言 id</param>
       /// <returns>语言名称</returns>
        public static string GetLanguageNameById( int id )
        {
            // Linear scan of Languages that stops at the first id match. It returns an empty
            // string when Languages is empty or holds no such id.
            string name = "";

            for( int i= 0; i < Languages.Length; i++)
            {
                if( Languages[i].id== id)
                {
                    name = Languages[i].name;
                    break;
                }
            }

            return name;
        }

        /// <summary>
        /// 根据领域id 获取领域名称
        /// </summary>
        /// <param name="id">领域id</param>
        /// <returns>领域名称</returns>
        public static string GetDomainNameById(int id)
        {
            // Unlike the other name lookups, a missing id falls back to "常用" rather than an empty
            // string.
            string name = "常用";

            for (int i = 0; i < Domains.Length; i++)
            {
                if (Domains[i].id == id)
                {
                    name = Domains[i].name;
                    break;
                }
            }

            return name;
        }

        /// <summary>
        /// 根据词性 id 获取词性名称
        /// </summary>
        /// <param name="id">词性 id</param>
        /// <returns>词性名称</returns>
        public static string GetSpeechNameById(int id)
        {
            string name = "";
            for (int i = 0; i < Speechs.Length; i++)
            {
                if (Speechs[i].id == id)
                {
                    name = Speechs[i].name;
                    break;
                }
            }

            return name;
        }


        /// <summary>
        /// 根据语言编码获取语言对象
        /// </summary>
        /// <param name="id">语言编码</param>
        /// <returns> 语言对象</returns>
        public static Language GetLanguageById(int id)
        {
            // Returns null when no entry matches, so callers must check before reading fields.
            // GetDomainById and GetSpeechById follow the same first-match pattern.
            Language obj = null;
            for (int i = 0; i < Languages.Length; i++)
            {
                if (Languages[i].id == id)
                {
                    obj = Languages[i] ;

                    break;
                }
            }

            return obj;
        }

        /// <summary>
        /// 根据领域编码获取领域对象
        /// </summary>
        /// <param name="id">领域编码</param>
        /// <returns> 领域对象</returns>
        public static Domain GetDomainById(int id)
        {
            Domain obj = null;
            for (int i = 0; i < Domains.Length; i++)
            {
                if (Domains[i].id == id)
                {
                    obj = Domains[i];

                    break;
                }
            }

            return obj;
        }

        /// <summary>
        /// 根据词性编码获取词性对象
        /// </summary>
        /// <param name="id">词性编码</param>
        /// <returns> 词性对象</returns>
        public static Speech GetSpeechById(int id)
        {
            Speech obj = null;

            for (int i = 0; i < Speechs.Length; i++)
            {
                if (Speechs[i].id == id)
                {
                    obj = Speechs[i];

                    break;
                }
            }

            return obj;
        }

        /// <summary>
        ///  根据用户编码获取用户姓名和真实姓名，组合的字符串；通常是 "张三[zhangsan]"
        /// </summary>
        /// <param name="id">用户编码</param>
        /// <returns>用户姓名和真实姓名，组合的字符串；通常是 "张三[zhangsan]"</returns>
        public static string GetUserNameAndTrueNameById(int id)
        {
            // Puts the true name first and the login name in brackets; for example, trueName
            // "Admin" and name "admin" give "Admin[admin]". An unknown id gives an empty string,
            // not "[]".
            string NameAndTrueName = "";

            User user = GetUserById(id);

            if (user != null)
            {
                NameAndTrueName = string.Format("{0}[{1}]", user.trueName , user.name );
            }

            return NameAndTrueName;
        }

        /// <summary>
        ///  根据用户编码获取用户姓名和真实姓名，组合的字符串；通常是 "张三[zhangsan]"
        /// </summary>
        /// <param name="id">用户编码</param>
        /// <param name="users">用户数组列表</param>
        /// <returns>用户姓名和真实姓名，组合的字符串；通常是 "张三[zhangsan]"</returns>
        public static string GetUserNameAndTrueNameById(int id, User[] users)
        {
            // Same format as the overload above, but it searches the given array instead of the
            // user engine's cached list.
            string NameAndTrueName = "";

            User user = GetUserById(id, users);

            if (user != null)
            {
                NameAndTrueName = string.Format("{0}[{1}]", user.trueName, user.name);
            }

            return NameAndTrueName;
        }

        /// <summary>
        /// 根据用户编码 int值。获取用户姓名；string 值
        /// </summary>
        /// <param name="id">用户编码 int值</param>
        /// <returns>用户姓名；string 值</returns>
        public static string GetUserNameById(int id)
        {
            // Returns the login name field, not trueName. It returns an empty string if the
            // engine's cached list has no such id.
            string name = "";

            User user = GetUserById(id);

            if (user != null)
            {
                name = user.name;
            }

            return name;
        }

        /// <summary>
        /// 根据用户编码 int值。获取用户姓名；string 值
        /// </summary>
        /// <param name="id">用户编码 int值</param>
        /// <param name="users">用户数组列表</param>
        /// <returns>用户姓名；string 值</returns>
        public static string GetUserNameById(int id, User[] users)
        {
            string name = "";

            User user = GetUserById(id, users);

            if (user != null)
            {
                name = user.name;
            }

            return name;
        }

        /// <summary>
        /// 根据用户编码 int值。获取用户真实姓名；string 值
        /// </summary>
        /// <param name="id">用户编码 int值</param>
        /// <returns>用户真实姓名；string 值</returns>
        public static string GetUserTrueNameById(int id)
        {
            string trueName = "";

            User user = GetUserById(id);

            if (user != null)
            {
                trueName = user.trueName;
            }

            return trueName;
        }

        /// <summary>
        /// 根据用户编码 int值、以及用户数组，。获取用户真实姓名；string 值
        /// </summary>
        /// <param name="id">用户编码 int值</param>
        /// <param name="users">用户数组列表</param>
        /// <returns>用户真实姓名；string 值</returns>
        public static string GetUserTrueNameById(int id, User[] users)
        {
            string trueName = "";

            User user = GetUserById(id, users);

            if (user != null)
            {
                trueName = user.trueName;
            }

            return trueName;
        }

        /// <summary>
        /// 根据用户编码 int值，获取用户对象
        /// </summary>
        /// <param name="id">用户编码</param>
        /// <returns>用户对象</returns>
        public static User GetUserById(int id)
        {
            User user = null;

            // Fetches the list from netUserEngine's cache on every call instead of reading the
            // Users field. The result can therefore differ from GetUserByName, which scans Users.
            User[] allUsers = netUserEngine.GetAllUserFromCatch() ;

            for (int i = 0; i < allUsers.Length; i++)
            {
                if (allUsers[i].id == id)
                {
                    user = allUsers[i];

                    break;
                }
            }

            return user;
        }

        /// <summary>
        /// 根据用户编码 int值，以及用户数组，获取用户对象
        /// </summary>
        /// <param name="id">用户编码</param>
        /// <param name="users">用户数组</param>
        /// <returns>用户对象</returns>
        public static User GetUserById(int id, User[] users)
        {
            User user = null;

            // users must not be null, because Length is read without a check; GetUserTrueName, by
            // contrast, returns early on null.
            for (int i = 0; i < users.Length; i++)
            {
                if (users[i].id == id)
                {
                    user = users[i];

                    break;
                }
            }

            return user;
        }

        /// <summary>
        /// 根据 login 登录名获取用户对象
        /// </summary>
        /// <param name="name">用户登录名</param>
        /// <returns>用户对象</returns>
        public static User GetUserByName(string name)
        {
            User user = null;

            for (int i = 0; i < Users.Length; i++)
            {
                // Case-insensitive, with both sides trimmed; for example, " Admin " matches a
                // stored "admin". The argument must be non-null, and so must each scanned entry's
                // name up to the match.
                if (Users[i].name.Trim().ToLower() == name.Trim().ToLower())
                {
                    user = Users[i];

                    break;
                }
            }

            return user;
        }

        /// <summary>
        /// 根据 login 登录名获取用户姓名
        /// </summary>
        /// <param name="name">用户登录名</param>
        /// <returns>用户姓名</returns>
        public static string GetUserNameByName(string name)
        {
            // Starts as the given login name, so a name not found in Users is returned unchanged.
            // A match returns the user's trueName, not the login name.
            string userName = name;
         
            User user = GetUserByName(name);

            if (user != null)
            {
                userName = user.trueName;
            }

            return userName;
        }


  
        /// <summary>
        /// Joins the two language names with "--&gt;": ids named A and B give A--&gt;B, or
        /// (A--&gt;B) when isPure is false. An id missing from Languages contributes an empty name,
        /// giving for example --&gt;B.
        /// </summary>
        public static string GetLanWayString(int sourceLan,int targetLan , bool isPure )
	    {
		    string str ;
	    
            string sourceLanName = GetLanguageNameById( sourceLan ) ;
            string targetLanName = GetLanguageNameById( targetLan );
		
            str = sourceLanName + "-->" + targetLanName ;
		    
		    if (isPure == false)
            {
			    str = "(" + str + ")" ;  
            }

            return  str ;
	    }

        /// <summary>
        /// 根据项目编码获取项目对象
        /// </summary>
        /// <param name="id">项目id(编码)</param>
        /// <returns>项目对象</returns>
        public static Project GetProjectById(int id)
        {            
            // Searches netProEngine's cached list, not the Projects field.
            Project[] pros = netProEngine.GetAllProjectFromCatch() ;

            return GetProjectById(id, pros);
        }

        /// <summary>
        /// 根据项目编码 以及项目列表获取项目对象
        /// </summary>
        /// <param name="id">项目id(编码)</param>
        /// <param name="pros">项目列表</param>
        /// <returns>项目对象</returns>
        public static Project GetProjectById(int id, Project[] pros)
        {
            Project project = null;

            for (int i = 0; i < pros.Length; i++)
            {
                if (pros[i].id == id)
                {
                    project = pros[i];

                    break;
                }
            }

            return project;
        }

        /// <summary>
        ///  根据项目编码 以及项目列表获取项目名称
        /// </summary>
        /// <param name="id">项目编码</param>
        /// <param name="pros">项目列表</param>
        /// <returns>项目名称</returns>
        public static string GetProjectNameById(int id, Project[] pros)
        {
            string name = "";
                        
            for (int i = 0; i < pros.Length; i++)
            {
                if (pros[i].id == id)
                {
                    name = pros[i].name;
                    break;
                }
            }

            return name;
        }

        /// <summary>
        /// 根据项目id 获取项目的语言方向字符串
        /// </summary>
        /// <param name="proId">项目的id </param>
        /// <returns>项目的语言方向字符串 </returns>
        public static string GetProjectLanWayString(int proId)
        {
            string str = "";

            // Tries the local Projects array first and asks netProEngine only when that misses. If
            // both yield null, the result is an empty string.
            Project pro = GetProjectById(proId, Projects);

            if (pro == null)
                pro = netProEngine.GetProjectById(proId);

            str = GetProjectLanWayString(pro);

            return str;
        }

        /// <summary>
        /// 根据项目对象获取项目的语言方向字符串
        /// </summary>
        /// <param name="pro">项目对象</param>
        /// <returns>项目的语言方向字符串</returns>
        public static string GetProjectLanWayString(Project pro)
        {
            string str = "";

            if (pro != null)
            {
                // Always uses the pure form, without parentheses.
                str = GetLanWayString(pro.sourceLanguage, pro.targetLanguage, true);
            }
            return str;
        }

        /// <summary>
        /// 根据项目状态编码获取项目状态名称
        /// </summary>
        /// <param name="state">项目状态编码</param>
        /// <returns>项目状态名称;通常为 "进行中" "已暂停"</returns>
        public static string GetProjectStateName(int state)
        {
            // Every code other than -1000 and 0, including 100, maps to an empty string.
            string statename = "";
	        
            switch(state)
            {
                case -1000: statename = "已暂停";break;
                case 100:
                    statename = "" ;
                    break ;
                case 0: statename = "进行中";break;
            }
            return statename ;
	    }


        public static string GetUserTrueName( string userName , User[] users)
        {
            string userTrueName = "";
            
            // A null array returns an empty string at once instead of throwing.
            if( users == null )return userTrueName;

            User u = null;
            
            for( int i=0; i < users.Length; i++)
            {
                u = users[i];

                // Only the argument is trimmed; the stored name is lowercased but not trimmed, so
                // this matches fewer inputs than GetUserByName. userName must be non-null.
                if (u.name.ToLower() == userName.Trim().ToLower())
                { 
                    userTrueName = u.trueName;  
                    break;  
                }
            }
            return userTrueName;
        }

	}
}
