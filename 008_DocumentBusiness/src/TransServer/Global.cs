/*
 * Holds the client's process-wide state as static fields: settings read from AppMain.cfg beside
 * the executable, five shared network engines, the logged-in account, cached arrays of users,
 * languages, domains and projects, and lookups over them. Init runs first; it builds the config
 * path and reads the server address, port, sub-path and saved credentials. InitUserEngine,
 * InitNetEngine, InitEngine1 and InitEngine2 then hand UserId and CheckString to the engines and
 * point them at that server. InitEngine2 fills Users, Languages and Domains through engines it
 * does not initialize itself, so InitEngine1, or InitUserEngine plus InitNetEngine, must run
 * before it. The other methods turn role, state and sex codes into display names and back, and
 * find records by id or name with linear scans that return "", a fixed default or null when
 * nothing matches.
 */
using System;
using model;
using model.css;
using CfgEngine;
using AppEngine;
using LocalService.engine;

namespace TransServer
{
    public class Global
    {
        /// <summary>
        /// Config reader that Init uses for every value taken from WholeAppConfigFile; it is
        /// created when the type is first used, so Init can call it straight away.
        /// </summary>
        public static CfgEngine.CfgEngine cfgEngine = new CfgEngine.CfgEngine();

        public static string dbconfigFile = "cfgdb.dll";

        /// <summary>
        /// Init reads this flag to set IsEnableOnlineUpdate. With the default of true, online
        /// update is turned off.
        /// </summary>
        public static bool isAppLocalVer = true;
        public static bool isAppNetLanVer = true;
        public static bool isTranslatorLoginToSelfForm = false;

        /// <summary>
        /// The five engines below are created once, when the type loads, and shared by every
        /// caller. The Init methods only assign their UserId and CheckString and call Init with the
        /// server settings; they never replace the instances.
        /// </summary>
        public static LocalService.engine.NetEngine netEngine = new LocalService.engine.NetEngine();
        public static LocalService.engine.UserEngine netUserEngine = new LocalService.engine.UserEngine();
        public static LocalService.engine.ProjectEngine netProEngine = new LocalService.engine.ProjectEngine();
        public static LocalService.engine.DBEngine netDBEngine = new LocalService.engine.DBEngine();
        public static LocalService.engine.DocumentEngine netDocEngine = new LocalService.engine.DocumentEngine();

        /// <summary>
        /// 当前程序运行路径
        /// </summary>
        public static string CurrentAppPath = "";
        /// <summary>
        /// Bare file name. Init joins it to CurrentAppPath to build WholeAppConfigFile, the path
        /// every config read goes through.
        /// </summary>
        public static string AppConfigFile = "AppMain.cfg";
        /// <summary>
        /// 完整配置文件路径名
        /// </summary>
        public static string WholeAppConfigFile = "AppMain.cfg";

        public static string AppTitle = "翻译管理系统";
        public static string Company = "示例企业";
        public static string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// Stays -1 until a login sets it. Each engine Init method copies the value current at call
        /// time, so these methods belong after login.
        /// </summary>
        public static int UserId = -1; //当前登录的账号ID
        /// <summary>
        /// Passed to each engine along with UserId when the engines are initialized.
        /// </summary>
        public static string CheckString = "";   //启动状态下的服务器验证，如果启动失败则设置时间间隔，将应用程序推出系统
        /// <summary>
        /// TT:发行开发版,NT:发行非常好版，PT：发行个人版，ST:发行标准版
        /// </summary>
        public static int AppVerType = 3;

        /// <summary>
        /// GetUserTypeName tests this code to choose among alternative names for type 0 and type 2;
        /// "ST" gives "译员" for type 0.
        /// </summary>
        public static string VerCode = "ST";    //ST:标准版
        public static bool IsUserEnabaleMutiTasks = true;

