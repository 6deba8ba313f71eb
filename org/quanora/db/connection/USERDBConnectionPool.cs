/*
 * Forwards connection work to a pool class named in the config. The <poolclass> type name is
 * resolved by reflection and created with its parameterless constructor, then configured with the
 * <poolconfig> text. getConnection, closeConnection, closeAll and getDBConnectString all forward
 * to that inner pool, and return null or "" if it was never created. The name, pool type and
 * dbType come from the outer config, not from the inner pool.
 */
using System;
using System.Xml;
using System.Data;
using System.Reflection;

namespace org.quanora.db.connection
{
    public class USERDBConnectionPool : DBConnectionPool
    {
        private string name = "";//连接池的名字
        private string poolType = "USER";
        private string dbType = "";
        private string poolClass = "";
        private string poolConfig = "";

        private DBConnectionPool pool = null;

        public void setConfig(string configXml)
        {
            try
            {
                XmlDocument xml = ConfigXmlHelper.getXmlDocumentFromXmlStr(configXml);

                name = ConfigXmlHelper.getXmlNodeValue(xml, "name");
                poolType = ConfigXmlHelper.getXmlNodeValue(xml, "pooltype");
                dbType = ConfigXmlHelper.getXmlNodeValue(xml, "dbtype");
                poolClass = ConfigXmlHelper.getXmlNodeValue(xml, "poolclass");
                // getNodeBody and this call both read InnerText, so an inner config written in the
                // file as escaped text or CDATA arrives here as an XML string, while raw nested
                // elements would arrive as their text alone.
                poolConfig = ConfigXmlHelper.getXmlNodeValue(xml, "poolconfig");

                //创建pool
                Type type = getClassTypeByClassName(poolClass);
                // The type needs a public parameterless constructor and must implement
                // DBConnectionPool; a null type, a failed constructor or a failed cast leaves pool
                // null.
                pool = (DBConnectionPool)System.Activator.CreateInstance(type);
            }
            catch
            {
            }

            try
            {
                // A separate try lets a null pool simply skip configuration.
                pool.setConfig(poolConfig);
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
                // If the inner pool was never created, the call throws and the result is null.
                con = pool.getConnection();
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
                pool.closeConnection(con);
            }
            catch
            {
            }


        }

        public void closeAll()
        {
            try
            {
                pool.closeAll();
            }
            catch
            {
            }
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

        private Type getClassTypeByClassName(string className)
        {
            if (className == null)
            {
                return null;
            }

            if (className.Equals(""))
            {
                return null;
            }

            // The lookup neither throws nor cares about case; an assembly-qualified name resolves
            // here, while a plain name only matches in the calling assembly or the core library,
            // hence the scan below.
            Type type = Type.GetType( className, false, true);
            if (type == null)
            {
                Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
                foreach (Assembly assembly in assemblies)
                {
                    // The first loaded assembly with a matching type name wins; assemblies that
                    // are not loaded yet are not searched.
                    type = assembly.GetType(className, false, true);
                    if (type != null)
                    {
                        break;
                    }
                }
            }

            return type;
        }

        public string getDBConnectString()
        {
            string v = "";
            try
            {
                // Reports the inner pool's connection string, or "" when there is no inner pool.
                v = pool.getDBConnectString();
            }
            catch
            {
            }
            return v;
        }
    }
}
