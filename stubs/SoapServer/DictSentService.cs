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