        public static string ClientAppVerCode = "3.2.92";  //主要用来判断新客户端版本并自动更新
        public static bool IsEnableOnlineUpdate = false;  //用来控制客户端升级功能
        public static bool IsUserLoginNeedSafeCode = false; //是否需要安全码登录
        public static bool IsCanMultiCompany = false; //是否启动多公司模式
        public static string CompanyCondition = "";

        public static bool isAdminShowAllUser = false;   //是否让管理员能查看所有账号

        /// <summary>
        /// The logged-in account record. GetUserTrueNameByName reads its trueName when the name
        /// asked for is the current UserName.
        /// </summary>
        public static User User = null;
        /// <summary>
        /// These arrays start empty, not null, so the lookup loops below just find nothing before
        /// they are filled. InitEngine2 fills Users, Languages and Domains, and GetAllLanguage
        /// refreshes Languages.
        /// </summary>
        public static Language[] Languages = new Language[] { }; //所有语言
        public static Domain[] Domains = new Domain[] { };       //所有领域
        public static Speech[] Speechs = new Speech[] { };
        public static LanguageInfo[] LanguageInfos = new LanguageInfo[] { };
        public static User[] Users = new User[] { };                 //所有用户
        /// <summary>
        /// GetProjectLanWayString(int) searches this array first and asks netProEngine only on a
        /// miss.
        /// </summary>
        public static Project[] Projects = new Project[] {};            //所有进行中的项目

        public static string ServerAddress = "127.0.0.1";
        public static int ServerPort = 80;   //服务器连接的端口
        public static string ServerSubAddress = "TServer";  //服务器连接的底级目录
        public static string UserName = ""; //登录的用户名
        public static string Password = ""; //登录的密码
        public static bool IsRememberPassword = false;  //记住密码
        public static bool IsAutoLogin = false;   //自动登录

        public static bool IsManagerCanManageOtherUser = true;   //管理员是否有权限控制其他人账号
        public static bool IsManagerCanManageOtherUserGroup = true;   //管理员是否有权限控制其他人组
        public static bool IsManagerCanViewOtherUser = true;    //管理员是否可以查看其他人员
        public static bool IsShowUserGroupManagerOnNavTree = false;    //是否在项目树中显示用户管理节点
        public static bool IsEnableProjectManager = true;   //是否启用项目或作业功能
        public static bool IsEnableIM = true;   //即时通讯功能是否启用
        public static bool IsEnableProMark = true;    //项目和作业是否个人标记功能
        public static bool IsEnableStaticUserState = true;   //是否启用员工状态统计功能
        public static bool IsStaticProUseActualDateTime = false;   //在创建类统计的项目时，用真实日期用交付时间是为1
        /// <summary>
        /// 在公共文档里，会显示所有人的账号信息，但对于自主译员自主项目模式，只显示指定人的信息
        /// </summary>
        public static string PublicManageUsers = "";   //在文档管理的所有人里的组，如果是多组名，用|隔开，且所有引用处都要主意，如删除时同时删除
        public static string StaticDateBasis = "enddate";    //统计基于什么日期，目前有开始日期 enddate 与交付日期 dealinedate
        public static int TransFileBlockSize = 5;  //每个翻译文件要分块的大小，单位M   

        public static string CompanyWebAddress = "http://www.vendor.example";

        /// <summary>
        /// 忽略登录检查验证码的过程
        /// </summary>
        public static bool IgnoreLoginCheck = false;

        public static string paramAutoLogin = "false";
        public static bool IsEanbleCustomerManager = true; //是否启用客户管理功能
        /// <summary>
        /// 按当前登录账号的公司ID
        /// </summary>
        public static int CompanyId = 0;
        /// <summary>
        /// Starts as an empty instance instead of null, so member access works before any company
        /// data is loaded.
        /// </summary>
        public static model.Company MyCompany = new model.Company();


