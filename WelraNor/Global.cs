/*
 * Holds the application's process-wide state as static fields: edition switches, paths, the loaded
 * language, domain, speech and user tables, the current login, and instant-messaging and report
 * settings. It also holds the methods that fill and query that state. The static constructor
 * adjusts feature switches from VerCode once, after the field initializers have run. Startup
 * methods set CurrentAppPath, create appEngine and the network engines, then load tables from the
 * network engines, falling back to appEngine when a network result is empty. Most settings are
 * read from AppMain.cfg under the application folder through cfgEngine, some under per-user keys
 * that start with UserId, and the lookup helpers scan the loaded arrays linearly, returning the
 * first match or a fixed default.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Threading;
using CfgEngine;
using System.Collections;
using System.IO;
using System.Net.Sockets;

using model;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace WelraNor
{
    /// <summary>
    /// All members are static, so every form shares one copy, and values set by one Init method are
    /// read by later ones. Calling order therefore matters: CurrentAppPath, UserId and UserName
    /// must be set before the configuration methods build their paths, per-user keys and log file
    /// names.
    /// </summary>
    public class Global
    {
        public static  int transDocType = 1;//1 为TMT双窗口:
        public static  int transFormStyle = 1; //在翻译窗口的布局方式,主要说明名词表与句库表的布局

        //应用程序使用的类型,0为双窗口精简版,1为完整版,2为简易型(没有翻译数据库的维护功能与多线程的)
        public static int AppUseType = 0;

        public static bool IsOnline = false;
        /// <summary>
        /// InitApp forces this to true whenever IsDBmanagerNetVer ends up false. InitLanguageInfo
        /// fetches LanguageInfos from either source only while it is true, so a false value there
        /// leaves LanguageInfos and LanguageInfoList empty.
        /// </summary>
        public static bool IsEnableMaintainDBContent = true;
        public static bool IsCollectManagerNetVer = true; //是否为定制的专用的收集端应用版本
        /// <summary>
        /// Selects the network path in LoadLanguages and InitApp and decides whether InitApp opens
        /// the message log; the static constructor also turns on IsProfessionalVer and
        /// IsAutoSelectMTResult when it is true.
        /// </summary>
        public static bool isAppNetVer = true; //应用是否为网络版
        /// <summary>
        /// InitApp clears this when isAppNetVer is false, so it can stay true only when both are
        /// true. InitLanguage, InitLanguageForce, InitDomain and InitLanguageInfo test this flag,
        /// not isAppNetVer, to decide whether to ask the network engine first.
        /// </summary>
        public static bool IsDBmanagerNetVer = false;
        public static bool IsFreeVer = false; //是否是免费版
        public static bool IsSpecialVer = false;
        public static bool IsProfessionalVer =false; //是否是专业版
        public static bool IsReleaseVer = true; //是否是发布的版本
        public static bool IsUserNeedRegester = true;
        public static bool IsUserRegestered = false;
        public static bool IsEnableMT = true; //是否-允许开启自动翻译
        public static bool IsAutoSelectMTResult = true;
        public static bool IsEnableShowPrice = false; //是否允许遍辑,显示相关句的价格.

        public static bool IsAllInOne = true;

        public static bool IsUSeSTNewLoginForm = true;

        public static bool IsUserEnabaleMutiTasks = true;//使用是否使用项目管理中的多任务支持.

        //版本代码
        public static string VerCode = "ST2";

        public static bool IsUserTWin = false;

        /// <summary>
        /// Decided only by the static constructor: true for VerCode "TWIN" and false for every
        /// other code, so the initializer value here never survives.
        /// </summary>
        public static bool IsEnableBid = false;//是否允许译员参加项目投标
        public static bool IsTranslatorCanJoinIn = true;//是否允许译员加入参与翻译协助
        public static bool IsTMSEnabaleTranslate = true;//是否允许tms支持翻译协助功能

        public static string LoginRole = "student";//默认角色类型

        public static bool IsDictQueryShowSystem = true;
                 
        //当前应用程序中客户使用版本的版本代码
        public static string ClientAppVerCode = "3.2.90" ;

        public static string TMSTClientVerCode = "3.2.90";

        public static bool IsEnableOnlineUpdate = true;

        public static string FreeVerAppVerCode = "V3.0 Build.15.0131";


        public static bool IsOnlyAsDict = false;
        public static bool IsNetVerCanAsDict = true; //网络版中在FreeVer 中是否可以用作影子词典.
        public static bool IsUseAsTQ = false;
        public static bool IsEnableTrans = true;
        public static bool IsEnableIM = true;

        public static bool IsEnableControlTrans = true;
        public static bool IsEnableProjectManager = true;
        public static bool IsEnablePlugTrans = true;
        public static bool IsMustDistributeTask = true;
        public static bool IsEnableProMark = true;  //是否启用项目的审核流程.
        public static bool IsCanMarkProject = false;//是否具有审核流程的权限.

        public static bool IsEnableMoreToolWhenNotEnableTrans = false;
        public static bool IsEnableDBManagerWhenNotEnableTrans = false;
        public static bool IsEnableMatchQueryWhenNotEnableTrans = true;

        public static bool IsHideSelf = false; //当进入版本设置时，默认是不对test.exe进行最小化的。

        /// <summary>
        /// Application folder without a trailing separator, empty until InitIM sets it. Every path
        /// built here is CurrentAppPath plus a backslash and a relative part, so methods that build
        /// paths must run after it is set or they produce paths such as "\data".
        /// </summary>
        public static string CurrentAppPath = "";
        public static bool IsAppInited = false;

        public static bool IsTextGraspOn = false;
        public static bool IsTransationStarted = false;

        public static bool IsCanIME = false;
        public static bool IsIMECanChinese = true;//定制
        public static bool IsIMECanEnglish = true;

        public static bool IsShowSourceDiffer = true;

        public static string TransFile = "";
        public static int AppMainFormHandle = 0;

        /// <summary>
        /// Login name of the current user; the name lookups compare against it ignoring case, and
        /// it prefixes the per-user message log file name as UserName + "msglog.dat". InitAppLocal
        /// fills it from the machine name when it is empty.
        /// </summary>
        public static string UserName = "";

        public static string ShareWordName = "";
        public static string ShareWordMeaning = "";

        /// <summary>
        /// Local data engine over data\app\app.dat, null until InitAppLocal, InitAppNet or one of
        /// the Init* table loaders creates it. InitApp and LoadLanguages call it without creating
        /// it, so one of those creators must run first.
        /// </summary>
        public static AppEngine.AppEngine appEngine = null;
        /// <summary>
        /// Every Get call made through this engine here passes either the field's current value or
        /// a literal as the default argument.
        /// </summary>
        public static CfgEngine.CfgEngine cfgEngine = new CfgEngine.CfgEngine();

        /// <summary>
        /// Null until InitApp (network version) or InitIM creates it; InitApp replaces it on every
        /// call, while InitIM creates it only when it is still null.
        /// </summary>
        public static MsgLogEngine.MsgLogEngine msgLogEngine = null;

        public static string AppMainConfigFile = "AppMain.cfg";
        public static string GraspConfigFile = "grasp.ini";
        /// <summary>
        /// Starts as the bare file name and becomes the full path once InitApp or InitIM runs.
        /// </summary>
        public static string WholeConfigFileName = "AppMain.cfg";


        public static CfgEngine.CfgEngine licenseEngine = new CfgEngine.CfgEngine();
        public static string LicenseFile = "License.info";

        /// <summary>
        /// These tables start as empty arrays rather than null, so Length checks in the loaders and
        /// lookups work before anything is loaded; the loaders treat Length &lt; 1 as not loaded
        /// yet.
        /// </summary>
        public static Language[] Languages = new Language[0];
        public static Domain[] Domains = new Domain[0];
        public static Speech[] Speechs = new Speech[0];
        public static LanguageInfo[] LanguageInfos = new LanguageInfo[0];
        /// <summary>
        /// ArrayList copy of LanguageInfos; InitApp and InitLanguageInfo clear and refill it right
        /// after assigning LanguageInfos, so the two must be updated together.
        /// </summary>
        public static ArrayList LanguageInfoList = new ArrayList();
        /// <summary>
        /// Domain objects chosen by SelectedDomains; InitApp sets it to the Domains array itself
        /// when SelectedDomains is "-1".
        /// </summary>
        public static Domain[] SelectedDomainArr = new Domain[0];

        /// <summary>
        /// Comma-separated domain ids, or "-1" for all domains; InitApp reads it from config and
        /// maps an empty value to "-1".
        /// </summary>
        public static  string SelectedDomains = "-1";

        public static ArrayList wordList = new ArrayList();
        public static ArrayList itemList = new ArrayList();

        public static ArrayList matchSentList = new ArrayList();

        public static int SampleSentCurrentIndex = 0;

        public static bool IsWordInShowing = false;

        public static Language SourceLanguage = new Language();
        public static Language TargetLanguage = new Language();

        public static LanguageInfo SourceLanInfo = new LanguageInfo();
        public static LanguageInfo TargetLanInfo = new LanguageInfo();

        /// <summary>
        /// Language ids of the current translation direction. Unless some language has id -1,
        /// GetLanWayString() yields "(--&gt;)" until both ids are set.
        /// </summary>
        public static int SourceLan = -1;
        public static int TargetLan = -1;
        /// <summary>
        /// Current domain id; InitApp reads the "Domain" setting from appEngine and falls back to 1
        /// when that value cannot be read or parsed.
        /// </summary>
        public static int Domain = 1;
        public static string SubDomain = "";

        public static string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";

        public static int MinSimilarity = 50; //值检索的最小相关度
        
        public static int MaxSentNum = 20; //相关度检索最大的句子数

        public static int AutoTransDefMinSimilarity = 80; //值检索的最小相关度,在自动翻映时使用.

        public static string SelectedDictEngineNames = "Default.did";
        public static string SelectedTermEngineNames = "Default.tmd";
        public static string SelectedMemEngineNames = "Default.mem";

        public static string MainDictEngineName = "Default.did";
        public static string MainTermEngineName = "Default.tmd";
        public static string MainMemEngineName = "Default.mem";

        public static object TransApp = null;


        //网络版相关的部分 NetEngine.NetEngine
        public static LocalService.engine.NetEngine netEngine = GlobalNetEngines.netEngine;
        /// <summary>
        /// Like netEngine above, this stores the reference GlobalNetEngines held when Global was
        /// initialized; later assignments on GlobalNetEngines do not change this field, and the
        /// methods here use GlobalNetEngines directly.
        /// </summary>
        public static LocalService.engine.ProjectEngine netProEngine = GlobalNetEngines.netProEngine;

        //查询相关的历史记录
        public static ArrayList SegQueryHistoryList = new ArrayList(); //定义 断句历史
        public static ArrayList DictQueryHistoryList = new ArrayList(); //定义 词库检索历史


        /// <summary>
        /// Pipe-separated lists; InitApp replaces each with the config value of the same key, using
        /// the value here as the default.
        /// </summary>
        public static string SpecialChars = "。|，|；|：|！";
        public static string NormalWords = "的|地|得";
        public static string ShortWords = "|ad.|adj.|adv.|co.|Co.,Ltd.|et.|eg.|e.g.|mr.|ms.";

        public static int AppMainHandle = 0;

        public static string CompanyWebAddress = "http://www.company.example";

        //这个因该是目录路径
        public static string SysDataPath = "";
        public static string DataPath = "";


        /// <summary>
        /// Server address, port and sub-address passed to Init by InitNetEngine and
        /// InitNetUserEngine. Set them before those calls, since an engine that is already
        /// initialized is not initialized again.
        /// </summary>
        public static string NetAddress = "localHost";
        public static int NetPort = 80;
        public static string NetSubAddress = "";

        /// <summary>
        /// InitApp takes the config value only when its trimmed length exceeds one character;
        /// SiteApiAddress below is taken from config with no such check.
        /// </summary>
        public static string TWinServiceAddress = "http://twin.example:8181/twinapi/TranslatorService.svc";
        public static string SiteApiAddress = "http://twin.example:8181/siteapi/interface/service.asmx";
        public static int SiteApiUserId = 1;
        public static string SiteApiCheckString = "twin_api_user";

        //当前登录用户的基本信息
        public static int UserId = 0;
        /// <summary>
        /// Copied together with UserId into each network engine when InitNetEngine or
        /// InitNetUserEngine first initializes it.
        /// </summary>
        public static string CheckString = "";
        /// <summary>
        /// Record of the logged-in user; the lookups by id or name return this object, or its
        /// trueName, for the current user in place of any matching entry in Users.
        /// </summary>
        public static model.User User = new User();
        public static string Password = "";

        public static model.Right[] UserRights = new Right[0];
        /// <summary>
        /// Filled by LoadAllUsers; every user lookup scans it linearly and stops at the first
        /// match.
        /// </summary>
        public static model.User[] Users = new User[0];

        public static bool IsCanSetNetDataBaseBySelf = false;

        public static string NetSelectedDictEngineNames = "Default.did";
        public static string NetSelectedTermEngineNames = "Default.tmd";
        public static string NetSelectedMemEngineNames = "Default.mem";

        public static string NetMainDictEngineName = "Default.did";
        public static string NetMainTermEngineName = "Default.tmd";
        public static string NetMainMemEngineName = "Default.mem";

        public static string SelectedSysDictEngineNames = "-1";
        public static string NetSelectedSysDictEngineNames = "-1";

        public static bool IsCanUseAllNetDict = false;
        public static bool IsCanUseAllNetTerm = false;
        public static bool IsCanUseAllNetMem = false;
        public static Database[] NetDictDatabases = new Database[0];
        public static Database[] NetTermDatabases = new Database[0];
        public static Database[] NetMemDatabases = new Database[0];

        public static bool IsRememberPassword = false;
        public static bool IsAutoLogin = false;
        public static bool IsStartInMin = false;
        public static bool IsAppAutoRun = false;

        public static bool IsSaveWordToLocalBase = false;
        public static bool IsSaveTermToLocalBase = false;
        public static bool IsSaveSentToLocalBase = false;

        public static string OnlineUserNames = "";

        /// <summary>
        /// Per-user markers loaded by LoadIMConfig and saved by SaveIMConfig under keys prefixed
        /// with UserId; 0 stands for an absent or unparsable stored value.
        /// </summary>
        public static long LastGetMessageDate = 0;
        public static long LastGetTransFileDate = 0;
        public static long LastGetSysMessageDate = 0;

        public static bool IsUserCanIMWithEveryone = true;
        public static string UserCanIMUsers = "";
        public static bool IsUserCanCloseIM = false;
        public static bool IsUserCanViewOtherUser = false;
        public static bool IsManagerCanManageOtherUser = true;

        public static int MaxTransFileSize = 200;
        public static bool IsUserCanModifySelfInfo = false;

        /// <summary>
        /// These initializers run while CurrentAppPath is still empty, so the paths start as
        /// "\getfile" and "\msg". InitApp and InitIM reassign them from the real application
        /// folder, using "\GetFile" for the trans-file default.
        /// </summary>
        public static string TransFileSavePath = CurrentAppPath+"\\getfile";
        public static string DefTransFileSavePath = CurrentAppPath + "\\getfile";
        public static string MsgLogFilePath = CurrentAppPath + "\\msg";
        public static string DefMsgLogFilePath = CurrentAppPath + "\\msg";
        /// <summary>
        /// Settings file inside the msg folder that stores each user's message-log folder under the
        /// key "&lt;UserId&gt;_MsgLogFilePath".
        /// </summary>
        public static string MsgLogFile = "msg.ini";

        public static int MessageMaxWord = 1024;

        /// <summary>
        /// Becomes 100 for VerCode "FT" in the static constructor.
        /// </summary>
        public static int TransFileBlockSize = 5;

        public static bool IsIMMinimizeOnStart = false;

        //当翻译文档带项目属性时，翻校界面的相关设置
        public static bool IsTransWithProject = false;
        public static int ProjectId = -1;
        public static model.Project TransProject = new Project();
        public static model.ProState TransState = new ProState();
        public static int TaskId = -1;
        public static model.ProDatabase TransProDatabase = new ProDatabase();

        public static string ClipboardText = "";
        
        /// <summary>
        /// Replaced by a fixed ARGB value for VerCode "JY" in the static constructor.
        /// </summary>
        public static Color TermColor = System.Drawing.Color.Red;
        //查询的设置
        public static bool IsSearchLocalDictInTime = true; //即输即查
        public static bool IsSearchLocalTermInTime = true; //即输即查
        public static bool IsSearchLocalSentInTime = true;

        public static bool IsSearchSystemDictInTime = true; //即输即查
        public static bool IsSearchNetSystemDictInTime = true; //即输即查
        public static bool IsSearchNetDictInTime = true;
        public static bool IsSearchNetTermInTime = true;
        public static bool IsSearchNetSentInTime = true;

        public static bool IsCloseFormAfterSentMsg = false;
        public static bool IsSentMsgByEnter = false;

        public static bool IsTransFileOnMinWindow = true; //使用调用文传界面
        public static bool IsGetFileOnMinWindow = true; //使用调用文传界面

        public static System.Drawing.Color SelfMsgColor = Color.FromArgb(-16744320); //自已发出的聊天消息显示的颜色
        public static System.Drawing.Color OtherMsgColor = Color.Blue; //别人发送过来的聊天消息显示的颜色
        public static System.Drawing.Color SystemMsgColor = Color.Red;
        public static System.Drawing.Color MsgContentColor = System.Drawing.Color.Black; //
        public static System.Drawing.Color FileMsgContentColor = System.Drawing.Color.Blue;
        public static System.Drawing.Color SendMsgFontColor = System.Drawing.Color.Black; //
        public static string SendMsgFontName = "宋体"; //
        public static float SendMsgFontSize = 9; 

        public static string DeWaySelectedDictEngineNames = "Default.did";
        public static string DeWaySelectedTermEngineNames = "Default.tmd";
        public static string DeWaySelectedMemEngineNames = "Default.mem";

        public static string DeWayNetSelectedDictEngineNames = "Default.did";
        public static string DeWayNetSelectedTermEngineNames = "Default.tmd";
        public static string DeWayNetSelectedMemEngineNames = "Default.mem";


        //翻译记忆库中存储句条相关参数
        public static int MaxSpacedLanWordsLength = 8; //存储为空格类语言的最大长度.
        public static int MaxSpacedLanTermWordsLength = 8; //空格类语言中短语词条 最大单词长度
        public static int MaxNotSpacedLanWordsLength = 8; //存储为无空格型语言的最大长度.
        public static int MaxNotSpacedLanTermWordsLength = 16; //无空格类语言中术语的最大长度

        public static bool IsSaveOnlyOneMeningWithASentBySelf = true;
        public static bool IsDeleteOtherMeningOnCheck = false;

        public static bool IsEnableAutoSaveTransFile = false; 
        /// <summary>
        /// InitApp reads this together with IsEnableAutoSaveTransFile inside their own try block,
        /// so an exception there is swallowed without stopping the later settings.
        /// </summary>
        public static int AutoSaveTransFileTimeNap = 5; 

        public static bool IsLimitUserNumber = true; //是否允许限制用户数量

        //翻译配置参数
        public static bool IsEnableShowPureSource = true; //可翻译文本是否显示原文

        public static bool IsWordBoxShowShortCut = true; //用序列号来显示翻译提示框的句条
        public static bool IsWordBoxShowWordMeaning = false; //译词框是否显示意思
        public static bool IsWordBoxLeftClickShowWordMeaningForm = true; //鼠标左击译词框中的译词时，是否显示译词的意思
        public static bool IsWordBoxLeftClickSendWordToTarget = false; //鼠标左击译词框中的译词时，是否在首选目标语言框发生译词
        public static bool IsWordBoxMouseMoveShowWordMeaningForm = true; //鼠标悬停经过译词框中的译词时，是否显示译词的意思

        public static ArrayList CheckSentList = new ArrayList();//最近检查的句子列表

        //为确定用户修改了句子的译文时，句中位置对应的词或术语的原意，以便查找是否有相应的词义项.
        public static string OldMeaning = "";


        //在译员情况下，IM主窗口的句柄
        public static int MainFormHandle = 0;

        public static bool EnableDeleteTQMessage = true; //是否允许翻译质量相关的信息可以被删除

        public static bool IsNoteMe = true; //是否开启日志汇报功能
        public static bool IsNoteReportInTime = true; //是否即时汇报:点击旗形图标即时汇报
        public static bool IsNoteReportOnExit = true; //是否在退出程序时,执行强制完成当日汇报
        /// <summary>
        /// LoadReportNoteConfig reads it per user with a literal default of 60, not the current
        /// value.
        /// </summary>
        public static int NoteReportTimeNap = 60; //汇报时间间隔
        public static long LastTaskReportTime = 0;

        /// <summary>
        /// Runs once, after all field initializers. Each VerCode block matches at most one code,
        /// but the isAppNetVer test and the TWIN test run for every code. With VerCode "ST2" and
        /// isAppNetVer true, IsAutoSelectMTResult and IsProfessionalVer become true and IsEnableBid
        /// false. IsAllInOne, IsUSeSTNewLoginForm and IsTranslatorCanJoinIn become true.
        /// </summary>
        static Global()
        {
            if (VerCode == "JY")
            {
                TermColor = Color.FromArgb(-6356912);
            }

            if (VerCode == "JX")
            {
                IsAllInOne = false;
                IsUSeSTNewLoginForm = false;
            }

            if (VerCode == "LW")
            {
                IsEnableIM = false;
                IsEnableProjectManager = false;
                IsEnableAutoSaveTransFile = false;
                IsAllInOne = false;
                IsUSeSTNewLoginForm = false;
            }

            if (VerCode == "78013")
            {
                IsEnableShowPrice = false;
                IsAllInOne = false;
                IsUSeSTNewLoginForm = false;
            }

            // Independent of VerCode: any network build turns on professional features and
            // automatic MT result selection, before the per-code FT block runs.
            if (isAppNetVer)
            {
                IsAutoSelectMTResult = true;
                IsProfessionalVer = true;
            }

            if (VerCode == "FT")
            {
                IsDictQueryShowSystem = false;
                IsCanSetNetDataBaseBySelf = true;
                IsProfessionalVer = true;
                TransFileBlockSize = 100;
                IsUserNeedRegester = false;
                IsUserRegestered = true;
                IsAllInOne = true;
                IsUSeSTNewLoginForm = false;
            }

            if (VerCode == "OBVOTOR")
            {
                IsAllInOne = true;
                IsUSeSTNewLoginForm = true;
            }

            if (VerCode == "QAH")
            {
                IsAllInOne = true;
                IsUSeSTNewLoginForm = true;
            }

            // The else branch makes IsEnableBid false for every code except TWIN, whatever its
            // initializer says.
            if (VerCode == "TWIN")
            {
                IsEnableBid = true;
                IsTranslatorCanJoinIn = true;
            }
            else
            {
                IsEnableBid = false;
            }

            if (VerCode == "ST2")
            {
                IsAllInOne = true;
                IsUSeSTNewLoginForm = true;
                IsTranslatorCanJoinIn = true;
            }

            if (VerCode == "ST")
            {
                IsAllInOne = true;
                IsUSeSTNewLoginForm = true;
                IsTranslatorCanJoinIn = false;
            }

            if (VerCode == "")
            {
                IsAllInOne = false;
                IsUSeSTNewLoginForm = true;
            }
        }

        /// <summary>
        /// In the network version, loads Languages from the network engine, then from appEngine if
        /// the result is still empty. Outside the network version a non-empty Languages is left as
        /// it is. Any exception ends the call with Languages holding whatever was last assigned.
        /// </summary>
        public static void LoadLanguages()
        {
            try
            {
                if (isAppNetVer)
                {
                    Languages = GlobalNetEngines.netEngine.GetAllLanguage();
                }

                if (Languages.Length < 1)
                {
                   Languages=  appEngine.GetAllLanguages();
                }
            }
            catch
            {
                return;
            }

        }

     
        /// <summary>
        /// Replaces Users from GlobalNetEngines.netUserEngine, using the cached list when fromCatch
        /// is true and a fresh query otherwise. Any failure is swallowed and the previous Users
        /// array stays. InitNetUserEngine is the method here that creates and initializes that
        /// engine.
        /// </summary>
        public static void LoadAllUsers(bool fromCatch)
        {
            try
            {
                if(fromCatch)
                {
                 Users = GlobalNetEngines.netUserEngine.GetAllUserFromCatch();                                
                }
                else
                {
                 Users = GlobalNetEngines.netUserEngine.GetAllUser();            
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads the reference tables and most configuration settings. CurrentAppPath, UserId and
        /// UserName must be set and appEngine created first, because paths, per-user keys and
        /// fallbacks depend on them. All steps share one try block, so an exception at any step
        /// leaves every later setting unchanged. The message-log setup after the block still runs.
        /// </summary>
        public static void InitApp()
        {            
            try
            {
                // The flag stays true only if isAppNetVer is also true; a false flag is never
                // turned on here.
                if (IsDBmanagerNetVer)
                {
                    IsDBmanagerNetVer = isAppNetVer;
                }

                // Outside the network database-manager mode, content maintenance is enabled, which
                // InitLanguageInfo needs in order to load LanguageInfos.
                if (!IsDBmanagerNetVer) IsEnableMaintainDBContent =  true;

                // Domains and Speechs fall back to appEngine separately, so one can come from the
                // network and the other from local data.
                if (isAppNetVer)
                {
                   Domains = GlobalNetEngines.netEngine.GetAllDomain();
                   Speechs = GlobalNetEngines.netEngine.GetAllSpeech();
                }

                if (Domains.Length < 1)
                {
                    Domains=appEngine.GetAllDomains();
                }

                if (Speechs.Length < 1)
                {
                 Speechs =appEngine.GetAllSpeechs();
                }

                //增加语言的特殊格式:用于控制客户端断句的问题
                if (isAppNetVer)
                {
                  LanguageInfos = GlobalNetEngines.netEngine.GetAllLanguageInfo();    
                }
                

                if (LanguageInfos.Length < 1)
                {
                    LanguageInfos = appEngine.GetAllLanguageInfos();
                }

                // Keeps the ArrayList copy in step with the array just loaded.
                LanguageInfoList.Clear();
                LanguageInfoList.AddRange(LanguageInfos);

                try
                {
                    // Any exception from reading, trimming or parsing the setting, for example a
                    // value of "abc" or "", falls back to domain 1.
                    Domain = int.Parse(appEngine.GetSettingValue("Domain").Trim());
                }
                catch
                {
                    Domain = 1;
                }

                // The config path is also published as WholeConfigFileName for use outside this
                // method.
                string cfgFileName = CurrentAppPath + "\\" + AppMainConfigFile;

                WholeConfigFileName = cfgFileName;

                SpecialChars = cfgEngine.GetStrValue(cfgFileName, "SpecialChars", SpecialChars);
                NormalWords = cfgEngine.GetStrValue(cfgFileName, "NormalWords", NormalWords);
                ShortWords = cfgEngine.GetStrValue(cfgFileName, "ShortWords", ShortWords);

                CompanyWebAddress = cfgEngine.GetStrValue(cfgFileName, "CompanyWebAddress", CompanyWebAddress);

                // Both paths are reset to their default subfolders first. A config value replaces
                // a default only if it is longer than one character after trimming, so an empty or
                // one-character entry keeps the default.
                SysDataPath = CurrentAppPath + "\\sdata";
                DataPath = CurrentAppPath + "\\data";
                string tmpStr = cfgEngine.GetStrValue(cfgFileName, "SysDataPath", SysDataPath);
                if (tmpStr.Trim().Length > 1)
                {
                    SysDataPath = tmpStr;
                }

                tmpStr = cfgEngine.GetStrValue(cfgFileName, "DataPath", DataPath);
                if (tmpStr.Trim().Length > 1)
                {
                    DataPath = tmpStr;
                }

                string tempSer = cfgEngine.GetStrValue(cfgFileName, "TWinServiceAddress", TWinServiceAddress); 
                if (tempSer.Trim().Length > 1)
                {
                    TWinServiceAddress = tempSer;
                }

                SiteApiAddress = cfgEngine.GetStrValue(cfgFileName, "SiteApiAddress", SiteApiAddress);

                MinSimilarity = cfgEngine.GetIntValue(cfgFileName, "MinSimilarity", MinSimilarity);

                MaxSentNum= cfgEngine.GetIntValue(cfgFileName, "MaxSentNum", MaxSentNum);


                SubDomain = cfgEngine.GetStrValue(cfgFileName, "SubDomain",  SubDomain);

                IsSaveOnlyOneMeningWithASentBySelf = cfgEngine.GetBoolValue(cfgFileName, "IsSaveOnlyOneMeningWithASentBySelf", IsSaveOnlyOneMeningWithASentBySelf);

                IsDeleteOtherMeningOnCheck = cfgEngine.GetBoolValue(cfgFileName, "IsDeleteOtherMeningOnCheck", IsDeleteOtherMeningOnCheck);


                try
                {
                    IsEnableAutoSaveTransFile = cfgEngine.GetBoolValue(cfgFileName, "IsEnableAutoSaveTransFile", IsEnableAutoSaveTransFile);
                    AutoSaveTransFileTimeNap = cfgEngine.GetIntValue(cfgFileName, "AutoSaveTransFileTimeNap", AutoSaveTransFileTimeNap);
                }
                catch
                {
                }

                try
                {
                    IsWordBoxShowShortCut = cfgEngine.GetBoolValue(cfgFileName, "IsWordBoxShowShortCut", IsWordBoxShowShortCut);
                    IsWordBoxShowWordMeaning = cfgEngine.GetBoolValue(cfgFileName, "IsWordBoxShowWordMeaning", IsWordBoxShowWordMeaning);
                    IsWordBoxLeftClickShowWordMeaningForm = cfgEngine.GetBoolValue(cfgFileName, "IsWordBoxLeftClickShowWordMeaningForm", IsWordBoxLeftClickShowWordMeaningForm);
                    IsWordBoxLeftClickSendWordToTarget = cfgEngine.GetBoolValue(cfgFileName, "IsWordBoxLeftClickSendWordToTarget", IsWordBoxLeftClickSendWordToTarget);
                    IsWordBoxMouseMoveShowWordMeaningForm = cfgEngine.GetBoolValue(cfgFileName, "IsWordBoxMouseMoveShowWordMeaningForm", IsWordBoxMouseMoveShowWordMeaningForm);

                }
                catch
                {
                }

                IsSaveWordToLocalBase = cfgEngine.GetBoolValue(cfgFileName, "SaveWordToLocalBase", IsSaveWordToLocalBase);
                IsSaveTermToLocalBase = cfgEngine.GetBoolValue(cfgFileName, "SaveTermToLocalBase", IsSaveTermToLocalBase);
                IsSaveSentToLocalBase = cfgEngine.GetBoolValue(cfgFileName, "SaveSentToLocalBase", IsSaveSentToLocalBase);

                IsAutoSelectMTResult = cfgEngine.GetBoolValue(cfgFileName, "IsAutoSelectMTResult", IsAutoSelectMTResult);

                // Must run after Domains is loaded, since both "-1" and an id list resolve against
                // Domains. For example, "3,7" gives the Domain objects with ids 3 and 7 that exist
                // in Domains.
                try
                {
                    SelectedDomains = cfgEngine.GetStrValue(cfgFileName, "SelectedDomains", SelectedDomains);
                    if (SelectedDomains == "") SelectedDomains = "-1";

                    if (SelectedDomains == "-1")
                    {
                        // The array is shared, not copied, so SelectedDomainArr and Domains refer
                        // to the same object here.
                        SelectedDomainArr = Domains;
                    }
                    else
                    {
                        SelectedDomainArr = GetDomainArrByDomainIds(SelectedDomains, Domains);
                    }
                }
                catch
                {
                }

                // The default is recomputed from CurrentAppPath. A configured folder is used only
                // while it exists on disk; otherwise the default is taken, whether or not that
                // folder exists.
                DefTransFileSavePath = CurrentAppPath + "\\GetFile";
                TransFileSavePath = cfgEngine.GetStrValue(cfgFileName, "TransFileSavePath", DefTransFileSavePath);
                if (Directory.Exists(TransFileSavePath) == false)
                    TransFileSavePath = DefTransFileSavePath;

                IsIMMinimizeOnStart = cfgEngine.GetBoolValue(cfgFileName, "IsIMMinimizeOnStart", IsIMMinimizeOnStart);

                IsSentMsgByEnter = cfgEngine.GetBoolValue(cfgFileName, "IsSentMsgByEnter",IsSentMsgByEnter);

                string msgLogCfgFile = CurrentAppPath + "\\msg\\"+MsgLogFile;
                DefMsgLogFilePath = CurrentAppPath + "\\msg";

                // The key is per user: UserId 42 gives "42_MsgLogFilePath". UserId must therefore
                // be set before this runs; with the initial 0 the key is "0_MsgLogFilePath".
                string MsgLogPathKey = UserId + "_MsgLogFilePath";

                MsgLogFilePath = cfgEngine.GetStrValue(msgLogCfgFile, MsgLogPathKey, DefMsgLogFilePath);
                // Only a non-default folder is written back to msg.ini; the default folder is not
                // persisted.
                if (MsgLogFilePath != DefMsgLogFilePath)
                {
                    cfgEngine.SetStrValue(msgLogCfgFile, MsgLogPathKey, MsgLogFilePath);
                }

                
            }
            catch
            {
            }


            // Runs even when the try block failed part-way. CheckMsgLogFile copies the template
            // log into MsgLogFilePath if the per-user file is absent, then a new MsgLogEngine
            // opens "<UserName>msglog.dat" there, replacing any earlier instance.
            if (isAppNetVer)
            {
                CheckMsgLogFile(UserName);

                string msgLogFilePath = MsgLogFilePath;
                string un = UserName + "msglog.dat";

                msgLogEngine = new MsgLogEngine.MsgLogEngine(msgLogFilePath, un);
                
            }
            
           

        }

        public static void CloseTransApp()
        {
           
        }

        /// <summary>
        /// Linear scan of Languages by id; returns the first match's name, or "" when Languages is
        /// empty or no id matches.
        /// </summary>
        public static string GetLanguageNameById(int id)
        {
            string name = "";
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
        /// Same scan over Domains, but an unmatched id gives the fixed default label instead of "",
        /// so callers always get displayable text.
        /// </summary>
        public static string GetDomainNameById(int id)
        {
            string name = "通用";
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
        /// The SubDomain parameter hides the static field of the same name. A non-blank value wins
        /// after trimming: (3, "  Law ") returns "Law" without looking at Domains. Null or
        /// whitespace falls back to the same lookup as GetDomainNameById, including its default
        /// label.
        /// </summary>
        public static string GetDomainNameById2(int id, string SubDomain)
        {
            string name ="";

            if(SubDomain!=null)
            {
              if(SubDomain.Trim().Length>0)
              {
                  name = SubDomain.Trim();
              }
            }

            if (name.Length < 1)
            {
                name = "通用";
                for (int i = 0; i < Domains.Length; i++)
                {
                    if (Domains[i].id == id)
                    {
                        name = Domains[i].name;
                        break;
                    }
                }            
            }
            return name;
        }

        /// <summary>
        /// Case-insensitive match against Domains names. The argument is trimmed but the stored
        /// names are not, so a stored name with surrounding spaces does not match. Null returns
        /// false.
        /// </summary>
        public static  bool IsDomainNameExists(string domainName)
        {
            bool isExists = false;

            if (domainName != null)
            {
                domainName = domainName.Trim();
                for (int i = 0; i < Domains.Length; i++)
                {
                    if (Domains[i].name.ToLower() == domainName.ToLower())
                    {
                        isExists = true;
                        break;
                    }
                }
            }

            return isExists;    
        }

        /// <summary>
        /// Returns "" for an unknown id.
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
        /// Current direction wrapped in parentheses.
        /// </summary>
        public static string GetLanWayString()
        {
            return GetLanWayString(false);     
        }

        /// <summary>
        /// Uses the current SourceLan and TargetLan.
        /// </summary>
        public static string GetLanWayString(bool isPure)
        {
            return GetLanWayString( Global.SourceLan, Global.TargetLan,isPure);            
        }

        /// <summary>
        /// Joins the two language names with "--&gt;". Names "English" and "Chinese" give
        /// "(English--&gt;Chinese)", or "English--&gt;Chinese" when isPure is true. An unknown id
        /// contributes an empty name, so two unknown ids give "(--&gt;)".
        /// </summary>
        public static string GetLanWayString(int sourceLan, int targetLan, bool isPure)
        {
            string lanWay = "";
            string lan1 = GetLanguageNameById(sourceLan);
            string lan2 = GetLanguageNameById(targetLan);
 
           lanWay = lan1+"-->"+lan2;
 
            if(!isPure)
            {
                lanWay = "(" + lanWay + ")";
            }

            return lanWay;
        }

        /// <summary>
        /// Returns the Language with the given id, or null when there is none, so callers must
        /// check the result.
        /// </summary>
        public static Language GetLanguageById(int id)
        {
            Language lan = null;
            for (int i = 0; i < Languages.Length; i++)
            {
                if (Languages[i].id == id)
                {
                    lan= Languages[i];
                    break;
                }
            }

            return lan;
        }

        /// <summary>
        /// Matches on the Id property of LanguageInfos and returns null when nothing matches.
        /// </summary>
        public static LanguageInfo GetLanguageInfoById(int id)
        {
            LanguageInfo lan = null;
            for (int i = 0; i < LanguageInfos.Length; i++)
            {
                if (LanguageInfos[i].Id == id)
                {
                    lan = LanguageInfos[i];
                    break;
                }
            }

            return lan;        
        }

        /// <summary>
        /// Defaults to true when no LanguageInfo exists for the id, so unknown languages are
        /// treated as space-separated.
        /// </summary>
        public static bool GetIsLanguageSpaced(int id)
        {
            bool isSpaced = true; 

            LanguageInfo obj = GetLanguageInfoById(id);
            if(obj!=null)
            {
                isSpaced = obj.IsSpacedLanguage;
            }

            return isSpaced;
        }

        public static Domain GetDomainById(int id)
        {
            Domain d = null;
            for (int i = 0; i < Domains.Length; i++)
            {
                if (Domains[i].id == id)
                {
                    d= Domains[i];
                    break;
                }
            }

            return d;
        }

        /// <summary>
        /// Case-insensitive and trimmed on both sides; returns -1 when no domain name matches. name
        /// must not be null, since it is trimmed without a check.
        /// </summary>
        public static int GetDomainIdName(string name)
        {
            int domainId = -1;
            for (int i = 0; i < Domains.Length; i++)
            {
                if (Domains[i].name.Trim().ToLower() == name.Trim().ToLower())
                {
                    domainId = Domains[i].id;
                    break;
                }
            }

            return domainId;  
        }

        public static Speech GetSpeechById(int id)
        {
            Speech d = null;
            for (int i = 0; i < Speechs.Length; i++)
            {
                if (Speechs[i].id == id)
                {
                    d = Speechs[i];
                    break;
                }
            }

            return d;
        }

        /// <summary>
        /// Converts a comma-separated id list into Domain objects. Null gives an empty array, and
        /// the exact untrimmed string "-1" returns the domains argument itself. Otherwise each
        /// piece goes through int.TryParse, which accepts surrounding whitespace; non-numbers and
        /// ids absent from Global.Domains are skipped, and duplicates are kept in order. Lookups go
        /// through GetDomainById, which reads Global.Domains, not the domains parameter. For
        /// example, "2, x,5,2" gives [d2, d5, d2], and no hits give an empty array.
        /// </summary>
        public static Domain[] GetDomainArrByDomainIds(string domainIds, Domain[] domains)
        {
            Domain[] obj = new Domain[0];
            if(domainIds==null) return obj;

            string trimmedIds = domainIds.Trim();
            string[] strArr = trimmedIds.Split(',');
            if(strArr.Length<1) return obj;

           if(domainIds=="-1") return domains;

           int id = 0;
           ArrayList tmpObjs = new ArrayList();
           Domain tmpObj = null;
            for (int i = 0; i < strArr.Length; i++)
            {
                if (int.TryParse(strArr[i].ToString(), out id))
                {
                   tmpObj= Global.GetDomainById(id);
                   if (tmpObj != null)
                   {
                       tmpObjs.Add(tmpObj);
                   }
                }
            }

            if(tmpObjs.Count>0)
            {
                obj = new Domain[tmpObjs.Count];
                for (int i = 0; i < tmpObjs.Count; i++)
                {
                    obj[i] = (Domain)tmpObjs[i];
                }
            }

            return obj;
        }
 

        //获取用户名ById
        public static string GetUserNameById(int id)
        {
            // The current user is answered from UserName without scanning Users, so this works
            // before LoadAllUsers. Other ids return "" when not found.
            if (id == UserId)
            {
                return UserName;
            }
            else
            {
                string name = "";
                for (int i = 0; i < Users.Length; i++)
                {
                    if (Users[i].id == id)
                    {
                        name = Users[i].name;
                        break;
                    }
                }

                return name;
            }
        }

        /// <summary>
        /// Scans Users, then replaces the result with User.trueName when the id is the current
        /// user's, so the logged-in record wins over the list entry. The try ignores any exception
        /// from that read and keeps the scanned value.
        /// </summary>
        public static string GetUserTrueNameById(int id)
        {
            string name = "";
            for (int i = 0; i < Users.Length; i++)
            {
                if (Users[i].id == id)
                {
                    name = Users[i].trueName;
                    break;
                }
            }

            if (id == UserId)
            {
                try
                {
                    name = User.trueName;
                }
                catch
                {
                }
            }


            return name;       
        }

        /// <summary>
        /// Returns the input name itself when no user matches, so callers always get something to
        /// show: "u7" with no entry returns "u7". The Users match ignores case and surrounding
        /// spaces, while the current-user check ignores only case. Null gives "".
        /// </summary>
        public static string GetUserTrueNameByName(string name)
        {
            string tName = "";
            if (name == null) return tName;

            tName = name;

            for (int i = 0; i < Users.Length; i++)
            {
                if (Users[i].name.ToLower().Trim() == name.ToLower().Trim())
                {
                    tName = Users[i].trueName;
                    break;
                }
            }

            if (name.ToLower() == UserName.ToLower())
            {
                try
                {
                    tName = User.trueName;
                }
                catch
                {
                }
            }
 

            return tName;
        }


        //通过姓名获取用户名
        public static  string GetUserNameByTrueName(string name)
        {
            // Reverse lookup by display name, ignoring case and surrounding spaces; returns ""
            // when no user matches or name is null. Unlike the other lookups, it does not consult
            // the current User.
            string tName = "";
            if (name == null) return tName;

            for (int i = 0; i < Users.Length; i++)
            {
                if (Users[i].trueName.ToLower().Trim() == name.ToLower().Trim())
                {
                    tName = Users[i].name;
                    break;
                }
            }

           
            return tName;
        }

        //给定一组用户名,然后返回对应的一组汉字姓名
        public static string GetUserTrueNamesByNames(string[] names)
        {
            // Null or empty input gives "". Each name is trimmed and mapped through
            // GetUserTrueNameByName, so unknown names pass through unchanged: ["u1", " u2 "],
            // where only u1 has the true name T1, gives "T1,u2". TrimEnd removes the separator
            // added after the last entry.
            string trNames = "";
            if (names == null || names.Length < 1)
            {
                return trNames;
            }

             
            string uName = null;
            string tName = null;
            for (int i = 0; i < names.Length; i++)
            {
                uName = names[i].Trim() ;
                tName = GetUserTrueNameByName(uName);
                trNames = trNames + tName + ",";
            }

            return trNames.TrimEnd(',');
        }

        /// <summary>
        /// Both outputs are reset to "" first, so an unknown id yields empty strings rather than
        /// the caller's old values. For the current user they are overridden with UserName and
        /// User.trueName.
        /// </summary>
        public static void GetUserNameAndTrueNameById(int id, ref string userName, ref string trueName)
        {
            userName = "";
            trueName = "";
            for (int i = 0; i < Users.Length; i++)
            {
                if (Users[i].id == id)
                {
                    userName = Users[i].name;
                    trueName = Users[i].trueName;
                    break;
                }
            }

            if (id == UserId)
            {
                try
                {
                    userName = UserName;
                    trueName = User.trueName;
                }
                catch
                {
                }
            }
  
        }

        /// <summary>
        /// Null for an unknown id; the current user's id returns the User object even if Users does
        /// not contain it.
        /// </summary>
        public static User GetUserById(int id)
        {
            User user = null;
            for (int i = 0; i < Users.Length; i++)
            {
                if (Users[i].id == id)
                {
                    user = Users[i];
                    break;
                }
            }

            if (id == UserId)
            {
                user = User;
            }

            return user;
        }
        /// <summary>
        /// name must not be null. The current user's name, matched ignoring case only, returns
        /// User.
        /// </summary>
        public static User GetUserByName(string name)
        {
            User user = null;
            for (int i = 0; i < Users.Length; i++)
            {
                if (Users[i].name.ToLower().Trim() == name.ToLower().Trim())
                {
                    user = Users[i];
                    break;
                }
            }

            if (name.ToLower() == UserName.ToLower())
            {
                try
                {
                    user = User;
                }
                catch
                {
                }
            }

            return user;
        }

        /// <summary>
        /// Returns -1 when the name is unknown; the current user's name maps to UserId.
        /// </summary>
        public static int GetUserIdByName(string name)
        {
            int id = -1;
            for (int i = 0; i < Users.Length; i++)
            {
                if (Users[i].name.ToLower().Trim() == name.ToLower().Trim())
                {
                    id = Users[i].id;
                    break;
                }
            }

            if (name.ToLower() == UserName.ToLower())
            {
                try
                {
                    id = UserId;
                }
                catch
                {
                }
            }

            return id;
        }

       
        /// <summary>
        /// Ensures the per-user log file "&lt;userName&gt;msglog.dat" exists in MsgLogFilePath by
        /// copying the template msg\msglog.dat when it is absent; an existing file is not
        /// overwritten. Returns whether the file exists afterwards. Any exception, such as a null
        /// name or an absent template or target folder, is swallowed and gives false.
        /// </summary>
        public static bool CheckMsgLogFile(string userName)
        {
            bool result = false;
            try
            {

                userName = userName.Trim();
                 string defMsgLogFilePath = CurrentAppPath + "\\msg";
                    string defMsgLogFileName = defMsgLogFilePath + "\\msglog.dat";
                    string msgLogFilePath = MsgLogFilePath;
                    string msgLogFileName = msgLogFilePath + "\\" + userName + "msglog.dat";
                    if (File.Exists(msgLogFileName) == false)
                    {
                        File.Copy(defMsgLogFileName, msgLogFileName, true);
                    }
                    bool r = File.Exists(msgLogFileName);
                    result = r;
            }
            catch
            {
            }

            return result;
          
        }

        /// <summary>
        /// Maps the two sex labels to 0 and 1; any other text, including null, gives 0.
        /// </summary>
        public static int GetUserSex(string sexName)
        {
            int tag = 0;
            switch (sexName)
            {
                case "男":
                    tag = 0; break;
                case "女":
                    tag = 1; break;
            }

            return tag;
        }

        

        public static string GetUserTypeName(int types)
        {
            // Codes not listed keep the default label for code 0. The YP and OBVOTOR version codes
            // change the labels for codes 0, 2, 3, 10 and 11.
            string name = "译员";
            switch (types)
            {
                case 0:
                    if (Global.VerCode == "YP")
                    {
                        name = "一般译员";
                    }
                    else
                    {
                        name = "译员";
                    }
                    break;
                case 1:
                    name = "管理员";
                    break;
                case 2:
                    if (Global.VerCode == "YP")
                    {
                        name = "高级译员";
                    }
                    else
                    {
                        name = "审校员";
                    }
                    break;
                case 3:
                    name = "客户管理员";
                    if (Global.VerCode == "OBVOTOR")
                    {
                        name = "客户经理";
                    }
                  break;
                case 4:
                    name = "客户主管"; 
                    break;
                case 5:
                    name = "客户专员";
                   break;
                 case 10:
                    name = "项目管理员";
                    if (Global.VerCode == "OBVOTOR")
                    {
                        name = "项目经理";
                    }
                    break;
                 case 11:
                    name = "项目主管";
                    if (Global.VerCode == "OBVOTOR")
                    {
                        name = "项目总控";
                    }
                    break;

             // Codes 20, 30 and 40 have one label for every version code.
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
        /// 0 and any unknown code give the first label; only 1 gives the second, the reverse of
        /// GetUserSex.
        /// </summary>
        public static string GetUserSexName(int sex)
        {
            string name = "男";
            switch (sex)
            {
                case 0:
                    name = "男"; 
                    break;
                case 1:
                    name = "女";
                   break;
            }

            return name;
        }


        /// <summary>
        /// Sets CurrentAppPath and the instant-messaging settings, then opens the message log.
        /// Unlike InitApp it has no try block, so exceptions from the config reads reach the
        /// caller, and it creates msgLogEngine only when none exists. UserId and UserName should be
        /// set first, because the log path key and the file name use them.
        /// </summary>
        public static void InitIM()
        {

            Global.CurrentAppPath = System.AppDomain.CurrentDomain.BaseDirectory;

            // BaseDirectory ends with a separator, and dropping the last character turns "C:\App\"
            // into "C:\App", so later code can append "\\" plus a relative part.
            Global.CurrentAppPath = Global.CurrentAppPath.Substring(0, Global.CurrentAppPath.Length - 1);


            string cfgFileName0 = CurrentAppPath + "\\" + AppMainConfigFile;

            WholeConfigFileName = cfgFileName0;

         
            DefTransFileSavePath = CurrentAppPath + "\\GetFile";
            TransFileSavePath = cfgEngine.GetStrValue(cfgFileName0, "TransFileSavePath", DefTransFileSavePath);
            if (Directory.Exists(TransFileSavePath) == false)
                TransFileSavePath = DefTransFileSavePath;

            IsIMMinimizeOnStart = cfgEngine.GetBoolValue(cfgFileName0, "IsIMMinimizeOnStart", IsIMMinimizeOnStart);
            IsSentMsgByEnter = cfgEngine.GetBoolValue(cfgFileName0, "IsSentMsgByEnter", IsSentMsgByEnter);

            string msgLogCfgFile = CurrentAppPath + "\\msg\\" + MsgLogFile;
            DefMsgLogFilePath = CurrentAppPath + "\\msg";

             string MsgLogPathKey = UserId + "_MsgLogFilePath";

            MsgLogFilePath = cfgEngine.GetStrValue(msgLogCfgFile, MsgLogPathKey, DefMsgLogFilePath);
            if (MsgLogFilePath != DefMsgLogFilePath)
            {
                cfgEngine.SetStrValue(msgLogCfgFile, MsgLogPathKey, MsgLogFilePath);
            }

            // Besides reading the per-user markers, LoadIMConfig initializes the IM font and
            // colors.
            LoadIMConfig();

            CheckMsgLogFile(UserName);
            string msgLogFilePath = MsgLogFilePath;
            string un = UserName + "msglog.dat";

            if (msgLogEngine == null)
            {
                msgLogEngine = new MsgLogEngine.MsgLogEngine(msgLogFilePath, un);
            }
            
        }

        /// <summary>
        /// Each marker is parsed in its own try, so one bad value resets only that marker to 0. A
        /// stored "abc" under "5_lastgetmessagedate" makes LastGetMessageDate 0 while the other two
        /// still load.
        /// </summary>
        public static void LoadIMConfig()
        {
            try
            {
                string cfgFileName = CurrentAppPath + "\\" + AppMainConfigFile;

                try
                {
                    LastGetMessageDate = long.Parse(cfgEngine.GetStrValue(cfgFileName, UserId + "_lastgetmessagedate", "0"));
                }
                catch
                {
                    LastGetMessageDate = 0;
                }

                try
                {
                    LastGetSysMessageDate = long.Parse(cfgEngine.GetStrValue(cfgFileName, UserId + "_lastgetsysmessagedate", "0"));
                }
                catch
                {
                    LastGetSysMessageDate = 0;
                }
 
                try
                {
                    LastGetTransFileDate = long.Parse(cfgEngine.GetStrValue(cfgFileName, UserId + "_lastgettransfiledate","0"));
                }
                catch
                {
                    LastGetTransFileDate = 0;
                }
            }
            catch
            {
            }

            // Sits outside the try blocks, so an exception from it reaches the caller.
            GlobalFace.InitIMFontAndColor();
        }

        /// <summary>
        /// Writes the three markers as strings under the same per-user keys LoadIMConfig parses, so
        /// a save followed by a load returns the same values. Failures are swallowed.
        /// </summary>
        public static void SaveIMConfig()
        {
            try
            {
                string cfgFileName = CurrentAppPath + "\\" + AppMainConfigFile;

                cfgEngine.SetStrValue(cfgFileName, UserId + "_lastgetmessagedate", LastGetMessageDate.ToString());
                Thread.Sleep(10);

                cfgEngine.SetStrValue(cfgFileName, UserId + "_lastgetsysmessagedate", LastGetSysMessageDate.ToString());
                Thread.Sleep(10);

                cfgEngine.SetStrValue(cfgFileName, UserId + "_lastgettransfiledate", LastGetTransFileDate.ToString());

            }
            catch
            {
            }
        }

        //记录汇报日志的一些设置
        public static void LoadReportNoteConfig()
        {
            try
            {
                // Reads the report switches per user, under keys such as "<UserId>_IsNoteMe", with
                // the current values as defaults. The interval's default is the literal 60, and
                // any exception from its read also gives 60.
                string cfgFileName = CurrentAppPath + "\\" + AppMainConfigFile;

                IsNoteMe = cfgEngine.GetBoolValue(cfgFileName, UserId + "_IsNoteMe", IsNoteMe);
                IsNoteReportInTime = cfgEngine.GetBoolValue(cfgFileName, UserId + "_IsNoteReportInTime", IsNoteReportInTime);
                IsNoteReportOnExit = cfgEngine.GetBoolValue(cfgFileName, UserId + "_IsNoteReportOnExit", IsNoteReportOnExit);


                try
                {
                    NoteReportTimeNap = cfgEngine.GetIntValue(cfgFileName, UserId + "_NoteReportTimeNap",60);
                }
                catch
                {
                    NoteReportTimeNap = 60;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Counterpart of LoadReportNoteConfig, writing the same four per-user keys.
        /// </summary>
        public static void SaveReportNoteConfig()
        {
            try
            {
                string cfgFileName = CurrentAppPath + "\\" + AppMainConfigFile;

                cfgEngine.SetBoolValue(cfgFileName, UserId + "_IsNoteMe", IsNoteMe);
                Thread.Sleep(10);

                cfgEngine.SetBoolValue(cfgFileName, UserId + "_IsNoteReportInTime", IsNoteReportInTime);
                Thread.Sleep(10);

                cfgEngine.SetBoolValue(cfgFileName, UserId + "_IsNoteReportOnExit", IsNoteReportOnExit);
                Thread.Sleep(10);

                cfgEngine.SetIntValue(cfgFileName, UserId + "_NoteReportTimeNap", NoteReportTimeNap);

            }
            catch
            {
            }
        }


        //初始化非网络版的连接
        public static void InitAppLocal()
        {
            try
            {
                // Reads only CompanyWebAddress and DataPath, with the same more-than-one-character
                // rule for DataPath as InitApp; SysDataPath is not set here.
                string cfgFileName = CurrentAppPath + "\\" + AppMainConfigFile;

                CompanyWebAddress = cfgEngine.GetStrValue(cfgFileName, "CompanyWebAddress", CompanyWebAddress);

                DataPath = CurrentAppPath + "\\data";
                string tmpStr = cfgEngine.GetStrValue(cfgFileName, "DataPath", DataPath);
                if (tmpStr.Trim().Length > 1)
                {
                    DataPath = tmpStr;
                }


                // Without a login name, the lower-cased machine name becomes UserName and later
                // names the per-user message log.
                if (UserName.Length < 1)
                {
                    UserName = System.Environment.MachineName.ToLower();
                }


                // appEngine is created only once; later calls reuse the existing instance.
                if (appEngine == null)
                {
                    appEngine = new AppEngine.AppEngine(CurrentAppPath + "\\data\\app", "app.dat");
                }
            }
            catch
            { 
            }
        }

        /// <summary>
        /// Only creates appEngine, at the same data\app\app.dat location, if it does not exist yet.
        /// </summary>
        public static void InitAppNet()
        {
            if (appEngine == null)
            {
                appEngine = new AppEngine.AppEngine(CurrentAppPath + "\\data\\app", "app.dat");
            }
        }

        /// <summary>
        /// Loads Languages once, returning at once when the array already has entries. It tests
        /// IsDBmanagerNetVer, not isAppNetVer as LoadLanguages does, to decide whether to ask the
        /// network engine first.
        /// </summary>
        public static void InitLanguage()
        {
            try
            {

                if (Languages.Length > 0) return;

                if (appEngine == null)
                {
                    appEngine = new AppEngine.AppEngine(CurrentAppPath + "\\data\\app", "app.dat");

                }

                if (IsDBmanagerNetVer)
                {
                    Languages =GlobalNetEngines.netEngine.GetAllLanguage() ;

                }

                if (Languages.Length < 1)
                {
                    Languages = appEngine.GetAllLanguages();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as InitLanguage without the early return. With IsDBmanagerNetVer false and
        /// Languages already filled, nothing is reloaded, because appEngine is asked only when the
        /// array is empty.
        /// </summary>
        public static void InitLanguageForce()
        {
            try
            {
                 
                if (appEngine == null)
                {
                    appEngine = new AppEngine.AppEngine(CurrentAppPath + "\\data\\app", "app.dat");

                }

                if (IsDBmanagerNetVer)
                {
                    Languages = GlobalNetEngines.netEngine.GetAllLanguage();

                }

                if (Languages.Length < 1)
                {
                    Languages = appEngine.GetAllLanguages();
                }
            }
            catch
            {
            }
        }



        /// <summary>
        /// Creates netEngine and netDocEngine on first use and initializes each once with
        /// NetAddress, NetPort, NetSubAddress and the current UserId and CheckString. An engine
        /// that is already initialized keeps the credentials it was given. Exceptions are
        /// swallowed.
        /// </summary>
        public static void InitNetEngine()
        {
            try
            {
                if (GlobalNetEngines.netEngine == null)
                {
                    GlobalNetEngines.netEngine = new LocalService.engine.NetEngine();
                }

                if (!GlobalNetEngines.netEngine.IsInited)
                {
                    GlobalNetEngines.netEngine.Init(NetAddress, NetPort, NetSubAddress);
                    GlobalNetEngines.netEngine.UserId = Global.UserId;
                    GlobalNetEngines.netEngine.CheckString = Global.CheckString;

                }

                if (GlobalNetEngines.netDocEngine == null)
                {
                    GlobalNetEngines.netDocEngine = new LocalService.engine.DocumentEngine();
                }

                if (!GlobalNetEngines.netDocEngine.IsInited)
                {
                    GlobalNetEngines.netDocEngine.Init(NetAddress, NetPort, NetSubAddress);
                    GlobalNetEngines.netDocEngine.UserId = Global.UserId;
                    GlobalNetEngines.netDocEngine.CheckString = Global.CheckString;
                }

            }
            catch
            {
            }
            
        }

        /// <summary>
        /// Same pattern for netUserEngine, which LoadAllUsers needs.
        /// </summary>
        public static void InitNetUserEngine()
        {
            try
            {
                if (GlobalNetEngines.netUserEngine == null)
                {
                    GlobalNetEngines.netUserEngine = new LocalService.engine.UserEngine();
                }

                if (!GlobalNetEngines.netUserEngine.IsInited)
                {
                    GlobalNetEngines.netUserEngine.Init(NetAddress, NetPort, NetSubAddress);
                    GlobalNetEngines.netUserEngine.UserId = Global.UserId;
                    GlobalNetEngines.netUserEngine.CheckString = Global.CheckString;
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Loads Domains only when the array is empty, asking the network first in database-manager
        /// network mode and then appEngine.
        /// </summary>
        public static void InitDomain()
        {
            try
            {

                if (Domains.Length > 0) return;

                if (appEngine == null)
                {
                    appEngine = new AppEngine.AppEngine(CurrentAppPath + "\\data\\app", "app.dat");

                }

                if (IsDBmanagerNetVer)
                {
                    Domains = GlobalNetEngines.netEngine.GetAllDomain();
                }

                if (Domains.Length < 1)
                {
                    Domains = appEngine.GetAllDomains();
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads LanguageInfos only when the array is empty and only while
        /// IsEnableMaintainDBContent is true, for both the network and the local source. The
        /// ArrayList copy is refreshed whenever that early return is not taken, so it ends up empty
        /// if nothing was loaded.
        /// </summary>
        public static void InitLanguageInfo()
        {
            try
            {

                if (LanguageInfos.Length > 0) return;
                if (appEngine == null)
                {
                    appEngine = new AppEngine.AppEngine(CurrentAppPath + "\\data\\app", "app.dat");

                }

                if (IsDBmanagerNetVer)
                {
                   if(IsEnableMaintainDBContent)
                   {
                       LanguageInfos = GlobalNetEngines.netEngine.GetAllLanguageInfo();
                   }
                }

                if (LanguageInfos.Length < 1)
                {
                    if (IsEnableMaintainDBContent)
                    {
                        LanguageInfos = appEngine.GetAllLanguageInfos();
                    }                
                }

                LanguageInfoList.Clear();
                LanguageInfoList.AddRange(LanguageInfos);

            }
            catch
            {
            }
        }

        /// <summary>
        /// Labels three states: -1000, 100 and 0. State 0 with no members gets the pending label
        /// instead of the in-progress one, and any other state gives "". obj and its members array
        /// must not be null.
        /// </summary>
        public static string GetProjectStateName(Project obj)
        {
            string name="";

            switch(obj.state)
            {
                case -1000:
                    name = "已暂停";
                    break;
                case 100:
                    name = "已结束";
                    break;

                case 0:
                    name="进行中";

                    if(obj.members.Length <1)
                    {
                        name = "待处理";
                    }
                    break;
            }

            return name;
        }

        //通过项目id获获取项目对象
        public static Project GetProjectById(int id, Project[] pros)
        {
            // Null when no project in pros has the id; pros must not be null.
            Project p = null;
            for (int i = 0; i < pros.Length; i++)
            {
                if (pros[i].id == id)
                {
                    p = pros[i];
                    break;
                }
            }

            return p;        
        }

        /// <summary>
        /// Returns the true name of the user that GetUserByName matches ignoring case, or the given
        /// name unchanged when there is none; for the current user this yields User.trueName.
        /// </summary>
        public static string GetUserNameByName(string name)
        {
            string tName = name;

            User u = Global.GetUserByName(name);
            if (u != null)
            {
                tName = u.trueName;
            }

            return tName;
        }
    }
}
