/*
 * Acts as a per-session gateway from the local service to the business layer. Most operations
 * forward to a static business class and pass along the stored user id and check string, so
 * callers set UserId and CheckString once and then issue calls. Init records the server address,
 * port and sub-address and raises the initialised and enabled flags; Destroy lowers both flags and
 * keeps everything else. A group of helpers copies, deletes and probes files and folders under
 * Global.CurrentAppPath, and several getters return cached or configured values from Global.
 * Login, Logout and Bump add or remove a loopback client-login record after a successful call.
 */
namespace LocalService.engine
{
    using business;
    using WelteTia;
    using model;
    using System;
    using System.Configuration;
    using System.IO;

    public class NetEngine
    {
        /// <summary>
        /// Enabled flag: a successful Init raises it, Destroy lowers it, and callers can also write
        /// it through IsEnable.
        /// </summary>
        private bool _isEnable = false;
        /// <summary>
        /// Initialised flag: cleared at the start of Init and set only when Init finishes without
        /// an exception; Destroy also clears it.
        /// </summary>
        private bool _isInited = false;
        private string _address = "localhost";
        private int _port = 80;
        /// <summary>
        /// Sub-address as stored by Init after trimming; an empty value is allowed.
        /// </summary>
        private string _subAddress = "TServer";
        private string _serviceSubAddress = "Service/UserService.asmx";
        /// <summary>
        /// User id passed to every session-bound business call; it stays -1 until a caller assigns
        /// UserId or userId.
        /// </summary>
        private int _userId = -1;
        /// <summary>
        /// Check string sent with the user id to the business layer; the CheckString and
        /// checkString properties both read and write this one field.
        /// </summary>
        private string _checkString = "";

        public int AnswerTransFile(string fileName)
        {
            return TransFileBusiness.AnswerTransFile(this._userId, fileName, this._checkString);
        }

        public int UpdateCancelGetFile(string fileName)
        {
            return TransUpdateFileBusiness.CancelGetFile(this._userId, fileName, this._checkString);
        }

        public int CancelTransFile(string fileName)
        {
            return TransFileBusiness.CancelTransFile(this._userId, fileName, this._checkString);
        }

        public bool CheckServer()
        {
            return this.IsServiceReady();
        }

        public int CheckUser(string userName, string passWord, ref string RMessage)
        {
            // These defaults cover the case where the remote call throws: the caller then gets -1
            // and the default failure text in RMessage.
            int num = -1;
            string str = "-1:无法连接服务器！";
            try
            {
                // str is assigned before parsing, so a reply with no colon or a non-numeric prefix
                // makes the parse throw and num stays -1. RMessage still receives the reply's text
                // after the first colon, or an empty string when there is no colon.
                str = this.CheckUser(userName, passWord);
                num = int.Parse(this.Get1String(str, ':'));
            }
            catch
            {
            }
            // Example: a reply "1:welcome" returns 1 with RMessage "welcome", and a reply
            // "0:bad:pwd" returns 0 with "bad:pwd", because only the first colon splits.
            RMessage = this.Get2String(str, ':');
            return num;
        }

        /// <summary>
        /// Returns the raw reply, which the ref overload splits at its first colon; here exceptions
        /// from UserBusiness reach the caller.
        /// </summary>
        public string CheckUser(string userName, string password)
        {
            return UserBusiness.checkUser(userName, password);
        }

