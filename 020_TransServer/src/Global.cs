/*
 * Holds the program's settings, feature switches, service engines and cached reference lists as
 * static state, plus lookup and label helpers that work on that state. Init reads the application
 * config file into the fields, then calls InitEngine0. InitEngine0 points the communication and
 * user engines at the configured server and applies the feature switches chosen by VerCode.
 * InitEngine1 and InitEngine2 point the remaining engines at the same server, each copying the
 * UserId and CheckString values current at that moment. LoadConfig and InitNetUsers fill the
 * cached Languages, Users, Domains and Customers arrays from the engines, and most lookups scan
 * those arrays linearly by id or name.
 */
using System;
using System.Windows.Forms;
using CfgEngine;
using Utility;
using model;
namespace TransServer
{
    /// <summary>
    /// Every member is static, so all callers in the process share one copy of each setting, engine
    /// and cached list.
    /// </summary>
    public class Global
    {
        #region 1.公共声明
        /// <summary>
        /// Reads keyed values from the application config file. Init uses it to replace the
        /// compiled-in defaults below.
        /// </summary>
        public static CfgEngine.CfgEngine cfgEngine = new CfgEngine.CfgEngine();
        public static string dbconfigFile = "cfgdb.dll";
        /// <summary>
        /// InitEngine0 reads this at its end. While it is true, the database manager is turned off
        /// and IsTranslatorCanJoinIn is forced to false, whatever the VerCode branch set earlier.
        /// </summary>
        public static bool isAppLocalVer = true;
        public static bool isAppEnableDBManager = true;
        /// <summary>
        /// TWIN sets this to true in InitEngine0, but the isAppLocalVer block runs after that
        /// branch. With the default isAppLocalVer of true, the flag therefore ends up false.
        /// </summary>
        public static bool IsTranslatorCanJoinIn = true; 

        /// <summary>
        /// The engine objects are built when the type is first used, but none has a server endpoint
        /// until Init, InitEngine1 or InitEngine2 calls its Init method.
        /// </summary>
        public static LocalService.engine.NetEngine netEngine = new LocalService.engine.NetEngine();
        public static LocalService.engine.UserEngine netUserEngine = new LocalService.engine.UserEngine();
        public static LocalService.engine.ProjectEngine netProEngine = new 
            LocalService.engine.ProjectEngine();
        public static LocalService.engine.DBEngine netDBEngine = new 
            LocalService.engine.DBEngine();
        public static LocalService.engine.CustomerEngine netCustomerEngine = new 
            LocalService.engine.CustomerEngine();
        public static LocalService.engine.DocumentEngine netDocEngine = new 
            LocalService.engine.DocumentEngine();
        /// <summary>
        /// Configured in two places. InitEngine0 sets it up locally for every VerCode except TWIN,
        /// and InitEngine2 points it at SiteApiAddress only when IsEnableBid is true.
        /// </summary>
        public static NetSiteEngine.NetSiteEngine netSiteEngine = new NetSiteEngine.NetSiteEngine();

        /// <summary>
        /// Set by Init to the application base directory without its trailing separator.
        /// </summary>
        public static string CurrentAppPath = "";
        public static string AppConfigFile = "AppMain.cfg";
        /// <summary>
        /// Init replaces this with CurrentAppPath joined to AppConfigFile. Before Init it is only
        /// the bare file name.
        /// </summary>
        public static string WholeAppConfigFile = "AppMain.cfg";
        public static string AppTitle = "用户管理器";
        public static string Company = "示例公司";
        /// <summary>
        /// Selects behaviour in Init, InitEngine0 and the label helpers. Any code not named in
        /// those branches keeps the field defaults declared here.
        /// </summary>
        public static string VerCode = "ST2";
        /// <summary>
        /// Init overwrites this from VerCode, so setting it beforehand has no effect. Only TWIN
        /// leaves it true.
        /// </summary>
        public static bool IsEnableBid = false; //是否接入标翻
        public static bool IsTPaymentMustAgreePay = false; //是否强制签署结算协议
        public static bool IsTPaymentMustBeTranslatorCheck = false; //是否强制译员验收结算
        public static bool DefaultMustBeTranslatorCheckValue = false; //默认值必须译员验收
        public static bool IsEnablePriceManager = true; //是否启用价格管理功能
        public static bool IsEnableCustomerManager = false; //是否启用客户管理功能

        public static string ClientAppVerCode = "3.2.2"; //客户端支持的服务器端版本号
        public static bool IsEnableOnlineUpdate = false; //是否启用在线更新功能
        public static bool IsEnableIM = true; //是否启用聊天功能
        public static bool IsEnablePayManager = true; //是否启用付款管理
        public static bool IsUserLoginNeedSafeCode = false; //用户登录是否需要安全码

        /// <summary>
        /// Starts at -1. Each engine receives a copy of this value when one of the InitEngine
        /// methods runs, so a later change reaches an engine only if its InitEngine method is
        /// called again.
        /// </summary>
        public static int UserId = -1; //当前登录用户ID
        /// <summary>
        /// Copied into the engines the same way as UserId, at the time each InitEngine method runs.
        /// </summary>
        public static string CheckString = ""; //服务器检查字符串
        public static model.User User = new model.User(); //当前登录用户
        public static int UserGroupId = 0; //当前登录用户的组ID号

