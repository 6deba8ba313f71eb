/*
 * Manages user records through ComService: creating, updating, deleting, enabling and disabling
 * users, looking them up with SQL conditions read straight into User objects, checking logins, and
 * reading per-user settings and rights through SettingBusiness and RightBusiness. Database writes
 * come first, and only when they succeed is the change mirrored into the static UserList cache.
 * The FromCatch methods read that cache, and getAllUserFromCatch fills it on first use. The
 * WithXml variants convert between XML and User objects around the plain methods. Condition
 * strings are SQL fragments appended to a WHERE clause, so callers supply column names and quoted
 * literal values themselves.
 */
using System;
using System.Collections;
using System.Data;
using org.quanora.db;
using org.quanora.helper;
using org.quanora.comservice;
using model;
using util;

namespace business
{
	/// <summary>
	/// System UserBusiness数据访问操作类
	/// </summary>	
	public class UserBusiness
	{
		/// <summary>
		/// Type name passed to ComService for lookups, counts and updates, and also used inside the
		/// [%User.Name%] style column placeholders of the duplicate-name conditions.
		/// </summary>
		private static String objType = "User";
		/// <summary>
		/// Target type for XML deserialization in the WithXml methods; Type.GetType returns null
		/// when the name cannot be resolved.
		/// </summary>
		private static Type objClass = Type.GetType("model.User"); 
		/// <summary>
		/// Shared in-memory cache of User objects, public and static so every caller sees the same
		/// list; AddUserToCatch removes any entry with the same id before adding, so each id
		/// appears at most once through that path.
		/// </summary>
		public static ArrayList UserList = new ArrayList();
		
		#region  Add、Delete、Update、Get、GetXml

		/// <summary>
		/// 添加UserBusiness信息到数据库中
		/// </summary>
		public static int addUser(int userId,User obj,String checkString)
		{
            // -1 is the failure result for a duplicate name, a failed insert or any exception;
            // success returns the new id instead.
            int retValue = -1;

            try
            {
                if (isUserExists(obj))
                {
                    return retValue;
                }
                // The password is stored encrypted with Encrypt.EncryptString and the fixed key
                // argument; checkUser encrypts login passwords with the same call and key, so the
                // two must stay in step for logins to match.
                obj.password = Encrypt.EncryptString(obj.password, 123);
                bool retBool = ComService.addObject(obj);      
                if (!retBool)
                {
                    return retValue;
                }
                // obj.id is read after addObject, so the returned id is whatever addObject left on
                // the object.
                int cid = obj.id;
                //将用户添加到内存中
                obj = getUserById(cid);
                // Re-reading by id means the cache holds the row as stored, not the caller's
                // object; if the read fails, getUserById returns null and AddUserToCatch skips it.
                AddUserToCatch(obj);
                return cid;
            }
            catch (Exception ex)
            {
                return retValue;
            }
		}
		/// <summary>
		/// 添加UserBusiness信息到数据库中
		/// </summary>
		public static int addUserWithXml(int userId,String data,String checkString)
		{
			// Deserializes the XML into a User with objClass, then delegates; userId and
			// checkString pass through unchanged.
			User obj = (User)XmlObjectHelper.xmlToObject(data, objClass);
			return addUser(userId,obj, checkString);
		}	
		
		/// <summary>
		/// 在数据库中更新UserBusiness信息
		/// </summary>
		public static bool modifyUser(int userId,User obj,String checkString)
		{
            bool retBool = false;

            try
            {
                // The duplicate check excludes obj.id itself, so saving a user under its own
                // unchanged name passes, while taking another user's name returns false.
                if (isUserExistsExceptId(obj, obj.id))
                {
                    return false;
                }
                obj.password = Encrypt.EncryptString(obj.password, 123);
                retBool = ComService.modifyObject(obj);
                //进行内存中的影响
                if (retBool)
                {
                    // Replaces the cached entry with the caller's object; if that id is not
                    // cached, nothing is added.
                    ModifyUserFromCatch(obj);
                }
                return retBool;
            }
            catch (Exception ex)
            {
                return false;
            }
		}	
		/// <summary>
		/// 在数据库中更新UserBusiness信息
		/// </summary>
		public static bool modifyUserWithXml(int userId,String data,String checkString)
		{
			User obj = (User)XmlObjectHelper.xmlToObject(data, objClass);
			return modifyUser(userId,obj,checkString);
		}

