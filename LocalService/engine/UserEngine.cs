/*
 * Forwards user, right, online-status, instant-message, user-group, system-parameter and
 * extended-user requests to UserBusiness, OnlineBusiness, IMBusiness, UserGroupBusiness and
 * UserExBusiness, carrying the caller's userId and checkString. Init, Destroy and the connection
 * properties behave as in DocumentEngine. Most write methods and several reads first call
 * UserBusiness.CheckUser2 with the stored identity. When that returns false, they hand back a
 * fixed fallback of -1, false, null, an empty array or an empty string without reaching the
 * business layer. The remaining methods forward directly, some with the identity and some with
 * only their own arguments.
 */
using System;
using business;
using model;
using org.quanora.helper;

namespace LocalService.engine
{
	/// <summary>
	/// [Engine]Summary description for UserEngine
	/// [Engine]用户管理引擎类
	/// </summary>
	public class UserEngine
	{
        public bool IsInited
        {
            get { return _isInited; }
        }

        public bool IsEnable
        {
            get { return _isEnable; }
            set { _isEnable=value; }
        }

        public string Address
        {
            get { return _address; }
        }

        public int Port
        {
            get { return _port; }
        }

        public string SubAddress
        {
            get { return _subAddress; }
        }

        /// <summary>
        /// Shares _userId with UserId. Methods below that take a parameter named userId or UserId
        /// hide these properties inside their bodies.
        /// </summary>
        public int userId
        {
            get { return _userId; }
            set { _userId=value; }
        }

        public string checkString
        {
            get { return _checkString; }
            set { _checkString=value; }
        }

        public int UserId
        {
            get { return _userId; }
            set { _userId=value; }
        }

        public string CheckString
        {
            get { return _checkString; }
            set { _checkString=value; }
        }

        //Engine Init Method...
        //初始化UserEngine类
        //参数1：address 服务器地址
        //参数2：port    服务器端口
        //参数3：subAddress 服务器地址下的虚拟目录
        public void Init(string address,int port,string subAddress)
        {
            // Reset before the try, so a Trim on a null argument leaves IsInited false. The stored
            // address, port and sub-path keep their earlier values because the assignments come
            // after both Trim calls.
            _isInited=false;

            try
            {
                address=address.Trim();
                subAddress=subAddress.Trim();

                if(address.ToLower().StartsWith("http://"))
                {
                    address=address.Substring("http://".Length);
                }

                _address=address;
                _port=port;

                _subAddress=subAddress;

                string tmp="";
                // Only a non-empty sub-path gets a trailing slash, so the formatted string joins
                // cleanly with Service/UserService.asmx either way.
                if(subAddress.Length>0)
                {
                    tmp=subAddress+"/";
                }

                string wUrl=@"http://{0}:{1}/{2}{3}";

                string tmpUrl=string.Format(wUrl,_address,_port.ToString(),tmp,_serviceSubAddress);

                _isInited=true;
                _isEnable=true;
            }
            catch
            {
            }
        }

        //Engine Destroy Method...
        public void Destroy()
        {
            // Clears both flags but keeps address, port, userId and checkString.
            _isInited=false;
            _isEnable=false;
        }

        private string	_address="localhost";
        private int     _port=80;
        private string _subAddress="TServer";

        private string	_serviceSubAddress="Service/UserService.asmx";

        /// <summary>
        /// Starts at -1, and this is what CheckUser2 receives until a caller sets userId or UserId.
        /// </summary>
        private int    _userId=-1;
        private string _checkString="";

        private bool _isInited;
        private bool _isEnable;

        public UserEngine()
        {
        }



        //---------------------------------用户基本信息管理------------------------------
        // 新增用户
        public int AddUser(User data)
        {
            // The -1 fallback is returned when CheckUser2 rejects the stored identity. On success,
            // the same credentials are passed again to addUser along with the data.
            int ret = -1;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;
            return UserBusiness.addUser(this.userId, data, this.checkString);
        }

        // 修改用户
        public bool ModifyUser(User data)
        {
            bool ret = false;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return UserBusiness.modifyUser(this.userId, data, this.checkString);
        }

        // 删除用户
        public bool DeleteUser(User data)
        {
            bool ret = false;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return UserBusiness.deleteUser(this.userId, data, this.checkString);
        }

        // 照用户ID获取用户信息
        public User GetUserById(int id)
        {
            // After the gate, the lookup passes only id, so the requested user is not filtered by
            // the caller's identity in this class.
            User ret = null;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return UserBusiness.getUserById(id);
        }

        // 获取所有用户信息
        public User[] GetAllUser()
        {
            // Array fallbacks are new zero-length arrays rather than null, so callers can iterate
            // the result without a null check when the identity is rejected.
            User[] ret = new User[0];
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return UserBusiness.getAllUser();
        }

