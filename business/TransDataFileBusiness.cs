/*
 * Moves files in chunks between clients and server memory. Two synchronized Hashtables share one
 * key of the form "<ticks>|<name>" in lower case: FileList holds the model.TransFile metadata and
 * DataList the byte buffer. An upload calls InitTransFile to allocate a buffer of the declared
 * length, TransFile to copy chunks into it, then FinalTransFile to write it under Global.DataPath
 * and load it into a dictionary, term or memory engine chosen by types. A download calls
 * InitGetFile to read the whole file into memory, GetFileData to hand out slices, then
 * CancelGetFile or FinalGetFile to release the slot. A timer-driven sweep removes slots whose key
 * tick is older than MaxOffline, and every public transfer call first checks the session with
 * UserBusiness.CheckUser2.
 */
using System;
using System.Collections;
using System.Data.SqlClient;

namespace business
{
    /// <summary>
    /// 格式化处理业务类
    /// </summary>
    public class TransDataFileBusiness
    {

        //正在传输的文件列表
        private static Hashtable FileList = Hashtable.Synchronized(new Hashtable());
        //正在传输的文件数据列表
        private static Hashtable DataList = Hashtable.Synchronized(new Hashtable());

        //最大离线时间为五小时
        private static long MaxOffline = 18001 * 1000;

        //检查时间间隔，每小时一次
        private static System.Timers.Timer CheckTimer = new System.Timers.Timer(3600 * 1000);

        #region 上传格式化文件

