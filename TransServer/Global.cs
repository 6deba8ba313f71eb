/*
 * Holds the client's shared state as static fields of the partial Global class and offers lookup
 * helpers over that state. Init builds the config path from the application's base directory,
 * reads the title, company, server and login values through cfgEngine, and then adjusts feature
 * flags by VerCode and isAppLocalVer. The InitXxx engine methods copy UserId and CheckString into
 * the shared network engines and point each engine at the configured server, so running them after
 * Init uses the configured server rather than the field defaults. The remaining methods resolve
 * ids, names and state codes against cached arrays or engine caches, and return empty strings,
 * default labels or null when nothing matches.
 */
using System;

namespace TransServer
{
	/// <summary>
	/// Global 的摘要描述。
	/// </summary>
	public partial class Global
	{
		public Global()
		{
		}

		/// <summary>
		/// Shared reader for every config value in Init; each call passes the full config file path
		/// together with a fallback value.
		/// </summary>
		public static CfgEngine.CfgEngine cfgEngine = new CfgEngine.CfgEngine();
		public static string dbconfigFile = "cfgdb.dll";
		public static bool isAppLocalVer = true;
		public static bool isLocalTrialVer = true;
		public static int MaxOrderNumber = 100;

		public static bool isDokKeyGood = false;
		public static bool isAppEnableDBManager = true;

		/// <summary>
		/// Each engine is created once, with the class's static fields, and shared by every caller;
		/// the Init methods below only reconfigure these same instances.
		/// </summary>
		public static LocalService.engine.NetEngine netEngine = new LocalService.engine.NetEngine();
		public static LocalService.engine.UserEngine netUserEngine = new LocalService.engine.UserEngine();
		public static LocalService.engine.ProjectEngine netProEngine = new LocalService.engine.ProjectEngine();
		public static LocalService.engine.DBEngine netDBEngine = new LocalService.engine.DBEngine();
		public static LocalService.engine.CustomerEngine netCustomerEngine = new LocalService.engine.CustomerEngine();
		public static LocalService.engine.DocumentEngine netDocEngine = new LocalService.engine.DocumentEngine();

		/// <summary>
		/// CurrentAppPath and WholeAppConfigFile keep these initial values until Init rewrites
		/// them; AppConfigFile is the bare name that Init joins to the directory.
		/// </summary>
		public static string CurrentAppPath = "";
		public static string AppConfigFile = "AppMain.cfg";
		public static string WholeAppConfigFile = "AppMain.cfg";

		//程序的标题名称
		public static string AppTitle = "用户管理器";

		//编写程序的公司名称
		public static string Company = "示例公司";