        // 内存中获取所有用户信息
        public User[] GetAllUserFromCatch()
        {
            User[] ret = new User[0];
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return UserBusiness.getAllUserFromCatch();
        }

        // 从数据库加载所有用户到内存
        public void LoadAllUserToCatch()
        {
            // Returns silently on rejection, so a caller gets no sign that LoadAllUserToCatch did
            // not run.
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return;

            UserBusiness.LoadAllUserToCatch();
        }

        // 依据条件获取用户信息
        public User[] GetUserByCondition(string condition)
        {
            User[] ret = new User[0];
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return UserBusiness.getUserByCondition(condition);
        }

        // 依据条件获取用户信息数目
        public int GetUserCountByCondition(string condition)
        {
            // The fallback is 0 when rejected, so a zero result does not by itself show that the
            // identity passed.
            int ret = 0;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return UserBusiness.getUserCountByCondition(condition);
        }

        // 依据条件更新用户信息
        public bool UpdateUserByCondition(string setString, string condition)
        {
            bool ret = false;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return UserBusiness.updateUserByCondition(this.userId, setString, condition, this.checkString);
        }

        // 禁用该用户
        public bool DisableUser(User data)
        {
            bool ret = false;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return UserBusiness.disableUser(this.userId, data, this.checkString);
        }

        // 启用该用户
        public bool EnableUser(User data)
        {
            bool ret = false;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return UserBusiness.enableUser(this.userId, data, this.checkString);
        }

        // 获取公众管理用户链表
        public string GetPublicManageUsers()
        {
            // Returns an empty string on rejection; on success the identity is passed again to
            // GetPublicManageUsers.
            string ret = "";
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return UserBusiness.GetPublicManageUsers(this.userId, this.checkString);
        }

        // 保存公众管理用户链表
        public bool SetPublicManageUsers(string sValue)
        {
            bool ret = false;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return UserBusiness.SetPublicManageUsers(this.userId, sValue, this.checkString);
        }

         // 依据用户Id取得该用户的权限
        public Right[] GetUserRightsByUserId(int userId)
        {
            // No CheckUser2 gate. The parameter named userId hides the userId property, so the
            // rights returned belong to the argument, not to the engine's stored user.
            return UserBusiness.GetUserRightsByUserId(userId);
        }

         // 依据用户Id删除该用户的权限
        public bool DeleteUserRightsByUserId(int rightUserId)
        {
            // The target is named rightUserId so that this.userId, the acting user, and the user
            // whose rights are removed stay separate in the call.
            bool ret = false;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return UserBusiness.DeleteUserRightsByUserId(this.userId, rightUserId, this.checkString);
        }

         // 新增该用户的权限
        public bool AddUserRight(Right right)
        {
            bool ret = false;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return UserBusiness.AddUserRight(this.userId, right, this.checkString);
        }

         // 删除该用户的权限
        public bool DeleteUserRight(Right right)
        {
            bool ret = false;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return UserBusiness.DeleteUserRight(this.userId, right, this.checkString);
        }

        // 判断用户是否有某个权限
        public bool IsUserHasRight(int UserId, string rightCode)
        {
            // Ungated. The parameter UserId hides the UserId property, so the check is made for
            // the argument's user.
            return UserBusiness.IsUserHasRight(UserId, rightCode);
        }

        //---------------------------------用户在线信息管理------------------------------
          // 获取在线用户
        public User[] GetAllOnlineUsers()
        {
            // Online-user calls skip CheckUser2 and pass the identity straight to OnlineBusiness,
            // leaving any identity handling to that class.
            return OnlineBusiness.getAllOnlineUsers(this.userId, this.checkString);
        }

        // 获取所有在线用户Id
        public string GetAllOnlineUserIds()
        {
            return OnlineBusiness.getAllOnlineUserIds(this.userId, this.checkString);
        }

        // 获取所有在线用户名称
        public string getAllOnlineUserNames()
        {
            // Forwards to getAllOnlineUserNamesFromCatch, while the two methods above call the
            // lookups without that suffix.
            return OnlineBusiness.getAllOnlineUserNamesFromCatch(this.userId, this.checkString);
        }

        //---------------------------------即时消息信息管理------------------------------
        // 判断某用户是否能和任何人交谈
        public bool GetIsUserCanIMWithEveryone(string user)
        {
            // IM getters are ungated and pass the identity through; each matching setter below
            // adds the CheckUser2 gate first.
            return IMBusiness.GetIsUserCanIMWithEveryone(this.userId, user, this.checkString);
        }

