/*
 * Defines what every pool type provides: it is configured from one dbsource XML string through
 * setConfig, hands out and closes IDbConnection objects, and reports its configured settings.
 */
using System.Data;

namespace org.quanora.db.connection
{
    public interface DBConnectionPool
    {
        void setConfig(string config);

        IDbConnection getConnection();

        void closeConnection(IDbConnection con);

        void closeAll();

        /// <summary>
        /// 得到连接池的名字
        /// </summary>
        /// <returns></returns>
        string getPoolName();

        string getPoolType();

        string getDBType();

        string getDBConnectString();
    }
}