		/// <summary>
		/// 操作初始化
		/// </summary>
		public static void Init()
		{
			CurrentAppPath = System.AppDomain.CurrentDomain.BaseDirectory;
			// BaseDirectory normally ends with a path separator, so the last character is dropped
			// here and added back as the platform separator below. For example "C:\App\" becomes "C:\App", and the
			// config path becomes "C:\App\AppMain.cfg". If the directory had no trailing
			// separator, a real character would be cut.
			CurrentAppPath = CurrentAppPath.Substring(0, (CurrentAppPath.Length - 1));
			// This must be set before the reads below, because every GetXxxValue call takes
			// WholeAppConfigFile as its file.
			WholeAppConfigFile = CurrentAppPath + System.IO.Path.DirectorySeparatorChar + AppConfigFile;

			//载入程序的标题和公司名称
			AppTitle = cfgEngine.GetStrValue(WholeAppConfigFile, "AppTitle", AppTitle);
			Company = cfgEngine.GetStrValue(WholeAppConfigFile, "Company", Company);

			// Each read passes the current field value as its fallback, so a missing key keeps the
			// declared default; for example ServerPort stays 80.
			ServerAddress = cfgEngine.GetStrValue(WholeAppConfigFile, "ServerAddress", ServerAddress);
			ServerPort = cfgEngine.GetIntValue(WholeAppConfigFile, "ServerPort", ServerPort);
			ServerSubAddress = cfgEngine.GetStrValue(WholeAppConfigFile, "ServerSubAddress", ServerSubAddress);
			UserName = cfgEngine.GetStrValue(WholeAppConfigFile, "UserName", UserName);
			// Trim runs before decryption, so whitespace around the stored value is not passed to
			// Encrypt.DecryptString; after Init, Password holds the decrypted form.
			Password = cfgEngine.GetStrValue(WholeAppConfigFile, "Password", Password).Trim();
			Password = Encrypt.DecryptString(Password, 123);
			// Unlike the reads above, a missing key gives false here instead of the field's
			// current value.
			IsRememberPassword = cfgEngine.GetBoolValue(WholeAppConfigFile, "RememberPassword", false);

			//----------------
			if (VerCode == "LW")
			{
				// These switch-offs apply only if VerCode already holds this code when Init runs;
				// Init itself never assigns VerCode.
				IsEnableIM = false;
				IsEnableStaticUserState = false;
				IsEnableProMark = false;
			}

			//----------------
			if (VerCode == "MW")
			{
				// Like the branch above, this depends on VerCode being set before Init is called.
				IsUserLoginNeedSafeCode = true;
			}

			//-------------------
			if (isAppLocalVer)
			{
				// isAppLocalVer defaults to true, so Init ends with the database manager disabled
				// unless isAppLocalVer is set to false beforehand.
				isAppEnableDBManager = false;
			}
		}

		//--------------------------
		public static int AppVerType = 3;
		/// <summary>
		/// The empty default matches neither code checked in Init, so all feature flags keep their
		/// declared values.
		/// </summary>
		public static string VerCode = "";
		public static bool IsEnableBid = false;
		public static string ClientAppVerCode = "3.2.2";
		public static bool IsEnableOnlineUpdate = false;

		//--------------------------
		public static bool IsUserLoginNeedSafeCode = false;

		/// <summary>
		/// UserId -1 and an empty CheckString are the values the engines receive if an InitXxx
		/// method runs before login fills them.
		/// </summary>
		public static int UserId = -1;
		public static string CheckString = "";

		//当前登录用户
		public static model.User User = null;

		public static string UserCanManageUserNames = "";
		public static string[] UserCanManageUserNamesArr = new string[0];

		/// <summary>
		/// Arrays start empty instead of null, so the lookup loops below run zero times and return
		/// their defaults before data is loaded.
		/// </summary>
		public static model.Language[] Languages = new model.Language[0];
		public static model.Domain[] Domains = new model.Domain[0];
		public static model.Speech[] Speechs = new model.Speech[0];

		public static model.LanguageInfo[] LanguageInfos = new model.LanguageInfo[0];

		public static model.User[] Users = new model.User[0];
		public static model.Project[] Projects = new model.Project[0];
		public static model.Customer[] Customers = new model.Customer[0];

		/// <summary>
		/// These defaults are also the fallbacks Init passes to cfgEngine, so they apply when the
		/// config file lacks the keys.
		/// </summary>
		public static string ServerAddress = "127.0.0.1";
		public static int ServerPort = 80;
		public static string ServerSubAddress = "";

		public static string UserName = "";
		public static string Password = "";

		public static bool IsRememberPassword = false;
		public static bool IsAutoLogin = false;

		public static bool IsManagerCanManageOtherUser = false;
		public static bool IsManagerCanManageOtherUserGroup = false;
		public static bool IsManagerCanViewOtherUser = true;

		/// <summary>
		/// 在用户管理器中是否显示用户组管理节点
		/// </summary>
		public static bool IsShowUserGroupManagerOnNavTree = false;