        // 设置某用户是否能和任何人交谈
        public bool SetIsUserCanIMWithEveryone(string user, bool bValue)
        {
            bool ret = false;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return IMBusiness.SetIsUserCanIMWithEveryone(this.userId, user, bValue,this.checkString);
        }

         // 获取某用户能和哪些用户交谈
        public string GetUserCanIMUserNames(string user)
        {
            // The Names and Ids variants take the same user argument and differ only in which
            // IMBusiness method they call.
            return IMBusiness.GetUserCanIMUserNames(this.userId, user, this.checkString);
        }

         // 获取某用户能和哪些用户交谈
        public string GetUserCanIMUserIds(string user)
        {
            return IMBusiness.GetUserCanIMUserIds(this.userId, user, this.checkString);
        }

        // 保存某用户能和哪些用户交谈
        public bool SetIsUserCanIMUsers(string user, string strValue)
        {
            bool ret = false;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return IMBusiness.SetIsUserCanIMUsers(this.userId, user, strValue, this.checkString);
        }

        // 判断某用户是否能关闭对话消息
        public bool GetIsUserCanCloseIM(string user)
        {
            return IMBusiness.GetIsUserCanCloseIM(this.userId, user, this.checkString);
        }

        // 保存某用户是否能关闭对话消息
        public bool SetIsUserCanCloseIM(string user, bool bValue)
        {
            bool ret = false;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return IMBusiness.SetIsUserCanCloseIM(this.userId, user, bValue,this.checkString);
        }

        // 判断某用户是否能查看其他用户数据
        public bool GetIsUserCanViewOtherUser(string user)
        {
            return IMBusiness.GetIsUserCanViewOtherUser(this.userId, user, this.checkString);
        }

        // 保存某用户是否能查看其他用户数据
        public bool SetIsUserCanViewOtherUser(string user, bool bValue)
        {
            bool ret = false;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return IMBusiness.SetIsUserCanViewOtherUser(this.userId, user, bValue, this.checkString);
        }

        //---------------------------------用户分组管理------------------------------
            // 新增用户组
        public bool AddUserGroup(UserGroup data)
        {
            // Group writes are gated. Group reads below (by id, all, by condition, count, max id
            // and members) forward with no identity at all.
            bool ret = false;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return UserGroupBusiness.addUserGroup(this.userId, data, this.checkString);
        }

         // 修改用户组
        public bool ModifyUserGroup(UserGroup data)
        {
            bool ret = false;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return UserGroupBusiness.modifyUserGroup(this.userId, data, this.checkString);
        }

         // 删除用户组
        public bool DeleteUserGroup(UserGroup data)
        {
            bool ret = false;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return UserGroupBusiness.deleteUserGroup(this.userId, data, this.checkString);
        }

         // 照用户组ID获取用户组信息
        public UserGroup GetUserGroupById(int id)
        {
            return UserGroupBusiness.getUserGroupById(id);
        }

         // 获取所有用户组信息
        public UserGroup[] GetAllUserGroup()
        {
            return UserGroupBusiness.getAllUserGroup();
        }

         // 依据条件获取用户组信息
        public UserGroup[] GetUserGroupByCondition(string condition)
        {
            return UserGroupBusiness.getUserGroupByCondition(condition);
        }

         // 依据条件获取用户组信息数目
        public int GetUserGroupCountByCondition(string condition)
        {
            return UserGroupBusiness.getUserGroupCountByCondition(condition);
        }

         // 依据条件更新用户组信息
        public bool UpdateUserGroupByCondition(string setString, string condition)
        {
            bool ret = false;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return UserGroupBusiness.updateUserGroupByCondition(this.userId, setString, condition, this.checkString);
        }

        // 获取最大ID
        public int GetMaxUserGroupId()
        {
            return UserGroupBusiness.getMaxUserGroupId();
        }

        // 按GroupID获取某用户组用户ID
        public string GetGroupUsersId(int groupId)
        {
            return UserGroupBusiness.getGroupUsersId(groupId);
        }

        // 按GroupID获取某用户组用户
        public User[] GetGroupUsers(int groupId)
        {
            return UserGroupBusiness.getGroupUsers(groupId);
        }

         // 设置某户组用户ID
        public bool SetGroupUsers(int groupId, string usersId)
        {
            // The gate uses the stored identity, but setGroupUsers receives only groupId and
            // usersId, so this check is the only identity step on this path within the class.
            bool ret = false;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return UserGroupBusiness.setGroupUsers(groupId, usersId);
        }

