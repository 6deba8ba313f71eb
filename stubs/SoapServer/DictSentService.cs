// The dictionary (DictService) and memory (SentService) web services of the stand-in server: each
// call goes to the data engines the program loads itself (WelteTia.GlobalEngines: dictEngines,
// termEngines, memEngines, sysSentEngines, colEngines under Global.DataPath / SysDataPath), by the
// database name the client sends.
using System.Collections.Generic;
using WelteTia;
using model;

namespace SoapServer
{
    public class DictService
    {
        static DataEngines.DataEngine Dict(string dbName) { return GlobalEngines.dictEngines.GetEngineByName(dbName); }
        static DataEngines.DataEngine Term(string dbName) { return GlobalEngines.termEngines.GetEngineByName(dbName); }

        public bool IsDictDBExists(string dbName) { return Dict(dbName) != null; }
        public bool IsTermDBExists(string dbName) { return Term(dbName) != null; }
        public string GetDictDBInfoValue(string dbName, string key) { return Dict(dbName) == null ? "" : Dict(dbName).GetInfoValue(key); }
        public string GetTermDBInfoValue(string dbName, string key) { return Term(dbName) == null ? "" : Term(dbName).GetInfoValue(key); }
        public bool SetDictDBInfoValue(string dbName, string key, string infoValue) { return Dict(dbName) != null && Dict(dbName).SetInfoValue(key, infoValue); }
        public bool SetTermDBInfoValue(string dbName, string key, string infoValue) { return Term(dbName) != null && Term(dbName).SetInfoValue(key, infoValue); }
        public bool CreateDeWayDictDB(string dbName, string deWayDbName) { return Dict(dbName) != null && Dict(dbName).CreateDeWayDB(GlobalEngines.dictEngines.Path + "\\" + deWayDbName); }
        public bool CreateDeWayTermDB(string dbName, string deWayDbName) { return Term(dbName) != null && Term(dbName).CreateDeWayDB(GlobalEngines.termEngines.Path + "\\" + deWayDbName); }
        public bool MakeDictIndex(string dbName) { return Index(Dict(dbName)); }
        public bool MakeTermIndex(string dbName) { return Index(Term(dbName)); }
        public bool CompressDictDB(string dbName) { return Dict(dbName) != null && Dict(dbName).Save(); }
        public bool CompressTermDB(string dbName) { return Term(dbName) != null && Term(dbName).Save(); }

        public Word[] SearchWord(string name, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string dictDBNames, string termDBNames)
        {
            return SearchWords(new string[] { name }, sourceLan, targetLan, isIncludeSystem, isIncludeTerm, dictDBNames, termDBNames);
        }

        public Word[] SearchWords(string[] names, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string dictDBNames, string termDBNames)
        {
            return SearchWordsEx(names, sourceLan, targetLan, isIncludeSystem, isIncludeTerm, "", dictDBNames, termDBNames);
        }

        // NetDictEngine.SearchWord / SearchWords call these
        public Word[] SearchWordEx(string name, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string sysDictDBNames, string dictDBNames, string termDBNames)
        {
            return SearchWordsEx(new string[] { name }, sourceLan, targetLan, isIncludeSystem, isIncludeTerm, sysDictDBNames, dictDBNames, termDBNames);
        }

        public Word[] SearchWordsEx(string[] names, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string sysDictDBNames, string dictDBNames, string termDBNames)
        {
            List<Word> r = Search(GlobalEngines.dictEngines, names, sourceLan, targetLan, dictDBNames);
            if (isIncludeTerm) r.AddRange(Search(GlobalEngines.termEngines, names, sourceLan, targetLan, termDBNames));
            if (isIncludeSystem) r.AddRange(Search(GlobalEngines.sysDictEngines, names, sourceLan, targetLan, sysDictDBNames));
            return r.ToArray();
        }

        public Word[] SearchTerm(string name, int sourceLan, int targetLan, string termDBNames) { return SearchTerms(new string[] { name }, sourceLan, targetLan, termDBNames); }
        public Word[] SearchTerms(string[] names, int sourceLan, int targetLan, string termDBNames) { return Search(GlobalEngines.termEngines, names, sourceLan, targetLan, termDBNames).ToArray(); }

        // the words named in the databases dbNames (";" separated), or in the enabled ones when none is named
        static List<Word> Search<T>(DataEngines.DataEngineList<T> engines, string[] names, int sourceLan, int targetLan, string dbNames) where T : DataEngines.DataEngine
        {
            List<Word> r = new List<Word>();
            if (string.IsNullOrEmpty(dbNames)) dbNames = engines.GetEnableEngineNames();
            foreach (string db in dbNames.Split(';'))
                if (engines.GetEngineByName(db) != null && names != null)
                    foreach (string n in names) r.AddRange(engines.GetEngineByName(db).SearchWord(n, sourceLan, targetLan));
            return r;
        }

