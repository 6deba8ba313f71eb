/*
 * Serves files from under the application directory to clients in chunks. InitGetFile reads a
 * whole file into memory, stores its metadata and bytes under one key built from the current ticks
 * and the file name, and returns that key. GetFileData then copies byte ranges from the buffer,
 * and CancelGetFile or FinalGetFile drops both entries. CheckTransFile, run by CheckTimer once
 * started, removes entries whose key-prefix ticks are older than MaxOffline. FileList and DataList
 * always share keys, and their updates are guarded by locking FileList.
 */
using System;
using System.Collections;
using System.Timers;
using System.IO;

namespace business
{
    public class TransUpdateFileBusiness
    {
        /// <summary>
        /// Metadata table. DataList holds the bytes under the same key, and GetFileData requires
        /// the key in both.
        /// </summary>
        private static Hashtable FileList = new Hashtable();//正在传输的文件列表
        private static Hashtable DataList = new Hashtable();//正在传输的文件列表

        /// <summary>
        /// Milliseconds: 18,001,000 ms is 5 hours and 1 second. CheckTransFile multiplies it by
        /// 10,000 to compare in 100-ns ticks.
        /// </summary>
        private static long MaxOffline = 18001000;

        /// <summary>
        /// The initial 3-hour interval is replaced by whatever InitCheckTimer receives.
        /// </summary>
        private static System.Timers.Timer CheckTimer = new System.Timers.Timer(10800000);//1000*60*60*3=10800000,设置为3小时扫描一次

        public static string InitGetFile(int userId, model.TransFile transFile, string checkString,out int fileSize)//初始化文件下载过程
        {
            // Returns "-1" for a null or blank name, a path outside the application folder, a
            // missing file, or any exception. On success it returns the lookup key.
            string result = "-1";//文件不存在
            fileSize = 0;
            if (transFile == null) { return result; }
            if (transFile.name == null) { return result; }
            if (transFile.name.Trim().Length < 1) { return result; }
            try
            {
                long ticks = DateTime.Now.Ticks;
                string key = ticks.ToString() + "|" + transFile.name;
                // With ticks 638000000000000000 and name "Setup.EXE" the key is
                // "638000000000000000|setup.exe". GetFileData lowercases its argument too, so
                // callers may pass the key in any case.
                key = key.Trim().ToLower();
                transFile.createDate = System.DateTime.Now.ToString();
                transFile.varString = ticks.ToString();
                string fileName = transFile.name;
                string exName = transFile.exString.Trim();
                string baseDir = WelteTia.Global.CurrentAppPath;
                if (exName.Length > 0)
                {
                    baseDir = baseDir + @"\" + exName;
                }
                // Builds CurrentAppPath\exString\name with manual separators, which relies on
                // InitApp having trimmed the trailing separator from CurrentAppPath.
                fileName = baseDir + @"\" + fileName;
                // Rejects names that resolve outside the application folder, for example an
                // exString or name containing "..\..".
                if (!IsUnderFolder(fileName, WelteTia.Global.CurrentAppPath)) { return result; }
                if (!File.Exists(fileName)) { return result; }

                // A read error gives an empty array. The entry is still registered with size 0.
                byte[] data = GetDataFromFile(fileName);
                fileSize = data.Length;
                transFile.len = fileSize;
                // varInt records the length. GetFileData refuses to serve past it.
                transFile.varInt = fileSize;
                model.TransFile theFile = (model.TransFile)transFile;
                lock (FileList)
                {
                    if (!FileList.ContainsKey(key))
                    {
                        FileList.Add(key, theFile);
                        DataList.Add(key, data);
                    }
                    else
                    {
                        FileList[key] = theFile;
                        DataList[key] = data;
                    }
                }
                result = key;
            }
            catch (Exception )
            {
            }
            return result;
        }

        /// <summary>
        /// Returns the offset after the copied chunk, -2 for an unknown key and -1 on an exception.
        /// For a 1000-byte file, posBegin 900 and len 500 are clamped to 100 bytes and 1000 is
        /// returned, so a caller loops until the return equals fileSize.
        /// </summary>
        public static int GetFileData(int userId, string fileName, int posBegin, int len, string checkString, out byte[] data)//获取文件数据
        {
            data = new byte[0];
            int size = posBegin;
            if (data == null) { return size; }
            try
            {
                string key = fileName.Trim().ToLower();
                if (!FileList.ContainsKey(key)) { return -2; }
                if (!DataList.ContainsKey(key)) { return -2; }
                model.TransFile transFile = null;
                byte[] allData;
                int i;
                try
                {
                    transFile = (model.TransFile)FileList[key];
                    allData = (byte[])DataList[key];
                    if (posBegin >= allData.Length) { posBegin = allData.Length; }
                    if (posBegin + len >= allData.Length) { len = allData.Length - posBegin; }

                    // If the recorded length is smaller than the requested end, nothing is copied
                    // and the unchanged start offset is returned with an empty array.
                    if (transFile.varInt < posBegin + len) { return posBegin; }

                    data = new byte[len];

                    for (i = 0; i < len; i++)
                    {
                        data[i] = allData[posBegin + i];

                    }
                    size = posBegin + len;
                }
                catch
                { size = -1; }
            }
            catch
            {
                size = -1;
            }
            return size;
        }

