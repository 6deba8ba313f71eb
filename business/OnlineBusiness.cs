/*
 * Tracks which users are online on three channels chosen by an integer (0, 1, 2), and which client
 * IP maps to which user name, all in static synchronized collections shared by every caller. Login
 * and Bump stamp a user id with Environment.TickCount and add the user's lower-cased name to that
 * channel's name list, rebuilding a cached comma-joined name string whenever the list changes;
 * Logout removes both. A System.Timers.Timer, wired by InitCheckUserTimer and started by
 * StartCheckOnlineUser, sweeps out ids whose stamp is too old and can write hourly online-history
 * rows. Login and Logout also write a daily login-log row per name and set its exit time. The
 * query methods return each channel's ids, users or names, mostly as comma-joined strings.
 */
using System;
using System.Collections;
using WelteTia;
using model;
namespace business
{
	public class OnlineBusiness
	{
		/// <summary>
		/// Channel 0 map. The key is the user id as a string and the value is the boxed long
		/// TickCount of the last Login or Bump. The sweeps unbox it with (long), so stored values
		/// must stay long. A channel 1 Login also adds ids here.
		/// </summary>
		private static Hashtable OnlineList=Hashtable.Synchronized(new Hashtable());
		/// <summary>
		/// Staleness limit in milliseconds, compared against TickCount differences. 300000 ms is
		/// five minutes for channels 0 and 1. The Web sweep allows four times this: 1,200,000 ms,
		/// or twenty minutes.
		/// </summary>
		private static long MaxOfflineInterval=300000;
		/// <summary>
		/// Starts with Global.CheckOnlineUserInterval. InitCheckUserTimer can replace the interval
		/// and attaches the handler, and nothing fires until StartCheckOnlineUser. Elapsed runs on
		/// a thread-pool thread, so sweeps run alongside Login, Bump and Logout, which is why every
		/// collection here is a synchronized wrapper.
		/// </summary>
		private static System.Timers.Timer CheckTimer=new System.Timers.Timer(Global.CheckOnlineUserInterval);
		/// <summary>
		/// Upserts ip to userName in ClientOnlineList, so a later login from the same IP replaces
		/// the earlier name. Any exception, such as one from a null ip key, is swallowed.
		/// </summary>
		public static void AddClientLogin(string ip, string userName){
			try{
				string varKey=ip;
				string varValue=userName;
				if (!ClientOnlineList.ContainsKey(ip))
				{
					ClientOnlineList.Add(varKey,varValue);
				}
				else
				{
					ClientOnlineList[varKey]=varValue;
				}
				
			}
			catch{
			}
		}
		/// <summary>
		/// Removes the entry by IP alone; userName is never consulted, and an IP that is not
		/// present changes nothing.
		/// </summary>
		public static void DeleteClientLogin(string ip, string userName){
			try{
				ClientOnlineList.Remove(ip);			
			}
			catch{
			}
		}

