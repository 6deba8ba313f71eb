/*
 * Wraps a SentService web-service proxy so callers can work with sentence libraries on a remote
 * server. It covers fuzzy and whole-word matching, condition and paged queries, and adding,
 * changing and deleting sentences in memory and corpus libraries, plus managing memory libraries
 * themselves. Init must run first: it builds the service URL and sets the initialised and enabled
 * flags. Each operation checks both flags, forwards its arguments to the proxy (most of them
 * together with UserId and CheckString), and swallows any exception. On a closed flag or an
 * exception it returns a fallback of an empty array, -1, false or "". Overloads without a library
 * name fill in MemDBNames, MemMainDBName or ColMainDBName, and Destroy drops the proxy and clears
 * both flags.
 */
using System;

using NetSentEngine.SentWebService;
using model;

namespace NetSentEngine
{
	/// <summary>
	/// NetSentEngine 的摘要说明。
	/// </summary>
	public class NetSentEngine
	{
        //初始化标志
        private bool _isInited = false;

        //使能标志
        private bool _isEnable = false;

        //句子服务端接口对象
        private SentService _netService = null;

        //服务器地址
        private string _address = "localhost";

        //服务器端口
        private int _port = 80;

        //服务器相对路径
        private string _subAddress = "TransServer";

        //服务器句子服务相对路径
        private string _serviceSubAddress = @"Service/SentService.asmx";

        //用户Id
        private int _userId = -1;

        //验证字符串
        private string _checkString = "";

		/// <summary>
		/// 初始化标志
		/// </summary>
        public bool IsInited
        {
            // Init clears this at its start and sets it only after the proxy exists and has its
            // URL; Destroy clears it. While it is false, every operation returns its fallback at
            // once.
            get
            {
                return _isInited;
            }
        }

        /// <summary>
        /// 使能标志
        /// </summary>
        public bool IsEnable
        {
            // Unlike IsInited, this flag is writable, so callers can pause all server calls
            // without discarding the proxy. A successful Init sets it to true and Destroy clears
            // it, and while it is false each operation returns its fallback without contacting the
            // server.
            get
            {
                return _isEnable;
            }
            set
            {
                _isEnable = value;
            }
        }

        /// <summary>
        /// 句子服务端接口对象
        /// </summary>
        private global::NetSentEngine.SentWebService.SentService NetService
        {
            // Operations read this only after IsInited is true. Init sets that flag only after the
            // proxy is created and its URL is assigned, and Destroy clears the flag together with
            // the proxy, so operations do not reach a null proxy through here.
            get
            {
                return _netService;
            }
        }

        /// <summary>
        /// 服务端地址
        /// </summary>
        public string Address
        {
            get
            {
                return _address;
            }
        }

        /// <summary>
        /// 端口
        /// </summary>
        public int Port
        {
            // Defaults to 80 until Init stores the caller's port. The value goes into the service
            // URL unchanged, with no range check.
            get
            {
                return _port;
            }
        }

        /// <summary>
        /// 相对路径
        /// </summary>
        public string SubAddress
        {
            // Trimmed path segment that goes between the port and the service path in the URL.
            // When it is empty, the service path follows the port directly.
            get
            {
                return _subAddress;
            }
        }

