/*
 * Holds the server's process-wide state: static settings, cached reference arrays and lookup
 * helpers shared by every caller. InitApp reads feature switches from appSettings and derives the
 * application paths. It then loads the database and mapping configuration, starts the Share
 * service, and resets each business module's check timer and the garbage-collection timer. After
 * that it calls LoagConfig, which reads database settings and then LoadConfig2 for appSettings,
 * and LoadLanguageInfos. Last come the VerCode overrides, so they win over everything loaded
 * before them. The lookup helpers are linear scans over the static arrays, and nearly every step
 * swallows its exceptions, so a failed load leaves the previous or default values in place.
 */
using System;
using org.quanora.mapping;
using org.quanora.db.connection;
using business;
using System.Collections;
using System.Timers;
namespace WelteTia
{
    public class Global
    {
        /// <summary>
        /// Starts with 1,800,000 ms (30 minutes), but InitGCTimer replaces this with
        /// GCTimerInterval * 1000. The timer fires only after StartGC has been called.
        /// </summary>
        private static System.Timers.Timer GCTimer = new System.Timers.Timer(1800000);//1000 * 60 * 30=30分钟后回收一次,1800000 

        /// <summary>
        /// Seconds, not milliseconds. InitApp may replace it from appSettings and multiplies it by
        /// 1000 before handing it to the timer, so the default 600 becomes 600,000 ms.
        /// </summary>
        public static double GCTimerInterval = 600.0;//以秒计，对应配置文件的GCTimerInterval值

        /// <summary>
        /// 多语言资料
        /// </summary>
        public static void LoadLanguageInfos()
        {
            // If getAllLanguageInfo throws, both LanguageInfos and LanguageInfoList keep their
            // previous contents, because the exception comes before either is touched.
            try
            {
                LanguageInfos = LanguageBusiness.getAllLanguageInfo();
                // The list is cleared and refilled in place rather than replaced, so
                // LanguageBusiness and anyone else holding this same ArrayList instance see the
                // new contents.
                LanguageInfoList.Clear();
                LanguageInfoList.AddRange(LanguageInfos);
                // Hands the shared list to LanguageBusiness on every reload. After the first call
                // both sides refer to the one instance.
                LanguageBusiness.LanuageInfoList = LanguageInfoList;
            }
            catch (Exception)
            { }
        }



        /// <summary>
        /// Set to true partway through InitApp, before the Share service calls, so it can be true
        /// even when later initialisation steps failed.
        /// </summary>
        public static bool IsAppInited = false;

        public static bool IsFreeVer = false;

        #region 应用程序相关配置参数
        /// <summary>
        /// 全部用户资料
        /// </summary>
        public static model.User[] Users = new model.User[0];

        /// <summary>
        /// 全部项目资料
        /// </summary>
        public static model.Project[] Projects = new model.Project[0];

        /// <summary>
        /// 客户
        /// </summary>
        public static model.Customer[] Customers = new model.Customer[0];

        /// <summary>
        /// 语言
        /// </summary>
        public static model.Language[] Languages = new model.Language[0];

        /// <summary>
        /// 领域
        /// </summary>
        public static model.Domain[] Domains = new model.Domain[0];

        /// <summary>
        /// 词性
        /// </summary>
        public static model.Speech[] Speechs = new model.Speech[0];

        /// <summary>
        /// 多语言
        /// </summary>
        public static model.LanguageInfo[] LanguageInfos = new model.LanguageInfo[0];

        /// <summary>
        /// Mirrors LanguageInfos as an ArrayList. LoadLanguageInfos keeps the two in step, and the
        /// same instance is given to LanguageBusiness.
        /// </summary>
        public static ArrayList LanguageInfoList = new ArrayList();

        /// <summary>
        /// 当前选中的词典引擎及其英文
        /// </summary>
        public static string SelectedDictEngineNames = "Defalut.did";
        /// <summary>
        /// 当前选中的术语词典引擎及其英文
        /// </summary>
        public static string SelectedTermEngineNames = "Defalut.tmd";
        /// <summary>
        /// 当前选中的翻译记忆引擎及其英文
        /// </summary>
        public static string SelectedMemEngineNames = "Defalut.mem";

        /// <summary>
        /// 主字典引擎
        /// </summary>
        public static string MainDictEngineName = "Defalut.did";

        /// <summary>
        /// 主术语词典引擎
        /// </summary>
        public static string MainTermEngineName = "Defalut.tmd";

        /// <summary>
        /// 主翻译记忆引擎
        /// </summary>
        public static string MainMemEngineName = "Defalut.mem";

        /// <summary>
        /// 主句集库引擎
        /// </summary>
        public static string MainColEngineName = "colsent.mem";

        /// <summary>
        /// 公司官方网址+
        /// </summary>
        public static string CompanyWebAddress = "http://www.company.example";


        /// <summary>
        /// 当前应用程序目录
        /// </summary>
        public static string CurrentAppPath = "";

        /// <summary>
        /// 应用程序设置目录
        /// </summary>
        public static string SysDataPath = "";

        /// <summary>
        /// 应用程序数据目录
        /// </summary>
        public static string DataPath = "";

        /// <summary>
        /// 本公司服务器地址
        /// </summary>
        public static string SelfServerAddress = "127.0.0.1/TServer";
        /// <summary>
        /// 本公司Web服务器地址
        /// </summary>
        public static string WebServerAddress = "127.0.0.1/TServer";
        /// <summary>
        /// 支付帐号PID021
        /// </summary>
        public static string AliPayPartner = "YOUR_ALIPAY_PARTNER_ID";

        /// <summary>
        /// 支付帐号email021
        /// </summary>
        public static string AliPayPartnerEmail = "partner@company.example";



        /// <summary>
        /// 短信服务器地址+
        /// </summary>
        public static string SMSServerAddress = "trans.company.example";