		public static string GetClientLoginName(string ip){
			string re="";
			try{
				// For an unknown IP the Hashtable indexer yields null and ToString throws; the
				// catch then leaves the result as the empty string.
				re=ClientOnlineList[ip].ToString();
			}
			catch{
			}
			return re;
		}
		///TQ 和Dispatch共用
		/// <summary>
		/// 上线
		/// </summary>
		public static int Login(int userId,int varInt,string varString,string checkString)
		{
			// Returns 1 on success. It returns -1 when CheckUser2 fails, when varInt is not 0, 1
			// or 2, when no name can be resolved, or when an exception escapes. The name comes
			// from the cached user, trimmed and lower-cased, or from varString exactly as given
			// when no user is cached.
			int result=-1;
			if (!UserBusiness.CheckUser2(userId,checkString))
			{
				return result;
			}
			try
			{
				result=-1;
				string varKey=userId.ToString();
				// TickCount is milliseconds as an int. It is widened to long here so the boxed
				// value matches the (long) unboxing in the sweeps.
				long varValue=System.Environment.TickCount;	
				
				if(varInt==0)
				{
					if(!OnlineList.ContainsKey(varKey))					
					{
						OnlineList.Add(varKey,varValue);
					}
					else
					{
						OnlineList[varKey]=varValue;
					}
					model.User varUser=UserBusiness.GetUserByIdFromCatch(userId);
					string userName="";
						if (varUser == null)
						{
							userName=varString;
						}
						else
						{
							userName=varUser.name.Trim().ToLower();
						}
					
					// An empty name returns -1, but the id stamp written above stays in the map,
					// so only the sweep later removes it.
					if(userName.Length<=0)
					{
						return result;
					}
					// Each name is kept once. The cached string is rebuilt only when a new name is
					// added, so repeated logins of a listed name skip the rebuild.
					if(!OnlineUserNameList.Contains(userName))
					{
						OnlineUserNameList.Add(userName);
						OnlineUserNames=getAllOnlineUserNamesFromNameList(userId,checkString);
					}
						
					#region 登录日志
					try
					{
						// Formatting as yyyyMMdd and parsing gives an eight-digit integer day key,
						// which the condition compares with logdate.
						int logDate=int.Parse(DateTime .Now.ToString("yyyyMMdd"));

						int logHour=DateTime .Now.Hour;
						string wheString="";
						model.LoginLog varLoginLog=new model.LoginLog();
						string loginName=userName;
						// Single quotes in the name are doubled so the name fits inside the quoted
						// literal of the condition string.
						wheString=string.Format("logdate={0} and username='{1}'",logDate,loginName.Replace("'","''"));

						// The condition does not filter by types, so once a row exists for this
						// name and day, a later login on any channel adds nothing. The types field
						// records the channel that logged first, 0 here.
						if(LoginLogBusiness.getLoginLogCountByCondition(wheString)<=0)
						{
							varLoginLog.userName =loginName; 
							varLoginLog.logDate =logDate; 
							varLoginLog.types=0; 
							LoginLogBusiness.addLoginLog(0, varLoginLog, ""); 
						}
					}
					catch(Exception e)
					{
					}
							
					#endregion						
						
					result=1;
				}
				else
					if(varInt==1)
				{
					// Channel 1 keeps its own id map and name list with the same upsert rule as
					// channel 0.
					if(!TQOnlineList.ContainsKey(varKey))					
					{
						TQOnlineList.Add(varKey,varValue);
					}
					else
					{
						TQOnlineList[varKey]=varValue;
					}
                    model.User varUser1 = UserBusiness.GetUserByIdFromCatch(userId);
					string username="";
						if (varUser1 == null)
						{
						username =varString;
						}
						else
						{
						username=varUser1.name.Trim().ToLower();
						}

					if(username.Length<=0)
					{
						return result;
					}
					if(!TQOnlineUserNameList.Contains(username))
					{
						TQOnlineUserNameList.Add(username);
						TQOnlineUserNames=getAllTQOnlineUserNamesFromNameList(userId,checkString);
					}
                    //TQ 和 Dispatch共用
                    #region 如果TQ系统未启，然后启了Dispatch
                    try
                    {
                        // A channel 1 login also marks the user online on channel 0. It adds the
                        // id and name only when missing, so an existing channel 0 stamp is not
                        // refreshed here. IsUserOnline and the channel 0 queries therefore include
                        // these users.
                        if (!OnlineList.ContainsKey(varKey))
                        {
                            OnlineList.Add(varKey, varValue);							
                        }
                        if (!OnlineUserNameList.Contains(username))
                        {
                            OnlineUserNameList.Add(username);
                            OnlineUserNames = getAllOnlineUserNamesFromNameList(userId, checkString);
                        }
                    }
                    catch
                    {
                    }
                    #endregion
					#region 登录日志
					try{
						int logDate=int.Parse(DateTime .Now.ToString("yyyyMMdd"));
						int logHour=DateTime .Now.Hour;
						string wheString="";
						model.LoginLog varLoginLog=new model.LoginLog();
						string loginName=username;
						wheString=string.Format("logdate={0} and username='{1}'",logDate,loginName.Replace("'","''"));
						if(LoginLogBusiness.getLoginLogCountByCondition(wheString)<=0)
						{
							varLoginLog.userName =loginName; 
							varLoginLog.logDate =logDate; 
							// Type 1 marks a row first created by a channel 1 login.
							varLoginLog.types=1; 
							LoginLogBusiness.addLoginLog(0, varLoginLog, ""); 
						}
					}
					catch(Exception e)
					{
					}
					#endregion		
					result=1;
				}
				else
					if(varInt==2)
				{
					// Channel 2 has its own map and name list. IsUserOnline ignores it, and its
					// entries expire only after the longer Web limit.
					if(!WebOnlineList.ContainsKey(varKey))					
					{
						WebOnlineList.Add(varKey,varValue);
					}
					else
					{
						WebOnlineList[varKey]=varValue;
					}
                    model.User varUser2 = UserBusiness.GetUserByIdFromCatch(userId);
					string webUserName="";
						if (varUser2 == null)
						{
						webUserName =varString;
						}
						else
						{
						webUserName=varUser2.name.Trim().ToLower();
						}
					
					if(webUserName.Length<=0)
					{
						return result;
					}					


					if(!WebOnlineUserNameList.Contains(webUserName))
					{
						WebOnlineUserNameList.Add(webUserName);
						WebOnlineUserNames=getAllWebOnlineUserNamesFromNameList(userId,checkString);
					}	
					#region 登录日志
					try
					{
						int logDate=int.Parse(DateTime .Now.ToString("yyyyMMdd"));
						int logHour=DateTime .Now.Hour;
						string wheString="";
						model.LoginLog varLoginLog=new model.LoginLog();
						string loginName=webUserName;
						wheString=string.Format("logdate={0} and username='{1}'",logDate,loginName.Replace("'","''"));
						if(LoginLogBusiness.getLoginLogCountByCondition(wheString)<=0)
						{
							varLoginLog.userName =loginName; 
							varLoginLog.logDate =logDate; 
							// Type 2 marks a row first created by a channel 2 login.
							varLoginLog.types=2; 
							LoginLogBusiness.addLoginLog(0, varLoginLog, ""); 
						}
					}
					catch(Exception e)
					{
					}
					#endregion					
					result=1;
				}
			}
			catch(Exception e)
			{
			}
			return result;
		}

