// Stand-in for the TWIN site's user service (com.selrelio.TranslatorService, used by TWin and
// frmAddUser): the site's users are ExUserInfo records in DataDir/twinusers.xml, ordered by UserId.
// A position range (min..max, 1-based) picks users from that order. Conditions are filters on the
// user's flattened fields (LoginName, UserId and the simple fields of SSOAccount, Member, Skill),
// each "@key" standing for the quoted value of key in paramlist; all conditions must hold.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using com.selrelio;

namespace SoapServer
{
    public class TwinUserService
    {
        public static string FileName { get { return Path.Combine(Server.DataDir, "twinusers.xml"); } }

        public static ExUserInfo[] Load()
        {
            if (!File.Exists(FileName)) return new ExUserInfo[0];
            using (FileStream f = File.OpenRead(FileName))
            {
                List<ExUserInfo> l = new List<ExUserInfo>((ExUserInfo[])new XmlSerializer(typeof(ExUserInfo[])).Deserialize(f));
                l.Sort((a, b) => a.UserId.CompareTo(b.UserId));
                return l.ToArray();
            }
        }

        public static void Save(ExUserInfo[] users)
        {
            using (FileStream f = File.Create(FileName)) new XmlSerializer(typeof(ExUserInfo[])).Serialize(f, users);
        }

        public void IsUserExists(string userName, out bool IsUserExistsResult, out bool isReaders)
        {
            ExUserInfo[] u = GetBatchUserInfo(userName);
            IsUserExistsResult = u.Length > 0;
            isReaders = u.Length > 0 && u[0].Skill == null;   // an account with no translator skills is a reader
        }

        public void GetUserCount(out int GetUserCountResult, out bool isError)
        {
            GetUserCountByCondition(null, null, out GetUserCountResult, out isError);
        }

        public string[] GetUserNames(int min, bool minInclude, int max, bool maxInclude)
        {
            return GetUserNamesByCondition(null, null, min, minInclude, max, maxInclude);
        }

        public void GetUserCountByCondition(string[] condition, ArrayOfKeyValueOfstringanyTypeKeyValueOfstringanyType[] paramlist, out int GetUserCountByConditionResult, out bool isError)
        {
            GetUserCountByConditionResult = 0;
            isError = false;
            try { GetUserCountByConditionResult = Filter(condition, paramlist).Count; }
            catch { isError = true; }
        }

        public string[] GetUserNamesByCondition(string[] condition, ArrayOfKeyValueOfstringanyTypeKeyValueOfstringanyType[] paramlist, int min, bool minInclude, int max, bool maxInclude)
        {
            List<ExUserInfo> users = Filter(condition, paramlist);
            List<string> names = new List<string>();
            for (int i = 1; i <= users.Count; i++)
                if ((minInclude ? i >= min : i > min) && (maxInclude ? i <= max : i < max)) names.Add(users[i - 1].LoginName);
            return names.ToArray();
        }

        public ExUserInfo[] GetBatchUserInfo(string names)
        {
            List<ExUserInfo> r = new List<ExUserInfo>();
            ExUserInfo[] all = Load();
            foreach (string n in (names ?? "").Split(','))
                foreach (ExUserInfo u in all)
                    if (n.Trim().Length > 0 && string.Equals(u.LoginName, n.Trim(), StringComparison.OrdinalIgnoreCase)) r.Add(u);
            return r.ToArray();
        }

        static List<ExUserInfo> Filter(string[] condition, ArrayOfKeyValueOfstringanyTypeKeyValueOfstringanyType[] paramlist)
        {
            ExUserInfo[] all = Load();
            List<string> parts = new List<string>();
            foreach (string c in condition ?? new string[0])
            {
                string s = c;
                foreach (ArrayOfKeyValueOfstringanyTypeKeyValueOfstringanyType p in paramlist ?? new ArrayOfKeyValueOfstringanyTypeKeyValueOfstringanyType[0])
                    s = s.Replace("@" + p.Key, p.Value is string ? "'" + ((string)p.Value).Replace("'", "''") + "'" : Convert.ToString(p.Value, System.Globalization.CultureInfo.InvariantCulture));
                if (s.Trim().Length > 0) parts.Add("(" + s + ")");
            }
            if (parts.Count == 0) return new List<ExUserInfo>(all);
            DataTable t = new DataTable();
            t.Columns.Add("UserId", typeof(int));
            t.Columns.Add("LoginName", typeof(string));
            t.Columns.Add("Index", typeof(int));
            for (int pass = 0; pass < 2; pass++)
                for (int i = 0; i < all.Length; i++)
                {
                    DataRow r = pass == 0 ? null : t.NewRow();
                    foreach (object part in new object[] { all[i].SSOAccount, all[i].Member, all[i].Skill })
                        if (part != null)
                            foreach (PropertyInfo p in part.GetType().GetProperties())
                            {
                                if (p.GetIndexParameters().Length > 0 || !(p.PropertyType.IsPrimitive || p.PropertyType == typeof(string) || p.PropertyType == typeof(DateTime))) continue;
                                if (pass == 0 && !t.Columns.Contains(p.Name)) t.Columns.Add(p.Name, p.PropertyType);
                                if (pass == 1 && t.Columns[p.Name].DataType == p.PropertyType) r[p.Name] = p.GetValue(part, null) ?? DBNull.Value;
                            }
                    if (pass == 0) continue;
                    r["UserId"] = all[i].UserId;
                    r["LoginName"] = all[i].LoginName;
                    r["Index"] = i;
                    t.Rows.Add(r);
                }
            List<ExUserInfo> res = new List<ExUserInfo>();
            foreach (DataRow r in t.Select(string.Join(" and ", parts.ToArray()), "UserId")) res.Add(all[(int)r["Index"]]);
            return res;
        }
    }
}