        /// <summary>
        /// 短信服务器端口+
        /// </summary>
        public static int SMSServerPort = 8765;

        /// <summary>
        /// 短信邮件发送邮箱+
        /// </summary>
        public static string SMSMailAddress = "user@company.example";

        /// <summary>
        /// 短信邮件发送默认端口+
        /// </summary>
        public static int SMSMailPort = 25;

        /// <summary>
        /// 短信邮件发送SMTP地址+
        /// </summary>
        public static string SMSMailSmtp = "smtp.company.example";

        /// <summary>
        /// 短信邮件发送邮箱用户名+
        /// </summary>
        public static string SMSMailUser = "user@company.example";

        /// <summary>
        /// 短信邮件发送邮箱密码+
        /// </summary>
        public static string SMSMailPwd = "YOUR_SMTP_PASSWORD";

        /// <summary>
        /// 短信邮件发送到邮箱+
        /// </summary>
        public static string SMSToMailAddress = "master@company.example";

        /// <summary>
        /// 用户升级为高级用户的收费特惠
        /// </summary>
        public static float UserInfoPrice = 5;

        /// <summary>
        /// 服务程序是否已启动+
        /// </summary>
        public static bool IsServiceInited = false;

        /// <summary>
        /// 是否开启服务程序+
        /// </summary>
        public static bool IsServiceOn = false;

        /// <summary>
        /// 服务是否停止运行
        /// </summary>
        public static bool IsServiceStoped = false;

        /// <summary>
        /// 重新检测在线人数的间隔时间（以毫秒为单位）
        /// </summary>
        public static double CheckOnlineUserInterval = 5 * 60 * 1000.0 + 5 * 1000.0;//永久在线检测机制

        /// <summary>
        /// 重新检测新消息的间隔时间（以毫秒为单位）
        /// </summary>
        public static double CheckMessageInterval = 5 * 60 * 1000.0 - 5 * 1000.0;//永久在线检测机制

        /// <summary>
        /// 重新检测过时传输文件的间隔时间（以毫秒为单位）
        /// </summary>
        public static double CheckTransFileInterval = 1000.0*3600.0+1000;

        /// <summary>
        /// 软件版本,0：试用版;1：交互功能被停用的始用版;3:全功能版本,2:单机独立版+
        /// </summary>
        public static int AppVerType = 3;

        #endregion

        #region 句子级排序的相关参数
        /// <summary>
        /// 空格设为拉丁语系是最大单词数
        /// </summary>
        public static int MaxSpacedLanWordsLength = 8;

        /// <summary>
        /// 空格设为拉丁语系是匹配术语的最大单词数
        /// </summary>
        public static int MaxSpacedLanTermWordsLength = 8;

        /// <summary>
        /// 空格设为非拉丁语系是最大词组数
        /// </summary>
        public static int MaxNotSpacedLanWordsLength = 8;

        /// <summary>
        /// 空格设为非拉丁语系是匹配术语的最大词组数
        /// </summary>
        public static int MaxNotSpacedLanTermWordsLength = 16;
        #endregion

        #region 版本配置+

        /// <summary>
        /// 是否是默认用户可以与管理人员聊天
        /// </summary>
        public static bool IsUserDefultCanIMWithEveryone = false;

        /// <summary>
        /// 在线用户总数上限
        /// </summary>
        public static int MaxOnlineUserNumber = 999999999;//默认是无上限的

        public static string TestString = "OK";

        /// <summary>
        /// Parsed once when the class is first used. With DateTimeFormat below, this value formats
        /// back to the same literal text.
        /// </summary>
        public static DateTime ToDateTime = DateTime.Parse("2999-12-31 23:59:59");
        public static string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// Compared at the end of InitApp against "JX", "JY", "SCHOOL", "LW" and "FT". Any other
        /// value leaves the feature flags as defaults and LoagConfig left them.
        /// </summary>
        public static string VerCode = "";
        public static bool IsOnlyAsDict = false;//是否仅仅作为词典    //Y		Y	Y

        /// <summary>
        /// These feature flags keep their initial values unless one of the VerCode branches in
        /// InitApp overwrites them.
        /// </summary>
        public static bool IsEnableTrans = true;//是否启用翻译记忆功能 N		N	Y
        public static bool IsEnablePlugTrans = true;//是否启用翻译记忆自动替换功能   N		N	Y

        public static bool IsEnableIM = true;//是否启用即时通讯功能 N	Y	Y	Y
        public static bool IsEnableProjectManager = true;//是否启用项目管理功能 N	N	Y	Y
        public static bool IsMustDistributeTask = true;//是否必须下发任务才能做任务	 N	N	Y	N
        public static bool IsEnableProMark = true;//是否启用项目上的帖子标记功能	N	N	Y	N
        /// <summary>
        /// LoagConfig overwrites this from the settings table, and any value except "0" makes it
        /// true. A missing setting therefore comes back as "" and turns this default false into
        /// true. A VerCode branch can still override that afterwards.
        /// </summary>
        public static bool IsManagerCanManageOtherUser = false;//管理员可以管理编辑全部的用户
        public static bool IsManagerCanManageOtherUserGroup = true;//管理员是否可以管理其他管理员管辖的用户组
        public static bool IsManagerCanViewOtherUser = true;//普通管理员是否可以查看其他用户的明细记录
        /// <summary>
        /// LoagConfig sets this to true only when the stored setting is exactly "1". Missing or any
        /// other value gives false.
        /// </summary>
        public static bool IsShowUserGroupManagerOnNavTree = false;//是否在导航树上显示用户组管理的管理员用户
        /// <summary>
        /// Same rule as IsManagerCanManageOtherUser: LoagConfig makes it true unless the stored
        /// setting is "0".
        /// </summary>
        public static bool IsManagerCanManageOtherProject = false;//管理员可以管理编辑全部的项目
        public static bool IsManagerCanManageOtherProjectGroup = true;//管理员是否可以管理其他管理员管辖的项目组
        public static bool IsManagerCanViewOtherProject = true;//普通管理员是否可以查看其他项目的明细记录
        public static bool IsShowProjectGroupManagerOnNavTree = false;//是否在导航树上显示项目组管理的管理员用户