        //---------------------------------系统参数扩展管理------------------------------
        // 系统参数：是否管理人员可管理其他人员
        public bool GetIsManagerCanManageOtherUser()
        {
            // System-parameter getters are ungated and pass userId and checkString. This one names
            // the properties without this., which reads the same fields.
            return UserBusiness.GetIsManagerCanManageOtherUser(userId, checkString);
        }

         // 最大可上传附件字节数
        public int GetMaxTransFileSize()
        {
            // Unlike DocumentEngine's constant, this value comes from IMBusiness for the stored
            // identity.
            return IMBusiness.GetMaxTransFileSize(this.userId,this.checkString);
        }

        // 系统参数：是否允许用户修改自己信息
        public bool GetIsUserCanModifySelfInfo()
        {
            return UserBusiness.GetIsUserCanModifySelfInfo(this.userId,this.checkString);
        }

        // 系统参数：管理人员{是否}可管理用户组
        public bool GetIsManagerCanManageOtherUserGroup()
        {
            return UserBusiness.GetIsManagerCanManageOtherUserGroup(this.userId,this.checkString);
        }

        // 系统参数：管理人员{是否}可查看其他用户信息
        public bool GetIsManagerCanViewOtherUser()
        {
            return UserBusiness.GetIsManagerCanViewOtherUser(this.userId,this.checkString);
        }

        // 系统参数：是否在导航树上显示用户组管理
        public bool GetIsShowUserGroupManagerOnNavTree()
        {
            return UserBusiness.GetIsShowUserGroupManagerOnNavTree(this.userId,this.checkString);
        }

        // 系统参数：{当前用户}聊天时是否强制聊天关联项目
        public bool GetIsUserMustTransWithProject(string user)
        {
            // The user argument names whose setting is read, separate from the acting identity in
            // userId.
            return UserBusiness.GetIsUserMustTransWithProject(this.userId, user,this.checkString);
        }

        // 系统参数：{当前用户}聊天时是否强制聊天关联项目
        public bool SetIsUserMustTransWithProject(string user, bool bValue)
        {
            // Only the setter for this parameter is gated; the getter above is not.
            bool ret = false;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return UserBusiness.SetIsUserMustTransWithProject(this.userId, user, bValue, this.checkString);
        }

        //----------------------------------用户扩展信息管理------------------------------

        // 新增用户扩展
        public int AddUserEx(UserEx data)
        {
            // Uses the same -1 fallback as AddUser when the identity is rejected.
            int ret = -1;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return UserExBusiness.addUserEx(this.userId, data, this.checkString);
        }

        // 修改用户扩展
        public bool ModifyUserEx(UserEx data)
        {
            bool ret = false;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;
            return UserExBusiness.modifyUserEx(this.userId, data, this.checkString);
        }

        // 删除用户扩展
        public bool DeleteUserEx(UserEx data)
        {
            bool ret = false;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;
            return UserExBusiness.deleteUserEx(this.userId, data, this.checkString);
        }

        // 照ID获取用户扩展信息
        public UserEx GetUserExById(int id)
        {
            // UserEx reads by id, max id and count skip the gate, while the all and by-condition
            // reads are gated.
            return UserExBusiness.getUserExById(id);
        }

        // 获取最大ID
        public int GetMaxUserExId()
        {
            return UserExBusiness.getMaxUserExId();
        }


        // 获取所有用户扩展信息
        public UserEx[] GetAllUserEx()
        {
            UserEx[] ret = new UserEx[0];
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return UserExBusiness.getAllUserEx();
        }

        // 依据条件获取用户扩展信息
        public UserEx[] GetUserExByCondition(string condition)
        {
            UserEx[] ret = new UserEx[0];
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return UserExBusiness.getUserExByCondition(condition);
        }

        // 依据条件获取用户扩展信息数目
        public int GetUserExCountByCondition(string condition)
        {
            return UserExBusiness.getUserExCountByCondition(condition);
        }

        // 依据条件更新用户扩展信息
        public bool UpdateUserExByCondition(string setString, string condition)
        {
            bool ret = false;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;
            return UserExBusiness.updateUserExByCondition(this.userId, setString, condition, this.checkString);
        }

        // 依据条件删除用户扩展信息
        public bool DeleteUserExByCondition(string condition)
        {
            bool ret = false;
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;
            return UserExBusiness.deleteUserExByCondition(this.userId, condition, this.checkString);
        }

        //以条件获多个用户
        public User[] GetKUserByCondition(string condition, string exCondition)
        {
            // Gated like GetUserByCondition. exCondition is forwarded alongside condition to
            // GetKUsersByCondition, with no identity.
            User[] ret = new User[0];
            if (!UserBusiness.CheckUser2(this.userId, this.checkString))
                return ret;

            return UserBusiness.GetKUsersByCondition(condition, exCondition);
        }
    }
}
