using System;

using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;

using org.quanora.db.connection;

namespace org.quanora.db
{
    public class DBUtil
    {
        /// <summary>
        /// 得到连接池中的一个连接（连接池的名字将从配置信息得到）
        /// </summary>
        /// <returns></returns>
        public static IDbConnection getConnection(string poolName)
        {
            IDbConnection con = null;
            try
            {
                DBConnectionPool pool = DBConnectionPoolManager.getInstance().getPoolByPoolName(poolName);
                con = pool.getConnection();
            }
            catch
            {
            }
            return con;
        }

        /// <summary>
        /// Uses the alphabetically first source.
        /// </summary>
        public static IDbConnection getConnection()
        {

            IDbConnection con = null;
            try
            {
                DBConnectionPool pool = DBConnectionPoolManager.getInstance().getFirstPool();
                con = pool.getConnection();
            }
            catch
            {
            }
            return con;
        }

        /// <summary>
        /// 直接打开一个连接（没有使用连接池）
        /// </summary>
        /// <param name="type"></param>
        /// <param name="connectString"></param>
        /// <returns></returns>
        public static IDbConnection open(string type, string connectString)
        {
            IDbConnection con = null;

            try
            {
                // The type names differ from the pool factory's: "OLEDB" here versus "OLE" there.
                if (type.ToUpper().Equals("OLEDB"))
                {
                    con = new OleDbConnection(connectString);
                    return con;
                }
                else if (type.ToUpper().Equals("ODBC"))
                {
                    con = new OdbcConnection(connectString);
                    return con;
                }
                else if (type.ToUpper().Equals("MSSQL"))
                {
                    con = new SqlConnection(connectString);
                    return con;
                }
                else if (type.ToUpper().Equals("MYSQL"))
                {
                    con = new MySql.Data.MySqlClient.MySqlConnection(connectString);
                    return con;
                }
                else
                {
                    con = new OleDbConnection(connectString);
                    return con;
                }
            }
            catch
            {

            }

            return con;
        }
        /// <summary>
        /// 得到一个DataSet
        /// </summary>
        /// <param name="con"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static DataSet getDataSet(IDbConnection con, string sql)
        {
            DataSet ds = null;
            IDataAdapter da = null;
            try
            {
                // The exact type name is compared, so a subclass of a known connection falls
                // through to the OLE DB branch, where the cast throws.
                string conType = con.GetType().FullName;

                if (conType.ToLower().Equals("System.Data.OleDb.OleDbConnection".ToLower()))
                {
                    da = new OleDbDataAdapter(sql, (OleDbConnection)con);
                }
                else if (conType.ToLower().Equals("System.Data.Odbc.OdbcConnection".ToLower()))
                {
                    da = new OdbcDataAdapter(sql, (OdbcConnection)con);
                }
                else if (conType.ToLower().Equals("System.Data.SqlClient.SqlConnection".ToLower()))
                {
                    da = new SqlDataAdapter(sql, (SqlConnection)con);
                }
                else if (conType.ToLower().Equals("MySql.Data.MySqlClient.MySqlConnection".ToLower()))
                {
                    // "select top N ..." (also in a subquery) becomes "select ... limit N" at the end of that select
                    for (System.Text.RegularExpressions.Match m; (m = System.Text.RegularExpressions.Regex.Match(sql, @"select\s+top\s+(\d+)\s+", System.Text.RegularExpressions.RegexOptions.IgnoreCase)).Success; )
                    {
                        int end = m.Index + m.Length;
                        for (int depth = 0; end < sql.Length && (depth > 0 || sql[end] != ')'); end++) depth += sql[end] == '(' ? 1 : sql[end] == ')' ? -1 : 0;
                        sql = sql.Substring(0, end) + " limit " + m.Groups[1].Value + sql.Substring(end);
                        sql = sql.Substring(0, m.Index) + "select " + sql.Substring(m.Index + m.Length);
                    }
                    da = new MySql.Data.MySqlClient.MySqlDataAdapter(sql, (MySql.Data.MySqlClient.MySqlConnection)con);
                }
                else
                {
                    da = new OleDbDataAdapter(sql, (OleDbConnection)con);
                }

                ds = new DataSet();
                // Fill opens and closes the connection itself when it is closed.
                da.Fill(ds);
            }
            catch (Exception exp)
            {
                // Failures reach the caller.
                string errorMessage = exp.Message;
                throw;
            }
            finally
            {
                da = null;
                if (ds != null)
                {
                    // Dispose leaves the tables in place on a DataSet, so the returned set still
                    // holds its data.
                    ds.Dispose();
                }           
            }
            return ds;
        }

        /// <summary>
        /// 执行SQL
        /// </summary>
        /// <param name="con"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static bool executeSQL(IDbConnection con, string sql)
        {
            IDbCommand cmd = null;
            try
            {
                // The connection is opened here if needed and left open afterwards.
                if (con.State != ConnectionState.Open)
                {
                    con.Open();
                }

                cmd = con.CreateCommand();
                cmd.CommandText = sql;
                try
                {
                    cmd.ExecuteNonQuery();
                    return true;
                }
                catch(Exception exp)
                {
                    string errorMessage = exp.Message;
                    return false;
                }

            }
            catch
            {
                return false;
            }
            finally
            {
                try
                {
                    // If CreateCommand never ran, cmd is null and the catch absorbs the error.
                    cmd.Dispose();
                }
                catch
                {
                }
                cmd = null;
            }
        }

