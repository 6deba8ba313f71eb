/*
 * Stores and reads key/value rows in the Setting table of the "AppMain" data source through SQL
 * text run by DBUtil, not through ComService. Only SetSettingValue checks the caller, via
 * UserBusiness.CheckUser2. Each method doubles single quotes in its inputs and brackets
 * identifiers when the source type is MSSQL, ACCESS or MYSQL. Each method opens its own connection
 * and closes it in a finally block.
 */
using System;
using System.Data;
using org.quanora.db;
using org.quanora.comservice;
namespace business{
	/// <summary>
	/// 设置类。
	/// </summary>
	public class SettingBusiness
	{

		private static string TableName = "Setting";
		private static string dbSourceName = "AppMain";

		#region 设置值
		/// <summary>
		/// 设置
		/// </summary>
		/// <param name="userId"></param>
		/// <param name="key"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public static bool SetSettingValue(int userId , string key , string value, string checkString)
		{
			// The user check runs first. If it fails, nothing is touched and false is returned.
			if(!UserBusiness.CheckUser2(userId , checkString))
			{
				return false;
			}

			bool result = false;
			try
			{
				// A null key or value is refused. The key is trimmed and must be non-empty
				// afterwards, while the value is kept as given.
				if(key == null ||value==null) return false;

				key = key.Trim();
				if(key.Length <1) return false;
			
				// Doubling single quotes keeps them inside the SQL literals. Example: key a'b
				// becomes a''b, giving where [key] = 'a''b'.
				key = key.Replace("'","''");
				value = value.Replace("'","''");


				string strSql1 = TableName;
				string strSqlHan1 = "delete from {0} where key = '{1}'";
				string strSqlHan2 = "insert into {0} (key, value) values( '{1}','{2}')";

				//防止关键词作为字段
				string dbType = DBUtil.getDBType(dbSourceName);
				// For these three source types, the table and the key and value columns are
				// bracketed. Other types use the plain statements above.
				if(dbType.Trim().ToUpper()=="MSSQL" || dbType.Trim().ToUpper()=="ACCESS" || dbType.Trim().ToUpper()=="MYSQL")
				{
					strSqlHan1 = "delete from [{0}] where [key] = '{1}'";
					strSqlHan2 = "insert into [{0}] ([key], [value]) values( '{1}','{2}')";
				}			
				strSqlHan1 = string.Format(strSqlHan1, new string[]{strSql1 , key});
				strSqlHan2 = string.Format(strSqlHan2, new string[]{strSql1 ,key,value});


				IDbConnection conn = DBUtil.getConnection(dbSourceName);
				try
				{
					// Deleting before inserting means a write replaces any existing row for the
					// key rather than adding a second one. The delete's outcome is ignored.
					DBUtil.executeSQL(conn, strSqlHan1);
					// Only the insert's result decides the return value. An exception in either
					// statement is swallowed and leaves result false.
					result = DBUtil.executeSQL(conn, strSqlHan2);
				}
				catch
				{
				}
				finally
				{
					// The connection is closed whether or not the statements succeed.
					DBUtil.closeConnection(conn);
				}
				
			}
			catch(Exception exp)
			{
				result = false;
			}
			return result;
		}
		#endregion


		#region 获取设置值
		public static string GetSettingValue(int userId , string key , string checkString)
		{
			if(key==null)return "";

			// The key is trimmed before escaping, and an empty key returns "" without querying.
			key = key.Trim().Replace("'","''");
			if(key.Length <1) return "";


			string data = "";
							
			string strSql1 = TableName;
			string strSqlHan1 = "select value from {0} where key = '{1}'";

			//防止关键词作为字段
			string dbType = DBUtil.getDBType(dbSourceName);
			// Brackets the table and key column for these source types. The selected value column
			// stays unbracketed in both forms.
			if(dbType.Trim().ToUpper()=="MSSQL" || dbType.Trim().ToUpper()=="ACCESS" || dbType.Trim().ToUpper()=="MYSQL")
			{
				strSqlHan1 = "select value from [{0}] where [key] = '{1}'";
			}			
			strSqlHan1 = string.Format(strSqlHan1, new string[]{strSql1 , key});			

			IDbConnection conn = DBUtil.getConnection(dbSourceName);
			DataSet ds = null;
			try
			{
				ds = DBUtil.getDataSet(conn , strSqlHan1);
				int dRecordCount = DBUtil.getDataSetRecordCount(ds);
                if(dRecordCount > 0)
                {
					// Takes the first row's value when any row matches. No match or any query
					// exception returns "".
					data = ds.Tables[0].Rows[0]["value"].ToString();
				}
			}
			catch
			{
			}
			finally 
			{
				// The data set and the connection are released even when the query throws.
				DBUtil.freeData(ds);
				DBUtil.closeConnection(conn);
			}
			return data;			
		}
		#endregion

		
		/// <summary>
		/// 是否有该条记录
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public static bool IsHasKey(string key)
		{
			bool ret = false;
			// A null or blank key returns false without a database call.
			if(key==null)return ret;

			key = key.Trim().Replace("'","''");
			if(key.Length <1) return ret;


			string strSql1 = TableName;
			string strSqlHan1 = "select value from {0} where key = '{1}'";

			//防止关键词作为字段
			string dbType = DBUtil.getDBType(dbSourceName);
			if(dbType.Trim().ToUpper()=="MSSQL" || dbType.Trim().ToUpper()=="ACCESS" || dbType.Trim().ToUpper()=="MYSQL")
			{
				strSqlHan1 = "select value from [{0}] where [key] = '{1}'";
			}			
			strSqlHan1 = string.Format(strSqlHan1, new string[]{strSql1 , key});			

			IDbConnection conn = DBUtil.getConnection(dbSourceName);
			DataSet ds = null;
			try
			{
				ds = DBUtil.getDataSet(conn , strSqlHan1);
				int dRecordCount = DBUtil.getDataSetRecordCount(ds);
                if(dRecordCount > 0)
                {
					// True when the query returns at least one row. Errors are swallowed, and an
					// error also gives false.
					ret = true;
				}
			}
			catch
			{
			}
			finally 
			{
				DBUtil.freeData(ds);
				DBUtil.closeConnection(conn);
			}
			return ret;	
		}

		






	}
}
