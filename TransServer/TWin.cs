/*
 * Wraps a remote user service held in a static engine, turns its ExUserInfo records into local
 * model.User objects, and maps user type, state and sex codes to display strings and back. Listing
 * runs in stages: a position range, with or without a condition, gets login names from the engine,
 * they are joined into a comma-separated string, and GetExUsers splits that string into batches of
 * ten for GetBatchUserInfo, filtering and converting each result. Init must run before any remote
 * call, because every engine call goes through TWinEngine. Most remote calls are wrapped so that a
 * thrown exception yields zero, an empty array or an empty string.
 */
using System;
using System.Windows.Forms;
using com.selrelio;

namespace TransServer
{
	public class TWin
	{
		/// <summary>
		/// Every remote call below uses this engine. It is null until Init runs, and it stays null
		/// when Global.IsEnableBid is false.
		/// </summary>
		public static TranslatorService TWinEngine = null;
		/// <summary>
		/// Starts as an empty array rather than null.
		/// </summary>
		public static model.User[] ExUsers = new model.User[0];
		/// <summary>
		/// Calling this again replaces the engine with a new instance, or clears it if bidding has
		/// since been disabled.
		/// </summary>
		public static void Init()
		{
			if (Global.IsEnableBid)
			{
				TWinEngine = new TranslatorService();
			}
			else
			{
				TWinEngine = null;
			}
		}

		public static void InitEngine()
		{
		}
		/// <summary>
		/// 获取用户的类型数值
		/// </summary>
		/// <param name="typeName">类型字符串</param>
		/// <returns></returns>
		public static int GetUserType(string typeName)
		{
			// Matching is exact and case-sensitive, and any unlisted name, including null, keeps
			// the default 0. Several synonyms share one code, so the mapping does not round-trip:
			// "项目主管" gives 11, and GetUserTypeName(11) gives "项目总监".
			int type = 0;
			switch(typeName)
			{
				case "一般用户":
					type = 0;
					break;
				case "一般译员":
					type = 0;
					break;
				case "译员":
					type = 0;
					break;
				case "一般用户(译员)":
					type = 0;
					break;
				case "管理员":
					type = 1;
					break;
				case "审校人员":
					type = 2;
					break;
				case "审校员":
					type = 2;
					break;
				case "审校":
					type = 2;
					break;
				case "高级译员":
					type = 2;
					break;
				case "项目经理":
					type = 10;
					break;
				case "项目管理员":
					type = 10;
					break;
				case "项目总管":
					type = 11;
					break;
				case "项目总控":
					type = 11;
					break;
				case "项目总监":
					type = 11;
					break;
				case "项目主管":
					type = 11;
					break;
				case "客户经理":
					type = 3;
					break;
				case "客户管理员":
					type = 3;
					break;
				case "客户主管":
					type = 4;
					break;
				case "客户专员":
					type = 5;
					break;
				case "排版人员":
					type = 30;
					break;
				case "排版员":
					type = 30;
					break;
				case "排版":
					type = 30;
					break;
				case "质控人员":
					type = 40;
					break;
				case "质控员":
					type = 40;
					break;
				case "质控":
					type = 40;
					break;
				case "财务":
					type = 20;
					break;
				case "财务员":
					type = 20;
					break;
				case "财务人员":
					type = 20;
					break;
			}
			return type;
		}

		/// <summary>
		/// 获取用户的类型名称
		/// </summary>
		/// <param name="types">类型值</param>
		/// <returns></returns>
		public static string GetUserTypeName(int types)
		{
			// Any unknown code falls back to 一般译员.
			string str = "一般译员";
			// Each known code (0, 1, 2, 3, 4, 5, 10, 11, 20, 30, 40) has one canonical name; any
			// other code keeps the default set above.
			switch(types)
			{				
				case 0:
					str = "一般译员";
					break;
				case 1:
					str = "管理员";
					break;
				case 2:
					str = "审校员";
					break;
				case 3:
					str = "客户经理";
					break;
				case 4:
					str = "客户主管";
					break;
				case 5:
					str = "客户专员";
					break;
				case 10:
					str = "项目经理";
					break;
				case 11:
					str = "项目总监";
					break;
				case 20:
					str = "财务";
					break;
				case 30:
					str = "排版员";
					break;
				case 40:
					str = "质控员";
					break;

			}
			return str;
		}