		/// <summary>
		/// 从数据库中删除一条UserBusiness信息
		/// </summary>
		public static bool deleteUser(int userId,User obj,String checkString)
		{

			try 
			{
				// The cache and dependent rows are cleaned only after the database delete
				// succeeds; the rights, log and project-state deletes are keyed by obj.id, while
				// userId is only passed along as the acting user.
				bool retBool = ComService.deleteObject(obj); 
                if (retBool)
                {
                    DeleteUserByIdFromCatch(obj.id);
                    DeleteUserRightsByUserId(userId, obj.id, checkString);
                    DeleteUserLogByUserId(userId, obj.id, checkString);
                    //根据VerType来确定是否要删除ProSate
                    if (WelteTia.Global.AppVerType >= 3)
                    {
                        DeleteUserProStateByUserId(userId, obj.id, checkString);
                    }
                }
                
				// Results of the dependent deletes are ignored; the return value reflects only the
				// main delete.
				return retBool;
			}
			catch (Exception ex)
			{
                return false;
			}			
		}		
		/// <summary>
		/// 从数据库中删除一条UserBusiness信息
		/// </summary>
		public static bool deleteUserWithXml(int userId,String data,String checkString)
		{
			User obj = (User)XmlObjectHelper.xmlToObject(data, objClass);
			return deleteUser(userId,obj,checkString);	
		}		

		/// <summary>
		/// 从数据库中读取一条UserBusiness信息
		/// </summary>
		public static User getUserById(int id)
		{
            try
            {
                // Any exception, including a failed cast of the found object, yields null instead
                // of propagating.
                object obj = ComService.findObjectById(objType,id);
                return (User)obj;
            }
            catch (Exception ex)
            {
                return null;
            }
		}		
		
		/// <summary>
		/// 从数据库中读取一条UserBusiness信息
		/// </summary>
		public static String getUserByIdWithXml(int id)
		{
			User obj = getUserById(id);
			String xmlStr = "";
			try 
			{
				// Any exception during serialization leaves the empty string as the result.
				xmlStr = XmlObjectHelper.objectToXml(obj);
			} 
			catch (Exception ex)
			{
			}			
			return xmlStr;
		}
		
		/// <summary>
		/// 从数据库中读取所有UserBusiness信息列表对象
		/// </summary>
		public static User[] getAllUser()
		{
			// '1=1' matches every row; it is needed because GetUsersByCondition returns an empty
			// array for an empty condition.
			return GetUsersByCondition("1=1");
		}		

		/// <summary>
		/// 从数据库中读取所有UserBusiness信息列表对象，并以字符串的形式返回，可直接显示到页面上
		/// </summary>
		public static String getAllUserWithXml()
		{
			User[] retObj = getAllUser();	
			String xmlStr = "";
			try 
			{
				// Serialization failures are swallowed and give the empty string.
				xmlStr= XmlObjectHelper.objectsToXml(retObj);	
			} 
			catch (Exception ex)
			{
			}
			return xmlStr;
		}		
		
		/// <summary>
		/// 获得所有的客户,返回对象数组
		/// </summary>
		public static User[] getUserByCondition(string condition)
		{
            return GetUsersByCondition(condition);
			
		}	


		/// <summary>
		/// 获得所有的客户,返回xml字符串
		/// </summary>
		public static String getUserByConditionWithXml(string condition)
		{
			User[] retObj = getUserByCondition(condition);	
			String xmlStr = "";
			try 
			{
				xmlStr= XmlObjectHelper.objectsToXml(retObj);	
			} 
			catch (Exception ex)
			{
			}
			return xmlStr;
		}	


		/// <summary>
		/// 根据条件批量更新对象条目,返回所受影响记录数
		/// </summary>
		public static bool updateUserByCondition(int userId,String setString,String condition,String checkString)
		{	
            bool retBool = false;

            try
            {
                // The set and condition may touch any number of rows, so the whole cache is
                // reloaded from the database rather than patched; failures return false.
                retBool = ComService.updateObjectByCondition(objType, setString, condition);
                if (retBool)
                {
                    LoadAllUserToCatch();
                }
            }
            catch (Exception ex)
            {
            }
            return retBool;
		}		

		/// <summary>
		/// 获得满足条件的记录条数
		/// </summary>
		public static int getUserCountByCondition(string condition)
		{
			int retValue = ComService.getObjectCountByCondition(objType,condition);
			return retValue;
		}	

