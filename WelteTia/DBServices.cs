/*
 * Static query and maintenance helpers over the engine collections kept in GlobalEngines
 * (dictionary, term, translation memory and system dictionary), plus direct SQL access through
 * DBUtil. The listing methods read a collection's ';'-separated enabled-name string, split it and
 * drop empty parts, look up each name, and copy the engine's properties into model.Database
 * records. The restart methods check Global.IsServiceInited and a fixed identity. They then
 * destroy and re-initialize one collection from its folder under Global.DataPath, reconfigure its
 * engines for an external database when configured, and call the matching GlobalEngines.Init
 * method. The remaining helpers turn directory listings and DataSet rows into strings.
 */
using System;
using System.Data;
using org.quanora.db;

namespace WelteTia
{
	/// <summary>
	/// Service 操作静态类
	/// 提供词典、术语、翻译记忆数据库的查询，引擎的重新启动，以及简单的SQL查询方法
	/// </summary>
	public class DBServices
	{

		/// <summary>
		/// 获取所有开启的词典数据库
		/// </summary>
		/// <returns>所有开启的词典数据库（已经加载）</returns>
		public static model.Database[] GetAllEnabledDictDatabase(int sourceLan,int targetLan,bool isIncludeExInfo)
		{
			// An empty array is returned when the collection is null or has no enabled names, so
			// callers never receive null from this method.
			model.Database[] result=new model.Database[0];
			if(GlobalEngines.dictEngines==null) return result;
			string enabledEngineNames=GlobalEngines.dictEngines.GetEnableEngineNames(sourceLan,targetLan);

			// RemoveEmptyEntries drops blank parts: "a;;b;" gives ["a","b"], and an empty string
			// gives no names at all.
			string[] enableEngineNameArr=enabledEngineNames.Split(new char[]{';'},StringSplitOptions.RemoveEmptyEntries);
			if(enableEngineNameArr.Length<1) return result;
			// The array is sized to the name count. When a name does not resolve to an engine, its
			// slot stays null, so the result can contain null entries.
			result=new model.Database[enableEngineNameArr.Length];
			DictEngine.DictEngine engine=null;
			for(int i=0;i<enableEngineNameArr.Length;i++)
			{
				engine=(DictEngine.DictEngine)GlobalEngines.dictEngines.GetEngineByName(enableEngineNameArr[i]);
				if(engine!=null)
				{
					model.Database obj=new model.Database();
					obj.name=engine.Name;
					obj.Description=engine.Description;
					obj.SourceLanguage=engine.SourceLanguage;
					obj.TargetLanguage=engine.TargetLanguage;
					// Dictionary, term and memory databases are tagged 1. System dictionaries are
					// tagged 0 in GetAllEnabledSysDictDatabase.
					obj.types=1;
					obj.remark=engine.GetInfoValue("remark");
					// Without extra info, creator and creation date are set to "" rather than left
					// unassigned.
					if(isIncludeExInfo)
					{
						obj.createUser=engine.GetInfoValue("CreateUser");
						obj.createDate=engine.GetInfoValue("CreateDate");
					}
					else
					{
						obj.createUser="";
						obj.createDate="";
					}
					result[i]=obj;
				}
			}
			return result;
		}


		/// <summary>
		/// 获取所有开启的词典数据库
		/// </summary>
		/// <returns>所有开启的词典数据库（已经加载）</returns>
		public static model.Database[] GetAllEnabledDictDatabase(bool isIncludeExInfo)
		{
			model.Database[] result=new model.Database[0];
			if(GlobalEngines.dictEngines==null) return result;
			// Same as the language-filtered overload above, but with no language filter: every
			// enabled dictionary engine is listed.
			string enabledEngineNames=GlobalEngines.dictEngines.GetEnableEngineNames();

			string[] enableEngineNameArr=enabledEngineNames.Split(new char[]{';'},StringSplitOptions.RemoveEmptyEntries);
			if(enableEngineNameArr.Length<1) return result;
			result=new model.Database[enableEngineNameArr.Length];
			DictEngine.DictEngine engine=null;
			for(int i=0;i<enableEngineNameArr.Length;i++)
			{
				engine=(DictEngine.DictEngine)GlobalEngines.dictEngines.GetEngineByName(enableEngineNameArr[i]);
				if(engine!=null)
				{
					model.Database obj=new model.Database();
					obj.name=engine.Name;
					obj.Description=engine.Description;
					obj.SourceLanguage=engine.SourceLanguage;
					obj.TargetLanguage=engine.TargetLanguage;
					obj.types=1;
					obj.remark=engine.GetInfoValue("remark");
					if(isIncludeExInfo)
					{
						obj.createUser=engine.GetInfoValue("CreateUser");
						obj.createDate=engine.GetInfoValue("CreateDate");
					}
					else
					{
						obj.createUser="";
						obj.createDate="";
					}
					result[i]=obj;
				}
			}
			return result;
		}