		/// <summary>
		/// 更新在线时间
		/// </summary>
		public static int Bump(int userId,int varInt,string varString,string checkString)
		{
			// Refreshes the channel's stamp with the same checks, name resolution and return codes
			// as Login, but writes no login log. Because it upserts, a bump arriving after a sweep
			// removed the id puts the id and name back.
			int result=-1;
			if (!UserBusiness.CheckUser2(userId,checkString))
			{
				return result;
			}
			try
			{
				result=-1;
				string varKey=userId.ToString();
				// Same long widening as in Login, so the sweeps can unbox the stamp.
				long varValue=System.Environment.TickCount;		
				if(varInt==0)
				{
					if(!OnlineList.ContainsKey(varKey))					
					{
						OnlineList.Add(varKey,varValue);
					}
					else
					{
						OnlineList[varKey]=varValue;
					}
                    model.User varUser = UserBusiness.GetUserByIdFromCatch(userId);
					string userName="";
					if (varUser == null)
					{
						userName=varString;
					}
					else
					{
						userName=varUser.name.Trim().ToLower();
					}

					if(userName.Length<=0)
					{
						return result;
					}
					// Restores the name if a sweep removed it, and rebuilds the cached string only
					// in that case.
					if(!OnlineUserNameList.Contains(userName))
					{
						OnlineUserNameList.Add(userName);
						OnlineUserNames=getAllOnlineUserNamesFromNameList(userId,checkString);
					}
					#region 如果Dispatch系统未启，然后启了TQ
					try
					{
						if(!OnlineList.ContainsKey(varKey))					
						{
							OnlineList.Add(varKey,varValue);
						}
						else
						{
							OnlineList[varKey]=varValue;
						}
						if(!OnlineUserNameList.Contains(userName))
						{
							OnlineUserNameList.Add(userName);
							OnlineUserNames=getAllOnlineUserNamesFromNameList(userId,checkString);
						}
					}
					catch
					{
					}
					#endregion							
					result=1;
				}
				else
					if(varInt==1)
				{
					// Refreshes the channel 1 stamp. The channel 0 refresh that follows depends on
					// the id already being there, which Login arranges.
					if(!TQOnlineList.ContainsKey(varKey))					
					{
						TQOnlineList.Add(varKey,varValue);
					}
					else
					{
						TQOnlineList[varKey]=varValue;
					}
					// a TQ login is online for Dispatch too (Login): its bump keeps that entry fresh
					if(OnlineList.ContainsKey(varKey))
					{
						OnlineList[varKey]=varValue;
					}
                    model.User varUser1 = UserBusiness.GetUserByIdFromCatch(userId);
					string username="";
					if (varUser1 == null)
					{
						username =varString;
					}
					else
					{
						username=varUser1.name.Trim().ToLower();
					}

					if(username.Length<=0)
					{
						return result;
					}
					if(!TQOnlineUserNameList.Contains(username))
					{
						TQOnlineUserNameList.Add(username);
						TQOnlineUserNames=getAllTQOnlineUserNamesFromNameList(userId,checkString);
					}					
				
					result=1;
				}
				else
					if(varInt==2)
				{
					// Channel 2 bumps touch only the Web map and names, so they keep a user alive
					// under the twenty-minute Web limit.
					if(!WebOnlineList.ContainsKey(varKey))					
					{
						WebOnlineList.Add(varKey,varValue);
					}
					else
					{
						WebOnlineList[varKey]=varValue;
					}
                    model.User varUser2 = UserBusiness.GetUserByIdFromCatch(userId);
					string webUserName="";
					if (varUser2 == null)
					{
						webUserName =varString;
					}
					else
					{
						webUserName=varUser2.name.Trim().ToLower();
					}
					if(webUserName.Length<=0)
					{
						return result;
					}					


					if(!WebOnlineUserNameList.Contains(webUserName))
					{
						WebOnlineUserNameList.Add(webUserName);
						WebOnlineUserNames=getAllWebOnlineUserNamesFromNameList(userId,checkString);
					}					
				
					result=1;
				}
			}
			catch(Exception e)
			{
			}
			return result;
		}

