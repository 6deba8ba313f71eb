/*
 * Provides static create, read, update and delete operations for ProDatabase records in the
 * "Project" data source, with every database call going through ComService. Each XML entry point
 * converts between XML and ProDatabase objects with XmlObjectHelper and then hands off to the
 * typed method of the same name, or serialises what that method returns. Inserts and updates first
 * count conflicting records with a bracketed condition string and refuse on a positive count. Most
 * methods swallow exceptions and return false, null or an empty string.
 */
using System;
using org.quanora.db;
using org.quanora.helper;
using org.quanora.comservice;
using model;

namespace business
{
	/// <summary>
	/// System ProDatabaseBusiness数据访问操作类
	/// </summary>	
	public class ProDatabaseBusiness
	{
		/// <summary>
		/// objType is the type name passed to every ComService lookup, count, update and delete by
		/// condition, and is also the prefix inside the bracketed field placeholders of the
		/// duplicate checks.
		/// </summary>
		private static String objType = "ProDatabase";
        /// <summary>
        /// Resolved by full name so the XML entry points can tell XmlObjectHelper which type to
        /// build; Type.GetType yields null if the name is not found in the calling assembly or
        /// mscorlib.
        /// </summary>
        private static Type objClass = Type.GetType("model.ProDatabase");
        /// <summary>
        /// Every ComService call in this class targets this data source.
        /// </summary>
        private static string dbSourceName = "Project";
        #region  Add、Delete、Update、Get、GetXml

		/// <summary>
		/// 添加ProDatabaseBusiness信息到数据库中
		/// </summary>
		public static bool addProDatabase(int userId,ProDatabase obj,String checkString)
		{
			
				try 
				{
					// An id that is already stored makes the insert return false without writing
					// anything.
					if (isProDatabaseExists(obj))
					{
						return false;
					}
                    bool retValue = ComService.addObjectEx(obj,dbSourceName);
                    
					return retValue;
				} 
				catch (Exception ex)
				{
					// Any exception from the check or the insert is reported as false, which looks
					// the same as a duplicate.
					return false;
				}
		}	
		/// <summary>
		/// 添加ProDatabaseBusiness信息到数据库中
		/// </summary>
		public static bool addProDatabaseWithXml(int userId,String data,String checkString)
		{
			// The deserialised object goes through addProDatabase, so the same duplicate check and
			// error handling apply.
			ProDatabase obj = (ProDatabase)XmlObjectHelper.xmlToObject(data, objClass); 
			return addProDatabase(userId,obj,checkString);
		}	
		
		/// <summary>
		/// 在数据库中更新ProDatabaseBusiness信息
		/// </summary>
		public static bool modifyProDatabase(int userId,ProDatabase obj,String checkString)
		{

			try 
			{
				// A positive count from isProDatabaseExistsExceptId stops the update and returns
				// false.
				if (isProDatabaseExistsExceptId(obj,obj.id) )
				{
					return false;
				}
				bool retValue = ComService.modifyObjectEx(obj,dbSourceName); 
				return retValue;
			}
			catch (Exception ex)
			{
				return false;
			}			
		}	
		/// <summary>
		/// 在数据库中更新ProDatabaseBusiness信息
		/// </summary>
		public static bool modifyProDatabaseWithXml(int userId,String data,String checkString)
		{
			ProDatabase obj = (ProDatabase)XmlObjectHelper.xmlToObject(data, objClass); 
			return modifyProDatabase(userId,obj,checkString);
		}	

		/// <summary>
		/// 从数据库中删除一条ProDatabaseBusiness信息
		/// </summary>
		public static bool deleteProDatabase(int userId,ProDatabase obj,String checkString)
		{

			try 
			{
				// No existence check is made here; ComService decides which stored record the
				// object identifies and returns its own success flag.
				bool retValue = ComService.deleteObjectEx(obj,dbSourceName); 
				return retValue;
			}
			catch (Exception ex)
			{
				return false;
			}			
		}		
		/// <summary>
		/// 从数据库中删除一条ProDatabaseBusiness信息
		/// </summary>
		public static bool deleteProDatabaseWithXml(int userId,String data,String checkString)
		{
			ProDatabase obj = (ProDatabase)XmlObjectHelper.xmlToObject(data, objClass);	
			return deleteProDatabase(userId,obj,checkString);	
		}		

		/// <summary>
		/// 从数据库中读取一条ProDatabaseBusiness信息
		/// </summary>
		public static ProDatabase getProDatabaseById(int id)
		{
            try
            {
                // An exception from the lookup, or a returned object that is not a ProDatabase,
                // ends in the catch and gives null.
                Object obj = ComService.findObjectByIdEx(objType, id, dbSourceName);
                return (ProDatabase)obj;
            }
            catch (Exception ex)
            {
                return null;
            }
		}		
		
		/// <summary>
		/// 从数据库中读取一条ProDatabaseBusiness信息
		/// </summary>
		public static String getProDatabaseByIdWithXml(int id)
		{
			ProDatabase obj = getProDatabaseById(id);
			// Starting from an empty string means that a serialisation exception returns ""
			// instead of reaching the caller.
			String xmlStr = "";
			try 
			{
				xmlStr = XmlObjectHelper.objectToXml(obj);
			} 
			catch (Exception ex)
			{
			}			
			return xmlStr;
		}
		