        public static string[] WebBidProjectIds = new string[] { };
        #endregion

        #region 2.设置引擎参数
        //通信参数
        public static string ServerAddress = "127.0.0.1";
        /// <summary>
        /// Init keeps this value when the config file supplies no ServerPort.
        /// </summary>
        public static int ServerPort = 80;
        public static string ServerSubAddress = "";
        #endregion

        #region 3.共用属性
        /// <summary>
        /// The cached arrays start empty rather than null, so the lookup loops run zero times and
        /// return their not-found result before anything has been loaded.
        /// </summary>
        public static model.Language[] Languages = new model.Language[] { };
        public static model.Domain[] Domains = new model.Domain[] { };
        public static model.Speech[] Speechs = new model.Speech[] { };
        public static model.LanguageInfo[] LanguageInfos = new model.LanguageInfo[] { };
        public static model.User[] Users = new model.User[] { };
        public static model.Customer[] Customers = new model.Customer[] { };
        public static model.Customer[] TempCustomers = new model.Customer[] { }; //客户缓存
        /// <summary>
        /// Init replaces this with the config value, then with "no" unless VerCode is TWIN.
        /// </summary>
        public static string SiteApiAddress = "http://siteapi.example:8181/siteapi/interface/service.asmxx";
        /// <summary>
        /// Given to the site engine together with SiteApiCheckString, only in InitEngine2 and only
        /// while IsEnableBid is true.
        /// </summary>
        public static int SiteApiUserId = 1;
        public static string SiteApiCheckString = "YOUR_SITE_API_CHECK_STRING";
        #endregion

        #region 4.本机配置参数
        //登录参数
        public static string UserName = "";
        /// <summary>
        /// After Init this holds the trimmed config value as returned by Encrypt.DecryptString.
        /// </summary>
        public static string Password = "";
        public static bool IsRememberPassword = false;
        public static bool IsAutoLogin = false;

        //管理器功能相关
        public static bool IsManagerCanManageOtherProject = true;
        public static bool IsManagerCanManageOtherProjectGroup = false; //管理器能否管理其他组的项目组
        public static bool IsManagerCanViewOtherProject = true;
        public static bool IsShowProjectGroupManagerOnNavTree = false;
        public static bool IsEnableProMark = true; //是否启用项目评级
        //计时相关
        public static bool IsStaticProUseActualDateTime = false; //统计项目用实际时间统计
        public static string StaticDateBasis = "enddate"; //统计日期依据:enddate,startdate
        //文件相关
        public static int TransFileBlockSize = 5; //每次下载文件块的大小，单位为K
        //在线更新设置
        public static string CompanyWebAddress = "http://www.vendor.example";
        #endregion

        #region 6.任务管理器相关属性
        /// <summary>
        /// GetProjectLanWayString searches this array first and asks the project engine only when
        /// the id is not found here.
        /// </summary>
        public static model.Project[] Projects = new model.Project[] { };
        public static bool IsEnableProjectManager = true;
        #endregion

        #region 7.用户管理器相关属性
        //功能权限设置
        public static bool IsManagerCanManageOtherUser = false;
        public static bool IsManagerCanManageOtherUserGroup = false;
        public static bool IsManagerCanViewOtherUser = true;
        public static bool IsShowUserGroupManagerOnNavTree = false;
        public static bool IgnoreLoginCheck = false;
        public static string paramAutoLogin = "false";
        /// <summary>
        /// Twenty-four-hour clock with seconds.
        /// </summary>
        public static string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// Only the date part uses format specifiers. The clock part is literal digits, so every
        /// value formatted with this string shows the same clock time, whatever its own time is.
        /// </summary>
        public static string DateTimeFormat2 = "yyyy-MM-dd 21:00:00";
        #endregion