		/// <summary>
		/// 下线
		/// </summary>
		public static int Logout(int userId,int varInt,string varString,string checkString)
		{
			// Removes the id from the channel's map and the name from its name list, rebuilding
			// the cached string, then stamps exitDate on the first login row for this name and
			// day. Returns 1, or -1 on the same failures as Login. A channel 1 logout leaves the
			// channel 0 entry added at login, which then ages out through the sweep.
			int result=-1;
			if (!UserBusiness.CheckUser2(userId,checkString))
			{
				return result;
			}
			try
			{
				result=-1;
				string varKey=userId.ToString();
				if(varInt==0)
				{
					if(OnlineList.ContainsKey(varKey))
					{
						OnlineList.Remove(varKey);
					}
                    model.User varUser = UserBusiness.GetUserByIdFromCatch(userId);
					string userName="";
					if (varUser == null)
					{
						userName =varString;
					}
					else
					{
						userName=varUser.name.Trim().ToLower();
					}

					if(userName.Length<=0)
					{
						return result;
					}
					// Removing a name that was never added is skipped, so the cached string is
					// rebuilt only when the list really changed.
					if(OnlineUserNameList.Contains(userName))
					{
						OnlineUserNameList.Remove(userName);
						OnlineUserNames=getAllOnlineUserNamesFromNameList(userId,checkString);
					}
					#region 登录日志
					try
					{
						int logDate=int.Parse(DateTime .Now.ToString("yyyyMMdd"));
						int logHour=DateTime .Now.Hour;
						string wheString="";
						string loginName=userName;
						wheString=string.Format("logdate={0} and username='{1}'",logDate,loginName.Replace("'","''"));
						// The lookup uses the same day-and-name key as Login. If the matching
						// login row belongs to an earlier day, nothing is found and no exit time
						// is written.
						model.LoginLog[] varLoginLog=LoginLogBusiness.getLoginLogByCondition(wheString);
						if(varLoginLog.Length>0)
						{
							varLoginLog[0].userName=loginName; 
							// Each later logout the same day overwrites exitDate, so the row ends
							// up holding the last exit time.
							varLoginLog[0].exitDate=DateTime .Now.ToString(Global.DateTimeFormat); 
							LoginLogBusiness.modifyLoginLog(0, varLoginLog[0], ""); 
						}
					}
					catch(Exception e)
					{
					}
					#endregion		
					result=1;
				}
				else
					if(varInt==1)
				{
					// Only the channel 1 map and names are cleared; channel 0 entries for this
					// user stay.
					if(TQOnlineList.ContainsKey(varKey))
					{
						TQOnlineList.Remove(varKey);
					}
                    model.User varUser1 = UserBusiness.GetUserByIdFromCatch(userId);
					string userName="";
					if (varUser1 == null)
					{
						userName =varString;
					}
					else
					{
                        userName = varUser1.name.Trim().ToLower();
					}

					if(userName.Length<=0)
					{
						return result;
					}
					if(TQOnlineUserNameList.Contains(userName))
					{
						TQOnlineUserNameList.Remove(userName);
						TQOnlineUserNames=getAllTQOnlineUserNamesFromNameList(userId,checkString);
					}
					#region 登录日志
					try
					{
						int logDate=int.Parse(DateTime .Now.ToString("yyyyMMdd"));
						int logHour=DateTime .Now.Hour;
						string wheString="";
						string loginName=userName;
						wheString=string.Format("logdate={0} and username='{1}'",logDate,loginName.Replace("'","''"));
						model.LoginLog[] varLoginLog=LoginLogBusiness.getLoginLogByCondition(wheString);
						if(varLoginLog.Length>0)
						{
							varLoginLog[0].userName=loginName; 
							varLoginLog[0].exitDate=DateTime .Now.ToString(Global.DateTimeFormat); 
							LoginLogBusiness.modifyLoginLog(0, varLoginLog[0], ""); 
						}
					}
					catch(Exception e)
					{
					}
					#endregion		
					result=1;
				}
				else
					if(varInt==2)
				{
					// Only the Web map and names are cleared; the other channels are untouched.
					if(WebOnlineList.ContainsKey(varKey))
					{
						WebOnlineList.Remove(varKey);
					}
                    model.User varUser2 = UserBusiness.GetUserByIdFromCatch(userId);
					string userName="";
					if (varUser2 == null)
					{
						userName =varString;
					}
					else
					{
						userName=varUser2.name.Trim().ToLower();
					}

					if(userName.Length<=0)
					{
						return result;
					}
					if(WebOnlineUserNameList.Contains(userName))
					{
						WebOnlineUserNameList.Remove(userName);
						WebOnlineUserNames=getAllWebOnlineUserNamesFromNameList(userId,checkString);
					}
					#region 登录日志
					try
					{
						int logDate=int.Parse(DateTime .Now.ToString("yyyyMMdd"));
						int logHour=DateTime .Now.Hour;
						string wheString="";
						string loginName=userName;
						wheString=string.Format("logdate={0} and username='{1}'",logDate,loginName.Replace("'","''"));
						model.LoginLog[] varLoginLog=LoginLogBusiness.getLoginLogByCondition(wheString);
						if(varLoginLog.Length>0)
						{
							varLoginLog[0].userName=loginName; 
							varLoginLog[0].exitDate=DateTime .Now.ToString(Global.DateTimeFormat); 
							LoginLogBusiness.modifyLoginLog(0, varLoginLog[0], ""); 
						}
					}
					catch(Exception e)
					{
					}
					#endregion		
					result=1;
				}
			}
			catch(Exception e)
			{
			}
			return result;
		}

		/// <summary>
		/// Returns the cached User for each id in the channel 0 map and skips ids with no cached
		/// user. A failed readiness or user check, an empty map, or any exception gives an empty
		/// array. The order follows Hashtable enumeration, not login order.
		/// </summary>
		public static model.User[] getAllOnlineUsers(int userId,string checkString)
		{
			if (!WelteTia.Share.IsServiceReady())
			{
				return new User[0];
			}
			if (!UserBusiness.CheckUser2(userId,checkString))
			{
				return new User[0];
			}
			if(OnlineList.Count<1)
			{
				return new User[0];
			}
			try
			{
				ArrayList userList=new ArrayList();
				int key;
				model.User varUser=null;
				IDictionaryEnumerator s=OnlineList.GetEnumerator();
				s.Reset();
				while(s.MoveNext())
				{
					// Keys were written with userId.ToString(), so int.Parse turns them back into
					// the same ids.
					key=int.Parse((string)s.Key);
					varUser=UserBusiness.GetUserByIdFromCatch(key);
					if(varUser!=null)
					{
						userList.Add(varUser);
					}
				}
				model.User[] varUsers=new User[userList.Count];
				for(int i=0;i<userList.Count;i++)
				{
					varUsers[i]=((model.User)(userList[i]));
				}
				return varUsers;
			}
			catch(Exception e)
			{
			}
			return new User[0]; 
		}

		/// <summary>
		/// Joins the channel 0 id keys with commas; for example, keys "7" and "12" give "7,12" or
		/// "12,7", depending on hash order. It returns "" when the service is not ready or the map
		/// is empty.
		/// </summary>
		public static string getAllOnlineUserIds(int userId,string checkString)
		{
			if (!WelteTia.Share.IsServiceReady())
			{
				return "";
			}
			string re="";
			if(OnlineList.Count<1)
			{
				return "";
			}			
			try
			{
				string key,tempString;
				IDictionaryEnumerator s=OnlineList.GetEnumerator();
				s.Reset();
				tempString="";
				while(s.MoveNext())
				{
					key=(string)s.Key;
					if(key.Length>0)
					{
						tempString+=key+",";
					}
				}
				// TrimEnd drops the comma left after the last key, so "7,12," becomes "7,12".
				tempString=tempString.TrimEnd(new char[]{','});
				re=tempString;
			}
			catch(Exception e)
			{
			}
			return re; 
		}

