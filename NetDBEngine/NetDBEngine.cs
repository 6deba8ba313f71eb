/*
 * Wraps a web service proxy for the dictionary, term and memory databases on a remote server, so
 * callers get plain values instead of exceptions. Init builds the service URL from host, port and
 * sub-directory and creates the proxy, and Destroy drops it. Every other public method has an
 * effect only after a successful Init. Each wrapper method checks the shared _isInited and
 * _isEnable flags and forwards its arguments to the proxy method of the same name. It falls back
 * to an empty array, an empty string or false when a flag is off or the call throws. The set, get
 * and create methods also send the current UserId and CheckString with each request.
 */
using System;


namespace NetDBEngine
{
    /// <summary>
    /// 网络数据库引擎
    /// </summary>
    public class NetDBEngine
    {
        /// <summary>
        /// 网络数据库引擎对象初始化完成
        /// </summary>
        public bool IsInited
        {
            // Set only by Init, when the whole setup runs without an exception, and cleared by
            // Destroy or at the start of the next Init; there is no public setter.
            get
            {
                return _isInited;
            }
        }

        /// <summary>
        /// 网络数据库引擎对象网络是否有效
        /// </summary>
        public bool IsEnable
        {
            // Read by every wrapper method after IsInited; both must be true before any request is
            // sent to the server.
            get
            {
                return _isEnable;
            }
            // Lets callers switch requests off without dropping the proxy: while false, each
            // wrapper returns its empty default at once. A successful Init sets it back to true.
            set
            {
                _isEnable = value;
            }
        }
        
        /// <summary>
        /// 网络服务对象
        /// </summary>
        private global::NetDBEngine.DBWebService.DBService NetService
        {
            // Private, so the proxy is reached only through the guarded wrapper methods. It is
            // null before Init and after Destroy, and it is also null when Init throws before the
            // proxy is created.
            get
            {
                return _netService;
            }
        }

        /// <summary>
        /// 服务器地址
        /// </summary>
        public string Address
        {
            get
            {
                return _address;
            }
        }

        /// <summary>
        /// 端口号
        /// </summary>
        public int Port
        {
            // Not range-checked; whatever Init received is written into the URL as it is.
            get
            {
                return _port;
            }
        }

        /// <summary>
        /// 二级虚拟目录地址
        /// </summary>
        public string SubAddress
        {
            // Trimmed value from Init; an empty string leaves the URL without a sub-directory
            // segment.
            get
            {
                return _subAddress;
            }
        }

        /// <summary>
        /// 登录用户ID，管理库存取时候要使用，一般，登录用户都为 -1 
        /// </summary>
        public int UserId
        {
            // Read at call time by the info and create methods, so a change takes effect on the
            // next request; the list and name methods never send it.
            get
            {
                return _userId;
            }
            set
            {
                _userId = value;
            }
        }

        /// <summary>
        /// 登录服务器时分配得到的身份验证字符串，管理库存取时候要使用，一般，登录用户都为空
        /// </summary>
        public string CheckString
        {
            // Sent as the last argument, alongside UserId, by the set, get and create methods; the
            // list and name methods do not use it.
            get
            {
                return _checkString;
            }
            set
            {
                _checkString = value;
            }
        }

