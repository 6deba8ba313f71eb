using System;
using NetUserEngine.UserWebService;

namespace NetUserEngine
{
    /// <summary>
    /// One instance talks to one server at a time, and calling Init again points it at another one.
    /// UserId and CheckString survive both re-Init and Destroy, because neither method assigns
    /// them.
    /// </summary>
    public class NetUserEngine
    {
        #region 私有变量
        /// <summary>
        /// 是否已经初始化成功
        /// </summary>
        private bool _isInited = false;
        /// <summary>
        /// 是否已经启用
        /// </summary>
        private bool _isEnable = false;
        /// <summary>
        /// Web服务
        /// </summary>
        private UserService _netService = null;
        /// <summary>
        /// 服务器地址
        /// </summary>
        private string _address = "localhost";
        /// <summary>
        /// 服务器端口
        /// </summary>
        private int _port = 80;
        /// <summary>
        /// 服务器程序二级虚拟目录名
        /// </summary>
        private string _subAddress = "TransServer";
        /// <summary>
        /// 服务器程序提供的Web服务子虚拟目录名
        /// </summary>
        private string _serviceSubAddress = "Service/UserService.asmx";

        /// <summary>
        /// 用户ID
        /// </summary>
        private int _userId = -1;
        /// <summary>
        /// 凭证字符
        /// </summary>
        private string _checkString = "";
        #endregion

        #region 属性
        /// <summary>
        /// 是否已经初始化成功
        /// </summary>
        public bool IsInited
        {
            // Only the end of a successful Init sets this to true. Destroy and a failed Init set
            // it back to false, so it also tells whether the proxy URL was assigned.
            get { return _isInited; }
        }
        /// <summary>
        /// 是否已经启用
        /// </summary>
        public bool IsEnable
        {
            // Every call method checks this after IsInited. Setting it false pauses server calls
            // but keeps the proxy. Setting it true cannot stand in for Init, because IsInited is
            // checked first.
            get { return _isEnable; }
            set { _isEnable = value; }
        }
        /// <summary>
        /// Web服务
        /// </summary>
        private UserService NetService
        {
            // This is null before Init and after Destroy. The call methods only dereference it
            // after the IsInited check has passed.
            get { return _netService; }
        }
        /// <summary>
        /// 服务器地址
        /// </summary>
        public string Address
        {
            get { return _address; }
        }
        /// <summary>
        /// 服务器端口
        /// </summary>
        public int Port
        {
            get { return _port; }
        }
        /// <summary>
        /// 服务器程序二级虚拟目录名
        /// </summary>
        public string SubAddress
        {
            // This is empty when the service sits directly under the host root, and Init then
            // leaves the directory segment out of the URL.
            get { return _subAddress; }
        }
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserId
        {
            // Sent as the caller identity in most service calls. It stays -1 until the caller sets
            // it, because Init never assigns it.
            get { return _userId; }
            set { _userId = value; }
        }
        /// <summary>
        /// 凭证字符
        /// </summary>
        public string CheckString
        {
            // Sent as the last argument of most service calls, next to UserId. It starts empty
            // until the caller sets it.
            get { return _checkString; }
            set { _checkString = value; }
        }
        #endregion


        #region 对象初始化及服务器变更方法
        /// <summary>
        /// 初始化服务器地址
        /// </summary>
        /// <param name="address">服务器Ip地址</param>
        /// <param name="port">服务器端口</param>
        /// <param name="subAddress">二级虚拟目录名,没有则为""</param>
        public void Init(string address, int port, string subAddress)
        {
            // Clearing the state first means a failure anywhere below leaves the object
            // uninitialized, instead of still pointing at a previous server.
            _netService = null;
            _isInited = false;
            try
            {
                // The timeout of 5000 bounds each request. A request that fails, including one
                // that runs out of time, is caught by the calling method, which returns its
                // default.
                _netService = new UserService();
                _netService.Timeout = 5000;

                // A null address or subAddress throws here. The empty catch at the end swallows
                // the exception and IsInited stays false.
                address = address.Trim();
                subAddress = subAddress.Trim();
                if (address.ToLower().StartsWith("http://"))
                {
                    address = address.Substring(7);
                }
                _address = address;
                _port = port;
                _subAddress = subAddress;

                string strSubAddress = "";
                // The slash is added only for a non-empty sub-directory, so an empty one does not
                // put a double slash into the URL.
                if (subAddress.Length > 0)
                {
                    strSubAddress = subAddress + "/";
                }
                // Example: host srv, port 8080 and sub-directory TransServer give an http URL on
                // srv:8080 with the path /TransServer/Service/UserService.asmx. An empty
                // sub-directory gives the path /Service/UserService.asmx.
                string url = "http://{0}:{1}/{2}{3}";
                url = string.Format(url, _address, _port.ToString(), strSubAddress, _serviceSubAddress);

                _netService.Url = url;
                // Both flags are set only after the URL is assigned. Init also turns calls back on
                // even if IsEnable had been set to false before.
                _isInited = true;
                _isEnable = true;
            }
            catch { }
        }
        /// <summary>
        /// 释放资源并销毁对象
        /// </summary>
        public void Destroy()
        {
            // Address, Port, SubAddress, UserId and CheckString keep their values. Only a new Init
            // lets the call methods reach a server again.
            _netService = null;
            _isInited = false;
            _isEnable = false;
        }
        #endregion