        /// <summary>
        /// Must run before any engine initialization, because it sets ServerAddress, ServerPort and
        /// ServerSubAddress, the values those methods pass to the engines.
        /// </summary>
        public static void Init()
        {
            CurrentAppPath = System.AppDomain.CurrentDomain.BaseDirectory;
            // BaseDirectory ends with a path separator. Dropping the last character lets the next
            // line add exactly one: "D:\App\" becomes "D:\App", then "D:\App\AppMain.cfg".
            CurrentAppPath = CurrentAppPath.Substring(0, CurrentAppPath.Length - 1);
            WholeAppConfigFile = CurrentAppPath + "\\" + AppConfigFile;

            //读取公共配置文件，如服务器IP与端口
            AppTitle = cfgEngine.GetStrValue(WholeAppConfigFile, "AppTitle", AppTitle);
            // Each read passes the field's current value as the fallback, so a missing key keeps
            // the built-in default shown in the field declarations.
            Company = cfgEngine.GetStrValue(WholeAppConfigFile, "Company", Company);
            ServerAddress = cfgEngine.GetStrValue(WholeAppConfigFile, "ServerAddress", ServerAddress);
            // Read as an integer; the fallback is the current ServerPort, 80 unless it was changed
            // earlier.
            ServerPort = cfgEngine.GetIntValue(WholeAppConfigFile, "ServerPort", ServerPort);
            ServerSubAddress = cfgEngine.GetStrValue(WholeAppConfigFile, "ServerSubAddress", ServerSubAddress);

            //读取登录本机的用户名与密码
            UserName = cfgEngine.GetStrValue(WholeAppConfigFile, "UserName", UserName);
            // The stored password is trimmed and then passed to Encrypt.DecryptString, so the file
            // holds it in encrypted form and Password holds the decrypted text.
            Password = cfgEngine.GetStrValue(WholeAppConfigFile, "Password", Password).Trim();
            Password = Encrypt.DecryptString(Password, 123);
            // Read from the key "RememberPassword", not the field name, with a fixed fallback of
            // false instead of the field's current value.
            IsRememberPassword = cfgEngine.GetBoolValue(WholeAppConfigFile, "RememberPassword", false);

            #region 在线更新
            // Online update depends only on isAppLocalVer: local mode turns it off, any other mode
            // turns it on.
            if (isAppLocalVer)
                IsEnableOnlineUpdate = false;        //本机模式不启用在线更新
            else
                IsEnableOnlineUpdate = true;
            #endregion 在线更新
        }

        //初始化用户连接
        public static void InitUserEngine()
        {
            if (netUserEngine == null)
            {
                if (isAppLocalVer)  //本机模式
                {
                }
                else                  //其他模式
                {
                }
            }
            // UserId and CheckString are assigned before Init, so the connection set up by Init
            // has the current login values.
            netUserEngine.UserId = Global.UserId;               //智能客户端发送账号ID
            netUserEngine.CheckString = Global.CheckString;
            netUserEngine.Init(ServerAddress, ServerPort, ServerSubAddress);
        }

        public static void InitNetEngine()
        {
            // Same order as InitUserEngine: credentials first, then Init with the server settings
            // from Init().
            netEngine.UserId = Global.UserId;               //智能客户端发送账号ID
            netEngine.CheckString = Global.CheckString;

            netEngine.Init(ServerAddress, ServerPort, ServerSubAddress);
        }

        /// <summary>
        /// Initializes netEngine and netUserEngine together. InitEngine2 depends on both, so this
        /// must run before it.
        /// </summary>
        public static void InitEngine1()
        {
            netEngine.UserId = Global.UserId;               //智能客户端发送账号ID
            netEngine.CheckString = Global.CheckString;
            netUserEngine.UserId = Global.UserId;               //智能客户端发送账号ID
            netUserEngine.CheckString = Global.CheckString;
            netEngine.Init(ServerAddress, ServerPort, ServerSubAddress);
            netUserEngine.Init(ServerAddress, ServerPort, ServerSubAddress);
        }