        /// <summary>
        /// 设置服务器地址
        /// </summary>
        /// <param name="address">服务器地址</param>
        /// <param name="port">端口号</param>
        /// <param name="subAddress">二级虚拟目录地址</param>
        public void Init(string address, int port, string subAddress)
        {
            //初始化
            _netService = null;
            // Cleared first so that a failure anywhere below leaves the object reporting not
            // initialised, and every wrapper method then returns its default.
            _isInited = false;

            // Any exception, for example from Trim on a null address or subAddress, is discarded
            // and _isInited stays false. _isEnable is not touched on that path, but it has no
            // effect while _isInited is false.
            try
            {
                // A new proxy replaces any earlier one, so calling Init again points the object at
                // a new server.
                _netService = new global::NetDBEngine.DBWebService.DBService();
                // Set once here and shared by every later request, since all wrapper methods reuse
                // this proxy instance.
                _netService.Timeout = 120000;

                address = address.Trim();
                subAddress = subAddress.Trim();
                if (address.ToLower().StartsWith("http://"))
                {
                    address = address.Substring(7);
                }
                // Stored before the URL is built, because the format call below reads the fields,
                // not the parameters.
                _address = address;
                _port = port;
                _subAddress = subAddress;
                // A non-empty sub-directory gets its own trailing slash here, so an empty one does
                // not leave a double slash in the URL.
                string urlSubAddress = "";
                if (subAddress.Length > 0)
                {
                    urlSubAddress = subAddress + "/";
                }
                string webServiceUrlAddress = string.Format("http://{0}:{1}/{2}{3}", _address, _port, urlSubAddress, _serviceSubAddress);
                _netService.Url = webServiceUrlAddress;
                // Both flags are set last, so they become true only when every step above has
                // finished.
                _isInited = true;
                _isEnable = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 释放本对象
        /// </summary>
        public void Destroy()
        {
            //初始化
            _netService = null;
            // Address, Port, SubAddress, UserId and CheckString keep their values; only the proxy
            // and the flags are reset. Calling Init again makes the object usable.
            _isInited = false;
            _isEnable = false;
        }

        #region 获得服务器可用数据库列表
        /// <summary>
        /// 获得服务器可用词典数据库列表
        /// </summary>
        /// <param name="sourceLan">源语言</param>
        /// <param name="targetLan">目标语言</param>
        /// <returns>数据库列表</returns>
        public model.Database[] GetAllEnabledDictDatabase(int sourceLan, int targetLan)
        {
            // The default is a new empty array, not null, so callers can iterate the result
            // without a null check when the flags are off or the call fails.
            model.Database[] dictDatabaseList = new model.Database[0];
            // IsInited is tested before IsEnable; both branches return the same default, so the
            // order does not change the result.
            if (!IsInited)
            {
                return dictDatabaseList;
            }
            if (!IsEnable)
            {
                return dictDatabaseList;
            }
            // Any exception from the request, such as a timeout or a network error, is discarded
            // and the empty array is returned.
            try
            {
                // Whatever the proxy returns is passed through unchanged, including null if the
                // service returns none.
                dictDatabaseList = NetService.GetAllEnabledDictDatabase(sourceLan, targetLan);
            }
            catch
            {
            }
            return dictDatabaseList;
        }

        /// <summary>
        /// 获得服务器可用词典数据库列表(没有词库附加信息)
        /// </summary>
        /// <param name="sourceLan">源语言</param>
        /// <param name="targetLan">目标语言</param>
        /// <returns>数据库列表</returns>
        public model.Database[] GetAllEnabledDictDatabaseNoExInfo(int sourceLan, int targetLan)
        {
            // Same guard-and-forward pattern as GetAllEnabledDictDatabase, calling the proxy's
            // NoExInfo variant with the same language pair.
            model.Database[] dictDatabaseList = new model.Database[0];
            if (!IsInited)
            {
                return dictDatabaseList;
            }
            if (!IsEnable)
            {
                return dictDatabaseList;
            }
            try
            {
                dictDatabaseList = NetService.GetAllEnabledDictDatabaseNoExInfo(sourceLan, targetLan);
            }
            catch
            {
            }
            return dictDatabaseList;
        }

        /// <summary>
        /// 获得所有词典数据库
        /// </summary>
        /// <returns>词典数据库</returns>
        public model.Database[] GetAllEnabledDictDatabases()
        {
            // Unlike the two methods above, no language pair is sent, so the server alone decides
            // which dictionary databases to list.
            model.Database[] dictDatabaseList = new model.Database[0];
            if (!IsInited)
            {
                return dictDatabaseList;
            }
            if (!IsEnable)
            {
                return dictDatabaseList;
            }
            try
            {
                dictDatabaseList = NetService.GetAllEnabledDictDatabases();
            }
            catch
            {
            }
            return dictDatabaseList;
        }

        /// <summary>
        /// 获得所有词典数据库(没有词库附加信息)
        /// </summary>
        /// <returns>词典数据库</returns>
        public model.Database[] GetAllEnabledDictDatabasesNoExInfo()
        {
            // Dictionary list without extra info and without a language pair; it uses the same
            // empty-array fallback.
            model.Database[] dictDatabaseList = new model.Database[0];
            if (!IsInited)
            {
                return dictDatabaseList;
            }
            if (!IsEnable)
            {
                return dictDatabaseList;
            }
            try
            {
                dictDatabaseList = NetService.GetAllEnabledDictDatabasesNoExInfo();
            }
            catch
            {
            }
            return dictDatabaseList;
        }

        /// <summary>
        /// 获得预装载的可用词典数据库名
        /// </summary>
        /// <returns>所有词典数据库名</returns>
        public string GetAllPreLoadedPossibleDictDatabaseNames()
        {
            // The empty string is both the not-ready default and the failure result, so an empty
            // return cannot tell a disabled engine from a server with no names.
            string names = "";
            if (!IsInited)
            {
                return names;
            }
            if (!IsEnable)
            {
                return names;
            }
            try
            {
                // The string comes back as the service formats it; no splitting or checking is
                // done here.
                names = NetService.GetAllPreLoadedPossibleDictDatabaseNames();
            }
            catch
            {
            }
            return names;
        }

        /// <summary>
        /// 获得当前实际装载的词典数据库名
        /// </summary>
        /// <returns>所有词典数据库名</returns>
        public string GetAllLoadedDictDatabaseNames()
        {
            // Same fallback as GetAllPreLoadedPossibleDictDatabaseNames; only the proxy method
            // called differs.
            string names = "";
            if (!IsInited)
            {
                return names;
            }
            if (!IsEnable)
            {
                return names;
            }
            try
            {
                names = NetService.GetAllLoadedDictDatabaseNames();
            }
            catch
            {
            }
            return names;
        }

        /// <summary>
        /// 获得服务器可用术语库
        /// </summary>
        /// <param name="sourceLan">源语言</param>
        /// <param name="targetLan">目标语言</param>
        /// <returns>数据库列表</returns>
        public model.Database[] GetAllEnabledTermDatabase(int sourceLan, int targetLan)
        {
            // Term database list for a language pair; the guards and the empty-array fallback
            // mirror the dictionary version.
            model.Database[] termDatabaseList = new model.Database[0];
            if (!IsInited)
            {
                return termDatabaseList;
            }
            if (!IsEnable)
            {
                return termDatabaseList;
            }
            try
            {
                termDatabaseList = NetService.GetAllEnabledTermDatabase(sourceLan, targetLan);
            }
            catch
            {
            }
            return termDatabaseList;
        }

        /// <summary>
        /// 获得服务器可用术语库(没有词库附加信息)
        /// </summary>
        /// <param name="sourceLan">源语言</param>
        /// <param name="targetLan">目标语言</param>
        /// <returns>数据库列表</returns>
        public model.Database[] GetAllEnabledTermDatabaseNoExInfo(int sourceLan, int targetLan)
        {
            // Term list without extra info for a language pair, forwarded to the matching NoExInfo
            // proxy method.
            model.Database[] termDatabaseList = new model.Database[0];
            if (!IsInited)
            {
                return termDatabaseList;
            }
            if (!IsEnable)
            {
                return termDatabaseList;
            }
            try
            {
                termDatabaseList = NetService.GetAllEnabledTermDatabaseNoExInfo(sourceLan, targetLan);
            }
            catch
            {
            }
            return termDatabaseList;
        }

        /// <summary>
        /// 获得所有术语库
        /// </summary>
        /// <returns>术语库</returns>
        public model.Database[] GetAllEnabledTermDatabases()
        {
            // All term databases, with no language filter sent to the server.
            model.Database[] termDatabaseList = new model.Database[0];
            if (!IsInited)
            {
                return termDatabaseList;
            }
            if (!IsEnable)
            {
                return termDatabaseList;
            }
            try
            {
                termDatabaseList = NetService.GetAllEnabledTermDatabases();
            }
            catch
            {
            }
            return termDatabaseList;
        }

        /// <summary>
        /// 获得所有术语库(没有词库附加信息)
        /// </summary>
        /// <returns>术语库</returns>
        public model.Database[] GetAllEnabledTermDatabasesNoExInfo()
        {
            // All term databases without extra info; the flags and the exception handling work as
            // above.
            model.Database[] termDatabaseList = new model.Database[0];
            if (!IsInited)
            {
                return termDatabaseList;
            }
            if (!IsEnable)
            {
                return termDatabaseList;
            }
            try
            {
                termDatabaseList = NetService.GetAllEnabledTermDatabasesNoExInfo();
            }
            catch
            {
            }
            return termDatabaseList;
        }

        /// <summary>
        /// 获得预装载的可用术语库名
        /// </summary>
        /// <returns>所有术语库名</returns>
        public string GetAllPreLoadedPossibleTermDatabaseNames()
        {
            // Preloaded term database names as one string, or "" when not ready or on any
            // exception.
            string names = "";
            if (!IsInited)
            {
                return names;
            }
            if (!IsEnable)
            {
                return names;
            }
            try
            {
                names = NetService.GetAllPreLoadedPossibleTermDatabaseNames();
            }
            catch
            {
            }
            return names;
        }

        /// <summary>
        /// 获得当前实际装载的术语库名
        /// </summary>
        /// <returns>所有术语库名</returns>
        public string GetAllLoadedTermDatabaseNames()
        {
            // Currently loaded term database names; the same "" fallback applies.
            string names = "";
            if (!IsInited)
            {
                return names;
            }
            if (!IsEnable)
            {
                return names;
            }
            try
            {
                names = NetService.GetAllLoadedTermDatabaseNames();
            }
            catch
            {
            }
            return names;
        }

        /// <summary>
        /// 获得服务器可用记忆库
        /// </summary>
        /// <param name="sourceLan">源语言</param>
        /// <param name="targetLan">目标语言</param>
        /// <returns>数据库列表</returns>
        public model.Database[] GetAllEnabledMemDatabase(int sourceLan, int targetLan)
        {
            // Memory database list for a language pair, following the same guard, forward and
            // empty-array pattern.
            model.Database[] memDatabaseList = new model.Database[0];
            if (!IsInited)
            {
                return memDatabaseList;
            }
            if (!IsEnable)
            {
                return memDatabaseList;
            }
            try
            {
                memDatabaseList = NetService.GetAllEnabledMemDatabase(sourceLan, targetLan);
            }
            catch
            {
            }
            return memDatabaseList;
        }

        /// <summary>
        /// 获得服务器可用记忆库(没有词库附加信息)
        /// </summary>
        /// <param name="sourceLan">源语言</param>
        /// <param name="targetLan">目标语言</param>
        /// <returns>数据库列表</returns>
        public model.Database[] GetAllEnabledMemDatabaseNoExInfo(int sourceLan, int targetLan)
        {
            // Memory list without extra info for a language pair.
            model.Database[] memDatabaseList = new model.Database[0];
            if (!IsInited)
            {
                return memDatabaseList;
            }
            if (!IsEnable)
            {
                return memDatabaseList;
            }
            try
            {
                memDatabaseList = NetService.GetAllEnabledMemDatabaseNoExInfo(sourceLan, targetLan);
            }
            catch
            {
            }
            return memDatabaseList;
        }

        /// <summary>
        /// 获得所有记忆库
        /// </summary>
        /// <returns>记忆库</returns>
        public model.Database[] GetAllEnabledMemDatabases()
        {
            // All memory databases, with no language filter.
            model.Database[] memDatabaseList = new model.Database[0];
            if (!IsInited)
            {
                return memDatabaseList;
            }
            if (!IsEnable)
            {
                return memDatabaseList;
            }
            try
            {
                memDatabaseList = NetService.GetAllEnabledMemDatabases();
            }
            catch
            {
            }
            return memDatabaseList;
        }

        /// <summary>
        /// 获得所有记忆库(没有词库附加信息)
        /// </summary>
        /// <returns>记忆库</returns>
        public model.Database[] GetAllEnabledMemDatabasesNoExInfo()
        {
            // All memory databases without extra info.
            model.Database[] memDatabaseList = new model.Database[0];
            if (!IsInited)
            {
                return memDatabaseList;
            }
            if (!IsEnable)
            {
                return memDatabaseList;
            }
            try
            {
                memDatabaseList = NetService.GetAllEnabledMemDatabasesNoExInfo();
            }
            catch
            {
            }
            return memDatabaseList;
        }
        /// <summary>
        /// 获得预装载的可用记忆库名
        /// </summary>
        /// <returns>所有记忆库名</returns>
        public string GetAllPreLoadedPossibleMemDatabaseNames()
        {
            // Preloaded memory database names, or "" when not ready or on failure.
            string names = "";
            if (!IsInited)
            {
                return names;
            }
            if (!IsEnable)
            {
                return names;
            }
            try
            {
                names = NetService.GetAllPreLoadedPossibleMemDatabaseNames();
            }
            catch
            {
            }
            return names;
        }

        /// <summary>
        /// 获得当前实际装载的记忆库名
        /// </summary>
        /// <returns>所有记忆库名</returns>
        public string GetAllLoadedMemDatabaseNames()
        {
            // Loaded memory database names; the fallback is "" as in the other name methods.
            string names = "";
            if (!IsInited)
            {
                return names;
            }
            if (!IsEnable)
            {
                return names;
            }
            try
            {
                names = NetService.GetAllLoadedMemDatabaseNames();
            }
            catch
            {
            }
            return names;
        }
        #endregion

        /// <summary>
        /// 设置服务器数据库的信息值（词典数据库）
        /// </summary>
        /// <param name="dbName">数据库名</param>
        /// <param name="key">信息键</param>
        /// <param name="infoValue">信息值</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool SetDictDBInfoValue(string dbName, string key, string infoValue)
        {
            // A false result covers four cases alike: not initialised, disabled, an exception, or
            // the server reporting failure.
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }
            if (!IsEnable)
            {
                return ret;
            }
            try
            {
                // UserId and CheckString are read from the properties at this moment and sent with
                // the request.
                ret = NetService.SetDictDBInfoValue(this.UserId, dbName, key, infoValue, this.CheckString);
            }
            catch
            {
            }
            return ret;
        }

        /// <summary>
        /// 设置服务器数据库的信息值（术语库）
        /// </summary>
        /// <param name="dbName">数据库名</param>
        /// <param name="key">信息键</param>
        /// <param name="infoValue">信息值</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool SetTermDBInfoValue(string dbName, string key, string infoValue)
        {
            // Term counterpart of SetDictDBInfoValue, with the same arguments, credentials and
            // false fallback.
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }
            if (!IsEnable)
            {
                return ret;
            }
            try
            {
                ret = NetService.SetTermDBInfoValue(this.UserId, dbName, key, infoValue, this.CheckString);
            }
            catch
            {
            }
            return ret;
        }