        #region 调用Web服务方法
        #region 用户管理
        /// <summary>
        /// 获取所有用户列表
        /// </summary>
        /// <returns>返回用户列表</returns>
        public model.User[] GetAllUser()
        {
            // Starting from an empty array lets callers loop over the result even when the engine
            // is not ready or the call throws.
            model.User[] ary = new model.User[0];
            if (!this.IsInited) return ary;
            if (!this.IsEnable) return ary;
            try
            {
                // No argument selects the list, only the stored caller identity. Any exception
                // leaves ary as the empty array.
                ary = NetService.getAllUser(_userId, _checkString);
            }
            catch { }
            return ary;
        }

        /// <summary>
        /// 根据用户Id获取用户信息
        /// </summary>
        /// <param name="id">用户Id</param>
        /// <returns>返回一个用户的信息，没有则为null</returns>
        public model.User GetUserById(int id)
        {
            // Null stands both for a user that does not exist and for any local failure, so a null
            // result does not prove the id is absent.
            model.User data = null;
            if (!this.IsInited) return data;
            if (!this.IsEnable) return data;
            try
            {
                // _userId identifies the caller and id names the user looked up. Both are ints, so
                // the compiler would not catch them swapped.
                data = NetService.getUserById(_userId, id, _checkString);
            }
            catch { }
            return data;
        }

        /// <summary>
        /// 根据查询条件获取用户
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>返回一个用户列表</returns>
        public model.User[] GetUserByCondition(string condition)
        {
            // The condition string is forwarded exactly as given; this method does not check it.
            // Failure yields the empty array.
            model.User[] data = new model.User[0];
            if (!this.IsInited) return data;
            if (!this.IsEnable) return data;
            try
            {
                data = NetService.getUserByCondition(_userId, condition, _checkString);
            }
            catch { }
            return data;
        }

        /// <summary>
        /// 根据查询条件获取用户数
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>用户数，为-1是失败</returns>
        public int GetUserCountByCondition(string condition)
        {
            // The local failure value is -1, the same as the documented server failure value. A
            // result of 0 can therefore only come from the server.
            int iInt = -1;
            if (!this.IsInited) return iInt;
            if (!this.IsEnable) return iInt;
            try
            {
                iInt = NetService.getUserCountByCondition(_userId, condition, _checkString);
            }
            catch { }
            return iInt;
        }

        /// <summary>
        /// 从缓存中获取所有用户列表
        /// </summary>
        /// <returns>返回用户列表</returns>
        public model.User[] GetAllUserFromCatch()
        {
            model.User[] ary = new model.User[0];
            if (!this.IsInited) return ary;
            if (!this.IsEnable) return ary;
            try
            {
                // Same defaults and arguments as GetAllUser, but it calls the proxy's
                // getAllUserFromCatch. LoadAllUserToCatch below calls the matching refresh method.
                ary = NetService.getAllUserFromCatch(_userId, _checkString);
            }
            catch { }
            return ary;
        }

        /// <summary>
        /// 添加用户
        /// </summary>
        /// <param name="data">要添加的用户数据</param>
        /// <returns>是否添加成功,-1非法操作,-2添加错误,-3已存在相同的条目</returns>
        public int AddUser(model.User data)
        {
            // Starts at -1, which is also the documented illegal-operation code. Not being
            // initialized, being disabled and a thrown call therefore all look the same as that
            // server refusal.
            int iT = -1;
            if (!this.IsInited) return iT;
            if (!this.IsEnable) return iT;
            try
            {
                iT = NetService.addUser(_userId, data, _checkString);
            }
            catch { }
            return iT;
        }