        public int AddWord(Word data, string toDBName) { return Dict(toDBName) == null ? -1 : Dict(toDBName).AddWord(data); }
        public int AddTerm(Word data, string toDBName) { return Term(toDBName) == null ? -1 : Term(toDBName).AddWord(data); }
        public bool ModifyWord(Word data, string dbName) { return Dict(dbName) != null && Dict(dbName).ModifyWord(data); }
        public bool ModifyTerm(Word data, string dbName) { return Term(dbName) != null && Term(dbName).ModifyWord(data); }
        public bool DeleteWord(Word data, string dbName) { return Dict(dbName) != null && Dict(dbName).DeleteWord(data); }
        public bool DeleteTerm(Word data, string dbName) { return Term(dbName) != null && Term(dbName).DeleteWord(data); }

        internal static bool Index(DataEngines.DataEngine e)
        {
            if (e == null) return false;
            e.LoadIndex();
            return true;
        }
    }

    public class SentService
    {
        static MemEngine.MemEngine Mem(string dbName) { return GlobalEngines.memEngines.GetEngineByName(dbName); }

        public Sent[] GetMatchSents(string sent, int sourceLan, int targetLan, int similarity, int top, bool isIncludeSystem, string dbNames)
        {
            Sent[] r = GlobalEngines.memEngines.GetMatchSents(sent, sourceLan, targetLan, similarity, top, dbNames);
            return isIncludeSystem ? Join(r, GetSysMatchSents(sent, sourceLan, targetLan, similarity, top)) : r;
        }

        public Sent[] GetIncludeSents(string source, int sourceLan, int targetLan, int top, bool isIncludeSystem, string dbNames)
        {
            Sent[] r = GlobalEngines.memEngines.GetIncludeSents(source, sourceLan, targetLan, top, dbNames);
            return isIncludeSystem ? Join(r, GlobalEngines.sysSentEngines.GetIncludeSents(source, sourceLan, targetLan, top, GlobalEngines.sysSentEngines.GetEnableEngineNames())) : r;
        }

        public Sent[] GetSysMatchSents(string sent, int sourceLan, int targetLan, int similarity, int top)
        {
            return GlobalEngines.sysSentEngines.GetMatchSents(sent, sourceLan, targetLan, similarity, top, GlobalEngines.sysSentEngines.GetEnableEngineNames());
        }

        public Sent[] GetSysIncludeSents(string source, int sourceLan, int targetLan, int top, bool isIncludeSystem)
        {
            return GlobalEngines.sysSentEngines.GetIncludeSents(source, sourceLan, targetLan, top, GlobalEngines.sysSentEngines.GetEnableEngineNames());
        }

        static Sent[] Join(Sent[] a, Sent[] b)
        {
            List<Sent> l = new List<Sent>(a);
            l.AddRange(b);
            return l.ToArray();
        }

        public int AddSent(Sent data, string toDBName) { return GlobalEngines.memEngines.AddySentToEngine(data, toDBName); }
        public bool AddSents(Sent[] data, string toDBName)
        {
            bool ok = true;
            foreach (Sent s in data) ok &= AddSent(s, toDBName) >= 0;
            return ok;
        }
        public bool ModifySent(Sent data, string dbName) { return GlobalEngines.memEngines.ModifySentFromEngine(data, dbName); }
        public bool DeleteSent(Sent data, string dbName) { return GlobalEngines.memEngines.DeleteSentFromEngine(data, dbName); }
        public bool SetMemDBInfoValue(string dbName, string key, string infoValue) { return Mem(dbName) != null && Mem(dbName).SetInfoValue(key, infoValue); }
        public string GetMemDBInfoValue(string dbName, string key) { return Mem(dbName) == null ? "" : Mem(dbName).GetInfoValue(key); }
        public bool IsMemDBExists(string dbName) { return Mem(dbName) != null; }
        public bool CreateDeWayMemDB(string dbName, string deWayDbName) { return Mem(dbName) != null && Mem(dbName).CreateDeWayDB(GlobalEngines.memEngines.Path + "\\" + deWayDbName); }
        public bool MakeMemIndex(string dbName) { return DictService.Index(Mem(dbName)); }
        public bool CompressMemDB(string dbName) { return Mem(dbName) != null && Mem(dbName).Save(); }
        public int AddColSent(Sent data, string toDBName) { return GlobalEngines.colEngines.AddySentToEngine(data, toDBName); }
        public bool ModifyColSent(Sent data, string dbName) { return GlobalEngines.colEngines.ModifySentFromEngine(data, dbName); }
        public bool DeleteColSent(Sent data, string dbName) { return GlobalEngines.colEngines.DeleteSentFromEngine(data, dbName); }
    }
}