        /// <summary>
        /// 获得服务器数据库的信息值（词典数据库）
        /// </summary>
        /// <param name="dbName">数据库名</param>
        /// <param name="key">信息键</param>
        /// <returns>服务器数据库的信息值，失败返回""</returns>
        public string GetDictDBInfoValue(string dbName, string key)
        {
            // Returns "" when not ready or on any exception, and a real empty value from the
            // server looks the same.
            string ret = "";
            if (!IsInited)
            {
                return ret;
            }
            if (!IsEnable)
            {
                return ret;
            }
            try
            {
                // Unlike the set methods, no value is sent, but UserId and CheckString still are.
                ret = NetService.GetDictDBInfoValue(this.UserId, dbName, key, this.CheckString);
            }
            catch
            {
            }
            return ret;
        }

        /// <summary>
        /// 获得服务器数据库的信息值（术语库）
        /// </summary>
        /// <param name="dbName">数据库名</param>
        /// <param name="key">信息键</param>
        /// <returns>服务器数据库的信息值，失败返回""</returns>
        public string GetTermDBInfoValue(string dbName, string key)
        {
            // Term counterpart of GetDictDBInfoValue, with the same "" fallback.
            string ret = "";
            if (!IsInited)
            {
                return ret;
            }
            if (!IsEnable)
            {
                return ret;
            }
            try
            {
                ret = NetService.GetTermDBInfoValue(this.UserId, dbName, key, this.CheckString);
            }
            catch
            {
            }
            return ret;
        }

