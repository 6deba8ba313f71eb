/*
 * Wraps a web service proxy so a client can log in, exchange messages, transfer files, read
 * settings and manage company records on a remote server. Init builds the service URL from host,
 * port and sub path and sets the IsInited and IsEnable flags. Every remote method returns a preset
 * default unless both flags are true; otherwise it forwards the call, mostly with UserId and
 * CheckString, and swallows any exception so that the default remains. Callers must call Init
 * first and set UserId and CheckString themselves, and Destroy drops the proxy. Defaults differ
 * per method, so failure is read from the returned value.
 */
using System;
using System.Text;
using model;
using NetEngine.WebService;

namespace NetEngine
{
    public class NetEngine
    {
        /// <summary>
        /// Set only at the end of a successful Init, and cleared by Destroy and at the start of
        /// every Init, so a failed Init leaves it false.
        /// </summary>
        public bool IsInited { get { return _isInited; } }
        /// <summary>
        /// Init sets this true and Destroy sets it false; a caller can set it false to make every
        /// remote method return its default without discarding the proxy.
        /// </summary>
        public bool IsEnable { get { return _isEnable; } set { _isEnable = value; } }

        /// <summary>
        /// Null until Init creates the proxy and again after Destroy; the wrappers reach it only
        /// after checking IsInited, which is true only while a proxy created by Init is held.
        /// </summary>
        private WebService.Service NetService { get { return _netService; } }

        public string Address { get { return _address; } }
        public int Port { get { return _port; } }
        public string SubAddress { get { return _subAddress; } }

        /// <summary>
        /// Sent as the first argument of most service calls; it starts at -1 and nothing in this
        /// class assigns it, so the caller must set it.
        /// </summary>
        public int UserId { get { return _userId; } set { _userId = value; } }
        /// <summary>
        /// Sent as the last argument of most service calls and, like UserId, assigned only by the
        /// caller.
        /// </summary>
        public string CheckString { get { return _checkString; } set { _checkString = value; } }

        /// <summary>
        /// When true, SendSMSMessage hands the message to the web service; when false, it sends UDP
        /// datagrams straight to SMSServerAddress and SMSServerPort.
        /// </summary>
        public bool IsTransSMSMsgThroughServer { get { return _isTransSMSMsgThroughServer; } set { _isTransSMSMsgThroughServer = value; } }
        /// <summary>
        /// Host and port read only by the UDP path of SendSMSMessage; they are public fields, so a
        /// caller can change them before sending.
        /// </summary>
        public string SMSServerAddress = "smsgateway.example";
        public int SMSServerPort = 8765;

        #region 字段
        private bool _isInited = false;
        private bool _isEnable = false;
        private WebService.Service _netService = null;

        /// <summary>
        /// These three hold their defaults until Init overwrites them with the trimmed values it
        /// receives.
        /// </summary>
        private string _address = "localhost";
        private int _port = 80;
        private string _subAddress = "TransServer";
        /// <summary>
        /// Fixed path that Init appends after the optional sub address when it builds the URL; no
        /// method changes it.
        /// </summary>
        private string _serviceSubAddress = "Service/Service.asmx";

        private int _userId = -1;
        private string _checkString = "";

        private bool _isTransSMSMsgThroughServer = true;
        #endregion