        /// <summary>
        /// 初始化格式化文件上传
        /// </summary>
        /// <param name="transFile"></param>
        /// <returns></returns>
        public static string InitTransFile(int userId, model.TransFile transFile, string checkString)
        {
            // "-1" is the failure value; on success the caller receives the slot key and must send
            // it back to TransFile and FinalTransFile.
            string result = "-1";
            if (transFile == null)
            {
                return result;
            }
            if (transFile.name == null)
            {
                return result;
            }
            // A name that is empty or only whitespace is rejected.
            if (transFile.name.Trim().Length < 1)
            {
                return result;
            }

            //验证会话期
            if (!UserBusiness.CheckUser2(userId, checkString))
            {
                return result;
            }

            try
            {
                //取得tick数
                long newTick = DateTime.Now.Ticks;

                //生成用于唯一标识的ID号
                string idKey = newTick.ToString() + "|" + transFile.name;
                // For a tick count of 123456 and the name Dict.TXT the key is "123456|dict.txt".
                // The tick prefix is what CheckTransFile later parses to find the slot's age.
                idKey = idKey.Trim().ToLower();

                //设置标记
                transFile.createDate = DateTime.Now.ToString();
                // varString keeps the same tick count as the key prefix.
                transFile.varString = newTick.ToString();

                //初始化文件
                byte[] newFile = new byte[transFile.len];

                // A repeated key, meaning the same tick and name, replaces the existing slot
                // instead of throwing from Hashtable.Add.
                if (!FileList.ContainsKey(idKey))
                {
                    FileList.Add(idKey, transFile);
                    DataList.Add(idKey, newFile);
                }
                else
                {
                    FileList[idKey] = transFile;
                    DataList[idKey] = newFile;
                }
                result = idKey;
            }
            catch (Exception)
            {
            }
            return result;
        }
        /// <summary>
        /// 传输文件
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="posBegin">开始位置</param>
        /// <param name="len">传输的长度</param>
        /// <param name="data">传输的数据</param>
        /// <returns>传输的长度</returns>
        public static int TransFile(int userId, string fileName, int posBegin, int len, byte[] data, string checkString)
        {
            // Return codes: -3 for null data, -1 for a failed session check or failed copy, -2 for
            // an unknown key, and otherwise the end position of the chunk.
            int result = -1;
            if (data == null)
            {
                return -3;
            }
            //验证会话期
            if (!UserBusiness.CheckUser2(userId, checkString))
            {
                return result;
            }
            //生成文件唯一标识名
            string fName = fileName.Trim().ToLower();

            // The key is trimmed and lower-cased the same way it was built, so a caller's casing
            // does not matter.
            if (!FileList.ContainsKey(fName))
            {
                return -2;
            }
            try
            {
                model.TransFile curTransFile = (model.TransFile)FileList[fName];
                byte[] curFile = (byte[])DataList[fName];

                // If posBegin+len passes the buffer end, or data is shorter than len, an
                // IndexOutOfRangeException lands in the catch and -1 is returned; bytes copied
                // before it stay in the buffer.
                for (int i = 0; i < len; i++)
                {
                    curFile[posBegin + i] = data[i];
                }
                // varInt records the end of the latest chunk rather than a running total: posBegin
                // 1000 with len 500 stores 1500.
                curTransFile.varInt = posBegin + len;
                result = curTransFile.varInt;
            }
            catch
            {
            }

            return result;
        }
        /// <summary>
        /// 取消格式化文件上传
        /// </summary>
        /// <param name="transFile"></param>
        /// <returns></returns>
        public static int CancelTransFile(int userId, string fileName, string checkString)
        {
            // Returns 1 whenever the name is non-empty and the session is valid, even if no slot
            // existed under that key.
            int result = -1;
            if (fileName == null)
            {
                return result;
            }

            //生成文件唯一标识名
            string fName = fileName.Trim().ToLower();

            if (fName.Length < 1)
            {
                return result;
            }
            //验证会话期
            if (!UserBusiness.CheckUser2(userId, checkString))
            {
                return result;
            }

            try
            {
                // For an unknown key the indexer yields null, the next call throws, and the catch
                // skips straight to the Remove calls.
                byte[] curFile = (byte[])DataList[fName];
                curFile.Initialize();
                curFile = null;
                DataList[fName] = null;
            }
            catch
            {
            }
            try
            {
                // Each removal has its own try, so a failure in one still lets the other map be
                // cleared.
                DataList.Remove(fName);
            }
            catch
            { }
            try
            {
                FileList.Remove(fName);
            }
            catch
            {
            }
            try
            {
                //强制回收
                GC.Collect();
                // Forcing a collection releases large upload buffers right away instead of waiting
                // for the next collection.
                GC.WaitForPendingFinalizers();
            }
            catch
            {
            }

            result = 1;
            return result;
        }
        /// <summary>
        /// 完成格式化文件上传
        /// </summary>
        /// <param name="transFile"></param>
        /// <returns></returns>
        public static int FinalTransFile(int userId, string fileName, string checkString)
        {
            // Returns 1 only when the file was saved and, for types 1 to 3, its engine
            // initialized; -2 means an unknown key.
            int result = -1;
            if (fileName == null)
            {
                return result;
            }

            //生成文件唯一标识名
            string fName = fileName.Trim().ToLower();

            if (fName.Length < 1)
            {
                return result;
            }

            //验证会话期
            if (!UserBusiness.CheckUser2(userId, checkString))
            {
                return result;
            }

            if (!FileList.ContainsKey(fName))
            {
                return -2;
            }

            // The metadata is read before the slot is cleared below, because types and name are
            // still needed afterwards.
            model.TransFile curTransFile = (model.TransFile)FileList[fName];

            string FormFileName = curTransFile.name;

            try
            {
                //取文件路径
                string fileSType = "data";
                // Types 1, 2 and 3 map to the dict, term and mem subfolders; any other value uses
                // data.
                if (curTransFile.types == 1)
                {
                    fileSType = "dict";
                }
                else if (curTransFile.types == 2)
                {
                    fileSType = "term";
                }
                else if (curTransFile.types == 3)
                {
                    fileSType = "mem";
                }

                // A name of a.dic with types 1 gives the target <DataPath>\dict\a.dic.
                string FormFilePath = WelteTia.Global.DataPath + "\\" + fileSType;

                //取得引擎文件路径
                FormFileName = FormFilePath + "\\" + FormFileName;

                //文件必须位于对应的数据目录内
                if (!IsPathInFolder(FormFilePath, FormFileName))
                {
                    // Throwing here goes to the catch below, so result stays -1 and the slot is
                    // still cleared afterwards.
                    throw new ArgumentException("fileName");
                }

                byte[] curFile = (byte[])DataList[fName];

                // SaveDataToFile overwrites any existing file with the same name.
                bool isSaveOk = SaveDataToFile(curFile, FormFileName);
                if (isSaveOk)
                {
                    result = 1;
                }
            }
            catch
            {
            }
            //清除当前文件上传数据
            CancelTransFile(userId, fileName, checkString);


            //如果是引擎格式化文件，需要把该文件加入到现有引擎中
            if (result == 1)
            {
                // Engines are loaded only after a successful save; types outside 1 to 3 count as
                // success with no engine loaded.
                bool isAddEngine = false;
                if (curTransFile.types == 1)
                {
                    //加入词典引擎
                    DictEngine.DictEngine dict = new DictEngine.DictEngine(FormFileName, true);
                    // An engine that fails to initialize is not added and the result becomes -1,
                    // although the saved file stays on disk.
                    if (dict.IsInited)
                    {
                        WelteTia.GlobalEngines.dictEngines.AddEngine(dict);
                        isAddEngine = true;
                    }
                }
                else if (curTransFile.types == 2)
                {
                    //加入术语引擎
                    TermEngine.TermEngine term = new TermEngine.TermEngine(FormFileName, true);
                    if (term.IsInited)
                    {
                        WelteTia.GlobalEngines.termEngines.AddEngine(term);
                        isAddEngine = true;
                    }
                }
                else if (curTransFile.types == 3)
                {
                    //加入记忆库
                    MemEngine.MemEngine mem = new MemEngine.MemEngine(WelteTia.Global.LanguageInfoList, FormFileName, true);
                    if (mem.IsInited)
                    {
                        WelteTia.GlobalEngines.memEngines.AddEngine(mem);
                        isAddEngine = true;
                    }
                }
                else
                {
                    isAddEngine = true;
                }

                //出错处理
                if (!isAddEngine)
                {
                    result = -1;
                }
            }

            return result;
        }