		/// <summary>
		/// 获取预加载的词典数据库名
		/// </summary>
		/// <returns>字符串，各引擎的名字用';'分开，如果有错误或结果为空，返回""（表示没有加载的引擎）</returns>
		public static string GetAllPreLoadedPossibleDictDatabaseNames()
		{
			string result="";
			// Requires Global.IsAppInited rather than the service flag. It lists files on disk,
			// not loaded engines, so the result can name databases that are not loaded.
			if(!Global.IsAppInited) return result;
			string engineDataPath=System.IO.Path.Combine(Global.DataPath,"dict");
			// Returned names keep their extension, for example "a.did".
			string[] preSavedEngineNames=GetDirectoryFiles(engineDataPath,"did");
			result=StringArrToString(preSavedEngineNames,";");
			return result;
		}

		/// <summary>
		/// 获取所有已经加载的词典数据库名
		/// </summary>
		/// <returns>用';'分隔的词典数据库名;或""（没有词典数据库加载）</returns>
		public static string GetAllLoadedDictDatabaseNames()
		{
			string result="";
			if(GlobalEngines.dictEngines==null) return result;
			// Lists every loaded engine, enabled or not, unlike the GetAllEnabled methods.
			string[] names=GlobalEngines.dictEngines.GetAllEngineNames();
			result=StringArrToString(names,";");
			return result;
		}

		/// <summary>
		/// 重新启动词典引擎
		/// </summary>
		/// <param name="userId">ID为0的能执行此操作</param>
		/// <param name="checkString">字符串"1234"时能执行此操作</param>
		/// <returns>true:成功；false失败</returns>
		public static bool ReStartDictEngines(int userId,string checkString)
		{
			bool result=false;
			// Nothing is touched and false is returned until the service is inited.
			if(!Global.IsServiceInited) return result;
			// Only user 0 with this exact check string proceeds. Any other identity returns false.
			if(userId==0&&checkString=="1234")
			{
				if(GlobalEngines.dictEngines!=null)
				{
					try
					{
						// The collection is destroyed before it is rebuilt from the "dict" folder.
						// Any exception from here on is swallowed and yields false, possibly after
						// Destroy has already run.
						GlobalEngines.dictEngines.Destroy();
						string pDataPath=Global.DataPath;
						if(Global.IsDictDataSaveToOutDB==false)
						{
							// The second Init argument is true when data is kept locally. In the
							// external-database branch it is false, and each engine is configured
							// and has its index loaded below.
							GlobalEngines.dictEngines.Init(pDataPath+"\\dict",true);
						}
						else
						{
							GlobalEngines.dictEngines.Init(pDataPath+"\\dict",false);
							//对于带外数据的，重新设定
							int engineCount=0;
							string OutDataDBPoolName="DictDBSource";
							// The database type for the "DictDBSource" pool is looked up once and
							// applied to every engine.
							string OutDataDBType=DBUtil.getDBType(OutDataDBPoolName);
							engineCount=GlobalEngines.dictEngines.GetEnginesCount();
							for(int i=0;i<engineCount;i++)
							{
								DictEngine.DictEngine engine=GlobalEngines.dictEngines.GetEngineByIndex(i);
								if(engine!=null)
								{
									engine.IsDataSaveWithOut=Global.IsDictDataSaveToOutDB;
									engine.OutDataDBPoolName=OutDataDBPoolName;
									engine.OutDataDBType=OutDataDBType;
									// A failing LoadIndex is ignored for that engine only. The
									// loop continues, and the method can still return true.
									try
									{
										engine.LoadIndex();
									}
									catch
									{
									}
								}
							}
						}
						// Runs after every engine is configured, so the global setup sees the
						// reloaded collection.
						GlobalEngines.InitDictEngines();
						result=true;
					}
					catch
					{
					}
				}
			}
			return result;
		}

		/// <summary>
		/// 获取所有开启的术语数据库
		/// </summary>
		/// <returns>所有开启的术语数据库（已经加载）</returns>
		public static model.Database[] GetAllEnabledTermDatabase(int sourceLan,int targetLan,bool isIncludeExInfo)
		{
			model.Database[] result=new model.Database[0];
			if(GlobalEngines.termEngines==null) return result;
			// The source and target language codes are passed to the collection to restrict which
			// enabled names come back. The record building below matches the dictionary version.
			string enabledEngineNames=GlobalEngines.termEngines.GetEnableEngineNames(sourceLan,targetLan);

			string[] enableEngineNameArr=enabledEngineNames.Split(new char[]{';'},StringSplitOptions.RemoveEmptyEntries);
			if(enableEngineNameArr.Length<1) return result;
			result=new model.Database[enableEngineNameArr.Length];
			TermEngine.TermEngine engine=null;
			for(int i=0;i<enableEngineNameArr.Length;i++)
			{
				engine=(TermEngine.TermEngine)GlobalEngines.termEngines.GetEngineByName(enableEngineNameArr[i]);
				if(engine!=null)
				{
					model.Database obj=new model.Database();
					obj.name=engine.Name;
					obj.Description=engine.Description;
					obj.SourceLanguage=engine.SourceLanguage;
					obj.TargetLanguage=engine.TargetLanguage;
					obj.types=1;
					obj.remark=engine.GetInfoValue("remark");
					if(isIncludeExInfo)
					{
						obj.createUser=engine.GetInfoValue("CreateUser");
						obj.createDate=engine.GetInfoValue("CreateDate");
					}
					else
					{
						obj.createUser="";
						obj.createDate="";
					}
					result[i]=obj;
				}
			}
			return result;
		}


