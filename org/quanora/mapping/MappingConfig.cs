/*
 * Reads mapping documents (*.map.xml files) into a single shared instance and looks them up by
 * bare file name. getInstance builds the instance once, under a lock, and calls loadMapping.
 * loadMapping reads cfg.mappingconfig.xml, whose mappingfilepath value names a directory, and
 * parses every *.map.xml file in that directory. If nothing was loaded, it falls back to the
 * "mapfile" directory. Each load method clears the shared table first, so only the entries from
 * the last load remain. Read failures are caught and leave the table empty or partly filled.
 */
using System;
using System.IO;
using System.Collections;
using System.Xml;

using org.quanora.helper;

namespace org.quanora.mapping
{
	/// <summary>
	/// MappingConfig - 映射配置类。
	/// </summary>
	public class MappingConfig
	{
		/// <summary>
		/// With the constructor private, getInstance is the only way to get an instance.
		/// </summary>
		private MappingConfig() { }

		/// <summary>
		/// 返回 MappingConfig 的实例对象，并自动初始化
		/// </summary>
		public static MappingConfig getInstance()
		{
			// The lock stops two threads that call getInstance at the same time from each building
			// and loading a separate instance.
			lock(instanceLock)
			{
				if(instance == null)
				{
					MappingConfig config = new MappingConfig();

					//初始化
					config.loadMapping();
					// The field is set only after loadMapping returns, so a caller never receives
					// an instance whose load has not finished.
					instance = config;
				}
			}

			return instance;
		}
		/// <summary>
		/// 从【cfg.mappingconfig.xml】文件中，读入映射单元(.map.xml)文件的相对路径；
		/// 再根据相对路径，读入相应的所有的映射单元(.map.xml)文件
		/// </summary>
		public void loadMapping()
		{
			// An exception here ends the load without reporting it; the instance is still
			// published with whatever entries were added.
			try
			{
				//清空ArrayList
				ClearMappingInfo();

				string defaultMappingFileName = "cfg.mappingconfig.xml";

				//首先从【cfg.mappingconfig.xml】文件中，读入映射单元(.map.xml)文件
				loadMappingFromFile(defaultMappingFileName);

				//如果【cfg.mappingconfig.xml】文件无法找到，或【cfg.mappingconfig.xml】文件中无其它映射单元(.map.xml)文件的相对路径
				//那么默认从mapfile虚拟路径下导入所有映射单元(.map.xml)文件
				if(getMappingInfoCount() == 0)
					loadMappingFromPath("mapfile");
			}
			catch
			{
			}
		}
		/// <summary>
		/// 从指定的配置文件中为mappingList初始化<br></br>
		/// 如果读取失败，则不初始化任何内容
		/// </summary>
		/// <param name="configFileName">映射配置文件</param>
		public void loadMappingFromFile(string configFileName)
		{
			//清空ArrayList
			ClearMappingInfo();

			// Looks for the file in the application base directory, then in its bin subfolder.
			string fullPath = getFilePath(configFileName);
			if(fullPath == null)	
				return;

			XmlDocument xmlDoc = null;
			try
			{
				xmlDoc = XmlHelper.loadXmlFromFile(fullPath);
				// loadMappingFromXml clears the table again and then loads from the directory
				// named in the document.
				loadMappingFromXml(xmlDoc);
			}
			catch
			{
			}
			finally
			{
				xmlDoc = null;
			}
		}
		/// <summary>
		/// 从一个XmlDocument中为mappingList初始化<br></br>
		/// 如果<code>xml</code>为<code>null</code>,则不初始化任何内容
		/// </summary>
		/// <param name="xml">一个xml文件的XmlDocument对象</param>
		public void loadMappingFromXml_Old(XmlDocument xml)
		{
			//清空mappingList
			ClearMappingInfo();

			if(xml==null)	return;

			try
			{
				mappingFilePath = XmlHelper.getXmlNodeValue(xml,"mappingfilepath");
				if(mappingFilePath.Equals(""))	return;
				// Counts filename elements at any depth; the value of each one is then read by its
				// index i.
				int mappingFileCount = this.getMappingFileCountFromXml(xml);
				if(mappingFileCount == 0)	return;

				XmlDocument mappingInfo = null;
				for(int i=0;i<mappingFileCount;i++)
				{
					string fileName = XmlHelper.getXmlNodeValue(xml,"filename",i);
					// Each filename value is joined to mappingfilepath with a backslash, and that
					// raw value is used as the key.
					string fullPath = mappingFilePath + "\\" + fileName;
				
					mappingInfo = null;
					try
					{
						mappingInfo = XmlHelper.loadXmlFromFile(fullPath);
						if(!fileName.Equals("") && (mappingInfo != null))
							this.addMappingInfo(fileName,mappingInfo);
					}
					catch
					{
					}
					finally
					{
						mappingInfo = null;
					}
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// 从一个XmlDocument中为mappingList初始化<br></br>
		/// 如果<code>xml</code>为<code>null</code>,则不初始化任何内容
		/// </summary>
		/// <param name="xml">一个xml文件的XmlDocument对象</param>
		public void loadMappingFromXml(XmlDocument xml)
		{
			//清空mappingList
			ClearMappingInfo();

			if(xml==null)	return;

			try
			{
				// The configured directory is stored so getMappingFilePath can return it. An empty
				// value stops here, and loadMapping then falls back to "mapfile".
				mappingFilePath = XmlHelper.getXmlNodeValue(xml,"mappingfilepath");
				if(mappingFilePath.Equals(""))	return;

				this.loadMappingFromPath(mappingFilePath);
			}
			catch
			{
			}
		}
		/// <summary>
		/// 從指定的路徑中為mappingList初始化<br></br>
		/// 如果讀取失敗，則不初始化任何內容
		/// </summary>
		/// <param name="path">路徑</param>
		public void loadMappingFromPath(string path)
		{
			//清空mappingList
			ClearMappingInfo();

			if(path == null)	return;
			// A path of length 0 or 1, such as "" or ".", is replaced with "mapfile".
			if(path.Length<=1)	path = "mapfile";
			try
			{
				string fullPath = path;
				// A path that is not an existing directory is prefixed with the application base
				// directory, so "mapfile" becomes BaseDirectory + "mapfile".
				if(!Directory.Exists(path))
					fullPath = System.AppDomain.CurrentDomain.BaseDirectory + fullPath;

				//讀取路徑下面的所有map.xml文件
				string[] thisDirFiles = Directory.GetFiles(fullPath,"*.map.xml");

				int mappingFileCount = thisDirFiles.Length;
				if(mappingFileCount == 0)	return;
				XmlDocument mappingInfo = null;
				for(int i=0;i<mappingFileCount;i++)
				{
					string fileName = thisDirFiles[i];
					string fullFileName = thisDirFiles[i];
					// The key is the bare file name, for example "person.map.xml" from a full path
					// ending in \mapfile\person.map.xml.
					fileName = GetPureNameFromFileName(fullFileName);

					mappingInfo = null;
					// Each file has its own try block, so a file that cannot be read is skipped
					// and the remaining files still load.
					try
					{
						mappingInfo = XmlHelper.loadXmlFromFile(fullFileName);
						if(!fileName.Equals("") && (mappingInfo != null))
							this.addMappingInfo(fileName,mappingInfo);
					}
					catch
					{
					}
					finally
					{
						mappingInfo = null;
					}
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// 增加一条映射信息<br></br>
		/// 如果增加失败，则不增加任何内容
		/// </summary>
		/// <param name="name">名稱</param>
		/// <param name="mappingInfo">映射信息</param>
		public void addMappingInfo(string name,XmlDocument mappingInfo)
		{
			//判斷參數是否符合條件
			if(mappingInfo==null)	return;
			if(name.Equals(""))		return;

			try
			{
				// Hashtable.Add throws on a duplicate key and the exception is caught, so the
				// first document stored under a name is kept.
				mappingList.Add(name,mappingInfo);
			}
			catch
			{
			}
		}
		/// <summary>
		/// 根據名稱刪除一條映射信息
		/// </summary>
		/// <param name="name">名稱</param>
		public void deleteMappingInfoByName(string name)
		{
			try
			{
				// Removing a name that is not in the table leaves the table unchanged.
				mappingList.Remove(name);
			}
			catch
			{
			}
		}
		/// <summary>
		/// 移除所有映射信息
		/// </summary>
		public void ClearMappingInfo()
		{
			try
			{
				mappingList.Clear();
			}
			catch
			{
			}
		}
		/// <summary>
		/// 獲得解析到的映射文檔數量
		/// </summary>
		/// <returns>映射文檔數量</returns>
		public int getMappingInfoCount()
		{
			return mappingList.Count;
		}
		/// <summary>
		/// 獲得映射文件路徑
		/// </summary>
		/// <returns>映射文件路徑</returns>
		public string getMappingFilePath()
		{
			return mappingFilePath;
		}
		/// <summary>
		/// 根據名稱獲得映射信息
		/// </summary>
		/// <param name="name">名稱</param>
		/// <returns>映射信息</returns>
		public XmlDocument getMappingInfoByName(string name)
		{
			XmlDocument mappingInfo = null;
			try
			{
				// The Hashtable indexer returns null for an unknown name, so the method returns
				// null.
				mappingInfo = (XmlDocument)mappingList[name];
			}
			catch
			{
			}
			return mappingInfo;
		}
		/// <summary>
		/// 從XmlDocument文檔中獲得mapping.filename元素的數量
		/// </summary>
		/// <param name="xml">XmlDocument對象</param>
		/// <returns>映射名稱的數量</returns>
		private int getMappingFileCountFromXml(XmlDocument xml)
		{
			if(xml == null)	return 0;
			XmlNodeList nodeList = null;
			int count = 0;
			try
			{
				nodeList = xml.GetElementsByTagName("filename");
				if(nodeList == null)	return 0;
				count = nodeList.Count;
			}
			catch
			{
			}
			finally
			{
				nodeList = null;
			}
			return count;
		}
		/// <summary>
		/// 取得該文件名的全路徑
		/// </summary>
		private string getFilePath(string fileName)
		{
			fileName = fileName.Trim();
			string filePath = fileName;
			// If neither candidate path exists, the trimmed name is returned unchanged and is
			// loaded relative to the current directory.
			string filePath1 = System.AppDomain.CurrentDomain.BaseDirectory + (fileName);
			if(File.Exists(filePath1))
				filePath = filePath1;
			else
			{
				string filePath2 = System.AppDomain.CurrentDomain.BaseDirectory + "bin\\" + (fileName);
				if(File.Exists(filePath2))	
					filePath = filePath2;
			}

			return filePath;
		}
		/// <summary>
		/// 根據文件名稱，取得純文件名稱
		/// </summary>
		/// <param name="fileName">"c:\abc\kk.jpg"</param>
		/// <returns>"kk.jpg"</returns>
		public static string GetPureNameFromFileName(string fileName)
		{
			if(fileName == null)	return "";
			fileName = fileName.Trim();
			if(fileName.Length<1)	return "";

			string pureName = fileName;
			// Both kinds of separator are accepted. For "c:\abc\kk.jpg" the last separator is at
			// index 6, which gives "kk.jpg"; a name with no separator is returned whole.
			int lastIndex = fileName.LastIndexOfAny(new char[] { '\\', '/' });
			if(lastIndex >= 0) 
				pureName = fileName.Substring(lastIndex+1);
			return pureName;
		}

		/// <summary>
		/// Bare file names map to parsed XmlDocuments; every caller of the single instance reads
		/// and changes this one table.
		/// </summary>
		private System.Collections.Hashtable mappingList = new System.Collections.Hashtable();
		private string mappingFilePath = "";

		private static MappingConfig instance = null;
		private static readonly object instanceLock = new object();
	}
}