        #endregion

        #region 下载格式化文件
        /// <summary>
        /// 初始化格式化下载文件
        /// </summary>
        /// <param name="transFile"></param>
        /// <returns></returns>
        public static string InitGetFile(int userId, model.TransFile transFile, string checkString, out int fileSize)
        {
            // fileSize is assigned first so that every early return hands back 0.
            string result = "-1";

            fileSize = 0;

            if (transFile == null)
            {
                return result;
            }

            if (transFile.name == null)
            {
                return result;
            }

            if (transFile.name.Trim().Length < 1)
            {
                return result;
            }

            //验证会话期
            if (!UserBusiness.CheckUser2(userId, checkString))
            {
                return result;
            }

            try
            {
                //取得tick数
                long newTick = DateTime.Now.Ticks;

                //生成用于唯一标识的ID号
                string idKey = newTick.ToString() + "|" + transFile.name;
                idKey = idKey.Trim().ToLower();

                //设置标记
                transFile.createDate = DateTime.Now.ToString();
                transFile.varString = newTick.ToString();

                string FormFileName = transFile.name;

                //取文件路径
                string fileSType = "data";
                if (transFile.types == 1)
                {
                    fileSType = "dict";
                }
                else if (transFile.types == 2)
                {
                    fileSType = "term";
                }
                else if (transFile.types == 3)
                {
                    fileSType = "mem";
                }

                string FormFilePath = WelteTia.Global.DataPath + "\\" + fileSType;

                //取得引擎文件路径
                FormFileName = FormFilePath + "\\" + FormFileName;

                //文件必须位于对应的数据目录内
                if (!IsPathInFolder(FormFilePath, FormFileName))
                {
                    // A name that resolves outside the type folder, for example one containing
                    // ..\, returns "-1".
                    return result;
                }

                //初始化文件
                byte[] newFile = GetDataFromFile(FormFileName);
                // GetDataFromFile returns an empty array when the read fails, so a missing file
                // still creates a slot, with size 0.
                fileSize = newFile.Length;
                transFile.len = fileSize;
                // Setting varInt to the full size marks every byte as available to GetFileData.
                transFile.varInt = fileSize;

                if (!FileList.ContainsKey(idKey))
                {
                    FileList.Add(idKey, transFile);
                    DataList.Add(idKey, newFile);
                }
                else
                {
                    FileList[idKey] = transFile;
                    DataList[idKey] = newFile;
                }
                result = idKey;
            }
            catch (Exception)
            {
            }
            return result;
        }
        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="posBegin">开始位置</param>
        /// <param name="len">传输的长度</param>
        /// <param name="data">传输的数据</param>
        /// <returns>传输的长度</returns>
        public static int GetFileData(int userId, string fileName, int posBegin, int len, string checkString, out byte[] data)
        {
            // The out buffer starts empty, so every early return hands back no data.
            data = new byte[0];

            int result = posBegin;
            if (data == null)
            {
                return result;
            }
            //验证会话期
            if (!UserBusiness.CheckUser2(userId, checkString))
            {
                // Returns -1 for a failed session check and -2 when either map lacks the key.
                return -1;
            }
            try
            {
                //生成文件唯一标识名
                string fName = fileName.Trim().ToLower();

                if (!FileList.ContainsKey(fName))
                {
                    return -2;
                }
                if (!DataList.ContainsKey(fName))
                {
                    return -2;
                }

                try
                {
                    model.TransFile curTransFile = (model.TransFile)FileList[fName];
                    byte[] curFile = (byte[])DataList[fName];

                    // Clamping example for a 1000-byte file: posBegin 900 with len 200 becomes len
                    // 100, returns 1000 and 100 bytes. posBegin 1200 becomes 1000 with len 0,
                    // returning 1000 and no data, which tells the caller the file is done.
                    if (posBegin >= curFile.Length)
                    {
                        posBegin = curFile.Length;
                    }

                    if ((posBegin + len) >= curFile.Length)
                    {
                        len = curFile.Length - posBegin;
                    }

                    //判读文件是否下载完毕，如果文件下载完毕，则返回文件下载完毕标记
                    if (curTransFile.varInt < (posBegin + len))
                    {
                        return posBegin;
                    }

                    data = new byte[len];
                    for (int i = 0; i < len; i++)
                    {
                        data[i] = curFile[posBegin + i];
                    }

                    // The return value is the next position to request.
                    result = posBegin + len;
                }
                catch
                {
                    result = -1;
                }
            }
            catch
            {
                result = -1;
            }
            return result;
        }
        /// <summary>
        /// 取消格式化下载文件(报错也需要调用，清除文件槽)
        /// </summary>
        /// <param name="transFile"></param>
        /// <returns></returns>
        public static int CancelGetFile(int userId, string fileName, string checkString)
        {
            // Same clean-up as CancelTransFile: it returns 1 once the name and session are valid,
            // whether or not the slot existed.
            int result = -1;
            if (fileName == null)
            {
                return result;
            }

            //生成文件唯一标识名
            string fName = fileName.Trim().ToLower();

            if (fName.Length < 1)
            {
                return result;
            }
            //验证会话期
            if (!UserBusiness.CheckUser2(userId, checkString))
            {
                return result;
            }

            try
            {
                // For an unknown key this throws on the null value and falls through to the
                // removals.
                byte[] curFile = (byte[])DataList[fName];
                curFile.Initialize();
                curFile = null;
                DataList[fName] = null;
            }
            catch
            {
            }
            try
            {
                DataList.Remove(fName);
            }
            catch
            { }
            try
            {
                FileList.Remove(fName);
            }
            catch
            {
            }
            try
            {
                //强制回收
                GC.Collect();
                // Forces collection so the buffer read from the file is released right away.
                GC.WaitForPendingFinalizers();
            }
            catch
            {
            }

            result = 1;
            return result;
        }
        /// <summary>
        /// 完成格式化下载文件(报错也需要调用，清除文件槽)
        /// </summary>
        /// <param name="transFile"></param>
        /// <returns></returns>
        public static int FinalGetFile(int userId, string fileName, string checkString)
        {
            // Finishing a download only releases its slot, so it behaves exactly like cancelling.
            return CancelGetFile(userId, fileName, checkString);
        }
        #endregion

