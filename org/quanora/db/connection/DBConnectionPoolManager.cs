/*
 * Holds one DBConnectionPool per configured data source in a SortedList keyed by trimmed,
 * lowercased name. The first getInstance builds every pool from DBConfig: for each config name,
 * the factory creates and configures a pool, and each non-null pool is stored under that name.
 * Lookups by index or name return null or "" instead of throwing. deletePool and deletePoolByIndex
 * call closeAll on a pool before dropping it, while deletePoolByName and clearAllPool behave as
 * described at their own lines.
 */
using System;
using System.Collections.Generic;

namespace org.quanora.db.connection
{
    public class DBConnectionPoolManager
    {
        private static DBConnectionPoolManager instance = null;
        private static readonly object instanceLock = new object();

        private System.Collections.SortedList pools = new System.Collections.SortedList();

        private DBConnectionPoolManager()
        {
        }

        /// <summary>
        /// Building the manager also loads DBConfig, so the first call reads the settings file;
        /// like DBConfig, this check is locked and the instance is published only after loading.
        /// </summary>
        public static DBConnectionPoolManager getInstance()
        {
            lock (instanceLock)
            {
                if (instance == null)
                {
                    DBConnectionPoolManager manager = new DBConnectionPoolManager();
                    manager.loadAllPool();
                    instance = manager;
                }
            }
            return instance;
        }

        /// <summary>
        /// 加载所有的连接池
        /// </summary>
        private void loadAllPool()
        {
            clearAllPool();

            int poolCount = DBConfig.getInstance().getConfigCount();

            if (poolCount > 0)
            {
                for (int i = 0; i <= poolCount - 1; i++)
                {
                    // The pool is stored under the DBConfig key, which is already trimmed and
                    // lowercased, not under pool.getPoolName(), which returns the raw <name> text.
                    string poolName = DBConfig.getInstance().getNameByIndex(i);

                    string poolConfig = DBConfig.getInstance().getConfigInfoByName(poolName);

                    DBConnectionPool pool = DBConnectionPoolFactory.newPool(poolConfig);

                    if (pool != null)
                    {
                        // DBConfig keys are unique, so the duplicate check in addPool drops
                        // nothing during this load.
                        addPool(poolName, pool);
                    }

                }
            }
        }

        /// <summary>
        /// 删除所有的连接池
        /// </summary>
        public void clearAllPool()
        {
            if (pools == null)
            {
                return;
            }
            try
            {
                // Removing from the last index down keeps RemoveAt from shifting entries that have
                // not been visited yet; going upward would skip every other pool.
                for (int i = pools.Count - 1; i >= 0; i--)
                {
                    deletePoolByIndex(i);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 添加一个DBConnectionPool
        /// </summary>
        /// <param name="pool"></param>
        public void addPool(DBConnectionPool pool)
        {
            // Keys the pool by its own reported name; a null pool throws here, because nothing
            // catches the exception.
            addPool(pool.getPoolName(), pool);
        }

        /// <summary>
        /// 添加一个DBConnectionPool
        /// </summary>
        /// <param name="name"></param>
        /// <param name="pool"></param>
        public void addPool(string name, DBConnectionPool pool)
        {
            if (name == null)
            {
                return;
            }

            name = name.Trim().ToLower();
            if (name.Length < 1)
            {
                return;
            }
            // A duplicate name is ignored and the first pool stays registered.
            if (!pools.ContainsKey(name))
            {
                pools.Add(name, pool);
            }
        }

        /// <summary>
        /// 删除指定的连接池
        /// </summary>
        /// <param name="pool"></param>
        public void deletePool(DBConnectionPool pool)
        {

            try
            {
                // A failure in closeAll is swallowed so the removal below still runs.
                pool.closeAll();
            }
            catch
            {
            }


            try
            {
                // Removes by the pool's own name, trimmed and lowercased; a pool added under a
                // different name through addPool(name, pool) is not found, and nothing is removed.
                pools.Remove(pool.getPoolName().Trim().ToLower());
            }
            catch
            {
            }

        }

        public void deletePoolByIndex(int poolIndex)
        {
            try
            {
                // The pool is closed before it is removed; if closeAll throws, the entry stays in
                // the list.
                DBConnectionPool pool = (DBConnectionPool) pools.GetByIndex(poolIndex);
                pool.closeAll();
                pools.RemoveAt(poolIndex);
            }
            catch
            {
            }
        }

        public void deletePoolByName(string poolName)
        {
            try
            {
                // Only the list entry is dropped; closeAll is not called here.
                pools.Remove(poolName.Trim().ToLower());
            }
            catch
            {
            }

        }

        public DBConnectionPool getPoolByPoolIndex(int poolIndex)
        {
            DBConnectionPool ret = null;
            try
            {
                // Index order is sorted key order; an out-of-range index leaves the result null.
                ret = (DBConnectionPool)pools.GetByIndex(poolIndex);
            }
            catch
            {
            }
            return ret;
        }
        public string getPoolNameByPoolIndex(int poolIndex)
        {
            string ret = "";
            try
            {
                DBConnectionPool pool = getPoolByPoolIndex(poolIndex);
                
                // Returns the pool's own name, which can differ in case or spacing from the key it
                // is stored under; a null pool gives "".
                ret = pool.getPoolName();

            }
            catch
            {
            }
            return ret;
        }
        public DBConnectionPool getPoolByPoolName(string poolName)
        {
            DBConnectionPool ret = null;
            try
            {
                // An unknown name gives null from the SortedList indexer, and a null name throws
                // on Trim and also leaves null.
                ret = (DBConnectionPool)pools[poolName.Trim().ToLower()];
            }
            catch
            {
            }
            return ret;

        }

        public DBConnectionPool getFirstPool()
        {
            // "First" means the pool with the lowest key in sorted order, not the first one in the
            // file; returns null when there are no pools.
            return getPoolByPoolIndex(0);
        }

        public int getPoolCount()
        {
            if (pools == null)
            {
                return 0;
            }
            return pools.Count;
        }

    }
}
