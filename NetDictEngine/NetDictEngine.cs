/*
 * Wraps a generated web service proxy (DictService) so that callers can search, edit and maintain
 * dictionary, term and system-dictionary databases on a remote server. Init builds the service URL
 * from a host, a port and a subdirectory, then marks the engine as initialized and enabled. Each
 * remote wrapper checks IsInited and then IsEnable before making any call. It then forwards the
 * arguments to the proxy, together with the stored UserId, CheckString and database name lists
 * where that method uses them. Any exception is swallowed, and the wrapper returns its default: an
 * empty array, -1, false or an empty string. Overloads without database arguments fill them in
 * from the stored properties, and a few helper methods deduplicate or sort arrays locally without
 * touching the network.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using model;
using NetDictEngine.DictWebService;

namespace NetDictEngine
{
    ///<summary>
    /// 字典操作类（网络版）
    ///</summary>
    public class NetDictEngine
    {
        //是否已初始化
        private bool _isInited = false;

        /// <summary>
        /// 是否已初始化
        /// </summary>
        public bool IsInited
        {
            get
            {
                // Only a successful Init sets this to true. Destroy sets it back to false, and so
                // does the start of every Init call. While it is false, every remote wrapper
                // returns its default without calling the service.
                return _isInited;
            }
        }

        //是否可用
        private bool _isEnable = false;

        /// <summary>
        /// 是否可用(如果为false,则所有操作等于没有效果)
        /// </summary>
        public bool IsEnable
        {
            get
            {
                // Unlike IsInited, callers can set this flag. Setting it to false mutes every
                // remote wrapper without dropping the proxy. Setting it to true does nothing
                // useful before a successful Init, because each wrapper tests IsInited first.
                return _isEnable;
            }
            set
            {
                // Init forces this back to true, so a value of false set earlier does not survive
                // a later Init.
                _isEnable = value;
            }
        }

        //Web Service实例
        private DictService _netService = null;
        private DictService NetService
        {
            get
            {
                // Only Init assigns a proxy here, and Destroy clears it. The wrappers read it only
                // after both flags pass. A failed Init can leave a proxy object here, but IsInited
                // stays false, so nothing uses it.
                return _netService;
            }
        }

        //服务器地址
        private string _address = "localhost";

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

        //端口
        private int _port = 80;

        /// <summary>
        /// 服务器端口
        /// </summary>
        public int Port
        {
            get
            {
                // Copied unchanged by Init and written into the URL; no range check is made on the
                // client.
                return _port;
            }
        }

        //子目录
        private string _subAddress = "TransServer";

        /// <summary>
        /// 子目录
        /// </summary>
        public string SubAddress
        {
            get
            {
                // Holds the subdirectory after trimming. When it is empty, the URL goes straight
                // from the port to the service path, with no extra slash.
                return _subAddress;
            }
        }

        //Service子目录
        private string _serviceSubAddress = "Service/DictService.asmx";

        //用户ID
        private int _userId = -1;

        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserId
        {
            get
            {
                // Sent as the user argument on most service calls. The default -1 is sent as it is
                // if nothing was assigned. IsDictDBExists, IsTermDBExists and
                // GetAllEnabledSysDictDatabase send no user value at all.
                return _userId;
            }
            set
            {
                // Each wrapper reads the property at call time, so a new value takes effect on the
                // next call without running Init again.
                _userId = value;
            }
        }

        //通讯验证字符串
        private string _checkString = "";

        /// <summary>
        /// 服务器验证字符串
        /// </summary>
        public string CheckString
        {
            get
            {
                // Sent as the verification argument on the same calls that carry UserId. The
                // index-name methods read the backing field directly, which yields the same value.
                // It is empty until assigned.
                return _checkString;
            }
            set
            {
                // Like UserId, this is read at every call, so it can be changed between calls.
                _checkString = value;
            }
        }

        //词典数据库
        private string _dictDBNames = "-1";

        /// <summary>
        /// 词典数据库
        /// </summary>
        public string DictDBNames
        {
            get
            {
                // The short SearchWord, SearchWords, SearchWordsBySource, SearchWordsBySource2 and
                // SearchWordsBySource2OnlySysWordsName overloads use this as their dictDBNames,
                // and GetWordIndexNames sends it too. The client passes the string through as it
                // is and never splits or checks it.
                return _dictDBNames;
            }
            set
            {
                // A new value applies only to calls made after the assignment; results already
                // returned are not touched.
                _dictDBNames = value;
            }
        }

        //术语数据库
        private string _termDBNames = "-1";
        
        /// <summary>
        /// 术语数据库
        /// </summary>
        public string TermDBNames
        {
            get
            {
                // This is the default termDBNames for every short search overload that reaches the
                // term databases, and for both index-name methods that deal with terms. Like
                // DictDBNames, it goes to the server unparsed.
                return _termDBNames;
            }
            set
            {
                _termDBNames = value;
            }
        }

        //默认词典数据库
        private string _dictMainDBName = "Default.did";

        /// <summary>
        /// 默认词典数据库
        /// </summary>
        public string DictMainDBName
        {
            get
            {
                // AddWord, ModifyWord and DeleteWord use this database when no name is given. The
                // search methods never use it; they use DictDBNames instead.
                return _dictMainDBName;
            }
            set
            {
                // Changing this redirects all later single-argument word edits; calls that pass a
                // database name are unaffected.
                _dictMainDBName = value;
            }
        }

        //默认术语数据库
        private string _termMainDBName = "Default.tmd";

        /// <summary>
        /// 默认术语数据库
        /// </summary>
        public string TermMainDBName
        {
            get
            {
                // AddTerm, ModifyTerm and DeleteTerm use this database when no name is given. It
                // is separate from TermDBNames, which only the searches use.
                return _termMainDBName;
            }
            set
            {
                _termMainDBName = value;
            }
        }

        //系统词典数据库
        private string _sysDictDBNames = "-1";

        /// <summary>
        /// 系统词典数据库
        /// </summary>
        public string SysDictDBNames
        {
            get
            {
                // The non-Ex search wrappers that can reach system dictionaries send this as their
                // system list. They send it whether or not isIncludeSystem is true. The Ex methods
                // take their own sysDictDBNames argument instead, and the index-name methods never
                // send it.
                return _sysDictDBNames;
            }
            set
            {
                // Read at call time by each wrapper, like the other database lists.
                _sysDictDBNames = value;
            }
        }

        /// <summary>
        /// 字典操作类（网络版）
        /// </summary>
        public NetDictEngine()
        {
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="address">地址</param>
        /// <param name="port">端口</param>
        /// <param name="subAddress">子目录</param>
        public void Init(string address, int port, string subAddress)
        {
            // Resetting first means a failed Init leaves IsInited false, even if an earlier Init
            // had succeeded. From then on every wrapper returns its default until an Init
            // succeeds.
            _netService = null;
            _isInited = false;

            // Every exception in this block is swallowed, for example one raised by Trim on a null
            // address or subAddress. The caller can only detect the failure by reading IsInited
            // afterwards.
            try
            {
                //创建Web Service实例
                _netService = new DictService();
                //设置超时时间
                _netService.Timeout = 120000;

                address = address.Trim();
                subAddress = subAddress.Trim();
                if (address.ToLower().StartsWith("http://"))
                {
                    address = address.Substring(7);
                }

                //设置参数
                this._address = address;
                // The three fields are assigned only after the trimming, so Address and SubAddress
                // report the cleaned values rather than what the caller passed.
                this._port = port;
                this._subAddress = subAddress;

                //设置Url
                string realSubAddress = "";
                // With subAddress TransServer, realSubAddress becomes TransServer/. With an empty
                // subAddress it stays empty, so the path has no double slash.
                if (subAddress.Length > 0)
                {
                    realSubAddress = subAddress + "/";
                }
                string url = string.Format("http://{0}:{1}/{2}{3}", _address, _port.ToString(), realSubAddress, _serviceSubAddress);
                // The proxy sends every later request to this URL, so switching servers needs
                // another Init.
                _netService.Url = url;

                //设置可用
                _isInited = true;
                // The engine is both initialized and enabled only if every step above succeeded.
                // These two assignments are the last statements in the try block.
                _isEnable = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 释放
        /// </summary>
        public void Destroy()
        {
            // After this, every wrapper returns its default until Init is called again. The
            // address, port, user and database settings are kept, but an Init call must supply the
            // connection values again.
            _netService = null;
            _isInited = false;
            _isEnable = false;
        }



        //---------------------
        //根据名称

        /// <summary>
        /// 根据名称搜索单词(仅搜索普通词典,不搜索术语词典和系统词典)
        /// </summary>
        /// <param name="name">单词名称</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <param name="isIncludeSystem">是否包括系统词典的内容(true为包含,false为不包含)</param>
        /// <param name="isIncludeTerm">是否包括术语词典的内容(true为包含,false为不包含)</param>
        /// <returns>单词列表</returns>
        public Word[] SearchWord(string name, int sourceLan, int targetlan, bool isIncludeSystem, bool isIncludeTerm)
        {
            // Supplies the stored DictDBNames and TermDBNames. The longer overload adds
            // SysDictDBNames, UserId and CheckString itself.
            return SearchWord(name, sourceLan, targetlan, isIncludeSystem, isIncludeTerm, this._dictDBNames, this._termDBNames);
        }

        /// <summary>
        /// 根据名称搜索单词(仅搜索普通词典,不搜索术语词典和系统词典)
        /// </summary>
        /// <param name="name">单词名称</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <param name="dictDBNames"></param>
        /// <param name="termDBNames"></param>
        /// <returns>单词列表</returns>
        public Word[] SearchWord(string name, int sourceLan, int targetlan, bool isIncludeSystem, bool isIncludeTerm, string dictDBNames, string termDBNames)
        {
            // The empty array is the only result on every path that is not a success: not
            // initialized, disabled, or any exception from the service. A caller therefore cannot
            // tell a failure from a search that found nothing.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // Both include flags go to the server as they are, and SysDictDBNames is sent even
                // when isIncludeSystem is false. The result array is whatever the proxy returns.
                words = this.NetService.SearchWordEx(this.UserId, name, sourceLan, targetlan, isIncludeSystem, isIncludeTerm, this._sysDictDBNames, dictDBNames, termDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }

        /// <summary>
        /// 根据名称列表搜索单词(仅搜索普通词典,不搜索术语词典和系统词典)
        /// </summary>
        /// <param name="names">单词名称列表</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <param name="isIncludeSystem">是否包括系统词典的内容(true为包含,false为不包含)</param>
        /// <param name="isIncludeTerm">是否包括术语词典的内容(true为包含,false为不包含)</param>
        /// <returns>单词列表</returns>
        public Word[] SearchWords(string[] names, int sourceLan, int targetlan, bool isIncludeSystem, bool isIncludeTerm)
        {
            // Same defaults as the single-name SearchWord: stored dictionary and term lists, with
            // the system list added by the longer overload.
            return SearchWords(names, sourceLan, targetlan, isIncludeSystem, isIncludeTerm, this._dictDBNames, this._termDBNames);
        }

        /// <summary>
        /// 根据名称列表搜索单词(仅搜索普通词典,不搜索术语词典和系统词典)
        /// </summary>
        /// <param name="names">单词名称列表</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <param name="dictDBNames"></param>
        /// <param name="termDBNames"></param>
        /// <returns>单词列表</returns>
        public Word[] SearchWords(string[] names, int sourceLan, int targetlan, bool isIncludeSystem, bool isIncludeTerm, string dictDBNames, string termDBNames)
        {
            // The whole names array is sent in one request, not one request per name. The client
            // does no deduplication, so callers can run RemoveRepeatWords on the result if they
            // need it.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // names is forwarded without a null or length check on the client. Any failure the
                // proxy raises for such input ends in the empty array.
                words = this.NetService.SearchWordsEx(this.UserId, names, sourceLan, targetlan, isIncludeSystem, isIncludeTerm, this._sysDictDBNames, dictDBNames, termDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }

        /// <summary>
        /// 根据名称搜索系统词典中的单词
        /// </summary>
        /// <param name="name">单词名称</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <returns>单词列表</returns>
        public Word[] SearchSysWord(string name, int sourceLan, int targetlan)
        {
            // Only the system dictionary list is involved here; neither DictDBNames nor
            // TermDBNames is sent.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // Takes its system list from SysDictDBNames; the Ex variant further down lets the
                // caller choose the list instead.
                words = this.NetService.SearchSysWordEx(this.UserId, name, sourceLan, targetlan, this._sysDictDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }

        /// <summary>
        /// 根据名称列表搜索系统词典中的单词
        /// </summary>
        /// <param name="names">单词名称列表</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <returns>单词列表</returns>
        public Word[] SearchSysWords(string[] names, int sourceLan, int targetlan)
        {
            // Multi-name form of SearchSysWord, with the same empty-array default on every failure
            // path.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // One request carries all the names, together with the stored system list, UserId
                // and CheckString.
                words = this.NetService.SearchSysWordsEx(this.UserId, names, sourceLan, targetlan, this._sysDictDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }
        
        /// <summary>
        /// 根据名称搜索术语词典中的术语
        /// </summary>
        /// <param name="name">术语名称</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <returns>术语列表</returns>
        public Word[] SearchTerm(string name, int sourceLan, int targetlan)
        {
            // Fills in TermDBNames. No system list or include flags exist on this path, unlike
            // SearchTerm2.
            return SearchTerm(name, sourceLan, targetlan, this._termDBNames);
        }

        /// <summary>
        /// 根据名称搜索术语词典中的术语
        /// </summary>
        /// <param name="name">术语名称</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <param name="termDBNames">术语库</param>
        /// <returns>术语列表</returns>
        public Word[] SearchTerm(string name, int sourceLan, int targetlan, string termDBNames)
        {
            // Returns the empty array on the same failure paths as the word searches.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // Calls the proxy method without the Ex suffix, whose argument list contains only
                // the user, the name, the languages, the term list and the check string.
                words = this.NetService.SearchTerm(this.UserId, name, sourceLan, targetlan, termDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }

        /// <summary>
        /// 根据名称列表搜索术语词典中的术语
        /// </summary>
        /// <param name="name">术语名称列表</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <returns>术语列表</returns>
        public Word[] SearchTerms(string[] names, int sourceLan, int targetlan)
        {
            // Fills in the stored TermDBNames; the longer overload adds UserId and CheckString.
            return SearchTerms(names, sourceLan, targetlan, this._termDBNames);
        }

        /// <summary>
        /// 根据名称列表搜索术语词典中的术语
        /// </summary>
        /// <param name="name">术语名称列表</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <param name="termDBNames">术语库</param>
        /// <returns>术语列表</returns>
        public Word[] SearchTerms(string[] names, int sourceLan, int targetlan, string termDBNames)
        {
            // Same guard pattern; the result is empty unless the engine is initialized, enabled
            // and the call succeeds.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // Plain term search for many names at once; no system dictionary list goes with
                // it.
                words = this.NetService.SearchTerms(this.UserId, names, sourceLan, targetlan, termDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }

        /// <summary>
        /// 根据名称搜索术语词典中的术语(把系统词典也加入进来，而且不区分术语词典和系统词典)
        /// </summary>
        /// <param name="name">术语名称</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <param name="isIncludeSystem">是否包括系统词典的内容(true为包含,false为不包含)</param>
        /// <returns>术语列表</returns>
        public Word[] SearchTerm2(string name, int sourceLan, int targetlan, bool isIncludeSystem)
        {
            // Forwards isIncludeSystem and fills in TermDBNames. The longer overload adds
            // SysDictDBNames, which is what separates it from SearchTerm.
            return SearchTerm2(name, sourceLan, targetlan, isIncludeSystem, this._termDBNames);
        }

        /// <summary>
        /// 根据名称搜索术语词典中的术语(把系统词典也加入进来，而且不区分术语词典和系统词典)
        /// </summary>
        /// <param name="name">术语名称</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <param name="isIncludeSystem">是否包括系统词典的内容(true为包含,false为不包含)</param>
        /// <param name="termDBNames">术语库</param>
        /// <returns>术语列表</returns>
        public Word[] SearchTerm2(string name, int sourceLan, int targetlan, bool isIncludeSystem, string termDBNames)
        {
            // Same three failure paths, each giving an empty array.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // SearchTerm2Ex receives both the system list and the term list, so the server can
                // merge system entries into the term results when isIncludeSystem is true.
                words = this.NetService.SearchTerm2Ex(this.UserId, name, sourceLan, targetlan, isIncludeSystem, this._sysDictDBNames, termDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }

        /// <summary>
        /// 根据名称列表搜索术语词典中的术语(把系统词典也加入进来，而且不区分术语词典和系统词典)
        /// </summary>
        /// <param name="name">术语名称列表</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <param name="isIncludeSystem">是否包括系统词典的内容(true为包含,false为不包含)</param>
        /// <returns>术语列表</returns>
        public Word[] SearchTerms2(string[] names, int sourceLan, int targetlan, bool isIncludeSystem)
        {
            // Multi-name counterpart of SearchTerm2, using the stored TermDBNames.
            return SearchTerms2(names, sourceLan, targetlan, isIncludeSystem, this._termDBNames);
        }

        /// <summary>
        /// 根据名称列表搜索术语词典中的术语(把系统词典也加入进来，而且不区分术语词典和系统词典)
        /// </summary>
        /// <param name="name">术语名称列表</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <param name="isIncludeSystem">是否包括系统词典的内容(true为包含,false为不包含)</param>
        /// <param name="termDBNames">术语库</param>
        /// <returns>术语列表</returns>
        public Word[] SearchTerms2(string[] names, int sourceLan, int targetlan, bool isIncludeSystem, string termDBNames)
        {
            // An empty array covers both the guard exits and any swallowed exception.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // Sends the stored SysDictDBNames next to the chosen term list, as SearchTerm2
                // does.
                words = this.NetService.SearchTerms2Ex(this.UserId, names, sourceLan, targetlan, isIncludeSystem, this._sysDictDBNames, termDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }



        //---------------------
        //根据Source

        /// <summary>
        /// 根据Source(源文)搜索单词(仅搜索普通词典,不搜索术语词典和系统词典)
        /// </summary>
        /// <param name="source">Source(源文)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <param name="isIncludeSystem">是否包括系统词典的内容(true为包含,false为不包含)</param>
        /// <param name="isIncludeTerm">是否包括术语词典的内容(true为包含,false为不包含)</param>
        /// <returns>单词列表</returns>
        public Word[] SearchWordsBySource(string source, int sourceLan, int targetlan, bool isIncludeSystem, bool isIncludeTerm)
        {
            // Supplies the stored dictionary and term lists; the system list, UserId and
            // CheckString are added below.
            return SearchWordsBySource(source, sourceLan, targetlan, isIncludeSystem, isIncludeTerm, this._dictDBNames, this._termDBNames);
        }

        /// <summary>
        /// 根据Source(源文)搜索单词(仅搜索普通词典,不搜索术语词典和系统词典)
        /// </summary>
        /// <param name="source">Source(源文)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <param name="dictDBNames"></param>
        /// <param name="termDBNames"></param>
        /// <returns>单词列表</returns>
        public Word[] SearchWordsBySource(string source, int sourceLan, int targetlan, bool isIncludeSystem, bool isIncludeTerm, string dictDBNames, string termDBNames)
        {
            // Takes a block of source text rather than a word name. The failure paths are the same
            // as for the name searches.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // The source text goes to the server unsplit; finding entries inside the text
                // happens on the service side, not in this class.
                words = this.NetService.SearchWordsBySourceEx(this.UserId, source, sourceLan, targetlan, isIncludeSystem, isIncludeTerm, this._sysDictDBNames, dictDBNames, termDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }

        /// <summary>
        /// 根据Source2(源文2)搜索单词(仅搜索普通词典,不搜索术语词典和系统词典)
        /// </summary>
        /// <param name="source2">Source2(源文2)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <param name="isIncludeSystem">是否包括系统词典的内容(true为包含,false为不包含)</param>
        /// <param name="isIncludeTerm">是否包括术语词典的内容(true为包含,false为不包含)</param>
        /// <returns>单词列表</returns>
        public Word[] SearchWordsBySource2(string source2, int sourceLan, int targetlan, bool isIncludeSystem, bool isIncludeTerm)
        {
            // Supplies DictDBNames and TermDBNames for the Source2 form of the source-text search.
            return SearchWordsBySource2(source2, sourceLan, targetlan, isIncludeSystem, isIncludeTerm, this._dictDBNames, this._termDBNames);
        }

        /// <summary>
        /// 根据Source2(源文2)搜索单词(仅搜索普通词典,不搜索术语词典和系统词典)
        /// </summary>
        /// <param name="source2">Source2(源文2)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <param name="dictDBNames"></param>
        /// <param name="termDBNames"></param>
        /// <returns>单词列表</returns>
        public Word[] SearchWordsBySource2(string source2, int sourceLan, int targetlan, bool isIncludeSystem, bool isIncludeTerm, string dictDBNames, string termDBNames)
        {
            // Same guard order: IsInited is tested first, then IsEnable, and either one exits with
            // an empty array.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // Sent through SearchWordsBySource2Ex, a proxy method separate from
                // SearchWordsBySourceEx. Both receive the same database lists.
                words = this.NetService.SearchWordsBySource2Ex(this.UserId, source2, sourceLan, targetlan, isIncludeSystem, isIncludeTerm, this._sysDictDBNames, dictDBNames, termDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }

        /// <summary>
        /// 根据Source(源文)搜索术语词典中的术语
        /// </summary>
        /// <param name="source">Source(源文)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <param name="isIncludeSystem">是否包括系统词典的内容(true为包含,false为不包含)</param>
        /// <returns>术语列表</returns>
        public Word[] SearchTermsBySource(string source, int sourceLan, int targetlan, bool isIncludeSystem)
        {
            // Fills in TermDBNames. isIncludeSystem is forwarded, and the system list comes from
            // SysDictDBNames below.
            return SearchTermsBySource(source, sourceLan, targetlan, isIncludeSystem, this._termDBNames);
        }

        /// <summary>
        /// 根据Source(源文)搜索术语词典中的术语
        /// </summary>
        /// <param name="source">Source(源文)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <param name="isIncludeSystem">是否包括系统词典的内容(true为包含,false为不包含)</param>
        /// <param name="termDBNames">术语库</param>
        /// <returns>术语列表</returns>
        public Word[] SearchTermsBySource(string source, int sourceLan, int targetlan, bool isIncludeSystem, string termDBNames)
        {
            // Empty array when the engine is off or the request fails.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // Source-text search over the term databases, with the system list attached for
                // use when isIncludeSystem is true.
                words = this.NetService.SearchTermsBySourceEx(this.UserId, source, sourceLan, targetlan, isIncludeSystem, this._sysDictDBNames, termDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }

        /// <summary>
        /// 根据Source2(源文2)搜索术语词典中的术语
        /// </summary>
        /// <param name="source">Source2(源文2)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <param name="isIncludeSystem">是否包括系统词典的内容(true为包含,false为不包含)</param>
        /// <returns>术语列表</returns>
        public Word[] SearchTermsBySource2(string source2, int sourceLan, int targetlan, bool isIncludeSystem)
        {
            // Source2 form of SearchTermsBySource, defaulting to the stored TermDBNames.
            return SearchTermsBySource2(source2, sourceLan, targetlan, isIncludeSystem, this._termDBNames);
        }

        /// <summary>
        /// 根据Source2(源文2)搜索术语词典中的术语
        /// </summary>
        /// <param name="source">Source2(源文2)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <param name="isIncludeSystem">是否包括系统词典的内容(true为包含,false为不包含)</param>
        /// <param name="termDBNames">术语库</param>
        /// <returns>术语列表</returns>
        public Word[] SearchTermsBySource2(string source2, int sourceLan, int targetlan, bool isIncludeSystem, string termDBNames)
        {
            // The guards match every other wrapper; nothing is sent while IsEnable is false.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // Forwards to SearchTermsBySource2Ex with SysDictDBNames and the chosen term list.
                words = this.NetService.SearchTermsBySource2Ex(this.UserId, source2, sourceLan, targetlan, isIncludeSystem, this._sysDictDBNames, termDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }

        /// <summary>
        /// 根据Source(源文)搜索系统词典中的单词
        /// </summary>
        /// <param name="source">Source(源文)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <returns>单词列表</returns>
        public Word[] SearchSysWordsBySource(string source, int sourceLan, int targetlan)
        {
            // System dictionaries only: no dictionary or term list is sent, and there is no short
            // overload to fill one in.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // Uses the stored SysDictDBNames; SearchSysWordsBySourceEx lets a caller pass a
                // different system list.
                words = this.NetService.SearchSysWordsBySourceEx(this.UserId, source, sourceLan, targetlan, this._sysDictDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }

        /// <summary>
        /// 根据Source2(源文2)搜索系统词典中的单词
        /// </summary>
        /// <param name="source2">Source2(源文2)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <returns>单词列表</returns>
        public Word[] SearchSysWordsBySource2(string source2, int sourceLan, int targetlan)
        {
            // Source2 form of the system-only source search, with the same empty-array default.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // Only the system list, UserId and CheckString go with the text.
                words = this.NetService.SearchSysWordsBySource2Ex(this.UserId, source2, sourceLan, targetlan, this._sysDictDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }



        //---------------------

        /// <summary>
        /// 根据条件获取词典单词
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>单词列表</returns>
        public Word[] GetWordsByCondition(string condition, string dbName)
        {
            // No stored database list is used here. The caller names the single database, and the
            // condition string is passed through without any client-side check.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // The condition is sent as plain text; what syntax it accepts depends entirely on
                // the server.
                words = this.NetService.GetWordsByCondition(this.UserId, condition, dbName, this.CheckString);
            }
            catch
            {
            }

            return words;
        }

        /// <summary>
        /// 根据条件获取术语词典单词
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>单词列表</returns>
        public Word[] GetTermsByCondition(string condition, string dbName)
        {
            // Term counterpart of GetWordsByCondition: the caller supplies both the condition and
            // the database name.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // Same pass-through of the condition and dbName, this time to the term side of the
                // service.
                words = this.NetService.GetTermsByCondition(this.UserId, condition, dbName, this.CheckString);
            }
            catch
            {
            }

            return words;
        }



        //---------------------
        //分页

        /// <summary>
        /// 获取指定条件和指定一页的词典单词及相关信息
        /// </summary>
        /// <param name="recordCount">记录数</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="condition">查询条件</param>
        /// <param name="rRecordCount">实际记录数</param>
        /// <param name="rPageCount">实际页数</param>
        /// <param name="rPageIndex">实际页码</param>
        /// <returns>单词列表</returns>
        public Word[] GetPageWordsByCondition(int recordCount, int pageSize, int pageIndex, string condition, out int rRecordCount, out int rPageCount, out int rPageIndex, string dbName)
        {
            Word[] words = new Word[0];

            // C# requires every out parameter to be assigned on each return path. These presets
            // echo the request (record count, zero pages, the requested page index), and callers
            // see them whenever the engine is not initialized or not enabled.
            rRecordCount = recordCount;
            rPageCount = 0;
            rPageIndex = pageIndex;

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // On success the service replaces the three presets through the out parameters
                // with its own record count, page count and page index. Callers should page using
                // those values, not the ones they passed.
                words = this.NetService.GetPageWordsByCondition(this.UserId, recordCount, pageSize, pageIndex, condition, dbName, this.CheckString, out rRecordCount, out rPageCount, out rPageIndex);
            }
            catch
            {
            }

            return words;
        }

        /// <summary>
        /// 获取指定条件和指定一页的术语词典术语及相关信息
        /// </summary>
        /// <param name="recordCount">记录数</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="condition">查询条件</param>
        /// <param name="rRecordCount">实际记录数</param>
        /// <param name="rPageCount">实际页数</param>
        /// <param name="rPageIndex">实际页码</param>
        /// <returns>术语列表</returns>
        public Word[] GetPageTermsByCondition(int recordCount, int pageSize, int pageIndex, string condition, out int rRecordCount, out int rPageCount, out int rPageIndex, string dbName)
        {
            Word[] words = new Word[0];

            // Same presets as GetPageWordsByCondition, returned unchanged when a guard exits
            // early.
            rRecordCount = recordCount;
            rPageCount = 0;
            rPageIndex = pageIndex;

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // The term-side paging call fills the out parameters the same way as the word-side
                // one.
                words = this.NetService.GetPageTermsByCondition(this.UserId, recordCount, pageSize, pageIndex, condition, dbName, this.CheckString, out rRecordCount, out rPageCount, out rPageIndex);
            }
            catch
            {
            }

            return words;
        }



        //--SearchWordsBySource2OnlySysWordsName
        //根据Source2(源文2)搜索单词(仅搜索普通词典,不搜索术语词典和系统词典)
        //sysWordsNames：提取被应用出来的系统词库词名称

        /// <summary>
        /// 根据Source2(源文2)搜索单词(仅搜索普通词典,不搜索术语词典和系统词典),只返回应用的系统词典词条的名称(源文的系统词典词条被加入到模糊词条的中括号：[])
        /// </summary>
        /// <param name="source2">Source2(源文2)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <param name="isIncludeSystem">是否包括系统词典的内容(true为包含,false为不包含)</param>
        /// <param name="isIncludeTerm">是否包括术语词典的内容(true为包含,false为不包含)</param>
        /// <param name="sysWordsNames">返回被应用的系统词典词条的名称</param>
        /// <returns>单词列表</returns>
        public Word[] SearchWordsBySource2OnlySysWordsName(string source2, int sourceLan, int targetlan, bool isIncludeSystem, bool isIncludeTerm,  ref string[] sysWordsName)
        {
            // Supplies the stored dictionary and term lists and passes sysWordsName through by
            // reference.
            return SearchWordsBySource2OnlySysWordsName(source2, sourceLan, targetlan, isIncludeSystem, isIncludeTerm, this._dictDBNames, this._termDBNames, ref sysWordsName);
        }

        /// <summary>
        /// 根据Source2(源文2)搜索单词(仅搜索普通词典,不搜索术语词典和系统词典),只返回应用的系统词典词条的名称(源文的系统词典词条被加入到模糊词条的中括号：[])
        /// </summary>
        /// <param name="source2">Source2(源文2)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <param name="dictDBNames"></param>
        /// <param name="termDBNames"></param>
        /// <param name="sysWordsNames">返回被应用的系统词典词条的名称</param>
        /// <returns>单词列表</returns>
        public Word[] SearchWordsBySource2OnlySysWordsName(string source2, int sourceLan, int targetlan, bool isIncludeSystem, bool isIncludeTerm, string dictDBNames, string termDBNames, ref string[] sysWordsName)
        {
            // On the early returns sysWordsName is left exactly as the caller passed it. Its
            // contents are only fresh after an initialized, enabled and successful call.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // sysWordsName travels by ref through the proxy. The caller's variable can
                // therefore end up holding the array of system entry names the service reports,
                // alongside the returned words.
                words = this.NetService.SearchWordsBySource2OnlySysWordsNameEx(this.UserId, source2, sourceLan, targetlan, isIncludeSystem, isIncludeTerm, this._sysDictDBNames, dictDBNames, termDBNames, ref sysWordsName, this.CheckString);
            }
            catch
            {
            }

            return words;
        }

        /// <summary>
        /// 根据Source2(源文2)搜索术语词典中的术语,只返回应用的系统词典词条的名称(源文的系统词典词条被加入到模糊词条的中括号：[])
        /// </summary>
        /// <param name="source2">Source2(源文2)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <param name="isIncludeSystem">是否包括系统词典的内容(true为包含,false为不包含)</param>
        /// <param name="sysWordsNames">返回被应用的系统词典词条的名称</param>
        /// <returns>术语列表</returns>
        public Word[] SearchTermsBySource2OnlySysWordsName(string source2, int sourceLan, int targetlan, bool isIncludeSystem, ref string[] sysWordsName)
        {
            // Fills in TermDBNames; the system list, UserId and CheckString are added by the
            // longer overload.
            return SearchTermsBySource2OnlySysWordsName(source2, sourceLan, targetlan, isIncludeSystem, this._termDBNames, ref sysWordsName);
        }

        /// <summary>
        /// 根据Source2(源文2)搜索术语词典中的术语,只返回应用的系统词典词条的名称(源文的系统词典词条被加入到模糊词条的中括号：[])
        /// </summary>
        /// <param name="source2">Source2(源文2)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <param name="isIncludeSystem">是否包括系统词典的内容(true为包含,false为不包含)</param>
        /// <param name="termDBNames"></param>
        /// <param name="sysWordsNames">返回被应用的系统词典词条的名称</param>
        /// <returns>术语列表</returns>
        public Word[] SearchTermsBySource2OnlySysWordsName(string source2, int sourceLan, int targetlan, bool isIncludeSystem, string termDBNames, ref string[] sysWordsName)
        {
            // As in the word variant, a guard exit returns an empty array and leaves sysWordsName
            // untouched.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // The ref array comes back from the service next to the term results; only the
                // system list and the chosen term list are sent.
                words = this.NetService.SearchTermsBySource2OnlySysWordsNameEx(this.UserId, source2, sourceLan, targetlan, isIncludeSystem, this._sysDictDBNames, termDBNames, ref sysWordsName, this.CheckString);
            }
            catch
            {
            }

            return words;
        }

        /// <summary>
        /// 根据Source2(源文2)搜索系统词典中的单词,只返回应用的系统词典词条的名称(源文的系统词典词条被加入到模糊词条的中括号：[])
        /// </summary>
        /// <param name="source2">Source2(源文2)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <param name="sysWordsNames">返回被应用的系统词典词条的名称</param>
        /// <returns>单词列表</returns>
        public Word[] SearchSysWordsBySource2OnlySysWordsName(string source2, int sourceLan, int targetlan, ref string[] sysWordsName)
        {
            // Has no short overload. The system list is always the stored SysDictDBNames, and
            // sysWordsName is unchanged on any guard exit.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // Returns system entries for the text and, through the ref argument, the names of
                // the system entries applied.
                words = this.NetService.SearchSysWordsBySource2OnlySysWordsNameEx(this.UserId, source2, sourceLan, targetlan, this._sysDictDBNames, ref sysWordsName, this.CheckString);
            }
            catch
            {
            }

            return words;
        }



        //---------------------
        //根据SplitNames

        /// <summary>
        /// 根据SplitNames(分开的名称)搜索系统词典（源文的系统词典词条被加入到模糊词条的中括号：[])
        /// </summary>
        /// <param name="splitNames">由splitChar分开的名称</param>
        /// <param name="splitChar">splitNames字符串的分隔符(一个Unicode字符)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetlan">目标文种</param>
        /// <returns>单词列表</returns>
        public Word[] SearchSysWordsBySplitNames(string spiltNames, string splitChar, int sourceLan, int targetlan)
        {
            // The joined names and the separator string are sent unsplit; the splitting itself
            // happens on the server. The parameter keeps its spelling spiltNames.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // Uses the stored SysDictDBNames. The Ex form below takes the system list as an
                // argument.
                words = this.NetService.SearchSysWordsBySplitNamesEx(this.UserId, spiltNames, splitChar, sourceLan, targetlan, this._sysDictDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }



        //---------------------
        //根据名称

        /// <summary>
        /// 根据名称搜索词典词条
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="name">名称</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetLan">目标文种</param>
        /// <param name="isIncludeSystem">是否包括系统词典的内容(true为包含,false为不包含)</param>
        /// <param name="isIncludeTerm">是否包括术语词典的内容(true为包含,false为不包含)</param>
        /// <param name="sysDictDBNames">系统词典库名称</param>
        /// <param name="dictDBNames">词典库名称</param>
        /// <param name="termDBNames">术语库名称</param>
        /// <param name="checkString">服务器验证字符串</param>
        /// <returns>词典词条列表</returns>
        public Word[] SearchWordEx(int userId, string name, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string sysDictDBNames, string dictDBNames, string termDBNames, string checkString)
        {
            // Unlike SearchWord, all three database lists here come from the arguments rather than
            // from the stored properties.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // The include flags and the three lists are forwarded as they are; a failure
                // yields the empty array.
                words = this.NetService.SearchWordEx(this.UserId, name, sourceLan, targetLan, isIncludeSystem, isIncludeTerm, sysDictDBNames, dictDBNames, termDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }



        //---------------------
        //根据名称列表

        /// <summary>
        /// 根据名称列表搜索词典词条
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="names">名称列表</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetLan">目标文种</param>
        /// <param name="isIncludeSystem">是否包括系统词典的内容(true为包含,false为不包含)</param>
        /// <param name="isIncludeTerm">是否包括术语词典的内容(true为包含,false为不包含)</param>
        /// <param name="sysDictDBNames">系统词典库名称</param>
        /// <param name="dictDBNames">词典库名称</param>
        /// <param name="termDBNames">术语库名称</param>
        /// <param name="checkString">服务器验证字符串</param>
        /// <returns>词典词条列表</returns>
        public Word[] SearchWordsEx(int userId, string[] names, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string sysDictDBNames, string dictDBNames, string termDBNames, string checkString)
        {
            // Multi-name Ex search. The database lists come from the arguments, so the stored
            // DictDBNames, TermDBNames and SysDictDBNames play no part.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // One request with all names; an empty array on any exception.
                words = this.NetService.SearchWordsEx(this.UserId, names, sourceLan, targetLan, isIncludeSystem, isIncludeTerm, sysDictDBNames, dictDBNames, termDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }



        //---------------------
        //根据名称+系统词典 

        /// <summary>
        /// 根据名称搜索系统词典词条
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="name">名称</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetLan">目标文种</param>
        /// <param name="sysDictDBNames">系统词典库名称</param>
        /// <param name="checkString">服务器验证字符串</param>
        /// <returns>词典词条列表</returns>
        public Word[] SearchSysWordEx(int userId, string name, int sourceLan, int targetLan, string sysDictDBNames, string checkString)
        {
            // The system list comes from the sysDictDBNames argument instead of the SysDictDBNames
            // property.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // Same proxy method as SearchSysWord, but with the caller's system list.
                words = this.NetService.SearchSysWordEx(this.UserId, name, sourceLan, targetLan, sysDictDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }



        //---------------------
        //根据名称列表+系统词典 

        /// <summary>
        /// 根据列表名称搜索系统词典词条
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="names">名称</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetLan">目标文种</param>
        /// <param name="sysDictDBNames">系统词典库名称</param>
        /// <param name="checkString">服务器验证字符串</param>
        /// <returns>词典词条列表</returns>
        public Word[] SearchSysWordsEx(int userId, string[] names, int sourceLan, int targetLan, string sysDictDBNames, string checkString)
        {
            // Multi-name system search using the system list passed as an argument.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // A single request carries every name; the result is empty on failure.
                words = this.NetService.SearchSysWordsEx(this.UserId, names, sourceLan, targetLan, sysDictDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }



        //---------------------
        //根据分割名称+系统词典 

        /// <summary>
        /// 根据SplitNames(分开的名称)搜索系统词典（源文的系统词典词条被加入到模糊词条的中括号：[])
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="splitNames">由splitChar分开的名称</param>
        /// <param name="splitChar">splitNames字符串的分隔符(一个Unicode字符)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetLan">目标文种</param>
        /// <param name="sysDictDBNames">系统词典库名称</param>
        /// <param name="checkString">服务器验证字符串</param>
        /// <returns>词典词条列表</returns>
        public Word[] SearchSysWordsBySplitNamesEx(int userId, string splitNames, string splitChar, int sourceLan, int targetLan, string sysDictDBNames, string checkString)
        {
            // Argument-driven form of SearchSysWordsBySplitNames: the system list is taken from
            // sysDictDBNames.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // The separator and the joined names are again forwarded without splitting on the
                // client.
                words = this.NetService.SearchSysWordsBySplitNamesEx(this.UserId, splitNames, splitChar, sourceLan, targetLan, sysDictDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }



        //---------------------
        //+系统词典 

        /// <summary>
        /// 根据Source2(源文2)搜索系统词典词条(词条名称字符串用指定的分隔符分割，并返回系统词条名字符串数组)
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="source2">Source2(源文2)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetLan">目标文种</param>
        /// <param name="sysDictDBNames">系统词典库名称</param>
        /// <param name="checkString">服务器验证字符串</param>
        /// <returns>系统词典词条名字符串数组</returns>
        public string[] SearchSysWordsNameBySource2Ex(int userId, string source2, int sourceLan, int targetLan, string sysDictDBNames, string checkString)
        {
            // Returns names instead of Word objects. The default is an empty string array, which
            // the guard exits and failed calls both return.
            string[] sysWordsName = new string[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return sysWordsName;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return sysWordsName;
            }

            try
            {
                // The proxy returns the system entry names as a string array; no sorting or
                // deduplication is done here. SortStrings and RemoveRepeatStrings are available
                // for that.
                sysWordsName = this.NetService.SearchSysWordsNameBySource2Ex(this.UserId, source2, sourceLan, targetLan, sysDictDBNames, this.CheckString);
            }
            catch
            {
            }

            return sysWordsName;
        }

        /// <summary>
        /// 根据名称串列表搜索系统词典词条(词条名称字符串用指定的分隔符分割，并返回系统词条名字符串数组)
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="names">词条名称串列表</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetLan">目标文种</param>
        /// <param name="sysDictDBNames">系统词典库名称</param>
        /// <param name="checkString">服务器验证字符串</param>
        /// <returns>系统词典词条数组</returns>
        public string[] SearchSysWordsNameEx(int userId, string[] names, int sourceLan, int targetLan, string sysDictDBNames, string checkString)
        {
            // Same empty-array default for the name-only lookup by a list of names.
            string[] sysWordsName = new string[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return sysWordsName;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return sysWordsName;
            }

            try
            {
                // Sends the caller's names and system list in one request.
                sysWordsName = this.NetService.SearchSysWordsNameEx(this.UserId, names, sourceLan, targetLan, sysDictDBNames, this.CheckString);
            }
            catch
            {
            }

            return sysWordsName;
        }



        //---------------------
        //术语 

        /// <summary>
        /// 根据名称搜索术语词典词条
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="name">名称</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetLan">目标文种</param>
        /// <param name="isIncludeSystem">是否包括系统词典的内容(true为包含,false为不包含)</param>
        /// <param name="sysDictDBNames">系统词典库名称</param>
        /// <param name="termDBNames">术语库名称</param>
        /// <param name="checkString">服务器验证字符串</param>
        /// <returns>术语词典词条列表</returns>
        public Word[] SearchTermEx(int userId, string name, int sourceLan, int targetLan, bool isIncludeSystem, string sysDictDBNames, string termDBNames, string checkString)
        {
            // Term search in which both the system and the term lists come from the arguments.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // SearchTermEx carries isIncludeSystem together with both lists; SearchTerm sends
                // neither of these.
                words = this.NetService.SearchTermEx(this.UserId, name, sourceLan, targetLan, isIncludeSystem, sysDictDBNames, termDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }



        //---------------------
        //术语+名称列表

        /// <summary>
        /// 根据名称列表搜索术语词典词条
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="names">名称</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetLan">目标文种</param>
        /// <param name="isIncludeSystem">是否包括系统词典的内容(true为包含,false为不包含)</param>
        /// <param name="sysDictDBNames">系统词典库名称</param>
        /// <param name="termDBNames">术语库名称</param>
        /// <param name="checkString">服务器验证字符串</param>
        /// <returns>术语词典词条列表</returns>
        public Word[] SearchTermsEx(int userId, string[] names, int sourceLan, int targetLan, bool isIncludeSystem, string sysDictDBNames, string termDBNames, string checkString)
        {
            // Multi-name version of SearchTermEx, with the same argument-driven lists.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // An empty array results if the request throws.
                words = this.NetService.SearchTermsEx(this.UserId, names, sourceLan, targetLan, isIncludeSystem, sysDictDBNames, termDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }



        //---------------------
        //源文 

        /// <summary>
        /// 根据Source(源文)搜索词典词条
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="source">Source(源文)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetLan">目标文种</param>
        /// <param name="isIncludeSystem">是否包括系统词典的内容(true为包含,false为不包含)</param>
        /// <param name="isIncludeTerm">是否包括术语词典的内容(true为包含,false为不包含)</param>
        /// <param name="sysDictDBNames">系统词典库名称</param>
        /// <param name="dictDBNames">词典库名称</param>
        /// <param name="termDBNames">术语库名称</param>
        /// <param name="checkString">服务器验证字符串</param>
        /// <returns>词典词条列表</returns>
        public Word[] SearchWordsBySourceEx(int userId, string source, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string sysDictDBNames, string dictDBNames, string termDBNames, string checkString)
        {
            // Source-text search where all three database lists come from the arguments.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // Same proxy method as SearchWordsBySource, but without the stored lists.
                words = this.NetService.SearchWordsBySourceEx(this.UserId, source, sourceLan, targetLan, isIncludeSystem, isIncludeTerm, sysDictDBNames, dictDBNames, termDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }



        //---------------------
        //源文2

        /// <summary>
        /// 根据Source2(源文2)搜索词典词条
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="source2">Source2(源文2)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetLan">目标文种</param>
        /// <param name="isIncludeSystem">是否包括系统词典的内容(true为包含,false为不包含)</param>
        /// <param name="isIncludeTerm">是否包括术语词典的内容(true为包含,false为不包含)</param>
        /// <param name="sysDictDBNames">系统词典库名称</param>
        /// <param name="dictDBNames">词典库名称</param>
        /// <param name="termDBNames">术语库名称</param>
        /// <param name="checkString">服务器验证字符串</param>
        /// <returns>词典词条列表</returns>
        public Word[] SearchWordsBySource2Ex(int userId, string source2, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string sysDictDBNames, string dictDBNames, string termDBNames, string checkString)
        {
            // Source2 variant of SearchWordsBySourceEx, also driven by its arguments.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // The flags and lists are forwarded unchanged; the empty array is the default.
                words = this.NetService.SearchWordsBySource2Ex(this.UserId, source2, sourceLan, targetLan, isIncludeSystem, isIncludeTerm, sysDictDBNames, dictDBNames, termDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }



        //---------------------
        //源文+术语 

        /// <summary>
        /// 根据Source(源文)搜索术语词典词条
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="source">Source(源文)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetLan">目标文种</param>
        /// <param name="isIncludeSystem">是否包括系统词典的内容(true为包含,false为不包含)</param>
        /// <param name="sysDictDBNames">系统词典库名称</param>
        /// <param name="termDBNames">术语库名称</param>
        /// <param name="checkString">服务器验证字符串</param>
        /// <returns>术语词典词条列表</returns>
        public Word[] SearchTermsBySourceEx(int userId, string source, int sourceLan, int targetLan, bool isIncludeSystem, string sysDictDBNames, string termDBNames, string checkString)
        {
            // Source-text term search using the system and term lists passed in.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // Any exception yields the empty array, as elsewhere.
                words = this.NetService.SearchTermsBySourceEx(this.UserId, source, sourceLan, targetLan, isIncludeSystem, sysDictDBNames, termDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }



        //---------------------
        //源文2+术语 

        /// <summary>
        /// 根据Source2(源文2)搜索术语词典词条
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="source2">Source(源文)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetLan">目标文种</param>
        /// <param name="isIncludeSystem">是否包括系统词典的内容(true为包含,false为不包含)</param>
        /// <param name="sysDictDBNames">系统词典库名称</param>
        /// <param name="termDBNames">术语库名称</param>
        /// <param name="checkString">服务器验证字符串</param>
        /// <returns>术语词典词条列表</returns>
        public Word[] SearchTermsBySource2Ex(int userId, string source2, int sourceLan, int targetLan, bool isIncludeSystem, string sysDictDBNames, string termDBNames, string checkString)
        {
            // Source2 term search, with the lists taken from the arguments.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // Forwards to the proxy method that SearchTermsBySource2 also calls.
                words = this.NetService.SearchTermsBySource2Ex(this.UserId, source2, sourceLan, targetLan, isIncludeSystem, sysDictDBNames, termDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }



        //---------------------
        //源文+系统词典 

        /// <summary>
        /// 根据Source(源文)搜索系统词典词条
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="source">Source(源文)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetLan">目标文种</param>
        /// <param name="sysDictDBNames">系统词典库名称</param>
        /// <param name="checkString">服务器验证字符串</param>
        /// <returns>系统词典词条列表</returns>
        public Word[] SearchSysWordsBySourceEx(int userId, string source, int sourceLan, int targetLan, string sysDictDBNames, string checkString)
        {
            // System-only source search, with the system list given by the caller.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // Same proxy call as SearchSysWordsBySource, apart from the list source.
                words = this.NetService.SearchSysWordsBySourceEx(this.UserId, source, sourceLan, targetLan, sysDictDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }



        //---------------------
        //源文2+系统词典 

        /// <summary>
        /// 根据Source2(源文2)搜索系统词典词条
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="source2">Source2(源文2)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetLan">目标文种</param>
        /// <param name="sysDictDBNames">系统词典库名称</param>
        /// <param name="checkString">服务器验证字符串</param>
        /// <returns>系统词典词条列表</returns>
        public Word[] SearchSysWordsBySource2Ex(int userId, string source2, int sourceLan, int targetLan, string sysDictDBNames, string checkString)
        {
            // System-only Source2 search, with the system list given by the caller.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // The empty array is returned on any failure.
                words = this.NetService.SearchSysWordsBySource2Ex(this.UserId, source2, sourceLan, targetLan, sysDictDBNames, this.CheckString);
            }
            catch
            {
            }

            return words;
        }



        //---------------------
        //源文2+OnlySysWordsName 

        /// <summary>
        /// 根据Source2(源文2)搜索词典词条,只返回应用的系统词典词条的名称(源文的系统词典词条被加入到模糊词条的中括号：[])
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="source2">Source2(源文2)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetLan">目标文种</param>
        /// <param name="isIncludeSystem">是否包括系统词典的内容(true为包含,false为不包含)</param>
        /// <param name="isIncludeTerm">是否包括术语词典的内容(true为包含,false为不包含)</param>
        /// <param name="sysDictDBNames">系统词典库名称</param>
        /// <param name="dictDBNames">词典库名称</param>
        /// <param name="termDBNames">术语库名称</param>
        /// <param name="sysWordsName">返回被应用的系统词典词条的名称</param>
        /// <param name="checkString">服务器验证字符串</param>
        /// <returns>词典词条列表</returns>
        public Word[] SearchWordsBySource2OnlySysWordsNameEx(int userId, string source2, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string sysDictDBNames, string dictDBNames, string termDBNames, ref string[] sysWordsName, string checkString)
        {
            // Argument-driven form of SearchWordsBySource2OnlySysWordsName. sysWordsName is left
            // unchanged on a guard exit.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // sysWordsName goes by ref before the check string, matching the proxy's argument
                // order.
                words = this.NetService.SearchWordsBySource2OnlySysWordsNameEx(this.UserId, source2, sourceLan, targetLan, isIncludeSystem, isIncludeTerm, sysDictDBNames, dictDBNames, termDBNames, ref sysWordsName, this.CheckString);
            }
            catch
            {
            }

            return words;
        }



        //---------------------
        //源文2+OnlySysWordsName+术语 

        /// <summary>
        /// 根据Source2(源文2)搜索术语词典词条,只返回应用的系统词典词条的名称(源文的系统词典词条被加入到模糊词条的中括号：[])
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="source2">Source2(源文2)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetLan">目标文种</param>
        /// <param name="isIncludeSystem">是否包括系统词典的内容(true为包含,false为不包含)</param>
        /// <param name="sysDictDBNames">系统词典库名称</param>
        /// <param name="termDBNames">术语库名称</param>
        /// <param name="sysWordsName">返回被应用的系统词典词条的名称</param>
        /// <param name="checkString">服务器验证字符串</param>
        /// <returns>术语词典词条列表</returns>
        public Word[] SearchTermsBySource2OnlySysWordsNameEx(int userId, string source2, int sourceLan, int targetLan, bool isIncludeSystem, string sysDictDBNames, string termDBNames, ref string[] sysWordsName, string checkString)
        {
            // Term-side version of the call above. The caller's ref array stays as it was unless
            // the call goes through.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // Returns term entries and fills the ref array with the names of the system
                // entries applied.
                words = this.NetService.SearchTermsBySource2OnlySysWordsNameEx(this.UserId, source2, sourceLan, targetLan, isIncludeSystem, sysDictDBNames, termDBNames, ref sysWordsName, this.CheckString);
            }
            catch
            {
            }

            return words;
        }



        //---------------------
        //源文2+OnlySysWordsName+系统词典 

        /// <summary>
        /// 根据Source2(源文2)搜索系统词典词条,只返回应用的系统词典词条的名称(源文的系统词典词条被加入到模糊词条的中括号：[])
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="source2">Source2(源文2)</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetLan">目标文种</param>
        /// <param name="sysDictDBNames">系统词典库名称</param>
        /// <param name="sysWordsName">返回被应用的系统词典词条的名称</param>
        /// <param name="checkString">服务器验证字符串</param>
        /// <returns>系统词典词条列表</returns>
        public Word[] SearchSysWordsBySource2OnlySysWordsNameEx(int userId, string source2, int sourceLan, int targetLan, string sysDictDBNames, ref string[] sysWordsName, string checkString)
        {
            // System-only Source2 search that also reports the applied entry names through the ref
            // argument.
            Word[] words = new Word[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return words;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return words;
            }

            try
            {
                // The caller's system list and ref array are forwarded unchanged.
                words = this.NetService.SearchSysWordsBySource2OnlySysWordsNameEx(this.UserId, source2, sourceLan, targetLan, sysDictDBNames, ref sysWordsName, this.CheckString);
            }
            catch
            {
            }

            return words;
        }



        //---------------------
        //获取词条名称索引数据 

        /// <summary>
        /// 获取词条名称索引数据（都是结果列表,避免词典很大时返回名称太多导致Web Service通讯数据量太大）
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetLan">目标文种</param>
        /// <param name="isIncludeSystem">是否包括系统词典的内容(true为包含,false为不包含)</param>
        /// <param name="isIncludeTerm">是否包括术语词典的内容(true为包含,false为不包含)</param>
        /// <returns>结果列表</returns>
        public string[] GetWordIndexNames(string name, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm)
        {
            // Returns index names as plain strings rather than Word objects, which keeps the
            // response small for large dictionaries. The default is an empty array.
            string[] indexNames = new string[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return indexNames;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return indexNames;
            }

            try
            {
                // Sends the stored DictDBNames and TermDBNames and the raw _checkString field, but
                // not SysDictDBNames, together with both include flags.
                indexNames = NetService.GetWordIndexNames(UserId, name, sourceLan, targetLan, isIncludeSystem, isIncludeTerm, _dictDBNames, _termDBNames, _checkString);
            }
            catch
            {
            }

            return indexNames;
        }

        /// <summary>
        /// 获取系统词条名称索引数据（都是结果列表,避免词典很大时返回名称太多导致Web Service通讯数据量太大）
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetLan">目标文种</param>
        /// <returns>结果列表</returns>
        public string[] GetSysWordIndexNames(string name, int sourceLan, int targetLan)
        {
            // Looks up name index entries on the system side, with an empty-array default.
            string[] indexNames = new string[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return indexNames;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return indexNames;
            }

            try
            {
                // Sends no database list at all, only UserId, the name, the two languages and the
                // check string.
                indexNames = NetService.GetSysWordIndexNames(UserId, name, sourceLan, targetLan, _checkString);
            }
            catch
            {
            }

            return indexNames;
        }

        /// <summary>
        /// 获取术语词条名称索引数据（都是结果列表,避免词典很大时返回名称太多导致Web Service通讯数据量太大）
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="sourceLan">源文种</param>
        /// <param name="targetLan">目标文种</param>
        /// <returns>结果列表</returns>
        public string[] GetTermWordIndexNames(string name, int sourceLan, int targetLan)
        {
            // Term-side index lookup, returning an empty array when the engine is off.
            string[] indexNames = new string[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return indexNames;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return indexNames;
            }

            try
            {
                // Sends the stored TermDBNames, with no dictionary or system list.
                indexNames = NetService.GetTermWordIndexNames(UserId, name, sourceLan, targetLan, _termDBNames, _checkString);
            }
            catch
            {
            }

            return indexNames;
        }



        //---------------------
        //向词典中加入、修改或删除词条

        /// <summary>
        /// 向默认数据库加入词条
        /// </summary>
        /// <param name="word">词条</param>
        /// <returns>成功返回ID，失败返回-1</returns>
        public int AddWord(Word word)
        {
            // Adds the word to the stored DictMainDBName.
            return AddWord(word, _dictMainDBName);
        }

        /// <summary>
        /// 向指定数据库加入词条
        /// </summary>
        /// <param name="word">词条</param>
        /// <param name="toDBName">指定数据库</param>
        /// <returns>成功返回ID，失败返回-1</returns>
        public int AddWord(Word word, string toDBName)
        {
            // -1 is the failure value, also returned when the engine is off. The id the service
            // returns is passed back unchanged.
            int id = -1;

            //是否已初始化
            if (!this.IsInited)
            {
                return id;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return id;
            }

            try
            {
                // The Word object goes through the proxy together with the database name, UserId
                // and CheckString.
                id = NetService.AddWord(UserId, word, toDBName, CheckString);
            }
            catch
            {
            }

            return id;
        }

        /// <summary>
        /// 修改指定词条
        /// </summary>
        /// <param name="word">词条</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool ModifyWord(Word word)
        {
            // Edits the word in DictMainDBName.
            return ModifyWord(word, _dictMainDBName);
        }

        /// <summary>
        /// 修改指定词条
        /// </summary>
        /// <param name="word">词条</param>
        /// <param name="dbName">指定数据库</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool ModifyWord(Word word, string dbName)
        {
            // false stands both for a rejected edit and for an edit that was never sent.
            bool b = false;

            //是否已初始化
            if (!this.IsInited)
            {
                return b;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return b;
            }

            try
            {
                // The service's own boolean is returned as it is on success.
                b = NetService.ModifyWord(UserId, word, dbName, CheckString);
            }
            catch
            {
            }

            return b;
        }

        /// <summary>
        /// 删除指定词条
        /// </summary>
        /// <param name="word">词条</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool DeleteWord(Word word)
        {
            // Deletes the word from DictMainDBName.
            return DeleteWord(word, _dictMainDBName);
        }

        /// <summary>
        /// 删除指定词条
        /// </summary>
        /// <param name="word">词条</param>
        /// <param name="dbName">指定数据库</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool DeleteWord(Word word, string dbName)
        {
            // A result of false does not tell the caller whether the service was reached.
            bool b = false;

            //是否已初始化
            if (!this.IsInited)
            {
                return b;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return b;
            }

            try
            {
                // The Word object is sent whole; which of its fields the server uses to find the
                // entry is decided on the service side.
                b = NetService.DeleteWord(UserId, word, dbName, CheckString);
            }
            catch
            {
            }

            return b;
        }



        //---------------------
        //向术语词典中加入、修改或删除术语

        /// <summary>
        /// 向默认数据库加入术语
        /// </summary>
        /// <param name="word">术语</param>
        /// <returns>成功返回ID，失败返回-1</returns>
        public int AddTerm(Word word)
        {
            // Adds to TermMainDBName, not to DictMainDBName.
            return AddTerm(word, _termMainDBName);
        }

        /// <summary>
        /// 向指定数据库加入术语
        /// </summary>
        /// <param name="word">术语</param>
        /// <param name="dbName">指定数据库</param>
        /// <returns>成功返回ID，失败返回-1</returns>
        public int AddTerm(Word word, string dbName)
        {
            // -1 means failure, or that the engine is not initialized or not enabled.
            int id = -1;

            //是否已初始化
            if (!this.IsInited)
            {
                return id;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return id;
            }

            try
            {
                // Uses the proxy's AddTerm rather than AddWord, so the entry goes into a term
                // database.
                id = NetService.AddTerm(UserId, word, dbName, CheckString);
            }
            catch
            {
            }

            return id;
        }

        /// <summary>
        /// 修改默认数据库的指定术语
        /// </summary>
        /// <param name="word">术语</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool ModifyTerm(Word word)
        {
            // Edits the term in TermMainDBName.
            return ModifyTerm(word, _termMainDBName);
        }

        /// <summary>
        /// 修改指定数据库的指定术语
        /// </summary>
        /// <param name="word">术语</param>
        /// <param name="dbName">指定数据库</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool ModifyTerm(Word word, string dbName)
        {
            // false is the default, returned on every path that is not a success.
            bool b = false;

            //是否已初始化
            if (!this.IsInited)
            {
                return b;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return b;
            }

            try
            {
                // Returns the service's boolean, or false if the call throws.
                b = NetService.ModifyTerm(UserId, word, dbName, CheckString);
            }
            catch
            {
            }

            return b;
        }

        /// <summary>
        /// 删除指定词条
        /// </summary>
        /// <param name="word">词条</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool DeleteTerm(Word word)
        {
            // Deletes the term from TermMainDBName.
            return DeleteTerm(word, _termMainDBName);
        }

        /// <summary>
        /// 删除指定词条
        /// </summary>
        /// <param name="word">词条</param>
        /// <param name="dbName">指定数据库</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool DeleteTerm(Word word, string dbName)
        {
            // The same guard pattern applies before anything is sent.
            bool b = false;

            //是否已初始化
            if (!this.IsInited)
            {
                return b;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return b;
            }

            try
            {
                // Removes the term through the term-specific proxy method.
                b = NetService.DeleteTerm(UserId, word, dbName, CheckString);
            }
            catch
            {
            }

            return b;
        }



        //---------------------
        //辅助方法

        /// <summary>
        /// 移除重复的单词
        /// </summary>
        /// <param name="words"></param>
        public void RemoveRepeatWords(ref Word[] words)
        {
            // Arrays of zero or one element are already unique and are left untouched. A null
            // array is not checked and throws here.
            if (words.Length <= 1)
            {
                return;
            }

            //存储临时列表结果
            ArrayList words2 = new ArrayList();

            //用于临时比较
            Word word = new Word();
            Word word2 = new Word();

            //添加
            words2.Add(words[0]);

            int i;
            int j;
            bool isExists;

            // The first element is always kept. Each later one is compared against every element
            // kept so far, so the result keeps first occurrences in their original order, and the
            // work grows with the square of the length.
            for (i = 1; i < words.Length; i++)
            {
                word = words[i];
                isExists = false;

                //判断
                for (j = 0; j < words2.Count; j++)
                {
                    word2 = (Word)words2[j];
                    // Two words are duplicates only when Name and Meaning both match after
                    // trimming, case-sensitively, and a null Name or Meaning throws. Example:
                    // (run␠, x), (run, x), (run, y) keeps the first and the third.
                    isExists = ((word.Name.Trim() == word2.Name.Trim()) && (word.Meaning.Trim() == word2.Meaning.Trim()));
                    if (isExists)
                    {
                        break;
                    }
                }

                if (!isExists)
                {
                    // The original element is kept, untrimmed; trimming is used only for the
                    // comparison.
                    words2.Add(words[i]);
                }
            }

            //转移结果
            Word[] w2 = new Word[words2.Count];
            // Copies into a typed array because the ArrayList holds its elements as object.
            for (int k = 0; k < words2.Count; k++)
            {
                w2[k] = (Word)words2[k];
            }

            // The caller's variable now points to a new, possibly shorter array. Other references
            // to the old array still see every original element.
            words = w2;
        }

        /// <summary>
        /// 判断一个字符串是否包含在这个字符串数组中
        /// </summary>
        /// <param name="str"></param>
        /// <param name="arr"></param>
        /// <returns></returns>
        public bool IsStringInArray(string str, string[] arr)
        {
            bool b = false;

            // A null string or a null array gives false rather than throwing.
            if (str == null || arr == null)
            {
                return false;
            }

            if (arr.Length < 1)
            {
                return false;
            }

            // Both sides are trimmed, but the comparison is case-sensitive: " abc" matches "abc "
            // but not "ABC". A null element in arr throws on Trim.
            for (int i = 0; i < arr.Length; i++)
            {
                if (str.Trim() == arr[i].Trim())
                {
                    b = true;
                    break;
                }
            }

            return b;
        }

        /// <summary>
        /// 移除字符串列表中重复的字符串
        /// </summary>
        public void RemoveRepeatStrings(ref string[] strings)
        {
            // As in RemoveRepeatWords, short arrays are left as they are, and a null array throws
            // on Length.
            if (strings.Length <= 1)
            {
                return;
            }

            //存储临时列表结果
            ArrayList strings2 = new ArrayList();

            //用于临时比较
            string str = "";
            string str2 = "";

            //添加
            strings2.Add(strings[0]);

            int i;
            int j;
            bool isExists;

            for (i = 1; i < strings.Length; i++)
            {
                // The outer loop starts at 1 because element 0 was already kept above.
                str = strings[i];
                isExists = false;

                //判断
                for (j = 0; j < strings2.Count; j++)
                {
                    str2 = (string)strings2[j];
                    // Unlike RemoveRepeatWords, this also ignores case. For example {"Abc", "
                    // abc", "abd"} becomes {"Abc", "abd"}, keeping the first spelling seen; a null
                    // element throws.
                    isExists = (str.Trim().ToLower() == str2.Trim().ToLower());
                    if (isExists)
                    {
                        break;
                    }
                }

                if (!isExists)
                {
                    // The element is stored in its original form, so the case and spaces of the
                    // first occurrence survive.
                    strings2.Add(strings[i]);
                }
            }

            //转移结果
            string[] ss = new string[strings2.Count];
            for (int k = 0; k < strings2.Count; k++)
            {
                ss[k] = (string)strings2[k];
            }

            // The caller's variable is replaced even when nothing was removed, by a copy with the
            // same contents.
            strings = ss;
        }

        /// <summary>
        /// 排序字符串数组（从小到大）
        /// </summary>
        /// <param name="strings"></param>
        public void SortStrings(ref string[] strings)
        {
            // Unlike the two dedup helpers, this one tolerates a null array and simply returns.
            if (strings == null)
            {
                return;
            }

            if (strings.Length <= 1)
            {
                return;
            }

            //这里的排序稍有不同,主要是如果在排序过程中发现有重复的字符串则只保留1个
            System.Collections.SortedList ss = new System.Collections.SortedList();
            // SortedList keeps its keys in the order of its default comparer. Add throws on a key
            // that is already present or null, and the empty catch turns that into a skip. So
            // {"b", "a", "b"} leaves the keys a and b.
            for (int i = 0; i < strings.Length; i++)
            {
                try
                {
                    ss.Add(strings[i], null);
                }
                catch
                {
                }
            }

            //处理
            //不直接修改strings参数的大小,以保证不会出问题
            string[] ss2 = strings;
            // When nothing was dropped, the caller's own array is overwritten in place, so every
            // reference to it sees the sorted order. When duplicates or nulls were dropped, a
            // shorter new array is allocated, and the original stays unsorted.
            if (ss.Count != strings.Length)
            {
                ss2 = new string[ss.Count];
            }

            for (int i = 0; i < ss.Count; i++)
            {
                // GetKey(i) returns the i-th key in sorted order; continuing the example, it gives
                // "a" and then "b".
                ss2[i] = (string)ss.GetKey(i);
            }

            //替换结果
            strings = ss2;
        }


        //---------------------
        //字典库管理维护

        /// <summary>
        /// 设置词典数据库信息值(如果不存在相应的Key会自动创建,如果Key的Value为空则设置相应的Value)
        /// </summary>
        /// <param name="dbName">数据库名</param>
        /// <param name="key">键</param>
        /// <param name="infoValue">信息值</param>
        /// <returns>成功返回true,失败返回false</returns>
        public bool SetDictDBInfoValue(string dbName, string key, string infoValue)
        {
            // false covers the guard exits, a refused update and any exception alike.
            bool b = false;

            //是否已初始化
            if (!this.IsInited)
            {
                return b;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return b;
            }

            try
            {
                // The key and value are sent as they are. Whether a missing key is created is
                // decided by the service.
                b = this.NetService.SetDictDBInfoValue(this.UserId, dbName, key, infoValue, this.CheckString);
            }
            catch
            {
            }

            return b;
        }

        /// <summary>
        /// 设置术语词典数据库信息值(如果不存在相应的Key会自动创建,如果Key的Value为空则设置相应的Value)
        /// </summary>
        /// <param name="dbName">数据库名</param>
        /// <param name="key">键</param>
        /// <param name="infoValue">信息值</param>
        /// <returns>成功返回true,失败返回false</returns>
        public bool SetTermDBInfoValue(string dbName, string key, string infoValue)
        {
            // Term-database counterpart of SetDictDBInfoValue, with the same false default.
            bool b = false;

            //是否已初始化
            if (!this.IsInited)
            {
                return b;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return b;
            }

            try
            {
                // Uses the term-side proxy method; the arguments are the same as for the
                // dictionary side.
                b = this.NetService.SetTermDBInfoValue(this.UserId, dbName, key, infoValue, this.CheckString);
            }
            catch
            {
            }

            return b;
        }
        
        /// <summary>
        /// 添加词典数据库
        /// </summary>
        /// <param name="db">数据库</param>
        /// <returns>成功返回true,失败返回false</returns>
        public bool AddDictDB(Database db)
        {
            // isSuccess stays false unless the service confirms the addition.
            bool isSuccess = false;

            //是否已初始化
            if (!this.IsInited)
            {
                return isSuccess;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return isSuccess;
            }

            try
            {
                // The whole Database object is passed to the proxy; this class neither reads nor
                // checks any of its fields.
                isSuccess = this.NetService.AddDictDB(this.UserId, db, this.CheckString);
            }
            catch
            {
            }

            return isSuccess;
        }

        /// <summary>
        /// 添加术语词典数据库
        /// </summary>
        /// <param name="db">数据库</param>
        /// <returns>成功返回true,失败返回false</returns>
        public bool AddTermDB(Database db)
        {
            // Same false default for adding a term database.
            bool isSuccess = false;

            //是否已初始化
            if (!this.IsInited)
            {
                return isSuccess;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return isSuccess;
            }

            try
            {
                // Term-side equivalent of AddDictDB.
                isSuccess = this.NetService.AddTermDB(this.UserId, db, this.CheckString);
            }
            catch
            {
            }

            return isSuccess;
        }

        /// <summary>
        /// 是否存在词典数据库
        /// </summary>
        /// <param name="dbName">数据库名(包括后缀)</param>
        /// <returns>存在返回true,不存在返回false</returns>
        public bool IsDictDBExists(string dbName)
        {
            // false here can mean "absent" or "could not ask", since the guards and a failed call
            // give the same answer as a missing database.
            bool b = false;

            //是否已初始化
            if (!this.IsInited)
            {
                return b;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return b;
            }

            try
            {
                // Only the database name is sent: no UserId and no CheckString.
                b = this.NetService.IsDictDBExists(dbName);
            }
            catch
            {
            }

            return b;
        }

        /// <summary>
        /// 是否存在术语词典数据库
        /// </summary>
        /// <param name="dbName">数据库名(包括后缀)</param>
        /// <returns>存在返回true,不存在返回false</returns>
        public bool IsTermDBExists(string dbName)
        {
            // Same ambiguity as IsDictDBExists: false does not prove that the term database is
            // absent.
            bool b = false;

            //是否已初始化
            if (!this.IsInited)
            {
                return b;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return b;
            }

            try
            {
                // Like the dictionary-side check, this call carries only dbName.
                b = this.NetService.IsTermDBExists(dbName);
            }
            catch
            {
            }

            return b;
        }

        /// <summary>
        /// 删除词典数据库
        /// </summary>
        /// <param name="dbName">数据库名(包括后缀)</param>
        /// <returns>成功返回true,失败返回false</returns>
        public bool DeleteDictDB(string dbName)
        {
            // false covers both a refused deletion and one that was never attempted.
            bool isSuccess = false;

            //是否已初始化
            if (!this.IsInited)
            {
                return isSuccess;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return isSuccess;
            }

            try
            {
                // The deletion request carries UserId and CheckString, unlike the existence
                // checks.
                isSuccess = this.NetService.DeleteDictDB(this.UserId, dbName, this.CheckString);
            }
            catch
            {
            }

            return isSuccess;
        }

        /// <summary>
        /// 删除术语词典数据库
        /// </summary>
        /// <param name="dbName">数据库名(包括后缀)</param>
        /// <returns>成功返回true,失败返回false</returns>
        public bool DeleteTermDB(string dbName)
        {
            // Same false default for deleting a term database.
            bool isSuccess = false;

            //是否已初始化
            if (!this.IsInited)
            {
                return isSuccess;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return isSuccess;
            }

            try
            {
                // Term-side deletion through the proxy.
                isSuccess = this.NetService.DeleteTermDB(this.UserId, dbName, this.CheckString);
            }
            catch
            {
            }

            return isSuccess;
        }

        /// <summary>
        /// 获取词典数据库信息值
        /// </summary>
        /// <param name="dbName">数据库名</param>
        /// <param name="key">键</param>
        /// <returns>词典数据库信息值</returns>
        public string GetDictDBInfoValue(string dbName, string key)
        {
            // The empty string is returned on failure, which looks the same as a key whose stored
            // value is empty.
            string infoValue = "";

            //是否已初始化
            if (!this.IsInited)
            {
                return infoValue;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return infoValue;
            }

            try
            {
                // Returns the service's string unchanged.
                infoValue = this.NetService.GetDictDBInfoValue(this.UserId, dbName, key, this.CheckString);
            }
            catch
            {
            }

            return infoValue;
        }

        /// <summary>
        /// 获取术语词典数据库信息值
        /// </summary>
        /// <param name="dbName">数据库名</param>
        /// <param name="key">键</param>
        /// <returns>词典数据库信息值</returns>
        public string GetTermDBInfoValue(string dbName, string key)
        {
            // As with GetDictDBInfoValue, an empty result does not tell a failure apart from an
            // empty value.
            string infoValue = "";

            //是否已初始化
            if (!this.IsInited)
            {
                return infoValue;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return infoValue;
            }

            try
            {
                // Term-side lookup of the stored value for the key.
                infoValue = this.NetService.GetTermDBInfoValue(this.UserId, dbName, key, this.CheckString);
            }
            catch
            {
            }

            return infoValue;
        }

        /// <summary>
        /// 生成词典索引
        /// </summary>
        /// <param name="dbName">数据库名</param>
        /// <returns>成功返回true,失败返回false</returns>
        public bool MakeDictIndex(string dbName)
        {
            // false unless the service reports that the index was built.
            bool isSuccess = false;

            //是否已初始化
            if (!this.IsInited)
            {
                return isSuccess;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return isSuccess;
            }

            try
            {
                // The index is built on the server. This call blocks until the proxy returns or
                // times out, and a timeout ends as false.
                isSuccess = this.NetService.MakeDictIndex(this.UserId, dbName, this.CheckString);
            }
            catch
            {
            }

            return isSuccess;
        }

        /// <summary>
        /// 生成术语词典索引
        /// </summary>
        /// <param name="dbName">数据库名</param>
        /// <returns>成功返回true,失败返回false</returns>
        public bool MakeTermIndex(string dbName)
        {
            // Same false default for building the term index.
            bool isSuccess = false;

            //是否已初始化
            if (!this.IsInited)
            {
                return isSuccess;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return isSuccess;
            }

            try
            {
                // Term-side index build.
                isSuccess = this.NetService.MakeTermIndex(this.UserId, dbName, this.CheckString);
            }
            catch
            {
            }

            return isSuccess;
        }

        /// <summary>
        /// 压缩词典数据库
        /// </summary>
        /// <param name="dbName">数据库名</param>
        /// <returns>成功返回true,失败返回false</returns>
        public bool CompressDictDB(string dbName)
        {
            // false unless the service confirms the compression.
            bool isSuccess = false;

            //是否已初始化
            if (!this.IsInited)
            {
                return isSuccess;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return isSuccess;
            }

            try
            {
                // The database is compressed on the server; no data reaches the client.
                isSuccess = this.NetService.CompressDictDB(this.UserId, dbName, this.CheckString);
            }
            catch
            {
            }

            return isSuccess;
        }

        /// <summary>
        /// 压缩术语词典数据库
        /// </summary>
        /// <param name="dbName">数据库名</param>
        /// <returns>成功返回true,失败返回false</returns>
        public bool CompressTermDB(string dbName)
        {
            // Term-side compression, with the same false default.
            bool isSuccess = false;

            //是否已初始化
            if (!this.IsInited)
            {
                return isSuccess;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return isSuccess;
            }

            try
            {
                // Forwards to the term-side compression method.
                isSuccess = this.NetService.CompressTermDB(this.UserId, dbName, this.CheckString);
            }
            catch
            {
            }

            return isSuccess;
        }

        /// <summary>
        /// 获取所有有效的系统词典数据库
        /// </summary>
        public Database[] GetAllEnabledSysDictDatabase()
        {
            // The default is an empty Database array, returned when the engine is off or the call
            // fails.
            Database[] dbs = new Database[0];

            //是否已初始化
            if (!this.IsInited)
            {
                return dbs;
            }

            //是否已启用
            if (!this.IsEnable)
            {
                return dbs;
            }

            try
            {
                // The proxy method name is plural and takes no arguments at all. The result does
                // not update SysDictDBNames; callers must copy any names into it themselves.
                dbs = this.NetService.GetAllEnabledSysDictDatabases();
            }
            catch
            {
            }

            return dbs;
        }
    }
}