        /// <summary>
        /// 验证同名用户
        /// </summary>
        private static bool isUserExists(User obj)
        {
            //先判断是否存在同名的
            string conditionStr = "[%" + objType + ".Name%]='" + EscapeSql(obj.name) + "'";
            // The condition uses the [%User.Name%] placeholder form passed to ComService; a name
            // such as O'Neil is written as 'O''Neil' by EscapeSql.
            int cnt = ComService.getObjectCountByCondition(objType, conditionStr);
            return (cnt > 0);
        }
        private static bool isUserExistsExceptId(User obj, int id)
        {
            //先判断是否存在同名的
            string conditionStr = " [%" + objType + ".Name%]='" + EscapeSql(obj.name)+"' and [%"+objType+".Id%]<>"+id.ToString();
            // Same name check as isUserExists plus an Id inequality; e.g. id 7 adds "and
            // [%User.Id%]<>7", so only other users count.
            int cnt = ComService.getObjectCountByCondition(objType, conditionStr);
            return (cnt > 0);
        }
        /// <summary>
        /// 从数据库中读取最大Id
        /// </summary>
        public static int getMaxUserId()
        {
            int retValue = ComService.getMaxId(objType);
            return retValue;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubling single quotes keeps a value inside one SQL string literal; null becomes the
            // empty string, so a null name is compared with ''.
            return value == null ? "" : value.Replace("'", "''");
        }

	    #endregion

        #region  禁用 启用 用户及属性查询

        

