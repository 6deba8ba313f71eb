// Small tables of the stand-in services that have no home in the project's database (the bid site's
// Bid_Project, Bid_Translation, Pay_Operation, Bid_Status, Users, Config; the TWIN users). They are
// DataTables kept in one XML file under DataDir; conditions are the clients' SQL-like filters
// ([ID]='x', Reserved6 <> '', OperationId in (1,2), Name like '%x%'), evaluated by DataTable.Select.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;

namespace SoapServer
{
    public class Tables
    {
        readonly DataSet ds = new DataSet("tables");
        readonly string file;

        public Tables(string name)
        {
            file = Path.Combine(Server.DataDir, name + ".xml");
            if (File.Exists(file)) ds.ReadXml(file, XmlReadMode.ReadSchema);
        }

        public DataTable Table(string name, params string[] columns)
        {
            if (ds.Tables.Contains(name)) return ds.Tables[name];
            DataTable t = ds.Tables.Add(name);
            foreach (string c in columns) t.Columns.Add(c.Substring(1), c[0] == '#' ? typeof(int) : typeof(string));
            return t;
        }

        /// <summary>a table holding the simple public properties of type T</summary>
        public DataTable Table(string name, Type type)
        {
            if (ds.Tables.Contains(name)) return ds.Tables[name];
            DataTable t = ds.Tables.Add(name);
            foreach (PropertyInfo p in Props(type)) t.Columns.Add(p.Name, p.PropertyType);
            return t;
        }

        static IEnumerable<PropertyInfo> Props(Type type)
        {
            foreach (PropertyInfo p in type.GetProperties())
                if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && (p.PropertyType.IsPrimitive || p.PropertyType == typeof(string)))
                    yield return p;
        }

        public void Save()
        {
            ds.WriteXml(file, XmlWriteMode.WriteSchema);
        }

        public static T ToObject<T>(DataRow r) where T : new()
        {
            T o = new T();
            foreach (PropertyInfo p in Props(typeof(T)))
                if (r.Table.Columns.Contains(p.Name) && r[p.Name] != DBNull.Value) p.SetValue(o, r[p.Name], null);
            return o;
        }

        public static void Fill(DataRow r, object o)
        {
            foreach (PropertyInfo p in Props(o.GetType()))
                if (r.Table.Columns.Contains(p.Name)) r[p.Name] = p.GetValue(o, null) ?? (object)DBNull.Value;
        }

        public static T[] ToObjects<T>(DataRow[] rows) where T : new()
        {
            T[] r = new T[rows.Length];
            for (int i = 0; i < rows.Length; i++) r[i] = ToObject<T>(rows[i]);
            return r;
        }

        public static DataRow[] Select(DataTable t, string condition)
        {
            return t.Select(condition == null ? "" : condition.Trim());
        }

        /// <summary>"A=1, B='x'" applied to every row that meets condition</summary>
        public static bool Update(DataTable t, string setString, string condition)
        {
            DataRow[] rows = Select(t, condition);
            foreach (Match m in Regex.Matches(setString, @"\[?(\w+)\]?\s*=\s*('(?:[^']|'')*'|[^,]+)"))
            {
                string v = m.Groups[2].Value.Trim();
                object val = v.StartsWith("'") ? v.Substring(1, v.Length - 2).Replace("''", "'") : v;
                DataColumn c = t.Columns[m.Groups[1].Value];
                foreach (DataRow r in rows) r[c] = Convert.ChangeType(val, c.DataType, CultureInfo.InvariantCulture);
            }
            return true;
        }

        /// <summary>
        /// "Field from Table", "distinct Field from Table", "count(distinct Field) from Table" with a
        /// condition: the values of Field in the rows that meet it.
        /// </summary>
        public string[] Find(string fieldsAndFrom, string condition)
        {
            Match m = Regex.Match(fieldsAndFrom.Trim(), @"^(count\()?\s*(distinct\s+)?\[?(\w+)\]?\s*\)?\s+from\s+\[?(\w+)\]?$", RegexOptions.IgnoreCase);
            if (!m.Success || !ds.Tables.Contains(m.Groups[4].Value)) return new string[0];
            List<string> values = new List<string>();
            foreach (DataRow r in Select(ds.Tables[m.Groups[4].Value], condition))
            {
                string v = Convert.ToString(r[m.Groups[3].Value], CultureInfo.InvariantCulture);
                if (!m.Groups[2].Success || !values.Contains(v)) values.Add(v);
            }
            return m.Groups[1].Success ? new[] { values.Count.ToString() } : values.ToArray();
        }

        public DataTable Get(string name)
        {
            return ds.Tables[name];
        }
    }
}