		/// <summary>
		/// Unlike the name-list variant, this reads each name live from the user cache as stored,
		/// not trimmed or lower-cased, and leaves out ids with no cached user.
		/// </summary>
		public static string getAllOnlineUserNames(int userId,string checkString)
		{
			if (!WelteTia.Share.IsServiceReady())
			{
				return "";
			}
			string re="";
			if(OnlineList.Count<1)
			{
				return "";
			}			
			try
			{
				string key,userName,tempString;
				model.User varUser=null;
				IDictionaryEnumerator s=OnlineList.GetEnumerator();
				s.Reset();
				tempString="";
				while(s.MoveNext())
				{
					key=(string)s.Key;
					varUser=UserBusiness.GetUserByIdFromCatch(int.Parse(key));
					if(varUser!=null)
					{
						userName=varUser.name; 
						if(userName.Length>0)
						{
							tempString+=userName+",";
						}
					}
				}
				tempString=tempString.TrimEnd(new char[]{','});
				re=tempString;
			}
			catch(Exception e)
			{
			}
			return re; 
		}

		/// <summary>
		/// Joins the names kept by Login and Bump in insertion order, e.g. ["ann","bo"] gives
		/// "ann,bo". The result is what gets stored as the cached OnlineUserNames after each
		/// change.
		/// </summary>
		public static string getAllOnlineUserNamesFromNameList(int userId,string checkString)
		{
			if (!WelteTia.Share.IsServiceReady())
			{
				return "";
			}
			string re="";
			if(OnlineUserNameList.Count<1)
			{
				return "";
			}			
			try
			{
				string userName="";
                System.Text.StringBuilder tempString = new System.Text.StringBuilder();
				for(int i=0;i<OnlineUserNameList.Count;i++)
				{
					userName=(string)OnlineUserNameList[i]; 
					if(userName.Length>0)
					{
                        tempString.Append(userName).Append(",");
					}
				}
                string tempStringvaluned = tempString.ToString().TrimEnd(new char[] { ',' });
				re=tempStringvaluned;
			}
			catch(Exception e)
			{
			}
			return re; 
		}

		/// <summary>
		/// Returns the string last built from the channel 0 name list without walking the list, so
		/// it reflects that list as of its last add or remove.
		/// </summary>
		public static string getAllOnlineUserNamesFromCatch(int userId,string checkString)
		{
			if (!WelteTia.Share.IsServiceReady())
			{
				return "";
			}
			string re="";
			re=OnlineUserNames;
			return re; 
		}

		public static int getMaxOnlineUserNumber(int userId,string checkString)
		{
			// Both arguments are ignored; the value comes straight from
			// Global.MaxOnlineUserNumber.
			int re= Global.MaxOnlineUserNumber;
			return re; 
		}
 		//TQ 	 

		public static model.User[] getAllTQOnlineUsers(int userId,string checkString)
		{
			// Same steps and empty-array fallbacks as getAllOnlineUsers, applied to the channel 1
			// map.
			if (!WelteTia.Share.IsServiceReady())
			{
				return new User[0];
			}
			if (!UserBusiness.CheckUser2(userId,checkString))
			{
				return new User[0];
			}
			if(TQOnlineList.Count<1)
			{
				return new User[0];
			}
			try
			{
				ArrayList userList=new ArrayList();
				int key;
				model.User varUser=null;
				IDictionaryEnumerator s=TQOnlineList.GetEnumerator();
				s.Reset();
				while(s.MoveNext())
				{
					key=int.Parse((string)s.Key);
					varUser=UserBusiness.GetUserByIdFromCatch(key);
					if(varUser!=null)
					{
						userList.Add(varUser);
					}
				}
				model.User[] varUsers=new User[userList.Count];
				for(int i=0;i<userList.Count;i++)
				{
					varUsers[i]=((model.User)(userList[i]));
				}
				return varUsers;
			}
			catch(Exception e)
			{
			}
			return new User[0]; 
		}

		/// <summary>
		/// Comma-joined channel 1 id keys, built and trimmed the same way as the channel 0 version.
		/// </summary>
		public static string getAllTQOnlineUserIds(int userId,string checkString)
		{
			if (!WelteTia.Share.IsServiceReady())
			{
				return "";
			}
			string re="";
			if(TQOnlineList.Count<1)
			{
				return "";
			}			
			try
			{
				string key,tempString;
				IDictionaryEnumerator s=TQOnlineList.GetEnumerator();
				s.Reset();
				tempString="";
				while(s.MoveNext())
				{
					key=(string)s.Key;
					if(key.Length>0)
					{
						tempString+=key+",";
					}
				}
				tempString=tempString.TrimEnd(new char[]{','});
				re=tempString;
			}
			catch(Exception e)
			{
			}
			return re; 
		}

		/// <summary>
		/// Names read live from the user cache for each channel 1 id, as stored, skipping ids with
		/// no cached user.
		/// </summary>
		public static string getAllTQOnlineUserNames(int userId,string checkString)
		{
			if (!WelteTia.Share.IsServiceReady())
			{
				return "";
			}
			string re="";
			if(TQOnlineList.Count<1)
			{
				return "";
			}			
			try
			{
				string key,userName,tempString;
				model.User varUser=null;
				IDictionaryEnumerator s=TQOnlineList.GetEnumerator();
				s.Reset();
				tempString="";
				while(s.MoveNext())
				{
					key=(string)s.Key;
					varUser=UserBusiness.GetUserByIdFromCatch(int.Parse(key));
					if(varUser!=null)
					{
						userName=varUser.name; 
						if(userName.Length>0)
						{
							tempString+=userName+",";
						}
					}
				}
				tempString=tempString.TrimEnd(new char[]{','});
				re=tempString;
			}
			catch(Exception e)
			{
			}
			return re; 
		}