		/// <summary>
		/// 获取所有开启的术语数据库
		/// </summary>
		/// <returns>所有开启的术语数据库（已经加载）</returns>
		public static model.Database[] GetAllEnabledTermDatabase(bool isIncludeExInfo)
		{
			model.Database[] result=new model.Database[0];
			if(GlobalEngines.termEngines==null) return result;
			// Term counterpart of the unfiltered dictionary listing. Missing engines leave null
			// slots.
			string enabledEngineNames=GlobalEngines.termEngines.GetEnableEngineNames();

			string[] enableEngineNameArr=enabledEngineNames.Split(new char[]{';'},StringSplitOptions.RemoveEmptyEntries);
			if(enableEngineNameArr.Length<1) return result;
			result=new model.Database[enableEngineNameArr.Length];
			TermEngine.TermEngine engine=null;
			for(int i=0;i<enableEngineNameArr.Length;i++)
			{
				engine=(TermEngine.TermEngine)GlobalEngines.termEngines.GetEngineByName(enableEngineNameArr[i]);
				if(engine!=null)
				{
					model.Database obj=new model.Database();
					obj.name=engine.Name;
					obj.Description=engine.Description;
					obj.SourceLanguage=engine.SourceLanguage;
					obj.TargetLanguage=engine.TargetLanguage;
					obj.types=1;
					obj.remark=engine.GetInfoValue("remark");
					if(isIncludeExInfo)
					{
						obj.createUser=engine.GetInfoValue("CreateUser");
						obj.createDate=engine.GetInfoValue("CreateDate");
					}
					else
					{
						obj.createUser="";
						obj.createDate="";
					}
					result[i]=obj;
				}
			}
			return result;
		}

		/// <summary>
		/// 能获取所有开启的词典数据库的数量
		/// </summary>
		/// <returns>一个整数</returns>
		public static int GetAllEnabledDictDatabaseCount()
		{
			int result=0;
			if(GlobalEngines.dictEngines==null) return result;
			string enabledEngineNames=GlobalEngines.dictEngines.GetEnableEngineNames();

			// Counts non-empty names without resolving them to engines. It can therefore exceed
			// the number of non-null entries that GetAllEnabledDictDatabase returns.
			string[] enableEngineNameArr=enabledEngineNames.Split(new char[]{';'},StringSplitOptions.RemoveEmptyEntries);
			result=enableEngineNameArr.Length;
			return result;
		}

		/// <summary>
		/// 能获取所有开启的术语数据库的数量
		/// </summary>
		/// <returns>一个整数</returns>
		public static int GetAllEnabledTermDatabaseCount()
		{
			int result=0;
			if(GlobalEngines.termEngines==null) return result;
			// Term counterpart of the dictionary count, with the same rule for unresolved names.
			string enabledEngineNames=GlobalEngines.termEngines.GetEnableEngineNames();

			string[] enableEngineNameArr=enabledEngineNames.Split(new char[]{';'},StringSplitOptions.RemoveEmptyEntries);
			result=enableEngineNameArr.Length;
			return result;
		}

		/// <summary>
		/// 能获取所有开启的翻译记忆数据库的数量
		/// </summary>
		/// <returns>一个整数</returns>
		public static int GetAllEnabledMemDatabaseCount()
		{
			int result=0;
			if(GlobalEngines.memEngines==null) return result;
			// Memory counterpart of the dictionary count.
			string enabledEngineNames=GlobalEngines.memEngines.GetEnableEngineNames();

			string[] enableEngineNameArr=enabledEngineNames.Split(new char[]{';'},StringSplitOptions.RemoveEmptyEntries);
			result=enableEngineNameArr.Length;
			return result;
		}