		public static bool IsEnableProjectManager = true;
		public static bool IsEnableIM = true;
		public static bool IsEnableProMark = true;
		public static bool IsEnableStaticUserState = true;
		public static bool IsStaticProUseActualDateTime = false;

		public static string PublicManageUsers = "";

		public static string StaticDateBasis = "enddate";

		/// <summary>
		/// 文件传输分块大小, 默认值为 5 M
		/// </summary>
		public static int TransFileBlockSize = 5;

		public static string CompanyWebAddress = "http://www.vendor.example";

		//测试开发时,忽略登录检测
		public static bool IgnoreLoginCheck = false;
		/// <summary>
		/// Held as text, not as a bool like IsAutoLogin.
		/// </summary>
		public static string paramAutoLogin = "false";

		public static int SMSServerPort = 8765;
		public static string SMSServerAddress = "sms.vendor.example";

		public static model.Customer[] TempCustomers = new model.Customer[0];

		//===============================
		public static void InitUserEngine()
		{
			// The values are copied, so later changes to Global.UserId or CheckString reach an
			// engine only when one of these Init methods runs again.
			netUserEngine.UserId = Global.UserId;
			netUserEngine.CheckString = Global.CheckString;
			netUserEngine.Init(Global.ServerAddress, Global.ServerPort, Global.ServerSubAddress);

			netCustomerEngine.UserId = Global.UserId;
			netCustomerEngine.CheckString = Global.CheckString;
			netCustomerEngine.Init(Global.ServerAddress, Global.ServerPort, Global.ServerSubAddress);
		}


		public static void InitNetEngine()
		{
			// Reconfigures only the main engine; the user, project, DB, customer and document
			// engines are left as they were.
			netEngine.UserId = Global.UserId;
			netEngine.CheckString = Global.CheckString;
			netEngine.Init(Global.ServerAddress, Global.ServerPort, Global.ServerSubAddress);
		}


		public static void InitEngine1()
		{
			// Login values for both engines are assigned before either Init call runs.
			netEngine.UserId = Global.UserId;
			netEngine.CheckString = Global.CheckString;

			netUserEngine.UserId = Global.UserId;
			netUserEngine.CheckString = Global.CheckString;

			netEngine.Init(Global.ServerAddress, Global.ServerPort, Global.ServerSubAddress);
			netUserEngine.Init(Global.ServerAddress, Global.ServerPort, Global.ServerSubAddress);
		}

		public static void InitEngine2()
		{
			// Covers the DB, project, customer and document engines; the customer engine is also
			// set up by InitUserEngine, so calling both methods initialises it twice.
			netDBEngine.UserId = Global.UserId;
			netDBEngine.CheckString = Global.CheckString;

			netProEngine.UserId = Global.UserId;
			netProEngine.CheckString = Global.CheckString;


			netDBEngine.Init(Global.ServerAddress, Global.ServerPort, Global.ServerSubAddress);
			netProEngine.Init(Global.ServerAddress, Global.ServerPort, Global.ServerSubAddress);



			netCustomerEngine.UserId = Global.UserId;
			netCustomerEngine.CheckString = Global.CheckString;
			netCustomerEngine.Init(Global.ServerAddress, Global.ServerPort, Global.ServerSubAddress);


			netDocEngine.UserId = Global.UserId;
			netDocEngine.CheckString = Global.CheckString;
			netDocEngine.Init(Global.ServerAddress, Global.ServerPort, Global.ServerSubAddress);
		}


		public static void LoadConfig1()
		{

		}


		public static void LoadConfig2()
		{

		}

		public static void GetAllLanguage()
		{
			// Replaces both arrays with what the engine returns; Speechs is not refreshed here.
			Global.Languages = Global.netEngine.GetAllLanguage();
			Global.Domains = Global.netEngine.GetAllDomain(); 
		}


