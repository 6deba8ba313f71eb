/*
 * Runs EQL statements by translating each one to SQL for the configured dbType with EqlParser and
 * executing it through DBUtil on the held connection. setConnection and setDBType supply that
 * state, and dbType stays "MSSQL" until it is replaced.
 */
using System.Data;
using org.quanora.persister;
using org.quanora.db;
using org.quanora.persister.sql;

namespace org.quanora.persister.impl
{
    /// <summary>
    /// Executer的实现类的定义
    /// </summary>
    public class ExecuterImpl : Executer
    {
       private IDbConnection con = null;
       private string dbType = "MSSQL";

       /// <summary>
       /// 执行eql语句
       /// </summary>
       /// <param name="eql">string</param>
       /// <returns>bool</returns>
       public bool executeEQL(string eql)
       {
            string sql = EqlParser.eqlToSQL(eql, dbType);
			return DBUtil.executeSQL(con, sql);
       }

       /// <summary>
       /// 执行eql语句集
       /// </summary>
       /// <param name="eqls">string[]</param>
       /// <returns>bool</returns>
       public bool executeEQLs(string[] eqls)
       {
		   // A null or empty batch counts as failure.
		   if (eqls == null || eqls.Length == 0)
           {
           	  return false;
           }
		   bool r = true;
           for (int i = 0; i < eqls.Length; i++)
           {
               // The translated SQL overwrites the caller's array element, so the array holds SQL
               // afterwards.
               eqls[i] = EqlParser.eqlToSQL(eqls[i], dbType);
               bool r1 = DBUtil.executeSQL(con, eqls[i]);
               if (!r1)
               {
                   // The batch stops at the first failure. With three statements where the second
                   // fails, the first has already run, the third never runs, and false is
                   // returned; nothing here undoes the first.
                   return r1;
               }
           }

		   return r;
            
       }

         /// <summary>
         /// 设置数据库连接
         /// </summary>
         /// <param name="con">System.Data.IDbConnection</param>
         public void setConnection(System.Data.IDbConnection con)
         {
              this.con = con;
         }

         /// <summary>
         /// 设置数据库类型
         /// </summary>
         /// <param name="dbType">string dbType</param>
         public void setDBType(string dbType)
         {
              this.dbType = dbType;
         }
    }
}