		/// <summary>
		/// Joins the channel 1 name list in insertion order; this is what the cached
		/// TQOnlineUserNames holds.
		/// </summary>
		public static string getAllTQOnlineUserNamesFromNameList(int userId,string checkString)
		{
			if (!WelteTia.Share.IsServiceReady())
			{
				return "";
			}
			string re="";
			if(TQOnlineUserNameList.Count<1)
			{
				return "";
			}			
			try
			{
				string userName="",tempString="";
				for(int i=0;i<TQOnlineUserNameList.Count;i++)
				{
					userName=(string)TQOnlineUserNameList[i]; 
					if(userName.Length>0)
					{
						tempString+=userName+",";
					}
				}
				tempString=tempString.TrimEnd(new char[]{','});
				re=tempString;
			}
			catch(Exception e)
			{
			}
			return re; 
		}

		/// <summary>
		/// Returns the cached channel 1 string without walking the name list.
		/// </summary>
		public static string getAllTQOnlineUserNamesFromCatch(int userId,string checkString)
		{
			if (!WelteTia.Share.IsServiceReady())
			{
				return "";
			}
			string re="";
			re=TQOnlineUserNames;
			return re; 
		}

		//search 

		public static model.User[] getAllWebOnlineUsers(int userId,string checkString)
		{	
			// Same steps and empty-array fallbacks as getAllOnlineUsers, applied to the Web map.
			if (!WelteTia.Share.IsServiceReady())
			{
				return new User[0];
			}
			if (!UserBusiness.CheckUser2(userId,checkString))
			{
				return new User[0];
			}
			if(WebOnlineList.Count<1)
			{
				return new User[0];
			}
			try
			{
				ArrayList userList=new ArrayList();
				int key;
				model.User varUser=null;
				IDictionaryEnumerator s=WebOnlineList.GetEnumerator();
				s.Reset();
				while(s.MoveNext())
				{
					key=int.Parse((string)s.Key);
					varUser=UserBusiness.GetUserByIdFromCatch(key);
					if(varUser!=null)
					{
						userList.Add(varUser);
					}
				}
				model.User[] varUsers=new User[userList.Count];
				for(int i=0;i<userList.Count;i++)
				{
					varUsers[i]=((model.User)(userList[i]));
				}
				return varUsers;
			}
			catch(Exception e)
			{
			}
			return new User[0]; 
		
		}

		/// <summary>
		/// Comma-joined Web id keys, trimmed of the trailing comma.
		/// </summary>
		public static string getAllWebOnlineUserIds(int userId,string checkString)
		{
			if (!WelteTia.Share.IsServiceReady())
			{
				return "";
			}
			string re="";
			if(WebOnlineList.Count<1)
			{
				return "";
			}			
			try
			{
				string key,tempString;
				IDictionaryEnumerator s=WebOnlineList.GetEnumerator();
				s.Reset();
				tempString="";
				while(s.MoveNext())
				{
					key=(string)s.Key;
					if(key.Length>0)
					{
						tempString+=key+",";
					}
				}
				tempString=tempString.TrimEnd(new char[]{','});
				re=tempString;
			}
			catch(Exception e)
			{
			}
			return re; 
		}

		/// <summary>
		/// Names read live from the user cache for each Web id, skipping ids with no cached user.
		/// </summary>
		public static string getAllWebOnlineUserNames(int userId,string checkString)
		{
			if (!WelteTia.Share.IsServiceReady())
			{
				return "";
			}
			string re="";
			if(WebOnlineList.Count<1)
			{
				return "";
			}			
			try
			{
				string key,userName,tempString;
				model.User varUser=null;
				IDictionaryEnumerator s=WebOnlineList.GetEnumerator();
				s.Reset();
				tempString="";
				while(s.MoveNext())
				{
					key=(string)s.Key;
					varUser=UserBusiness.GetUserByIdFromCatch(int.Parse(key));
					if(varUser!=null)
					{
						userName=varUser.name; 
						if(userName.Length>0)
						{
							tempString+=userName+",";
						}
					}
				}
				tempString=tempString.TrimEnd(new char[]{','});
				re=tempString;
			}
			catch(Exception e)
			{
			}
			return re; 
		}

		/// <summary>
		/// Joins the Web name list in insertion order; this is what the cached WebOnlineUserNames
		/// holds.
		/// </summary>
		public static string getAllWebOnlineUserNamesFromNameList(int userId,string checkString)
		{
			if (!WelteTia.Share.IsServiceReady())
			{
				return "";
			}
			string re="";
			if(WebOnlineUserNameList.Count<1)
			{
				return "";
			}			
			try
			{
				string userName="",tempString="";
				for(int i=0;i<WebOnlineUserNameList.Count;i++)
				{
					userName=(string)WebOnlineUserNameList[i]; 
					if(userName.Length>0)
					{
						tempString+=userName+",";
					}
				}
				tempString=tempString.TrimEnd(new char[]{','});
				re=tempString;
			}
			catch(Exception e)
			{
			}
			return re; 
		}

		/// <summary>
		/// Returns the cached Web string without walking the name list.
		/// </summary>
		public static string getAllWebOnlineUserNamesFromCatch(int userId,string checkString)
		{
			if (!WelteTia.Share.IsServiceReady())
			{
				return "";
			}
			string re="";
			re=WebOnlineUserNames;
			return re; 
		}