		/// <summary>
		/// 获取按页划分的词典数据库
		/// </summary>
		/// <param name="pageSize">页面大小（记录数）</param>
		/// <param name="pageIndex">页面索引（j基为1）</param>
		/// <returns>按指定页划分词典数据库</returns>
		public static model.Database[] GetPageDictDatabases(int pageSize,int pageIndex)
		{
			model.Database[] result=new model.Database[0];
			if(GlobalEngines.dictEngines==null) return result;
			string enabledEngineNames=GlobalEngines.dictEngines.GetEnableEngineNames();

			string[] enableEngineNameArr=enabledEngineNames.Split(new char[]{';'},StringSplitOptions.RemoveEmptyEntries);
			if(enableEngineNameArr.Length<1) return result;
			// A page size or page index below 1 yields an empty array.
			if(pageSize<1) return result;
			if(pageIndex<1) return result;
			int startIndex=0,endIndex=0;
			// Pages start at 1. With 25 names, size 10 and index 3: start is 20, end is min(30,25)
			// = 25, so the page holds 5 records.
			startIndex=pageSize*(pageIndex-1);
			endIndex=pageSize*pageIndex;
			endIndex=Math.Min(endIndex,enableEngineNameArr.Length);
			result=new model.Database[endIndex-startIndex];
			DictEngine.DictEngine engine=null;
			for(int i=0;i<result.Length;i++)
			{
				// Names are read from startIndex onward. Pages always include creator and creation
				// date, unlike the listing methods that take a flag.
				engine=(DictEngine.DictEngine)GlobalEngines.dictEngines.GetEngineByName(enableEngineNameArr[startIndex+i]);
				if(engine!=null)
				{
					model.Database obj=new model.Database();
					obj.name=engine.Name;
					obj.Description=engine.Description;
					obj.SourceLanguage=engine.SourceLanguage;
					obj.TargetLanguage=engine.TargetLanguage;
					obj.types=1;
					obj.remark=engine.GetInfoValue("remark");
					obj.createUser=engine.GetInfoValue("CreateUser");
					obj.createDate=engine.GetInfoValue("CreateDate");
					result[i]=obj;
				}
			}
			return result;
		}

		/// <summary>
		/// 获取按页划分的术语数据库
		/// </summary>
		/// <param name="pageSize">页面大小（记录数）</param>
		/// <param name="pageIndex">页面索引（j基为1）</param>
		/// <returns>按指定页划分术语数据库</returns>
		public static model.Database[] GetPageTermDatabases(int pageSize,int pageIndex)
		{
			model.Database[] result=new model.Database[0];
			if(GlobalEngines.termEngines==null) return result;
			string enabledEngineNames=GlobalEngines.termEngines.GetEnableEngineNames();

			string[] enableEngineNameArr=enabledEngineNames.Split(new char[]{';'},StringSplitOptions.RemoveEmptyEntries);
			if(enableEngineNameArr.Length<1) return result;
			if(pageSize<1) return result;
			if(pageIndex<1) return result;
			int startIndex=0,endIndex=0;
			startIndex=pageSize*(pageIndex-1);
			endIndex=pageSize*pageIndex;
			endIndex=Math.Min(endIndex,enableEngineNameArr.Length);
			result=new model.Database[endIndex-startIndex];
			TermEngine.TermEngine engine=null;
			for(int i=0;i<result.Length;i++)
			{
				// Same paging as the dictionary version, applied to term engines.
				engine=(TermEngine.TermEngine)GlobalEngines.termEngines.GetEngineByName(enableEngineNameArr[startIndex+i]);
				if(engine!=null)
				{
					model.Database obj=new model.Database();
					obj.name=engine.Name;
					obj.Description=engine.Description;
					obj.SourceLanguage=engine.SourceLanguage;
					obj.TargetLanguage=engine.TargetLanguage;
					obj.types=1;
					obj.remark=engine.GetInfoValue("remark");
					obj.createUser=engine.GetInfoValue("CreateUser");
					obj.createDate=engine.GetInfoValue("CreateDate");
					result[i]=obj;
				}
			}
			return result;
		}

		/// <summary>
		/// 获取按页划分的翻译记忆数据库
		/// </summary>
		/// <param name="pageSize">页面大小（记录数）</param>
		/// <param name="pageIndex">页面索引（j基为1）</param>
		/// <returns>按指定页划分翻译记忆数据库</returns>
		public static model.Database[] GetPageMemDatabases(int pageSize,int pageIndex)
		{
			model.Database[] result=new model.Database[0];
			if(GlobalEngines.memEngines==null) return result;
			string enabledEngineNames=GlobalEngines.memEngines.GetEnableEngineNames();

			string[] enableEngineNameArr=enabledEngineNames.Split(new char[]{';'},StringSplitOptions.RemoveEmptyEntries);
			if(enableEngineNameArr.Length<1) return result;
			if(pageSize<1) return result;
			if(pageIndex<1) return result;
			int startIndex=0,endIndex=0;
			startIndex=pageSize*(pageIndex-1);
			endIndex=pageSize*pageIndex;
			endIndex=Math.Min(endIndex,enableEngineNameArr.Length);
			result=new model.Database[endIndex-startIndex];
			MemEngine.MemEngine engine=null;
			for(int i=0;i<result.Length;i++)
			{
				// Same paging as the dictionary version, applied to memory engines.
				engine=(MemEngine.MemEngine)GlobalEngines.memEngines.GetEngineByName(enableEngineNameArr[startIndex+i]);
				if(engine!=null)
				{
					model.Database obj=new model.Database();
					obj.name=engine.Name;
					obj.Description=engine.Description;
					obj.SourceLanguage=engine.SourceLanguage;
					obj.TargetLanguage=engine.TargetLanguage;
					obj.types=1;
					obj.remark=engine.GetInfoValue("remark");
					obj.createUser=engine.GetInfoValue("CreateUser");
					obj.createDate=engine.GetInfoValue("CreateDate");
					result[i]=obj;
				}
			}
			return result;
		}

