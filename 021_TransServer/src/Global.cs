/*
 * Holds the application's shared state as static fields: configuration values, feature flags, the
 * network engine instances, cached lookup arrays and the current user's identity. Init reads
 * settings from AppMain.cfg in the executable's directory and then adjusts flags by VerCode. The
 * Init*Engine methods copy UserId and CheckString into the engines and start them with
 * ServerAddress, ServerPort and ServerSubAddress. Init, and whatever sets UserId and CheckString,
 * must therefore run first. The remaining methods convert user types, states and sex between codes
 * and names, or search the cached arrays and engine results, returning an empty string, a fixed
 * default or null on a miss.
 */
using System;

namespace TransServer
{
    public class Global
    {
        /// <summary>
        /// Shared configuration reader; Init uses it for every value it loads from
        /// WholeAppConfigFile.
        /// </summary>
        public static CfgEngine.CfgEngine cfgEngine = new CfgEngine.CfgEngine();

        public static string dbconfigFile = "cfgdb.dll"; 
        public static bool isAppLocalVer = true;//标志软件是否是本地版本

        public static bool isAppEnableDBManager = true; 

        /// <summary>
        /// Five engine instances are created once, when the class is first used. Each must receive
        /// UserId, CheckString and the server endpoint through the Init* methods below before the
        /// lookups here call into it.
        /// </summary>
        public static LocalService.engine.NetEngine netEngine = new LocalService.engine.NetEngine();

        public static LocalService.engine.UserEngine netUserEngine = new LocalService.engine.UserEngine(); 

        public static LocalService.engine.ProjectEngine netProEngine = new LocalService.engine.ProjectEngine();

        public static LocalService.engine.DBEngine netDBEngine = new LocalService.engine.DBEngine();

        public static LocalService.engine.DocumentEngine netDocEngine = new LocalService.engine.DocumentEngine(); 
        
        
        /// <summary>
        /// All three path fields are filled by Init. Until Init runs, CurrentAppPath is empty and
        /// WholeAppConfigFile holds only the bare file name.
        /// </summary>
        public static string CurrentAppPath = "";
        public static string AppConfigFile = "AppMain.cfg";
        public static string WholeAppConfigFile = "AppMain.cfg";
        public static string AppTitle = "用户管理器";
        public static string Company = "Example Corp";

        /// <summary>
        /// UserId and CheckString are copied into each engine by the Init* methods at the moment
        /// those methods run. Changing them later has no effect on an engine until its Init* method
        /// is called again.
        /// </summary>
        public static int UserId = -1;
        public static string CheckString = ""; 

        public static int AppVerType = 3;
        /// <summary>
        /// VerCode is not loaded from the config file in Init. Its value when Init runs selects the
        /// feature-flag branches there, and GetUserTypeName reads it on every call.
        /// </summary>
        public static string VerCode = "ST";

        public static bool IsEnableCompanyManager = false;

        public static string ClientAppVerCode = "3.2.2";
        public static bool IsEnableOnlineUpdate = false;

        public static bool IsUserLoginNeedSafeCode = false;

        public static bool IsCanMultiCompany = true;
        public static string CompanyCondition = "";
        public static bool isAdminShowAllUser = false;

        public static model.User User = null;

        public static int UserGroupId = -1;


        /// <summary>
        /// The cached arrays start as empty arrays rather than null, so the lookup loops run zero
        /// times and return their defaults until the arrays are filled. For example, GetAllLanguage
        /// fills Languages.
        /// </summary>
        public static model.Language[] Languages = new model.Language[0];
        public static model.Domain[] Domains = new model.Domain[0];
        public static model.Speech[] Speechs = new model.Speech[0];
        public static model.LanguageInfo[] LanguageInfos = new model.LanguageInfo[0];
        public static model.User[] Users = new model.User[0];
        public static model.Project[] Projects = new model.Project[0];


        /// <summary>
        /// Init may overwrite the server endpoint from the config file. Every engine Init call
        /// receives all three values.
        /// </summary>
        public static string ServerAddress = "127.0.0.1";
        public static int ServerPort = 80;
        public static string ServerSubAddress = "";

        /// <summary>
        /// Init fills the remembered login from the config file. The stored password is trimmed and
        /// decrypted before it is kept here.
        /// </summary>
        public static string UserName = "";
        public static string Password = "";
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