		/// <summary>
		/// Reads TickCount once, then removes every id whose stamp is older than
		/// MaxOfflineInterval, along with its cached user's lower-cased name, and rebuilds the
		/// cached string. For example, a stamp of 1,000,000 at a now of 1,350,000 gives a gap of
		/// 350,000 &gt; 300,000, so the id is dropped; at 1,250,000 the gap of 250,000 keeps it.
		/// </summary>
		public static void CheckOnlineUser()
		{			
			if(OnlineList.Count<1)
			{
				return ;
			}
			try
			{				
				long t_tickCount=System.Environment.TickCount;
				string key;
				long varValue;
				long tickCount=0;
				// Enumerates a clone, so removing entries from the live table does not invalidate
				// the enumerator.
				IDictionaryEnumerator s=((Hashtable)OnlineList.Clone()).GetEnumerator();
				s.Reset();
				while(s.MoveNext())
				{
					key=(string)s.Key;
					varValue=(long)s.Value;
					tickCount=t_tickCount-varValue;
					if(tickCount>MaxOfflineInterval)
					{
						OnlineList.Remove(s.Key);
						model.User varUser=UserBusiness.GetUserByIdFromCatch(int.Parse(key));
						if (varUser == null)
						{
							// A stale id with no cached user ends the whole sweep; any remaining
							// stale ids wait for the next tick.
							return;
						}
						string userName=varUser.name.Trim().ToLower();
						if(OnlineUserNameList.Contains(userName))
						{
							OnlineUserNameList.Remove(userName);
							// Passing 0 and "" works because the name-list builder checks only
							// service readiness, not the user.
							OnlineUserNames=getAllOnlineUserNamesFromNameList(0,"");
						}
					}
				}				
			}
			catch(Exception e)
			{
			}
		}

		/// <summary>
		/// Same rule and five-minute limit for channel 1. It never touches the channel 0 entries
		/// that a channel 1 login added; those expire in CheckOnlineUser.
		/// </summary>
		public static void CheckTQOnlineUser()
		{			
			if(TQOnlineList.Count<1)
			{
				return ;
			}
			try
			{				
				long t_tickCount=System.Environment.TickCount;
				string key;
				long varValue;
				long tickCount=0;
				IDictionaryEnumerator s=((Hashtable)TQOnlineList.Clone()).GetEnumerator();
				s.Reset();
				while(s.MoveNext())
				{
					key=(string)s.Key;
					varValue=(long)s.Value;
					tickCount=t_tickCount-varValue;
					if(tickCount>MaxOfflineInterval)
					{
						TQOnlineList.Remove(s.Key);
						model.User varUser=UserBusiness.GetUserByIdFromCatch(int.Parse(key));
						if (varUser == null)
						{
							return;
						}
						string userName=varUser.name.Trim().ToLower();
						if(TQOnlineUserNameList.Contains(userName))
						{
							TQOnlineUserNameList.Remove(userName);
							TQOnlineUserNames=getAllTQOnlineUserNamesFromNameList(0,"");
						}
						
					}
				}				
			}
			catch(Exception e)
			{
			}
		}
		public static void CheckWebOnlineUser()
		{			
			if(WebOnlineList.Count<1)
			{
				return ;
			}
			try
			{				
				long t_tickCount=System.Environment.TickCount;
				string key;
				long varValue;
				long tickCount=0;
				IDictionaryEnumerator s=((Hashtable)WebOnlineList.Clone()).GetEnumerator();
				s.Reset();
				while(s.MoveNext())
				{
					key=(string)s.Key;
					varValue=(long)s.Value;
					tickCount=t_tickCount-varValue;
					// The Web limit is four times larger. For example, a 900,000 ms gap survives
					// here but would expire an id on channel 0 or 1.
					if(tickCount>MaxOfflineInterval*4)
					{
						WebOnlineList.Remove(s.Key);
						model.User varUser=UserBusiness.GetUserByIdFromCatch(int.Parse(key));
						if (varUser == null)
						{
							return;
						}
						string userName=varUser.name.Trim().ToLower();
						if(WebOnlineUserNameList.Contains(userName))
						{
							WebOnlineUserNameList.Remove(userName);
							WebOnlineUserNames=getAllWebOnlineUserNamesFromNameList(0,"");
						}
						
					}
				}				
			}
			catch(Exception e)
			{
			}
		}		
		#region 在线用户
		