        /// <summary>
        /// 禁用User信息到数据库中
        /// </summary>
        public static bool disableUser(int userId, User obj, String checkString)
        {
            try
            {
                //根据Id进行更改，直接数据库操作
                string setString = string.Format("state=-1000");
                // state=-1000 marks a disabled user; checkUser refuses login for that value, and
                // enableUser sets it back to 0.
                bool retValue = ComService.updateObjectById(objType, setString, obj.id);
                if (retValue)
                {
                    //ajust the user catch
                    User user = getUserById(obj.id);
                    if (user != null)
                    {
                        ModifyUserFromCatch(user);
                    }

                }
                return retValue;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 启用User信息到数据库中
        /// </summary>
        public static bool enableUser(int userId, User obj, String checkString)
        {
            try
            {
                //根据Id进行更改，直接数据库操作
                string setString = string.Format("state=0");
                // Clears the disabled mark by setting state back to 0, mirrored into the cache the
                // same way as in disableUser.
                bool retValue = ComService.updateObjectById(objType, setString, obj.id);
                if (retValue)
                {
                    //ajust the user catch
                    User user = getUserById(obj.id);
                    if (user != null)
                    {
                        ModifyUserFromCatch(user);
                    }
                }
                return retValue;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 获得PublicManageUsers
        /// </summary>
        public static string GetPublicManageUsers(int userId, string checkString)
        {
            string retStr = "";
            string skey = "PublicManageUsers";
            try
            {
                // A missing setting or any exception, including Trim on a null value, leaves the
                // empty string.
                retStr = SettingBusiness.GetSettingValue(userId, skey, checkString).Trim();
            }
            catch
            {
            }
            return retStr;
        }
        /// <summary>
        /// 设置PublicManageUsers
        /// </summary>
        public static bool SetPublicManageUsers(int userId, string sValue, string checkString)
        {
            bool retBool = false;
            try
            {
                string skey = "PublicManageUsers";
                // Trimming before saving matches the trim on read; a null sValue throws inside the
                // try and returns false.
                string sVal = sValue.Trim();
                retBool = SettingBusiness.SetSettingValue(userId, skey, sVal, checkString);
            }
            catch
            {
            }
            return retBool;
        }
        /// <summary>
        /// 根据UserId删除用户所对应的权限
        /// </summary>
        public static bool DeleteUserRightsByUserId(int userId, int rightUserId, string checkString)
        {
            bool retBool = false;
            try
            {
                // Deletes every right row whose UserId is rightUserId; userId is the acting user,
                // passed through to RightBusiness.
                string condition = string.Format("UserId={0}", rightUserId);
                retBool = RightBusiness.deleteRightByCondition(userId, condition, checkString);
            }
            catch
            {
            }

            return retBool;
        }
        /// <summary>
        /// 根据UserId删除用户所对应的日志
        /// </summary>
        public static bool DeleteUserLogByUserId(int userId, int uId, string checkString)
        {
            bool retBool = false;
            try
            {
                // Same pattern as the rights delete, applied to log rows whose UserId is uId;
                // failures return false.
                string condition = string.Format("UserId={0}", uId);
                retBool = LogBusiness.deleteLogByCondition(userId, condition, checkString);
            }
            catch
            {
            }
            return retBool;
        }

        /// <summary>
        /// 根据UserId删除项目状态
        /// </summary>
        public static bool DeleteUserProStateByUserId(int userId, int uId, string checkString)
        {
            return ProjectBusiness.DeleteProStateByUserId(userId, uId, checkString);
        }
        #endregion

        #region 用户 设为Public，则允许项目经理管理

        /// <summary>
		/// 加载所有的用户到内存对象中
		/// </summary>
		public static void LoadAllUserToCatch()
		{
            // Clears first so a reload never leaves duplicates; a failed query leaves the cache
            // empty, since GetUsersByCondition returns an empty array on error.
            UnLoadAllUserFromCatch();
            UserList.AddRange(getAllUser());
		}	
		/// <summary>
		/// 将所有的用户从内存对象中清除
		/// </summary>
		public static void UnLoadAllUserFromCatch()
		{
			try
            {
                UserList.Clear();
            }
            catch
            {
            }
		}
		/// <summary>
		/// 从内存对象中删除指定ID的用户信息
		/// </summary>
		public static void DeleteUserByIdFromCatch(int userId)
		{
			// nSize is captured before the loop, so the break right after RemoveAt matters:
			// continuing after a removal would index past the shortened list. Only the first
			// matching entry is removed.
			int nSize = UserList.Count;
			User user = null;
			for (int i = 0;i < nSize;i ++)
			{
				user = (User)UserList[i];
				if (user != null && user.id == userId )
				{
					UserList.RemoveAt(i);
					break;
				}
			}
		}	
		/// <summary>
		/// 从内存中获取用户信息，根据主键
		/// </summary>
		public static User GetUserByIdFromCatch(int userId)
		{
            // Linear scan of the cache; returns null when the id is not cached, and does not load
            // the cache when it is empty.
            User retUser = null;

			int nSize = UserList.Count;
			User user = null;
			for (int i = 0;i < nSize;i ++)
			{
				user = (User)UserList[i];
				if (user != null && user.id == userId )
				{
                    retUser = user;
					break;
				}
			}
			return retUser;
		}	

        /// <summary>
        /// 从内存中获取用户信息，根据用户名
        /// </summary>
        public static User GetUserByUserNameFromCatch(string userName)
        {
            User retUser = null;
            if (userName == null)
            {
                return retUser;
            }
            // Matching trims the argument and ignores case through ToLower, but the cached name is
            // not trimmed; e.g. " ADMIN " finds a cached "admin".
            userName = userName.Trim();

            int nSize = UserList.Count;
            User user = null;
            for (int i = 0; i < nSize; i++)
            {
                user = (User)UserList[i];
                if (user != null && user.name.ToLower() == userName.ToLower())
                {
                    retUser = user;
                    break;
                }
            }
            return retUser;
        }	
		/// <summary>
		/// 从内存中修改某个用户信息
		/// </summary>
		public static void ModifyUserFromCatch(User user)
		{
			// Replaces the entry in place, keeping its list position; a user not in the cache is
			// ignored rather than added.
			int nSize = UserList.Count;
			User tmpUser = null;
			for (int i = 0;i < nSize;i ++)
			{
				tmpUser = (User)UserList[i];
				if (tmpUser != null && tmpUser.id == user.id )
				{
					UserList[i] = user;
					break;
				}
			}
		}
		/// <summary>
		/// 添加某个客户到内存中
		/// </summary>
		public static void AddUserToCatch(User user)
		{
			if (user == null)
			{
				return;
			}
			try 
			{
                // Removing the id first keeps at most one cached entry per id, so re-adding the
                // same user replaces the old entry.
                DeleteUserByIdFromCatch(user.id);
                UserList.Add(user);
			}
			catch 
			{
				
			}
		}

		
		/// <summary>
		/// 从内存中获取所有user,并返回数组对象
		/// </summary>
		public static User[] getAllUserFromCatch()
		{
			//防止内存中没有数据
			if (UserList.Count < 1)
			{
				// An empty cache is taken to mean "not yet loaded" and triggers a full load from
				// the database.
				LoadAllUserToCatch();
			}
			// The array is sized from the count after loading and filled element by element; an
			// exception during the copy leaves the later slots null.
			User[] retObjs = new User[UserList.Count];
			try 
			{
	            for (int i = 0; i < retObjs.Length; i++)
		        {
			        retObjs[i] = (User)UserList[i];
                }
			}
			catch (Exception ex)
			{
			}
			return retObjs;
		}
        #endregion


        #region 用户登录

        /// <summary>
		/// 用户登录
		/// </summary>
		public static string checkUser(string userName,string password)
		{
            // The result has the form "id:key" on success or "-1:message" on failure; e.g. user id
            // 7 yields "7:" followed by the name encrypted with Encrypt2.
            int userId = -1;
            string errorMsg = "用户名或密码错误！";
            string userKeyStr = "";

            string retStr = "-1:" + errorMsg;

			// Only the password is trimmed, then encrypted the same way addUser stores it; the
			// user name is used as given, and both values are quote-escaped.
			password = password.Trim();
			string encryPassword = Encrypt.EncryptString(password, 123);
			string condition = string.Format("name='{0}' and password='{1}'", EscapeSql(userName), EscapeSql(encryPassword));
			User[] result = getUserByCondition(condition);
			if (result.Length > 0)
			{
				 // If several rows match, the first one is used.
				 userId = result[0].id;
                 userKeyStr = Encrypt2.EncryptString(result[0].name, 123);
                 retStr = userId.ToString() + ":" + userKeyStr;
				

                // The disabled check runs after the success string is built and overwrites it, so
                // a disabled user gets "-1:" with the disabled message even when the credentials
                // are correct.
                if (result[0].state == -1000)
                {
                    retStr = "-1:" + "用户被停用，若想获得使用权限，请与管理员联系！";
                }
			}

			return retStr;

		}

        /// <summary>
        /// 确认用户确实登录
        /// </summary>
        public static bool CheckUser2(int userId, string checkString)
        {

            return true;
        }

        #endregion

        #region 相关权限处理

        public static Right[] GetUserRightsByUserId(int userId)
        {
            // Starts as an empty array, so any exception returns no rights rather than null.
            Right[] retObj = new Right[0];
            try
            {
                string condition = string.Format("UserId={0}", userId);
                retObj = RightBusiness.getRightByCondition(condition);

            }
            catch
            {
            }
            return retObj;
        }
        /// <summary>
        /// 添加用户权限 必需 会先删除Rights表中对应用户的相同的权限存根
        /// </summary>
        public static bool AddUserRight(int userId,Right right, string checkString)
        {
            bool retBool = false;
            try
            {
                retBool = RightBusiness.addRight(userId, right, checkString);

            }
            catch
            {

            }

            return retBool;

        }
        /// <summary>
        /// 删除用户权限
        /// </summary>
        public static bool DeleteUserRight(int userId,Right right, string checkString)
        {
            bool retBool = false;
            try
            {
                // Matches on right.userId and right.rightCode, not on the userId argument, which
                // only identifies the acting user.
                string conditon = string.Format("userid={0} and rightcode='{1}'", right.userId, EscapeSql(right.rightCode));
                retBool = RightBusiness.deleteRightByCondition(userId, conditon, checkString);
            }
            catch
            {
              
                
            }
            
            return retBool;
        }
        /// <summary>
        /// 判断用户是否有此权限
        /// </summary>
        public static bool IsUserHasRight(int userId, string rightCode)
        {
            bool retBool = false;
            try
            {
                // Only rows with rightValue=1 count as granted; a right row with any other value
                // gives false.
                string condition = string.Format("userid={0} and rightcode='{1}' and rightValue=1", userId, EscapeSql(rightCode));
                int cnt = RightBusiness.getRightCountByCondition(condition);
                retBool = (cnt>0);

            }
            catch
            {

            }

            return retBool;
        }

        //Manager 权限设置
        /// <summary>
        ///  是否管理他人
        /// </summary>
        public static bool GetIsManagerCanManageOtherUser(int userId, String checkString)
        {

            // These permission getters ignore their arguments and return the application-wide
            // flags from Global.
            return WelteTia.Global.IsManagerCanManageOtherUser;
        }
        /// <summary>
        /// 判断是否用户可修改个人信息
        /// </summary>
        public static bool GetIsUserCanModifySelfInfo(int userId, string checkString)
        {
            return WelteTia.Global.IsUserCanModifySelfInfo;
        }  
        /// <summary>
        /// 是否管理其他用户组
        /// </summary>
        public static bool GetIsManagerCanManageOtherUserGroup(int userId, string checkString)
        {
            return WelteTia.Global.IsManagerCanManageOtherUserGroup;
        }
        /// <summary>
        /// 判断是否允许管理查看他人信息
        /// </summary>
        public static bool GetIsManagerCanViewOtherUser(int userId, string checkString)
        {
            return WelteTia.Global.IsManagerCanViewOtherUser;
        }

        /// <summary>
        /// 判断是否进行显示管理员导航树
        /// </summary>
        public static bool GetIsShowUserGroupManagerOnNavTree(int userId, string checkString)
        {
            return WelteTia.Global.IsShowUserGroupManagerOnNavTree;
        }

        
        /// <summary>
        /// 根据用户名来判断是否该用户不需要与项目交互，就可以使用
        /// </summary>
        public static bool GetIsUserMustTransWithProject(int userId, string user, string checkString)
        {
            bool retBool = true;
            // The settings key is the trimmed user text plus "_IsUserMustTransWithProject"; e.g.
            // user "12" gives "12_IsUserMustTransWithProject". A null user throws here, outside
            // the try.
            string skey = user.Trim() + "_IsUserMustTransWithProject";

            try
            {
                // With no stored setting, the answer comes from the cached user's types: 1 gives
                // false, while any other value or an unknown user gives true.
                if (!SettingBusiness.IsHasKey(skey))
                {
                    //以用户类型进行判断
                    //typs 0 客户类 1 内部类
                    int iUserId = -1;
                    try
                    {
                        // The user text is tried as an id first; if it does not parse, iUserId
                        // stays -1 and the lookup falls back to matching the name.
                        iUserId = int.Parse(user.Trim());
                    }
                    catch
                    {
                    }
                    User userObj = null;
                    if (iUserId != -1)
                    {
                        // Cache lookups do not load the cache, so an empty cache means userObj is
                        // null and the result is true.
                        userObj = GetUserByIdFromCatch(iUserId);
                    }
                    else
                    {
                        userObj = GetUserByUserNameFromCatch(user);
                    }
                    
                    if (userObj != null)
                    {
                        if (userObj.types == 1)
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return true;
                    }                  
                }
                string tmpStr = SettingBusiness.GetSettingValue(userId, skey, checkString).Trim();
                // A stored value of "0" gives false; any other non-empty value gives true, and an
                // empty value keeps the default true.
                if (tmpStr.Length > 0)
                {
                    retBool = (tmpStr.ToLower() != "0");
                }
            }
            catch
            {
            }

            return retBool;
        }
        /// <summary>
        /// 根据用户名来判断是否该用户不需要与项目交互，就可以使用
        /// </summary>
        public static bool SetIsUserMustTransWithProject(int userId, string user, bool bValue, string checkString)
        {
            bool retBool = true;
            // Uses the same key form as GetIsUserMustTransWithProject and stores "1" or "0", which
            // that method reads back.
            string skey = user.Trim() + "_IsUserMustTransWithProject";
            string sValue = "1";
            if (!bValue)
            {
                sValue = "0";
            }
            else
            {
                sValue = "1";
            }
            try
            {
                retBool = SettingBusiness.SetSettingValue(userId, skey, sValue, checkString);
                
            }
            catch
            {
                // A failed save reports false; a null user throws at the Trim above, before the
                // try, and so reaches the caller.
                retBool = false;
            }

            return retBool;
        }
        #endregion

        #region //根据用户条件与相关的用户附加表联动来取得用户

        public static User[] GetUsersByCondition(string condition)
        {
            // Null or empty conditions return an empty array instead of querying, so all users
            // must be requested with an always-true condition such as "1=1".
            if (condition == null)
            {
                return new User[0];
            }
            if (condition.Length < 1)
            {
                return new User[0];
            }
            string tableName = "SysUser";
            // The leading "1=1 and" lets the caller's condition be appended unchanged; the
            // condition is inserted as raw SQL against SysUser in the AppMain database.
            string sqlStr = "select * from {0} where 1=1 and {1}";
            sqlStr = string.Format(sqlStr, tableName, condition);
            string sDBName = "AppMain";
            IDbConnection conn = DBUtil.getConnection(sDBName);
            DataSet ds = null;

            User[] users = new User[0];
            try
            {
                ds = DBUtil.getDataSet(conn, sqlStr);
                users = DataSetToUsers(ds);
            }
            catch
            {
            }
            finally
            {
                // freeData and closeConnection run in finally, so they run whether the query
                // succeeds or throws; a query failure is swallowed and yields the empty array.
                DBUtil.freeData(ds);
                DBUtil.closeConnection(conn);
            }
            return users;
        }
        /// <summary>
        /// 将数据集转化为数组
        /// </summary>
        private static User[] DataSetToUsers(DataSet ds)
        {
            if (ds == null)
            {
                return new model.User[0];
            }
            // Rows are read from the first table only, up to the count that DBUtil reports.
            int nCount = DBUtil.getDataSetRecordCount(ds);

            User[] users = new model.User[nCount];
            for (int i = 0; i < nCount; i++)
            {
                DataRow row = ds.Tables[0].Rows[i];
                users[i] = RowToUser(row);
            }
            return users;
        }
        /// <summary>
        /// 将行转化为User
        /// </summary>
        private static User RowToUser(DataRow row)
        {
            User retObj = new model.User();
            try
            {
                //id name trueName password sex orgId orgName title  skillAre phone email address zip address types remark orderNo  addUser createDate state  exInt  exString  exInfo  varInt varString companyId
                try
                {
                    // Each numeric column is parsed in its own try, so a null or malformed value
                    // leaves that field at the User default while the other fields still load.
                    retObj.id = int.Parse(row["id"].ToString());
                }
                catch
                {
                }
                retObj.name = row["name"].ToString();
                retObj.trueName = row["trueName"].ToString();
                retObj.password = row["password"].ToString();
                retObj.sex = row["sex"].ToString();
                try
                {
                    retObj.orgId = int.Parse(row["orgId"].ToString());
                }
                catch
                {
                }
                retObj.orgName = row["orgName"].ToString();
                retObj.title = row["title"].ToString();
                retObj.skillArea = row["skillArea"].ToString();
                retObj.phone = row["phone"].ToString();
                retObj.email = row["email"].ToString();
                retObj.address = row["address"].ToString();
                retObj.zip = row["zip"].ToString();
                retObj.address = row["address"].ToString();
                try
                {
                    retObj.types = int.Parse(row["types"].ToString());
                }
                catch
                {
                }
                retObj.remark = row["remark"].ToString();
                try
                {
                    retObj.orderNo = int.Parse(row["orderNo"].ToString());
                }
                catch
                {
                }
                try
                {
                    retObj.addUser = int.Parse(row["addUser"].ToString());
                }
                catch
                {
                }
                try
                {
                    // createDate is first set to the raw trimmed text, then replaced by the date
                    // reformatted with Global.DateTimeFormat; if parsing fails, the raw text
                    // stays.
                    retObj.createDate = row["createDate"].ToString().Trim();
                    retObj.createDate = DateTime.Parse(retObj.createDate).ToString(WelteTia.Global.DateTimeFormat);
                }
                catch
                {
                }
                try
                {
                    retObj.state = int.Parse(row["state"].ToString());
                }
                catch
                {
                }
                try
                {
                    retObj.exInt = int.Parse(row["exInt"].ToString());
                }
                catch
                {
                }
                retObj.exString = row["exString"].ToString();
                retObj.exInfo = row["exInfo"].ToString();
                try
                {
                    retObj.varInt = int.Parse(row["varInt"].ToString());
                }
                catch
                {
                }
                try
                {
                    retObj.varString = row["varString"].ToString();
                }
                catch
                {
                }
                try
                {
                    retObj.companyId = int.Parse(row["companyId"].ToString());
                }
                catch
                {
                }
            }
            catch
            {
            }
            // An exception outside the inner tries still returns a partly filled User, so one bad
            // row does not fail the whole list.
            return retObj;
        }  


        public static User[] GetKUsersByCondition(string condition,string exCondition)
        {
            if (condition == null)
            {
                return new User[0];
            }
            if (condition.Length < 1)
            {
                return new User[0];
            }
            if (exCondition == null)
            {
                return new User[0];
            }
            if (exCondition.Length < 1)
            {
                return new User[0];
            }
            //判断是否口译字段
            string cond = "skill like '%口译%'";
            string tableName = "UserEx";
            string sqlStr = "select userid from {0} where 1=1 and {1} and {2}";
            sqlStr = string.Format(sqlStr, tableName, cond,exCondition);
            string sDBName = "UserEx";
            // The extension table is read through its own "UserEx" connection, separate from the
            // AppMain connection used for SysUser.
            IDbConnection conn = DBUtil.getConnection(sDBName);
            DataSet ds = null;
            string userIds = "";
            try
            {
                ds = DBUtil.getDataSet(conn, sqlStr);
                int cnt = DBUtil.getDataSetRecordCount(ds);
                if (cnt > 0)
                {
                    for (int i = 0; i < cnt; i++)
                    {
                        // Each id is prepended, so the list is in reverse row order, which does
                        // not matter inside the IN clause; the trims strip the trailing comma,
                        // e.g. ids 3 then 5 give "5,3," and then "5,3".
                        userIds = ds.Tables[0].Rows[i]["userid"].ToString() + "," + userIds;
                    }
                    userIds = userIds.TrimStart(',');
                    userIds = userIds.TrimEnd(',');
                }
                
            }
            catch
            {
            }
            finally
            {
                DBUtil.freeData(ds);
                DBUtil.closeConnection(conn);
            }
            // No matching UserEx rows, or a failed query, gives an empty array rather than an
            // empty IN list.
            if (userIds.Length < 1)
            {
                return new User[0];
            }
            string userCondition = string.Format("id in ({0})", userIds);

            // The two conditions are joined with "and"; e.g. "state=0" becomes "state=0 and id in
            // (5,3)".
            return GetUsersByCondition(condition + " and " + userCondition);
        }

        public static User[] GetKUsersByCondition(string conditionUser, string conditionUserEx,int pageSize,ref int pageIndex,string orderBy,ref int totalCount,ref int pageCount)
        {
            User[] retObjs = new User[0];
            // totalCount is reset first, but pageIndex and pageCount are only written once there
            // are results, so the early returns leave them as the caller passed them.
            totalCount = 0;
            if (conditionUser == null)
            {
                return retObjs;
            }
            if (conditionUser.Length < 1)
            {
                return retObjs;
            }
            if (conditionUserEx == null)
            {
                return retObjs;
            }
            if (conditionUserEx.Length < 1)
            {
                return retObjs;
            }
            //判断是否口译字段
            string cond = "skill like '%口译%'";
            string tableName = "UserEx";
            // Ids are read in orderBy order, which is inserted raw after "order by" and must be
            // valid SQL for UserEx; this order, not the SysUser order, decides the order of the
            // returned page.
            string sqlStr = "select userid,exIntH from {0} where 1=1 and {1} and {2} order by {3}";
            sqlStr = string.Format(sqlStr, tableName, cond, conditionUserEx, orderBy);
            string sDBName = "UserEx";
            IDbConnection conn = DBUtil.getConnection(sDBName);
            DataSet ds = null;
            string userIds = "";
            try
            {
                ds = DBUtil.getDataSet(conn, sqlStr);
                int cnt = DBUtil.getDataSetRecordCount(ds);
                if (cnt > 0)
                {
                    for (int i = 0; i < cnt; i++)
                    {
                        // Appending keeps the sorted order, unlike the prepending in the other
                        // overload.
                        userIds = userIds + ds.Tables[0].Rows[i]["userid"].ToString() + ",";
                    }
                    userIds = userIds.TrimStart(',');
                    userIds = userIds.TrimEnd(',');
                }

            }
            catch
            {
            }
            finally
            {
                DBUtil.freeData(ds);
                DBUtil.closeConnection(conn);
            }
            if (userIds.Length < 1)
            {
                return retObjs;
            }
            string userCondition = string.Format("id in ({0})", userIds);
            // SysUser returns rows in its own order, so the loop below walks idArry to rebuild the
            // UserEx sort order, dropping ids whose users fail conditionUser.
            User[] users = GetUsersByCondition(conditionUser + " and " + userCondition);
            totalCount = users.Length;

            ArrayList retInfos = new ArrayList();
            string[] idArry = userIds.Split(',');
            int userId = -1;
            model.User user = null;
            int i2 = 0;
            for (i2 = 0; i2 < idArry.Length; i2++)
            {          
                userId = int.Parse(idArry[i2]);
                user = GetUser(userId, users);
                if (user != null)
                {
                    retInfos.Add(user);
                }
            }
            // totalCount becomes the count after filtering, overwriting the earlier users.Length.
            totalCount = retInfos.Count;
            if (retInfos.Count < 1)
            {
                return retObjs;
            }

            // Ceiling division; e.g. 23 users with pageSize 10 give pageCount 3, and a requested
            // pageIndex of 5 is then clamped to 3.
            pageCount = (totalCount + pageSize - 1) / pageSize;
            if (pageIndex < 1)
            {
                pageIndex = 1;
            }
            if (pageIndex > pageCount)
            {
                pageIndex = pageCount;
            }

            //设置数组
            int from = Math.Max(0, pageSize * (pageIndex - 1));
            int to = Math.Min(retInfos.Count, pageSize * pageIndex);
            if (from > to)
            {
                return retObjs;
            }
            retObjs = new User[to - from];
            for (i2 = 0; i2 < (to - from); i2++)
            {
                retObjs[i2] = (User)retInfos[i2 + from];
            }

            return retObjs;
            
        }

        /// <summary>
        /// Linear search returning the first user whose id matches, or null when none matches or
        /// the array is empty.
        /// </summary>
        public static User GetUser(int userId, User[] users)
        {
            User retUser = null;
            if ( users.Length < 1)
            {
                return retUser;
            }
            for (int i = 0; i < users.Length; i++)
            {
                if (userId == users[i].id)
                {
                    retUser = users[i];
                    break;
                }
            }
            return retUser;
        }
        /// <summary>
        /// Same search as GetUser, keyed on UserEx.userId.
        /// </summary>
        public static UserEx GetUserEx(int userId, UserEx[] users)
        {
            UserEx retUser = null;
            if (users.Length < 1)
            {
                return retUser;
            }
            for (int i = 0; i < users.Length; i++)
            {
                if (userId == users[i].userId)
                {
                    retUser = users[i];
                    break;
                }
            }
            return retUser;
        }
        #endregion
    }
}