		/// <summary>
		/// 从数据库中读取所有ProDatabaseBusiness信息列表对象
		/// </summary>
		public static ProDatabase[] getAllProDatabase()
		{
            try
            {
                Object[] objTmps = ComService.getAllObjectEx(objType, dbSourceName);
                // ComService returns Object[], so each element is cast into a typed array; three
                // rows give a three-element array and no rows give an empty one, while any
                // exception gives null.
                ProDatabase[] retObjs = new ProDatabase[objTmps.Length];
                for (int i = 0; i < objTmps.Length; i++)
                {
                    retObjs[i] = (ProDatabase)objTmps[i];
                }
                return retObjs;
            }
            catch (Exception ex)
            {
                return null;
            }
		}		

		/// <summary>
		/// 从数据库中读取所有ProDatabaseBusiness信息列表对象，并以字符串的形式返回，可直接显示到页面上
		/// </summary>
		public static String getAllProDatabaseWithXml()
		{
			// A null from getAllProDatabase is passed straight to objectsToXml, and anything that
			// call throws is swallowed, leaving "".
			ProDatabase[] retObj = getAllProDatabase();	
			String xmlStr = "";
			try 
			{
				xmlStr= XmlObjectHelper.objectsToXml(retObj);	
			} 
			catch (Exception ex)
			{
			}
			return xmlStr;
		}		
		
		/// <summary>
		/// 从数据库中读取按条件过滤的ProDatabaseBusiness信息列表对象,返回数组
		/// </summary>
		public static ProDatabase[] getProDatabaseByCondition(string condition)
		{
            try
            {
                // The condition is passed on unchanged, so it must use the syntax ComService
                // accepts, like the bracketed placeholders built below.
                Object[] objTmps = ComService.findObjectByConditionEx(objType, condition, dbSourceName);
                ProDatabase[] objs = new ProDatabase[objTmps.Length];
                for (int i = 0; i < objTmps.Length; i++)
                {
                    objs[i] = (ProDatabase)objTmps[i];
                }
                return objs;
            }
            catch (Exception ex)
            {
                return null;
            }
		}	
		
		/// <summary>
		/// 从数据库中读取按条件过滤的ProDatabaseBusiness信息列表对象,返回Xml字符串
		/// </summary>
		public static String getProDatabaseByConditionWithXml(string condition)
		{
			ProDatabase[] retObj = getProDatabaseByCondition(condition);	
			String xmlStr = "";
			try 
			{
				xmlStr= XmlObjectHelper.objectsToXml(retObj);	
			} 
			catch (Exception ex)
			{
			}
			return xmlStr;
		}	

		
		/// <summary>
		/// 根据条件获得总的记录条数
		/// </summary>
		public static int getProDatabaseCountByCondition(string condition)
		{
			// There is no try block here, so unlike most methods in this class, exceptions from
			// the count reach the caller.
			int retValue = ComService.getObjectCountByConditionEx(objType,condition,dbSourceName);
			return retValue;
		}	

		/// <summary>
		/// 根据条件更新指定字段
		/// </summary>
		public static bool updateProDatabaseByCondition(int userId,string setString, string condition,String checkString)
		{	
            try
            {
                // The set and condition strings are passed through unchanged, and the result is
                // ComService's own flag, or false on exception.
                bool retValue = ComService.updateObjectByConditionEx(objType, setString, condition, dbSourceName);
                return retValue;
            }
            catch (Exception ex)
            {
                return false;
            }

		}		
        /// <summary>
        /// 验证是否存在相同Id的记录
        /// </summary>
        private static bool isProDatabaseExists(ProDatabase obj)
        {
            //先判断是否存在相同Id的
            string conditionStr = "[%" + objType + ".id%]='" + obj.id + "'";
            // For id 7 the condition is [%ProDatabase.id%]='7', with the id quoted, and any count
            // above zero means that id is taken.
            int cnt = ComService.getObjectCountByConditionEx(objType, conditionStr, dbSourceName);
            return (cnt > 0);
        }
        private static bool isProDatabaseExistsExceptId(ProDatabase obj, int id)
        {
            // For obj.id 7 and id 7 this builds " [%ProDatabase.Id%]='7' and
            // [%ProDatabase.Id%]<>7", which is counted the same way.
            string conditionStr = " [%" + objType + ".Id%]='" + obj.id + "' and [%" + objType + ".Id%]<>" + id.ToString();
            int cnt = ComService.getObjectCountByConditionEx(objType, conditionStr, dbSourceName);
            return (cnt > 0);
        }

        /// <summary>
        /// 从数据库中读取最大Id
        /// </summary>
        public static int getMaxProDatabaseId()
        {
            // There is no try block here, so exceptions from getMaxIdEx reach the caller.
            int retValue = ComService.getMaxIdEx(objType, dbSourceName);
            return retValue;
        }
        /// <summary>
        /// 删除满足条件的信息
        /// </summary>
        public static bool deleteProDatabaseByCondition(int userId, string condition, String checkString)
        {
            try
            {
                // Every record matching the condition is removed in one call, and any exception
                // becomes false.
                bool retBool = ComService.deleteObjectByConditionEx(objType, condition,dbSourceName);
                return retBool;
            }
            catch (Exception ex)
            {
                return false;
            }
        }    
		
	    #endregion	
	}
}