		/// <summary>
		/// 获取用户的状态名称
		/// </summary>
		/// <param name="state">状态</param>
		/// <returns></returns>
		public static string GetUserStateName(int state)
		{
			// Only -1000 and 0 have names, and any other state gives an empty string. ExUserToUser
			// sets state to one of these two values.
			string str = "";
			switch(state)
			{
				case -1000:
					str = "已停用";
					break;
				case 0:
					str = "已启用";
					break;
			}
			return str;
		}

		/// <summary>
		/// 获取用户的性别名称
		/// </summary>
		/// <param name="sex">性别</param>
		/// <returns></returns>
		public static string GetUserSexName(int sex)
		{
			// Any value other than 1, including negative or unknown codes, gives "男".
			string str = "男";
			switch(sex)
			{
				case 0:
					str = "男";
					break;
				case 1:
					str = "女";
					break;
			}
			return str;
		}

		public static string GetUserTrueName(string userName,model.User[] users)
		{
			// Falls back to the login name itself when there is no match. The lookup trims and
			// lower-cases userName but only lower-cases each u.name, so userName must not be null.
			string str = userName;
			if(users == null)
				return str;
			model.User u = null;
			for(int i=0; i<users.Length; i++)
			{
				u = users[i];
				// The scan stops at the first null entry and returns the fallback, so users after
				// a null slot are never checked.
				if(u == null)
					return str;
				if(u.name.ToLower() == userName.Trim().ToLower())
				{
					str = u.trueName;
					break;
				}
			}
			return str;
		}

		public static string GetExUserTrueName(string userName,ExUserInfo[] users)
		{
			string str = userName;
			if(users == null)
				return str;
			ExUserInfo u = null;
			for(int i=0; i<users.Length; i++)
			{
				u = users[i];
				if(u == null)
					return str;
				if(u.LoginName.ToLower() == userName.Trim().ToLower())
				{
					try{
						// Member may be null on a matched record; the catch then leaves str as the
						// login name.
						str = u.Member.TrueName;
					}catch{}
					break;

				}
			}
			return str;
		}

		public static model.User GetUserByName(string userName,model.User[] users)
		{
			// Returns null when users is null, when no name matches, or when a null entry comes
			// before the match.
			model.User found = null;
			if(users == null)
				return found;
			model.User u = null;
			for(int i=0; i<users.Length; i++)
			{
				u = users[i];
				if(u == null)
					return found;
				if(u.name.ToLower() == userName.Trim().ToLower())
				{
					found = u;
					break;
				}
			}
			return found;
		}

		public static ExUserInfo GetExUserInfoByName(string userName,ExUserInfo[] users)
		{
			// Uses the same first-match, stop-at-null scan as GetUserByName, but compares against
			// LoginName.
			ExUserInfo found = null;
			if(users == null)
				return found;
			ExUserInfo u = null;
			for(int i=0; i<users.Length; i++)
			{
				u = users[i];
				if(u == null)
					return found;
				if(u.LoginName.ToLower() == userName.Trim().ToLower())
				{
					found = u;
					break;
				}
			}
			return found;
		}

		
		public static model.User[] GetExUsers(int start,int end)
		{
			// Both range ends are inclusive; the names are then fetched in batches by
			// GetExUsers(string).
			string names = TWin.GetExUserNames(start,end);
			model.User[] arr = GetExUsers(names);
			return arr;
		}

		/// <summary>
		/// 获取条件过滤后指定范围内的客户
		/// </summary>
		/// <param name="start">序列起始值</param>
		/// <param name="end">序列终止值</param>
		/// <param name="condition">条件项数组</param>
		/// <param name="paramlist">用户值数组</param>
		/// <returns></returns>
		public static model.User[] GetExUsers(int start,int end,string[] condition,ArrayOfKeyValueOfstringanyTypeKeyValueOfstringanyType[] paramlist)
		{
			// Uses the reversed-window paging of GetExUserNamesByCondition, so the users come back
			// highest position first.
			string names = TWin.GetExUserNamesByCondition(condition,paramlist,start,end);
			model.User[] arr = GetExUsers(names);
			return arr;
		}


