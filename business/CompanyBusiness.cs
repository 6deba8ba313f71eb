/*
 * Lets callers add, change, delete, count and query Company records in the data source named
 * "Company", either as model.Company objects or as XML strings. Each XML entry point parses its
 * input with XmlObjectHelper and hands the object to the matching object method. Each XML getter
 * calls the object getter and serializes what it returns. All the logic therefore lives in the
 * object methods, which delegate to ComService. The three static fields are shared by every method
 * and select the record type and the data source. Most methods turn an exception into false, null
 * or an empty string rather than throwing.
 */
using System;
using org.quanora.helper;
using org.quanora.comservice;
namespace business{
	/// <summary>
	/// 与表Company相关的业务类。提供接口服务的具体实现。
	/// </summary>
	public class CompanyBusiness
	{
		#region 常用属性

		/// <summary>
		/// Type name passed to ComService for lookups, counts and updates, and also used to build
		/// field placeholders in condition strings, such as [%Company.Id%].
		/// </summary>
		private static string objType = "Company";
		/// <summary>
		/// Resolved by name once, when the class is first used. Type.GetType returns null if
		/// model.Company cannot be found this way, and the XML methods pass the value on unchanged.
		/// </summary>
		private static Type objClass = Type.GetType("model.Company");
		/// <summary>
		/// Data source name sent with every ComService call in this class.
		/// </summary>
		private static string dbSourceName = "Company";

		#endregion

		#region Add Method

		/// <summary>
		/// 根据Company对象增加一条记录。成功返回TRUE，失败返回FALSE
		/// </summary>
		/// <param name="userId">提交的用户ID</param>
		/// <param name="obj">Company对象</param>
		/// <param name="checkString">检查代码，防止非完美的程序调用</param>
		public static bool addCompany(int userId , model.Company obj ,  string checkString)
		{
			try
			{
				// The duplicate check runs before the insert, so a rejected record is never
				// written. isCompanyExists returns false for every input, so as written every
				// object goes on to the insert.
				if(isCompanyExists(obj))
				{
					return false;
				}
				
				// Returns ComService's own result. An exception from this call or from the check
				// above falls to the catch and becomes false.
				return ComService.addObjectEx(obj , dbSourceName);
			}
			catch(Exception exp)
			{
				return false;
			}
		}

		/// <summary>
		/// 根据Xml字符串，增加一对象记录。成功返回TRUE，失败返回FALSE
		/// </summary>
		/// <param name="userId">提交的用户ID</param>
		/// <param name="data">Xml字符串数据</param>
		/// <param name="checkString">检查代码，防止非完美的程序调用</param>
		public static bool addCompanyWithXml(int userId , string data , string checkString)
		{			
			// Parsing runs outside any try block, so malformed XML or a failed cast throws to the
			// caller instead of giving false. Only addCompany catches its own exceptions.
			model.Company obj = (model.Company)XmlObjectHelper.xmlToObject(data , objClass);
			return addCompany(userId , obj ,  checkString);
		}
		#endregion

		#region Modify Method

		/// <summary>
		/// 根据Company对象修改一条记录。成功返回TRUE，失败返回FALSE
		/// </summary>
		/// <param name="userId">提交的用户ID</param>
		/// <param name="obj">Company对象</param>
		/// <param name="checkString">检查代码，防止非完美的程序调用</param>
		public static bool modifyCompany(int userId , model.Company obj ,  string checkString)
		{
			try
			{
				// The object's own id is passed as the id to exclude, so the check looks for other
				// records that collide with this one. If one is found, the update is skipped and
				// false is returned.
				if(isCompanyExistsExceptId(obj , obj.id))
				{
					return false;
				}
				
				// Any exception, including one from the count query inside the duplicate check,
				// becomes false.
				return ComService.modifyObjectEx(obj , dbSourceName);
			}
			catch(Exception exp)
			{
				return false;
			}
		}