        public bool CopyFile(string fileName, string fromDir, string toDir)
        {
            bool flag = false;
            // Both paths sit under Global.CurrentAppPath, and backslashes in the folder names
            // become the platform separator while fileName is appended unchanged. Example on a
            // slash-separated system: fromDir "a\b" with file "x.txt" gives
            // CurrentAppPath/a/b/x.txt.
            string path = Global.CurrentAppPath + Path.DirectorySeparatorChar + fromDir.Replace('\\', Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar + fileName;
            string toPath = Global.CurrentAppPath + Path.DirectorySeparatorChar + toDir.Replace('\\', Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar + fileName;
            try
            {
                // The target folder is created first; a failure here is ignored and later shows up
                // as a failed copy.
                this.CreateDir(toDir);
            }
            catch
            {
            }
            try
            {
                // The third argument lets the copy overwrite an existing target file.
                File.Copy(path, toPath, true);
            }
            catch
            {
            }
            try
            {
                // Success depends only on whether the target exists afterwards, so a target that
                // was already present counts as true even when the copy threw.
                flag = File.Exists(toPath);
            }
            catch
            {
            }
            return flag;
        }

        public bool CreateDir(string dir)
        {
            bool flag = false;
            // dir is relative to Global.CurrentAppPath, with backslashes mapped to the platform
            // separator; a null dir throws here, before the try.
            string path = Global.CurrentAppPath + Path.DirectorySeparatorChar + dir.Replace('\\', Path.DirectorySeparatorChar);
            try
            {
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
            }
            catch
            {
            }
            // This check runs outside the try. It returns true both when the folder already
            // existed and when it was just created, and false when creation failed.
            flag = Directory.Exists(path);
            return flag;
        }

        public bool DeleteCompany(Company data)
        {
            return CompanyBusiness.deleteCompany(this._userId, data, this._checkString);
        }

        public bool DeleteCompanyByCondition(string condition)
        {
            return CompanyBusiness.deleteCompanyByCondition(this._userId, condition, this._checkString);
        }

        public bool DeleteFile(string dir, string fileName)
        {
            bool flag = false;
            string path = Global.CurrentAppPath + Path.DirectorySeparatorChar + dir.Replace('\\', Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar + fileName;
            try
            {
                // File.Delete does not throw for a missing file, so deleting an absent file also
                // ends up true.
                File.Delete(path);
                flag = true;
            }
            catch
            {
            }
            try
            {
                // This answer replaces the earlier flag: true means the file is absent afterwards,
                // whatever the delete did. If this check throws, the flag from the delete attempt
                // is returned.
                flag = !File.Exists(path);
            }
            catch
            {
            }
            return flag;
        }

        public void Destroy()
        {
            // Only the two flags are reset; address, port, user id and check string keep their
            // values for a later Init or call.
            this._isInited = false;
            this._isEnable = false;
        }

        public string FindForString(string sql, string dbSourceName)
        {
            return DBServices.findForString(sql, dbSourceName);
        }

        public string[] FindForStrings(string sql, string dbSourceName)
        {
            return DBServices.findForStrings(sql, dbSourceName);
        }

        /// <summary>
        /// Returns the text before the first occurrence of split, e.g. "12:ok:x" gives "12". Null,
        /// empty or separator-free input gives an empty string.
        /// </summary>
        public string Get1String(string value, char split)
        {
            if (value == null)
            {
                return "";
            }
            if (value.Length < 1)
            {
                return "";
            }
            int index = value.IndexOf(split);
            if (index < 0)
            {
                return "";
            }
            return value.Substring(0, index);
        }

        /// <summary>
        /// Returns the text after the first occurrence of split, e.g. "12:ok:x" gives "ok:x". A
        /// trailing separator gives an empty string, as do null, empty or separator-free input.
        /// </summary>
        public string Get2String(string value, char split)
        {
            if (value == null)
            {
                return "";
            }
            if (value.Length < 1)
            {
                return "";
            }
            int index = value.IndexOf(split);
            if (index < 0)
            {
                return "";
            }
            return value.Substring(index + 1);
        }

        public model.Company GetCompanyById(int id)
        {
            return CompanyBusiness.getCompanyById(id);
        }

        public Company[] GetCompanyByCondition(string condition)
        {
            return CompanyBusiness.getCompanyByCondition(condition);
        }

        public int GetCompanyCountByCondition(string condition)
        {
            return CompanyBusiness.getCompanyCountByCondition(condition);
        }

        public int GetFileData(string fileName, int posBegin, int len, out byte[] data)
        {
            return TransFileBusiness.GetFileData(this._userId, fileName, posBegin, len, this._checkString, out data);
        }

        public string GetSettingValue(string key)
        {
            return SettingBusiness.GetSettingValue(this._userId, key, this._checkString);
        }

        public string GetConfigValue(string key)
        {
            string str = "";
            try
            {
                // AppSettings returns null for a missing key, so Trim throws and the catch yields
                // an empty string; values that are present come back trimmed.
                str = ConfigurationSettings.AppSettings[key].Trim();
            }
            catch
            {
            }
            return str;
        }

        public model.Domain[] GetAllDomain()
        {
            // Serves the cached Global.Domains when it holds entries; otherwise it queries the
            // business layer on every call and does not store the result. Global.Domains must not
            // be null, since its Length is read.
            if (Global.Domains.Length > 0)
            {
                return Global.Domains;
            }
            return DomainBusiness.getAllDomain();
        }

        public model.Language[] GetAllLanguage()
        {
            // Same cache-or-query rule as GetAllDomain, applied to Global.Languages.
            if (Global.Languages.Length > 0)
            {
                return Global.Languages;
            }
            return LanguageBusiness.getAllLanguage();
        }

        public model.LanguageInfo[] GetAllLanguageInfo()
        {
            // There is no fallback query: whatever Global.LanguageInfos holds is returned,
            // including an empty array.
            return Global.LanguageInfos;
        }

        public model.Speech[] GetAllSpeech()
        {
            // Same cache-or-query rule as GetAllDomain, applied to Global.Speechs.
            if (Global.Speechs.Length > 0)
            {
                return Global.Speechs;
            }
            return SpeechBusiness.getAllSpeech();
        }

        public Company[] GetAllCompany()
        {
            return CompanyBusiness.getAllCompany();
        }

        public int GetAppVerType()
        {
            return Global.AppVerType;
        }

        public string GetAppVerCode()
        {
            return Global.VerCode;
        }

        public string GetClientAppVerCode(string AppType, string varString)
        {
            string str = "";
            try
            {
                // Reads the entry named by AppType from AppVer.cfg through Global.cfgEngine, with
                // an empty default. The value is trimmed, and any exception yields an empty
                // string.
                str = Global.cfgEngine.GetStrValue("AppVer.cfg", AppType, "").Trim();
            }
            catch
            {
            }
            return str;
        }

        public string GetDBType(string dbSourceName)
        {
            return DBServices.GetDBType(dbSourceName);
        }

        public string GetEntityIdStart(string entityName)
        {
            return DBServices.getEntityIdStart(entityName);
        }

        public bool GetIsEnableIM()
        {
            return Global.IsEnableIM;
        }

        public bool GetIsEnableOnlineUpdate(string varString)
        {
            return Global.IsEnableOnlineUpdate;
        }

        public bool GetIsEnablePlugTrans()
        {
            return Global.IsEnablePlugTrans;
        }

        public bool GetIsEnableProjectManager()
        {
            return Global.IsEnableProjectManager;
        }

        public bool GetIsEnableTrans()
        {
            return Global.IsEnableTrans;
        }

        public bool GetIsOnlyAsDict()
        {
            return Global.IsOnlyAsDict;
        }

        public LoginLog[] getLoginLogByCondition(string condition)
        {
            return LoginLogBusiness.getLoginLogByCondition(condition);
        }

        public int getMaxOnlineUserNumber()
        {
            return OnlineBusiness.getMaxOnlineUserNumber(this._userId, this._checkString);
        }

        public int GetMaxCompanyId()
        {
            return CompanyBusiness.getMaxCompanyId();
        }

        public int GetMaxTransFileSize()
        {
            return IMBusiness.GetMaxTransFileSize(this._userId, this._checkString);
        }

        public OnlineLog[] getOnlineLogByCondition(string condition)
        {
            return OnlineLogBusiness.getOnlineLogByCondition(condition);
        }

        public string GetServerNowDateTime()
        {
            // Uses the server's local clock, not UTC; HH gives a 24-hour time, so these strings
            // sort chronologically as plain text.
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public string GetSMSServerAddress()
        {
            return Global.SMSServerAddress;
        }

        public int GetSMSServerPort()
        {
            return Global.SMSServerPort;
        }

        public string GetUserNoteText()
        {
            return Global.UserNoteText;
        }

        public string GetUserNoteTitle()
        {
            return Global.UserNoteTitle;
        }

        public string GetWebAddress()
        {
            return Global.WebServerAddress;
        }

        public void Init(string address, int port, string subAddress)
        {
            // Cleared first so that any exception below leaves the engine marked uninitialised;
            // _isEnable is not touched on failure and keeps its earlier value.
            this._isInited = false;
            try
            {
                // Trimming happens before any field is assigned, so a null address or subAddress
                // throws here and leaves the stored address, port and sub-address unchanged.
                address = address.Trim();
                subAddress = subAddress.Trim();
                if (address.ToLower().StartsWith("http://"))
                {
                    address = address.Substring(7);
                }
                this._address = address;
                this._port = port;
                this._subAddress = subAddress;
                string str = "";
                if (subAddress.Length > 0)
                {
                    str = subAddress + "/";
                }
                string.Format("http://{0}:{1}/{2}{3}", new object[] { this._address, this._port.ToString(), str, this._serviceSubAddress });
                // Reached only when nothing above has thrown.
                this._isInited = true;
                this._isEnable = true;
            }
            catch
            {
            }
        }

        public string InitTransFile(TransFile transFile)
        {
            return TransFileBusiness.InitTransFile(this._userId, transFile, this._checkString);
        }

        public bool IsDirExists(string dir)
        {
            bool flag = false;
            try
            {
                // The path is built inside the try, so a null dir returns false here. IsFileExists
                // builds its path before its try, so there a null dir throws to the caller.
                string path = Global.CurrentAppPath + Path.DirectorySeparatorChar + dir.Replace('\\', Path.DirectorySeparatorChar);
                flag = Directory.Exists(path);
            }
            catch
            {
            }
            return flag;
        }

        public bool IsFileExists(string dir, string fileName)
        {
            bool flag = false;
            string path = Global.CurrentAppPath + Path.DirectorySeparatorChar + dir.Replace('\\', Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar + fileName;
            try
            {
                flag = File.Exists(path);
            }
            catch
            {
            }
            return flag;
        }

        public string TestService()
        {
            return Global.TestString;
        }

        public int TransFile(string fileName, int posBegin, int len, byte[] data)
        {
            return TransFileBusiness.TransFile(this._userId, fileName, posBegin, len, data, this._checkString);
        }

        public bool UpdateCompanyByCondition(string setString, string condition)
        {
            return CompanyBusiness.updateCompanyByCondition(this._userId, setString, condition, this._checkString);
        }

        public int UpdateFinalGetFile(string fileName)
        {
            return TransUpdateFileBusiness.FinalGetFile(this._userId, fileName, this._checkString);
        }

        public string UpdateInitGetFile(TransFile transFile, out int fileSize)
        {
            return TransUpdateFileBusiness.InitGetFile(this._userId, transFile, this._checkString, out fileSize);
        }

        public int UpdateGetFileData(string fileName, int posBegin, int len, out byte[] data)
        {
            return TransUpdateFileBusiness.GetFileData(this._userId, fileName, posBegin, len, this._checkString, out data);
        }

        public int UpdateGetMaxTransFileSize()
        {
            // Calls the same business method as GetMaxTransFileSize.
            return IMBusiness.GetMaxTransFileSize(this._userId, this._checkString);
        }

        public bool AddCompany(Company data)
        {
            return CompanyBusiness.addCompany(this._userId, data, this._checkString);
        }

        public bool SetSettingValue(string key, string value)
        {
            return SettingBusiness.SetSettingValue(this._userId, key, value, this._checkString);
        }

        public bool SendMail(string toAddress, string subject, string msg)
        {
            return SMSBusiness.SendMail(toAddress, subject, msg);
        }

        public bool SendSMSMessage(string toPhone, string msg, string exInfo)
        {
            return SMSBusiness.SendSMSMessage(this._userId, toPhone, msg, exInfo, this._checkString);
        }

        public int SendMessage(Message msg)
        {
            return MessageBusiness.AddMessage(this._userId, msg, this._checkString);
        }

        public string AutoTrans(string text)
        {
            return Share.GoogleTrans(text);
        }

        public bool ModifyCompany(Company data)
        {
            return CompanyBusiness.modifyCompany(this._userId, data, this._checkString);
        }

        public int Bump(int varInt, string varString)
        {
            int num = OnlineBusiness.Bump(this._userId, varInt, varString, this._checkString);
            // The loopback client-login record is added only when the result is 1 and the version
            // code is "FT".
            if ((num == 1) && (Global.VerCode == "FT"))
            {
                // A user id that Global does not know yields null, and the record step is skipped.
                model.User userById = Global.GetUserById(this._userId);
                if (userById != null)
                {
                    try
                    {
                        // Failures while recording are swallowed, so this step never changes the
                        // returned Bump result.
                        OnlineBusiness.AddClientLogin("127.0.0.1", userById.name);
                    }
                    catch (Exception exception)
                    {
                        string message = exception.Message;
                    }
                }
            }
            return num;
        }

        public int Logout(int varInt, string varString)
        {
            int num = OnlineBusiness.Logout(this._userId, varInt, varString, this._checkString);
            // A result of 1 removes the loopback client-login record under the user's name, the
            // counterpart of what Login and Bump add; recording errors do not change the return
            // value.
            if (num == 1)
            {
                model.User userById = Global.GetUserById(this._userId);
                if (userById != null)
                {
                    try
                    {
                        OnlineBusiness.DeleteClientLogin("127.0.0.1", userById.name);
                    }
                    catch (Exception exception)
                    {
                        string message = exception.Message;
                    }
                }
            }
            return num;
        }

        public int Login(int varInt, string varString)
        {
            int num = OnlineBusiness.Login(this._userId, varInt, varString, this._checkString);
            // A result of 1 adds a loopback client-login record under the user's name whatever the
            // version code, unlike Bump; recording errors are swallowed.
            if (num == 1)
            {
                model.User userById = Global.GetUserById(this._userId);
                if (userById != null)
                {
                    try
                    {
                        OnlineBusiness.AddClientLogin("127.0.0.1", userById.name);
                    }
                    catch (Exception exception)
                    {
                        string message = exception.Message;
                    }
                }
            }
            return num;
        }

        public model.Message[] GetMessage(string user, int msgType, long lastDate, out long rLastDate)
        {
            return MessageBusiness.GetUserMessage(this._userId, user, msgType, lastDate, this._checkString, out rLastDate);
        }

        public model.TransFile[] GetUserTransFile(string user, int fileType, long lastDate, out long rLastDate)
        {
            return TransFileBusiness.GetUserTransFile(this._userId, user, fileType, lastDate, this._checkString, out rLastDate);
        }

        public int WaitTransFile(string fileName)
        {
            return TransFileBusiness.WaitTransFile(this._userId, fileName, this._checkString);
        }

        /// <summary>
        /// Read-only: only Init and Destroy change it.
        /// </summary>
        public bool IsInited
        {
            get
            {
                return this._isInited;
            }
        }

        /// <summary>
        /// Writable from outside, so a caller can disable the engine without calling Destroy; a
        /// successful Init sets it back to true.
        /// </summary>
        public bool IsEnable
        {
            get
            {
                return this._isEnable;
            }
            set
            {
                this._isEnable = value;
            }
        }

        public bool IsNeedRecordLog()
        {
            return Global.IsNeedRecordLog;
        }

        public bool IsServiceReady()
        {
            return Share.IsServiceReady();
        }

        public string Address
        {
            get
            {
                return this._address;
            }
        }

        public int Port
        {
            get
            {
                return this._port;
            }
        }

        public string SubAddress
        {
            get
            {
                return this._subAddress;
            }
        }

        public string checkString
        {
            get
            {
                return this._checkString;
            }
            set
            {
                this._checkString = value;
            }
        }

        public string CheckString
        {
            get
            {
                return this._checkString;
            }
            set
            {
                this._checkString = value;
            }
        }

        public int userId
        {
            get
            {
                return this._userId;
            }
            set
            {
                this._userId = value;
            }
        }

        public int UserId
        {
            get
            {
                return this._userId;
            }
            set
            {
                this._userId = value;
            }
        }
    }
}