        /// <summary>
        /// Builds the proxy URL from the format string below; for example, host " Host ", port 8080
        /// and sub address "TransServer" yield host Host, port 8080 and path
        /// TransServer/Service/Service.asmx, while an empty sub address drops that segment and its
        /// slash.
        /// </summary>
        public void Init(string address, int port, string subAddress)
        {
            // Clearing these first means any exception later in the try leaves the engine
            // uninitialized, so every wrapper returns its default; IsEnable is not cleared here
            // and keeps its previous value.
            _netService = null;
            _isInited = false;

            try
            {
                _netService = new WebService.Service();
                _netService.Timeout = 15000;

                // A null address or sub address throws here, and the empty catch below swallows
                // it, so the caller learns of the failure only through IsInited.
                address = address.Trim();
                subAddress = subAddress.Trim();
                if (address.ToLower().StartsWith("http://"))
                {
                    address = address.Substring("http://".Length);
                }
                _address = address;
                _port = port;
                _subAddress = subAddress;

                string subA = "";
                // The slash is added only for a non-empty sub address, so an empty one does not
                // leave an extra slash in the path.
                if (subAddress.Length > 0)
                {
                    subA = subAddress + "/";
                }

                string urlStr = string.Format("http://{0}:{1}/{2}{3}", _address, _port.ToString(), subA, _serviceSubAddress);
                _netService.Url = urlStr;

                // The flags are set only after the URL is assigned, so reaching this point is the
                // only way IsInited becomes true.
                _isInited = true;
                _isEnable = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Drops the proxy and clears both flags, so every wrapper returns its default until Init
        /// runs again; Address, Port, SubAddress, UserId and CheckString keep their values.
        /// </summary>
        public void Destroy()
        {
            _netService = null;
            _isInited = false;
            _isEnable = false;
        }

        /// <summary>
        /// Logs in by user name and password without sending UserId or CheckString. The reply is
        /// read as "code:message" and split at the first colon into the returned int and RMessage;
        /// for example "0:ok" returns 0 with RMessage "ok".
        /// </summary>
        public int CheckUser(string userName, string passWord, ref string RMessage)
        {
            int rValue = -1;
            // Preset reply used when the service call throws, so RMessage still receives the text
            // after its colon while the result stays -1.
            string retS = "-1:无法连接服务器！";

            // This early return skips the assignment below, so RMessage keeps whatever the caller
            // passed in.
            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                retS = NetService.CheckUser(userName, passWord);
                // A reply without a colon makes Get1String return "", int.Parse then throws, and
                // the result stays -1 while RMessage becomes "".
                rValue = int.Parse(Get1String(retS, ':'));
            }
            catch
            {
            }
            // Runs after success and failure alike, so RMessage is set whenever the flags allow
            // the call.
            RMessage = Get2String(retS, ':');

            return rValue;
        }

        /// <summary>
        /// Returns false when the engine is not ready, when the service is unreachable and when it
        /// reports itself not ready, so these cases cannot be told apart here.
        /// </summary>
        public bool CheckServer()
        {
            bool rValue = false;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.IsServiceReady();
            }
            catch
            {
            }

            return rValue;
        }
        /// <summary>
        /// Passes the server's date and time through as text without parsing; "" signals a skipped
        /// or failed call.
        /// </summary>
        public string GetServerNowDateTime()
        {
            string rValue = "";

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.GetServerNowDateTime(this.UserId, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// CreateDir, IsDirExists, CopyFile, DeleteFile and IsFileExists act on the server's file
        /// system and report false on a skipped or failed call, so a false from the two existence
        /// checks may also mean the server was not reached.
        /// </summary>
        public bool CreateDir(string dir)
        {
            bool rValue = false;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.CreateDir(this.UserId, dir, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        public bool IsDirExists(string dir)
        {
            bool rValue = false;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.IsDirExists(this.UserId, dir, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// Arguments go in the order fileName, fromDir, toDir, unlike DeleteFile and IsFileExists,
        /// which take the directory first.
        /// </summary>
        public bool CopyFile(string fileName, string fromDir, string toDir)
        {
            bool rValue = false;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.CopyFile(this.UserId, fileName, fromDir, toDir, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        public bool DeleteFile(string dir, string fileName)
        {
            bool rValue = false;

            if (!this.IsInited || !this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.DeleteFile(this.UserId, dir, fileName, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        public bool IsFileExists(string dir, string fileName)
        {
            bool rValue = false;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.IsFileExists(this.UserId, dir, fileName, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// Writes a key and value on the server; false means the call was skipped, failed or
        /// refused.
        /// </summary>
        public bool SetSettingValue(string key, string value)
        {
            bool rValue = false;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.SetSettingValue(this.UserId, key, value, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// GetSettingValue and GetConfigValue return "" on a skipped or failed call, so an empty
        /// stored value looks the same as a failure.
        /// </summary>
        public string GetSettingValue(string key)
        {
            string rValue = "";

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.GetSettingValue(this.UserId, key, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        public string GetConfigValue(string key)
        {
            string rValue = "";

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.GetConfigValue(this.UserId, key, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }
        /// <summary>
        /// This method and the three lookups after it start from an empty array, so a skipped or
        /// failed call yields zero elements rather than null.
        /// </summary>
        public Domain[] GetAllDomain()
        {
            Domain[] rValue = new Domain[0];

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.GetAllDomain(this.UserId, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        public Language[] GetAllLanguage()
        {
            Language[] rValue = new Language[0];

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.GetAllLanguage(this.UserId, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        public Speech[] GetAllSpeech()
        {
            Speech[] rValue = new Speech[0];

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.GetAllSpeech(this.UserId, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        public LanguageInfo[] GetAllLanguageInfo()
        {
            LanguageInfo[] rValue = new LanguageInfo[0];

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.GetAllLanguageInfo(this.UserId, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// Returns the text before the first split character, or "" when the value is null or empty
        /// or lacks the character; for example "12:ab:c" with ':' gives "12".
        /// </summary>
        public string Get1String(string value, char split)
        {
            string rValue = value;

            if (value == null) { return ""; }
            if (value.Length < 1) { return ""; }

            int index = value.IndexOf(split);
            if (index < 0) { return ""; }

            rValue = value.Substring(0, index);

            return rValue;
        }
        /// <summary>
        /// Returns the text after the first split character, with the same "" cases as Get1String;
        /// "12:ab:c" gives "ab:c" and "12:" gives "".
        /// </summary>
        public string Get2String(string value, char split)
        {
            string rValue = value;

            if (value == null) { return ""; }
            if (value.Length < 1) { return ""; }

            int index = value.IndexOf(split);
            if (index < 0) { return ""; }

            rValue = value.Substring(index + 1);

            return rValue;
        }
        /// <summary>
        /// 登入服务器
        /// </summary>
        /// <param name="varInt"></param>
        /// <param name="varString"></param>
        /// <returns>SUCCESS 0 FAILURE -1 BUSY -2 UPDATE -3</returns>
        public int Login(int varInt, string varString)
        {
            // The default -1 equals the documented FAILURE code, so a skipped call or a thrown
            // exception looks the same as the server refusing the login.
            int rValue = -1;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.Login(this.UserId, varInt, varString, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// 在线信号
        /// </summary>
        /// <param name="varInt"></param>
        /// <param name="varString"></param>
        /// <returns>SUCCESS 0 FAILURE -1</returns>
        public int Bump(int varInt, string varString)
        {
            // As with Login, -1 covers a skipped call, an exception and a FAILURE reply.
            int rValue = -1;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.Bump(this.UserId, varInt, varString, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// 退出登入状态
        /// </summary>
        /// <param name="varInt"></param>
        /// <param name="varString"></param>
        /// <returns>SUCCESS 0 FAILURE -1</returns>
        public int Logout(int varInt, string varString)
        {
            // Same -1 convention as Login and Bump.
            int rValue = -1;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.Logout(this.UserId, varInt, varString, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// Returns -1 when the call is skipped or throws.
        /// </summary>
        public int getMaxOnlineUserNumber()
        {
            int rValue = -1;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.getMaxOnlineUserNumber(this.UserId, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        // 消息处理
        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="msg"></param>
        /// <returns>SUCCESS 0 FAILURE -1 BUSY -2 TOO -3</returns>
        public int SendMessage(Message msg)
        {
            // The -1 from a skipped or failed call matches the documented FAILURE code; BUSY and
            // TOO can come only from the server.
            int rValue = -1;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.SendMessage(this.UserId, msg, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// 获取用户消息
        /// </summary>
        /// <param name="user"></param>
        /// <param name="msgType">-1 任意 1 文本 2 单词 255 系统</param>
        /// <param name="lastDate"></param>
        /// <param name="rLastDate"></param>
        /// <returns></returns>
        public Message[] GetMessage(string user, int msgType, long lastDate, out long rLastDate)
        {
            // rLastDate starts as lastDate, so a skipped call hands the caller's own value back;
            // otherwise the same variable is passed to the proxy as its out argument, and the
            // proxy overwrites it.
            Message[] rValue = new Message[0];
            rLastDate = lastDate;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.GetMessage(this.UserId, user, msgType, lastDate, this.CheckString, out rLastDate);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// 初始化发送文件（用于客户端通知服务器有文件要发送，需要客户端做相应准备）
        /// </summary>
        /// <param name="transFile"></param>
        /// <returns>-1 忙碌 -2 文件已存在 -4 文件过大</returns>
        public string InitTransFile(TransFile transFile)
        {
            // The local default "-5" lies outside the documented codes -1, -2 and -4, so the
            // caller can tell a skipped or failed call from a server refusal; the result is a
            // string, unlike the int results of the other transfer calls.
            string rValue = "-5";

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.InitTransFile(this.UserId, transFile, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// 发送文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="posBegin"></param>
        /// <param name="len"></param>
        /// <param name="data"></param>
        /// <returns>0 成功 -1 尚未开始 -2 下载中</returns>
        public int TransFile(string fileName, int posBegin, int len, byte[] data)
        {
            // -5 marks a skipped or failed call, distinct from the documented 0, -1 and -2;
            // posBegin, len and data are passed unchanged, so this method sends exactly the chunk
            // it is given.
            int rValue = -5;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.TransFile(this.UserId, fileName, posBegin, len, data,this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// 取消发送文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns>0 成功 -1 失败</returns>
        public int CancelTransFile(string fileName)
        {
            // -5 is distinct from the documented 0 and -1, so a skipped call is not mistaken for a
            // failed cancellation.
            int rValue = -5;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.CancelTransFile(this.UserId, fileName, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// 获取与某用户的传送文件
        /// </summary>
        /// <param name="user"></param>
        /// <param name="fileType">-1 任意 1 文本 2 单词 255 系统 </param>
        /// <param name="lastDate"></param>
        /// <param name="rLastDate"></param>
        /// <returns></returns>
        public TransFile[] GetUserTransFile(string user, int fileType, long lastDate, out long rLastDate)
        {
            // rLastDate is handled as in GetMessage: it is preset to lastDate and then overwritten
            // through the proxy's out argument.
            rLastDate = lastDate;
            TransFile[] rValue = new TransFile[0];

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.GetUserTransFile(this.UserId, user, fileType, lastDate, this.CheckString,out rLastDate);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// 得到断点传送文件的数据
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="posBegin"></param>
        /// <param name="len"></param>
        /// <param name="data"></param>
        /// <returns>0 成功 -1 尚未开始 -2 下载中</returns>
        public int GetFileData(string fileName, int posBegin, int len, out byte[] data)
        {
            // data is preset to an empty array, so a skipped call still returns a non-null buffer;
            // otherwise it is passed on as the proxy's out argument and replaced there.
            data = new byte[0];
            int rValue = -5;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.GetFileData(this.UserId, fileName, posBegin, len,this.CheckString,out data);
            }
            catch
            {
            }

            return rValue;            
        }

        /// <summary>
        /// 等待获取文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public int WaitTransFile(string fileName)
        {
            // -5 marks a skipped or failed call; any other value comes from the server.
            int rValue = -5;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.WaitTransFile(this.UserId, fileName, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// 文片辉渥ツ冻晒
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public int AnswerTransFile(string fileName)
        {
            // Same -5 convention as WaitTransFile.
            int rValue = -5;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.AnswerTransFile(this.UserId, fileName, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// 获取用户能传送的文件最大值(单位M）
        /// </summary>
        public int GetMaxTransFileSize()
        {
            // Falls back to 100 when the call is skipped or fails, so the caller always gets a
            // size limit rather than an error code.
            int rValue = 100;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.GetMaxTransFileSize(this.UserId, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// 获取客户端应用软件版本类型
        /// </summary>
        /// <returns></returns>
        public int GetAppVerType()
        {
            // Falls back to 1 when the call is skipped or fails.
            int rValue = 1;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.GetAppVerType(this.UserId, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// 服务器是否要求客户端记录日志
        /// </summary>
        /// <returns></returns>
        public bool GetIsNeedRecordLog()
        {
            // False on a skipped or failed call, so no logging is requested when the server cannot
            // be reached.
            bool rValue = false;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.IsNeedRecordLog(this.UserId, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// 获取用户留言标题
        /// </summary>
        /// <returns></returns>
        public string GetUserNoteTitle()
        {
            // GetUserNoteTitle and GetUserNoteText return "" when the call is skipped or fails,
            // the same as an empty note.
            string rValue = "";

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.GetUserNoteTitle(this.UserId, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }
        /// <summary>
        /// 获取用户留言内容
        /// </summary>
        /// <returns></returns>
        public string GetUserNoteText()
        {
            string rValue = "";

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.GetUserNoteText(this.UserId, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// This method and the two database helpers below return "" when the call is skipped or
        /// fails.
        /// </summary>
        public string GetAppVerCode()
        {
            string rValue = "";

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.GetAppVerCode(this.UserId, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// 获取数据库类型
        /// </summary>
        /// <param name="dbSourceName"></param>
        /// <returns></returns>
        public string GetDBType(string dbSourceName)
        {
            string rValue = "";

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.GetDBType(this.UserId, dbSourceName, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// 获取实体自增字段开始值
        /// </summary>
        /// <param name="entityName"></param>
        /// <returns></returns>
        public string GetEntityIdStart(string entityName)
        {
            string rValue = "";

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.GetEntityIdStart(this.UserId, entityName, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        ///  当UserId是1时，获取登入日志
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public LoginLog[] GetLoginLogByCondition(string condition)
        {
            // Checks the two flags with separate returns, which has the same effect as the
            // combined test elsewhere; the condition text goes to the service unchanged.
            LoginLog[] rValue = new LoginLog[0];

            if (! this.IsInited) { return rValue; }
            if (! this.IsEnable) { return rValue; }
            try
            {
                rValue = NetService.getLoginLogByCondition(this.UserId, condition, this.CheckString);
            }
            catch
            {
            }
            return rValue;
        }

        /// <summary>
        /// 当UserId是1时，获取上线日志（不用）
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public OnlineLog[] GetOnlineLogByCondition(string condition)
        {
            // Follows the same pattern as GetLoginLogByCondition and returns an empty array on a
            // skipped or failed call.
            OnlineLog[] rValue = new OnlineLog[0];

            if (! this.IsInited) { return rValue; }
            if (! this.IsEnable) { return rValue; }
            try
            {
                rValue = NetService.getOnlineLogByCondition(this.UserId, condition, this.CheckString);
            }
            catch
            {
            }
            return rValue;
        }

        /// <summary>
        /// 得到查询语句的String值
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="dbSourceName"></param>
        /// <returns></returns>
        public string FindForString(string sql, string dbSourceName)
        {
            // The SQL text and data source name are sent unchanged; "" comes back when the call is
            // skipped or fails, the same as an empty query result.
            string rValue = "";

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.FindForString(this.UserId, sql, dbSourceName, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// 得到查询语句的String[]值
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="dbSourceName"></param>
        /// <returns></returns>
        public string[] FindForStrings(string sql, string dbSourceName)
        {
            // Returns an empty array on a skipped or failed call.
            string[] rValue = new string[0];

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.FindForStrings(this.UserId, sql, dbSourceName, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// 获取普通用户是否只有词典功能
        /// </summary>
        /// <returns></returns>
        public bool GetIsOnlyAsDict()
        {
            // False on a skipped or failed call, so a client that cannot reach the server is not
            // limited to the dictionary by this value.
            bool rValue = false;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.GetIsOnlyAsDict(this.UserId, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        public bool GetIsEnableTrans()
        {
            // Unlike most flag queries, this one defaults to true, so a skipped or failed call
            // leaves translation reported as enabled.
            bool rValue = true;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.GetIsEnableTrans(this.UserId, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }
        public bool GetIsEnablePlugTrans()
        {
            // Also defaults to true on a skipped or failed call.
            bool rValue = true;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.GetIsEnablePlugTrans(this.UserId, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }
        public bool GetIsEnableIM()
        {
            // Defaults to false, as does GetIsEnableProjectManager, so both features are reported
            // as disabled when the call is skipped or fails.
            bool rValue = false;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.GetIsEnableIM(this.UserId, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }
        public bool GetIsEnableProjectManager()
        {
            bool rValue = false;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.GetIsEnableProjectManager(this.UserId, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }
        /// <summary>
        /// 获取软件是否允许更新
        /// </summary>
        /// <param name="varString">软件代码</param>
        /// <returns></returns>
        public bool GetIsEnableOnlineUpdate(string varString)
        {
            // Sends only varString, without UserId or CheckString, so the result does not depend
            // on them; the two flags are still checked.
            bool rValue = false;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.GetIsEnableOnlineUpdate(varString);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// 获取客户端应用软件版本代码
        /// </summary>
        /// <returns></returns>
        public string GetClientAppVerCode(string AppType, string varString)
        {
            // Also sends no UserId or CheckString; AppType and varString go to the service
            // unchanged.
            string rValue = "";

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.GetClientAppVerCode(AppType, varString);
            }
            catch
            {
            }

            return rValue;
        }
        /// <summary>
        /// Starts an update download; "-5" and a fileSize of 0 are what a skipped call returns, and
        /// otherwise fileSize is passed on as the proxy's out argument.
        /// </summary>
        public string UpdateInitGetFile(TransFile transFile, out int fileSize)
        {
            string rValue = "-5";
            fileSize = 0;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.UpdateInitGetFile(this.UserId, transFile, this.CheckString, out fileSize);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// Mirrors GetFileData for update files: data starts as an empty array and -5 marks a
        /// skipped or failed call.
        /// </summary>
        public int UpdateGetFileData(string fileName, int posBegin, int len, out byte[] data)
        {
            data = new byte[0];
            int rValue = -5;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.UpdateGetFileData(this.UserId, fileName, posBegin, len, this.CheckString, out data);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// UpdateCancelGetFile and UpdateFinalGetFile return -5 on a skipped or failed call.
        /// </summary>
        public int UpdateCancelGetFile(string fileName)
        {
            int rValue = -5;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.UpdateCancelGetFile(this.UserId, fileName, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        public int UpdateFinalGetFile(string fileName)
        {
            int rValue = -5;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.UpdateFinalGetFile(this.UserId, fileName, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }
        /// <summary>
        /// Falls back to 100, like GetMaxTransFileSize.
        /// </summary>
        public int UpdateGetMaxTransFileSize()
        {
            int rValue = 100;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.UpdateGetMaxTransFileSize(this.UserId, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        // 公司简介
        public bool AddCompany(Company data)
        {
            // The company methods share one pattern: each checks both flags separately, calls the
            // proxy's lower-case method with UserId and CheckString, and keeps a fixed default on
            // failure.
            bool rValue = false;

            if (! this.IsInited) { return rValue; }
            if (! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.addCompany(this.UserId, data, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }
        public bool ModifyCompany(Company data)
        {
            bool rValue = false;

            if (! this.IsInited) { return rValue; }
            if (! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.modifyCompany(this.UserId, data, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }
        public bool DeleteCompany(Company data)
        {
            bool rValue = false;

            if (! this.IsInited) { return rValue; }
            if (! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.deleteCompany(this.UserId, data, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }
        /// <summary>
        /// setString and condition are passed to the service unchanged.
        /// </summary>
        public bool UpdateCompanyByCondition(string setString, string condition)
        {
            bool rValue = false;

            if (! this.IsInited) { return rValue; }
            if (! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.updateCompanyByCondition(this.UserId, setString, condition, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }
        /// <summary>
        /// Returns an empty array on a skipped or failed call, as does GetCompanyByCondition.
        /// </summary>
        public Company[] GetAllCompany()
        {
            Company[] rValue = new Company[0];

            if (! this.IsInited) { return rValue; }
            if (! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.getAllCompany(this.UserId, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }
        /// <summary>
        /// Returns null, not an empty object, when the call is skipped or fails.
        /// </summary>
        public Company GetCompanyById(int id)
        {
            Company rValue = null;

            if (! this.IsInited) { return rValue; }
            if (! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.getCompanyById(this.UserId, id, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }
        /// <summary>
        /// Returns 0 when the call is skipped or fails, so a 0 alone does not show that the call
        /// succeeded.
        /// </summary>
        public int GetMaxCompanyId()
        {
            int rValue = 0;

            if (! this.IsInited) { return rValue; }
            if (! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.getMaxCompanyId(this.UserId, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }
        public Company[] GetCompanyByCondition(string condition)
        {
            Company[] rValue = new Company[0];

            if (! this.IsInited) { return rValue; }
            if (! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.getCompanyByCondition(this.UserId, condition, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }
        /// <summary>
        /// Uses -1 as its failure value, so a zero count can still be told apart from a failed
        /// call.
        /// </summary>
        public int GetCompanyCountByCondition(string condition)
        {
            int rValue = -1;

            if (! this.IsInited) { return rValue; }
            if (! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.getCompanyCountByCondition(this.UserId, condition, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }
        public bool DeleteCompanyByCondition(string condition)
        {
            bool rValue = false;

            if (! this.IsInited) { return rValue; }
            if (! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.deleteCompanyByCondition(this.UserId, condition, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }

        /// <summary>
        /// Sends an SMS through the web service or, when IsTransSMSMsgThroughServer is false, as
        /// UDP datagrams; the UDP path returns true once every datagram has been handed to the
        /// socket, which does not confirm delivery.
        /// </summary>
        public bool SendSMSMessage(string toPhone, string msg, string exInfo)
        {
            bool rValue = false;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                if (this.IsTransSMSMsgThroughServer)
                {
                    rValue = NetService.SendSMSMessage(this.UserId, toPhone, msg, exInfo, this.CheckString);
                }
                else
                {
                    // A null or empty phone or message returns false on the UDP path only; the
                    // service path forwards them unchecked.
                    if (msg == null || toPhone == null) { return rValue; }
                    if (msg.Length < 1 || toPhone.Length < 1) { return rValue; }
                    try
                    {
                        // Connect fixes the default remote host and port, so Send needs no
                        // endpoint for each datagram.
                        System.Net.Sockets.UdpClient client = new System.Net.Sockets.UdpClient();

                        client.Connect(this.SMSServerAddress, this.SMSServerPort);

                        string packet = "";
                        // toPhone is a comma-separated list; each entry is trimmed and sent as
                        // "number|msg" in UTF-8, so "123, 456" with "hi" sends "123|hi" and then
                        // "456|hi".
                        string[] ss = toPhone.Split(',');
                        foreach (string telS in ss)
                        {
                            packet = telS.Trim() + "|" + msg;
                            Byte[] buffer = System.Text.Encoding.UTF8.GetBytes(packet);
                            client.Send(buffer, buffer.Length);
                            // The 500 ms pause after each datagram blocks the calling thread, so
                            // three numbers take about 1.5 seconds.
                            System.Threading.Thread.Sleep(500);
                        }

                        client.Close();

                        // Reached only if every send completed without an exception; any exception
                        // skips it and the method returns false.
                        rValue = true;

                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }

            return rValue;
        }
        /// <summary>
        /// Sends mail through the service; false means the call was skipped or failed.
        /// </summary>
        public bool SendMail(string toAddress, string subject, string msg)
        {
            bool rValue = false;

            if (! this.IsInited || ! this.IsEnable) { return rValue; }

            try
            {
                rValue = NetService.SendMail(this.UserId, toAddress,subject, msg, this.CheckString);
            }
            catch
            {
            }

            return rValue;
        }


    }
}