        public static string StaticDateBasis = "enddate";

        public static int TransFileBlockSize = 5;//5M

        public static string CompanyWebAddress = "http://www.example-corp.example";

        public static bool IgnoreLoginCheck = false;

        public static string paramAutoLogin = "false";

        public static bool IsEanbleCustomerManager = true;

        public static int CompanyId = 0;

        public static model.Company MyCompany = new model.Company();

        /// <summary>
        /// Must run before any engine Init, because it loads the server endpoint the engines are
        /// started with. Order inside: resolve the config path, read the settings, then apply the
        /// VerCode and local-version overrides, so that those overrides win over the defaults.
        /// </summary>
        public static void Init()
        {
            CurrentAppPath = System.AppDomain.CurrentDomain.BaseDirectory;
            // Drops the final character of BaseDirectory, which is expected to be a trailing
            // separator. For example, "C:\app\" becomes "C:\app", and the next line rebuilds
            // "C:\app\AppMain.cfg". If BaseDirectory were empty, Substring would throw.
            CurrentAppPath = CurrentAppPath.Substring(0, CurrentAppPath.Length - 1);//去掉最后一个分隔符
            WholeAppConfigFile = CurrentAppPath + "\\" + AppConfigFile;

            //读取应用程序的基本配置
            AppTitle = cfgEngine.GetStrValue(WholeAppConfigFile, "AppTitle", AppTitle);
            Company = cfgEngine.GetStrValue(WholeAppConfigFile, "Company", Company);

            //读取服务器参数配置
            ServerAddress = cfgEngine.GetStrValue(WholeAppConfigFile, "ServerAddress", ServerAddress);
            ServerPort = cfgEngine.GetIntValue(WholeAppConfigFile, "ServerPort", ServerPort);
            ServerSubAddress = cfgEngine.GetStrValue(WholeAppConfigFile, "ServerSubAddress", ServerSubAddress);

            //读取自动登录配置
            UserName = cfgEngine.GetStrValue(WholeAppConfigFile, "UserName", UserName);
            // Trim runs before decryption, so surrounding whitespace in the config value never
            // reaches DecryptString.
            Password = cfgEngine.GetStrValue(WholeAppConfigFile, "Password", Password).Trim();
            Password = Encrypt.DecryptString(Password, 123);
            // Unlike the other reads, this one passes false as the value for RememberPassword
            // instead of the field's current value.
            IsRememberPassword = cfgEngine.GetBoolValue(WholeAppConfigFile, "RememberPassword", false); 


            // The VerCode blocks are independent ifs and touch overlapping flags. With the initial
            // value "ST", none of them match and the field defaults stand.
            if (VerCode == "LW")
            {
                IsEnableIM = false;
                IsEnableStaticUserState = false;
                IsEnableProMark = false;
                IsEanbleCustomerManager = false;
            }

            if (VerCode == "MW")
            {
                IsUserLoginNeedSafeCode = true;
                IsEanbleCustomerManager = true;
            }

            if (VerCode == "JY")
            {
                IsEanbleCustomerManager = false;
            }

            if (VerCode == "JX")
            {
                IsEanbleCustomerManager = false;
            }

            if (VerCode == "YP")
            {
                IsEnableCompanyManager = true;
            }

            // isAppLocalVer is initialised to true and not changed in Init, so as shown this
            // always turns the DB manager flag off.
            if (isAppLocalVer)
            {
                isAppEnableDBManager = false;
            }
        }


        /// <summary>
        /// Starts only the user engine. UserId and CheckString are set before Init, so the engine
        /// holds the current identity when it starts.
        /// </summary>
        public static void InitUserEngine()
        {
            netUserEngine.UserId = UserId;
            netUserEngine.CheckString = CheckString;
            netUserEngine.Init(ServerAddress, ServerPort, ServerSubAddress);
        }

        /// <summary>
        /// Same sequence as InitUserEngine, but for the general net engine that GetAllLanguage
        /// reads from.
        /// </summary>
        public static void InitNetEngine()
        {
            netEngine.UserId = UserId;
            netEngine.CheckString = CheckString;
            netEngine.Init(ServerAddress, ServerPort, ServerSubAddress);
        }