        /// <summary>
        /// 词典单词上传文件最大长度MB
        /// </summary>
        public static int MaxTransFileSize = 100;

        /// <summary>
        /// LoagConfig sets this and IsNeedRecordLog from the settings table, true only for the
        /// value "1".
        /// </summary>
        public static bool IsUserCanModifySelfInfo = false;//默认不允许用户能修改自己资料    
        public static bool IsNeedRecordLog = false;//默认不记录日志  
        #endregion

        #region 系统参数
        public static CfgEngine.CfgEngine cfgEngine = new CfgEngine.CfgEngine();//配置对象

        /// <summary>
        /// 程序在线升级开关
        /// </summary>
        public static bool IsEnableOnlineUpdate = true;

        public static string TransClientAppVer = "";
        public static string ManagerClientAppVer = "";
        /// <summary>
        /// 是否使用SQL服务器保存字典数据，true是；false为传统的文件方式
        /// </summary>
        public static bool IsDictDataSaveToOutDB = false;
        /// <summary>
        /// 是否使用SQL服务器保存术语数据，true是；false为传统的文件方式
        /// </summary>
        public static bool IsTermDataSaveToOutDB = false;
        /// <summary>
        /// 是否使用SQL服务器保存句库数据， true是 ；false为传统的文件方式
        /// </summary>
        public static bool IsMemDataSaveToOutDB = false;

        public static string UserNoteTitle = "示例多语CAT用户协议";

        public static string UserNoteText = "";

        /// <summary>
        /// In the shown code only the "FT" VerCode branch turns this on.
        /// </summary>
        public static bool IsRecordOnlineUserHistory = false;
        #endregion


        //初始化垃圾回收
        public static void InitGCTimer(double interval)
        {
            // Each call attaches another Elapsed handler. InitApp calls DesposeGCTimer first so
            // that repeated initialisation keeps exactly one subscription.
            try
            {
                // Interval is in milliseconds. An interval of zero or less makes the Timer throw,
                // and the catch then skips the handler attachment too.
                GCTimer.Interval = interval;
                GCTimer.Elapsed += new System.Timers.ElapsedEventHandler(GCTimer_Elapsed);
            }
            catch { }
        }
        //启动垃圾回收
        public static void StartGC()
        {
            try
            {
                GCTimer.Start();
            }
            catch { }
        }
        //停止垃圾回收
        public static void StopGC()
        {
            try
            {
                GCTimer.Stop();
            }
            catch { }
        }
        //释放垃圾回收
        public static void DesposeGCTimer()
        {
            try
            {
                // Removing with a freshly built delegate works because delegates to the same
                // static method compare equal. The timer object is only stopped, not disposed, so
                // InitGCTimer can reuse it.
                GCTimer.Elapsed -= new System.Timers.ElapsedEventHandler(GCTimer_Elapsed);
            }
            catch { }
            StopGC();
        }

        /// <summary>
        /// The timer is stopped while collecting so that a slow collection cannot overlap the next
        /// Elapsed event, which System.Timers raises on pool threads. Restarting afterwards begins
        /// a fresh full interval.
        /// </summary>
        public static void GCTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            StopGC();
            try
            {
                System.GC.Collect();
                // Blocks until the finalizers queued by the collection above have run, so their
                // resources are released before the timer restarts.
                System.GC.WaitForPendingFinalizers();
            }
            catch 
            { }
            // Sits outside the try, so the timer restarts even when the collection throws.
            StartGC();
        }



