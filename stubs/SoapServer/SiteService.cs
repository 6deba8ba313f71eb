// Stand-in for the bid site's web service (NetStieEngine.TwinSiteReference.IService, used through
// Global.netSiteEngine): bid projects, bid translations, pay operations, users and settings in its own
// small tables (see Tables), uploaded and downloaded files under DataDir/site. The user id and check
// string the client sends are the site account of the program; the site keeps no logins of its own.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using model;

namespace SoapServer
{
    public class SiteService
    {
        static Tables db;
        static readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();

        DataTable Projects { get { return db.Get("Bid_Project"); } }
        DataTable Translations { get { return db.Get("Bid_Translation"); } }
        DataTable PayOperations { get { return db.Get("Pay_Operation"); } }

        public SiteService()
        {
            lock (files)
            {
                if (db != null) return;
                Tables t = new Tables("site");
                t.Table("Bid_Project", typeof(Bid_ProjectInfo));
                t.Table("Bid_Translation", typeof(Bid_TranslationInfo));
                t.Table("Pay_Operation", typeof(Pay_OperationInfo));
                t.Table("Bid_Status", "#id", "$name");
                t.Table("Users", "#ID", "$UserName", "$TrueName");
                t.Table("Config", "$Key", "$Value");
                db = t;
            }
        }

        T Locked<T>(Func<T> f, bool save)
        {
            lock (files)
            {
                T r = f();
                if (save) db.Save();
                return r;
            }
        }

        static string Q(string s) { return "'" + (s ?? "").Replace("'", "''") + "'"; }
        static string And(string a, string condition) { return condition == null || condition.Trim().Length == 0 ? a : a + " and (" + condition + ")"; }
        static string Now() { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); }

        public string GetSiteBidResourceDir() { return GetConfigValue("SiteBidResourceDir"); }
        public bool IsApiOk() { return true; }
        public string GetServerNowDateTime() { return Now(); }
        public string GetConfigValue(string key) { string[] v = FindForStrings("Value from Config", "Key=" + Q(key)); return v.Length > 0 ? v[0] : ""; }

        public string GetUserId(string userName) { return FindForString("ID from Users", "UserName=" + Q(userName)); }
        public string GetUserNameByUserId(int Id) { return FindForString("UserName from Users", "ID=" + Id); }
        public string GetUserTrueName(string userName) { return FindForString("TrueName from Users", "UserName=" + Q(userName)); }
        public string FindForString(string FieldsAndFrom, string Condition) { string[] v = FindForStrings(FieldsAndFrom, Condition); return v.Length > 0 ? v[0] : ""; }
        public string[] FindForStrings(string FieldsAndFrom, string Condition) { return Locked(() => db.Find(FieldsAndFrom, Condition), false); }
        public bool UpdateTableByCondition(string TableName, string SetString, string Condition)
        {
            return Locked(() => db.Get(TableName) != null && Tables.Update(db.Get(TableName), SetString, Condition), true);
        }

        // Pay_Operation: an operation is done when its status is 1 and it has an end date
        public bool UpdatePayOperationDone(string OperationIds) { return UpdatePayOperationByCondition("OperationStatus=1, OperationEndDate=" + Q(Now()), "OperationID in (" + OperationIds + ")"); }
        public bool UpdatePayOperationByCondition(string setString, string condition) { return Locked(() => Tables.Update(PayOperations, setString, condition), true); }
        public bool ModifyPayOperation(Pay_OperationInfo data) { return Modify(PayOperations, "OperationID=" + data.OperationID, data); }
        public Pay_OperationInfo[] GetUserPayOperations(string userName, string condition) { return GetPayOperationByCondition(And("UserID=" + ToInt(GetUserId(userName)), condition)); }
        public Pay_OperationInfo[] GetPayOperationByCondition(string condition) { return Locked(() => Tables.ToObjects<Pay_OperationInfo>(Tables.Select(PayOperations, condition)), false); }
        public int GetPayOperationCountByCondition(string condition) { return GetPayOperationByCondition(condition).Length; }
        public Pay_OperationInfo GetPayOperationById(int OperationId) { Pay_OperationInfo[] r = GetPayOperationByCondition("OperationID=" + OperationId); return r.Length > 0 ? r[0] : null; }