		public static int GetExUserCount()
		{
			// Returns whatever the engine wrote to count, or 0 if the call throws; isError is not
			// read.
			int count = 0;
			bool isError = false;
			try{
				TWinEngine.GetUserCount(out count,out isError);
			}catch{}
			return count;
		}

		public static string GetExUserNames(int start,int end)
		{
			string str = "";
			bool minInclude = true;
			bool maxInclude = true;
			// This call is not wrapped in try, so an engine exception, or a null TWinEngine,
			// reaches the caller.
			string[] arr = TWinEngine.GetUserNames(start,minInclude,end,maxInclude);
			string split = TWin.StringArrToString(arr,',');
			str = split;

			return str;
		}

		public static int GetExUserCountByCondition(string[] condition,ArrayOfKeyValueOfstringanyTypeKeyValueOfstringanyType[] paramlist)
		{
			int count=0;
			bool isError = false;
			try{
				TWinEngine.GetUserCountByCondition(condition,paramlist,out count,out isError);
			}catch{}
			return count;
		}

		/// <summary>
		/// 获取条件过滤后指定范围内的客户名字符串
		/// </summary>
		/// <param name="start">序列起始值</param>
		/// <param name="end">序列终止值</param>
		/// <param name="condition">条件项数组</param>
		/// <param name="paramlist">用户值数组</param>
		/// <returns>XXX,XXXX,XXXX,XXXX</returns>
		public static string GetExUserNamesByCondition_Old(string[] condition,ArrayOfKeyValueOfstringanyTypeKeyValueOfstringanyType[] paramlist,int start,int end)
		{
			// Fetches start..end as given, ascending, and returns an empty string if the engine
			// throws.
			string str = "";			
			bool minInclude = true;
			bool maxInclude = true;
			string[] arr = new string[0];
			try{
				arr = TWinEngine.GetUserNamesByCondition(condition,paramlist,start,minInclude,end,maxInclude);			
			}catch{}
			string split = TWin.StringArrToString(arr,',');
			str = split;

			return str;
		}

		/// <summary>
		/// 获取条件过滤后指定范围内的客户名字符串
		/// </summary>
		/// <param name="start">序列起始值</param>
		/// <param name="end">序列终止值</param>
		/// <param name="condition">条件项数组</param>
		/// <param name="paramlist">用户值数组</param>
		/// <returns>XXX,XXXX,XXXX,XXXX</returns>
		public static string GetExUserNamesByCondition(string[] condition,ArrayOfKeyValueOfstringanyTypeKeyValueOfstringanyType[] paramlist,int start,int end)
		{
			string str = "";
			bool minInclude = true;
			bool maxInclude = true;
			// Mirrors the requested window from the end of the filtered list. With cou=100,
			// start=1, end=20: sub=19, max=100, min=81, so positions 81..100 are fetched and then
			// reversed. With cou=15 and the same range, min=-4 is clamped to 1, so 1..15 is
			// fetched.
			int cou = TWin.GetExUserCountByCondition(condition,paramlist);
			int sub = end - start;
			int max = cou - start + 1;
			int min = max - sub;
			// max can exceed cou only when start is below 1; for example start=0 gives max=cou+1,
			// which is clamped back to cou.
			if(max > cou) max = cou;
			if(min < 1) min = 1;
			string[] arr = new string[0];
			try{
				arr = TWinEngine.GetUserNamesByCondition(condition,paramlist,min,minInclude,max,maxInclude);			
			}catch{}
			// Reversing puts the highest position first, which completes the mirrored paging
			// above.
			string split = TWin.StringArrToStringDesc(arr,',');
			str = split;
			
			return str;
		}

