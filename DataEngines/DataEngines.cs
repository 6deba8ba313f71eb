/*
 * Stores each database as one XML file and keeps its info block and records in memory. DataEngine
 * reads the file with Read and loads records lazily through Items. Every Save rewrites the whole
 * file through Write, so each edit (SetInfoValue, AddWord, ModifyWord, DeleteWord) ends in a full
 * write. Records are handled by reflection over the public fields of the item type, and searches
 * hand out copies made by CopyItem. DataEngineList<T> opens every file of one extension in a
 * folder through the subclass's CreateEngine, keys the engines by lower-cased name and tracks
 * which are enabled.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;

namespace DataEngines
{
    /// <summary>
    /// One named database (dictionary, term base, translation memory) held in one XML file:
    /// &lt;db&gt; &lt;info key="SourceLanguage" value="1"/&gt;... &lt;item Id="1" Source=".." .../&gt;... &lt;/db&gt;.
    /// Info values (SourceLanguage, TargetLanguage, WholeName, Description, remark, CreateUser,
    /// CreateDate, Count, ...) come first; each item is one record whose attributes are the public
    /// fields of the item class (model.Word, model.Sent). Items are read at open when loadIndex,
    /// else on first use.
    /// </summary>
    public class DataEngine
    {
        /// <summary>
        /// The record class; its public fields define the attributes of each item element and are
        /// read and written by reflection.
        /// </summary>
        private Type itemType;
        private string _fileName = "";
        private string _name = "";
        /// <summary>
        /// Keys compare without case, so "count" and "Count" are one entry; Read rebuilds the table
        /// with the same comparer.
        /// </summary>
        private Hashtable info = new Hashtable(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Null means the records have not been read yet; Items fills it on first use.
        /// </summary>
        private ArrayList items = null;
        /// <summary>
        /// Set only when the constructor's read of the file succeeded; Save, the word edits and
        /// lazy loading all depend on it.
        /// </summary>
        private bool _isInited = false;
        private bool _isEnable = false;

        /// <summary>数据保存在外部数据库时的设置（由调用者设定）</summary>
        public bool IsDataSaveWithOut = false;
        public string OutDataDBPoolName = "";
        public string OutDataDBType = "";

        protected DataEngine(string fileName, Type itemType, bool loadIndex, bool loadInfo)
        {
            this.itemType = itemType;
            // With no file name the engine stays uninitialised and disabled, and
            // DataEngineList.Init leaves it out.
            if (fileName == null || fileName.Length < 1) return;
            // The stored path uses the platform separator, while Name keeps only the file name,
            // taken after either separator.
            _fileName = LocalPath(fileName);
            _name = FileNameOf(fileName);
            // The info block is small and carries the language pair, so it is always read.
            try
            {
                // loadInfo is not consulted; any exception (missing file, bad XML, a root other
                // than db, an attribute that cannot be converted) leaves the engine uninitialised
                // instead of propagating.
                Read(loadIndex, true);
                _isInited = true;
                _isEnable = true;
            }
            catch { }
        }

        public bool IsInited { get { return _isInited; } }
        public bool IsEnable { get { return _isEnable; } set { _isEnable = value; } }
        /// <summary>文件名，如 Default.did</summary>
        public string Name { get { return _name; } }
        public string WholeName
        {
            get
            {
                string s = GetInfoValue("WholeName");
                // Without a WholeName entry the name minus its extension is shown, e.g.
                // Default.did gives Default.
                return s.Length > 0 ? s : Path.GetFileNameWithoutExtension(_name);
            }
        }
        public string Description { get { return GetInfoValue("Description"); } }
        /// <summary>
        /// Missing or non-numeric values give 0, which the language filters treat as unset.
        /// </summary>
        public int SourceLanguage { get { return ToInt(GetInfoValue("SourceLanguage")); } }
        public int TargetLanguage { get { return ToInt(GetInfoValue("TargetLanguage")); } }

        public string GetInfoValue(string key)
        {
            if (key == null) return "";
            object v = info[key];
            return v == null ? "" : (string)v;
        }

        public bool SetInfoValue(string key, string value)
        {
            if (key == null || key.Length < 1) return false;
            // The new value stays in memory even when the following Save fails or the engine is
            // uninitialised.
            info[key] = value == null ? "" : value;
            return Save();
        }

        /// <summary>(重新)读入全部记录</summary>
        public void LoadIndex()
        {
            // Info and records are both replaced from the file; unlike the constructor, failures
            // are not caught here and IsInited is left as it was.
            Read(true, true);
        }

        public void Destroy()
        {
            // Afterwards Items yields an empty list and Save refuses to write.
            items = null;
            _isInited = false;
            _isEnable = false;
        }

        /// <summary>全部记录，未读入时先读入</summary>
        protected ArrayList Items
        {
            get
            {
                if (items == null)
                {
                    items = new ArrayList();
                    // A read failure is swallowed and the empty list stays; an uninitialised
                    // engine always gets an empty list.
                    if (_isInited) try { Read(true, false); } catch { }
                }
                return items;
            }
        }

        /// <summary>写回文件，Count 记下记录数</summary>
        public bool Save()
        {
            if (!_isInited) return false;
            // Going through Items means an engine whose records were never loaded reads them
            // before writing, so the rewritten file keeps them.
            info["Count"] = Items.Count.ToString();
            return Write(_fileName, info, Items);
        }

        /// <summary>
        /// 建立反方向的库 fileName（原文与译文、源语种与目标语种互换），已有同名文件时不建立
        /// </summary>
        public bool CreateDeWayDB(string fileName)
        {
            if (!_isInited || fileName == null) return false;
            fileName = LocalPath(fileName);
            // An existing target is never overwritten.
            if (File.Exists(fileName)) return false;
            // For model.Word this is Name; it is swapped with Meaning on each copied record, so
            // the open database is left as it was.
            FieldInfo key = itemType.GetField("Source") ?? itemType.GetField("Name");
            ArrayList list = new ArrayList();
            foreach (object o in Items)
            {
                object r = CopyItem(o);
                Swap(r, key, itemType.GetField("Meaning"));
                Swap(r, itemType.GetField("SourceLanguage"), itemType.GetField("TargetLanguage"));
                list.Add(r);
            }
            // WholeName is dropped so the new database shows its own file name.
            Hashtable inf = (Hashtable)info.Clone();
            inf["SourceLanguage"] = GetInfoValue("TargetLanguage");
            inf["TargetLanguage"] = GetInfoValue("SourceLanguage");
            inf["Count"] = list.Count.ToString();
            inf.Remove("WholeName");
            return Write(fileName, inf, list);
        }

        private static void Swap(object o, FieldInfo a, FieldInfo b)
        {
            object t = a.GetValue(o);
            a.SetValue(o, b.GetValue(o));
            b.SetValue(o, t);
        }

        /// <summary>
        /// Rewrites the file completely: info entries, then one item element per record with one
        /// attribute per non-null public field, formatted with the invariant culture so Read parses
        /// them back alike on any locale. Any exception gives false.
        /// </summary>
        private bool Write(string fileName, Hashtable inf, ArrayList list)
        {
            try
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                using (XmlWriter w = XmlWriter.Create(fileName, settings))
                {
                    w.WriteStartElement("db");
                    // Info entries must precede items because Read stops at the first item when it
                    // is not loading records.
                    foreach (DictionaryEntry e in inf)
                    {
                        w.WriteStartElement("info");
                        w.WriteAttributeString("key", (string)e.Key);
                        w.WriteAttributeString("value", (string)e.Value);
                        w.WriteEndElement();
                    }
                    foreach (object o in list)
                    {
                        w.WriteStartElement("item");
                        foreach (FieldInfo f in itemType.GetFields())
                        {
                            object v = f.GetValue(o);
                            if (v != null) w.WriteAttributeString(f.Name, Convert.ToString(v, CultureInfo.InvariantCulture));
                        }
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>复制一条记录（返回给调用者的不是库内对象）</summary>
        protected object CopyItem(object o)
        {
            // Field-by-field shallow copy into a new instance made with the type's parameterless
            // constructor; field values are assigned, not cloned.
            object r = Activator.CreateInstance(itemType);
            foreach (FieldInfo f in itemType.GetFields()) f.SetValue(r, f.GetValue(o));
            return r;
        }

        /// <summary>原文(Name)为 name(不分大小写)、语种相符(或未设)的词条 (model.Word 库)</summary>
        public model.Word[] SearchWord(string name, int sourceLanguage, int targetLanguage)
        {
            ArrayList list = new ArrayList();
            foreach (object o in Items)
            {
                model.Word w = o as model.Word;
                // Records that are not model.Word, and any query with a null name, are skipped;
                // names are trimmed on both sides and compared without case.
                if (w == null || name == null || !string.Equals((w.Name ?? "").Trim(), name.Trim(), StringComparison.OrdinalIgnoreCase)) continue;
                // A record language below 1 matches any query language, e.g. a record (0, 2) is
                // found for (1, 2) and (5, 2) but not for (1, 3).
                if ((w.SourceLanguage < 1 || w.SourceLanguage == sourceLanguage) && (w.TargetLanguage < 1 || w.TargetLanguage == targetLanguage)) list.Add(CopyItem(w));
            }
            return (model.Word[])list.ToArray(typeof(model.Word));
        }

        /// <summary>加入词条，返回新的 Id，失败返回 -1</summary>
        public int AddWord(model.Word word)
        {
            if (word == null || !_isInited || itemType != typeof(model.Word)) return -1;
            int id = 0;
            // The new Id is one more than the largest in use: Ids 3 and 7 give 8, an empty
            // database gives 1, and deleting the highest record lets its Id be given out again.
            foreach (model.Word w in Items) id = Math.Max(id, w.Id);
            model.Word r = (model.Word)CopyItem(word);
            r.Id = id + 1;
            Items.Add(r);
            if (Save()) return r.Id;
            // A failed save takes the record back out so memory matches the file; the caller's
            // word keeps its old Id either way.
            Items.Remove(r);
            return -1;
        }

        /// <summary>按 Id 修改词条</summary>
        public bool ModifyWord(model.Word word)
        {
            int i = IndexOfWord(word);
            if (i < 0) return false;
            // The copy replaces the record in place, keeping its position in the file; later
            // changes to the caller's object do not reach the database.
            Items[i] = CopyItem(word);
            return Save();
        }

        /// <summary>按 Id 删除词条</summary>
        public bool DeleteWord(model.Word word)
        {
            int i = IndexOfWord(word);
            if (i < 0) return false;
            Items.RemoveAt(i);
            return Save();
        }

        /// <summary>
        /// Position of the first record with the same Id, or -1 when there is none, the word is
        /// null or the engine is uninitialised.
        /// </summary>
        private int IndexOfWord(model.Word word)
        {
            if (word == null || !_isInited) return -1;
            for (int i = 0; i < Items.Count; i++)
                if (Items[i] is model.Word && ((model.Word)Items[i]).Id == word.Id) return i;
            return -1;
        }

        private void Read(bool withItems, bool withInfo)
        {
            // Results are built in new tables and assigned only at the end, so an exception
            // partway through leaves the current info and records unchanged.
            Hashtable inf = new Hashtable(StringComparer.OrdinalIgnoreCase);
            ArrayList list = withItems ? new ArrayList() : null;
            using (XmlReader r = XmlReader.Create(_fileName))
            {
                r.MoveToContent();
                // MoveToContent skips the declaration, so the root element itself must be db.
                if (r.Name != "db") throw new FormatException(_fileName);
                while (r.Read())
                {
                    if (r.NodeType != XmlNodeType.Element) continue;
                    if (r.Name == "info")
                    {
                        string key = r.GetAttribute("key");
                        // A later info entry with the same key replaces an earlier one; a missing
                        // value becomes empty.
                        if (key != null) inf[key] = r.GetAttribute("value") ?? "";
                    }
                    else if (r.Name == "item")
                    {
                        // When records are not wanted the first item ends the read, since all info
                        // entries come before the items.
                        if (list == null) break;
                        object o = Activator.CreateInstance(itemType);
                        while (r.MoveToNextAttribute())
                        {
                            FieldInfo f = itemType.GetField(r.Name);
                            // Attributes with no public field of that name are ignored; values are
                            // converted with the invariant culture to match Write.
                            if (f != null) f.SetValue(o, Convert.ChangeType(r.Value, f.FieldType, CultureInfo.InvariantCulture));
                        }
                        list.Add(o);
                    }
                }
            }
            if (withInfo) info = inf;
            if (list != null) items = list;
        }

        private static int ToInt(string s)
        {
            int v;
            // Surrounding blanks are allowed, so " 3 " gives 3; anything unparsable gives 0.
            return int.TryParse(s.Trim(), out v) ? v : 0;
        }

        /// <summary>callers join paths with '\\'; make them usable on this system</summary>
        public static string LocalPath(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>D:\\a\\b.did -> b.did</summary>
        public static string FileNameOf(string path)
        {
            // Takes the text after the last '\\' or '/'; with neither, LastIndexOf gives -1 and
            // the whole string is returned, e.g. b.did stays b.did.
            return path.Substring(Math.Max(path.LastIndexOf('\\'), path.LastIndexOf('/')) + 1);
        }
    }

    /// <summary>
    /// The engines of one data folder (every *.ext file in it), keyed by lower-cased file name as
    /// in MemEngine.MemEngines.
    /// </summary>
    public abstract class DataEngineList<T> where T : DataEngine
    {
        /// <summary>
        /// Keyed by lower-cased file name; being sorted, index order and every name list follow
        /// ascending key order.
        /// </summary>
        private SortedList Engines = new SortedList();
        /// <summary>
        /// The file extension without its dot, e.g. did.
        /// </summary>
        private string ext;
        private string _path = "";

        /// <summary>库文件所在的目录</summary>
        public string Path { get { return _path; } }

        /// <summary>默认(主)库的名称</summary>
        public string DefaultEngineName = "";

        protected DataEngineList(string ext)
        {
            this.ext = ext;
        }

        protected abstract T CreateEngine(string fileName, bool loadIndex, bool loadInfo);

        public void Init(string path)
        {
            Init(path, true, true);
        }

        public void Init(string path, bool loadIndex)
        {
            Init(path, loadIndex, true);
        }

        /// <summary>加载目录下所有的库文件</summary>
        public void Init(string path, bool loadIndex, bool loadInfo)
        {
            // Engines from an earlier Init are destroyed first; an empty or missing folder leaves
            // the list empty and Path at its previous value.
            Destroy();
            if (path == null || path.Length < 1) return;
            path = DataEngine.LocalPath(path);
            if (!Directory.Exists(path)) return;
            _path = path;
            foreach (string f in Directory.GetFiles(path, "*." + ext))
            {
                // loadInfo is passed on although DataEngine reads the info block in any case;
                // files that fail to open are left out.
                T engine = CreateEngine(f, loadIndex, loadInfo);
                if (engine.IsInited) AddEngine(engine);
            }
            // The default is the first enabled engine in key order; with none, splitting the empty
            // string yields one empty name, so DefaultEngineName becomes empty.
            string[] names = GetEnableEngineNames().Split(';');
            DefaultEngineName = names[0];
        }

        public void Destroy()
        {
            foreach (T engine in Engines.Values)
            {
                // A failing engine does not stop the others from being destroyed or the list from
                // being cleared.
                try { engine.Destroy(); }
                catch { }
            }
            Engines.Clear();
            DefaultEngineName = "";
        }

        public bool AddEngine(T engine)
        {
            // Names compare trimmed and lower-cased, so a second file whose name differs only in
            // case is rejected.
            if (engine == null || GetEngineByName(engine.Name) != null) return false;
            Engines.Add(engine.Name.ToLower(), engine);
            return true;
        }

        public T GetEngineByName(string name)
        {
            if (name == null) return null;
            // SortedList returns null for an unknown key, so unknown names give null rather than
            // an exception.
            return (T)Engines[name.Trim().ToLower()];
        }

        public T GetEngineByIndex(int index)
        {
            if (index < 0 || index >= Engines.Count) return null;
            return (T)Engines.GetByIndex(index);
        }

        public int GetEnginesCount()
        {
            return Engines.Count;
        }

        public string[] GetAllEngineNames()
        {
            string[] result = new string[Engines.Count];
            for (int i = 0; i < result.Length; i++) result[i] = GetEngineByIndex(i).Name;
            return result;
        }

        /// <summary>全部库名，";" 分隔</summary>
        public string GetEngineNames()
        {
            return JoinNames(e => true);
        }

        /// <summary>可用的库名，";" 分隔</summary>
        public string GetEnableEngineNames()
        {
            return JoinNames(e => e.IsEnable);
        }

        /// <summary>可用且语种相符(或未设语种)的库名，";" 分隔</summary>
        public string GetEnableEngineNames(int sourceLan, int targetLan)
        {
            // Both languages must be unset or both must equal the query: for (1, 2), engines (0,
            // 0) and (1, 2) qualify, but (1, 0) and (2, 1) do not, unlike the per-side rule of
            // SearchWord.
            return JoinNames(e => e.IsEnable && ((e.SourceLanguage < 1 && e.TargetLanguage < 1)
                || (e.SourceLanguage == sourceLan && e.TargetLanguage == targetLan)));
        }

        private string JoinNames(Predicate<T> match)
        {
            ArrayList names = new ArrayList();
            foreach (T e in Engines.Values) if (match(e)) names.Add(e.Name);
            return string.Join(";", (string[])names.ToArray(typeof(string)));
        }

        public void EnableAllEngines()
        {
            // Engines cleared by Destroy stay disabled.
            foreach (T e in Engines.Values) if (e.IsInited) e.IsEnable = true;
        }

        /// <summary>names (";" 分隔) 中的库可用，其余不可用</summary>
        public void SetEnableEnginesByNames(string names)
        {
            if (names == null) return;
            ArrayList list = new ArrayList();
            // An empty string yields one empty name, which disables every engine; unknown names
            // are ignored.
            foreach (string n in names.Split(';')) list.Add(n.Trim().ToLower());
            foreach (T e in Engines.Values) if (e.IsInited) e.IsEnable = list.Contains(e.Name.ToLower());
        }
    }
}