		/// <summary>
		/// 获取预加载的术语数据库名
		/// </summary>
		/// <returns>字符串，各引擎的名字用';'分开，如果有错误或结果为空，返回""（表示没有加载的引擎）</returns>
		public static string GetAllPreLoadedPossibleTermDatabaseNames()
		{
			string result="";
			if(!Global.IsAppInited) return result;
			string engineDataPath=System.IO.Path.Combine(Global.DataPath,"term");
			// Term databases are the files ending in "tmd" under the "term" folder.
			string[] preSavedEngineNames=GetDirectoryFiles(engineDataPath,"tmd");
			result=StringArrToString(preSavedEngineNames,";");;
			return result;
		}

		/// <summary>
		/// 获取所有已经加载的术语数据库名
		/// </summary>
		/// <returns>用';'分隔的术语数据库名;或""（没有术语数据库加载）</returns>
		public static string GetAllLoadedTermDatabaseNames()
		{
			string result="";
			if(GlobalEngines.termEngines==null) return result;
			// Lists every loaded term engine, enabled or not.
			string[] names=GlobalEngines.termEngines.GetAllEngineNames();
			result=StringArrToString(names,";");
			return result;
		}

		/// <summary>
		/// 重新启动术语引擎
		/// </summary>
		/// <param name="userId">ID为0的能执行此操作</param>
		/// <param name="checkString">字符串"1234"时能执行此操作</param>
		/// <returns>true:成功；false失败</returns>
		public static bool ReStartTermEngines(int userId,string checkString)
		{
			bool result=false;
			// The term restart follows the same gate and sequence as ReStartDictEngines.
			if(!Global.IsServiceInited) return result;
			if(userId==0&&checkString=="1234")
			{
				if(GlobalEngines.termEngines!=null)
				{
					try
					{
						GlobalEngines.termEngines.Destroy();
						string pDataPath=Global.DataPath;
						if(Global.IsTermDataSaveToOutDB==false)
						{
							GlobalEngines.termEngines.Init(pDataPath+"\\term",true);
						}
						else
						{
							// Uses the "term" folder and the "TermDBSource" pool.
							GlobalEngines.termEngines.Init(pDataPath+"\\term",false);
							//对于带外数据的，重新设定
							int engineCount=0;
							string OutDataDBPoolName="TermDBSource";
							string OutDataDBType=DBUtil.getDBType(OutDataDBPoolName);
							engineCount=GlobalEngines.termEngines.GetEnginesCount();
							for(int i=0;i<engineCount;i++)
							{
								TermEngine.TermEngine engine=GlobalEngines.termEngines.GetEngineByIndex(i);
								if(engine!=null)
								{
									engine.IsDataSaveWithOut=Global.IsTermDataSaveToOutDB;
									engine.OutDataDBPoolName=OutDataDBPoolName;
									engine.OutDataDBType=OutDataDBType;
									try
									{
										engine.LoadIndex();
									}
									catch
									{
									}
								}
							}
						}
						// true is returned even when some engines failed LoadIndex above.
						GlobalEngines.InitTermEngines();
						result=true;
					}
					catch
					{
					}
				}
			}
			return result;
		}

		/// <summary>
		/// 获取所有开启的翻译记忆数据库
		/// </summary>
		/// <returns>所有开启的翻译记忆数据库（已经加载）</returns>
		public static model.Database[] GetAllEnabledMemDatabase(int sourceLan,int targetLan,bool isIncludeExInfo)
		{
			model.Database[] result=new model.Database[0];
			if(GlobalEngines.memEngines==null) return result;
			// Memory counterpart of the language-filtered dictionary listing.
			string enabledEngineNames=GlobalEngines.memEngines.GetEnableEngineNames(sourceLan,targetLan);

			string[] enableEngineNameArr=enabledEngineNames.Split(new char[]{';'},StringSplitOptions.RemoveEmptyEntries);
			if(enableEngineNameArr.Length<1) return result;
			result=new model.Database[enableEngineNameArr.Length];
			MemEngine.MemEngine engine=null;
			for(int i=0;i<enableEngineNameArr.Length;i++)
			{
				engine=(MemEngine.MemEngine)GlobalEngines.memEngines.GetEngineByName(enableEngineNameArr[i]);
				if(engine!=null)
				{
					model.Database obj=new model.Database();
					obj.name=engine.Name;
					obj.Description=engine.Description;
					obj.SourceLanguage=engine.SourceLanguage;
					obj.TargetLanguage=engine.TargetLanguage;
					obj.types=1;
					obj.remark=engine.GetInfoValue("remark");
					if(isIncludeExInfo)
					{
						obj.createUser=engine.GetInfoValue("CreateUser");
						obj.createDate=engine.GetInfoValue("CreateDate");
					}
					else
					{
						obj.createUser="";
						obj.createDate="";
					}
					result[i]=obj;
				}
			}
			return result;
		}