        /// <summary>
        /// 修改用户信息
        /// </summary>
        /// <param name="data">要修改的用户信息</param>
        /// <returns>是否修改成功,true成功,false失败</returns>
        public bool ModifyUser(model.User data)
        {
            bool bT = false;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // False covers both a server refusal and any local failure. The user object is
                // passed whole to the proxy.
                bT = NetService.modifyUser(_userId, data, _checkString);
            }
            catch { }
            return bT;
        }

        /// <summary>
        /// 删除用户
        /// </summary>
        /// <param name="data">被删除用户的信息</param>
        /// <returns>是否删除成功,true成功,false失败</returns>
        public bool DeleteUser(model.User data)
        {
            bool bT = false;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // Like ModifyUser, this sends the whole user object with the caller identity. A
                // false result does not say whether the server was reached.
                bT = NetService.deleteUser(_userId, data, _checkString);
            }
            catch { }
            return bT;
        }

        /// <summary>
        /// 根据条件更新User
        /// </summary>
        /// <param name="setString">要更新的用户信息</param>
        /// <param name="condition">查询条件</param>
        /// <returns>是否更新成功,true成功,false失败</returns>
        public bool UpdateUserByCondition(string setString, string condition)
        {
            bool bT = false;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // setString and condition are passed separately, in that order, between the caller
                // id and the check string. Neither is checked here.
                bT = NetService.updateUserByCondition(_userId, setString, condition, _checkString);
            }
            catch { }
            return bT;
        }

        /// <summary>
        /// 刷新所有用户到缓存
        /// </summary>
        public void LoadAllUserToCatch()
        {
            // This returns nothing, so the caller cannot tell whether the refresh reached the
            // server or was skipped by a flag or lost in the catch.
            if (!this.IsInited) return;
            if (!this.IsEnable) return;
            try
            {
                NetService.LoadAllUserToCatch(_userId, _checkString);
            }
            catch { }
        }

        /// <summary>
        /// 允许用户使用系统
        /// </summary>
        /// <param name="data">用户数据</param>
        /// <returns>是否成功,true成功,false失败</returns>
        public bool EnableUser(model.User data)
        {
            bool bT = false;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // Enable and disable take the same arguments as ModifyUser. A false return does
                // not tell a refusal from a failure.
                bT = NetService.enableUser(_userId, data, _checkString);
            }
            catch { }
            return bT;
        }

        /// <summary>
        /// 禁止用户使用系统
        /// </summary>
        /// <param name="data">用户数据</param>
        /// <returns>是否成功,true成功,false失败</returns>
        public bool DisableUser(model.User data)
        {
            bool bT = false;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // Mirrors EnableUser using the proxy's disableUser method, with the same false
                // default.
                bT = NetService.disableUser(_userId, data, _checkString);
            }
            catch { }
            return bT;
        }

        /// <summary>
        /// 获取指定用户所有的权限列表
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <returns>返回用户权限列表</returns>
        public model.Right[] GetUserRightsByUserId(int userId)
        {
            model.Right[] data = new model.Right[0];
            if (!this.IsInited) return data;
            if (!this.IsEnable) return data;
            try
            {
                // Unlike most calls here, this sends only the target userId. The caller identity
                // and check string are not passed to this proxy method.
                data = NetService.GetUserRightsByUserId(userId);
            }
            catch { }
            return data;
        }

        /// <summary>
        /// 删除指定用户的所有权限
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <returns>true成功,false失败</returns>
        public bool DeleteUserRightsByUserId(int userId)
        {
            bool bT = false;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // userId names the user whose rights are deleted, while _userId identifies the
                // caller. These are different values even though their names differ only by the
                // underscore.
                bT = NetService.DeleteUserRightsByUserId(_userId, userId, _checkString);
            }
            catch { }
            return bT;
        }

        /// <summary>
        /// 给用户添加一个权限
        /// </summary>
        /// <param name="right">权限数据</param>
        /// <returns>true成功,false失败</returns>
        public bool AddUserRight(model.Right right)
        {
            bool bT = false;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // The right object is passed whole. On any failure the method returns false once,
                // with no retry.
                bT = NetService.AddUserRight(_userId, right, _checkString);
            }
            catch { }
            return bT;
        }

        /// <summary>
        /// 删除用户的某个权限
        /// </summary>
        /// <param name="right">权限数据</param>
        /// <returns>true成功,false失败</returns>
        public bool DeleteUserRight(model.Right right)
        {
            bool bT = false;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // Mirrors AddUserRight using the proxy's DeleteUserRight, with the same arguments
                // and the same false default.
                bT = NetService.DeleteUserRight(_userId, right, _checkString);
            }
            catch { }
            return bT;
        }

        /// <summary>
        /// 判断指定用户是否拥有某项权限
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <param name="rightCode">权限编码</param>
        /// <returns>true拥有,false没有</returns>
        public bool IsUserHasRight(int userId, string rightCode)
        {
            bool bT = false;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // Like GetUserRightsByUserId, this sends only the target user and the right code.
                // Any failure reads as the user lacking the right.
                bT = NetService.IsUserHasRight(userId, rightCode);
            }
            catch { }
            return bT;
        }

        /// <summary>
        /// 获取所有在线用户的数据
        /// </summary>
        /// <returns>获取到的所有在线数据,为空数组则取失败</returns>
        public model.User[] getAllOnlineUsers()
        {
            // An empty array is the documented failure signal. It looks the same as a successful
            // answer with nobody online.
            model.User[] ary = new model.User[0];
            if (!this.IsInited) return ary;
            if (!this.IsEnable) return ary;
            try
            {
                ary = NetService.getAllOnlineUsers(_userId, _checkString);
            }
            catch { }
            return ary;
        }

        /// <summary>
        /// 获取所有在线用户的Id列表
        /// </summary>
        /// <returns>获取到的所有在线Id,为"",则取失败</returns>
        public string getAllOnlineUserIds()
        {
            string str = "";
            if (!this.IsInited) return str;
            if (!this.IsEnable) return str;
            try
            {
                // Returns the server's id list string unchanged; this method does not split it. An
                // empty string means either failure or an empty answer.
                str = NetService.getAllOnlineUserIds(_userId, _checkString);
            }
            catch { }
            return str;
        }

        /// <summary>
        /// 获取所有在线用户的名称列表
        /// </summary>
        /// <returns>获取到的所有在线名称,为"",则取失败</returns>
        public string getAllOnlineUserNames()
        {
            string str = "";
            if (!this.IsInited) return str;
            if (!this.IsEnable) return str;
            try
            {
                // Same pattern as getAllOnlineUserIds, but it calls the proxy's name-list method.
                // The failure value is again an empty string.
                str = NetService.getAllOnlineUserNames(_userId, _checkString);
            }
            catch { }
            return str;
        }
        #endregion

        #region 用户组管理
        /// <summary>
        /// 添加用户组
        /// </summary>
        /// <param name="data">要添加的用户组数据</param>
        /// <returns>是否添加成功,true成功,false失败</returns>
        public bool AddUserGroup(model.UserGroup data)
        {
            bool bT = false;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // Returns a bool, unlike AddUser, which returns an int status code.
                bT = NetService.addUserGroup(_userId, data, _checkString);
            }
            catch { }
            return bT;
        }

        /// <summary>
        /// 修改用户组信息
        /// </summary>
        /// <param name="data">要修改的用户组信息</param>
        /// <returns>是否修改成功,true成功,false失败</returns>
        public bool ModifyUserGroup(model.UserGroup data)
        {
            bool bT = false;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // The whole group object goes to the proxy with the caller identity, and any
                // failure reads as false.
                bT = NetService.modifyUserGroup(_userId, data, _checkString);
            }
            catch { }
            return bT;
        }

        /// <summary>
        /// 删除用户组
        /// </summary>
        /// <param name="data">被删除用户组的信息</param>
        /// <returns>是否删除成功,true成功,false失败</returns>
        public bool DeleteUserGroup(model.UserGroup data)
        {
            bool bT = false;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // Same shape as DeleteUser, applied to groups, with the same false default.
                bT = NetService.deleteUserGroup(_userId, data, _checkString);
            }
            catch { }
            return bT;
        }

        /// <summary>
        /// 根据条件更新用户组
        /// </summary>
        /// <param name="setString">要更新的用户组信息</param>
        /// <param name="condition">查询条件</param>
        /// <returns>是否更新成功,true成功,false失败</returns>
        public bool UpdateUserGroupByCondition(string setString, string condition)
        {
            bool bT = false;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // Uses the same argument order as UpdateUserByCondition: caller id, set text,
                // condition, check string.
                bT = NetService.updateUserGroupByCondition(_userId, setString, condition, _checkString);
            }
            catch { }
            return bT;
        }

        /// <summary>
        /// 获取所有用户组列表
        /// </summary>
        /// <returns>返回用户组列表</returns>
        public model.UserGroup[] GetAllUserGroup()
        {
            model.UserGroup[] ary = new model.UserGroup[0];
            if (!this.IsInited) return ary;
            if (!this.IsEnable) return ary;
            try
            {
                // Empty-array default, as in GetAllUser, so callers can iterate without a null
                // check.
                ary = NetService.getAllUserGroup(_userId, _checkString);
            }
            catch { }
            return ary;
        }

        /// <summary>
        /// 根据用户组Id获取用户组信息
        /// </summary>
        /// <param name="id">用户组Id</param>
        /// <returns>返回一个用户组的信息，没有则为null</returns>
        public model.UserGroup GetUserGroupById(int id)
        {
            model.UserGroup data = null;
            if (!this.IsInited) return data;
            if (!this.IsEnable) return data;
            try
            {
                // Null on failure, and also when no group has this id; the two cannot be told
                // apart.
                data = NetService.getUserGroupById(_userId, id, _checkString);
            }
            catch { }
            return data;
        }

        /// <summary>
        /// 取用户组Id最大值
        /// </summary>
        /// <returns>用户组Id最大值</returns>
        public int GetMaxUserGroupId()
        {
            // Failure returns 0, which a caller cannot tell apart from a real maximum of 0.
            int iInt = 0;
            if (!this.IsInited) return iInt;
            if (!this.IsEnable) return iInt;
            try
            {
                iInt = NetService.getMaxUserGroupId(_userId, _checkString);
            }
            catch { }
            return iInt;
        }

        /// <summary>
        /// 根据查询条件获取用户组
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>返回一个用户组列表</returns>
        public model.UserGroup[] GetUserGroupByCondition(string condition)
        {
            model.UserGroup[] data = new model.UserGroup[0];
            if (!this.IsInited) return data;
            if (!this.IsEnable) return data;
            try
            {
                // The condition is forwarded as given. Failure or no matches both yield an empty
                // array.
                data = NetService.getUserGroupByCondition(_userId, condition, _checkString);
            }
            catch { }
            return data;
        }

        /// <summary>
        /// 根据查询条件获取用户组数
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>用户组数，为-1是失败</returns>
        public int GetUserGroupCountByCondition(string condition)
        {
            int iInt = -1;
            if (!this.IsInited) return iInt;
            if (!this.IsEnable) return iInt;
            try
            {
                // As with GetUserCountByCondition, -1 is the local failure value, so a 0 here can
                // only come from the server.
                iInt = NetService.getUserGroupCountByCondition(_userId, condition, _checkString);
            }
            catch { }
            return iInt;
        }
        #endregion

        #region 用户参数管理
        /// <summary>
        /// 获取指定用户能否与任何人聊天
        /// </summary>
        /// <param name="user">用户名或用户Id</param>
        /// <returns>true可以,false不可以,true为失败</returns>
        public bool GetIsUserCanIMWithEveryone(string user)
        {
            // Starts at true, so not being initialized, being disabled or a thrown call all answer
            // true. A true result is therefore not proof that the server allowed it.
            bool bT = true;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                bT = NetService.GetIsUserCanIMWithEveryone(_userId, user, _checkString);
            }
            catch { }
            return bT;
        }
        /// <summary>
        /// 设置指定用户能否与任何人聊天
        /// </summary>
        /// <param name="user">用户名或用户Id</param>
        /// <param name="bValue">true可以,false不可以</param>
        /// <returns>true设置成功,false设置失败</returns>
        public bool SetIsUserCanIMWithEveryone(string user, bool bValue)
        {
            bool bT = false;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // bValue is the new setting. The return value only reports whether the set call
                // succeeded, not what the setting now is.
                bT = NetService.SetIsUserCanIMWithEveryone(_userId, user, bValue, _checkString);
            }
            catch { }
            return bT;
        }

        /// <summary>
        /// 获取指定用户能与哪些用户聊天
        /// </summary>
        /// <param name="user">用户名或用户Id</param>
        /// <returns>""取失败,可聊天的用户名列表</returns>
        public string GetUserCanIMUserNames(string user)
        {
            string str = "";
            if (!this.IsInited) return str;
            if (!this.IsEnable) return str;
            try
            {
                // The server's list comes back as one string. An empty string is both the failure
                // value and a possible real empty list.
                str = NetService.GetUserCanIMUserNames(_userId, user, _checkString);
            }
            catch { }
            return str;
        }
        /// <summary>
        /// Id-list counterpart of GetUserCanIMUserNames: it sends the same arguments to the proxy's
        /// GetUserCanIMUserIds and returns an empty string on failure.
        /// </summary>
        public string GetUserCanIMUserIds(string user)
        {
            string str = "";
            if (!this.IsInited) return str;
            if (!this.IsEnable) return str;
            try
            {
                str = NetService.GetUserCanIMUserIds(_userId, user, _checkString);
            }
            catch { }
            return str;
        }
        /// <summary>
        /// 设置指定用户能与哪些用户聊天
        /// </summary>
        /// <param name="user">用户名或用户Id</param>
        /// <param name="strValue">可聊天的用户名列表[用户/用户组]</param>
        /// <returns>设置是否成功</returns>
        public bool SetIsUserCanIMUsers(string user, string strValue)
        {
            bool bT = false;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // strValue is forwarded unchanged; this method neither builds nor checks its list
                // format.
                bT = NetService.SetIsUserCanIMUsers(_userId, user, strValue, _checkString);
            }
            catch { }
            return bT;
        }

        /// <summary>
        /// 获取指定用户能否关闭聊天
        /// </summary>
        /// <param name="user">用户名或用户Id</param>
        /// <returns>true可以,false不可以,false为失败</returns>
        public bool GetIsUserCanCloseIM(string user)
        {
            // Starts at false, so any local failure reads as not allowed. This is the opposite
            // default from GetIsUserCanIMWithEveryone.
            bool bT = false;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                bT = NetService.GetIsUserCanCloseIM(_userId, user, _checkString);
            }
            catch { }
            return bT;
        }
        /// <summary>
        /// 设置指定用户能否关闭聊天
        /// </summary>
        /// <param name="user">用户名或用户Id</param>
        /// <param name="bValue">true可以,false不可以</param>
        /// <returns>true设置成功,false设置失败</returns>
        public bool SetIsUserCanCloseIM(string user, bool bValue)
        {
            bool bT = false;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // The same setter shape as SetIsUserCanIMWithEveryone, targeting the close-chat
                // setting.
                bT = NetService.SetIsUserCanCloseIM(_userId, user, bValue, _checkString);
            }
            catch { }
            return bT;
        }

        /// <summary>
        /// 获取指定用户能否查看他人的桌面及操作
        /// </summary>
        /// <param name="user">用户名或用户Id</param>
        /// <returns>true可以,false不可以,false为失败</returns>
        public bool GetIsUserCanViewOtherUser(string user)
        {
            bool bT = false;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // False default: when the engine is not ready or the call throws, the user is
                // reported as unable to view others.
                bT = NetService.GetIsUserCanViewOtherUser(_userId, user, _checkString);
            }
            catch { }
            return bT;
        }
        /// <summary>
        /// 设置指定用户能否查看他人的桌面及操作
        /// </summary>
        /// <param name="user">用户名或用户Id</param>
        /// <param name="bValue">true可以,false不可以</param>
        /// <returns>true设置成功,false设置失败</returns>
        public bool SetIsUserCanViewOtherUser(string user, bool bValue)
        {
            bool bT = false;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // Returns whether the set call succeeded, with false when the engine is not ready.
                bT = NetService.SetIsUserCanViewOtherUser(_userId, user, bValue, _checkString);
            }
            catch { }
            return bT;
        }

        /// <summary>
        /// 获取一个管理员是否可以管理其他管理员(除系统管理员外)
        /// </summary>
        /// <returns>true可以,false不可以,true为失败</returns>
        public bool GetIsManagerCanManageOtherUser()
        {
            bool bT = true;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // No target user is passed; only the caller identity and check string are sent.
                // Failure defaults to true.
                bT = NetService.GetIsManagerCanManageOtherUser(_userId, _checkString);
            }
            catch { }
            return bT;
        }

        /// <summary>
        /// 获取一个用户是否可以修改自己的信息
        /// </summary>
        /// <returns>true可以,false不可以,false为失败</returns>
        public bool GetIsUserCanModifySelfInfo()
        {
            bool bT = false;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // False default, so any failure reads as the user not being allowed to edit their
                // own information.
                bT = NetService.GetIsUserCanModifySelfInfo(_userId, _checkString);
            }
            catch { }
            return bT;
        }

        /// <summary>
        /// 获取一个管理员(非系统管理员)是否可以管理其他用户组
        /// </summary>
        /// <returns>true可以,false不可以,true为失败</returns>
        public bool GetIsManagerCanManageOtherUserGroup()
        {
            bool bT = true;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // Starts at true like GetIsManagerCanManageOtherUser, so failure reads as
                // permitted.
                bT = NetService.GetIsManagerCanManageOtherUserGroup(_userId, _checkString);
            }
            catch { }
            return bT;
        }

        /// <summary>
        /// 获取一个管理员(非系统管理员)是否可以管理本组以外的用户
        /// </summary>
        /// <returns>true可以,false不可以,true为失败</returns>
        public bool GetIsManagerCanViewOtherUser()
        {
            bool bT = true;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // True default again; callers that treat true as permission also get true on
                // failure.
                bT = NetService.GetIsManagerCanViewOtherUser(_userId, _checkString);
            }
            catch { }
            return bT;
        }

        /// <summary>
        /// 获取一个管理员是否在导航树上显示用户组管理员
        /// </summary>
        /// <returns>true显示,false不显示,false为失败</returns>
        public bool GetIsShowUserGroupManagerOnNavTree()
        {
            bool bT = false;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // False default, so on failure group managers are reported as not shown on the
                // navigation tree.
                bT = NetService.GetIsShowUserGroupManagerOnNavTree(_userId, _checkString);
            }
            catch { }
            return bT;
        }

        /// <summary>
        /// 获取管理员是否在列表设置可看他人内容的公共显示用户
        /// </summary>
        /// <returns>返回用户Id间隔逗号字符串，""为失败</returns>
        public string GetPublicManageUsers()
        {
            string str = "";
            if (!this.IsInited) return str;
            if (!this.IsEnable) return str;
            try
            {
                // Returns the comma-separated id string as received, without parsing it. An empty
                // string means failure or no ids.
                str = NetService.GetPublicManageUsers(_userId, _checkString);
            }
            catch { }
            return str;
        }

        /// <summary>
        /// 设置公共可看用户列表
        /// </summary>
        /// <param name="sValue">用户Id间隔逗号字符串</param>
        /// <returns>设置是否成功</returns>
        public bool SetPublicManageUsers(string sValue)
        {
            bool bT = false;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // sValue is sent as given, with no format check here. False means the set call
                // failed or was skipped.
                bT = NetService.SetPublicManageUsers(_userId, sValue, _checkString);
            }
            catch { }
            return bT;
        }

        /// <summary>
        /// 获取指定用户是否必须通过项目进行工作
        /// </summary>
        /// <param name="user">用户名或用户Id</param>
        /// <returns>true是,false不是,true为失败</returns>
        public bool GetIsUserMustTransWithProject(string user)
        {
            bool bT = true;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // Starts at true, so failure reads as the user having to work through a project.
                bT = NetService.GetIsUserMustTransWithProject(_userId, user, _checkString);
            }
            catch { }
            return bT;
        }
        /// <summary>
        /// 设置指定用户是否必须通过项目进行工作
        /// </summary>
        /// <param name="user">用户名或用户Id</param>
        /// <param name="bValue">true是,false不是</param>
        /// <returns>true设置成功,false设置失败</returns>
        public bool SetIsUserMustTransWithProject(string user, bool bValue)
        {
            bool bT = false;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // Only reports whether setting the flag succeeded; false also covers the engine
                // not being ready.
                bT = NetService.SetIsUserMustTransWithProject(_userId, user, bValue, _checkString);
            }
            catch { }
            return bT;
        }
        #endregion

        #region 用户扩展管理
        /// <summary>
        /// 添加用户
        /// </summary>
        /// <param name="data">要添加的用户数据</param>
        /// <returns>是否添加成功,-1非法操作,-2添加错误,-3已存在相同的条目</returns>
        public int AddUserEx(model.UserEx data)
        {
            int iInt = -1;
            if (!this.IsInited) return iInt;
            if (!this.IsEnable) return iInt;
            try
            {
                // Starts at -1, the same value as the illegal-operation code, just as in AddUser.
                iInt = NetService.addUserEx(_userId, data, _checkString);
            }
            catch { }
            return iInt;
        }

        /// <summary>
        /// 修改用户信息
        /// </summary>
        /// <param name="data">要修改的用户信息</param>
        /// <returns>是否修改成功,true成功,false失败</returns>
        public bool ModifyUserEx(model.UserEx data)
        {
            bool bT = false;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // Same shape as ModifyUser, but it sends the extended user object to modifyUserEx.
                bT = NetService.modifyUserEx(_userId, data, _checkString);
            }
            catch { }
            return bT;
        }

        /// <summary>
        /// 删除用户
        /// </summary>
        /// <param name="data">被删除用户的信息</param>
        /// <returns>是否删除成功,true成功,false失败</returns>
        public bool DeleteUserEx(model.UserEx data)
        {
            bool bT = false;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // False covers both a server refusal and a local failure, as in DeleteUser.
                bT = NetService.deleteUserEx(_userId, data, _checkString);
            }
            catch { }
            return bT;
        }

        /// <summary>
        /// 根据条件更新User
        /// </summary>
        /// <param name="setString">要更新的用户信息</param>
        /// <param name="condition">查询条件</param>
        /// <returns>是否更新成功,true成功,false失败</returns>
        public bool UpdateUserExByCondition(string setString, string condition)
        {
            bool bT = false;
            if (!this.IsInited) return bT;
            if (!this.IsEnable) return bT;
            try
            {
                // Same argument order as UpdateUserByCondition, sent to updateUserExByCondition.
                bT = NetService.updateUserExByCondition(_userId, setString, condition, _checkString);
            }
            catch { }
            return bT;
        }

        /// <summary>
        /// 获取所有用户列表
        /// </summary>
        /// <returns>返回用户列表</returns>
        public model.UserEx[] GetAllUserEx()
        {
            model.UserEx[] ary = new model.UserEx[0];
            if (!this.IsInited) return ary;
            if (!this.IsEnable) return ary;
            try
            {
                // Empty-array default, so a failed call looks like an empty list.
                ary = NetService.getAllUserEx(_userId, _checkString);
            }
            catch { }
            return ary;
        }

        /// <summary>
        /// 根据用户Id获取用户信息
        /// </summary>
        /// <param name="id">用户Id</param>
        /// <returns>返回一个用户的信息，没有则为null</returns>
        public model.UserEx GetUserExById(int id)
        {
            model.UserEx data = null;
            if (!this.IsInited) return data;
            if (!this.IsEnable) return data;
            try
            {
                // Null on failure as well as when no extended user has this id.
                data = NetService.getUserExById(_userId, id, _checkString);
            }
            catch { }
            return data;
        }

        /// <summary>
        /// 取用户Id最大值
        /// </summary>
        /// <returns>用户Id最大值</returns>
        public int GetMaxUserExId()
        {
            int iInt = 0;
            if (!this.IsInited) return iInt;
            if (!this.IsEnable) return iInt;
            try
            {
                // Failure returns 0, the same ambiguity as GetMaxUserGroupId.
                iInt = NetService.getMaxUserExId(_userId, _checkString);
            }
            catch { }
            return iInt;
        }

        /// <summary>
        /// 根据查询条件获取用户
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>返回一个用户列表</returns>
        public model.UserEx[] GetUserExByCondition(string condition)
        {
            model.UserEx[] data = new model.UserEx[0];
            if (!this.IsInited) return data;
            if (!this.IsEnable) return data;
            try
            {
                // The condition is passed through unchanged. Failure or no matches both yield an
                // empty array.
                data = NetService.getUserExByCondition(_userId, condition, _checkString);
            }
            catch { }
            return data;
        }

        /// <summary>
        /// 根据查询条件获取用户数
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>用户数，为-1是失败</returns>
        public int GetUserExCountByCondition(string condition)
        {
            int iInt = -1;
            if (!this.IsInited) return iInt;
            if (!this.IsEnable) return iInt;
            try
            {
                // -1 marks failure, so a 0 returned here can only come from the server.
                iInt = NetService.getUserExCountByCondition(_userId, condition, _checkString);
            }
            catch { }
            return iInt;
        }

        #endregion
        #endregion
    }
}