        /// <summary>
        /// 用户Id
        /// </summary>
        public int UserId
        {
            // Sent as the first argument of most service calls. It stays -1 until a caller sets
            // it, and neither Init nor Destroy changes it.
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
        /// 校验字符串
        /// </summary>
        public string CheckString
        {
            // Forwarded with most service calls for the server to check. It starts as "" and, like
            // UserId, survives Init and Destroy.
            get
            {
                return _checkString;
            }
            set
            {
                _checkString = value;
            }
        }

        #region 内存库操作

        #region 内存库查询操作

        #region 内存库查询参数

        //查询参数：内存库名称

        //同时匹配多库时的库名称(每个用-1 隔开)
        //注：如果用的是句子对库进行匹配, 则参数表示库名称
        //     如果用的是分词对库进行匹配, 则参数表示待匹配分词
        private string _memDBNames = "-1";

        //单一库操作时的默认库名称
        //如删除句子、增加句子、修改句子是对单一库进行操作
        private string _memMainDBName = "Default.mem";

        /// <summary>
        /// 同时匹配多库时的库名称(每个用-1 隔开)
        /// </summary>
        public string MemDBNames
        {
            // Read at call time by the GetMatchSents and GetIncludeSents overloads that take no
            // library name, so a change here affects the next such call.
            get
            {
                return _memDBNames;
            }
            set
            {
                _memDBNames = value;
            }
        }

        /// <summary>
        /// 对单库操作时的库名称
        /// </summary>
        public string MemMainDBName
        {
            // Default target library for the AddSent, ModifySent and DeleteSent overloads that
            // take no library name.
            get
            {
                return _memMainDBName;
            }
            set
            {
                _memMainDBName = value;
            }
        }

        #endregion
        #region 内存库查询操作函数

        /// <summary>
        /// 对内存库进行模糊匹配
        /// </summary>
        /// <param name="sent">待匹配原句</param>
        /// <param name="sourceLan">源语言编码</param>
        /// <param name="targetLan">目标语言编码</param>
        /// <param name="similarity">相似度</param>
        /// <param name="top">返回结果集个数,-1 表示全部返回，大于0表示返回前个数</param>
        /// <param name="isIncludeSystem">是否包含非用户添加的句子,true 表示包含</param>
        /// <returns>返回匹配结果集</returns>
        public Sent[] GetMatchSents(string sent, int sourceLan, int targetLan,
            int similarity, int top, bool isIncludeSystem)
        {
            // Delegates with the current MemDBNames so that both overloads share one check, call
            // and fallback path.
            return GetMatchSents(sent, sourceLan, targetLan, similarity, top, isIncludeSystem, MemDBNames);
        }

        /// <summary>
        /// 对内存库进行模糊匹配
        /// </summary>
        /// <param name="sent">待匹配原句</param>
        /// <param name="sourceLan">源语言编码</param>
        /// <param name="targetLan">目标语言编码</param>
        /// <param name="similarity">相似度</param>
        /// <param name="top">返回结果集个数,-1 表示全部返回，大于0表示返回前个数</param>
        /// <param name="isIncludeSystem">是否包含非用户添加的句子,true 表示包含</param>
        /// <param name="memDBNames">要匹配的内存库名称</param>
        /// <returns>返回匹配结果集</returns>
        public Sent[] GetMatchSents(string sent, int sourceLan, int targetLan,
                                            int similarity, int top, bool isIncludeSystem, string memDBNames)
        {
            // Starts as an empty array, so a closed flag or a thrown exception gives the caller an
            // empty result rather than null.
            Sent[] sents = new Sent[0];
            if (!IsInited)
            {
                return sents;
            }

            if (!IsEnable)
            {
                return sents;
            }

            try
            {
                // Any exception from the proxy, such as exceeding the 120-second timeout set in
                // Init or a network error, is swallowed by the empty catch. sents then stays
                // empty, so to the caller a failed call looks the same as a call with no matches.
                sents = NetService.GetMatchSents(UserId, sent, sourceLan,
                    targetLan, similarity, top, isIncludeSystem, memDBNames, CheckString);
            }
            catch
            {
            }

            return sents;

        }

        /// <summary>
        /// 对内存库进行全词匹配
        /// </summary>
        /// <param name="source">待匹配原文</param>
        /// <param name="sourceLan">源语言编码</param>
        /// <param name="targetLan">目标语言编码</param>
        /// <param name="top">返回结果集个数,-1 表示全部返回，大于0表示返回前个数</param>
        /// <param name="isIncludeSystem">是否包含非用户添加的句子,true 表示包含</param>
        /// <returns>返回匹配结果集</returns>
        public Sent[] GetIncludeSents(string source, int sourceLan,
            int targetLan, int top, bool isIncludeSystem)
        {
            // Fills in the current MemDBNames, the same way the GetMatchSents overload does.
            return GetIncludeSents(source, sourceLan, targetLan, top, isIncludeSystem, MemDBNames);
        }

        /// <summary>
        /// 对内存库进行全词匹配
        /// </summary>
        /// <param name="source">待匹配原文</param>
        /// <param name="sourceLan">源语言编码</param>
        /// <param name="targetLan">目标语言编码</param>
        /// <param name="top">返回结果集个数,-1 表示全部返回，大于0表示返回前个数</param>
        /// <param name="isIncludeSystem">是否包含非用户添加的句子,true 表示包含</param>
        /// <param name="memDBNames">内存库名称</param>
        /// <returns>返回匹配结果集</returns>
        public Sent[] GetIncludeSents(string source, int sourceLan,
                                        int targetLan, int top, bool isIncludeSystem, string memDBNames)
        {
            Sent[] sents = new Sent[0];
            if (!IsInited)
            {
                return sents;
            }

            if (!IsEnable)
            {
                return sents;
            }

            try
            {
                // Same check, call and fallback pattern as GetMatchSents, but there is no
                // similarity argument; top and isIncludeSystem are forwarded unchanged.
                sents = NetService.GetIncludeSents(UserId, source, sourceLan,
                    targetLan, top, isIncludeSystem, memDBNames, CheckString);
            }
            catch
            {
            }

            return sents;
        }

        /// <summary>
        /// 对系统库进行模糊匹配
        /// </summary>
        /// <param name="sent">待匹配原句</param>
        /// <param name="sourceLan">源语言编码</param>
        /// <param name="targetLan">目标语言编码</param>
        /// <param name="similarity">相似度</param>
        /// <param name="top">返回结果集个数,-1 表示全部返回，大于0表示返回前个数</param>
        /// <returns>返回匹配结果集</returns>
        public Sent[] GetSysMatchSents(string sent, int sourceLan, int targetLan,
            int similarity, int top)
        {
            Sent[] sents = new Sent[0];
            if (!IsInited)
            {
                return sents;
            }

            if (!IsEnable)
            {
                return sents;
            }

            try
            {
                // Unlike the memory-library queries, this call sends no library name. The server
                // receives only the user, the sentence, the languages, similarity, top and
                // CheckString.
                sents = NetService.GetSysMatchSents(UserId, sent, sourceLan,
                    targetLan, similarity, top, CheckString);
            }
            catch
            {
            }

            return sents;

        }

        /// <summary>
        /// 对系统库进行全词匹配
        /// </summary>
        /// <param name="source">待匹配原文</param>
        /// <param name="sourceLan">源语言编码</param>
        /// <param name="targetLan">目标语言编码</param>
        /// <param name="top">返回结果集个数,-1 表示全部返回，大于0表示返回前个数</param>
        /// <param name="isIncludeSystem">是否包含非用户添加的句子,true 表示包含</param>
        /// <returns>返回匹配结果集</returns>
        public Sent[] GetSysIncludeSents(string source, int sourceLan,
            int targetLan, int top, bool isIncludeSystem)
        {
            Sent[] sents = new Sent[0];
            if (!IsInited)
            {
                return sents;
            }

            if (!IsEnable)
            {
                return sents;
            }

            try
            {
                // Also sends no library name, though isIncludeSystem is forwarded as with
                // GetIncludeSents.
                sents = NetService.GetSysIncludeSents(UserId, source, sourceLan,
                    targetLan, top, isIncludeSystem, CheckString);
            }
            catch
            {
            }

            return sents;
        }

        /// <summary>
        /// 查询句子
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <param name="dbName">指定的库名称</param>
        /// <returns>返回查询结果集</returns>
        public Sent[] GetSentsByCondition(string condition, string dbName)
        {
            Sent[] sents = new Sent[0];
            if (!IsInited)
            {
                return sents;
            }

            if (!IsEnable)
            {
                return sents;
            }

            try
            {
                // The caller must give dbName, because no overload here supplies a default for
                // condition queries on memory libraries.
                sents = NetService.GetSentsByCondition(UserId, condition,
                        dbName, CheckString);
            }
            catch
            {
            }

            return sents;

        }

        /// <summary>
        /// 分页查询句子
        /// </summary>
        /// <param name="recordCount">库的记录个数,用来校验</param>
        /// <param name="pageSize">每页显示个数</param>
        /// <param name="pageIndex">当前页号</param>
        /// <param name="condition">查询条件</param>
        /// <param name="rRecordCount">输出,返回可查到的记录数</param>
        /// <param name="rPageCount">输出,返回总共的页数,如果小于0,表示输出数据错误</param>
        /// <param name="rPageIndex">输出,返回当前的页号</param>
        /// <returns>返回查询结果集</returns>
        public Sent[] GetPageSentsByCondition(int recordCount, int pageSize,
            int pageIndex, string condition, out int rRecordCount,
            out int rPageCount, out int rPageIndex, string dbName)
        {
            Sent[] sents = new Sent[0];
            // Out parameters must be assigned before any return, so they are preset to echo the
            // caller's recordCount and pageIndex, with 0 pages. A closed flag returns these
            // presets; for example, recordCount 50 and pageIndex 3 come back as 50, 0 and 3.
            rRecordCount = recordCount;
            rPageCount = 0;
            rPageIndex = pageIndex;

            if (!IsInited)
            {
                return sents;
            }

            if (!IsEnable)
            {
                return sents;
            }

            try
            {
                // When the call succeeds, all three outputs are overwritten by the server's values
                // through the out arguments.
                sents = NetService.GetPageSentsByCondition(UserId,
                    recordCount, pageSize, pageIndex,
                    condition, dbName, CheckString,
                    out rRecordCount, out rPageCount, out rPageIndex);
            }
            catch
            {
            }

            return sents;
        }

        #endregion
        #endregion 内存库查询操作

        #region 句子操作

        #region 句子操作函数

        /// <summary>
        /// 向默认的库添加句子
        /// </summary>
        /// <param name="sent">要添加的句子对象</param>
        /// <returns>成功返回句子Id,失败则返回-1</returns>
        public int AddSent(model.Sent sent)
        {
            // Targets MemMainDBName, which is read at call time.
            return AddSent(sent, MemMainDBName);
        }

        /// <summary>
        /// 向默认的库添加句子
        /// </summary>
        /// <param name="sent">要添加的句子对象</param>
        /// <param name="toDBName">指定添加到哪个库名称</param>
        /// <returns>成功返回句子Id,失败则返回-1</returns>
        public int AddSent(model.Sent sent, string toDBName)
        {
            // -1 is the documented failure value. It is also what a closed flag or a thrown
            // exception produces, so a caller cannot tell these cases apart from a server-side
            // failure.
            int ret = -1;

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
                // The server decides the returned id; this method passes it back unchanged.
                ret = NetService.AddSent(UserId, sent, toDBName, CheckString);
            }
            catch
            {
            }

            return ret;

        }