        /// <summary>
        /// Returns -1 for a null or blank name, otherwise 1, even when the key was not registered.
        /// Both tables are updated under the FileList lock, then a blocking full collection runs on
        /// the caller's thread.
        /// </summary>
        public static int CancelGetFile(int userId, string fileName, string checkString)//取消获取文件
        {
            int size = -1;
            if (fileName == null) { return size; }
            string key = fileName.Trim().ToLower();
            if (key.Length < 1) { return size; }
            lock (FileList)
            {
            try
            {
                byte[] data = (byte[])DataList[key];
                data.Initialize();
                data = null;
                DataList[key] = null;
            }
            catch { }

            try
            {
                DataList.Remove(key);
            }
            catch { }

            try
            {
                FileList.Remove(key);
            }
            catch { }

            }

            try
            {
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
            catch { }

            size = 1;
            return size;
        }

        /// <summary>
        /// Completion and cancellation release the same state, so this only delegates.
        /// </summary>
        public static int FinalGetFile(int userId, string fileName, string checkString)//彻底完成获取文件
        {
            return CancelGetFile(userId, fileName, checkString);
        }

        /// <summary>
        /// Works in two passes because removing entries from a Hashtable while enumerating it
        /// throws. Expired keys are gathered first and deleted afterwards. An entry expires once it
        /// is older than 18,001,000 × 10,000 = 180,010,000,000 ticks.
        /// </summary>
        public static void CheckTransFile()//查看文件最后上传时间，清除过时文件
        {
            if (FileList.Count < 1) { return; }
            try
            {
                long nowTicks = DateTime.Now.Ticks;
                long fileTicks = 0;
                string fileKey = null;
                long keepTime = 0;
                ArrayList expiredKeys = new ArrayList();
                lock (FileList)
                {

                    IDictionaryEnumerator oEnum = FileList.GetEnumerator();
                    oEnum.Reset();
                    while (oEnum.MoveNext())
                    {
                        fileKey = (string)oEnum.Key;
                        // A key without "|" yields "", so long.Parse throws. The outer catch then
                        // ends the whole sweep and nothing is removed.
                        fileTicks = long.Parse(Get1String(fileKey, '|'));
                        keepTime = nowTicks - fileTicks;
                        if (keepTime > MaxOffline * 10000)//保持时间大于MaxOffline毫秒，认为过时，清除记录
                        {
                            expiredKeys.Add(fileKey);
                        }
                    }
                }
                lock (FileList)
                foreach (string expiredKey in expiredKeys)
                {
                    try
                    {
                        DataList.Remove(expiredKey);
                    }
                    catch { }
                    try
                    {
                        FileList.Remove(expiredKey);
                    }
                    catch { }
                }
            }
            catch (Exception )
            {
            }
        }

        private static void CheckTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            CheckTransFile();
        }

        /// <summary>
        /// Only sets the interval and attaches the handler. StartCheckTransFile must be called
        /// before any sweep runs, and DesposeCheckTimer should come first to avoid attaching a
        /// second handler.
        /// </summary>
        public static void InitCheckTimer(double interval)
        {
            try
            {
                CheckTimer.Interval = interval;
                CheckTimer.Elapsed += new System.Timers.ElapsedEventHandler(CheckTimer_Elapsed);
            }
            catch { }
        }

        public static void StartCheckTransFile()
        {
            try
            {
                CheckTimer.Start();
            }
            catch { }
        }

        public static void StopCheckTransFile()
        {
            try
            {
                CheckTimer.Stop();
            }
            catch { }
        }

        /// <summary>
        /// Detaches the handler, which works because delegates to the same static method compare
        /// equal, then stops the timer. The Timer object is kept for reuse.
        /// </summary>
        public static void DesposeCheckTimer()//释放检测定时器
        {
            try
            {
                CheckTimer.Elapsed -= new System.Timers.ElapsedEventHandler(CheckTimer_Elapsed);
            }
            catch { }
            StopCheckTransFile();
        }


        private static bool IsUnderFolder(string path, string folder)//判断路径是否位于指定目录之内
        {
            // The trailing separator keeps "C:\App" from matching "C:\AppData\x". GetFullPath
            // resolves ".." segments before the case-insensitive prefix test.
            string root = Path.GetFullPath((folder ?? "").TrimEnd('\\', '/') + @"\");
            string full = Path.GetFullPath(path);
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// "123|a.txt" gives "123". A null or empty value, or one with no separator, gives "".
        /// </summary>
        private static string Get1String(string value, char split)//截取第一个分隔符sp前的子字符串
        {
            string result = value;
            if (value == null) { return ""; }
            if (value.Length < 1) { return ""; }
            int k2 = value.IndexOf(split);
            if (k2 < 0) { return ""; }
            result = value.Substring(0, k2);
            return result;
        }

        /// <summary>
        /// "123|a.txt" gives "a.txt". The same empty cases give "".
        /// </summary>
        private static string Get2String(string value, char split)//截取第一个分隔符sp后的子字符串
        {
            string result = value;
            if (value == null) { return ""; }
            if (value.Length < 1) { return ""; }
            int k2 = value.IndexOf(split);
            if (k2 < 0) { return ""; }
            result = value.Substring(k2 + 1);
            return result;
        }

        /// <summary>
        /// FileMode.Create overwrites an existing file. Any error returns false instead of
        /// throwing.
        /// </summary>
        public static bool SaveDataToFile(byte[] data, string toFileName)//将二进制流保存为文件
        {
            bool result = false;
            try
            {
                System.IO.FileStream f = new System.IO.FileStream(toFileName, System.IO.FileMode.Create);
                f.Write(data, 0, data.Length);

                f.Flush();
                f.Close();
                result = true;
            }
            catch { }
            return result;
        }


        public static byte[] GetDataFromFile(string fileName)//将文件转化为二进制流
        {
            byte[] data = new byte[0];
            try
            {
                // FileShare.Read lets other readers open the file at the same time. The whole file
                // is read into one array sized from its length.
                System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
                byte[] b = new byte[fs.Length];
                fs.Read(b, 0, b.Length);

                fs.Flush();
                fs.Close();
                data = b;
            }
            catch { }

            return data;
        }
    }
}