        /// <summary>
        /// Combines InitNetEngine and InitUserEngine: it copies the identity into both engines and
        /// then starts the net engine before the user engine.
        /// </summary>
        public static void InitEngine1()
        { 
            netEngine.UserId = UserId;
            netEngine.CheckString = CheckString;
            netUserEngine.UserId = UserId;
            netUserEngine.CheckString = CheckString;


            netEngine.Init(ServerAddress, ServerPort, ServerSubAddress);
            netUserEngine.Init(ServerAddress, ServerPort, ServerSubAddress);
        }


        /// <summary>
        /// Starts the document, database and project engines. GetProjectById and
        /// GetProjectLanWayString depend on netProEngine having been started here.
        /// </summary>
        public static void InitEngine2()
        {
            netDBEngine.UserId = UserId;
            netDBEngine.CheckString = CheckString;
            netProEngine.UserId = UserId;
            netProEngine.CheckString = CheckString;

            netDocEngine.UserId = UserId;
            netDocEngine.CheckString = CheckString;

            netDocEngine.Init(ServerAddress, ServerPort, ServerSubAddress);

            netDBEngine.Init(ServerAddress, ServerPort, ServerSubAddress);
            netProEngine.Init(ServerAddress, ServerPort, ServerSubAddress); 
        } 

        /// <summary>
        /// Reads two manager-visibility flags from the server through netUserEngine, so
        /// InitUserEngine or InitEngine1 must have run first.
        /// </summary>
        public static void LoadConfig1()
        {
            IsManagerCanViewOtherUser = netUserEngine.GetIsManagerCanViewOtherUser();
            IsShowUserGroupManagerOnNavTree = netUserEngine.GetIsShowUserGroupManagerOnNavTree();
        }

        public static void LoadConfig2()
        {
        }

        /// <summary>
        /// Replaces the Languages cache wholesale with the net engine's result. GetLanguageNameById
        /// and GetLanguageById search only this array.
        /// </summary>
        public static void GetAllLanguage()
        {
            Languages = netEngine.GetAllLanguage();
        }
         
        /// <summary>
        /// 获取用户类型数值
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
        public static int GetUserType(string typeName)
        {
            // Maps a user-type name to its numeric code. Several synonyms share one code: "项目总监"
            // and "项目主管" both yield 11, and "排版" yields 30. Any name without a case, including
            // null, yields 0, the same code as ordinary users.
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
            }

            return result;
        }

        /// <summary>
        /// Converts a type code back to a display name, starting from "译员". Codes with no case,
        /// such as 11, 30 and 40 from GetUserType, keep that starting name, so they do not
        /// round-trip.
        /// </summary>
        public static string GetUserTypeName(int types)
        {
            string result = "译员";
            switch (types)
            {
                case 0:
                    // The three checks run in sequence and the later ones win, so "ST" yields "译员"
                    // and "OBVOTOR" yields "一般译员" even though they first take the else branch.
                    if (VerCode == "YP")
                    {
                        result = "一般译员";
                    }
                    else
                    {
                        result = "一般用户";
                    }

                    if (VerCode == "OBVOTOR")
                    {
                        result = "一般译员";
                    }

                    if (VerCode == "ST")
                    {
                        result = "译员";
                    }

                    break;
                case 1:
                    result = "管理员";
                    break;
                case 2:
                    // Code 2 reads "高级译员" only for VerCode "YP"; every other VerCode reads "审校员".
                    if(VerCode == "YP")
                    {
                        result = "高级译员";
                    }
                    else
                    {
                        result = "审校员";
                    }
                    break;
                case 3:
                    result = "客户管理员";
                    break;
                case 4:
                    result = "客户主管";
                    break;
                case 5:
                    result = "客户专员";
                    break;
                case 10:
                    result = "项目管理员";
                    break;
                case 20:
                    result = "财务";  
                    break; 
            }

            return result;
        }

        /// <summary>
        /// Only -1000 and 0 have names. Any other state yields an empty string.
        /// </summary>
        public static string GetUserStateName(int state)
        {
            string stateName = "";
            switch (state)
            {
                case -1000:
                    stateName = "已停用";
                    break;
                case 0:
                    stateName = "已启用";
                    break;
            }

            return stateName;
        } 