        /// <summary>
        /// 修改默认库中的句子
        /// </summary>
        /// <param name="sent">要修改的句子对象</param>
        /// <returns>成功返回true,失败则返回false</returns>
        public bool ModifySent(model.Sent sent)
        {
            // Fills in MemMainDBName, as AddSent does.
            return ModifySent(sent, MemMainDBName);
        }

        /// <summary>
        /// 修改指定库中的句子
        /// </summary>
        /// <param name="sent">要修改的句子对象</param>
        /// <param name="dbName">指定库名称</param>
        /// <returns>成功返回true,失败则返回false</returns>
        public bool ModifySent(model.Sent sent, string dbName)
        {
            // false covers a closed flag, an exception and a server refusal alike.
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
                // The whole Sent object goes to the server, which decides from it which stored
                // sentence to change.
                ret = NetService.ModifySent(UserId, sent, dbName, CheckString);
            }
            catch
            {
            }

            return ret;

        }

        /// <summary>
        /// 删除默认库中的句子
        /// </summary>
        /// <param name="sent">要删除的句子对象</param>
        /// <returns>成功返回true,失败则返回false</returns>
        public bool DeleteSent(model.Sent sent)
        {
            // Fills in MemMainDBName, as AddSent does.
            return DeleteSent(sent, MemMainDBName);
        }