        public static void InitEngine2()
        {
            // The DB, project and document engines get the same UserId and CheckString as the
            // others before they connect.
            netDBEngine.UserId = Global.UserId;                   //智能客户端发送账号ID
            netDBEngine.CheckString = Global.CheckString;
            netProEngine.UserId = Global.UserId;               //智能客户端发送账号ID
            netProEngine.CheckString = Global.CheckString;
            netDocEngine.UserId = UserId;
            netDocEngine.CheckString = Global.CheckString;

            netDBEngine.Init(ServerAddress, ServerPort, ServerSubAddress);
            netProEngine.Init(ServerAddress, ServerPort, ServerSubAddress);
            netDocEngine.Init(ServerAddress, ServerPort, Global.ServerSubAddress);


            // Uses netUserEngine and netEngine, which this method does not initialize, so they
            // must already be set up by InitEngine1. The results replace the cached Users,
            // Languages and Domains arrays that the name lookups below scan.
            Users = netUserEngine.GetAllUser();
            Languages = netEngine.GetAllLanguage();
            Domains = netEngine.GetAllDomain();

        }

        #region 加载配置
        /// <summary>
        /// 配置信息1，这些信息要在用户登录的时候瞬间取到服务器信息才有效
        /// </summary>

        public static void LoadConfig1()
        {
            //--从服务器上读取配置设置
            IsManagerCanViewOtherUser = netUserEngine.GetIsManagerCanViewOtherUser();
            // Both flags come from netUserEngine, so they reflect server settings only after that
            // engine has been initialized.
            IsShowUserGroupManagerOnNavTree = netUserEngine.GetIsShowUserGroupManagerOnNavTree();
        }

        public static void LoadConfig2()
        {
        }
        #endregion 加载配置


        /// <summary>
        /// Replaces the Languages cache from the server. GetLanguageNameById, GetLanguageById and
        /// GetLanWayString see the new list from then on.
        /// </summary>
        public static void GetAllLanguage()
        {
            Languages = netEngine.GetAllLanguage();
        }


        /// <summary>
        /// Maps a role display name to a numeric type code. Several names share a code, for example
        /// "审校", "审校员", "审校人员" and "高级译员" all give 2. An unknown name or "" gives 0, the same code
        /// as the translator names.
        /// </summary>
        public static int GetUserType(string typeName)
        {
            int result = 0;
            switch (typeName)
            {
                case "一般用户":
                    result = 0;
                    break;
                case "一般译员":
                    result = 0;
                    break;
                case "译员":
                    result = 0;
                    break;
                case "一般用户(译员)":
                    result = 0;
                    break;
                case "用户(译员)":
                    result = 0;
                    break;
                case "内部译员":
                    result = 0;
                    break;
                case "外部译员":
                    result = 0;
                    break;
                case "管理员":
                    result = 1;
                    break;
                case "审校人员":
                    result = 2;
                    break;
                case "审校员":
                    result = 2;
                    break;
                case "审校":
                    result = 2;
                    break;
                case "高级译员":
                    result = 2;
                    break;
                case "项目经理":
                    result = 10;
                    break;
                case "项目管理员":
                    result = 10;
                    break;
                case "项目总管":
                    result = 11;
                    break;
                case "项目总控":
                    result = 11;
                    break;
                case "项目总监":
                    result = 11;
                    break;
                case "项目主管":
                    result = 11;
                    break;
                case "客户经理":
                    result = 3;
                    break;
                case "客户管理员":
                    result = 3;
                    break;
                case "客户主管":
                    result = 4;
                    break;
                case "客户专员":
                    result = 5;
                    break;
                case "译员开发":
                    result = 50;
                    break;
                case "排版人员":
                    result = 30;
                    break;
                case "排版员":
                    result = 30;
                    break;
                case "排版":
                    result = 30;
                    break;
                case "质控人员":
                    result = 40;
                    break;
                case "质控员":
                    result = 40;
                    break;
                case "质控":
                    result = 40;
                    break;
                case "财务":
                    result = 20;
                    break;
                case "财务员":
                    result = 20;
                    break;
                case "财务人员":
                    result = 20;
                    break;
                case "人事经理":
                    result = 60;
                    break;
            }
            // For every code GetUserTypeName can return, the name it produces maps back to that
            // same code here, e.g. 11 gives "项目总控", which gives 11.
            return result;
        }

