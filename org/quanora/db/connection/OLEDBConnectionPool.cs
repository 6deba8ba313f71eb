/*
 * Creates OLE DB connections with System.Data.OleDb. For an ACCESS or NORMAL dbtype, setConfig
 * treats <connectstring> as a format template and puts the <datasource> path, resolved against the
 * application base directory, in place of {0}. Other database types use the connection string as
 * written. Each getConnection call returns a new connection object, and closeConnection closes and
 * disposes one.
 */
using System;
using System.Xml;

using System.Data;
using System.Data.OleDb;

namespace org.quanora.db.connection
{
    public class OLEDBConnectionPool :DBConnectionPool
    {
        private string name = "";//连接池的名字
        private string poolType = "OLE";
        private string dbType = "";
        private string connectString = "";

        public void setConfig(string configXml)
        {
            try
            {
                XmlDocument xml = ConfigXmlHelper.getXmlDocumentFromXmlStr(configXml);
                name = ConfigXmlHelper.getXmlNodeValue(xml, "name");
                poolType = ConfigXmlHelper.getXmlNodeValue(xml, "pooltype");
                dbType = ConfigXmlHelper.getXmlNodeValue(xml, "dbtype");
                connectString = ConfigXmlHelper.getXmlNodeValue(xml, "connectstring");

                // The match ignores case and surrounding spaces, so " access " and "Normal" both
                // qualify, and both are stored as "ACCESS".
                if (dbType.ToUpper().Trim() == "ACCESS" || dbType.ToUpper().Trim() == "NORMAL")
                {
                    dbType = "ACCESS";

                    string dataSource = ConfigXmlHelper.getXmlNodeValue(xml, "datasource");

                    string exeM = AppDomain.CurrentDomain.BaseDirectory;

                    // A datasource that exists under the base directory becomes a full path;
                    // otherwise the text is used as written, either an absolute path or one
                    // resolved against the current directory.
                    if (System.IO.File.Exists(exeM + dataSource))
                    {
                        dataSource = exeM + dataSource;
                    }
                    // Example: "Provider=X;Data Source={0}" with datasource "data\app.mdb" found
                    // under C:\app\ gives "Provider=X;Data Source=C:\app\data\app.mdb". Stray
                    // braces make Format throw, and connectString then keeps the unformatted text.
                    connectString = string.Format(connectString, dataSource);
                }
            }
            catch
            {
            }
        }

        public IDbConnection getConnection()
        {
            IDbConnection con = null;
            try
            {
                // The connection is created but not opened; any constructor exception yields null.
                con = new OleDbConnection(connectString);
            }
            catch
            {
            }
            return con;
            
        }

        public void closeConnection(IDbConnection con)
        {
            try
            {
                // Close and Dispose run in separate try blocks so a failed Close still lets
                // Dispose run.
                con.Close();
            }
            catch
            {
            }

            try
            {
                con.Dispose();
            }
            catch
            { 
            
            }
            con = null;
        }

        public void closeAll()
        {
        }

        public string getPoolName()
        {
            return name;
        }
        public string getPoolType()
        {
            return poolType;
        }
        public string getDBType()
        {
            return dbType;
        }
        public string getDBConnectString()
        {
            return connectString;
        }
    }
}
