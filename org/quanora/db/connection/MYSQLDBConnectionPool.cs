/*
 * Creates MySQL connections with MySql.Data's MySqlConnection, using the <connectstring> text of a
 * dbsource config. setConfig must run first, because until then connectString is empty. Each
 * getConnection call returns a new connection object, and closeConnection closes and disposes one.
 * This class keeps no list of the connections it hands out.
 */
using System.Xml;
using System.Data;
using MySql.Data;

namespace org.quanora.db.connection
{
    public class MYSQLDBConnectionPool : DBConnectionPool
    {
        private string name = "";//连接池的名字
        private string poolType = "MYSQL";
        private string dbType = "";
        private string connectString = "";

        public void setConfig(string configXml)
        {
            try
            {
                XmlDocument xml = ConfigXmlHelper.getXmlDocumentFromXmlStr(configXml);

                name = ConfigXmlHelper.getXmlNodeValue(xml, "name");
                // The config's pooltype text, for example "mysql", replaces the "MYSQL" default as
                // written; if the element is absent the value becomes "".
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
                // The connection is created but not opened; any exception from the constructor
                // leaves the result null.
                con = new MySql.Data.MySqlClient.MySqlConnection(connectString);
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
                // Close and Dispose sit in separate try blocks so Dispose still runs when Close
                // fails; a null con makes both throw, and both are swallowed.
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