        /// <summary>
        /// An empty dbconfigFile loads the default DB configuration. Any other value is read as a
        /// file path. A null argument throws at the Length check, the inner catch absorbs it, and
        /// no DB configuration is loaded.
        /// </summary>
        public static void InitApp(string dbconfigFile)//系统初始化+
        {
            //读取配置文件GCTimerInterval，获得垃圾回收的周期
            try
            {
                string isD = "";
                try
                {
                    // A missing key returns null, so Trim throws and isD stays "". Only a value
                    // equal to "true" after trimming and lowercasing enables the flag, so " TRUE "
                    // counts and "yes" does not.
                    isD = System.Configuration.ConfigurationSettings.AppSettings["DictDataSaveOut"].Trim().ToLower();
                }
                catch { }
                IsDictDataSaveToOutDB = isD == "true";

                string T = "";
                try
                {
                    T = System.Configuration.ConfigurationSettings.AppSettings["TermDataSaveOut"].Trim().ToLower();
                }
                catch { }
                IsTermDataSaveToOutDB = T == "true";

                string m = "";
                try
                {
                    m = System.Configuration.ConfigurationSettings.AppSettings["MemDataSaveOut"].Trim().ToLower();
                }
                catch { }
                IsMemDataSaveToOutDB = m == "true";

                string iU = "";
                try
                {
                    iU = System.Configuration.ConfigurationSettings.AppSettings["IsUserDefultCanIMWithEveryone"].Trim().ToLower();
                }
                catch { }
                IsUserDefultCanIMWithEveryone = iU == "true";


                // Starts from the current value, so a missing, empty or unparseable setting keeps
                // 600 seconds. For example "300" becomes 300 seconds, and later 300,000 ms for the
                // timer.
                string G = GCTimerInterval.ToString();//默认是10分钟一次
                try
                {
                    G = System.Configuration.ConfigurationSettings.AppSettings["GCTimerInterval"].Trim().ToLower();
                    if (G.Length > 0)
                    {
                        GCTimerInterval = double.Parse(G);
                    }
                }
                catch { }

                CurrentAppPath = AppDomain.CurrentDomain.BaseDirectory;
                // BaseDirectory normally ends with a separator. Trimming it turns "C:\App\" into
                // "C:\App", so Combine here and the manual @"\" concatenation in
                // TransUpdateFileBusiness do not produce doubled separators.
                CurrentAppPath = CurrentAppPath.TrimEnd('\\', '/');
                // With the trimmed path above, SysDataPath becomes "C:\App\sdata" and DataPath
                // "C:\App\data".
                SysDataPath = System.IO.Path.Combine(CurrentAppPath, "sdata");
                DataPath = System.IO.Path.Combine(CurrentAppPath, "data");

                try
                {
                    if (dbconfigFile.Length < 1)
                    {
                        DBConfig.getInstance().loadConfig();
                    }
                    else
                    {
                        DBConfig.getInstance().loadConfigFromFile(dbconfigFile);
                    }
                }
                catch { }
                try
                {
                    MappingConfig.getInstance().loadMapping();
                }
                catch { }



                IsAppInited = true;
                // Unlike the surrounding steps, these two calls have no try of their own. If
                // either throws, control jumps to the outer catch and all the timer setup below is
                // skipped, while LoagConfig, LoadLanguageInfos and the VerCode overrides still
                // run.
                Share.InitService(0, "1234");
                Share.StartService(0, "1234");
                

                //永久检测用户的在线情况
                try
                {
                    // Every timer is released before it is initialised, in that order, matching
                    // DesposeGCTimer/InitGCTimer in this class, so repeated InitApp calls do not
                    // stack handlers.
                    OnlineBusiness.DesposeCheckUserTimer();
                }
                catch { }
                try
                {
                    // CheckOnlineUserInterval is 5 * 60 * 1000 + 5 * 1000 = 305,000 ms.
                    OnlineBusiness.InitCheckUserTimer(Global.CheckOnlineUserInterval);
                }
                catch { }

                //永久检测消息

                try
                {
                    MessageBusiness.DesposeCheckMessageTimer();
                }
                catch { }

                try
                {
                    // CheckMessageInterval is 5 * 60 * 1000 - 5 * 1000 = 295,000 ms, slightly
                    // shorter than the online check.
                    MessageBusiness.InitCheckTimer(Global.CheckMessageInterval);
                }
                catch { }


                //观察文件传输的情况
                try
                {
                    TransFileBusiness.DesposeCheckTimer();
                }
                catch { }
                try
                {
                    // The four file-transfer modules share CheckTransFileInterval, 1000 * 3600 +
                    // 1000 = 3,601,000 ms. In TransUpdateFileBusiness, InitCheckTimer only sets
                    // the interval and attaches the handler; the timer runs only after
                    // StartCheckTransFile.
                    TransFileBusiness.InitCheckTimer(Global.CheckTransFileInterval);
                }
                catch { }

                try
                {
                    TransDataFileBusiness.DesposeCheckTimer();
                }
                catch { }

                try
                {
                    TransDataFileBusiness.InitCheckTimer(Global.CheckTransFileInterval);
                }
                catch { }


                try
                {
                    TransUpdateFileBusiness.DesposeCheckTimer();
                }
                catch { }


                try
                {
                    TransUpdateFileBusiness.InitCheckTimer(Global.CheckTransFileInterval);
                }
                catch { }


                try
                {
                    FileBusiness.DesposeCheckTimer();
                }
                catch { }


                try
                {
                    FileBusiness.InitCheckTimer(Global.CheckTransFileInterval);
                }
                catch { }


                //初始化垃圾回收器
                try
                {
                    DesposeGCTimer();
                }
                catch { }
                try
                {
                    // Converts seconds to milliseconds, giving 600,000 ms by default. Nothing in
                    // InitApp calls StartGC, so collection runs only if a caller starts the timer.
                    InitGCTimer(Global.GCTimerInterval * 1000.0);//默认是10分钟一次，以毫秒计
                }
                catch { }
            }
            catch { }

            // Runs outside the large try. LoagConfig catches its own errors, but the first line of
            // LoadConfig2 is not guarded, so an exception there leaves InitApp and also skips
            // LoadLanguageInfos and the overrides below.
            LoagConfig();
            LoadLanguageInfos();

            #region 兼容以前的定制版本号
            // These overrides run last, so for the flags they assign they take precedence over
            // what LoagConfig read from the database. For example, under "JX"
            // IsManagerCanManageOtherUser is false even if the stored setting is "1".
            if (Global.VerCode == "JX")
            {
                Global.IsEnableIM = true;//是否启用即时通讯功能 N	Y	Y	Y
                Global.IsEnableProjectManager = true;//是否启用项目管理功能 N	N	Y	Y
                Global.IsManagerCanManageOtherProject = false;//管理员可以管理编辑全部的项目
                Global.IsManagerCanManageOtherProjectGroup = false;//管理员是否可以管理其他管理员管辖的项目组

                Global.IsMustDistributeTask = true;//是否必须下发任务才能做任务	 N	N	Y	N
                Global.IsEnableProMark = true;//是否启用项目上的帖子标记功能	N	N	Y	N
                Global.IsManagerCanManageOtherUser = false;//管理员可以管理编辑全部的用户
                Global.IsManagerCanManageOtherUserGroup = false;//管理员是否可以管理其他管理员管辖的用户组
            }

            // Same as "JX" except that task distribution and project marks are switched off.
            if (Global.VerCode == "JY")
            {
                Global.IsEnableIM = true;//是否启用即时通讯功能 N	Y	Y	Y
                Global.IsEnableProjectManager = true;//是否启用项目管理功能 N	N	Y	Y
                Global.IsManagerCanManageOtherProject = false;//管理员可以管理编辑全部的项目
                Global.IsManagerCanManageOtherProjectGroup = false;//管理员是否可以管理其他管理员管辖的项目组　

                Global.IsMustDistributeTask = false;//是否必须下发任务才能做任务	 N	N	Y	N
                Global.IsEnableProMark = false;//是否启用项目上的帖子标记功能	N	N	Y	N
                Global.IsManagerCanManageOtherUser = false;//管理员可以管理编辑全部的用户
                Global.IsManagerCanManageOtherUserGroup = false;//管理员是否可以管理其他管理员管辖的用户组
            }

            // The only branch that turns on all four manager-can-manage flags for users, projects
            // and their groups.
            if (Global.VerCode == "SCHOOL")
            {
                Global.IsEnableIM = true;//是否启用即时通讯功能 N	Y	Y	Y
                Global.IsEnableProjectManager = true;//是否启用项目管理功能 N	N	Y	Y
                Global.IsManagerCanManageOtherProject = true;//管理员可以管理编辑全部的项目
                Global.IsManagerCanManageOtherProjectGroup = true;//管理员是否可以管理其他管理员管辖的项目组　

                Global.IsMustDistributeTask = false;//是否必须下发任务才能做任务	 N	N	Y	N
                Global.IsEnableProMark = true;//是否启用项目上的帖子标记功能	N	N	Y	N
                Global.IsManagerCanManageOtherUser = true;//管理员可以管理编辑全部的用户
                Global.IsManagerCanManageOtherUserGroup = true;//管理员是否可以管理其他管理员管辖的用户组
            }


            // Sets AppVerType to 1 and switches off IM, project management and every manager
            // permission assigned here.
            if (Global.VerCode == "LW")
            {
                Global.AppVerType = 1;

                Global.IsEnableIM = false;//是否启用即时通讯功能 N	Y	Y	Y
                Global.IsEnableProjectManager = false;//是否启用项目管理功能 N	N	Y	Y
                Global.IsManagerCanManageOtherProject = false;//管理员可以管理编辑全部的项目
                Global.IsManagerCanManageOtherProjectGroup = false;//管理员是否可以管理其他管理员管辖的项目组　

                Global.IsMustDistributeTask = false;//是否必须下发任务才能做任务	 N	N	Y	N
                Global.IsEnableProMark = false;//是否启用项目上的帖子标记功能	N	N	Y	N
                Global.IsManagerCanManageOtherUser = false;//管理员可以管理编辑全部的用户
                Global.IsManagerCanManageOtherUserGroup = false;//管理员是否可以管理其他管理员管辖的用户组
            }

            // Besides restoring AppVerType 3, this is the only branch that enables
            // IsRecordOnlineUserHistory.
            if (Global.VerCode == "FT")
            {
                Global.AppVerType = 3;

                Global.IsEnableIM = true;//是否启用即时通讯功能 N	Y	Y	Y
                Global.IsEnableProjectManager = true;//是否启用项目管理功能 N	N	Y	Y
                Global.IsManagerCanManageOtherProject = true;//管理员可以管理编辑全部的项目
                Global.IsManagerCanManageOtherProjectGroup = true;//管理员是否可以管理其他管理员管辖的项目组　

                Global.IsMustDistributeTask = true;//是否必须下发任务才能做任务	 N	N	Y	N
                Global.IsEnableProMark = true;//是否启用项目上的帖子标记功能	N	N	Y	N
                Global.IsManagerCanManageOtherUser = false;//管理员可以管理编辑全部的用户
                Global.IsManagerCanManageOtherUserGroup = true;//管理员是否可以管理其他管理员管辖的用户组
                Global.IsRecordOnlineUserHistory = true;

            }
            #endregion
        }

