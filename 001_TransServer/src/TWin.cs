/*
 * Wraps the translation platform's user service and turns its user records into local model.User
 * objects and display labels. Init must run first: it sets the shared static TWinEngine only when
 * Global.IsEnableBid is true, and every remote call below goes through that field. Lookups take a
 * comma-separated name list and split it into batches of ten for GetBatchUserInfo. ExUserToUser
 * then flattens each record's account, member, skill and finance parts into one local user. The
 * role, state and sex helpers map between Chinese labels and model.User enum values.
 */
using System;
using System.Collections.Generic;
namespace TransServer
{
	public class TWin
	{//翻译平台提供的接口客户端程序类
		/// <summary>
		/// Shared by every remote call here; it stays null until Init runs with bidding enabled.
		/// </summary>
		public static com.selrelio.TranslatorService TWinEngine = null;
		/// <summary>
		/// Call this before any Get* method that reaches the remote service. When bidding is
		/// disabled the engine is cleared, so the guarded calls fall back to zero or empty results.
		/// </summary>
		public static void Init()
		{
			if(Global.IsEnableBid)
			{
				TWinEngine = new com.selrelio.TranslatorService();
			}
			else
			{
				TWinEngine = null;
			}
		}
		public static model.User[]	ExUsers = new model.User[0];
		public static void InitEngine()
		{
			
		}
		public TWin()
		{
			
		}
		/// <summary>
		/// Matches the label exactly, with no trimming or case folding. Several synonyms share one
		/// type, and any unknown label, null included, falls back to TRANSLATER.
		/// </summary>
		public static int GetUserType(string typeName)
		{
			int to = (int)model.User.USER_TYPE.TRANSLATER;
			switch(typeName)
			{
				case "一般用户":
					to = (int)model.User.USER_TYPE.TRANSLATER;
					break;
				case "一般译员":
					to = (int)model.User.USER_TYPE.TRANSLATER;
					break;
				case "译员":
					to = (int)model.User.USER_TYPE.TRANSLATER;
					break;
				case "一般用户(译员)":
					to = (int)model.User.USER_TYPE.TRANSLATER;
					break;
				case "管理员":
					to = (int)model.User.USER_TYPE.ADMIN;
					break;
				case "审校人员":
					to = (int)model.User.USER_TYPE.ADMIN_MOD_CHECKER;
					break;
				case "审校员":
					to = (int)model.User.USER_TYPE.ADMIN_MOD_CHECKER;
					break;
				case "审校":
					to = (int)model.User.USER_TYPE.ADMIN_MOD_CHECKER;
					break;
				case "高级译员":
					to = (int)model.User.USER_TYPE.ADMIN_MOD_CHECKER;
					break;
				case "项目经理":
					to = (int)model.User.USER_TYPE.ADMIN_MOD_SUPER;
					break;
				case "项目管理员":
					to = (int)model.User.USER_TYPE.ADMIN_MOD_SUPER;
					break;
				case "项目总管":
					to = (int)model.User.USER_TYPE.ADMIN_MOD_GENERAL;
					break;
				case "项目总控":
					to = (int)model.User.USER_TYPE.ADMIN_MOD_GENERAL;
					break;
				case "项目总监":
					to = (int)model.User.USER_TYPE.ADMIN_MOD_GENERAL;
					break;
				case "项目主管":
					to = (int)model.User.USER_TYPE.ADMIN_MOD_GENERAL;
					break;
				case "客户经理":
					to = (int)model.User.USER_TYPE.ADMIN_MOD_BUSINESS;
					break;
				case "客户管理员":
					to = (int)model.User.USER_TYPE.ADMIN_MOD_BUSINESS;
					break;
				case "客户主管":
					to = (int)model.User.USER_TYPE.ADMIN_MOD_BUSINESS_SUPER;
					break;
				case "客户专员":
					to = (int)model.User.USER_TYPE.ADMIN_MOD_BUSINESS_SPECIAL;
					break;
				case "排版人员":
					to = (int)model.User.USER_TYPE.ADMIN_MOD_EDITOR;
					break;
				case "排版员":
					to = (int)model.User.USER_TYPE.ADMIN_MOD_EDITOR;
					break;
				case "排版":
					to = (int)model.User.USER_TYPE.ADMIN_MOD_EDITOR;
					break;
				case "质控人员":
					to = (int)model.User.USER_TYPE.ADMIN_MOD_QC;
					break;
				case "质控员":
					to = (int)model.User.USER_TYPE.ADMIN_MOD_QC;
					break;
				case "质控":
					to = (int)model.User.USER_TYPE.ADMIN_MOD_QC;
					break;
				case "财务":
					to = (int)model.User.USER_TYPE.ADMIN_MOD_FINANCE;
					break;
				case "财务员":
					to = (int)model.User.USER_TYPE.ADMIN_MOD_FINANCE;
					break;
				case "财务人员":
					to = (int)model.User.USER_TYPE.ADMIN_MOD_FINANCE;
					break;
			}
			return to;
		}
		/// <summary>
		/// Not an inverse of GetUserType. EDITOR, QC, ADMIN_MOD_GENERAL and any unknown value all
		/// keep the default translator label.
		/// </summary>
		public static string GetUserTypeName(int types)
		{
			string ts = "一般译员";
			switch(types)
			{
				case (int)model.User.USER_TYPE.ADMIN:
					ts = "管理员";
					break;
				case (int)model.User.USER_TYPE.ADMIN_MOD_CHECKER:
					ts = "审校员";
					break;
				case (int)model.User.USER_TYPE.ADMIN_MOD_BUSINESS:
					ts = "客户经理";
					break;
				case (int)model.User.USER_TYPE.ADMIN_MOD_BUSINESS_SUPER:
					ts = "客户主管";
					break;
				case (int)model.User.USER_TYPE.ADMIN_MOD_BUSINESS_SPECIAL:
					ts = "客户专员";
					break;
				case (int)model.User.USER_TYPE.ADMIN_MOD_EDITOR:
					break;
				case (int)model.User.USER_TYPE.ADMIN_MOD_QC:
					break;
				case (int)model.User.USER_TYPE.ADMIN_MOD_SUPER:
					ts = "项目经理";
					break;
				case (int)model.User.USER_TYPE.ADMIN_MOD_FINANCE:
					ts = "财务";
					break;
				case (int)model.User.USER_TYPE.TRANSLATER:
					ts = "一般译员";
					break;
			}
			return ts;
		}
		/// <summary>
		/// Values other than the two listed states give an empty string rather than a default
		/// label.
		/// </summary>
		public static string GetUserStateName(int state)
		{
			string ts = "";
			switch(state)
			{
				case (int)model.User.USER_STATE.OFF_LINE:
					ts = "已停用";
					break;
				case (int)model.User.USER_STATE.ON_LINE:
					ts = "已启用";
					break;
			}
			return ts;
		}
		public static string GetUserSexName(int sex)
		{
			string ts = "男";
			switch(sex)
			{
				case (int)model.User.USER_SEX.MAN:
					ts = "男";
					break;
				case (int)model.User.USER_SEX.WOMAN:
					ts = "女";
					break;
			}
			return ts;
		}
		/// <summary>
		/// Falls back to the given userName when nothing matches. Only the argument is trimmed, and
		/// both sides are lower-cased, so " Bob" matches a stored "bob".
		/// </summary>
		public static string GetUserTrueName(string userName,model.User[] users)
		{
			string ts = userName;
			if(users==null)return ts;
			model.User user = null;
			for(int i=0;i<users.Length;i++)
			{
				user = users[i];
				// The first null entry ends the search with the fallback, so entries after a null
				// are never checked.
				if(user==null)return ts;
				if(user.name.ToLower() == userName.Trim().ToLower())
				{
					ts = user.trueName;
					break;
				}
			}
			return ts;
		}
		/// <summary>
		/// Same matching rules as GetUserTrueName, but for raw platform records keyed by LoginName.
		/// </summary>
		public static string GetExUserTrueName(string userName,com.selrelio.ExUserInfo[] users)
		{
			string ts = userName;
			if(users==null)return ts;
			com.selrelio.ExUserInfo user = null;
			for(int i=0;i<users.Length;i++)
			{
				user = users[i];
				if(user==null)return ts;
				if(user.LoginName.ToLower() == userName.Trim().ToLower())
				{
					try
					{
						// If Member is null this throws, the exception is swallowed, and the login
						// name is returned instead.
						ts = user.Member.TrueName;
					}
					catch
					{
						
					}
					break;
				}
			}
			return ts;
		}
		/// <summary>
		/// Returns null when the list is null, when nothing matches, or when a null entry comes
		/// before the match.
		/// </summary>
		public static model.User GetUserByName(string userName,model.User[] users)
		{
			model.User ts = null;
			if(users==null)return ts;
			model.User user = null;
			for(int i=0;i<users.Length;i++)
			{
				user = users[i];
				if(user==null)return ts;
				if(user.name.ToLower() == userName.Trim().ToLower())
				{
					ts = user;
					break;
				}
			}
			return ts;
		}
		public static com.selrelio.ExUserInfo GetExUserInfoByName(string userName,com.selrelio.ExUserInfo[] users)
		{
			com.selrelio.ExUserInfo ts = null;
			if(users==null)return ts;
			com.selrelio.ExUserInfo user = null;
			for(int i=0;i<users.Length;i++)
			{
				user = users[i];
				if(user==null)return ts;
				if(user.LoginName.ToLower() == userName.Trim().ToLower())
				{
					ts = user;
					break;
				}
			}
			return ts;
		}
		/// <summary>
		/// Fetches names in the index range first, then resolves them in batches through
		/// GetExUsers(string).
		/// </summary>
		public static model.User[] GetExUsers(int start,int end)
		{
			string names = GetExUserNames(start,end);
			model.User[] usersA = GetExUsers(names);
			return usersA;
		}
		public static model.User[] GetExUsers(int start,int end,string[] condition,com.selrelio.ArrayOfKeyValueOfstringanyTypeKeyValueOfstringanyType[] paramlist)
		{
			string names = GetExUserNamesByCondition(condition,paramlist,start,end);
			model.User[] usersA = GetExUsers(names);
			return usersA;
		}
		/// <summary>
		/// Any failure, including a null engine, yields 0. The success flag from the service is not
		/// read.
		/// </summary>
		public static int GetExUserCount()
		{
			int n = 0;
			bool ok = false;
			try
			{
				TWinEngine.GetUserCount(out n,out ok);
			}
			catch
			{

			}

			return n;
		}
		/// <summary>
		/// Unlike the count methods, this has no try block, so service errors and a null engine
		/// reach the caller.
		/// </summary>
		public static string GetExUserNames(int start,int end)
		{
			string ts = "";
			bool startOpen = true;
			bool endOpen =true;
			// Both bounds are passed as open (true), whatever that means to the remote service.
			string[] names = TWinEngine.GetUserNames(start,startOpen,end,endOpen);
			string namesA = StringArrToString(names,',');
			ts = namesA;
			return ts;
		}
		public static int GetExUserCountByCondition(string[] condition,com.selrelio.ArrayOfKeyValueOfstringanyTypeKeyValueOfstringanyType[] paramlist)
		{
			int n = 0;
			bool ok = false;
			try
			{
				TWinEngine.GetUserCountByCondition(condition,paramlist,out n,out ok);
			}
			catch
			{

			}

			return n;
		}
		/// <summary>
		/// A failed call leaves names empty, which produces an empty string, and GetExUsers then
		/// resolves that to no users.
		/// </summary>
		public static string GetExUserNamesByCondition(string[] condition,com.selrelio.ArrayOfKeyValueOfstringanyTypeKeyValueOfstringanyType[] paramlist,int start,int end)
		{
			string ts = "";
			bool startOpen = true;
			bool endOpen =true;
			string[] names = new string[0];
			try
			{
				names = TWinEngine.GetUserNamesByCondition(condition,paramlist,start,startOpen,end,endOpen);
			}
			catch
			{

			}
			string namesA = StringArrToString(names,',');
			ts = namesA;
			return ts;
		}
		/// <summary>
		/// Prefixes each element with the separator, then trims the leading ones. For ["a","b"] it
		/// builds ",a,b" and returns "a,b". TrimStart removes every leading separator, so ["","b"]
		/// gives "b".
		/// </summary>
		public static string StringArrToString(string[] arr,char split)
		{
			string ts = "";
			if(arr.Length<1)return ts;
			for(int i=0;i<arr.Length;i++)
			{
				ts = ts + split + arr[i];
			}
			ts = ts.TrimStart(split);
			return ts;
		}
		public static string[] StringToStringArr(string str,char split)
		{
			string[] arr = new string[0];
			// An empty string gives an empty array here, while Split alone would give one empty
			// element.
			if(str.Length<1)return arr;
			arr = str.Split(split);
			return arr;
		}
		/// <summary>
		/// Passes the name straight through as a one-item list, so a name containing a comma would
		/// be split into several lookups.
		/// </summary>
		public static model.User GetExUserByName(string name)
		{
			model.User user = null;
			model.User[] users = GetExUsers(name);
			if(users.Length>0)
			{
				user = users[0];
			}
			return user;
		}
		public static com.selrelio.ExUserInfo GetExUserInfoByName(string name)
		{
			com.selrelio.ExUserInfo user = null;
			com.selrelio.ExUserInfo[] users = GetExUserInfos(name);
			if(users.Length>0)
			{
				user = users[0];
			}
			return user;
		}
		/// <summary>
		/// Splits the list into batches of at most ten names per GetBatchUserInfo call. An empty
		/// string splits into one empty element, goes to GetExUsersA, and returns no users.
		/// </summary>
		public static model.User[] GetExUsers(string names)
		{
			string[] namesA = names.Split(new char[1]{','});

			int eachCount = 10;
			if(namesA.Length<=eachCount)return GetExUsersA(names);  

			// This is the ceiling of Length/10. For 25 names, (25-1)/10+1 = 3 batches of 10, 10
			// and 5.
			int groupsCount = (namesA.Length-1)/eachCount + 1;

			System.Collections.ArrayList sList = new System.Collections.ArrayList();
			for(int i=0;i<groupsCount;i++)
			{
				string si = "";
				for(int j = 0;j<eachCount;j++)
				{
					// Stops the last batch early once the index passes the end of the list.
					if((i*eachCount+j)>=namesA.Length)
					{
						break;
					}
					si = si + "," + namesA[i*eachCount+j];
				}
				si = si.TrimStart(new char[1]{','});
				model.User[] uAs = GetExUsersA(si);
				// A failed batch returns empty and is skipped, so one bad batch drops only its own
				// users, not the whole result.
				if(uAs.Length>0)
				{
					sList.AddRange(uAs);
				}
			}

			model.User[] usersA;
			usersA = new model.User[sList.Count];
			for(int i=0;i<usersA.Length;i++)
			{
				usersA[i] = (model.User)sList[i];
			}
			return usersA;
		}
		/// <summary>
		/// Same batching as GetExUsers, but it keeps the raw platform records and does not convert
		/// them.
		/// </summary>
		public static com.selrelio.ExUserInfo[] GetExUserInfos(string names)
		{
			string[] namesA = names.Split(new char[1]{','});

			int eachCount = 10;
			if(namesA.Length<=eachCount)return GetExUserInfosA(names);

			int groupsCount = (namesA.Length-1)/eachCount + 1;

			System.Collections.ArrayList sList = new System.Collections.ArrayList();
			for(int i=0;i<groupsCount;i++)
			{
				string si = "";
				for(int j = 0;j<eachCount;j++)
				{
					if((i*eachCount+j)>=namesA.Length)
					{
						break;
					}
					si = si + "," + namesA[i*eachCount+j];
				}
				si = si.TrimStart(new char[1]{','});
				com.selrelio.ExUserInfo[] uAs = GetExUserInfosA(si);
				if(uAs.Length>0)
				{
					sList.AddRange(uAs);
				}
			}

			com.selrelio.ExUserInfo[] usersA;
			usersA = new com.selrelio.ExUserInfo[sList.Count];
			for(int i=0;i<usersA.Length;i++)
			{
				usersA[i] = (com.selrelio.ExUserInfo)sList[i];
			}
			return usersA;
		}
		/// <summary>
		/// Any exception from the service becomes an empty result. Records that fail ExUserToUser's
		/// checks are dropped.
		/// </summary>
		public static model.User[] GetExUsersA(string names)
		{
			model.User[] users = new model.User[0];
			if(names.Length<1)return users;
			com.selrelio.ExUserInfo[] exUsers = new com.selrelio.ExUserInfo[0];
			try
			{
				exUsers = TWinEngine.GetBatchUserInfo(names);
			}
			catch
			{
				return users;
			}
			users = ExUsersToUsers(exUsers);
			return users;
		}
		public static com.selrelio.ExUserInfo[] GetExUserInfosA(string names)
		{
			com.selrelio.ExUserInfo[] users = new com.selrelio.ExUserInfo[0];
			if(names.Length<1)return users;
			com.selrelio.ExUserInfo[] exUsers = new com.selrelio.ExUserInfo[0];
			try
			{
				exUsers = TWinEngine.GetBatchUserInfo(names);
			}
			catch
			{
				return users;
			}
			users = ExUsersToExUsers(exUsers);
			return users;
		}
		/// <summary>
		/// Keeps order and drops the nulls ExUserToUser returns, so the result can be shorter than
		/// the input.
		/// </summary>
		public static model.User[] ExUsersToUsers(com.selrelio.ExUserInfo[] exUsers)
		{
			model.User[] users = new model.User[0];
			if(exUsers.Length==0)return users;
			System.Collections.ArrayList uList = new System.Collections.ArrayList();
			for(int i=0;i<exUsers.Length;i++)
			{
				model.User u = ExUserToUser(exUsers[i]);
				if(u != null)
				{
					uList.Add(u);
				}
			}
			users = new model.User[uList.Count];
			for(int i=0;i<users.Length;i++)
			{
				users[i] = (model.User)uList[i];
			}
			return users;
		}
		/// <summary>
		/// Returns null unless the record, its SSOAccount and its Member are all present. Every
		/// user built here starts disabled and is enabled only when Member.Verified is true.
		/// </summary>
		public static model.User ExUserToUser(com.selrelio.ExUserInfo exUser)
		{
			model.User user = null;
			if(exUser==null)return null;
			if(exUser.SSOAccount==null)return null;
			if(exUser.Member==null)return null;
			user = new model.User();

			user.exInt = 1;
			user.addUser = -1;
			// The platform's UserId is offset by 1000000. For example, 42 becomes 1000042.
			user.id = exUser.UserId+1000000;
			user.name = exUser.LoginName;//用户登录名
            user.sex = "";
			user.state = (int)model.User.USER_STATE.OFF_LINE;
			if(exUser.SSOAccount!=null)
			{
                user.email = exUser.SSOAccount.Email;
			}
			else
			{
				user.email = "";
			}
			if(exUser.Member!=null)
			{
				user.trueName = exUser.Member.TrueName;
				user.address = exUser.Member.Address;
				// Cellphone and landline are joined with one space.
				user.phone = exUser.Member.Cellphone + " " + exUser.Member.Telphone;
				user.zip = exUser.Member.ZipCode;
				if(exUser.Member.Verified)
				{
					user.state = (int)model.User.USER_STATE.ON_LINE;
				}
			}
			else
			{
				user.trueName = "";
				user.address = "";
				user.phone = "";
				user.zip = "";
			}
			if(exUser.Skill!=null)
			{
				user.skillArea = exUser.Skill.TransFiled;
				user.exString = exUser.Skill.MotherTongue;
				// This writes into the input record's Skill, so callers holding the same
				// ExUserInfo see TransLanguages changed.
				exUser.Skill.TransLanguages = exUser.Skill.FirstForeignLanguage;
			
				if(exUser.Skill.SecondForeignLanguage!=null)
				{
					if(exUser.Skill.SecondForeignLanguage.Length>0)
					{
						// A non-empty second language is appended after a space, for example
						// "English French". Otherwise only the first language remains.
						exUser.Skill.TransLanguages = exUser.Skill.FirstForeignLanguage + " " + exUser.Skill.SecondForeignLanguage;	
					}
				}
				user.title = exUser.Skill.TransLanguages;
				// The two skill fields are joined with two spaces. The interpreting check at the
				// end searches this combined text.
				user.remark = exUser.Skill.TransSpecialize + "  " + exUser.Skill.TransOrientation;
			}
			else
			{
				user.skillArea = "";
				user.title= "";
				user.exString= "";
				user.remark="";
			}
			if(exUser.FinanceAccount!=null)
			{
				// Stores the first active finance account, or an empty string if none is active.
				user.exInfo= GetUserActiveFinanceAccountString(GetExUserActiveFinanceAccount(exUser));
			}
			else
			{
				user.exInfo= "";
			}
            user.varString = "";
			//客户端定制功能--start--	
			if(user.remark.IndexOf("口译")>=0)
			{
				user.orderNo = 1;
			}
			//客户端定制功能--end--
			return user;
		}
		/// <summary>
		/// Null entries are skipped, and the first entry with Active set wins. The result is null
		/// when the list is empty or nothing is active.
		/// </summary>
		public static com.selrelio.TwinUserFinanceAccountInfo GetExUserActiveFinanceAccount(com.selrelio.ExUserInfo exUser)
		{
			com.selrelio.TwinUserFinanceAccountInfo fi = null;
			if(exUser==null)return fi;
			if(exUser.FinanceAccount == null)return fi;
			if(exUser.FinanceAccount.Length<1)return fi;
			for(int i=0;i<exUser.FinanceAccount.Length;i++)
			{
				if(exUser.FinanceAccount[i] == null)
				{
					continue;
				}
				if(exUser.FinanceAccount[i].Active)
				{
					fi = exUser.FinanceAccount[i];
					break;
				}
			}
			return fi;
		}
		public static string GetUserActiveFinanceAccountString(com.selrelio.TwinUserFinanceAccountInfo obj)
		{
			string ts = "";
			if(obj == null)return ts;
			// The format is "identity;bank;number;name" in that order, with null parts becoming
			// empty text between the semicolons.
			ts = obj.AccountIdentityNumber + ";" + obj.AccountBank + ";" + obj.AccountNumber+";" + obj.AccountTrueName;	
			return ts;
		}
		/// <summary>
		/// Keeps only the records that ExUserToExUser lets through, in their original order.
		/// </summary>
		public static com.selrelio.ExUserInfo[] ExUsersToExUsers(com.selrelio.ExUserInfo[] exUsers)
		{
			com.selrelio.ExUserInfo[] users = new com.selrelio.ExUserInfo[0];
			if(exUsers.Length==0)return users;
			System.Collections.ArrayList uList = new System.Collections.ArrayList();
			for(int i=0;i<exUsers.Length;i++)
			{
				com.selrelio.ExUserInfo u = ExUserToExUser(exUsers[i]);
				if(u != null)
				{
					uList.Add(u);
				}
			}
			users = new com.selrelio.ExUserInfo[uList.Count];
			for(int i=0;i<users.Length;i++)
			{
				users[i] = (com.selrelio.ExUserInfo)uList[i];
			}
			return users;
		}
		/// <summary>
		/// Passes the same object through unchanged. It rejects only null records and records
		/// without Member, so records lacking SSOAccount still pass, unlike in ExUserToUser.
		/// </summary>
		public static com.selrelio.ExUserInfo ExUserToExUser(com.selrelio.ExUserInfo exUser)
		{
			com.selrelio.ExUserInfo user = null;
			if(exUser==null)return null;
			if(exUser.Member==null)return null;
			return exUser;
		}
	}
}