		/// <summary>
		/// Lower-cased channel 0 names, one entry each, in insertion order. It is the source for
		/// OnlineUserNames and IsUserOnline. Because it is kept apart from OnlineList, two ids that
		/// resolve to the same name share one entry.
		/// </summary>
		private static ArrayList OnlineUserNameList=ArrayList.Synchronized(new ArrayList());
		/// <summary>
		/// Comma-joined copy of OnlineUserNameList, rebuilt after each change and returned as-is by
		/// getAllOnlineUserNamesFromCatch.
		/// </summary>
		private static string OnlineUserNames="";
		private static ArrayList WebOnlineUserNameList=ArrayList.Synchronized(new ArrayList());
		/// <summary>
		/// Channel 2 map: string user id to the long TickCount of the last Web Login or Bump.
		/// </summary>
		private static Hashtable WebOnlineList=Hashtable.Synchronized(new Hashtable());
		private static string WebOnlineUserNames="";
		// TQ	 
		private static Hashtable TQOnlineList=Hashtable.Synchronized(new Hashtable());
		/// <summary>
		/// Lower-cased channel 1 names, one entry each, in insertion order.
		/// </summary>
		private static ArrayList TQOnlineUserNameList=ArrayList.Synchronized(new ArrayList());
		private static string TQOnlineUserNames="";
		/// <summary>
		/// IP to user name, changed only by the client login methods and never swept.
		/// </summary>
		private static Hashtable ClientOnlineList=Hashtable.Synchronized(new Hashtable());

		
		/// <summary>
		/// Each tick sweeps channels 0, 1 and 2 in that order. Then, when
		/// Global.IsRecordOnlineUserHistory is set, it writes at most one online-log row per name
		/// for the current date and hour.
		/// </summary>
		private static void CheckTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			CheckOnlineUser();
			CheckTQOnlineUser();
			CheckWebOnlineUser();		
			if(Global.IsRecordOnlineUserHistory)
			{
				#region 在线日志
				int logDate=int.Parse(DateTime .Now.ToString("yyyyMMdd"));
				// logTime is the hour, 0 to 23, so repeated ticks within the same hour find the
				// existing row and add nothing.
				int logTime=DateTime .Now.Hour;
				string wheString="";
				model.OnlineLog varOnlineLog=new model.OnlineLog();
				try
				{
					
					// Nothing is recorded when the channel 0 and Web name lists are both empty.
					// Channel 1 names are never recorded here.
					if(OnlineUserNameList.Count<1 && WebOnlineUserNameList.Count<1)
					{
						return;
					}
					string onlineName="";
					for(int i=0;i<OnlineUserNameList.Count;i++)
					{
						onlineName=(string)OnlineUserNameList[i];
						if(onlineName.Length>0)
						{
							wheString=string.Format("onlinedate={0} and onlinetime={1} and username='{2}'",logDate,logTime,onlineName.Replace("'","''"));
							if(OnlineLogBusiness.getOnlineLogCountByCondition(wheString)<=0)
							{
								varOnlineLog.userName =onlineName; 
								varOnlineLog.onlineDate =logDate; 
								varOnlineLog.onlineTime =logTime; 
								// Type 0 marks a row for a channel 0 name.
								varOnlineLog.onlineTypes=0; 
								varOnlineLog.onlineValue =1; 
								OnlineLogBusiness.addOnlineLog(0, varOnlineLog, ""); 
							}
						}
					}
				}
				catch(Exception e1)
				{
				}
				try
				{
					// This return only skips the Web pass; the channel 0 rows are already written
					// by this point.
					if(WebOnlineUserNameList.Count<1)
					{
						return;
					}
					string onlineName="";
					for(int i=0;i<WebOnlineUserNameList.Count;i++)
					{
						onlineName=(string)WebOnlineUserNameList[i];
						// Web names already in the channel 0 list are skipped, so a user on both
						// channels gets one type 0 row per hour rather than two.
						if(onlineName.Length>0 && !OnlineUserNameList.Contains(onlineName))
						{
							wheString=string.Format("onlinedate={0} and onlinetime={1} and username='{2}'",logDate,logTime,onlineName.Replace("'","''"));
							if(OnlineLogBusiness.getOnlineLogCountByCondition(wheString)<=0)
							{
								varOnlineLog.userName =onlineName; 
								varOnlineLog.onlineDate =logDate; 
								varOnlineLog.onlineTime =logTime; 
								varOnlineLog.onlineTypes=2; 
								varOnlineLog.onlineValue =1; 
								OnlineLogBusiness.addOnlineLog(0, varOnlineLog, ""); 
							}
						}
					}
				}
				catch(Exception e1)
				{
				}
				#endregion
			}
		}
		///取在线用户
		public static bool IsUserOnline(string userName)
		{
			// True when the trimmed, lower-cased name is in the channel 0 or channel 1 name list;
			// Web names are not checked. Null, blank or whitespace names, or two empty lists, give
			// false.
			if(OnlineUserNameList.Count<1 & TQOnlineUserNameList.Count<1)
			{
				return false;		
			}
			if(userName==null)
			{
				return false;
			}
			userName=userName.Trim().ToLower();
			if(userName.Length<1)
			{
				return false;
			}
			bool result=false;

			bool varOne=OnlineUserNameList.Contains(userName);
			bool varTwo=TQOnlineUserNameList.Contains(userName);
			result=varOne|varTwo;
			return result;
		}		
		#endregion
		public static void InitCheckUserTimer(double interval)
		{
			try
			{
				// The interval is in milliseconds. Each call adds another Elapsed subscription, so
				// call this once before StartCheckOnlineUser to keep one sweep per tick.
				CheckTimer.Interval=interval;
				CheckTimer.Elapsed+=new System.Timers.ElapsedEventHandler(CheckTimer_Elapsed);
			}
			catch
			{
			}
		}

		public static void StartCheckOnlineUser()
		{
			try
			{
				// Starts the ticks that call CheckTimer_Elapsed; any exception is swallowed.
				CheckTimer.Start();
			}
			catch
			{
			}
		}

		public static void StopCheckOnlineUser()
		{
			try
			{
				// Stops further ticks; a tick already running on a pool thread can still finish.
				CheckTimer.Stop();				
			}
			catch
			{
			}
		}

		public static void DesposeCheckUserTimer()
		{
			try
			{
				// A new delegate for the same static method equals the one added in
				// InitCheckUserTimer, so this removes that subscription before the timer is
				// stopped.
				CheckTimer.Elapsed-=new System.Timers.ElapsedEventHandler(CheckTimer_Elapsed);
			}
			catch
			{
			}
			StopCheckOnlineUser();
		}

	}
}