		/// <summary>
		/// 获取所有开启的翻译记忆数据库
		/// </summary>
		/// <returns>所有开启的翻译记忆数据库（已经加载）</returns>
		public static model.Database[] GetAllEnabledMemDatabase(bool isIncludeExInfo)
		{
			model.Database[] result=new model.Database[0];
			if(GlobalEngines.memEngines==null) return result;
			// Memory counterpart of the unfiltered listing. Unresolved names leave null slots.
			string enabledEngineNames=GlobalEngines.memEngines.GetEnableEngineNames();

			string[] enableEngineNameArr=enabledEngineNames.Split(new char[]{';'},StringSplitOptions.RemoveEmptyEntries);
			if(enableEngineNameArr.Length<1) return result;
			result=new model.Database[enableEngineNameArr.Length];
			MemEngine.MemEngine engine=null;
			for(int i=0;i<enableEngineNameArr.Length;i++)
			{
				engine=(MemEngine.MemEngine)GlobalEngines.memEngines.GetEngineByName(enableEngineNameArr[i]);
				if(engine!=null)
				{
					model.Database obj=new model.Database();
					obj.name=engine.Name;
					obj.Description=engine.Description;
					obj.SourceLanguage=engine.SourceLanguage;
					obj.TargetLanguage=engine.TargetLanguage;
					obj.types=1;
					obj.remark=engine.GetInfoValue("remark");
					if(isIncludeExInfo)
					{
						obj.createUser=engine.GetInfoValue("CreateUser");
						obj.createDate=engine.GetInfoValue("CreateDate");
					}
					else
					{
						obj.createUser="";
						obj.createDate="";
					}
					result[i]=obj;
				}
			}
			return result;
		}

		/// <summary>
		/// 获取预加载的翻译记忆数据库名
		/// </summary>
		/// <returns>字符串，各引擎的名字用';'分开，如果有错误或结果为空，返回""（表示没有加载的引擎）</returns>
		public static string GetAllPreLoadedPossibleMemDatabaseNames()
		{
			string result="";
			if(!Global.IsAppInited) return result;
			string engineDataPath=System.IO.Path.Combine(Global.DataPath,"mem");
			// Memory databases use "mem" both as the folder name and as the file extension.
			string[] preSavedEngineNames=GetDirectoryFiles(engineDataPath,"mem");
			result=StringArrToString(preSavedEngineNames,";");
			return result;
		}

		/// <summary>
		/// 获取所有已经加载的翻译记忆数据库名
		/// </summary>
		/// <returns>用';'分隔的翻译记忆数据库名;或""（没有翻译记忆数据库加载）</returns>
		public static string GetAllLoadedMemDatabaseNames()
		{
			string result="";
			if(GlobalEngines.memEngines==null) return result;
			// Lists every loaded memory engine, enabled or not.
			string[] names=GlobalEngines.memEngines.GetAllEngineNames();
			result=StringArrToString(names,";");
			return result;
		}

		/// <summary>
		/// 重新启动翻译记忆引擎
		/// </summary>
		/// <param name="userId">ID为0的能执行此操作</param>
		/// <param name="checkString">字符串"1234"时能执行此操作</param>
		/// <returns>true:成功；false失败</returns>
		public static bool ReStartMemEngines(int userId,string checkString)
		{
			bool result=false;
			// The memory restart follows the same gate and sequence as the dictionary restart.
			if(!Global.IsServiceInited) return result;
			if(userId==0&&checkString=="1234")
			{
				if(GlobalEngines.memEngines!=null)
				{
					try
					{
						GlobalEngines.memEngines.Destroy();
						string pDataPath=Global.DataPath;
						if(Global.IsMemDataSaveToOutDB==false)
						{
							// Unlike the other restarts, memory Init also receives
							// Global.LanguageInfoList, and its path is built with Path.Combine.
							GlobalEngines.memEngines.Init(Global.LanguageInfoList,System.IO.Path.Combine(pDataPath,"mem"),true);
						}
						else
						{
							GlobalEngines.memEngines.Init(Global.LanguageInfoList,System.IO.Path.Combine(pDataPath,"mem"),false);
							//对于带外数据的，重新设定
							int engineCount=0;
							// Uses the "MemDBSource" pool for the external-database configuration.
							string OutDataDBPoolName="MemDBSource";
							string OutDataDBType=DBUtil.getDBType(OutDataDBPoolName);
							engineCount=GlobalEngines.memEngines.GetEnginesCount();
							for(int i=0;i<engineCount;i++)
							{
								MemEngine.MemEngine engine=GlobalEngines.memEngines.GetEngineByIndex(i);
								if(engine!=null)
								{
									engine.IsDataSaveWithOut=Global.IsMemDataSaveToOutDB;
									engine.OutDataDBPoolName=OutDataDBPoolName;
									engine.OutDataDBType=OutDataDBType;
									try
									{
										engine.LoadIndex();
									}
									catch
									{
									}
								}
							}
						}
						// The memory collection's global setup runs after all engines are
						// reloaded.
						GlobalEngines.InitMemEngines();
						result=true;
					}
					catch
					{
					}
				}
			}
			return result;
		}