        // Bid_Project: ids are strings; status 1001 new, 1002/1003 checked, 1004 and up started
        public string GetBidProjectNewId() { return Locked(() => (Max(Projects, "ID") + 1).ToString(), false); }
        public string AddBidProject(Bid_ProjectInfo data)
        {
            return Locked(() =>
            {
                if (data.ID == null || data.ID.Trim().Length == 0) data.ID = (Max(Projects, "ID") + 1).ToString();
                DataRow r = Projects.NewRow();
                Tables.Fill(r, data);
                Projects.Rows.Add(r);
                return data.ID;
            }, true);
        }
        public string StartBidProject(string bidId)
        {
            Bid_ProjectInfo p = GetBidProjectById(bidId);
            if (p == null) return "";
            if (p.StatusID >= 1004) return "竞标已启动过，不能重复启动！";
            if (p.StatusID < 1001 || (p.StatusID == 1001 && GetConfigValue("MustCheckBid").ToLower() == "true")) return "该竞标状态不能启动！";
            return UpdateBidProjectByCondition("StatusID=1004, StartDate=" + Q(Now()), "ID=" + Q(bidId)) ? "true" : "";
        }
        public bool ModifyBidProject(Bid_ProjectInfo data) { return Modify(Projects, "ID=" + Q(data.ID), data); }
        public bool UpdateBidProjectByCondition(string setString, string condition) { return Locked(() => Tables.Update(Projects, setString, condition), true); }
        public bool DeleteBidProject(Bid_ProjectInfo data) { return DeleteBidProjectByCondition("ID=" + Q(data.ID)); }
        public bool DeleteBidProjectByCondition(string condition) { return Delete(Projects, condition); }
        public Bid_ProjectInfo GetBidProjectById(string Id) { Bid_ProjectInfo[] r = GetBidProjectByCondition("ID=" + Q(Id)); return r.Length > 0 ? r[0] : null; }
        public Bid_ProjectInfo[] GetBidProjectByCondition(string condition) { return GetTopBidProjectByCondition(int.MaxValue, condition); }
        public Bid_ProjectInfo[] GetTopBidProjectByCondition(int top, string condition) { return Locked(() => Tables.ToObjects<Bid_ProjectInfo>(Top(Tables.Select(Projects, condition), top)), false); }
        public int GetBidProjectCountByCondition(string condition) { return GetBidProjectByCondition(condition).Length; }

        // Bid_Translation: the texts and attachments handed in for a bid project
        public int AddBidTranslation(Bid_TranslationInfo data)
        {
            return Locked(() =>
            {
                data.ContentID = Max(Translations, "ContentID") + 1;
                DataRow r = Translations.NewRow();
                Tables.Fill(r, data);
                Translations.Rows.Add(r);
                return data.ContentID;
            }, true);
        }
        public bool ModifyBidTranslation(Bid_TranslationInfo data) { return Modify(Translations, "ContentID=" + data.ContentID, data); }
        public bool UpdateBidTranslationByCondition(string setString, string condition) { return Locked(() => Tables.Update(Translations, setString, condition), true); }
        public bool DeleteBidTranslation(Bid_TranslationInfo data) { return DeleteBidTranslationByCondition("ContentID=" + data.ContentID); }
        public bool DeleteBidTranslationByCondition(string condition) { return Delete(Translations, condition); }
        public Bid_TranslationInfo[] GetProjectBidTranslations(string projectId, string condition) { return GetBidTranslationByCondition(And("ProjectID=" + Q(projectId), condition)); }
        public Bid_TranslationInfo[] GetBidTranslationByCondition(string condition) { return GetTopBidTranslationByCondition(int.MaxValue, condition); }
        public int GetBidTranslationCountByCondition(string condition) { return GetBidTranslationByCondition(condition).Length; }
        public Bid_TranslationInfo[] GetTopBidTranslationByCondition(int top, string condition) { return Locked(() => Tables.ToObjects<Bid_TranslationInfo>(Top(Tables.Select(Translations, condition), top)), false); }
        public Bid_TranslationInfo GetBidTranslationById(int Id) { Bid_TranslationInfo[] r = GetBidTranslationByCondition("ContentID=" + Id); return r.Length > 0 ? r[0] : null; }