        /// <summary>
        /// 删除指定库中的句子
        /// </summary>
        /// <param name="sent">要删除的句子对象</param>
        /// <param name="dbName">指定的库名称</param>
        /// <returns>成功返回true,失败则返回false</returns>
        public bool DeleteSent(model.Sent sent, string dbName)
        {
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
                // As in ModifySent, the whole Sent object is sent and the server identifies the
                // record to delete.
                ret = NetService.DeleteSent(UserId, sent, dbName, CheckString);
            }
            catch
            {
            }

            return ret;

        }

        #endregion
        #endregion 句子操作
        #endregion


        #region 非内存库(语料库)操作

        #region 语料库查询操作
        #region 语料库查询参数

        //查询参数：语料库名称
        //默认查询库名称
        //语料库默认的名称为：colsent.mem

        //对语料库操作时的默认名称
        //主要是对单一库操作时的默认名字
        private string _colMainDBName = "colsent.mem";

        /// <summary>
        /// 语料库主库名称
        /// </summary>
        public string ColMainDBName
        {
            get
            {
                return _colMainDBName;
            }
            set
            {
                _colMainDBName = value;
            }
        }


        #endregion
        #region 语料库查询函数

        /// <summary>
        /// 向默认的语料库添加句子
        /// </summary>
        /// <param name="sent">要添加的句子对象</param>
        /// <returns>成功返回句子Id,失败则返回-1</returns>
        public int AddColSent(model.Sent sent)
        {
            // Corpus overloads default to ColMainDBName, which starts as "colsent.mem", instead of
            // MemMainDBName.
            return AddColSent(sent, ColMainDBName);
        }

        /// <summary>
        /// 向默认的语料库添加句子
        /// </summary>
        /// <param name="sent">要添加的句子对象</param>
        /// <param name="toDBName">指定添加到哪个库名称</param>
        /// <returns>成功返回句子Id,失败则返回-1</returns>
        public int AddColSent(model.Sent sent, string toDBName)
        {
            int ret = -1;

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
                // Corpus operations use their own service methods (AddColSent rather than
                // AddSent), with the same argument order and the same -1 fallback.
                ret = NetService.AddColSent(UserId, sent, toDBName, CheckString);
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// 修改默认语料库中的句子
        /// </summary>
        /// <param name="sent">要修改的句子对象</param>
        /// <returns>成功返回true,失败则返回false</returns>
        public bool ModifyColSent(model.Sent sent)
        {
            // Fills in ColMainDBName, which is read at call time.
            return ModifyColSent(sent, ColMainDBName);
        }

        /// <summary>
        /// 修改指定语料库中的句子
        /// </summary>
        /// <param name="sent">要修改的句子对象</param>
        /// <param name="dbName">指定语料库名称</param>
        /// <returns>成功返回true,失败则返回false</returns>
        public bool ModifyColSent(model.Sent sent, string dbName)
        {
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
                // Forwards to ModifyColSent; a false result comes from a closed flag, an exception
                // or the server.
                ret = NetService.ModifyColSent(UserId, sent, dbName, CheckString);
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// 删除默认语料库中的句子
        /// </summary>
        /// <param name="sent">要删除的句子对象</param>
        /// <returns>成功返回true,失败则返回false</returns>
        public bool DeleteColSent(model.Sent sent)
        {
            // Fills in ColMainDBName.
            return DeleteColSent(sent, ColMainDBName);
        }

        /// <summary>
        /// 删除指定语料库中的句子
        /// </summary>
        /// <param name="sent">要删除的句子对象</param>
        /// <param name="dbName">指定的语料库名称</param>
        /// <returns>成功返回true,失败则返回false</returns>
        public bool DeleteColSent(model.Sent sent, string dbName)
        {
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
                // Forwards to DeleteColSent with the caller's dbName.
                ret = NetService.DeleteColSent(UserId, sent, dbName, CheckString);
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// 从默认语料库删除句子
        /// </summary>
        /// <param name="condition">删除条件</param>
        /// <returns>成功返回true,失败则返回false</returns>
        public bool DeleteColSentsByCondition(string condition)
        {
            // Fills in ColMainDBName, so deleting by condition affects the default corpus library
            // unless a name is given.
            return DeleteColSentsByCondition(condition, ColMainDBName);
        }

        /// <summary>
        /// 从指定语料库删除句子
        /// </summary>
        /// <param name="condition">删除条件</param>
        /// <param name="dbName">指定的语料库名称</param>
        /// <returns>成功返回true,失败则返回false</returns>
        public bool DeleteColSentsByCondition(string condition, string dbName)
        {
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
                // Only corpus libraries offer deletion by condition; the condition text is passed
                // to the server without any checking here.
                ret = NetService.DeleteColSentsByCondition(UserId, condition,
                    dbName, CheckString);


            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// 向默认语料库通过条件查询句子
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>返回查询结果集合</returns>
        public model.Sent[] GetColSentsByCondition(string condition)
        {
            // Fills in ColMainDBName.
            return GetColSentsByCondition(condition, ColMainDBName);
        }

        /// <summary>
        /// 向制定语料库通过条件查询句子
        /// </summary>
        /// <param name="condition">按指定条件进行查询</param>
        /// <param name="dbName">指定查询的语料库名称</param>
        /// <returns>返回查询结果集合</returns>
        public model.Sent[] GetColSentsByCondition(string condition, string dbName)
        {
            // Uses the same empty-array fallback as the memory-library queries.
            model.Sent[] sents = new Sent[0];
            if (!IsInited)
            {
                return sents;
            }

            if (!IsEnable)
            {
                return sents;
            }

            try
            {
                sents = NetService.GetColSentsByCondition(UserId,
                    condition, dbName,
                    CheckString);
            }
            catch
            {
            }

            return sents;
        }

        /// <summary>
        /// 向默认语料库按分页条件查询句子
        /// </summary>
        /// <param name="recordCount">库的记录个数,用来校验</param>
        /// <param name="pageSize">每页显示个数</param>
        /// <param name="pageIndex">当前页号</param>
        /// <param name="condition">查询条件</param>
        /// <param name="rRecordCount">输出,返回可查到的记录数</param>
        /// <param name="rPageCount">输出,返回总共的页数,如果小于0,表示输出数据错误</param>
        /// <param name="rPageIndex">输出,返回当前的页号</param>
        /// <returns>返回查询结果集</returns>
        public model.Sent[] GetColPageSentsByCondition(int recordCount, int pageSize,
            int pageIndex, string condition, out int rRecordCount,
            out int rPageCount, out int rPageIndex)
        {
            // Passes the out parameters straight through and fills in ColMainDBName as the
            // library.
            return GetColPageSentsByCondition(recordCount, pageSize, pageIndex,
                condition, out rRecordCount, out rPageCount,
                out rPageIndex, ColMainDBName);
        }


        /// <summary>
        /// 向指定语料库按分页条件查询句子
        /// </summary>
        /// <param name="recordCount">库的记录个数,用来校验</param>
        /// <param name="pageSize">每页显示个数</param>
        /// <param name="pageIndex">当前页号</param>
        /// <param name="condition">查询条件</param>
        /// <param name="rRecordCount">输出,返回可查到的记录数</param>
        /// <param name="rPageCount">输出,返回总共的页数,如果小于0,表示输出数据错误</param>
        /// <param name="rPageIndex">输出,返回当前的页号</param>
        /// <param name="dbName">指定的语料库名称</param>
        /// <returns>返回查询结果集</returns>
        public model.Sent[] GetColPageSentsByCondition(int recordCount, int pageSize,
                        int pageIndex, string condition, out int rRecordCount,
                        out int rPageCount, out int rPageIndex, string dbName)
        {
            model.Sent[] sents = new Sent[0];
            // Preset in the same way as in GetPageSentsByCondition, so that a closed flag echoes
            // recordCount and pageIndex with 0 pages.
            rRecordCount = recordCount;
            rPageCount = 0;
            rPageIndex = pageIndex;

            if (!IsInited)
            {
                return sents;
            }

            if (!IsEnable)
            {
                return sents;
            }

            try
            {
                // On success the server's record count, page count and page index replace the
                // presets.
                sents = NetService.GetColPageSentsByCondition(UserId,
                    recordCount, pageSize, pageIndex,
                    condition, dbName, CheckString,
                    out rRecordCount, out rPageCount, out rPageIndex);
            }
            catch
            {
            }

            return sents;
        }

        #endregion
        #endregion 语料库查询操作

        #endregion


        #region 内存库/非内存库共同操作

        #region 内存库/非内存库操作

        /// <summary>
        /// 设置指定库名称的相关信息
        /// 主要是要记录库类型,对应的状态,最近一次更新时间,最近一次压缩时间
        /// </summary>
        /// <param  name="dbName">内存库名称必须要有 mem 扩展名,否则操作无效</param>
        /// <param  name="key">键值,Type.Path,State,UpdateTime,CompressTime</param>
        /// <param  name="infoValue">infoValue为键值的匹配值</param>
        /// <returns>成功返回true，错误返回false</returns>
        public bool SetMemDBInfoValue(string dbName, string key, string infoValue)
        {
            // false also results from a closed flag or an exception, not only from a rejected key
            // or name.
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
                // dbName, key and infoValue are forwarded as given. This method does not check the
                // key names or the mem extension; that is left to the server.
                ret = NetService.SetMemDBInfoValue(UserId, dbName, key,
                    infoValue, CheckString);
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// 获取相应的库信息
        /// </summary>
        /// <param name="dbName">内存库名称必须要有 mem 扩展名,否则操作无效</param>
        /// <param name="key">键值,Type.Path,State,UpdateTime,CompressTime</param>
        /// <returns>成功返回当前的库的类型，失败返回空字符串</returns>
        public string GetMemDBInfoValue(string dbName, string key)
        {
            // "" serves both as the fallback for a closed flag or an exception and as the
            // documented failure value, so an empty stored value cannot be told apart from a
            // failure.
            string infoValue = "";
            if (!IsInited)
            {
                return infoValue;
            }

            if (!IsEnable)
            {
                return infoValue;
            }

            try
            {
                // Forwards to the server with the caller's dbName and key; this method does not
                // check either one.
                infoValue = NetService.GetMemDBInfoValue(UserId, dbName,
                    key, CheckString);
            }
            catch
            {
            }

            return infoValue;

        }

        /// <summary>
        /// 添加内存库
        /// </summary>
        /// <param name="db">库对象 (库类型,库路径,数据库字符编码,内部字符编码)</param>
        /// <returns>成功返回true，错误返回false</returns>
        public bool AddMemDB(model.Database db)
        {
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
                // The Database object goes to the server as it is; this method does not validate
                // its fields.
                ret = NetService.AddMemDB(UserId, db, CheckString);
            }
            catch
            {
            }

            return ret;



        }

        /// <summary>
        /// 验证一个内存库的名称是否存在
        /// </summary>
        /// <param name="dbName">要验证库名称，如 d:/test.mem 或 /test.mem</param>
        /// <returns>存在返回true，否则返回false</returns>
        public bool IsMemDBExists(string dbName)
        {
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
                // Unlike the other operations, this call sends only the library name, with no
                // UserId or CheckString. A false result can mean the library is absent, the flags
                // are closed, or the call threw an exception.
                ret = NetService.IsMemDBExists(dbName);
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// 根据指定的库名删除库
        /// </summary>
        /// <param name="dbName">已经存在的库名字，如 d:/test.mem 或 /test.mem</param>
        /// <returns>成功返回true,失败返回一false</returns>
        public bool DeleteMemDB(string dbName)
        {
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
                // Forwards the name with UserId and CheckString; false covers every kind of
                // failure.
                ret = NetService.DeleteMemDB(UserId, dbName, CheckString);
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// 根据指定的库名制作索引
        /// </summary>
        /// <param name="dbName">已经存在的库名字，如 d:/test.mem 或 /test.mem</param>
        /// <returns>成功返回true，错误返回false</returns>
        public bool MakeMemIndex(string dbName)
        {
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
                // Same pattern as DeleteMemDB, calling the server's MakeMemIndex instead.
                ret = NetService.MakeMemIndex(UserId, dbName, CheckString);
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// 根据指定的库名压缩内存库
        /// </summary>
        /// <param name="dbName">已经存在的库名字，如 d:/test.mem 或 /test.mem</param>
        /// <returns>成功返回true，错误返回false</returns>
        public bool CompressMemDB(string dbName)
        {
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
                // Same pattern as DeleteMemDB, calling the server's CompressMemDB instead.
                ret = NetService.CompressMemDB(UserId, dbName, CheckString);
            }
            catch
            {
            }

            return ret;
        }

        #endregion
        #endregion


        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="address">服务器地址</param>
        /// <param name="port">端口号</param>
        /// <param name="subAddress">相对路径</param>
        public void Init(string address, int port, string subAddress)
        {
            // Clearing the proxy and the flag first means a failure anywhere below leaves the
            // engine uninitialised, so every operation returns its fallback. _isEnable is not
            // reset here and keeps its previous value until the success path sets it.
            _netService = null;
            _isInited = false;
            try
            {
                //获得句子服务网络接口
                _netService = new SentService();
                //设置超时时间为 2 分钟
                _netService.Timeout = 120000;

                // Trim throws on a null address or subAddress. The catch below then leaves
                // IsInited false, while the newly created proxy stays in _netService.
                address = address.Trim();
                subAddress = subAddress.Trim();

                //将地址头去除
                const string requestHead = "http://";
                if (address.ToLower().StartsWith(requestHead))
                {
                    address = address.Substring(requestHead.Length);
                }

                // The trimmed values are stored before the URL is built, so Address, Port and
                // SubAddress report exactly what went into the URL.
                _address = address;
                _port = port;
                _subAddress = subAddress;

                //构造连接的地址
                string tempSubAddress = "";
                // A slash is added only when subAddress is not empty, which avoids a double slash
                // before the service path.
                if (subAddress.Length > 0)
                {
                    tempSubAddress = subAddress + "/";
                }

                string url = String.Format(@"http://{0}:{1}/{2}{3}",
                    _address, _port.ToString(), tempSubAddress, _serviceSubAddress);

                //添加连接地址
                _netService.Url = url;

                //更改标志
                _isInited = true;

                //设置使能标志
                _isEnable = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 销毁资源
        /// </summary>
        public void Destroy()
        {
            // After this, every operation returns its fallback until Init runs again. UserId,
            // CheckString, the address fields and the library names are all kept.
            _netService = null;
            _isInited = false;
            _isEnable = false;
        }
    }
}