		/// <summary>
		/// 根据Xml字符串，修改一对象记录。成功返回TRUE，失败返回FALSE
		/// </summary>
		/// <param name="userId">提交的用户ID</param>
		/// <param name="data">Xml字符串数据</param>
		/// <param name="checkString">检查代码，防止非完美的程序调用</param>
		public static bool modifyCompanyWithXml(int userId , string data , string checkString)
		{			
			// As in addCompanyWithXml, a parse failure is thrown rather than reported as false.
			model.Company obj = (model.Company)XmlObjectHelper.xmlToObject(data , objClass);
			return modifyCompany(userId , obj ,  checkString);
		}
		#endregion

		#region Delete Method

		/// <summary>
		/// 根据Company对象删除一条记录。成功返回TRUE，失败返回FALSE
		/// </summary>
		/// <param name="userId">提交的用户ID</param>
		/// <param name="obj">Company对象</param>
		/// <param name="checkString">检查代码，防止非完美的程序调用</param>
		public static bool deleteCompany(int userId , model.Company obj ,  string checkString)
		{
			try
			{
				// Deletes by the object passed in, so it must carry whatever ComService uses to
				// identify the row. The boolean outcome is returned unchanged.
				bool iResult = ComService.deleteObjectEx(obj, dbSourceName);
				if(iResult)
				{
				}
				return iResult;
			}
			catch(Exception exp)
			{
				return false;
			}
		}

		/// <summary>
		/// 根据Xml字符串，删除一对象记录。成功返回TRUE，失败返回FALSE
		/// </summary>
		/// <param name="userId">提交的用户ID</param>
		/// <param name="data">Xml字符串数据</param>
		/// <param name="checkString">检查代码，防止非完美的程序调用</param>
		public static bool deleteCompanyWithXml(int userId , string data , string checkString)
		{			
			// A parse failure here also reaches the caller as an exception.
			model.Company obj = (model.Company)XmlObjectHelper.xmlToObject(data , objClass);
			return deleteCompany(userId , obj ,  checkString);
		}
		#endregion

		#region Get Method

		/// <summary>
		/// 根据ID获得Company对象
		/// </summary>
		/// <param name="id"></param>
		public static model.Company getCompanyById(int id)
		{
			try
			{
				// The untyped result is cast to Company. A failed cast or lookup is caught and
				// reported as null, so null cannot tell a missing record apart from an error.
				return (model.Company)ComService.findObjectByIdEx(objType,id, dbSourceName);
			}
			catch(Exception exp)
			{
				return null;
			}
		}


		/// <summary>
		/// 根据指定条件获得对应的Xml数据。
		/// </summary>
		/// <param name="id"></param>
		public static string getCompanyByIdWithXml(int id)
		{
			// A failed lookup gives null here, and it is still passed to the serializer. If
			// serialization throws, the method returns the empty string set below.
			model.Company obj = getCompanyById(id);
			
			string data = "";
			try
			{
				data = XmlObjectHelper.objectToXml(obj);
			}
			catch(Exception exp)
			{
			}
			return data;
		}


		/// <summary>
		/// 获得所有对象记录
		/// </summary>
		public static model.Company[] getAllCompany()
		{
			try
			{
				// Copies the untyped array into a typed one, element by element. No records gives
				// a zero-length array. An exception, including a bad cast of any single element,
				// gives null for the whole call.
				object[] _list = ComService.getAllObjectEx(objType , dbSourceName);
				model.Company[] statusList = new model.Company[_list.Length];
				
				for(int i = 0 ; i < _list.Length; i++)
				{
					statusList[i] = (model.Company)_list[i];
				}
					
				return statusList;
			}
			catch(Exception exp)
			{
				return null;
			}				
		}


		/// <summary>
		/// 根据指定条件获得对应的Xml数据。
		/// </summary>
		/// <returns></returns>
		public static string getAllCompanyWithXml()
		{
			// A null from getAllCompany is passed to objectsToXml as is. If that throws, the empty
			// string is returned.
			model.Company[] _list = getAllCompany();
			
			string data = "";
			try
			{
				data = XmlObjectHelper.objectsToXml(_list);
			}
			catch(Exception exp)
			{
			}
			return data;						
		}