        /// <summary>
        /// Reverse of GetUserType. A code with no case, such as 7, returns the starting value "译员".
        /// </summary>
        public static string GetUserTypeName(int types)
        {
            string result = "译员";
            switch (types)
            {
                case 0:
                    // For type 0 the checks run in order and a later match overrides an earlier
                    // one: "YP" gives "一般译员", "TWIN" gives "一般用户", "ST" gives "译员", and any other
                    // code gives "一般用户".
                    if (VerCode == "YP")
                        result = "一般译员";
                    else
                        result = "一般用户";
                    if (VerCode == "TWIN")
                        result = "一般用户";
                    if (VerCode == "ST")
                        result = "译员";
                    break;
                case 1:
                    result = "管理员";
                    break;
                case 2:
                    // "YP" names type 2 "高级译员"; every other VerCode uses "审校员".
                    if (VerCode == "YP")
                        result = "高级译员";
                    else
                        result = "审校员";
                    break;
                case 3:
                    result = "客户经理";
                    if (VerCode == "OBVOTOR")
                        result = "客户经理";
                    break;
                case 4:
                    result = "客户主管";
                    break;
                case 5:
                    result = "客户专员";
                    break;
                case 10:
                    result = "项目经理";
                    if (VerCode == "OBVOTOR")
                        result = "项目经理";
                    break;
                case 11:
                    result = "项目总控";
                    if (VerCode == "OBVOTOR")
                        result = "项目总控";
                    break;
                case 20:
                    result = "财务";
                    break;
                case 30:
                    result = "排版员";
                    break;
                case 40:
                    result = "质控员";
                    break;
                case 50:
                    result = "译员开发";
                    break;
                case 60:
                    result = "人事经理";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Only -1000 (disabled) and 0 (enabled) have names; any other state returns "".
        /// </summary>
        public static string GetUserStateName(int state)
        {
            string result = "";
            switch (state)
            {
                case -1000:
                    result = "已停用";
                    break;
                case 0:
                    result = "已启用";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Only "女" gives 1. Any other text, including "", gives 0, the same as "男".
        /// </summary>
        public static int GetUserSex(string sexName)
        {
            int result = 0;
            switch (sexName)
            {
                case "男":
                    result = 0;
                    break;
                case "女":
                    result = 1;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Any value other than 1 is shown as "男", including 0 and out-of-range codes.
        /// </summary>
        public static string GetUserSexName(int sex)
        {
            string result = "男";
            switch (sex)
            {
                case 0:
                    result = "男";
                    break;
                case 1:
                    result = "女";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Linear scan of the cached Languages array; the first matching id wins. If the id is
        /// missing or the cache is still empty, the result is "".
        /// </summary>
        public static string GetLanguageNameById(int id)
        {
            string result = "";
            for (int i = 0; i < Languages.Length; i++)
            {
                if (Languages[i].id == id)
                {
                    result = Languages[i].name;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Unlike the language and speech lookups, an unknown id returns the default "常用" instead
        /// of "".
        /// </summary>
        public static string GetDomainNameById(int id)
        {
            string result = "常用";
            for (int i = 0; i < Domains.Length; i++)
            {
                if (Domains[i].id == id)
                {
                    result = Domains[i].name;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Scans the Speechs array; an unmatched id returns "".
        /// </summary>
        public static string GetSpeechNameById(int id)
        {
            string result = "";
            for (int i = 0; i < Speechs.Length; i++)
            {
                if (Speechs[i].id == id)
                {
                    result = Speechs[i].name;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// The object-returning lookups work like the name lookups above but return null on a miss,
        /// so callers must check before using members.
        /// </summary>
        public static Language GetLanguageById(int id)
        {
            Language result = null;
            for (int i = 0; i < Languages.Length; i++)
            {
                if (Languages[i].id == id)
                {
                    result = Languages[i];
                    break;
                }
            }
            return result;
        }

        public static Domain GetDomainById(int id)
        {
            Domain result = null;
            for (int i = 0; i < Domains.Length; i++)
            {
                if (Domains[i].id == id)
                {
                    result = Domains[i];
                    break;
                }
            }
            return result;
        }

        public static Speech GetSpeechById(int id)
        {
            Speech result = null;
            for (int i = 0; i < Speechs.Length; i++)
            {
                if (Speechs[i].id == id)
                {
                    result = Speechs[i];
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Formats as trueName[name], e.g. trueName "Li" with name "li01" gives "Li[li01]". An
        /// unknown id gives "".
        /// </summary>
        public static string GetUserNameAndTrueNameById(int id)
        {
            string result = "";
            User user = GetUserById(id);
            if (user != null)
            {
                result = user.trueName + "[" + user.name + "]";
            }
            return result;
        }
        /// <summary>
        /// Same format as above, but searches the given array instead of the engine's user cache.
        /// </summary>
        public static string GetUserNameAndTrueNameById(int id, User[] users)
        {
            string result = "";
            User user = GetUserById(id, users);
            if (user != null)
            {
                result = user.trueName + "[" + user.name + "]";
            }
            return result;
        }
        /// <summary>
        /// The overloads without an array argument resolve ids through GetUserById(int), so they
        /// read netUserEngine's cache, not the Users field.
        /// </summary>
        public static string GetUserNameById(int id)
        {
            string result = "";
            User user = GetUserById(id);
            if (user != null)
            {
                result = user.name;
            }
            return result;
        }
        public static string GetUserNameById(int id, User[] users)
        {
            string result = "";
            User user = GetUserById(id, users);
            if (user != null)
            {
                result = user.name;
            }
            return result;
        }
        public static string GetUserTrueNameById(int id)
        {
            string result = "";
            User user = GetUserById(id);
            if (user != null)
            {
                result = user.trueName;
            }
            return result;
        }
        public static string GetUserTrueNameById(int id, User[] users)
        {
            string result = "";
            User user = GetUserById(id, users);
            if (user != null)
            {
                result = user.trueName;
            }
            return result;
        }

        /// <summary>
        /// Searches the list returned by netUserEngine.GetAllUserFromCatch on each call, not the
        /// Global.Users array, so the two sources can differ.
        /// </summary>
        public static User GetUserById(int id)
        {
            User result = null;
            User[] users = netUserEngine.GetAllUserFromCatch();
            for (int i = 0; i < users.Length; i++)
            {
                if (users[i].id == id)
                {
                    result = users[i];
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Pure scan of the caller's array; the first entry with the matching id is returned, or
        /// null.
        /// </summary>
        public static User GetUserById(int id, User[] users)
        {
            User result = null;
            for (int i = 0; i < users.Length; i++)
            {
                if (users[i].id == id)
                {
                    result = users[i];
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Matches names without regard to case or surrounding spaces: " Admin " finds a user named
        /// "admin". Only the Users field is searched.
        /// </summary>
        public static User GetUserByName(string name)
        {
            User result = null;
            for (int i = 0; i < Users.Length; i++)
            {
                if (Users[i].name.Trim().ToLower() == name.Trim().ToLower())
                {
                    result = Users[i];
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Despite the name, returns the matched user's trueName. If no user matches, it returns
        /// the input name unchanged.
        /// </summary>
        public static string GetUserNameByName(string name)
        {
            string result = name;
            User user = GetUserByName(name);
            if (user != null)
            {
                result = user.trueName;
            }
            return result;
        }

        /// <summary>
        /// Builds "source--&gt;target" from the two language names. With isPure false it is wrapped
        /// in parentheses, e.g. "(English--&gt;French)". An unknown id contributes "", giving e.g.
        /// "--&gt;French".
        /// </summary>
        public static string GetLanWayString(int sourceLan, int targetLan, bool isPure)
        {
            string result = "";
            string sourceLanName = GetLanguageNameById(sourceLan);
            string targetLanName = GetLanguageNameById(targetLan);
            result = sourceLanName + "-->" + targetLanName;

            if (!isPure)
                result = "(" + result + ")";
            return result;
        }

        /// <summary>
        /// Resolves against netProEngine's cached project list, not the Projects field.
        /// </summary>
        public static Project GetProjectById(int id)
        {
            Project[] pros = netProEngine.GetAllProjectFromCatch();
            return GetProjectById(id, pros);
        }

        public static Project GetProjectById(int id, Project[] pros)
        {
            Project result = null;
            for (int i = 0; i < pros.Length; i++)
            {
                if (pros[i].id == id)
                {
                    result = pros[i];
                    break;
                }
            }
            return result;
        }

        public static string GetProjectNameById(int id, Project[] pros)
        {
            string result = "";
            for (int i = 0; i < pros.Length; i++)
            {
                if (pros[i].id == id)
                {
                    result = pros[i].name;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Searches the Projects field first and falls back to a server call through netProEngine.
        /// If neither finds the project, the overload below returns "".
        /// </summary>
        public static string GetProjectLanWayString(int proId)
        {
            string result = "";
            Project pro = GetProjectById(proId, Projects);
            if (pro == null)
                pro = netProEngine.GetProjectById(proId);
            result = GetProjectLanWayString(pro);
            return result;
        }

        /// <summary>
        /// Always uses the unbracketed form (isPure true). A null project gives "".
        /// </summary>
        public static string GetProjectLanWayString(Project pro)
        {
            string result = "";
            if (pro != null)
            {
                result = Global.GetLanWayString(pro.sourceLanguage, pro.targetLanguage, true);
            }
            return result;
        }

        /// <summary>
        /// 0 means in progress and -1000 paused. 100 and every other value give "".
        /// </summary>
        public static string GetProjectStateName(int state)
        {
            string result = "";
            switch (state)
            {
                case 100:
                    result = "";
                    break;
                case 0:
                    result = "进行中";
                    break;
                case -1000:
                    result = "已暂停";
                    break;
            }
            return result;
        }


        /// <summary>
        /// Compares each user's lower-cased name with the trimmed, lower-cased input; only the
        /// input is trimmed. A null array or no match gives "".
        /// </summary>
        public static string GetUserTrueName(string userName, User[] users)
        {
            string result = "";
            if (users != null)
            {
                User user1 = null;
                for (int i = 0; i < users.Length; i++)
                {
                    user1 = users[i];
                    if (user1.name.ToLower() == userName.Trim().ToLower())
                    {
                        result = user1.trueName;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Falls back to the input name itself if no user matches; a null name gives "".
        /// </summary>
        public static string GetUserTrueNameByName(string name)
        {
            string result = "";
            if (name != null)
            {
                result = name;
                for (int i = 0; i < Users.Length; i++)
                {
                    if (Users[i].name.ToLower().Trim() == name.ToLower().ToLower())
                    {
                        result = Users[i].trueName;
                        break;
                    }
                }
                // When the name is the logged-in UserName, the current User's trueName overrides
                // the list result. The empty catch leaves the earlier result in place if User is
                // still null.
                if (name.ToLower() == Global.UserName.ToLower())
                {
                    try
                    {
                        result = Global.User.trueName;
                    }
                    catch
                    {

                    }
                }
            }
            return result;
        }
    }
}