        public static bool executeSQLs(IDbConnection con, string[] sqls)
        {
            if (sqls == null || sqls.Length <= 0)
            {
                return false;
            }

            IDbTransaction trans = null;
            try
            {
                // beginTrans may return null; the batch then fails without running.
                trans = beginTrans(con);
                if (trans == null)
                {
                    return false;
                }

                for (int i = 0; i < sqls.Length; i++)
                {
                    // Each statement runs in the transaction; a failed statement rolls back the batch.
                    IDbCommand cmd = con.CreateCommand();
                    cmd.Transaction = trans;
                    cmd.CommandText = sqls[i];
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch
                    {
                        rollback(trans);
                        return false;
                    }
                    finally
                    {
                        cmd.Dispose();
                    }
                }

                bool isCommit = commit(trans);
                if (!isCommit)
                {
                    // commit has already disposed the transaction, so this rollback runs against a
                    // disposed object.
                    rollback(trans);
                    return false;
                }

                return true;
            }
            catch
            {
                rollback(trans);
                return false;
            }
        }

        public static void executeSQLsNoException(IDbConnection con, string[] sqls)
        {
            if (sqls == null || sqls.Length <= 0)
            {
                return ;
            }
            for (int i = 0; i < sqls.Length; i++)
            {
                executeSQLNoException(con, sqls[i]);
            }
        }

        public static void freeData(DataSet rs)
        {

            try
            {
                if (rs != null)
                {
                    rs.Clear();
                    rs.Dispose();
                }

                // Only the local parameter is cleared; the caller's reference is unchanged.
                rs = null;
            }
            catch
            {
            }
        }

        public static void closeConnection(string poolName, IDbConnection con)
        {
            try
            {
                DBConnectionPool pool = DBConnectionPoolManager.getInstance().getPoolByPoolName(poolName);
                pool.closeConnection(con);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Closes through the first pool whatever pool the connection came from; all built-in pools
        /// close it the same way.
        /// </summary>
        public static void closeConnection(IDbConnection con)
        {
            try
            {
                DBConnectionPool pool = DBConnectionPoolManager.getInstance().getFirstPool();
                pool.closeConnection(con);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 关闭一个连接
        /// </summary>
        /// <param name="con"></param>
        public static void close(IDbConnection con)
        {
            try
            {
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

        public static void executeSQLNoException(IDbConnection con, string sql)
        {
            try
            {
                executeSQL(con, sql);
            }
            catch
            {
            }
        }

        public static IDbTransaction beginTrans(IDbConnection con)
        {
            IDbTransaction trans = null;
            try
            {
                // The connection is opened first if needed; failure gives null.
                if (con.State != ConnectionState.Open)
                {
                    con.Open();
                }
                trans = con.BeginTransaction();
            }
            catch
            {
            }
            return trans;
        }

        public static bool commit(IDbTransaction trans)
        {
            // A null transaction counts as a successful commit.
            bool result = true;
            if (trans != null)
            {
                try
                {
                    trans.Commit();
                }
                catch
                {
                    result = false;
                }
                finally
                {
                    // The transaction is disposed whether or not Commit succeeded.
                    trans.Dispose();
                    trans = null;
                }
            }
            return result;
        }

        public static void rollback(IDbTransaction trans)
        {

            if (trans == null)
            {
                return;
            }
                    try
                    {
                        trans.Rollback();
                    }
                    catch
                    {
                    }
                    finally
                    {
                        trans.Dispose();
                        trans = null;
                    }
        }

        public static int getDataSetRecordCount(DataSet ds)
        {
            return getDataSetRecordCount(ds, 0);
        }

        public static string getDBType(string poolName)
        {
            try
            {
                DBConnectionPool pool = DBConnectionPoolManager.getInstance().getPoolByPoolName(poolName);
                return pool.getDBType();
            }
            catch
            {
                return "";
            }
        }

        public static string getDBType()
        {
            try
            {
                DBConnectionPool pool = DBConnectionPoolManager.getInstance().getFirstPool();
                return pool.getDBType();
            }
            catch
            {
                return "";
            }
        }

        public static string getDBSourceName(int dbSourceIndex)
        {
            try
            {

                return DBConnectionPoolManager.getInstance().getPoolNameByPoolIndex(dbSourceIndex);
            }
            catch
            {
                return "";
            }

        }



        public static int getDataSetRecordCount(DataSet ds, int tableIndex)
        {
            // The | evaluates both tests; this is safe because neither dereferences ds.
            if (ds == null | tableIndex < 0)
            {
                return 0;
            }

            // A table index past the end gives 0 instead of throwing.
            if (ds.Tables.Count > tableIndex)
            {
                return ds.Tables[tableIndex].Rows.Count;
            }
            else
            {
                return 0;
            }

        }

        public static string getDBConnectString(string poolName)
        {
            try
            {
                DBConnectionPool pool = DBConnectionPoolManager.getInstance().getPoolByPoolName(poolName);
                return pool.getDBConnectString();
            }
            catch
            {
                return "";
            }
        }

        public static string getDBConnectString()
        {
            try
            {
                DBConnectionPool pool = DBConnectionPoolManager.getInstance().getFirstPool();
                return pool.getDBConnectString();
            }
            catch
            {
                return "";
            }
        }

        public static int getDBPoolCount()
        {
            int le = 0;
            try
            {
                le = DBConnectionPoolManager.getInstance().getPoolCount();
            }
            catch
            {
            }

            return le;
        }
    }
}