        /// <summary>
        /// Fills the user and project caches held by the business classes. InitApp does not call
        /// it, so callers have to invoke it separately.
        /// </summary>
        public static void InitAppData()
        {
            UserBusiness.LoadAllUserToCatch();
            ProjectBusiness.LoadAllProjectToCatch();
        }

        /// <summary>
        /// Returns false whenever the dongle check throws, so an absent or failing check library
        /// reads as a failed key. The TMS and server checks below follow the same rule.
        /// </summary>
        public static bool IsCATKeyOK()
        {
            bool isDogOK = false;
            try
            {
                isDogOK = dogkey.Rockey2.IsCATKeyGood("YOUR_DONGLE_KEY");
            }
            catch { }
            return isDogOK;
        }

        public static bool IsTMSKeyOK()
        {
            bool isDogOK = false;
            try
            {
                isDogOK = dogkey.Rockey2.IsTMSKeyGood("YOUR_DONGLE_KEY");
            }
            catch { }
            return isDogOK;
        }

        public static bool IsServerKeyOK()
        {
            bool isDogOK = false;
            try
            {
                isDogOK = dogkey.Rockey2.IsServerKeyGood("YOUR_DONGLE_KEY");
            }
            catch { }
            return isDogOK;
        }


        //载入配置
        public static void LoagConfig()
        {
            // All settings are read with scope 0 and default "". If GetSettingValue throws, the
            // remaining settings in this block are skipped, but LoadConfig2 still runs because it
            // is called after the catch.
            try
            {
                #region 部分配置保存到数据库配置管理数据表里
                string newNumber = business.SettingBusiness.GetSettingValue(0, "MaxTransFileSize", "").Trim();
                try
                {
                    // An unparseable value, including "" for a missing setting, leaves
                    // MaxTransFileSize unchanged. A parsed value below 1 resets it to 100, so "0"
                    // becomes 100 and "abc" keeps whatever was there.
                    MaxTransFileSize = int.Parse(newNumber);
                    if (MaxTransFileSize < 1)
                    {
                        MaxTransFileSize = 100;
                    }
                }
                catch { }

                // Settings read with == "1" default to false when missing. Those read with != "0"
                // below default to true.
                string newBool = business.SettingBusiness.GetSettingValue(0, "IsUserCanModifySelfInfo", "").Trim();
                IsUserCanModifySelfInfo = newBool == "1";

                newBool = business.SettingBusiness.GetSettingValue(0, "IsNeedRecordLog", "").Trim();
                IsNeedRecordLog = newBool == "1";


                newBool = business.SettingBusiness.GetSettingValue(0, "IsShowUserGroupManagerOnNavTree", "").Trim();
                IsShowUserGroupManagerOnNavTree = newBool == "1";

                newBool = business.SettingBusiness.GetSettingValue(0, "IsManagerCanManageOtherUser", "").Trim();
                IsManagerCanManageOtherUser = newBool != "0";

                newBool = business.SettingBusiness.GetSettingValue(0, "IsManagerCanManageOtherUserGroup", "").Trim();
                IsManagerCanManageOtherUserGroup = newBool != "0";

                newBool = business.SettingBusiness.GetSettingValue(0, "IsManagerCanViewOtherUser", "").Trim();
                IsManagerCanViewOtherUser = newBool != "0";



                newBool = business.SettingBusiness.GetSettingValue(0, "IsShowProjectGroupManagerOnNavTree", "").Trim();
                IsShowProjectGroupManagerOnNavTree = newBool == "1";

                newBool = business.SettingBusiness.GetSettingValue(0, "IsManagerCanManageOtherProject", "").Trim();
                IsManagerCanManageOtherProject = newBool != "0";

                newBool = business.SettingBusiness.GetSettingValue(0, "IsManagerCanManageOtherProjectGroup", "").Trim();
                IsManagerCanManageOtherProjectGroup = newBool != "0";

                newBool = business.SettingBusiness.GetSettingValue(0, "IsManagerCanViewOtherProject", "").Trim();
                IsManagerCanViewOtherProject = newBool != "0";
                #endregion
            }
            catch { }

            LoadConfig2();
        }