		/// <summary>
		/// 根据条件获得对象列表
		/// </summary>
		public static model.Company[] getCompanyByCondition(string condition)
		{
			try
			{
				// condition goes to ComService unchanged, so it must use that service's syntax,
				// such as the [%Company.Id%] placeholder form built in isCompanyExistsExceptId.
				object[] _list = ComService.findObjectByConditionEx(objType , condition , dbSourceName);
				model.Company[] objList = new model.Company[_list.Length];
				
				for(int i = 0 ; i < _list.Length; i++)
				{
					objList[i] = (model.Company)_list[i];
				}
					
				return objList;
			}
			catch(Exception exp)
			{
				return null;
			}				
		}


		/// <summary>
		/// 根据指定条件获得对应的Xml数据。
		/// </summary>
		/// <returns></returns>
		public static string getCompanyByConditionWithXml(string condition)
		{
			// A null list from a failed query is serialized as is. A serializer exception leaves
			// data as "".
			model.Company[] _list = getCompanyByCondition(condition);
			
			string data = "";
			try
			{
				data = XmlObjectHelper.objectsToXml(_list);
			}
			catch(Exception exp)
			{
			}
			return data;						
		}


		/// <summary>
		/// 根据condition得到数据集的数据条数
		/// </summary>
		/// <param name="condition"></param>
		/// <returns></returns>
		public static int getCompanyCountByCondition(string condition)
		{
			// Unlike most methods here, this one has no try block, so a ComService exception
			// reaches the caller.
			int result = ComService.getObjectCountByConditionEx(objType , condition , dbSourceName);

			return result;
		}
		
		/// <summary>
		/// 根据SQL语句更新Company记录
		/// </summary>
		/// <param name="userId"></param>
		/// <param name="setString"></param>
		/// <param name="condition"></param>
		/// <param name="checkString"></param>
		/// <returns></returns>
		public static bool updateCompanyByCondition(int userId , string setString , string condition , string checkString)
		{
			try
			{
				// setString and condition are forwarded exactly as given. This method does no
				// escaping or checking of them.
				return ComService.updateObjectByConditionEx(objType , setString , condition , dbSourceName);
			}
			catch(Exception exp)
			{
				return false;
			}

		}


		/// <summary>
		/// 判断是否重复记录
		/// 之前必须先为obj中的字段赋值
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		private static bool isCompanyExists(model.Company obj)
		{
			// Returns false for every object, so addCompany never rejects a record as a duplicate.
			return false;
		}
		
		/// <summary>
		/// 判断是否重复记录
		/// 之前必须先为obj中的字段赋值
		/// 相同Id对象除外
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		private static bool isCompanyExistsExceptId(model.Company obj , int id)
		{			
			// Example: with obj.id 5 and id 5, the condition is " [%Company.Id%]='5' and
			// [%Company.Id%]<>5". The first comparison quotes the value and the second does not.
			string sCondition = " [%" + objType + ".Id%]='" + obj.id + "' and [%" + objType + ".Id%]<>" + id.ToString();
			int iResult = ComService.getObjectCountByConditionEx(objType , sCondition , dbSourceName);
			// Any count above zero counts as a duplicate. No catch here, so a ComService exception
			// reaches modifyCompany, which returns false.
			if(iResult > 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 根据条件获得最大ID值
		/// </summary>
		/// <returns></returns>
		public static int getMaxCompanyId()
		{
			// No try block, so a ComService failure throws to the caller.
			int result = ComService.getMaxIdEx(objType , dbSourceName);

			return result;
		}


		#endregion

		#region Condition Method
	
		/// <summary>
		/// 根据指定条件删除对应的对象目录。删除成功返回true，否则返回false
		/// </summary>
		/// <returns></returns>
		public static bool deleteCompanyByCondition(int userId , string condition , string checkString)
		{										
			try
			{
				// Removes every record matching condition in one call. Any exception becomes
				// false.
				return ComService.deleteObjectByConditionEx(objType , condition , dbSourceName);
			}
			catch(Exception exp)
			{
				return false;
			}
		}
		#endregion
	}
}
