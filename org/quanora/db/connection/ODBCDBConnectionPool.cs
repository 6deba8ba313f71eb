/*
 * Creates ODBC connections with System.Data.Odbc, using the <connectstring> text of a dbsource
 * config. setConfig must run first so that the name, type and connection string are filled in.
 * Each getConnection call returns a new OdbcConnection object, and closeConnection closes and
 * disposes one. No connections are tracked.
 */
using System.Xml;
using System.Data;
using System.Data.Odbc;

namespace org.quanora.db.connection
{
    public class ODBCDBConnectionPool : DBConnectionPool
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
            IDbConnection con = null;
            try
            {
                // The connection is created but not opened; the caller opens it. Any constructor
                // exception yields null.
                con = new OdbcConnection(connectString);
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
                // Close and Dispose are tried separately so a failing Close does not skip Dispose;
                // a null con is swallowed by both catches.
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