		/// <summary>
		/// 将数组转换为指定分隔符的字符串
		/// </summary>
		/// <param name="arr"></param>
		/// <param name="split"></param>
		/// <returns></returns>
		public static string StringArrToString(string[] arr,char split)
		{
			// Each element is prefixed with the separator, and TrimStart then strips all leading
			// separators. Leading empty elements therefore vanish too: ["", "a"] gives ",,a" and
			// then "a". arr must not be null.
			string str = "";
			if(arr.Length < 1)
				return str;
			for(int i=0; i<arr.Length; i++)
			{
				str += split+arr[i];
			}
			str = str.TrimStart(split);
			return str;
		}

		/// <summary>
		/// Same joining as StringArrToString, but it walks the array from the last element to the
		/// first.
		/// </summary>
		public static string StringArrToStringDesc(string[] arr,char split)
		{
			string str = "";
			if(arr.Length < 1)
				return str;
			for(int i=arr.Length-1; i>=0; i--)
			{
				str += split+arr[i];
			}
			str = str.TrimStart(split);
			return str;
		}

		/// <summary>
		/// 将字符串转换为数组
		/// </summary>
		/// <param name="str"></param>
		/// <param name="split"></param>
		/// <returns></returns>
		public static string[] StringToStringArr(string str,char split)
		{
			// Returns an empty array for an empty string instead of String.Split's one-element
			// [""]; str must not be null.
			string[] arr = new string[0];
			if(str.Length < 1)
				return arr;
			arr = str.Split(split);
			return arr;
		}

		/// <summary>
		/// 获取一个用户
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public static model.User GetExUserByName(string name)
		{
			// name may also be a comma-separated list; only the first converted user is returned,
			// or null if none survive conversion.
			model.User user = null;
			model.User[] arr = TWin.GetExUsers(name);
			if(arr.Length > 0)
			{
				user = arr[0];
			}
			return user;
		}

		public static ExUserInfo GetExUserInfoByName(string name)
		{
			// Returns the first record that has a Member, or null.
			ExUserInfo user = null;
			ExUserInfo[] arr = TWin.GetExUserInfos(name);
			if(arr.Length > 0)
			{
				user = arr[0];
			}
			return user;
		}

		/// <summary>
		/// 分批次获取所有用户
		/// </summary>
		/// <param name="names"></param>
		/// <returns></returns>
		public static model.User[] GetExUsers(string names)
		{
			// Names are sent in batches of ten. For 23 names, times = 1 + 22/10 = 3, so the
			// batches hold 10, 10 and 3 names. An empty string splits to [""], which has length 1,
			// and GetExUsersA then returns an empty array.
			string[] arr = names.Split(',');
			int cou = 10;
			if(arr.Length <= cou)
			{
				return TWin.GetExUsersA(names);
			}
			int times = 1 + (arr.Length-1)/cou;
			System.Collections.ArrayList al = new System.Collections.ArrayList();
			for(int i=0; i<times; i++)
			{
				string str = "";
				for(int j=0; j<cou; j++)
				{
					if(i*cou+j >= arr.Length)
						break;
					// Each batch is rebuilt with a leading comma per name; the TrimStart below
					// removes it.
					str += "," + arr[i*cou+j];
				}
				str = str.TrimStart(',');
				model.User[] uArr = TWin.GetExUsersA(str);
				// A batch that fails or yields nothing adds nothing, so the result can be shorter
				// than the name list. Order follows the batches.
				if(uArr.Length > 0)
				{
					al.AddRange(uArr);
				}
			}
			model.User[] users = new model.User[al.Count];
			for(int i=0; i<users.Length; i++)
			{
				users[i] = (model.User)al[i];
			}
			return users;
		}

