/*
 * Static entry points for the service. Most first check IsAdmin. They then either switch the
 * Global flags that IsServiceReady combines (inited, on, not stopped), or read and write info
 * values and create copies of the dictionary, term and memory databases that GlobalEngines finds
 * by name. The lifecycle is InitService, which loads the engines, then StartService, which
 * requires it. StopService only turns the service off, while FreeService also unloads the engines.
 * The remaining methods are string and file helpers.
 */
using System;
using System.IO;

namespace WelteTia
{
	/// <summary>
	/// 服务程序的状态、数据库信息与字符串、文件小工具。
	/// </summary>
	public class Share
	{
		private static bool IsAdmin(int userId,string checkString)
		{
			// True only when the user id is 0 and the check string equals the fixed literal.
			return userId==0&&checkString=="1234";
		}

		public static bool InitService(int userId,string checkString)
		{
			if(!IsAdmin(userId,checkString)) return false;
			// The inited flag is set only if loading from DataPath and initialising both return
			// without throwing.
			GlobalEngines.LoadDataEngines(Global.DataPath);
			GlobalEngines.InitDataEngines();
			Global.IsServiceInited=true;
			return true;
		}

		public static bool StartService(int userId,string checkString)
		{
			// Fails when InitService has not run or FreeService has cleared the inited flag.
			if(!IsAdmin(userId,checkString)||!Global.IsServiceInited) return false;
			Global.IsServiceOn=true;
			return true;
		}

		public static bool StopService(int userId,string checkString)
		{
			if(!IsAdmin(userId,checkString)) return false;
			Global.IsServiceOn=false;
			return true;
		}

		public static bool FreeService(int userId,string checkString)
		{
			if(!IsAdmin(userId,checkString)) return false;
			// IsServiceOn is cleared before unloading, so IsServiceReady turns false before the
			// engines go away.
			Global.IsServiceOn=false;
			GlobalEngines.UnLoadDataEngines();
			Global.IsServiceInited=false;
			return true;
		}

		public static bool IsServiceReady()
		{
			// All three must hold. The stopped flag is set through SetIsServerStoped,
			// independently of StartService and StopService.
			return Global.IsServiceInited&&Global.IsServiceOn&&!Global.IsServiceStoped;
		}

		public static bool SetIsServerStoped(int userId,bool isStoped,string checkString)
		{
			if(!IsAdmin(userId,checkString)) return false;
			Global.IsServiceStoped=isStoped;
			return true;
		}

		public static bool GetIsServerStoped(int userId,string checkString)
		{
			return Global.IsServiceStoped;
		}

		public static bool SetDictDBInfoValue(int userId,string dbName,string key,string infoValue,string checkString)
		{
			if(!IsAdmin(userId,checkString)) return false;
			DictEngine.DictEngine engine=GlobalEngines.dictEngines.GetEngineByName(dbName);
			// An unknown database name returns false, the same result as a rejected check string.
			if(engine==null) return false;
			return engine.SetInfoValue(key,infoValue);
		}

		public static string GetDictDBInfoValue(int userId,string dbName,string key,string checkString)
		{
			DictEngine.DictEngine engine=GlobalEngines.dictEngines.GetEngineByName(dbName);
			// An unknown database name yields an empty string.
			return engine==null?"":engine.GetInfoValue(key);
		}

		public static bool SetTermDBInfoValue(int userId,string dbName,string key,string infoValue,string checkString)
		{
			if(!IsAdmin(userId,checkString)) return false;
			TermEngine.TermEngine engine=GlobalEngines.termEngines.GetEngineByName(dbName);
			if(engine==null) return false;
			return engine.SetInfoValue(key,infoValue);
		}

		public static string GetTermDBInfoValue(int userId,string dbName,string key,string checkString)
		{
			TermEngine.TermEngine engine=GlobalEngines.termEngines.GetEngineByName(dbName);
			return engine==null?"":engine.GetInfoValue(key);
		}

		public static bool SetMemDBInfoValue(int userId,string dbName,string key,string infoValue,string checkString)
		{
			if(!IsAdmin(userId,checkString)) return false;
			MemEngine.MemEngine engine=GlobalEngines.memEngines.GetEngineByName(dbName);
			if(engine==null) return false;
			return engine.SetInfoValue(key,infoValue);
		}

		public static string GetMemDBInfoValue(int userId,string dbName,string key,string checkString)
		{
			MemEngine.MemEngine engine=GlobalEngines.memEngines.GetEngineByName(dbName);
			return engine==null?"":engine.GetInfoValue(key);
		}

		public static bool CreateDeWayDictDB(int userId,string dbName,string deWayDbName,string checkString)
		{
			if(!IsAdmin(userId,checkString)) return false;
			DictEngine.DictEngine engine=GlobalEngines.dictEngines.GetEngineByName(dbName);
			// The && stops at a null engine. The new path is the engines' Path, a backslash and
			// deWayDbName; for example, C:\Dict and x.db give C:\Dict\x.db.
			return engine!=null&&engine.CreateDeWayDB(GlobalEngines.dictEngines.Path+"\\"+deWayDbName);
		}

		public static bool CreateDeWayTermDB(int userId,string dbName,string deWayDbName,string checkString)
		{
			if(!IsAdmin(userId,checkString)) return false;
			TermEngine.TermEngine engine=GlobalEngines.termEngines.GetEngineByName(dbName);
			return engine!=null&&engine.CreateDeWayDB(GlobalEngines.termEngines.Path+"\\"+deWayDbName);
		}

		public static bool CreateDeWayMemDB(int userId,string dbName,string deWayDbName,string checkString)
		{
			if(!IsAdmin(userId,checkString)) return false;
			MemEngine.MemEngine engine=GlobalEngines.memEngines.GetEngineByName(dbName);
			return engine!=null&&engine.CreateDeWayDB(GlobalEngines.memEngines.Path+"\\"+deWayDbName);
		}

		/// <summary>
		/// 在线机器翻译：由外部翻译网站提供，此处无法连接，返回空串（与连接失败时相同）。
		/// </summary>
		public static string GoogleTrans(string text)
		{
			return "";
		}

		public static string Get1String(string value,char split)
		{
			// Only the first separator counts: "ab=cd" split on '=' gives "ab". A null value, or
			// one without the separator, gives an empty string.
			int i=value==null?-1:value.IndexOf(split);
			return i<0?"":value.Substring(0,i);
		}

		public static string Get2String(string value,char split)
		{
			int i=value==null?-1:value.IndexOf(split);
			// Returns the text after the first separator: "ab=cd=ef" gives "cd=ef".
			return i<0?"":value.Substring(i+1);
		}

		public static bool IsEnglishChar(char AChar)
		{
			// Lowercasing first lets one range test cover both cases; digits and non-ASCII letters
			// give false.
			char c=char.ToLower(AChar);
			return c>='a'&&c<='z';
		}

		public static long GetFileSize(string fileName)
		{
			try
			{
				FileInfo fi=new FileInfo(fileName);
				return fi.Exists?fi.Length:0;
			}
			catch
			{
				// Any failure, such as an invalid path, also gives 0, as a missing file does, so 0
				// cannot tell an empty file from an absent one.
				return 0;
			}
		}

		public static void DeleteFile(string fileName)
		{
			// A missing file is a no-op.
			if(File.Exists(fileName)) File.Delete(fileName);
		}
	}
}
