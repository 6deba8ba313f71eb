/*
 * Holds the feature switches and site-API settings. InitEngine0 points the communication and user
 * engines at the configured server. It then switches features on or off by VerCode, sets up the
 * site engine for every version except TWIN, and chooses the database-manager flag from
 * isAppLocalVer. LoadConfig fetches languages, users, domains and customers through the engines
 * that InitEngine0 sets up.
 */
namespace TransServer
{
    // Members of 020's Global that the project manager window reads and 001's Global lacks.
    public partial class Global
    {
        /// <summary>
        /// Set up in InitEngine0 only when VerCode is not "TWIN".
        /// </summary>
        public static NetSiteEngine.NetSiteEngine netSiteEngine = new NetSiteEngine.NetSiteEngine();
        public static int UserGroupId = 0; //当前登录用户的组ID号
        public static string[] WebBidProjectIds = new string[] { };
        public static bool IsManagerCanManageOtherProject = true;
        public static bool IsManagerCanManageOtherProjectGroup = false; //管理器能否管理其他组的项目组
        public static bool IsManagerCanViewOtherProject = true;
        public static bool IsShowProjectGroupManagerOnNavTree = false;
        public static bool IsTranslatorCanJoinIn = true; 
        public static bool IsTPaymentMustAgreePay = false; //是否强制签署结算协议
        public static bool IsTPaymentMustBeTranslatorCheck = false; //是否强制译员验收结算
        public static bool IsEnablePriceManager = true; //是否启用价格管理功能
        public static bool IsEnableCustomerManager = false; //是否启用客户管理功能
        public static bool IsEnablePayManager = true; //是否启用付款管理
        public static string SiteApiAddress = "http://siteapi.example:8181/siteapi/interface/service.asmxx";
        public static int SiteApiUserId = 1;
        public static string SiteApiCheckString = "YOUR_SITE_API_CHECK_STRING";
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

            // Each VerCode branch sets only the flags it names, and every other flag keeps its
            // declared value. An unknown VerCode changes none of them. For example, "JX" turns the
            // customer and payment managers off and the price manager on.
            if (VerCode == "MW")
            {
                IsEnableCustomerManager = true;
                IsEnablePriceManager = true;
                IsEnablePayManager = true;
                // Besides the three managers, "MW" also requires a safety code at login.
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
                // "ST2" and "TWIN" turn off all three flags that let a manager manage or view
                // other projects and project groups.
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
                // "TWIN" additionally enables bidding and both payment requirements.
                IsEnableBid = true;
                IsTPaymentMustAgreePay = true;
                IsTPaymentMustBeTranslatorCheck = true;
                IsTranslatorCanJoinIn = true;
            }
            // For "TWIN" the site engine is left as it was constructed. Every other version points
            // it at the local machine with user id 0 and an empty check string.
            if (VerCode != "TWIN")
                {
                    //0.2站点通信引擎
                    netSiteEngine.Init("127.0.0.1");
                    netSiteEngine.UserId = 0;
                    netSiteEngine.CheckString = "";
                }

			// Runs after the version branches, so a local build turns IsTranslatorCanJoinIn off
			// even for "TWIN".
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
        /// 加载配置信息
        /// </summary>
        public static void LoadConfig()
        {
            // These three calls are outside the try, so a failure here propagates to the caller.
            // Failures in the customer block are swallowed and leave Customers unchanged.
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
    }
}