		/// <summary>
		/// 获取所有开启的系统词典
		/// </summary>
		/// <returns>所有开启的系统数据库（已经加载）</returns>
		public static model.Database[] GetAllEnabledSysDictDatabase()
		{
			model.Database[] result=new model.Database[0];
			if(GlobalEngines.sysDictEngines==null) return result;
			// System dictionaries are listed without a language filter and without the creator
			// fields.
			string enabledEngineNames=GlobalEngines.sysDictEngines.GetEnableEngineNames();

			string[] enableEngineNameArr=enabledEngineNames.Split(new char[]{';'},StringSplitOptions.RemoveEmptyEntries);
			if(enableEngineNameArr.Length<1) return result;
			result=new model.Database[enableEngineNameArr.Length];
			SysDictEngine.SysDictEngine engine=null;
			for(int i=0;i<enableEngineNameArr.Length;i++)
			{
				engine=(SysDictEngine.SysDictEngine)GlobalEngines.sysDictEngines.GetEngineByName(enableEngineNameArr[i]);
				if(engine!=null)
				{
					model.Database obj=new model.Database();
					obj.name=engine.Name;
					obj.Description=engine.Description;
					obj.SourceLanguage=engine.SourceLanguage;
					obj.TargetLanguage=engine.TargetLanguage;
					// Tagged 0, which separates system dictionaries from the other database kinds
					// (tagged 1). The engine's nickname goes into exString.
					obj.types=0;
					obj.exString=engine.NickName;
					obj.remark=engine.GetInfoValueByName("remark");
					try
                    {
						// A missing or non-numeric "Count" value leaves exInt unset instead of
						// failing the whole listing.
						obj.exInt=int.Parse(engine.GetInfoValueByName("Count").Trim());
					}
					catch
					{
					}
					result[i]=obj;
				}
			}
			return result;
		}

		/// <summary>
		/// 获取目录下的所有文件名，不含目录部分
		/// </summary>
		/// <param name="path">目录路径，不包括结尾的路径分隔符号</param>
		/// <param name="fileExtName">扩展名(不包括小数点)</param>
		/// <returns>文件名数组</returns>
		public static string[] GetDirectoryFiles(string path,string fileExtName)
		{
			string[] result=new string[0];
			// A null or empty path, or a directory that does not exist, yields an empty array
			// rather than an exception.
			if(path==null) return result;
			if(path.Length<1) return result;
			//去掉路径后面的反斜杠
			if(path.EndsWith("\\")) path=path.Substring(0,path.Length-1);
			if(!System.IO.Directory.Exists(path)) return result;

			// With extension "did" the search pattern is "*.did". The extension is passed without
			// its dot.
			string myPattern="*."+fileExtName;

			string[] arrListResult=System.IO.Directory.GetFiles(path,myPattern);
			if(arrListResult.Length==0) return result;
			// The array returned by GetFiles is rewritten in place, so the full paths are replaced
			// by bare names.
			for(int i=0;i<arrListResult.Length;i++)
			{
				string fileName=arrListResult[i];
				fileName=GetFileNameFromWholeName(fileName);
				arrListResult[i]=fileName;
			}
			return arrListResult;
		}

		/// <summary>
		/// 从文件的全称路径中获取无目录的文件名
		/// </summary>
		/// <param name="name">C:\\WINNT\System32\\Test.txt</param>
		/// <returns>Test.txt</returns>
		public static string GetFileNameFromWholeName(string name)
		{
			string result=name;
			if(name==null) return "";
			// Splits on the platform's directory separator.
			int index=name.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
			// A name with no separator, or with one only at position 0, is returned unchanged.
			if(index<=0) return name;
			// Example: with separator '\\', "C:\\data\\dict\\a.did" becomes "a.did".
			result=name.Substring(index+1);
			return result;
		}
		
