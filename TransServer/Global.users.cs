/*
 * Converts between the numeric states of external users and their Chinese labels, and fetches a
 * single UserEx by user name through netUserEngine. It also declares the company-related switches
 * and the current company.
 */
namespace TransServer
{
	public partial class Global
	{
        public static bool IsEnableCompanyManager = false;
        public static bool IsCanMultiCompany = true;
        public static bool IsEanbleCustomerManager = true;
        public static int CompanyId = 0;
        public static model.Company MyCompany = new model.Company();
        public static string CompanyCondition = "";

        public static string GetUserExStateName(int state)
        {
            // Any code not listed falls back to "待审核", the same label as 0. For example, 5 gives
            // "待审核".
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

        public static int GetUserExState(string stateName)
        {
            // This is the inverse of GetUserExStateName. Any unlisted label, including "待审核",
            // gives 0, so each code listed there maps back to itself. An unlisted code such as 5
            // comes back as 0.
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
            model.UserEx exUser = null;

            // Single quotes are doubled so they stay inside the literal; "O'Neil" becomes
            // username='O''Neil'. A null name searches for ''.
            string condition = string.Format("username='{0}'", (userName ?? "").Replace("'", "''"));

            try
            {
                // Only the first match is used. An empty result makes [0] throw, and that throw,
                // like any other failure, is caught and leaves null.
                exUser = netUserEngine.GetUserExByCondition(condition)[0];
            }
            catch { }

            return exUser;
        }
	}
}
