/*
 * Reads and writes per-user instant messaging permissions, stored as key/value settings through
 * SettingBusiness and keyed by the trimmed user string plus a fixed suffix. Setters map a bool to
 * "1" or "0", or store a caller-given string, and return false when the write throws. Getters read
 * the setting and fall back to a default when it is empty or the read throws. When
 * WelteTia.Global.VerCode equals "JY" and no key is stored yet, the IM-with-everyone and
 * allowed-contact getters derive an answer from the user record instead, looked up in the user
 * cache by numeric id or by name.
 */
using System;
using business;
using org.quanora.db;
using org.quanora.helper;
using org.quanora.comservice;
using org.quanora;

namespace business
{
	public class IMBusiness
	{
        /// <summary>
        /// Shared static flag; it changes the outcome only for non-admin users with types 1 in the
        /// "JY" default path of GetIsUserCanIMWithEveryone.
        /// </summary>
        public static bool OnlyIMWithSelfUsers;   //是否只允许与本级以内的用户进行即时消息

        public static bool GetIsUserCanIMWithEveryone(int userId, string user, string checkString)
		{
            // Starting result: kept when the stored value is empty or a read throws, and replaced
            // by the stored value otherwise.
            bool bDefault = WelteTia.Global.IsUserDefultCanIMWithEveryone;

            // Built outside the try, so a null user throws NullReferenceException to the caller.
            string sKey = user.Trim() + "_IsUserCanIMWithEveryone";
            //通融版本中用户没有设置项时，项目经理及以上才允许与任何人进行交流
            //业务员不允许与任何人进行交流
            try
            {
                if ((WelteTia.Global.VerCode == "JY")&& !SettingBusiness.IsHasKey(sKey))   //是通融版本的
                {
                    int id = -1;
                    try
                    {
                        // A non-numeric user leaves id at -1, so the lookup goes by name; the
                        // string "-1" also parses to -1 and is therefore looked up as a name.
                        id = int.Parse(user.Trim());
                    }
                    catch { }
                    model.User u = null;
                    if (id != -1)
                    {
                        u = business.UserBusiness.GetUserByIdFromCatch(id);
                    }
                    else
                    {
                        u = business.UserBusiness.GetUserByUserNameFromCatch(user);
                    }
                    // An unresolved user gets false. A resolved one gets true only when types is
                    // 1: the account named admin in any letter case always does, other types 1
                    // users get the negation of OnlyIMWithSelfUsers, and every other type gets
                    // false.
                    if (u != null)
                    {
                        if (u.types == 1)  //如果是管理员
                        {
                            if (u.name.ToLower() == "admin")  //admin账户可以无限制
                            {
                                return true;
                            }
                            else
                            {
                                return !IMBusiness.OnlyIMWithSelfUsers;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else   //不是通融版
                {
                    //获取这个用户是否允许与其他人聊天的设置信息
                    string sValue = SettingBusiness.GetSettingValue(userId, sKey, checkString).Trim();
                    if (sValue.Length > 0)
                    {
                        // Only "1" means true; any other non-empty value, such as "yes" or "0",
                        // yields false.
                        bDefault = (sValue.ToLower() == "1") ? true : false;
                    }
                }
            }
            catch
            { 

            }
            return bDefault;
		}
		public static bool SetIsUserCanIMWithEveryone(int userId, string user, bool bValue,string checkString)
		{
            bool bRet = true;
            // Same key the getter reads, so a value written here is what
            // GetIsUserCanIMWithEveryone returns outside the "JY" default path.
            string sKey = user.Trim() + "_IsUserCanIMWithEveryone";
            string sSetValue = "1";
            if (bValue == false)
            {
                sSetValue = "0";
            }
            else
            {
                sSetValue = "1";
            }
            try
            {
                //设置
                bRet = SettingBusiness.SetSettingValue(userId, sKey, sSetValue, checkString);
            }
            catch
            {
                bRet = false;
            }
            return bRet;
		}

		public static string GetUserCanIMUserNames(int userId, string user, string checkString)
		{
            string sValue = "";
            // GetUserCanIMUserIds and SetIsUserCanIMUsers use this same key, so a stored value is
            // returned unchanged by both getters, whether it holds names or ids.
            string sKey = user.Trim() + "_UserCanIMUsers";
            //通融版本中用户没有设置项，以直接上级为默认可进行交流对象
            try
            {
                if ((WelteTia.Global.VerCode == "JY")&& !SettingBusiness.IsHasKey(sKey))   //是通融版本的
                {
                    int id = -1;
                    try
                    {
                        id = int.Parse(user.Trim());
                    }
                    catch { }
                    model.User u = null;
                    if (id != -1)
                    {
                        u = business.UserBusiness.GetUserByIdFromCatch(id);
                    }
                    else
                    {
                        u = business.UserBusiness.GetUserByUserNameFromCatch(user);
                    }
                    if (u != null)
                    {
                        // Follows addUser to a second cache lookup and returns that user's name;
                        // if either lookup gives null, control falls through to the stored setting
                        // below.
                        u = business.UserBusiness.GetUserByIdFromCatch(u.addUser);
                    }
                    if (u != null)
                    {
                        return u.name;
                    }
                }
                //正常获取
                sValue = SettingBusiness.GetSettingValue(userId, sKey, checkString).Trim();
            }
            catch
            { 
            }
			return sValue;
		}

		public static string GetUserCanIMUserIds(int userId, string user, string checkString)
		{
            string sValue = "";
            string sKey = user.Trim() + "_UserCanIMUsers";
            //通融版本中用户没有设置项，以直接上级为默认可进行交流对象
            try
            {
                if ((WelteTia.Global.VerCode == "JY")&& !SettingBusiness.IsHasKey(sKey))
                {
                    int id = -1;
                    try
                    {
                        id = int.Parse(user.Trim());
                    }
                    catch { }
                    model.User u = null;
                    if (id != -1)
                    {
                        u = business.UserBusiness.GetUserByIdFromCatch(id);
                    }
                    else
                    {
                        u = business.UserBusiness.GetUserByUserNameFromCatch(user);
                    }
                    if (u != null)
                    {
                        // Returns the addUser id as text without checking that such a user exists;
                        // an unresolved user falls through to the stored setting.
                        return u.addUser.ToString();
                    }
                }
                sValue = SettingBusiness.GetSettingValue(userId, sKey, checkString).Trim();
            }
            catch
            { 

            }
			return sValue;
		}

		public static bool SetIsUserCanIMUsers(int userId, string user, string strValue, string checkString)
		{
			bool bRet = true;
			// strValue is stored as given, with no trimming; the getters trim it on read.
			string sKey = user.Trim()+"_UserCanIMUsers";
			//设置
			try
			{
				// In the "JY" branch, the getters fall back to the addUser default only while
				// IsHasKey reports no such key.
				bRet = SettingBusiness.SetSettingValue(userId,sKey,strValue,checkString);
			}
			catch
			{
				bRet = false;
			}
			return bRet;
		}


		public static bool GetIsUserCanCloseIM(int userId, string user, string checkString)
		{
			bool bRet = false;
			string sKey = user.Trim()+"_IsUserCanCloseIM";
			try
			{
				string sValue = SettingBusiness.GetSettingValue(userId,sKey,checkString).Trim();
				if(sValue.Length>0)
				{
					// Unlike the IM-with-everyone getter, any non-empty value other than "0"
					// counts as true; for example, "yes" gives true here, and an empty value gives
					// false.
					bRet = (sValue.ToLower()!="0")?true:false;
				}
			}
			catch
			{ 
            }
			return bRet;   
		}

		public static bool SetIsUserCanCloseIM(int userId, string user, bool bValue,string checkString)
		{
			bool bRet = false;
			string sKey = user.Trim()+"_IsUserCanCloseIM";
			string sSetValue = "1";
			if(bValue==false)
			{
				sSetValue = "0";
			}
			else
			{
				sSetValue = "1";
			}
			try
			{
				//设置
				bRet = SettingBusiness.SetSettingValue(userId,sKey,sSetValue,checkString);
			}
			catch
			{
				bRet = false;
			}
			return bRet;
		}

		public static bool GetIsUserCanViewOtherUser(int userId, string user, string checkString)
		{
			bool bRet = false;
			string sKey = user.Trim()+"_IsUserCanViewOtherUser";
			try
			{
				string sValue = SettingBusiness.GetSettingValue(userId,sKey,checkString).Trim();
				if(sValue.Length>0)
				{
					// Same rule as GetIsUserCanCloseIM: an empty value or "0" gives false, and
					// anything else gives true.
					bRet = (sValue.ToLower()!="0")?true:false;
				}
			}
			catch
			{ 
			}
			return bRet;   
		}

		public static bool SetIsUserCanViewOtherUser(int userId, string user, bool bValue,string checkString)
		{
			bool bRet = false;
			string sKey = user.Trim()+"_IsUserCanViewOtherUser";
			string sSetValue = "1";
			if(bValue==false)
			{
				sSetValue = "0";
			}
			else
			{
				sSetValue = "1";
			}
			try
			{
				//设置
				bRet = SettingBusiness.SetSettingValue(userId,sKey,sSetValue,checkString);
			}
			catch
			{
				bRet = false;
			}
			return bRet;
		}


		public static int GetMaxTransFileSize(int userId, string checkString)
		{
            // The result depends on neither argument; every caller gets the one global limit.
            return WelteTia.Global.MaxTransFileSize;
		}
	}
}