        /// <summary>
        /// Never returns null for a missing id. It returns a fallback with Id 1 and
        /// IsSpacedLanguage true, so asking for an unknown id 7 yields an object whose Id is 1. A
        /// match returns the cached instance itself, so changes to it alter the shared cache.
        /// </summary>
        public static model.LanguageInfo GetLanguageInfoById(int id)
        {
            model.LanguageInfo oneInfo = new model.LanguageInfo();
            oneInfo.Id = 1;
            oneInfo.IsSpacedLanguage = true;
            // Reloads only when the cache is empty. If the reload fails, the loop finds nothing
            // and the fallback is returned.
            if (LanguageInfos.Length < 1)
            {
                LoadLanguageInfos();
            }
            for (int i = 0; i < LanguageInfos.Length; i++)
            {
                if (LanguageInfos[i].Id == id)
                {
                    oneInfo = LanguageInfos[i];
                    break;
                }
            }

            return oneInfo;
        }

        public static bool GetIsLanguageSpaced(int id)
        {
            // Unknown ids end up as true through the fallback object of GetLanguageInfoById.
            bool isSpaced = true;
            model.LanguageInfo oneInfo = GetLanguageInfoById(id);
            if (oneInfo != null)
            {
                isSpaced = oneInfo.IsSpacedLanguage;
            }
            return isSpaced;
        }

        /// <summary>
        /// 对另外的配置进行解析
        /// </summary>
        public static void LoadConfig2()//载入配置，目前主要是面向服务
        {
            // Not inside a try, so a failure here propagates to the caller of LoadConfig2 and none
            // of the appSettings below are read.
            Languages = business.LanguageBusiness.getAllLanguage();

            try
            {
                // For keys handled like this, a missing key (Trim on null throws) or an empty
                // value keeps the built-in default.
                string temp = System.Configuration.ConfigurationSettings.AppSettings["SMSServerAddress"].Trim();
                if (temp.Length > 0)
                {
                    SMSServerAddress = temp;
                }
            }
            catch { }


            try
            {
                // A missing or non-numeric value keeps the current port, 8765 by default.
                SMSServerPort = int.Parse(System.Configuration.ConfigurationSettings.AppSettings["SMSServerPort"].Trim());
            }
            catch { }


            try
            {
                // These four keys have no length check. A present but empty value sets the field
                // to "", while a missing key keeps the default.
                SelfServerAddress = System.Configuration.ConfigurationSettings.AppSettings["SelfServerAddress"].Trim();
            }
            catch { }
            try
            {
                WebServerAddress = System.Configuration.ConfigurationSettings.AppSettings["WebServerAddress"].Trim();
            }
            catch { }

            try
            {
                AliPayPartner = System.Configuration.ConfigurationSettings.AppSettings["AliPayPartner"].Trim();
            }
            catch { }

            try
            {
                AliPayPartnerEmail = System.Configuration.ConfigurationSettings.AppSettings["AliPayPartnerEmail"].Trim();
            }
            catch { }


            try
            {
                string temp = System.Configuration.ConfigurationSettings.AppSettings["SMSMailAddress"].Trim();
                if (temp.Length > 0)
                {
                    SMSMailAddress = temp;
                }
            }
            catch { }

   

            try
            {
                string temp = System.Configuration.ConfigurationSettings.AppSettings["SMSMailSmtp"].Trim();
                if (temp.Length > 0)
                {
                    SMSMailSmtp = temp;
                }
            }
            catch { }

            try
            {
                string temp = System.Configuration.ConfigurationSettings.AppSettings["SMSMailUser"].Trim();
                if (temp.Length > 0)
                {
                    SMSMailUser = temp;
                }
            }
            catch { }

            try
            {
                string temp = System.Configuration.ConfigurationSettings.AppSettings["SMSMailPwd"].Trim();
                if (temp.Length > 0)
                {
                    SMSMailPwd = temp;
                }
                // Strips ~, $, * and ? from whichever value was chosen, configured or default. For
                // example "a$b?c" becomes "abc".
                SMSMailPwd = SMSMailPwd.Replace("~", "");
                SMSMailPwd = SMSMailPwd.Replace("$", "");
                SMSMailPwd = SMSMailPwd.Replace("*", "");
                SMSMailPwd = SMSMailPwd.Replace("?", "");
            }
            catch { }

            try
            {
                string temp = System.Configuration.ConfigurationSettings.AppSettings["SMSToMailAddress"].Trim();
                if (temp.Length > 0)
                {
                    SMSToMailAddress = temp;
                }
            }
            catch { }

            try
            {
                // float.Parse uses the current culture, so the decimal separator in the setting
                // must match it. Failure keeps the current price, 5 by default.
                UserInfoPrice = float.Parse(System.Configuration.ConfigurationSettings.AppSettings["UserInfoPrice"].Trim());
            }
            catch { }
        }