        #region 8.公共方法
        /// <summary>
        /// 初始化主程序配置
        /// </summary>
        public static void Init()
        {
            //通过当前应用程序去掉最后一个斜杆
            CurrentAppPath = System.AppDomain.CurrentDomain.BaseDirectory;
            // Drops the last character, which is the trailing separator of the base directory; the
            // next line adds a backslash back. For example, a base directory of C:\App\ becomes
            // C:\App.
            CurrentAppPath = CurrentAppPath.Substring(0, CurrentAppPath.Length - 1);
            // Continuing the example, this gives C:\App\AppMain.cfg.
            WholeAppConfigFile = CurrentAppPath + @"\" + AppConfigFile;
            //读取配置参数到内存
            AppTitle = cfgEngine.GetStrValue(WholeAppConfigFile, "AppTitle", AppTitle);
            Company = cfgEngine.GetStrValue(WholeAppConfigFile, "Company", Company);
            //初始化服务器地址和端口号
            ServerAddress = cfgEngine.GetStrValue(WholeAppConfigFile, "ServerAddress", ServerAddress);
            ServerPort = cfgEngine.GetIntValue(WholeAppConfigFile, "ServerPort", ServerPort);
            ServerSubAddress = cfgEngine.GetStrValue(WholeAppConfigFile, "ServerSubAddress", ServerSubAddress);
            SiteApiAddress = cfgEngine.GetStrValue(WholeAppConfigFile, "SiteApiAddress", SiteApiAddress);
            //登录参数
            UserName = cfgEngine.GetStrValue(WholeAppConfigFile, "UserName", UserName);
            // The stored text is trimmed before decryption so that surrounding whitespace in the
            // file does not become part of the decrypted input.
            Password = cfgEngine.GetStrValue(WholeAppConfigFile, "Password", Password).Trim();
            Password = Encrypt.DecryptString(Password, 123);
            // Unlike the other reads, the fallback here is a literal false, not the field's
            // current value.
            IsRememberPassword = cfgEngine.GetBoolValue(WholeAppConfigFile, "RememberPassword", false);
            //是否接入标翻
            if (VerCode != "TWIN")
            {
                IsEnableBid = false;
                SiteApiAddress = "no";
            }
            else
            {
                IsEnableBid = true;
            }
            // Called last so that the engines get the server address, port and sub-address just
            // read. At this point UserId and CheckString still hold whatever they held before
            // Init, -1 and empty by default.
            InitEngine0();
        }
        public static void InitEngine0()
        {
            //0.0通信引擎
            netEngine.Init(ServerAddress, ServerPort, ServerSubAddress);
            netEngine.UserId = UserId;
            netEngine.CheckString = CheckString;

            //0.1用户引擎
            netUserEngine.Init(ServerAddress, ServerPort, ServerSubAddress);
            netUserEngine.UserId = UserId;
            netUserEngine.CheckString = CheckString;

            // Each branch sets only the switches it names; every other switch keeps its current
            // value. A code not listed here, such as YP, changes nothing in this chain.
            if (VerCode == "MW")
            {
                IsEnableCustomerManager = true;
                IsEnablePriceManager = true;
                IsEnablePayManager = true;
                IsUserLoginNeedSafeCode = true;
            }
            else if (VerCode == "JX")
            {
                IsEnableCustomerManager = false;
                IsEnablePriceManager = true;
                IsEnablePayManager = false;
            }
            else if (VerCode == "TH")
            {
                IsEnableCustomerManager = true;
                IsEnablePriceManager = true;
                IsEnablePayManager = false;
            }
            else if (VerCode == "DFGJ")
            {
                IsEnableCustomerManager = false;
                IsEnablePriceManager = true;
                IsEnablePayManager = false;
            }
            else if (VerCode == "78013")
            {
                IsEnableCustomerManager = false;
                IsEnablePriceManager = false;
                IsEnablePayManager = false;
            }
            else if (VerCode == "JY")
            {
                IsEnableCustomerManager = false;
                IsEnablePriceManager = true;
                IsEnablePayManager = false;
            }
            else if (VerCode == "ST2")
            {
                IsEnableCustomerManager = false;
                IsEnablePriceManager = true;
                IsEnablePayManager = true;
                IsManagerCanManageOtherProject = false;
                IsManagerCanManageOtherProjectGroup = false;
                IsManagerCanViewOtherProject = false;
            }
            else if (VerCode == "TWIN")
            {
                IsEnableCustomerManager = false;
                IsEnablePriceManager = true;
                IsEnablePayManager = true;
                IsManagerCanManageOtherProject = false;
                IsManagerCanManageOtherProjectGroup = false;
                IsManagerCanViewOtherProject = false;
                IsEnableBid = true;
                IsTPaymentMustAgreePay = true;
                IsTPaymentMustBeTranslatorCheck = true;
                IsTranslatorCanJoinIn = true;
            }
            // For every code except TWIN, the site engine is set up locally with user 0 and an
            // empty check string. For TWIN it stays unconfigured until InitEngine2 sees
            // IsEnableBid.
            if (VerCode != "TWIN")
                {
                    //0.2站点通信引擎
                    netSiteEngine.Init("127.0.0.1");
                    netSiteEngine.UserId = 0;
                    netSiteEngine.CheckString = "";
                }

			// Runs after the VerCode chain, so the local-version setting has the last word on
			// IsTranslatorCanJoinIn and isAppEnableDBManager.
			if(isAppLocalVer)
			{
				isAppEnableDBManager = false;
                IsTranslatorCanJoinIn = false;
			}
			else
			{
				isAppEnableDBManager = true;
			}
        }
        /// <summary>
        /// Points the project and customer engines at the configured server. Call it only after
        /// UserId and CheckString hold the values these engines should carry, because they are
        /// copied here, not read later.
        /// </summary>
        public static void InitEngine1()
        {
            //1.2项目引擎
            netProEngine.Init(ServerAddress, ServerPort, ServerSubAddress);
            netProEngine.UserId = UserId;
            netProEngine.CheckString = CheckString;

            //1.5客户引擎
            netCustomerEngine.Init(ServerAddress, ServerPort, ServerSubAddress);
            netCustomerEngine.UserId = UserId;
            netCustomerEngine.CheckString = CheckString;
            
        }
        /// <summary>
        /// Points the database and document engines at the server, sets up the customer engine a
        /// second time, and configures the bidding site engine. Whichever of InitEngine1,
        /// InitEngine2 or LoadConfig ran last decides the customer engine's credentials.
        /// </summary>
        public static void InitEngine2()
        {
            //2.1数据库引擎
            netDBEngine.Init(ServerAddress, ServerPort, ServerSubAddress);
            netDBEngine.UserId = UserId;
            netDBEngine.CheckString = CheckString;

            //2.2文档引擎
            netDocEngine.Init(ServerAddress, ServerPort, ServerSubAddress);
            netDocEngine.UserId = UserId;
            netDocEngine.CheckString = CheckString;

            //1.5客户引擎
            netCustomerEngine.Init(ServerAddress, ServerPort, ServerSubAddress);
            netCustomerEngine.UserId = UserId;
            netCustomerEngine.CheckString = CheckString;

            //2.3站点通信引擎
            if (IsEnableBid)
            {
                netSiteEngine.Init(SiteApiAddress);
                netSiteEngine.UserId = SiteApiUserId;
                netSiteEngine.CheckString = SiteApiCheckString;
            }
        }
        /// <summary>
        /// 加载配置信息
        /// </summary>
        public static void LoadConfig()
        {
            // Needs netEngine and netUserEngine to be initialised first. Exceptions from these
            // three calls are not caught here and reach the caller; only the customer load below
            // is guarded.
            Languages = netEngine.GetAllLanguage();
            Users = netUserEngine.GetAllUserFromCatch();
            Domains = netEngine.GetAllDomain();
            try
            {
                //1.5客户引擎(MAIN)
                netCustomerEngine.Init(netUserEngine.Address, netUserEngine.Port, netUserEngine.SubAddress);
                netCustomerEngine.UserId = UserId;
                netCustomerEngine.CheckString = CheckString;
                Customers = netCustomerEngine.GetAllCustomer();
            }
            catch
            { }
        }
        public static void LoadConfig1()
        {
            //加载配置信息
            IsShowProjectGroupManagerOnNavTree = netProEngine.GetIsShowProjectGroupManagerOnNavTree();
        }
        public static void LoadConfig2()
        {
        }

