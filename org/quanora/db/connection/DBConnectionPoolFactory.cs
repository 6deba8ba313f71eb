/*
 * Chooses a DBConnectionPool implementation from the <pooltype> value in a dbsource XML string,
 * then configures the new pool with that same string.
 */
using System;

namespace org.quanora.db.connection
{
    public class DBConnectionPoolFactory
    {
        public static DBConnectionPool newPool(string poolConfig)
        {

            DBConnectionPool pool = null;
            try
            {
                string poolType = "";
                poolType = ConfigXmlHelper.getXmlNodeValue(ConfigXmlHelper.getXmlDocumentFromXmlStr(poolConfig), "pooltype");
                // Upper-casing makes the match case-insensitive, so "mssql" and "MsSql" both
                // select SQLDBConnectionPool; surrounding spaces are not trimmed, so " MSSQL"
                // falls to the default.
                poolType = poolType.ToUpper();

                if (poolType.Equals("OLE"))
                {
                    pool = new OLEDBConnectionPool();
                }
                else if (poolType.Equals("ODBC"))
                {
                    pool = new ODBCDBConnectionPool();
                }
                else if (poolType.Equals("MSSQL"))
                {
                    pool = new SQLDBConnectionPool();
                }
                else if (poolType.Equals("MYSQL"))
                {
                    pool = new MYSQLDBConnectionPool();
                }
                else if (poolType.Equals("USER"))
                {
                    pool = new USERDBConnectionPool();
                }
                else
                {
                    // Any unrecognised or missing pooltype, including "" from unparsable XML,
                    // produces an OLE DB pool.
                    pool = new OLEDBConnectionPool();
                }

                pool.setConfig(poolConfig);

            }
            catch
            {
                // Any exception during creation or setup yields null, and the manager skips null
                // pools.
                pool = null;
            }

            return pool;
        }
    }
}
