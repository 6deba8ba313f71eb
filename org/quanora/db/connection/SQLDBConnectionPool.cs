/*
 * Creates SQL Server connections with System.Data.SqlClient, using the <connectstring> text of a
 * dbsource config. setConfig must run first so that the connection string is set. Each
 * getConnection call returns a new unopened SqlConnection, and closeConnection closes and disposes
 * one. No connections are tracked by this class.
 */
using System.Xml;

using System.Data;
using System.Data.SqlClient;

namespace org.quanora.db.connection
{
    public class SQLDBConnectionPool : DBConnectionPool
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
                // The stored pool type is the config's pooltype text as written, or "" if it is
                // missing.
                poolType = ConfigXmlHelper.getXmlNodeValue(xml, "pooltype");
                dbType = ConfigXmlHelper.getXmlNodeValue(xml, "dbtype");
                connectString = ConfigXmlHelper.getXmlNodeValue(xml, "connectstring");
            }
            catch
            {
            }
        }

        public IDbConnection getConnection()
        {
            
            IDbConnection con=null;
            try
            {
                // A malformed connection string makes the constructor throw, which is swallowed,
                // so callers must handle a null result.
                con = new SqlConnection(connectString);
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
                // Close and Dispose are tried separately; a failure or a null con in either one is
                // swallowed.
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