        /// <summary>
        /// The initial value equals the name for state 0. Any state without a case, such as 5,
        /// therefore also reads as "待审核".
        /// </summary>
        public static string GetUserExStateName(int state)
        {
            string stateName = "待审核";

            switch (state)
            {
                case -1:
                    stateName = "未通过审核";
                    break;
                case 0:
                    stateName = "待审核";
                    break;
                case 1:
                    stateName = "已通过审核";
                    break;
                case 10:
                    stateName = "合作中";
                    break;
                case -10:
                    stateName = "未通过测试";
                    break;
                case -20:
                    stateName = "试用不合格";
                    break;
                case -50:
                    stateName = "特殊原因不能合作";
                    break;
                case -30:
                    stateName = "联系不上";
                    break;
                case -100:
                    stateName = "不再合作";
                    break;
                case -90:
                    stateName = "不必合作";
                    break;
                case 80:
                    stateName = "优选译员";
                    break;
                case 90:
                    stateName = "备用译员";
                    break;
                case 100:
                    stateName = "已签约";
                    break;
            }

            return stateName;
        }

        /// <summary>
        /// Inverse of GetUserExStateName. "待审核" has no case here but still yields 0, which is the
        /// initial value. Unknown names, including null, also yield 0.
        /// </summary>
        public static int GetUserExState(string stateName)
        {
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

        /// <summary>
        /// Names other than "女" yield 0, and so does null. GetUserSexName likewise maps any code
        /// other than 1 to "男".
        /// </summary>
        public static int GetUserSex(string sexName)
        {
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

        public static string GetUserSexName(int sex)
        {
            string sexName = "男";
            switch (sex)
            {
                case 0:
                    sexName = "男";
                    break;
                case 1:
                    sexName = "女";
                    break;
            }

            return sexName;
        }

        /// <summary>
        /// Linear search of the Languages cache; the first matching id wins. A miss, or a cache not
        /// yet filled by GetAllLanguage, yields an empty string.
        /// </summary>
        public static string GetLanguageNameById(int id)
        {
            string lanName = "";
            for (int i = 0; i < Languages.Length; i++)
            {
                if (Languages[i].id == id)
                {
                    lanName = Languages[i].name;
                    break;
                }
            }

            return lanName;
        }

        public static string GetDomainNameById(int id)
        {
            // Unlike the language and speech lookups, a domain miss returns the fixed name "常用"
            // instead of an empty string.
            string lanName = "常用";
            for (int i = 0; i < Domains.Length; i++)
            {
                if (Domains[i].id == id)
                {
                    lanName = Domains[i].name;
                    break;
                }
            }

            return lanName;
        }

        public static string GetSpeechNameById(int id)
        {
            string lanName = "";
            for (int i = 0; i < Speechs.Length; i++)
            {
                if (Speechs[i].id == id)
                {
                    lanName = Speechs[i].name;
                    break;
                }
            }

            return lanName;
        }

        /// <summary>
        /// Returns the cached Language object itself, or null when no id matches. Callers must
        /// check for null before reading its fields.
        /// </summary>
        public static model.Language GetLanguageById(int id)
        {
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

        public static model.Domain GetDomainById(int id)
        {
            model.Domain lan = null;
            for (int i = 0; i < Domains.Length; i++)
            {
                if (Domains[i].id == id)
                {
                    lan = Domains[i];
                    break;
                }
            }

            return lan;
        }

        public static model.Speech GetSpeechById(int id)
        {
            model.Speech lan = null;
            for (int i = 0; i < Speechs.Length; i++)
            {
                if (Speechs[i].id == id)
                {
                    lan = Speechs[i];
                    break;
                }
            }

            return lan;
        }

        /// <summary>
        /// Builds the label from GetUserById, which reads the user engine's cache. For trueName "T"
        /// and name "n", the result is "T[n]". An unknown id yields an empty string.
        /// </summary>
        public static string GetUserNameAndTrueNameById(int id)
        {
            string nameAndtrueName = "";
            model.User user = GetUserById(id);
            if (user != null)
            {
                nameAndtrueName = string.Format("{0}[{1}]", user.trueName, user.name);
            }

            return nameAndtrueName;
        }

        /// <summary>
        /// Same format as the single-argument overload, but it searches the caller's array. That
        /// array must not be null, because its Length is read directly.
        /// </summary>
        public static string GetUserNameAndTrueNameById(int id, model.User[] users)
        {
            string nameAndtrueName = "";
            model.User user = GetUserById(id, users);
            if (user != null)
            {
                nameAndtrueName = string.Format("{0}[{1}]", user.trueName, user.name);
            }

            return nameAndtrueName;
        }

        /// <summary>
        /// Returns the login name from the engine's cache, or an empty string when the id is not
        /// found.
        /// </summary>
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

        public static string GetUserNameById(int id, model.User[] users)
        {
            string name = "";
            model.User user = GetUserById(id, users);
            if (user != null)
            {
                name = user.name;
            }

            return name;
        }

        /// <summary>
        /// Returns the real name (trueName) for the id from the engine's cache, or an empty string
        /// when the id is not found.
        /// </summary>
        public static string GetUserTrueNameById(int id)
        {
            string trueName = "";
            model.User user = GetUserById(id);
            if (user != null)
            {
                trueName = user.trueName;
            }

            return trueName;
        }

        public static string GetUserTrueNameById(int id, model.User[] users)
        {
            string trueName = "";
            model.User user = GetUserById(id, users);
            if (user != null)
            {
                trueName = user.trueName;
            }

            return trueName;
        }

        /// <summary>
        /// Each call fetches the user list from netUserEngine, not from the Users field. The two
        /// sources can differ, and GetUserByName reads the Users field instead.
        /// </summary>
        public static model.User GetUserById(int id)
        {
            model.User user = null; 
            model.User[] users = netUserEngine.GetAllUserFromCatch();//从本地缓存中获取用户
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
        /// Linear search of the given array; the first matching id wins. An empty array yields
        /// null.
        /// </summary>
        public static model.User GetUserById(int id, model.User[] users)
        {
            model.User user = null;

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
        /// Matches against the Users field, trimming and lowercasing both sides, so " Ab " finds a
        /// user named "ab". The first match wins, and an empty Users array yields null.
        /// </summary>
        public static model.User GetUserByName(string name)
        {
            model.User user = null;

            foreach (model.User tempUser in Users)
            {
                if (tempUser.name.Trim().ToLower() == name.Trim().ToLower())
                {
                    user = tempUser;
                    break;
                }
            }

            return user;
        }

        /// <summary>
        /// Despite the method name, a match returns the user's trueName. A miss returns the input
        /// name unchanged, so the caller always gets some display text.
        /// </summary>
        public static string GetUserNameByName(string name)
        {
            string userName = name;
            model.User user = GetUserByName(name);
            if (user != null)
            {
                userName = user.trueName;
            }

            return userName;
        }

        /// <summary>
        /// Joins two cached language names with "--&gt;". For source "中文" and target "英文", the
        /// result is "中文--&gt;英文", or "(中文--&gt;英文)" when isPure is false. Unknown ids leave that
        /// side empty, giving "--&gt;" at minimum.
        /// </summary>
        public static string GetLanWayString(int sourceLan, int targetLan, bool isPure)
        {
            string lanWay = "";

            string sName = GetLanguageNameById(sourceLan);
            string tName = GetLanguageNameById(targetLan);

            lanWay = sName + "-->" + tName;
            if (!isPure)
            {
                lanWay = "(" + lanWay + ")";
            }

            return lanWay;
        }

        /// <summary>
        /// Always asks netProEngine; it does not look in the Projects cache.
        /// </summary>
        public static model.Project GetProjectById(int id)
        {
            return netProEngine.GetProjectById(id);
        }

        /// <summary>
        /// Searches only the given array and returns null on a miss. The int-only overload queries
        /// the project engine instead.
        /// </summary>
        public static model.Project GetProjectById(int id, model.Project[] pros)
        {
            model.Project pro = null;

            for (int i = 0; i < pros.Length; i++)
            {
                if (pros[i].id == id)
                {
                    pro = pros[i];
                    break;
                }
            }

            return pro;
        }

        /// <summary>
        /// Returns the first matching project's name, or an empty string when the id is not in the
        /// array.
        /// </summary>
        public static string GetProjectNameById(int id, model.Project[] pros)
        {
            string proName = "";

            for (int i = 0; i < pros.Length; i++)
            {
                if (pros[i].id == id)
                {
                    proName = pros[i].name;
                    break;
                }
            }

            return proName;
        }

        /// <summary>
        /// The cheap Projects cache is searched first. The project engine is queried only on a
        /// miss, and if both miss, the string overload receives null and returns an empty string.
        /// </summary>
        public static string GetProjectLanWayString(int proId)
        {
            string lanWay = "";
            model.Project pro = GetProjectById(proId, Projects);
            if (pro == null)
                pro = netProEngine.GetProjectById(proId);
            return GetProjectLanWayString(pro);
        }

        /// <summary>
        /// Uses isPure true, so the language pair comes back without parentheses, for example
        /// "中文--&gt;英文".
        /// </summary>
        public static string GetProjectLanWayString(model.Project pro)
        {
            string lanWay = "";
            if (pro != null)
            {
                lanWay = GetLanWayString(pro.sourceLanguage, pro.targetLanguage, true);
            }

            return lanWay;
        }

        /// <summary>
        /// State 100 is mapped explicitly to an empty string, the same result as any state without
        /// a case. Only -1000 and 0 produce visible text.
        /// </summary>
        public static string GetProjectStateName(int state)
        {
            string stateName = "";
            switch (state)
            {
                case 100:
                    stateName = "";
                    break;
                case -1000:
                    stateName = "已暂停";
                    break;
                case 0:
                    stateName = "进行中";
                    break;
            }
            return stateName;
        }

        /// <summary>
        /// A null array returns an empty string at once. Only the searched name is trimmed, so a
        /// stored name with surrounding spaces will not match.
        /// </summary>
        public static string GetUserTrueName(string userName, model.User[] users)
        {
            string trueName = "";
            if (users == null)
                return trueName;

            model.User user = null;

            for (int i = 0; i < users.Length; i++)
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
        /// Quotes are doubled before the name is put inside the quoted condition, and a null name
        /// becomes empty. When no row comes back, indexing [0] throws, the empty catch absorbs it,
        /// and null is returned, just as it is for an engine failure.
        /// </summary>
        public static model.UserEx GetUserExByName(string userName)
        {
            model.UserEx exUser = null;

            string condition = string.Format("username='{0}'", (userName ?? "").Replace("'", "''"));

            try
            {
                exUser = netUserEngine.GetUserExByCondition(condition)[0];
            }
            catch { }

            return exUser;
        }

        /// <summary>
        /// Case-insensitive match on userName without trimming. The first match wins, and a miss
        /// returns null.
        /// </summary>
        public static model.UserEx GetUserEx(string userName, model.UserEx[] exUsers)
        {
            model.UserEx exUser = null;

            for (int i = 0; i < exUsers.Length; i++)
            {
                if (exUsers[i].userName.ToLower() == userName.ToLower())
                {
                    exUser = exUsers[i];
                    break;
                }
            }

            return exUser;
        }

        /// <summary>
        /// Builds ",a,b" and then strips the leading comma to give "a,b". An empty array gives an
        /// empty string, and the array must not be null.
        /// </summary>
        public static string GetUserNames(model.User[] users)
        {
            string userNames = "";

            for (int i = 0; i < users.Length; i++)
            {
                userNames += "," + users[i].name;
            }

            return userNames.TrimStart(new char[] { ',' });
        }

        /// <summary>
        /// Turns a comma-separated list into an IN list. Quotes are doubled first, so the quotes
        /// added for the commas are not doubled again. For example, "a,b" becomes "username
        /// in('a','b')". Any engine failure is swallowed, and the empty array is returned.
        /// </summary>
        public static model.UserEx[] GetUserExByNames(string userNames)
        {
            model.UserEx[] exUsers = new model.UserEx[0];

            userNames = userNames.Replace("'", "''").Replace(",", "','");
            string condition = string.Format("username in('{0}')", userNames);

            try
            {
                exUsers = netUserEngine.GetUserExByCondition(condition);
            }
            catch { }

            return exUsers;
        }

        /// <summary>
        /// Chains GetUserNames and GetUserExByNames, so an empty users array produces the condition
        /// "username in('')".
        /// </summary>
        public static model.UserEx[] GetUserExByUsers(model.User[] users)
        {
            model.UserEx[] exUsers = new model.UserEx[0];

            string userNames = GetUserNames(users);
            exUsers = GetUserExByNames(userNames);

            return exUsers;
        }

    }
}
