/*
 * Keeps named database connection settings in memory, loaded once from cfg.dbconfig.xml.
 * getInstance builds the single instance and loads the file. The loader clears the list, then
 * rebuilds each <dbsource> element as its own small XML string and stores it under its trimmed,
 * lowercased <name> text. Storage is a SortedList keyed by name, so the index-based getters follow
 * sorted name order, not file order. DBConnectionPoolManager walks this list by index to build its
 * pools.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;


namespace org.quanora.db.connection
{
    public class DBConfig
    {
        private static DBConfig instance = null;
        private static readonly object instanceLock = new object();

        //存储DBConfig的list，格式为：xml字串
        private System.Collections.SortedList configList = new System.Collections.SortedList();

        private DBConfig()
        {
        }

        /// <summary>
        /// The lazy check is locked, and the instance is published only after it is loaded.
        /// </summary>
        public static DBConfig getInstance()
        {
            lock (instanceLock)
            {
                if (instance == null)
                {
                    DBConfig config = new DBConfig();
                    config.loadConfig();
                    instance = config;
                }
            }
            return instance;
        }

        /// <summary>
        /// 从文件中加载配置信息/
        /// </summary>
        public void loadConfig()
        {
            // getFilePath looks in the application base directory, then its bin subfolder, and
            // otherwise keeps the bare name, which is then resolved against the current directory.
            string filename = "cfg.dbconfig.xml";
            loadConfigFromFile(filename);

        }


        public void loadConfigFromFile(string fileName)
        {
            string filePath = getFilePath(fileName);
            if (filePath == null)
            {
                return;
            }
            // A missing or malformed file gives a null document, and loadConfigFromXml then leaves
            // the list empty.
            XmlDocument xml = ConfigXmlHelper.loadXmlFromFile(filePath);
            loadConfigFromXml(xml);
        }
        public void loadConfigFromXml(XmlDocument xml)
        {
            //清空所有的连接配置项
            ClearConfigInfo();

            // The list was already cleared above, so a reload replaces all earlier entries, and a
            // null document leaves no entries at all.
            if (xml == null)
            {
                return;
            }

            int count = getDBSourceCountFromXml(xml);

            if (count == 0)
            {
                return;
            }

            for (int i = 0; i < count; i++)
            {
                // Example: <dbsource><name> Main </name><pooltype>MSSQL</pooltype></dbsource>
                // becomes "<?xml ...?><config><dbsource><name> Main
                // </name><pooltype>MSSQL</pooltype></dbsource></config>", which addConfigInfo
                // stores under the key "main".
                string configResult_st1 = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><config><dbsource>";
                // getNodeBody keeps only element children, rebuilt as <tag>text</tag>; attributes
                // and nesting below one level are dropped, and text is re-escaped for the rebuilt
                // document.
                string configResult_st2 = getNodeBody(xml, "dbsource", i);
                string configResult_st3 = "</dbsource></config>";
                string configResult = configResult_st1 + configResult_st2 + configResult_st3;

                // If two dbsource elements share a name after trimming and lowercasing, the first
                // one is kept and the later ones are ignored.
                addConfigInfo(configResult);
            }
        }




        /// <summary>
        /// 增加一条配置项
        /// </summary>
        /// <param name="config"></param>
        public void addConfigInfo(string config)
        {
            if (config == null)
            {
                return;
            }

            if (config.Equals(""))
            {
                return;
            }

            // Unparsable text gives a null document, so getXmlNodeValue returns "" and the length
            // check below skips the entry.
            XmlDocument xml = ConfigXmlHelper.getXmlDocumentFromXmlStr(config);

            // Reads the first <name> element anywhere in the string and uses its text, trimmed and
            // lowercased, as the key.
            string name = ConfigXmlHelper.getXmlNodeValue(xml, "name");
            name = name.Trim().ToLower();
            if (name.Length < 1)
            {
                return;
            }
            // An existing key is never replaced; to change an entry, delete it first.
            if (!configList.ContainsKey(name))
            {
                configList.Add(name, config);
            }
        }

        /// <summary>
        /// This overload takes the key directly and stores config trimmed but unparsed, so any
        /// non-blank string is accepted.
        /// </summary>
        public void addConfigInfo(string name, string config)
        {
            if (config == null | name == null)
            {
                return;
            }

            config = config.Trim();
            name = name.Trim().ToLower();


            if (config.Length < 1)
            {
                return;
            }
            if (name.Length < 1)
            {
                return;
            }

            if (!configList.ContainsKey(name))
            {
                configList.Add(name, config);
            }
        }

        /// <summary>
        /// 根据索引删除配置项
        /// </summary>
        /// <param name="index"></param>
        public void deleteConfigInfoByIndex(int index)
        {
            try
            {
                // An out-of-range index throws inside RemoveAt, the catch swallows it, and nothing
                // is removed.
                configList.RemoveAt(index);
            }
            catch
            {
            }
        }

        public void deleteConfigInfoByName(string name)
        {
            try
            {
                // A null name throws on Trim and is swallowed; an unknown key makes Remove do
                // nothing.
                name = name.Trim().ToLower();
                configList.Remove(name);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 清空所有的连接配置项
        /// </summary>
        public void ClearConfigInfo()
        {
            try
            {
                configList.Clear();
            }
            catch
            {
            }
        }

        public int getConfigCount()
        {
            return configList.Count;
        }
        /// <summary>
        /// 根据索引得到config
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string getConfigInfoByIndex(int index)
        {
            string ret = "";
            try
            {
                // Index order is sorted key order; an out-of-range index leaves ret as "".
                string configInfo = (string)configList.GetByIndex(index);

                ret = configInfo;
            }
            catch
            {
            }
            return ret;
        }

        public string getConfigInfoByName(string name)
        {
            if (configList.Count <= 0)
            {
                return "";
            }

            string ret = "";
            try
            {
                // An unknown name gives null, because the SortedList indexer returns null for a
                // missing key, while a null name throws on Trim and leaves "".
                ret =(string) configList[name.Trim().ToLower()];
            }
            catch
            {
            }
            return ret;
        }

        public string getNameByIndex(int index)
        {
            string ret = "";
            try
            {
                ret = (string) configList.GetKey(index);
            }
            catch
            {
            }
            return ret;
        }

        public string getPoolTypeByName(string name)
        {
            string ret = "";
            try
            {
                // Reparses the stored XML and returns the first <pooltype> text as written,
                // without upper-casing; an unknown name ends up as "".
                string poolInfo = getConfigInfoByName(name);

                XmlDocument config = ConfigXmlHelper.getXmlDocumentFromXmlStr(poolInfo);

                string poolType = ConfigXmlHelper.getXmlNodeValue(config, "pooltype");
                ret = poolType;
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// 根据xml配置信息返回dbsource数量
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        private int getDBSourceCountFromXml(XmlDocument xml)
        {
            if (xml == null)
            {
                return 0;
            }

            // Matches dbsource elements at any depth; this count sets the indexes that getNodeBody
            // is called with.
            XmlNodeList dbSourceNodeList = xml.GetElementsByTagName("dbsource");
            if (dbSourceNodeList == null)
            {
                return 0;
            }

            return dbSourceNodeList.Count;

        }
        /// <summary>
        /// 得到XmlDocument的XML节点内容
        /// </summary>
        /// <param name="xml"></param>
        /// <param name="nodeName"></param>
        /// <param name="itemIndex"></param>
        /// <returns></returns>
        private string getNodeBody(XmlDocument xml, string nodeName, int itemIndex)
        {
            string nodeBody = "";

            if (xml == null)
            {
                return "";
            }

            // itemIndex selects among the same document-order matches that getDBSourceCountFromXml
            // counted, so the two stay aligned.
            XmlNodeList nodeList = xml.GetElementsByTagName(nodeName);
            if (nodeList == null)
            {
                return "";
            }

            try
            {
                XmlNode node = nodeList.Item(itemIndex);

                XmlNodeList childList = node.ChildNodes;
                // Only direct children of the selected node are visited.
                int count = childList.Count;

                string ret = "";
                for (int i = 0; i < count; i++)
                {
                    XmlNode childNode = childList.Item(i);

                    // Only element children are kept; text, comments and whitespace nodes are
                    // skipped.
                    if (childNode.NodeType == XmlNodeType.Element)
                    {
                        string cNodeName = childNode.Name;
                        string cNodeValue = childNode.InnerText.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");

                        // Example: the child <dbtype>A&amp;B</dbtype> has InnerText "A&B", which
                        // is re-escaped and rebuilt as "<dbtype>A&amp;B</dbtype>".
                        string str = "<" + cNodeName + ">" + cNodeValue + "</" + cNodeName + ">";

                        ret = ret + str;


                    }
                }
                nodeBody = ret;
            }
            catch
            {

            }

            return nodeBody;
        }

        private string getFilePath(string fileName)
        {
            fileName = fileName.Trim();


            string filePath = fileName;

            // The paths are built by plain concatenation, so they rely on BaseDirectory ending
            // with a directory separator.
            string exeM = AppDomain.CurrentDomain.BaseDirectory;

            //从Exe目录下查找
            string filePath2 = exeM + fileName;
            // The base directory wins over bin; if neither file exists, the trimmed name is
            // returned unchanged.
            if (File.Exists(filePath2))
            {
                filePath = filePath2;
            }
            else
            {
                //从Exe目录下的bin目录查找
                string filePath3 = exeM + "bin\\" + fileName;
                if (File.Exists(filePath3))
                {
                    filePath = filePath3;
                }
            }

            return filePath;
        }
    }
}