        /// <summary>
        /// 设置服务器数据库的信息值（记忆库）
        /// </summary>
        /// <param name="dbName">数据库名</param>
        /// <param name="key">信息键</param>
        /// <param name="infoValue">信息值</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool SetMemDBInfoValue(string dbName, string key, string infoValue)
        {
            // Memory counterpart of SetDictDBInfoValue; false means the same four cases as there.
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }
            if (!IsEnable)
            {
                return ret;
            }
            try
            {
                ret = NetService.SetMemDBInfoValue(this.UserId, dbName, key, infoValue, this.CheckString);
            }
            catch
            {
            }
            return ret;
        }

        /// <summary>
        /// 获得服务器数据库的信息值（记忆库）
        /// </summary>
        /// <param name="dbName">数据库名</param>
        /// <param name="key">信息键</param>
        /// <returns>服务器数据库的信息值，失败返回""</returns>
        public string GetMemDBInfoValue(string dbName, string key)
        {
            // Memory counterpart of GetDictDBInfoValue; it returns "" when not ready or on
            // failure.
            string ret = "";
            if (!IsInited)
            {
                return ret;
            }
            if (!IsEnable)
            {
                return ret;
            }
            try
            {
                ret = NetService.GetMemDBInfoValue(this.UserId, dbName, key, this.CheckString);
            }
            catch
            {
            }
            return ret;
        }