        #region 定时未传输完毕的文件
        /// <summary>
        /// 清除空闲后的传输文件
        /// </summary>
        public static void CheckTransFile()
        {
            // An empty map returns early without taking a tick reading.
            if (FileList.Count < 1)
            {
                return;
            }
            try
            {
                long cuTick = System.DateTime.Now.Ticks;

                long cTick = 0;

                string idKey;

                long tt = 0;

                // Expired keys are collected first and removed afterwards, because changing the
                // Hashtable during enumeration would invalidate the enumerator.
                ArrayList expiredKeys = new ArrayList();

                IDictionaryEnumerator enu = FileList.GetEnumerator();
                enu.Reset();
                while (enu.MoveNext())
                {
                    idKey = (string)(enu.Key);
                    //得到tick数
                    cTick = (long)System.Int64.Parse(Get1String(idKey, '|'));

                    tt = (cuTick - cTick);
                    // MaxOffline is in milliseconds and one millisecond is 10000 ticks: 18,001,000
                    // × 10,000 = 180,010,000,000 ticks, which is 18,001 seconds. Age is counted
                    // from slot creation, not from the last chunk.
                    if (tt > (MaxOffline * 10000))
                    {
                        expiredKeys.Add(idKey);
                    }
                }

                foreach (string expiredKey in expiredKeys)
                {
                    //定时器删除过期的临时文件
                    try
                    {
                        // Each removal is guarded on its own, so DataList and FileList are cleaned
                        // independently.
                        DataList.Remove(expiredKey);
                    }
                    catch
                    { }
                    try
                    {
                        FileList.Remove(expiredKey);
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception)
            {
            }

        }
        private static void CheckTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Runs on the timer's thread; both maps are synchronized wrappers.
            CheckTransFile();
        }
        public static void InitCheckTimer(double interval)
        {
            try
            {
                // Each call adds another Elapsed subscription, so it should be called once, before
                // StartCheckTransFile.
                CheckTimer.Interval = interval;
                CheckTimer.Elapsed += new System.Timers.ElapsedEventHandler(CheckTimer_Elapsed);
            }
            catch
            {
            }
        }

        public static void StartCheckTransFile()
        {
            try
            {
                // Starting the timer makes CheckTransFile run once per interval.
                CheckTimer.Start();
            }
            catch
            {
            }
        }

        public static void StopCheckTransFile()
        {
            try
            {
                CheckTimer.Stop();
            }
            catch
            {
            }
        }

        public static void DesposeCheckTimer()
        {
            try
            {
                // Unsubscribing with a new delegate instance works because delegates compare equal
                // when their target and method match.
                CheckTimer.Elapsed -= new System.Timers.ElapsedEventHandler(CheckTimer_Elapsed);
            }
            catch
            {
            }
            // The timer is stopped but not disposed, so it can be subscribed and started again.
            StopCheckTransFile();
        }

        #endregion

        #region 工具方法

        private static bool IsPathInFolder(string folder, string filePath)
        {
            try
            {
                // A trailing separator is appended so that a folder ...\dict does not also match
                // ...\dict2\x. GetFullPath resolves .. segments first, so a path climbing out of
                // the folder fails the prefix test.
                string basePath = System.IO.Path.GetFullPath(folder).TrimEnd('\\', '/') + "\\";
                string fullPath = System.IO.Path.GetFullPath(filePath);
                // The comparison ignores case, matching how Windows compares paths.
                return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                // Any exception from path resolution, such as invalid characters, counts as
                // outside the folder.
                return false;
            }
        }

        private static string Get1String(string value, char split)
        {
            string strResult = value;
            if (value == null)
            {
                return "";
            }
            if (value.Length < 1)
            {
                return "";
            }
            // Returns the text before the first separator, and "" for null, empty or
            // separator-free input: "123|a.txt" gives "123".
            int n = strResult.IndexOf(split);

            if (n < 0)
            {
                return "";
            }
            strResult = strResult.Substring(0, n);

            return strResult;
        }
        private static string Get2String(string value, char split)
        {
            string strResult = value;
            if (value == null)
            {
                return "";
            }
            if (value.Length < 1)
            {
                return "";
            }
            int n = strResult.IndexOf(split);
            if (n < 0)
            {
                return "";
            }
            // Returns the text after the first separator: "123|a.txt" gives "a.txt".
            strResult = strResult.Substring(n + 1);

            return strResult;
        }

        /// <summary>
        /// 数据转移
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool SaveDataToFile(byte[] data, string toFileName)
        {
            bool result = false;
            try
            {
                // FileMode.Create replaces any existing file; any exception makes the method
                // return false.
                System.IO.FileStream outFile =
                new System.IO.FileStream(toFileName, System.IO.FileMode.Create);

                outFile.Write(data, 0, data.Length);
                outFile.Flush();
                outFile.Close();

                result = true;
            }
            catch
            {
            }
            return result;
        }
        /// <summary>
        /// 从文件中读取二进制数据
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static byte[] GetDataFromFile(string fileName)
        {
            byte[] data = new byte[0];
            try
            {
                System.IO.FileStream outFile =
                    new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);

                byte[] b = new byte[outFile.Length];

                // The whole file is read into a buffer sized from the stream length.
                outFile.Read(b, 0, b.Length);
                outFile.Flush();
                outFile.Close();
                data = b;
            }
            catch
            {
            }
            // An empty array stands for a failed read, and callers treat it as a zero-length file.
            return data;
        }
        #endregion
    }
}