		/// <summary>
		/// 把字符串数组转换成以指定分割字符的一个字符串
		/// </summary>
		/// <param name="arr">字符串数组</param>
		/// <param name="split">分割字符</param>
		/// <returns>如果数组长度为0，返回"",如果数组只有一个字符，返回其本身</returns>
		public static string StringArrToString(string[] arr,string split)
		{
			string result="";
			if(arr.Length<0) return result;
			// A null separator yields "". A null array throws when its Length is read.
			if(split==null) return result;
			// The separator goes only between items: ["a","b","c"] with ";" gives "a;b;c", ["a"]
			// gives "a", and an empty array gives "".
			for(int i=0;i<arr.Length;i++)
			{
				if(i<arr.Length-1)
				{
					result=result+arr[i]+split;
				}
				else
				{
					result=result+arr[i];
				}
			}
			return result;
		}

        /// <summary>
		/// 返回数据库的类型
		/// </summary>
		/// <param name="dbSourceName">数据链接的别名</param>
		/// <returns>String型，返回原列：MySQL,Access。如果没有找到或者有错误，返回空串""</returns>
		public static string GetDBType(string dbSourceName)
		{
			string result="";
			try
			{
				// Any exception from DBUtil is turned into "".
				result=DBUtil.getDBType(dbSourceName);
			}
			catch
			{
			}
			return result;
		}
		
		/// <summary>
		/// 获取某一总挂实体的实体编号的开始字符串，无总挂实体返回""
		/// </summary>
		/// <param name="entityName">实体名</param>
		/// <returns>string型</returns>
		public static string getEntityIdStart(string entityName)
		{
			string result="";
			try
			{
				// Any exception from ComService is turned into "".
				result=org.quanora.comservice.ComService.getEntityIdStart(entityName);
			}
			catch
			{}
			return result;
		}
        /// <summary>
        /// 查找SQL语句结果,返回第一条记录，如果没有有效值，返回"":
        /// 查询语句所需的Connection名通常是"AppMain",但有些特别，其他的DSN名要到LrCatServer.ini中查看
        /// </summary>
        /// <param name="sql">sql字符串</param>
        /// <param name="dbSourceName">数据链接的别名</param>
        /// <returns>String型,有任何错误都返回""</returns>
        public static string findForString(string sql,string dbSourceName)
        {
            string result="";
            try
            {
                // Only the first row's joined text is kept. No rows, or any failure, gives "".
                string[] strs=findForStrings(sql,dbSourceName);
                if(strs.Length>0)
                {
                    result=strs[0];
                }
            }
            catch
            {
            }
            return result;
        }
        /// <summary>
        /// 查找SQL语句结果:,可以将找到的结果放在一个string[]中返回，即遍历每条记录，把每条记录的各字段通过逗号连接起来
        /// 查询语句所需的Connection名通常是"AppMain",但有些特别，其他的DSN名要到LrCatServer.ini中查看
        /// </summary>
        /// <param name="sql">sql字符串</param>
        /// <param name="dbSourceName">数据链接的别名</param>
        /// <returns>String[]型,有任何错误都返回new string[0]</returns>
        public static string[] findForStrings(string sql,string dbSourceName)
        {
            // Empty or null inputs return before any connection is requested.
            if(sql==null) return new string[0];
            if(sql.Length<1) return new string[0];
            if(dbSourceName==null) return new string[0];
            if(dbSourceName.Length<1) return new string[0];
            string connName=dbSourceName;
            // The connection is obtained outside the try. The finally block below frees the
            // DataSet and closes the connection whether or not the query succeeds.
            IDbConnection connDB=DBUtil.getConnection(connName);
			DataSet ds=null;
			string[] result=new string[0];
            try
            {
                // A failing query or conversion is swallowed and leaves the empty result.
                ds=DBUtil.getDataSet(connDB,sql);
                result=DataSetToStrings(ds);
            }
            catch
            {
            }
            finally
			{
				DBUtil.freeData(ds);
				DBUtil.closeConnection(connDB);
			}
			return result;
        }
		/// <summary>
        /// 将DataSet对象转换成String数组
        /// </summary>
        /// <param name="ds">系统数据集对象，包括表名，字段名和一条或多条记录</param>
        /// <returns>String[]类型,每条记录一个字符串，转换出错的记录为null;没有一个值的话返回new string[0]</returns>
        private static string[] DataSetToStrings(DataSet ds)
		{
			if(ds==null) return new string[0];
			// The count comes from DBUtil, while the rows are read from the first table of the
			// DataSet.
			int recordCount=DBUtil.getDataSetRecordCount(ds);
			string[] result=new string[recordCount];
			for(int i=0;i<recordCount;i++)
			{
                DataRow r=ds.Tables[0].Rows[i];
                try
                {
                    // Columns are joined with commas in column order. A row holding "a", 2 and "c"
                    // becomes "a,2,c"; a single-column row gives just its value.
                    result[i]=r[0].ToString();
                    //有逗号分隔
                    if (ds.Tables[0].Columns.Count > 1)
                    {
                        string detail = "";
                        for (int ci = 1; ci < ds.Tables[0].Columns.Count; ci++)
                        {
                            detail = detail + "," + r[ci].ToString();
                        }
                        result[i] = result[i] + detail;
                    }
                }
                catch
                {
                }
            }
			return result;
		}
    }
}