        /// <summary>
        /// 新建派生词典数据库
        /// </summary>
        /// <param name="dbName">数据库名</param>
        /// <param name="deWayDbName">派生数据库存放地址</param>
        /// <returns>成功返回 true</returns>
        public bool CreateDeWayDictDB(string dbName, string deWayDbName)
        {
            // A true result means only that the proxy call returned true; every guard or exception
            // path gives false.
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }
            if (!IsEnable)
            {
                return ret;
            }
            try
            {
                // dbName and deWayDbName are forwarded without checks, so empty or null names
                // reach the service as given.
                ret = NetService.CreateDeWayDictDB(this.UserId, dbName, deWayDbName, this.CheckString);
            }
            catch
            {
            }
            return ret;
        }

        /// <summary>
        /// 新建派生术语库
        /// </summary>
        /// <param name="dbName">数据库名</param>
        /// <param name="deWayDbName">派生数据库存放地址</param>
        /// <returns>成功返回 true</returns>
        public bool CreateDeWayTermDB(string dbName, string deWayDbName)
        {
            // Term counterpart of CreateDeWayDictDB, with the same credentials and the same false
            // fallback.
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }
            if (!IsEnable)
            {
                return ret;
            }
            try
            {
                ret = NetService.CreateDeWayTermDB(this.UserId, dbName, deWayDbName, this.CheckString);
            }
            catch
            {
            }
            return ret;
        }

        /// <summary>
        /// 新建派生记忆数据库
        /// </summary>
        /// <param name="dbName">数据库名</param>
        /// <param name="deWayDbName">派生数据库存放地址</param>
        /// <returns>成功返回 true</returns>
        public bool CreateDeWayMemDB(string dbName, string deWayDbName)
        {
            // Memory counterpart of CreateDeWayDictDB; it also sends UserId and CheckString with
            // the two names.
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }
            if (!IsEnable)
            {
                return ret;
            }
            try
            {
                ret = NetService.CreateDeWayMemDB(this.UserId, dbName, deWayDbName, this.CheckString);
            }
            catch
            {
            }
            return ret;
        }
        
        /// <summary>
        /// 网络数据库引擎对象初始化完成
        /// </summary>
        private bool _isInited = false;

        /// <summary>
        /// 网络数据库引擎对象网络是否有效
        /// </summary>
        private bool _isEnable = false;

        /// <summary>
        /// 服务器
        /// </summary>
        private global::NetDBEngine.DBWebService.DBService _netService = null;

        /// <summary>
        /// 服务器地址
        /// </summary>
        private string _address = "localhost";

        /// <summary>
        /// 端口号
        /// </summary>
        private int _port = 80;

        /// <summary>
        /// 二级虚拟目录地址
        /// </summary>
        private string _subAddress = "TransServer";

        /// <summary>
        /// 网络服务对象位于二级虚拟目录地址下的目录地址
        /// </summary>
        private string _serviceSubAddress = "Service/DBService.asmx";

        /// <summary>
        /// 登录用户ID，管理库存取时候要使用，一般，登录用户都为 -1 
        /// </summary>
        private int _userId = -1;

        /// <summary>
        /// 登录服务器时分配得到的身份验证字符串，管理库存取时候要使用，一般，登录用户都为空
        /// </summary>
        private string _checkString = "";
    }
}