        bool Modify(DataTable t, string key, object data)
        {
            return Locked(() =>
            {
                DataRow[] rows = t.Select(key);
                foreach (DataRow r in rows) Tables.Fill(r, data);
                return rows.Length > 0;
            }, true);
        }

        bool Delete(DataTable t, string condition)
        {
            return Locked(() =>
            {
                foreach (DataRow r in Tables.Select(t, condition)) r.Delete();
                t.AcceptChanges();
                return true;
            }, true);
        }

        static int Max(DataTable t, string column)
        {
            int m = 0;
            foreach (DataRow r in t.Rows) m = Math.Max(m, ToInt(Convert.ToString(r[column])));
            return m;
        }

        static int ToInt(string s) { int v; return int.TryParse(s, out v) ? v : 0; }
        static DataRow[] Top(DataRow[] rows, int top) { return rows.Length <= top ? rows : new List<DataRow>(rows).GetRange(0, top).ToArray(); }

        // Files: an upload is collected in memory under a key and written to DataDir/site/<exString>/<name>
        // by FinalTransFile; a download reads that file whole, then is handed out piece by piece.
        static string SitePath(TransFile f)
        {
            string dir = Path.Combine(Path.Combine(Server.DataDir, "site"), (f.exString ?? "").Trim().Replace('\\', '/').Replace("..", ""));
            return Path.Combine(dir, Path.GetFileName(f.name.Replace('\\', '/')));
        }

        static string Begin(TransFile f, byte[] data)
        {
            if (f == null || f.name == null || f.name.Trim().Length == 0) return "-1";
            string key = (DateTime.Now.Ticks + "|" + f.name).ToLower();
            f.createDate = Now();
            lock (files) { files[key] = data; uploads[key] = f; }
            return key;
        }

        static readonly Dictionary<string, TransFile> uploads = new Dictionary<string, TransFile>();

        public string InitTransFile(TransFile transFile) { return Begin(transFile, new byte[transFile == null ? 0 : transFile.len]); }
        public int TransFile(string fileName, int posBegin, int len, byte[] data)
        {
            byte[] buf;
            lock (files) if (!files.TryGetValue(fileName, out buf)) return -2;
            if (data == null) return -3;
            Array.Copy(data, 0, buf, posBegin, len);
            return posBegin + len;
        }
        public int CancelTransFile(string fileName) { lock (files) { uploads.Remove(fileName); return files.Remove(fileName) ? 0 : -2; } }
        public int FinalTransFile(string fileName)
        {
            byte[] buf;
            TransFile f;
            lock (files)
                if (!files.TryGetValue(fileName, out buf) || !uploads.TryGetValue(fileName, out f)) return -2;
            string path = SitePath(f);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, buf);
            CancelTransFile(fileName);
            return buf.Length;
        }
        public string InitGetFile(TransFile transFile, out int fileSize)
        {
            fileSize = 0;
            if (transFile == null || transFile.name == null || !File.Exists(SitePath(transFile))) return "-1";
            byte[] data = File.ReadAllBytes(SitePath(transFile));
            fileSize = transFile.len = data.Length;
            return Begin(transFile, data);
        }
        public int GetFileData(string fileName, int posBegin, int len, out byte[] data)
        {
            byte[] buf;
            data = new byte[0];
            lock (files) if (!files.TryGetValue(fileName, out buf)) return -2;
            len = Math.Max(0, Math.Min(len, buf.Length - posBegin));
            data = new byte[len];
            Array.Copy(buf, posBegin, data, 0, len);
            return len;
        }
        public int CancelGetFile(string fileName) { return CancelTransFile(fileName); }
        public int FinalGetFile(string fileName) { return CancelTransFile(fileName); }
    }
}