        /// <summary>
        /// 初始化网上Languages
        /// </summary>
        public static void InitNetLanguages()
        {
            Languages = netEngine.GetAllLanguage();
        }
        /// <summary>
        /// 初始化网上用户列表
        /// </summary>
        public static void InitNetUsers()
        {
            // Refreshes the caches through the engines' FromCatch calls. Only a customer failure
            // is swallowed, leaving Customers as it was.
            Users = netUserEngine.GetAllUserFromCatch();
            try
            {
                Customers = netCustomerEngine.GetAllCustomerFromCatch();
            }
            catch
            { }
        }
        /// <summary>
        /// 获取用户类型
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
        public static int GetUserType(string typeName)
        {
            // Three names map to 0, 1 and 2. Any other name, null included, falls back to 0, the
            // same as the first name.
            int type = 0;
            switch (typeName)
            {
                case "普通用户":
                    type = 0;
                    break;
                case "管理员":
                    type = 1;
                    break;
                case "审校员":
                    type = 2;
                    break;
            }
            return type;
        }
        /// <summary>
        /// 获取用户类型名称
        /// </summary>
        /// <param name="types"></param>
        /// <returns></returns>
        public static string GetUserTypeName(int types)
        {
            // Codes not listed fall back to this default label, the same text that code 0 gives
            // outside YP. GetUserType recognises only a few labels, so converting a label back
            // recovers code 1, and code 2 outside YP. Every other label comes back as 0.
            string name = "译员";
            switch (types)
            {
                case 0:
                    if (VerCode == "YP")
                    {
                        name = "一般译员";
                    }
                    else
                    { name = "译员"; }
                    break;
                case 1:
                    name = "管理员";
                    break;
                case 2:
                    if (VerCode == "YP")
                    {
                        name = "高级译员";
                    }
                    else
                    { name = "审校员"; }
                    break;
                case 3:
                    name = "客户管理员";
                    // ST2 replaces the default labels for codes 3, 10 and 11, and YP replaces
                    // those for codes 0 and 2.
                    if (VerCode == "ST2")
                    { name = "客户经理"; }
                    break;
                case 4:
                    name = "客户主管";
                    break;
                case 5:
                    name = "客户专员";
                    break;
                case 10:
                    name = "项目管理员";
                    if (VerCode == "ST2")
                    { name = "项目经理"; }
                    break;
                case 11:
                    name = "项目主管";
                    if (VerCode == "ST2")
                    { name = "项目总控"; }
                    break;
                case 20:
                    name = "财务";
                    break;
                case 30:
                    name = "排版";
                    break;
                case 40:
                    name = "质控";
                    break;
            }
            return name;
        }
        /// <summary>
        /// 获取用户状态名称
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public static string GetUserStateName(int state)
        {
            // Only the two listed states get a label. Any other state returns an empty string.
            string name = "";
            switch (state)
            {
                case -1000:
                    name = "已停用";
                    break;
                case (int)model.User.U_STATE.ACTIVE:
                    name = "已启用";
                    break;
            }
            return name;
        }
        /// <summary>
        /// 获取用户审核状态名称
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public static string GetUserStateName2(int state)
        {
            // Same two codes as GetUserStateName, worded as review states.
            string name = "";
            switch (state)
            {
                case -1000:
                    name = "未审核";
                    break;
                case (int)model.User.U_STATE.ACTIVE:
                    name = "已审核";
                    break;
            }
            return name;
        }
        /// <summary>
        /// 获取项目状态名称
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public static string GetProjectStateName(int state)
        {
            // Only SUSPEND, GOING and FINISH get a label. Any other state returns an empty string.
            string name = "";
            switch (state)
            {
                case (int)model.Project.WorkState.SUSPEND:
                    name = "已暂停";
                    break;
                case (int)model.Project.WorkState.GOING:
                    name = "进行中";
                    break;
                case (int)model.Project.WorkState.FINISH:
                    name = "已结束";
                    break;
            }
            return name;
        }
        /// <summary>
        /// obj must not be null. When its state is GOING, obj.members must not be null either,
        /// because its Length is read.
        /// </summary>
        public static string GetProjectStateName(Project obj)
        {
            string name = "";
            switch (obj.state)
            {
                case (int)model.Project.WorkState.SUSPEND:
                    name = "已暂停";
                    break;
                case (int)model.Project.WorkState.GOING:
                    name = "进行中";
                    // A running project with no members is shown as pending instead of running.
                    if (obj.members.Length < 1)
                    {
                        name = "待处理";
                    }
                    break;
                case (int)model.Project.WorkState.FINISH:
                    name = "已结束";
                    break;
            }
            //重新定义服务类型
            if ((obj.exStringB == "询价订单") | (obj.exStringB == "结算订单"))
            {
                name = obj.exStringB;
            }
            return name;
        }
        /// <summary>
        /// 获取用户性别
        /// </summary>
        /// <param name="sexName"></param>
        /// <returns></returns>
        public static int GetUserSex(string sexName)
        {
            // Any name other than the two listed, null included, falls back to 0, the same as the
            // first.
            int sex = 0;
            switch (sexName)
            {
                case "男":
                    sex = 0;
                    break;
                case "女":
                    sex = 1;
                    break;
            }
            return sex;
        }
        /// <summary>
        /// 获取用户性别名称
        /// </summary>
        /// <param name="sex"></param>
        /// <returns></returns>
        public static string GetUserSexName(int sex)
        {
            // Codes other than MALE and FEMALE get the same label as MALE.
            string name = "男";

            switch (sex)
            {
                case (int)model.User.U_GENDER.MALE:
                    name = "男";
                    break;
                case (int)model.User.U_GENDER.FEMALE:
                    name = "女";
                    break;
            }
            return name;
        }
        /// <summary>
        /// 通过语言ID获取语言名称
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetLanguageNameById(int id)
        {
            string name = "";
            // The only lookup here that loads its list on demand. An empty Languages array
            // triggers a fetch, and an id that is still not found returns an empty string.
            if (Languages.Length < 1)
                Languages = netEngine.GetAllLanguage();
            for (int i = 0; i < Languages.Length; i++)
            {
                if (Languages[i].id == id)
                {
                    name = Languages[i].name;
                    break;
                }
            }
            return name;
        }
        /// <summary>
        /// 通过领域ID获取领域名称
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetDomainNameById(int id)
        {
            // Unknown ids return this default label instead of an empty string, and Domains is not
            // reloaded when it is empty.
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
        public static string GetSpeechNameById(int id)
        {
            // Unknown ids return an empty string. The first entry with a matching id wins.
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
        /// 通过语言ID获取语言对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static model.Language GetLanguageById(int id)
        {
            // Returns null when the id is not found. Unlike GetLanguageNameById, it does not
            // reload an empty Languages array.
            model.Language lan = null;
            for (int i = 0; i < Languages.Length; i++)
            {
                if (Languages[i].id == id)
                {
                    lan = Languages[i];
                    break;
                }
            }
            return lan;
        }
        /// <summary>
        /// 通过领域ID获取领域对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static model.Domain GetDomainById(int id)
        {
            model.Domain domain = null;
            for (int i = 0; i < Domains.Length; i++)
            {
                if (Domains[i].id == id)
                {
                    domain = Domains[i];
                    break;
                }
            }
            return domain;
        }
        /// <summary>
        /// 通过词性ID获取词性对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static model.Speech GetSpeechById(int id)
        {
            model.Speech speech = null;
            for (int i = 0; i < Speechs.Length; i++)
            {
                if (Speechs[i].id == id)
                {
                    speech = Speechs[i];
                    break;
                }
            }
            return speech;
        }
        /// <summary>
        /// 通过ID获取用户真实名称和用户名（真实姓名[名称]）
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetUserNameAndTrueNameById(int id)
        {
            string name = "";
            model.User user = GetUserById(id);
            if (user != null)
            {
                // For example, trueName "Ann" and name "ann01" give "Ann[ann01]". An unknown id
                // gives an empty string.
                name = string.Format("{0}[{1}]", user.trueName, user.name);
            }
            return name;
        }
        /// <summary>
        /// 通过ID获取用户名称
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetUserNameById(int id)
        {
            string name = "";
            model.User user = GetUserById(id);
            if (user != null)
            {
                name = user.name;
            }
            return name;
        }
        /// <summary>
        /// 通过ID获取用户真实名称
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetUserTrueNameById(int id)
        {
            string name = "";
            model.User user = GetUserById(id);
            if (user != null)
            {
                name = user.trueName;
            }
            return name;
        }
        /// <summary>
        /// 通过ID获取用户对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static model.User GetUserById(int id)
        {
            // Iterates over a local reference, so assigning a new array to Users during the loop
            // does not change the array being searched. Null entries are skipped, and with
            // duplicate ids the first match is returned.
            model.User[] users = Users;
            model.User user = null;
            foreach (model.User aUser in users)
            {
                if (aUser == null)
                { continue; }
                if (aUser.id == id)
                {
                    user = aUser;
                    break;
                }
            }
            return user;
        }
        /// <summary>
        /// 通过ID获取用户对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static model.User GetUserById(int id, model.User[] users)
        {
            // users must not be null, but null entries inside it are skipped.
            model.User user = null;
            for (int i = 0; i < users.Length; i++)
            {
                if (users[i] == null)
                { continue; }
                if (users[i].id == id)
                {
                    user = users[i];
                    break;
                }
            }
            return user;
        }
        /// <summary>
        /// 通过姓名获取用户对象
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static model.User GetUserByName(string name)
        {
            model.User[] users = Users;
            model.User user = null;
            foreach (model.User aUser in users)
            {
                if (aUser == null)
                { continue; }
                // Both sides are trimmed and lower-cased, so " Ann " matches "ann". name must not
                // be null, and no non-null entry may have a null name before the match is found.
                if (aUser.name.Trim().ToLower() == name.Trim().ToLower())
                {
                    user = aUser;
                    break;
                }
            }
            return user;
        }
        /// <summary>
        /// 通过姓名获取真实名称
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string GetUserNameByName(string name)
        {
            // Returns the input unchanged when no user matches. For example, an unknown "bob"
            // returns "bob".
            string tname = name;
            model.User user = GetUserByName(name);
            if (user != null)
            {
                tname = user.trueName;
            }
            return tname;
        }
        /// <summary>
        /// 获取语言方向字符串
        /// </summary>
        /// <param name="sourceLan"></param>
        /// <param name="targetLan"></param>
        /// <param name="isPure">是否返回不带括号的格式</param>
        /// <returns></returns>
        public static string GetLanWayString(int sourceLan, int targetLan, bool isPure)
        {
            string wayString = "";
            string slan = GetLanguageNameById(sourceLan);
            string tlan = GetLanguageNameById(targetLan);
            // For example, languages named English and French give "English-->French", or
            // "(English-->French)" when isPure is false. An unknown id contributes an empty name,
            // so two unknown ids give "-->".
            wayString = slan + "-->" + tlan;
            if (!isPure)
            {
                wayString = "(" + wayString + ")";
            }
            return wayString;
        }
        /// <summary>
        /// 获取语言方向字符串
        /// </summary>
        /// <param name="sourceLan"></param>
        /// <param name="targetLan"></param>
        /// <param name="isPure">是否返回不带括号的格式</param>
        /// <returns></returns>
        public static string GetLanWayString2(int sourceLan, int targetLan, bool isPure)
        {
            string wayString = "";
            string slan = GetLanguageNameById(sourceLan);
            string tlan = GetLanguageNameById(targetLan);
            // Only when "(" appears after the first character is the name passed through
            // Share.Get1String with that character. A name that starts with "(" is kept as it is.
            if (slan.IndexOf("(") > 0)
                slan = Share.Get1String(slan, '(');
            if (tlan.IndexOf("(") > 0)
                tlan = Share.Get1String(tlan, '(');
            // Joins with a single hyphen, unlike the "-->" of GetLanWayString.
            wayString = slan + "-" + tlan;
            if (!isPure)
            {
                wayString = "(" + wayString + ")";
            }
            return wayString;
        }
        /// <summary>
        /// 根据用户名返回真实名
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="users"></param>
        /// <returns></returns>
        public static string GetUserTrueName(string userName,model.User[] users)
        {
            // Returns userName itself when users is null or nothing matches. Only userName is
            // trimmed, and entries are not checked for null, so every entry must be non-null with
            // a non-null name.
            string trueName = userName;
            if (users == null)
                return trueName;
            model.User user = null;
            for(int i=0;i<users.Length;i++)
            {
                user = users[i];
                if (user.name.ToLower() == userName.Trim().ToLower())
                {
                    trueName = user.trueName;
                    break;
                }
            }
            return trueName;
        }
        /// <summary>
        /// 根据用户名返回用户ID
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="users"></param>
        /// <returns></returns>
        public static int GetUserId(string userName, model.User[] users)
        {
            // Returns -1 when users is null or no name matches. The matching rules are the same as
            // in GetUserTrueName.
            int userId = -1;
            if (users == null)
                return userId;
            model.User user = null;
            for (int i = 0; i < users.Length; i++)
            {
                user = users[i];
                if (user.name.ToLower() == userName.Trim().ToLower())
                {
                    userId = user.id;
                    break;
                }
            }
            return userId;
        }
        /// <summary>
        /// 通过ID获取客户对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static model.Customer GetCustomerById(string id)
        {
            model.Customer customer = null;
            for (int i=0;i<Customers.Length;i++)
            {
                if (Customers[i] == null)
                { continue; }
                // Compares the id's text with the argument exactly, so "12" finds id 12 but " 12"
                // and "012" do not.
                if (Customers[i].id.ToString() == id)
                {
                    customer = Customers[i];
                    break;
                }
            }
            return customer;
        }
        /// <summary>
        /// 通过ID获取客户名称
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetCustomerNameById(string id)
        {
            string customerName = "";
            Customer customer = GetCustomerById(id);
            if (customer != null)
            {
                customerName = customer.name;
            }
            return customerName;
        }
        /// <summary>
        /// 获取一个项目的用户评级信息
        /// </summary>
        /// <param name="proId"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static model.ProMark GetProMark(int proId,string userName)
        {
            // The project id is formatted as a number, and userName has its single quotes doubled.
            // For example, proId 5 and userName o'neil give ProjectId=5 and username='o''neil'.
            string condition = string.Format("ProjectId={0} and username='{1}'", proId, EscapeSqlValue(userName));
            model.ProMark[] marks = netProEngine.GetProMarkByCondition(condition);
            model.ProMark mark = null;
            // When nothing matches, a new mark is returned with id -10000, filled with the project
            // id, the current UserId and the given name. When several match, the first one is
            // returned. The engine must return a non-null array.
            if (marks.Length < 1)
            {
                mark = new ProMark();
                mark.id = -10000; //未初始化
                mark.projectId = proId;
                mark.userId = Global.UserId;
                mark.userName = userName;
            }
            else
            {
                mark = marks[0];
            }
            return mark;
        }
        /// <summary>
        /// 获取一个项目的状态信息
        /// </summary>
        /// <param name="proId"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static model.ProState GetProState(int proId, string userName)
        {
            string condition = string.Format("ProjectId={0} and username='{1}'", proId, EscapeSqlValue(userName));
            // Same condition as GetProMark, narrowed to rows whose exint is 0. The not-found
            // handling also matches GetProMark.
            model.ProState[] states = netProEngine.GetProStateByCondition(condition + " and (exint=0)");
            model.ProState state = null;
            if (states.Length < 1)
            {
                state = new ProState();
                state.id = -10000; //未初始化
                state.projectId = proId;
                state.userId = Global.UserId;
                state.userName = userName;
            }
            else
            {
                state = states[0];
            }
            return state;
        }
        /// <summary>
        /// 通过ID获取项目对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static model.Project GetProjectById(int id)
        {
            // Fetches the engine's cached project list on every call, then scans it with the
            // overload below.
            model.Project[] allPros = netProEngine.GetAllProjectFromCatch();
            return GetProjectById(id, allPros);
        }
        /// <summary>
        /// 通过ID获取项目对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static model.Project GetProjectById(int id, model.Project[] pros)
        {
            model.Project pro = null;
            for (int i = 0; i < pros.Length; i++)
            {
                // Every entry of pros must be non-null. An unknown id returns null.
                if(pros[i].id == id)
                {
                    pro = pros[i];
                    break;
                }
            }
            return pro;
        }
        /// <summary>
        /// 通过项目ID获取语言方向字符串
        /// </summary>
        /// <param name="proId">项目ID</param>
        /// <returns></returns>
        public static string GetProjectLanWayString(int proId)
        {
            string text = "";
            // Searches the local Projects cache first and asks the engine only on a miss. A
            // project that neither finds yields an empty string.
            model.Project pro = GetProjectById(proId, Global.Projects);
            if (pro == null)
                pro = netProEngine.GetProjectById(proId);
            return GetProjectLanWayString(pro);
        }
        /// <summary>
        /// 通过项目对象获取语言方向字符串
        /// </summary>
        /// <param name="pro"></param>
        /// <returns></returns>
        public static string GetProjectLanWayString(model.Project pro)
        {
            string text = "";
            if (pro != null)
            {
                text = Global.GetLanWayString( pro.sourceLanguage, pro.targetLanguage, true);
            }
            return text;
        }
        /// <summary>
        /// 通过客户标识获取客户名称
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string GetCustomerNameByName(string name)
        {
            string tname = name;
            model.Customer customer = GetCustomerByName(name);
            if (customer != null)
            {
                tname = customer.name;
            }
            return tname;
        }
        public static model.Customer GetCustomerByName(string name)
        {
            model.Customer customer = null;
            model.Customer[] customers = Customers;
            for (int i = 0; i < customers.Length; i++)
            {
                // Compares the customer id's text with the trimmed, lower-cased argument, so this
                // finds a customer by its id text. For example, "12 " finds the customer with id
                // 12.
                if (customers[i].id.ToString() == name.Trim().ToLower())
                {
                    customer = customers[i];
                    break;
                }
            }
            return customer;
        }
        public static model.UserEx GetUserExByName(string userName,model.UserEx[] users)
        {
            model.UserEx tuser = null;
            // A null userName returns null at once. Otherwise names are compared
            // case-insensitively without trimming, and the first match is returned.
            if (userName == null)
                return null;
            for(int i=0;i<users.Length;i++)
            {
                if (users[i].userName.ToLower()==userName.ToLower())
                {
                    tuser = users[i];
                    break;
                }
            }
            return tuser;
        }
        public static string GetUserExStateName(int state)
        {
            // Unknown codes get the same label as 0. GetUserExState has no case for that label but
            // falls back to 0, so every listed code converts to its label and back to the same
            // number.
            string name = "待审核";
            switch (state)
            {
                case 0:
                    name = "待审核";
                    break;
                case 1:
                    name = "已通过审核";
                    break;
                case 10:
                    name = "合作中";
                    break;
                case 80:
                    name = "优选译员";
                    break;
                case 90:
                    name = "备用译员";
                    break;
                case 100:
                    name = "已签约";
                    break;
                case -1:
                    name = "未通过审核";
                    break;
                case -10:
                    name = "未通过测试";
                    break;
                case -20:
                    name = "试用不合格";
                    break;
                case -50:
                    name = "特殊原因不能合作";
                    break;
                case -30:
                    name = "联系不上";
                    break;
                case -100:
                    name = "不再合作";
                    break;
                case -90:
                    name = "不必合作";
                    break;
            }
            return name;
        }
        public static int GetUserExState(string stateName)
        {
            // Unknown names, and the label for 0, all return 0.
            int state = 0;
            switch (stateName)
            {
                case "已通过审核":
                    state = 1;
                    break;
                case "合作中":
                    state = 10;
                    break;
                case "优选译员":
                    state = 80;
                    break;
                case "备用译员":
                    state = 90;
                    break;
                case "已签约":
                    state = 100;
                    break;
                case "未通过审核":
                    state = -1;
                    break;
                case "未通过测试":
                    state = -10;
                    break;
                case "试用不合格":
                    state = -20;
                    break;
                case "特殊原因不能合作":
                    state = -50;
                    break;
                case "联系不上":
                    state = -30;
                    break;
                case "不再合作":
                    state = -100;
                    break;
                case "不必合作":
                    state = -90;
                    break;
            }
            return state;
        }
        public static model.UserEx GetUserExByName(string userName)
        {
            model.UserEx user = null;
            string condition = string.Format("username='{0}'", EscapeSqlValue(userName));
            try
            {
                // Takes the first row. An empty result, or any engine failure, is caught and
                // leaves the method returning null.
                user = netUserEngine.GetUserExByCondition(condition)[0];
            }
            catch { }
            return user;
        }
        public static model.UserEx GetUserEx(string userName, model.UserEx[] exUsers)
        {
            model.UserEx exUser = null;
            for(int i=0;i<exUsers.Length;i++)
            {
                if (exUsers[i].userName.ToLower() == userName.ToLower())
                {
                    exUser = exUsers[i];
                    break;
                }
            }
            return exUser;
        }
        public static string GetUserNames(model.User[] users)
        {
            string names = "";
            for(int i=0;i<users.Length;i++)
            {
                // Builds a leading comma, then trims it. For example, users named a and b give
                // "a,b", and an empty array gives an empty string. users and its entries must be
                // non-null.
                names = names + ',' + users[i].name;
            }
            return names.TrimStart(',');
        }
        public static model.UserEx[] GetUserExByNames(string userNames)
        {
            model.UserEx[] tusers = new model.UserEx[] { };
            // Quotes are doubled first, then each comma becomes a closing quote, comma and opening
            // quote, so the quotes added here are not doubled. For example, "a,b" becomes the
            // condition username in('a','b').
            userNames = EscapeSqlValue(userNames).Replace(",", "','");
            string condition = string.Format("username in('{0}')", userNames);
            try
            {
                // Any failure is swallowed, and the empty array created above is returned.
                tusers = netUserEngine.GetUserExByCondition(condition);
            }
            catch { }
            return tusers;
        }
        public static model.UserEx[] GetUserExByUsers(model.User[] users)
        {
            model.UserEx[] tusers = new model.UserEx[] { };
            // The names are joined with commas and then split back into a quoted list by
            // GetUserExByNames.
            string userNames = GetUserNames(users);
            tusers = GetUserExByNames(userNames);
            return tusers;
        }
        /// <summary>
        /// 转义查询条件中的字符串值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlValue(string value)
        {
            if (value == null)
                return null;
            // Doubles every single quote, so o'k becomes o''k. A null value stays null, which
            // string.Format then inserts as empty text.
            return value.Replace("'", "''");
        }
        #endregion
    }
}