		/// <summary>
		/// Any name outside the six cases maps to 0, the same value as the first label.
		/// </summary>
		public static int GetUserType(string typeName)
		{
			int result = 0;

			switch (typeName)
			{
				// Matching is exact, with no trimming or case folding, so a label with a trailing
				// space maps to 0.
				case "一般用户":
					result = 0;
					break;
				case "管理员":
					result = 1;
					break;
				case "审校员":
					result = 2;
					break;
				case "客户经理":
					result = 3;
					break;
				case "客户主管":
					result = 4;
					break;
				case "客户专员":
					result = 5;
					break;
			}

			return result;
		}


		public static string GetUserTypeName(int types)
		{
			// Values outside 0–5 get the label for 0, so an unknown type reads like the default
			// type.
			string result = "一般用户";

			// For 0–5 this is the inverse of GetUserType, so any of the six labels survives a
			// round trip through both methods.
			switch (types)
			{
				case 0:
					result = "一般用户";
					break;
				case 1:
					result = "管理员";
					break;
				case 2:
					result = "审校员";
					break;
				case 3:
					result = "客户经理";
					break;
				case 4:
					result = "客户主管";
					break;
				case 5:
					result = "客户专员";
					break;
			}

			return result;
		}


		public static string GetUserStateName(int state)
		{
			// Only -1000 and 0 have labels; any other state returns an empty string, whereas
			// GetUserTypeName falls back to a label.
			string result = "";

			switch (state)
			{
				case - 1000:
					result = "已停用";
					break;
				case 0:
					result = "已启用";
					break;

			}

			return result;
		}