		/// <summary>
		/// 分批次获取所有用户
		/// </summary>
		/// <param name="names"></param>
		/// <returns></returns>
		public static ExUserInfo[] GetExUserInfos(string names)
		{
			// Same batching as GetExUsers(string), but it keeps the raw ExUserInfo records that
			// have a Member.
			string[] arr = names.Split(',');
			int cou = 10;
			if(arr.Length <= cou)
			{
				return TWin.GetExUserInfosA(names);
			}
			int times = 1 + (arr.Length-1)/cou;
			System.Collections.ArrayList al = new System.Collections.ArrayList();
			for(int i=0; i<times; i++)
			{
				string str = "";
				for(int j=0; j<cou; j++)
				{
					if(i*cou+j >= arr.Length)
						break;
					str += "," + arr[i*cou+j];
				}
				str = str.TrimStart(',');
				ExUserInfo[] uArr = TWin.GetExUserInfosA(str);
				if(uArr.Length > 0)
				{
					al.AddRange(uArr);
				}
			}
			ExUserInfo[] users = new ExUserInfo[al.Count];
			for(int i=0; i<users.Length; i++)
			{
				users[i] = (ExUserInfo)al[i];
			}
			return users;
		}

		public static model.User[] GetExUsersA(string names)
		{
			// Returns an empty array for empty input or when the engine throws, so callers never
			// see the exception.
			model.User[] users = new model.User[0];
			if(names.Length < 1)
				return users;
			ExUserInfo[] exUsers = new ExUserInfo[0];
			try{
				exUsers = TWinEngine.GetBatchUserInfo(names);
			}catch{
				return users;
			}
			users = ExUsersToUsers(exUsers);
			return users;
		}
		public static ExUserInfo[] GetExUserInfosA(string names)
		{
			// Same guard and error handling as GetExUsersA, but it keeps ExUserInfo records
			// instead of converting them.
			ExUserInfo[] infos = new ExUserInfo[0]; 
			if(names.Length < 1)
				return infos;
			ExUserInfo[] exUsers = new ExUserInfo[0];
			try{
				exUsers = TWinEngine.GetBatchUserInfo(names);
			}catch{
				return infos;
			}
			infos = ExUsersToExUsers(exUsers);
			return infos;
		}

		/// <summary>
		/// 获取YY用户对象
		/// </summary>
		/// <param name="exUsers"></param>
		/// <returns></returns>
		public static model.User[] ExUsersToUsers(ExUserInfo[] exUsers)
		{
			// Entries that ExUserToUser rejects (returns null for) are dropped, so the output can
			// be shorter than the input.
			model.User[] users = new model.User[0];
			if(exUsers.Length == 0)
				return users;
			System.Collections.ArrayList al = new System.Collections.ArrayList();
			for(int i=0; i<exUsers.Length; i++)
			{
				model.User u = ExUserToUser(exUsers[i]);
				if(u != null)
				{
					al.Add(u);
				}
			}
			users = new model.User[al.Count];
			for(int i=0; i<users.Length; i++)
			{				
				users[i] = (model.User)al[i];
			}
			return users;
		}

