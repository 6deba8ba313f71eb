/*
 * Owns the process-wide dictionary, sentence, term, memory and collection engine sets as static
 * fields and drives their life cycle. LoadDataEngines tears everything down, rebuilds the system
 * engines from Global.SysDataPath, then loads each data engine set from its own subfolder of
 * Global.DataPath. InitDataEngines then works out the selected engines and the main engine for the
 * dictionary, term and memory sets and stores them on Global. SetSelectedDataEngines pushes those
 * Global values back into the sets, so engine names are only seen once loading has run.
 */
using System;
using System.Data.SqlClient;

namespace WelteTia
{
	public class GlobalEngines
	{
		public static SysDictEngine.SysDictEngines sysDictEngines = new SysDictEngine.SysDictEngines();   //词典
		public static SysSentEngine.SysSentEngines sysSentEngines = new SysSentEngine.SysSentEngines();
		public static DictEngine.DictEngines dictEngines = new DictEngine.DictEngines();
		public static TermEngine.TermEngines termEngines = new TermEngine.TermEngines();
		public static MemEngine.MemEngines memEngines = new MemEngine.MemEngines();
		public static ColEngine.ColEngines colEngines=new ColEngine.ColEngines();
		

		/// <summary>
		/// Each set is initialized in its own try block, so a failure in one folder is swallowed
		/// and the remaining sets still load.
		/// </summary>
		public static void LoadDataEngines(string path)
		{
			UnLoadDataEngines();
			InitSysEngines();
			string p=Global.DataPath;

			try
			{
				dictEngines.Init(p+"\\"+"dict",false,false);
			}
			catch
			{
			}
			try
			{
				termEngines.Init(p+"\\"+"term",false,false);
			}
			catch
			{
			}
			try
			{
				memEngines.Init(Global.LanguageInfoList,System.IO.Path.Combine(p,"mem"),false,false);
			}
			catch
			{
			}
			try
			{
				colEngines.Init(Global.LanguageInfoList,System.IO.Path.Combine(p,"collect"),true,true);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Destroy is called on every set, but only the collection set is guarded, so an exception
		/// from any earlier Destroy propagates and stops the later ones.
		/// </summary>
		public static void UnLoadDataEngines()
		{
			if(sysDictEngines!=null)
				sysDictEngines.Destroy();
			if(sysSentEngines!=null)
				sysSentEngines.Destroy();
			if(dictEngines!=null)
				dictEngines.Destroy();
			if(termEngines!=null)
				termEngines.Destroy();
			if(memEngines!=null)
				memEngines.Destroy();
			try
			{
				if(colEngines!=null)
					colEngines.Destroy();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Each system set is destroyed and re-initialized inside its own try block, so a failure
		/// for the dict or sent folder does not stop the other.
		/// </summary>
		public static void InitSysEngines()
		{
			try
			{
				sysDictEngines.Destroy();
				sysDictEngines.Init(Global.SysDataPath+"\\"+"dict");
			}
			catch
			{
			}
			try
			{
				sysSentEngines.Destroy();
				sysSentEngines.Init(Global.LanguageInfoList,System.IO.Path.Combine(Global.SysDataPath,"sent"));
			}
			catch
			{
			}
		}

		/// <summary>
		/// The three Init calls only write names into Global; SetSelectedDataEngines must run last
		/// to apply them to the engine sets.
		/// </summary>
		public static void InitDataEngines()
		{
			InitDictEngines();
			InitTermEngines();
			InitMemEngines();
			
			SetSelectedDataEngines();
		}

		public static void InitDictEngines()
		{
			string formKey="Select";
			string defaultEngineNames,defaultDictNames;
			// GetEngineNames returns a semicolon-separated list, and the selected list starts out
			// as that same full list.
			defaultEngineNames=dictEngines.GetEngineNames();
			defaultDictNames="Select"+"Dict";
			string selectedEngineNames=defaultEngineNames;
			Global.SelectedDictEngineNames=selectedEngineNames;

			string[] arr=defaultEngineNames.Split(';');
			string[] arrSelected=selectedEngineNames.Split(';');

			if(selectedEngineNames.Length<1)
			{
				Global.SelectedDictEngineNames=defaultEngineNames;
			}
			else
			{
				bool bIsEqual=(defaultEngineNames.ToLower()==selectedEngineNames.ToLower());
				if(!bIsEqual)
				{
					string tmpName="";
					string tmpStr="";
					// Keeps only the selected names found in the loaded list, joined with ';' with
					// the leading separator cut by Substring(1). For example, loaded "A;B" and
					// selected "B; C" give ";B" and then "B". If nothing matches, the full list is
					// used.
					for(int i=0;i<arrSelected.Length;i++)
					{
						tmpName=arrSelected[i].Trim();
						if(IsStringInArray(tmpName,arr))
							tmpStr=tmpStr+";"+tmpName;
					}
					if(tmpStr.Length>0)
						tmpStr=tmpStr.Substring(1);
					else
						tmpStr=defaultEngineNames;

					Global.SelectedDictEngineNames=tmpStr;
				}
			}

			defaultDictNames="Select"+"MainDict";
			string mainEngineName=Global.MainDictEngineName;

			Global.MainDictEngineName=mainEngineName;

			bool isMainNameExists=true;
			// The main name is kept if it matches a loaded name, ignoring case and surrounding
			// spaces; otherwise the first loaded name replaces it. With loaded "A;B", main "b"
			// stays "b" and main "C" becomes "A". An empty list still splits into one empty entry,
			// so the main name becomes empty.
			if(mainEngineName.Length<1)
			{
				isMainNameExists=false;
			}
			else
			{
				isMainNameExists=IsStringInArray(mainEngineName,arr);
			}

			if(!isMainNameExists && arr.Length>0)
			{
				mainEngineName=arr[0].Trim();
				Global.MainDictEngineName=mainEngineName;
			}
		}
	
		/// <summary>
		/// Same selection and main-name rules as InitDictEngines, applied to the term engines and
		/// the Global term fields.
		/// </summary>
		public static void InitTermEngines()
		{
			string formKey="Select";
			string defaultEngineNames,defaultDictNames;
			defaultEngineNames=termEngines.GetEngineNames();
			defaultDictNames="Select"+"Term";
			string selectedEngineNames=defaultEngineNames;
			Global.SelectedTermEngineNames=selectedEngineNames;

			string[] arr=defaultEngineNames.Split(';');
			string[] arrSelected=selectedEngineNames.Split(';');

			if(selectedEngineNames.Length<1)
			{
				Global.SelectedTermEngineNames=defaultEngineNames;
			}
			else
			{
				bool bIsEqual=(defaultEngineNames.ToLower()==selectedEngineNames.ToLower());
				if(!bIsEqual)
				{
					string tmpName="";
					string tmpStr="";
					for(int i=0;i<arrSelected.Length;i++)
					{
						tmpName=arrSelected[i].Trim();
						if(IsStringInArray(tmpName,arr))
							tmpStr=tmpStr+";"+tmpName;
					}
					if(tmpStr.Length>0)
						tmpStr=tmpStr.Substring(1);
					else
						tmpStr=defaultEngineNames;

					Global.SelectedTermEngineNames=tmpStr;
				}
			}

			string mainEngineName=Global.MainTermEngineName;

			Global.MainTermEngineName=mainEngineName;

			bool isMainNameExists=true;
			if(mainEngineName.Length<1)
			{
				isMainNameExists=false;
			}
			else
			{
				isMainNameExists=IsStringInArray(mainEngineName,arr);
			}

			if(!isMainNameExists && arr.Length>0)
			{
				mainEngineName=arr[0].Trim();
				Global.MainTermEngineName=mainEngineName;
			}
		}

		/// <summary>
		/// Same selection and main-name rules, applied to the memory engines and the Global memory
		/// fields.
		/// </summary>
		public static void InitMemEngines()
		{
			string formKey="Select";
			string defaultEngineNames,defaultDictNames;
			defaultEngineNames=memEngines.GetEngineNames();
			defaultDictNames="Select"+"Mem";
			string selectedEngineNames=defaultEngineNames;
			Global.SelectedMemEngineNames=selectedEngineNames;

			string[] arr=defaultEngineNames.Split(';');
			string[] arrSelected=selectedEngineNames.Split(';');

			if(selectedEngineNames.Length<1)
			{
				Global.SelectedMemEngineNames=defaultEngineNames;
			}
			else
			{
				bool bIsEqual=(defaultEngineNames.ToLower()==selectedEngineNames.ToLower());
				if(!bIsEqual)
				{
					string tmpName="";
					string tmpStr="";
					for(int i=0;i<arrSelected.Length;i++)
					{
						tmpName=arrSelected[i].Trim();
						if(IsStringInArray(tmpName,arr))
							tmpStr=tmpStr+";"+tmpName;
					}
					if(tmpStr.Length>0)
						tmpStr=tmpStr.Substring(1);
					else
						tmpStr=defaultEngineNames;

					Global.SelectedMemEngineNames=tmpStr;
				}
			}

			defaultDictNames="Select"+"MainMem";
			string mainEngineName=Global.MainMemEngineName;

			Global.MainMemEngineName=mainEngineName;

			bool isMainNameExists=true;
			if(mainEngineName.Length<1)
			{
				isMainNameExists=false;
			}
			else
			{
				isMainNameExists=IsStringInArray(mainEngineName,arr);
			}

			if(!isMainNameExists && arr.Length>0)
			{
				mainEngineName=arr[0].Trim();
				Global.MainMemEngineName=mainEngineName;
			}
		}

		public static void EnableAllDataEngines()
		{
			dictEngines.EnableAllEngines();
			termEngines.EnableAllEngines();
			memEngines.EnableAllEngines();
		}

		/// <summary>
		/// The collection set takes its main name both as its enable list and as its default, then
		/// has all its engines enabled; any failure there is swallowed.
		/// </summary>
		public static void SetSelectedDataEngines()
		{
			dictEngines.SetEnableEnginesByNames(Global.SelectedDictEngineNames);
			termEngines.SetEnableEnginesByNames(Global.SelectedTermEngineNames);
			memEngines.SetEnableEnginesByNames(Global.SelectedMemEngineNames);

			dictEngines.DefaultEngineName=Global.MainDictEngineName;
			termEngines.DefaultEngineName=Global.MainTermEngineName;
			memEngines.DefaultEngineName=Global.MainMemEngineName;
			try
			{
				colEngines.SetEnableEnginesByNames(Global.MainColEngineName);
				colEngines.DefaultEngineName=Global.MainColEngineName;
				colEngines.EnableAllEngines();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Returns true when any entry equals str after both are trimmed and lower-cased, so " Foo"
		/// matches "foo ". A null string, a null array or an empty array gives false.
		/// </summary>
		public static bool IsStringInArray(string str,string[] arr)
		{
			bool bExits=false;
			if(str==null||arr==null)
				return false;
			if(arr.Length<1)
				return false;
			for(int i=0;i<arr.Length;i++)
			{
				if(str.Trim().ToLower()==arr[i].Trim().ToLower())
				{
					bExits=true;
					break;
				}
			}
			return bExits;
		}
	}
}