		public static int GetUserSex(string sexName)
		{
			// An unknown or null name gives 0, the same as the first label; GetUserSexName
			// likewise maps unknown numbers to the first label.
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


		public static string GetLanguageNameById(int id)
		{
			// A linear scan returns the first match; an unknown id gives an empty string, which
			// then appears as a blank part in strings built by GetLanWayString.
			string result = "";

			for (int n = 0; n < Global.Languages.Length; n++)
			{
				if (Global.Languages[n].id == id)
				{
					result = Global.Languages[n].name;
					break;
				}
			}

			return result;
		}

		public static string GetDomainNameById(int id)
		{
			// Unlike the language and speech lookups, a missing domain falls back to a fixed label
			// instead of an empty string.
			string result = "常用";

			for (int n = 0; n < Global.Domains.Length; n++)
			{
				if (Global.Domains[n].id == id)
				{
					result = Global.Domains[n].name;
					break;
				}
			}

			return result;
		}

		public static string GetSpeechNameById(int id)
		{
			string result = "";

			for (int n = 0; n < Global.Speechs.Length; n++)
			{
				if (Global.Speechs[n].id == id)
				{
					result = Global.Speechs[n].name;
					break;
				}
			}

			return result;
		}

		public static model.Language GetLanguageById(int id)
		{
			// Returns the element held in Languages rather than a new object, so changes made by
			// the caller show up in later lookups.
			model.Language result = null;

			for (int n = 0; n < Global.Languages.Length; n++)
			{
				if (Global.Languages[n].id == id)
				{
					result = Global.Languages[n];
					break;
				}
			}

			return result;
		}

		public static model.Domain GetDomainById(int id)
		{
			model.Domain result = null;

			for (int n = 0; n < Global.Domains.Length; n++)
			{
				if (Global.Domains[n].id == id)
				{
					result = Global.Domains[n];
					break;
				}
			}

			return result;
		}

		public static model.Speech GetSpeechById(int id)
		{
			model.Speech result = null;

			for (int n = 0; n < Global.Speechs.Length; n++)
			{
				if (Global.Speechs[n].id == id)
				{
					result = Global.Speechs[n];
					break;
				}
			}

			return result;
		}


		/// <summary>
		/// 通过 用户 ID 获取此用户的 用户真名[用户名] 字符串信息
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static string GetUserNameAndTrueNameById(int id)
		{
			string result = "";
			// Goes through the engine cache, not the Users field. For trueName "T" and name "n",
			// the result is "T[n]".
			model.User u = GetUserById(id);
			if (u != null)
			{
				result = string.Format("{0}[{1}]", u.trueName, u.name);
			}

			return result;
		}


		/// <summary>
		/// 通过 用户 ID 获取此用户的 用户真名[用户名] 字符串信息
		/// </summary>
		/// <param name="id"></param>
		/// <param name="users">可供查询的用户参数</param>
		/// <returns></returns>
		public static string GetUserNameAndTrueNameById(int id, model.User[] users)
		{
			string result = "";
			// users must not be null: the overload called here reads users.Length without a check.
			model.User u = GetUserById(id, users);
			if (u != null)
			{
				result = string.Format("{0}[{1}]", u.trueName, u.name);
			}

			return result;
		}

		/// <summary>
		/// 通过 用户 ID 获取此用户的 用户名 字符串信息
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static string GetUserNameById(int id)
		{
			string result = "";
			model.User u = GetUserById(id);
			if (u != null)
			{
				result = u.name;
			}

			return result;
		}


		/// <summary>
		/// 通过 用户 ID 获取此用户的 用户名 字符串信息
		/// </summary>
		/// <param name="id"></param>
		/// <param name="users">可供查询的用户参数</param>
		/// <returns></returns>
		public static string GetUserNameById(int id, model.User[] users)
		{
			string result = "";
			model.User u = GetUserById(id, users);
			if (u != null)
			{
				result = u.name;
			}

			return result;
		}

		/// <summary>
		/// 通过 用户 ID 获取此用户的 用户真名 字符串信息
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static string GetUserTrueNameById(int id)
		{
			string result = "";
			model.User u = GetUserById(id);
			if (u != null)
			{
				result = u.trueName;
			}

			return result;
		}


		/// <summary>
		/// 通过 用户 ID 获取此用户的 用户真名 字符串信息
		/// </summary>
		/// <param name="id"></param>
		/// <param name="users">可供查询的用户参数</param>
		/// <returns></returns>
		public static string GetUserTrueNameById(int id, model.User[] users)
		{
			string result = "";
			model.User u = GetUserById(id, users);
			if (u != null)
			{
				result = u.trueName;
			}

			return result;
		}



		/// <summary>
		/// 通过用户 ID 获取 User
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static model.User GetUserById(int id)
		{
			model.User result = null;
			// Fetches the engine's cached list on every call; entries must not be null, because
			// each element's id is read directly.
			model.User[] users = Global.netUserEngine.GetAllUserFromCatch();

			for (int n = 0; n < users.Length; n++)
			{
				if (users[n].id == id)
				{
					result = users[n];
					break;
				}
			}

			return result;
		}


		/// <summary>
		/// 通过用户 ID 获取 User
		/// </summary>
		/// <param name="id"></param>
		/// <param name="users">所查询的用户缓存数据</param>
		/// <returns></returns>
		public static model.User GetUserById(int id, model.User[] users)
		{
			model.User result = null;

			// A duplicate id returns the earliest entry; a null array or a null entry throws.
			for (int n = 0; n < users.Length; n++)
			{
				if (users[n].id == id)
				{
					result = users[n];
					break;
				}
			}

			return result;
		}


		/// <summary>
		/// 通过用户名获取User
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public static model.User GetUserByName(string name)
		{
			model.User result = null;
			// Searches the Users field, which can differ from the engine cache used by
			// GetUserById; both sides are trimmed and lowercased, so " Admin" matches "admin".
			model.User[] users = Users;

			for (int n = 0; n < users.Length; n++)
			{
				if (users[n].name.Trim().ToLower() == name.Trim().ToLower())
				{
					result = users[n];
					break;
				}
			}

			return result;
		}


		/// <summary>
		/// 通过用户名在指定的用户数据中获取User
		/// </summary>
		/// <param name="userName"></param>
		/// <param name="users"></param>
		/// <returns></returns>
		public static model.User GetUserByName(string userName, model.User[] users)
		{
			model.User result = null;

			//2007.05.22 修正之前存在会出现条件而发生winform崩溃问题
			if (users == null) return result;
			model.User u = null;

			for (int n = 0; n < users.Length; n++)
			{
				u = users[n];
				// A null entry ends the search with null, even when a later entry would match.
				if (u == null) return result;
				// Only the argument is trimmed; the stored name is lowercased but not trimmed, so
				// a stored "abc " does not match "abc".
				if (u.name.ToLower() == userName.Trim().ToLower())
				{
					result = u;
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// 通过用户真名获取User
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public static model.User GetUserByTrueName(string name)
		{
			model.User result = null;
			model.User[] users = Users;

			for (int n = 0; n < users.Length; n++)
			{
				// Both sides are trimmed and lowercased; with duplicate true names, the first user
				// in Users wins.
				if (users[n].trueName.Trim().ToLower() == name.Trim().ToLower())
				{
					result = users[n];
					break;
				}
			}

			return result;
		}

		public static model.Customer GetCustomerByName(string name)
		{
			model.Customer result = null;
			model.Customer[] cus = Customers;

			for (int n = 0; n < cus.Length; n++)
			{
				// Compares each customer's id, as text, with the trimmed and lowercased argument;
				// for example "12 " matches id 12.
				if (cus[n].id.ToString() == name.Trim().ToLower())
				{
					result = cus[n];
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// 通过用户名获取 "用户真名" 字符串
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public static string GetUserNameByName(string name)
		{
			// Returns the true name of the matched user, or the input unchanged when no user in
			// Users matches.
			string result = name;
			model.User u = GetUserByName(name);
			if (u != null)
			{
				result = u.trueName;
			}

			return result;
		}


		/// <summary>
		/// 通过用户真名获取 "用户名" 字符串
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public static string GetUserNameByTrueName(string name)
		{
			// The reverse of GetUserNameByName: it maps a true name to a user name and otherwise
			// echoes the input.
			string result = name;
			model.User u = GetUserByTrueName(name);
			if (u != null)
			{
				result = u.name;
			}

			return result;
		}

		/// <summary>
		/// 通过客户 ID 获取 "客户名称"
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public static string GetCustomerNameByName(string name)
		{
			// The lookup goes through GetCustomerByName, so the argument is matched as an id; when
			// no customer matches, the input is returned unchanged.
			string result = name;
			model.Customer c = GetCustomerByName(name);
			if (c != null)
			{
				result = c.name;
			}

			return result;
		}



		public static string GetLanWayString(int sourceLan, int targetLan, bool isPure)
		{

			string result = "";
			// With language 1 named "A" and language 2 named "B", (1, 2, true) gives "A-->B" and
			// (1, 2, false) gives "(A-->B)"; an unknown source gives "-->B".
			string sourceLanName = Global.GetLanguageNameById(sourceLan);
			string targetLanName = Global.GetLanguageNameById(targetLan);

			result = sourceLanName + "-->" + targetLanName;
			if (!isPure)
			{
				result = "(" + result + ")";
			}


			return result;
		}


		/// <summary>
		/// 获取项目根据项目ID
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static model.Project GetProjectById(int id)
		{
			// Reads the engine's project cache and then applies the same scan as the overload
			// below.
			model.Project[] pros = Global.netProEngine.GetAllProjectFromCatch();
			return GetProjectById(id, pros);
		}

		/// <summary>
		/// 获取项目根据项目ID
		/// </summary>
		/// <param name="id"></param>
		/// <param name="pros">指定的数据</param>
		/// <returns></returns>
		public static model.Project GetProjectById(int id, model.Project[] pros)
		{
			model.Project result = null;

			// pros must be non-null with no null entries; a duplicate id returns the earliest
			// match.
			for (int n = 0; n < pros.Length; n++)
			{
				if (pros[n].id == id)
				{
					result = pros[n];
					break;
				}
			}

			return result;
		}


		public static string GetProjectNameById(int id, model.Project[] pros)
		{
			string result = "";

			for (int n = 0; n < pros.Length; n++)
			{
				if (pros[n].id == id)
				{
					result = pros[n].name;
					break;
				}
			}

			return result;
		}



		public static string GetProjectLanWayString(int proId)
		{
			// The local Projects array is tried first, and the engine lookup runs only on a miss;
			// if both return null, the result is an empty string.
			model.Project pro = GetProjectById(proId, Projects);
			if (pro == null)
				pro = Global.netProEngine.GetProjectById(proId);

			return GetProjectLanWayString(pro);
		}


		public static string GetProjectLanWayString(model.Project pro)
		{
			string result = "";
			if (pro != null)
			{
				result = GetLanWayString(pro.sourceLanguage, pro.targetLanguage, true);
			}

			return result;
		}


		public static string GetProjectStateName(int state)
		{
			string result = "";

			// Codes -1000, 100 and 0 have labels; any other state gives an empty string.
			switch (state)
			{
				case -1000:
					result = "已暂停";
					break;
				case 100:
					result = "已结束";
					break;
				case 0:
					result = "进行中";
					break;
				default:
					break;
			}

			return result;
		}


		/// <summary>
		/// 获取 Project 的状态
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public static string GetProjectStateName(model.Project obj)
		{
			string result = "";
			// Later checks can overwrite this result. For example, state 0 with exIntF 2 and three
			// members gives "进行中", then "未结束"; with no members it ends as "待处理".
			switch (obj.state)
			{
				case -1000:
					result = "已暂停";
					break;
				case 100:
					result = "已结束";
					break;
				case 0:
					result = "进行中";
					// A state of 0 with no members switches the label to the pending one.
					if (obj.members.Length < 1)
					{
						result = "待处理";
					}
					break;
				default:
					break;
			}

			if (obj.exIntF == 2 & obj.state == 0)
			{
				result = "未结束";
			}

			// & and | do not short-circuit, so obj.members.Length is read here for every project;
			// members must therefore be non-null whatever the state.
			if (obj.exIntF == 2 & obj.state == 0 & obj.members.Length < 1)
			{
				result = "待处理";
			}

			//订单的状态
			if (obj.exStringB == "询价订单" | obj.exStringB == "结算订单")
			{
				// An order label in exStringB overrides every state-based result above.
				result = obj.exStringB;
			}

			return result;
		}


		/// <summary>
		/// 通过用户名获取"用户真名"字符串信息
		/// </summary>
		/// <param name="userName"></param>
		/// <param name="users"></param>
		/// <returns></returns>
		public static string GetUserTrueName(string userName, model.User[] users)
		{
			// Returns an empty string when nothing matches. Unlike GetUserByName, there is no
			// null-entry check, so a null element throws.
			string result = "";

			//2007.05.22 修正之前存在会出现条件而发生winform崩溃问题
			if (users == null) return result;
			model.User u = null;


			for (int n = 0; n < users.Length; n++)
			{
				u = users[n];
				if (u.name.ToLower() == userName.Trim().ToLower())
				{
					result = u.trueName;
					break;
				}
			}

			return result;
		}



		/// <summary>
		/// 通过客户 ID 获取 客户Customer
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static model.Customer GetCustomerById(string id)
		{
			model.Customer result = null;
			// Null entries are skipped; the id text must match exactly without trimming, so " 12"
			// does not find id 12.
			int n = 0;
			while (n < Customers.Length)
			{
				if (Customers[n] == null)
				{
				}
				else if (Customers[n].id.ToString() == id)
				{
					result = Customers[n];
					break;
				}

				n++;
			}

			return result;
		}


		/// <summary>
		/// 通过客户 ID 获取 "客户名称"字符串信息
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static string GetCustomerNameById(string id)
		{
			string result = "";
			model.Customer c = GetCustomerById(id);
			if (c != null)
			{
				result = c.name;
			}

			return result;
		}


		/// <summary>
		/// 将字符串转义后用于查询条件中的字符串常量
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		private static string EscapeSqlValue(string value)
		{
			// Doubles each single quote so the value stays inside the quoted literal; for example
			// "O'Neil" becomes "O''Neil".
			return value == null ? null : value.Replace("'", "''");
		}


		/// <summary>
		/// 获取项目项目发布的优先模式
		/// </summary>
		/// <param name="proId"></param>
		/// <param name="userName"></param>
		/// <returns></returns>
		public static model.ProMark GetProMark(int proId, string userName)
		{
			// The escaped name goes between single quotes in the condition text, while proId is
			// formatted as a plain integer.
			string con = string.Format("ProjectId={0} and username='{1}'", proId, EscapeSqlValue(userName));
			model.ProMark[] obj = netProEngine.GetProMarkByCondition(con);
			model.ProMark result = null;
			// With no stored row, a new object is returned with id -10000, the given project and
			// user name, and the current Global.UserId.
			if (obj.Length < 1)
			{
				result = new model.ProMark();
				result.id = -10000;
				result.projectId = proId;
				result.userId = Global.UserId;
				result.userName = userName;
			}
			else
			{
				result = obj[0];
			}
			return result;
		}

		/// <summary>
		/// 获取项目的状态
		/// </summary>
		/// <param name="proId"></param>
		/// <param name="userName"></param>
		/// <returns></returns>
		public static model.ProState GetProState(int proId, string userName)
		{
			// Builds the condition and the no-row result the same way as GetProMark, but for
			// project state records.
			string con = string.Format("ProjectId={0} and username='{1}'", proId, EscapeSqlValue(userName));
			model.ProState[] obj = netProEngine.GetProStateByCondition(con);
			model.ProState result = null;
			if (obj.Length < 1)
			{
				result = new model.ProState();
				result.id = -10000;
				result.projectId = proId;
				result.userId = Global.UserId;
				result.userName = userName;
			}
			else
			{
				result = obj[0];
			}
			return result;
		}



		/// <summary>
		/// 快速获取语言方向
		/// </summary>
		/// <param name="sourceLan"></param>
		/// <param name="targetLan"></param>
		/// <param name="isPure"></param>
		/// <returns></returns>
		public static string GetLanWayString2(int sourceLan, int targetLan, bool isPure)
		{

			string result = "";

			string sourceLanName = Global.GetLanguageNameById(sourceLan);
			string targetLanName = Global.GetLanguageNameById(targetLan);
			// Only names with "(" after the first character go to Share.Get1String; a name without
			// "(" or starting with it is used as it is. The separator is "-", not "-->".
			if (sourceLanName.IndexOf("(") > 0) sourceLanName = Share.Get1String(sourceLanName, '(');
			if (targetLanName.IndexOf("(") > 0) targetLanName = Share.Get1String(targetLanName, '(');
			result = sourceLanName + "-" + targetLanName;

			if (!isPure)
			{
				result = "(" + result + ")";
			}


			return result;
		}



		/// <summary>
		/// 快速获取单个语言
		/// </summary>
		/// <param name="sourceLan"></param>
		/// <returns></returns>
		public static string GetLanString2(int sourceLan)
		{
			string result = "";

			string sourceLanName = Global.GetLanguageNameById(sourceLan);
			// Applies the same "(" rule as GetLanWayString2 to one language, with no parentheses
			// added around the result.
			if (sourceLanName.IndexOf("(") > 0) sourceLanName = Share.Get1String(sourceLanName, '(');
			result = sourceLanName;

			return result;
		}
	}
}