		/// <summary>
		/// Returns null unless the record and both its SSOAccount and Member are present.
		/// </summary>
		public static model.User ExUserToUser(ExUserInfo exUser)
		{
			model.User user = null;
			if(exUser == null)
				return null;
			if(exUser.SSOAccount == null)
				return null;
			if(exUser.Member == null)
				return null;
			user = new model.User();
			user.exInt = 1;
			user.addUser = -1;
			// For example, UserId 42 becomes id 1000042.
			user.id = exUser.UserId+1000000;//为了显示方便加100万ID
			user.name = exUser.LoginName;
			user.sex = "";
			// Starts as -1000, which GetUserStateName shows as "已停用", and becomes 0 only when
			// Member.Verified is true.
			user.state = -1000;

			if(exUser.SSOAccount != null)
			{
				user.email = exUser.SSOAccount.Email;
				// If formatting throws, createDate keeps its default value.
				try{user.createDate = exUser.SSOAccount.RegisterDateTime.ToString(Global.DateTimeFormat);}catch{}
			}
			else
			{
				user.email = "";
				try{user.createDate = "";}catch{}
			}
			
			if(exUser.Member != null)
			{
				user.trueName = exUser.Member.TrueName;
				user.address = exUser.Member.Address;
				// Cellphone and telephone are joined with a space, so two blank numbers give " ".
				user.phone = exUser.Member.Cellphone+" "+exUser.Member.Telphone;
				user.zip = exUser.Member.ZipCode;

				if(exUser.Member.Verified == true)
				{
					user.state = 0;
				}
			
			}
			else
			{
				user.trueName = "";
				user.address = "";
				user.phone = "";
				user.zip = "";
				
			}

			if(exUser.Skill != null)
			{
				user.skillArea = exUser.Skill.TransFiled;//从业领域转化为技能领域
				user.exString = exUser.Skill.MotherTongue;//母语
				//外语
				exUser.Skill.TransLanguages = exUser.Skill.FirstForeignLanguage;
				if(exUser.Skill.SecondForeignLanguage != null)
				{
					if(exUser.Skill.SecondForeignLanguage.Length > 0)
					{
						exUser.Skill.TransLanguages = exUser.Skill.FirstForeignLanguage+" "+exUser.Skill.SecondForeignLanguage;
					}
				}
				user.title = exUser.Skill.TransLanguages;
										
				//从业经验
				user.remark = exUser.Skill.TransSpecialize+"  "+exUser.Skill.TransOrientation;				
				
			}
			else
			{
				// remark becomes empty here, so the interpreter check below cannot match.
				user.skillArea = "";
				user.title = "";
				user.exString = "";
				user.remark = "";
			}

			if(exUser.FinanceAccount != null)
			{
				// exInfo holds the first active finance account as "identity;bank;number;name", or
				// an empty string if none is active.
				user.exInfo = GetUserActiveFinanceAccountString(GetExUserActiveFinanceAccount(exUser));
			}
			else
			{
				user.exInfo = "";
			}
			user.varString = "";

			//判断是否口译员
			if(user.remark.IndexOf("口译") >= 0)
			{
				// orderNo 1 marks users whose remark contains "口译"; all other users keep the
				// model's default orderNo.
				user.orderNo = 1;
			}

			return user;
		}

		public static TwinUserFinanceAccountInfo GetExUserActiveFinanceAccount(ExUserInfo exUser)
		{
			// Returns the first non-null account whose Active flag is true, or null if there is
			// none.
			TwinUserFinanceAccountInfo info = null;
			if(exUser == null)
				return info;
			if(exUser.FinanceAccount == null)
				return info;
			if(exUser.FinanceAccount.Length < 1)
				return info;
			for(int i=0; i<exUser.FinanceAccount.Length; i++)
			{
				if(exUser.FinanceAccount[i] == null)
				{
					continue;
				}
				if(exUser.FinanceAccount[i].Active == true)
				{
					info = exUser.FinanceAccount[i];
					break;
				}
			}
			return info;
		}

		public static string GetUserActiveFinanceAccountString(TwinUserFinanceAccountInfo obj)
		{
			string str = "";
			// A null account gives an empty string; null fields inside an account become empty
			// text in the concatenation.
			if(obj == null)
				return str;
			//证件号码;银行名称;帐号;姓名
			str = obj.AccountIdentityNumber+";"+obj.AccountBank+";"+obj.AccountNumber+";"+obj.AccountTrueName;
			return str;
		}

		public static ExUserInfo[] ExUsersToExUsers(ExUserInfo[] exUsers)
		{
			// Keeps only the records that ExUserToExUser accepts, in their original order.
			ExUserInfo[] users = new ExUserInfo[0];
			if(exUsers.Length == 0)
				return users;
			System.Collections.ArrayList al = new System.Collections.ArrayList();
			for(int i=0; i<exUsers.Length; i++)
			{
				ExUserInfo u = ExUserToExUser(exUsers[i]);
				if(u != null)
				{
					al.Add(u);
				}
			}
			users = new ExUserInfo[al.Count];
			for(int i=0; i<users.Length; i++)
			{				
				users[i] = (ExUserInfo)al[i];
			}
			return users;
		}

		public static ExUserInfo ExUserToExUser(ExUserInfo exUser)
		{
			// Returns the same instance, not a copy, when the record has a Member; otherwise
			// returns null.
			ExUserInfo user = null;
			if(exUser == null)
				return null;			
			if(exUser.Member == null)
				return null;
			
			return exUser;
		}

		
	}
}