        #region 一些辅助
        /// <summary>
        /// Maps the three role labels to 0, 1 and 2, the inverse of GetUserTypeName. Any
        /// unrecognised label, including null, gives 0, the same as the first label.
        /// </summary>
        public static int GetUserType(string typeName)
        {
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
        /// Numbers other than 0, 1 and 2 fall back to the type-0 label, so GetUserTypeName(5) and
        /// GetUserTypeName(0) return the same text.
        /// </summary>
        public static string GetUserTypeName(int types)
        {
            string typeName = "普通用户";
            switch (types)
            {
                case 0:
                    typeName = "普通用户";
                    break;
                case 1:
                    typeName = "管理员";
                    break;
                case 2:
                    typeName = "审校员";
                    break;
            }
            return typeName;
        }

        /// <summary>
        /// Only -1000 and 0 have names. Every other state gives "".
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
        /// Names exist only for -1000, 0 and 100. Any other state gives "".
        /// </summary>
        public static string GetProjectStateName(int state)
        {
            string stateName = "";
            switch (state)
            {
                case -1000:
                    stateName = "已暂停";
                    break;

                case 0:
                    stateName = "进行中";
                    break;

                case 100:
                    stateName = "已结束";
                    break;
            }
            return stateName;
        }





        /// <summary>
        /// Unrecognised or null labels map to 0, the same as the first label, and GetUserSexName
        /// maps unknown numbers back to that label.
        /// </summary>
        public static int GetUserSex(string sexName)
        {
            int sex = 0;//男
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
            string sexName = "男";//男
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
        /// Loads Languages lazily when it is empty, swallowing load errors, and returns "" for an
        /// unknown id.
        /// </summary>
        public static string GetLanguageNameById(int id)
        {
            string name = "";
            try
            {
                if (Languages.Length < 1)
                {
                    Languages = business.LanguageBusiness.getAllLanguage();
                }
            }
            catch { }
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
        /// Unlike the other name lookups, a miss returns the default domain label instead of "".
        /// Nothing in this class assigns Domains, so it stays empty unless other code fills it.
        /// </summary>
        public static string GetDomainNameById(int id)
        {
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
        /// Returns "" when Speechs has no match. This class never fills Speechs.
        /// </summary>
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
        /// Returns null on a miss. Unlike GetLanguageNameById, it does not reload an empty
        /// Languages array.
        /// </summary>
        public static model.Language GetLanguageById(int id)
        {
            model.Language language = null;
            for (int i = 0; i < Languages.Length; i++)
            {
                if (Languages[i].id == id)
                {
                    language = Languages[i];
                    break;
                }
            }
            return language;
        }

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
        /// Formats as trueName[name]: a user with trueName "T" and name "u1" yields "T[u1]". An
        /// unknown id gives "".
        /// </summary>
        public static string GetUserNameAndTrueNameById(int id)//根据Id返回用户名及其真实姓名
        {
            string name = "";
            model.User user = GetUserById(id);
            if (user != null)
            {
                name = string.Format("{0}[{1}]", user.trueName, user.name);
            }
            return name;
        }

        public static string GetUserNameById(int id)//根据Id返回用户名
        {
            string name = "";
            model.User user = GetUserById(id);
            if (user != null)
            {
                name = user.name;
            }
            return name;
        }

        public static string GetUserTrueNameById(int id)//根据Id返回用户真实姓名
        {
            string name = "";
            model.User user = GetUserById(id);
            if (user != null)
            {
                name = user.trueName;
            }
            return name;
        }

        public static model.User GetUserById(int id)
        {
            // Copies the array reference first, so if another thread swaps Users during the loop,
            // the scan still walks one consistent array. Null entries are skipped.
            model.User[] users = WelteTia.Global.Users;
            model.User theUser = null;
            for (int i = 0; i < users.Length; i++)
            {
                if (users[i] != null)
                {
                    if (users[i].id == id)
                    {
                        theUser = users[i];
                        break;
                    }
                }
            }
            return theUser;
        }

        /// <summary>
        /// Same scan over a caller-supplied array. A null array throws on its Length.
        /// </summary>
        public static model.User GetUserById(int id, model.User[] users)//根据Id返回
        {
            model.User theUser = null;
            for (int i = 0; i < users.Length; i++)
            {
                if (users[i] != null)
                {
                    if (users[i].id == id)
                    {
                        theUser = users[i];
                        break;
                    }
                }
            }
            return theUser;
        }

        public static model.User GetUserByName(string name)
        {
            model.User[] users = WelteTia.Global.Users;
            model.User theUser = null;
            for (int i = 0; i < users.Length; i++)
            {
                if (users[i] != null)
                {
                    // Both sides are trimmed and lowercased, so " Admin " matches a stored
                    // "admin". A null name argument throws.
                    if (users[i].name.Trim().ToLower() == name.Trim().ToLower())
                    {
                        theUser = users[i];
                        break;
                    }
                }
            }
            return theUser;
        }

        /// <summary>
        /// Returns the user's true name when found, otherwise echoes back the name that was passed
        /// in.
        /// </summary>
        public static string GetUserNameByName(string name)
        {
            string result = name;
            model.User user = GetUserByName(name);
            if (user != null)
            {
                result = user.trueName;
            }
            return result;
        }


        /// <summary>
        /// With language names "A" and "B" this gives "A--&gt;B", or "(A--&gt;B)" when isPure is
        /// false. Unknown ids give empty names and so "--&gt;".
        /// </summary>
        public static string GetLanWayString(int sourceLan, int targetLan, bool isPure)//根据源语言和目标语言ID，获取字符串
        {
            string lanWay = "";
            string sName = GetLanguageNameById(sourceLan);
            string dName = GetLanguageNameById(targetLan);
            lanWay = sName + "-->" + dName;
            if (!isPure)
            {
                lanWay = "(" + lanWay + ")";
            }
            return lanWay;
        }

        /// <summary>
        /// Returns "" when users is null or nothing matches. Only the input name is trimmed; the
        /// stored name is lowercased but not trimmed.
        /// </summary>
        public static string GetUserTrueName(string userName, model.User[] users)//返回用户真实姓名
        {
            string trueName = "";
            if (users == null) { return trueName; }
            model.User aUser = null;
            for (int i = 0; i < users.Length; i++)
            {
                aUser = users[i];
                if (aUser.name.ToLower() == userName.Trim().ToLower())
                {
                    trueName = aUser.trueName;
                    break;
                }
            }
            return trueName;
        }

        /// <summary>
        /// Same matching as GetUserTrueName, returning -1 when users is null or nothing matches.
        /// </summary>
        public static int GetUserId(string userName, model.User[] users)//返回用户Id
        {
            int theId = -1;
            if (users == null) { return theId; }
            model.User aUser = null;
            for (int i = 0; i < users.Length; i++)
            {
                aUser = users[i];
                if (aUser.name.ToLower() == userName.Trim().ToLower())
                {
                    theId = aUser.id;
                    break;
                }
            }
            return theId;
        }

        public static model.Customer GetCustomerById(string id)//通过客户Id获取客户
        {
            model.Customer theobj = null;
            for (int i = 0; i < Customers.Length; i++)
            {
                if (Customers[i] != null)
                {
                    // Compares the id's string form with the argument, so "7" matches id 7 but
                    // "007" does not.
                    if (Customers[i].id.ToString() == id)
                    {
                        theobj = Customers[i];
                        break;
                    }
                }
            }
            return theobj;
        }

        public static string GetCustomerNameById(string id)//通过客户Id获取客户名称
        {
            string name = "";
            model.Customer theobj = GetCustomerById(id);
            if(theobj!=null)
            {
                name = theobj.name;
            }
            return name;
        }


        public static model.ProMark GetProMark(int proId, string userName)
        {
            // Single quotes in the user name are doubled before being placed inside the quoted SQL
            // literal, so "a'b" becomes 'a''b'. A null name becomes an empty literal, while the
            // placeholder record below keeps the null.
            string condition = string.Format("ProjectId={0} and username='{1}'", proId, (userName ?? "").Replace("'", "''"));

            model.ProMark[] tempArrItem = ProMarkBusiness.getProMarkByCondition(condition);
            model.ProMark pMarck = null;
            if (tempArrItem.Length < 1)
            {
                pMarck = new model.ProMark();
                pMarck.id = -10000;//表示是未完成的
                pMarck.projectId = proId;
                pMarck.userName = userName;
            }
            else
            {
                // When several rows match, the first one returned by the query is used.
                pMarck = tempArrItem[0];
            }

            return pMarck;
        }

        public static model.ProState GetProState(int proId, string userName)
        {
            // Same condition building and placeholder rule as GetProMark, applied to project
            // states.
            string condition = string.Format("ProjectId={0} and username='{1}'", proId, (userName ?? "").Replace("'", "''"));

            model.ProState[] tempArrItem = ProStateBusiness.getProStateByCondition(condition);
            model.ProState pMarck = null;
            if (tempArrItem.Length < 1)
            {
                pMarck = new model.ProState();
                pMarck.id = -10000;//表示是未完成的
                pMarck.projectId = proId;
                pMarck.userName = userName;
            }
            else
            {
                pMarck = tempArrItem[0];
            }

            return pMarck;
        }

        /// <summary>
        /// 查找项目
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static model.Project GetProjectById(int id)//以Model对象的方式返回数据
        {
            // Reads the ProjectBusiness cache, whereas GetProjectLanWayString(int) searches
            // Global.Projects. The two sources can differ.
            model.Project[] pros = ProjectBusiness.getAllProjectFromCatch();
            return GetProjectById(id, pros);
        }

        public static model.Project GetProjectById(int id, model.Project[] pros)//以Model对象的方式返回数据
        {
            model.Project pro = null;
            for (int i = 0; i < pros.Length; i++)
            {
                if (pros[i].id == id) { pro = pros[i]; break; }
            }
            return pro;
        }

        public static string GetProjectLanWayString(int proId)//根据项目ID,获取源语言-->目标语言的字符串表达
        {
            string lanWay = "";
            // Searches Global.Projects rather than the ProjectBusiness cache. An unknown id gives
            // a null project, and the overload below turns that into "".
            model.Project pro = WelteTia.Global.GetProjectById(proId,WelteTia.Global.Projects);
            lanWay = GetProjectLanWayString(pro);
            return lanWay;
        }

        public static string GetProjectLanWayString(model.Project pro)//根据项目,获取源语言-->目标语言的字符串表达
        {
            string lanWay = "";
            if (pro != null)
            {
                lanWay = WelteTia.Global.GetLanWayString(pro.sourceLanguage, pro.targetLanguage, true);
            }
            return lanWay;
        }
        #endregion

    }
}
