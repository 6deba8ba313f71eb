/*
 * Wraps the generic ComService persistence calls for UserEx records, always passing the fixed type
 * name and data source name held in the static fields. Each add, modify, delete and query comes in
 * an object form and a WithXml form, and the XML form converts through XmlObjectHelper and then
 * delegates to the object form. Most methods catch exceptions and return a sentinel instead: -1,
 * false, null or an empty string. Two helpers at the end search arrays of User or UserEx in memory
 * for a given user id.
 */
using System;
using org.quanora.comservice;
using model;

namespace business
{
	/// <summary>
	/// UserExBusiness 的摘要说明。
	/// </summary>
	public class UserExBusiness
	{
		#region 引用的数据库表名、类型、DbCache变量名称

		/// <summary>
		/// objType is the object type name given to ComService and is also spliced into the [%...%]
		/// field references of built conditions. dbSourceName picks the data source for every call.
		/// </summary>
		private static string objType = "UserEx"; //Set your business object table name.
		/// <summary>
		/// Resolved by name when the class loads. The XML parsers use it as the target type, and
		/// Type.GetType yields null if the name does not resolve.
		/// </summary>
		private static Type objClass = Type.GetType("model.UserEx");
		private static string dbSourceName = "UserEx";

		#endregion

		#region UserEx Methods
		/// <summary>
		/// 新增一个对象
		/// </summary>
		/// <param name="obj">obj</param>
		/// <returns>增加ID，-1：失败</returns>
		public static int addUserEx(int userId,model.UserEx obj,string checkString)
		{
			int resultId = -1;
			try
			{
				// isUserExExists returns false for every object, so this check never blocks the
				// insert.
				if (isUserExExists(obj))
				{
					return -1;
				}
				
				bool result = ComService.addObjectEx(obj, dbSourceName);
				if (result == true)
				{
					// The id is read from obj as it stands after addObjectEx reports success.
					resultId = obj.id;
				}
				else
				{
					return -1;
				}
			}
			catch (Exception exce)
			{
				// Any exception, whether from the check or the insert, gives -1, the same value as
				// a failed insert, so callers cannot tell the causes apart.
				return -1;
			}
			return resultId;
		}

		public static int addUserExWithXml(int userId, string data,string checkString)
		{
			// The XML is parsed outside addUserEx's try block, so a parse or cast exception
			// reaches the caller instead of becoming -1.
			model.UserEx obj = (model.UserEx)org.quanora.helper.XmlObjectHelper.xmlToObject(data, objClass);
			return addUserEx(userId, obj ,checkString);
		}

		/// <summary>
		/// 修改一个对象
		/// </summary>
		/// <param name="obj">obj</param>
		/// <returns>true,false</returns>
		public static bool modifyUserEx(int userId,model.UserEx obj,string checkString)
		{
			try
			{
				// The record's own id is passed as the id to exclude, so the record is not counted
				// as its own clash.
				if (isUserExExistsExceptId(obj, obj.id))
				{
					return false;
				}
				bool result = ComService.modifyObjectEx(obj, dbSourceName);
				return result;
			}
			catch (Exception exce)
			{
				return false;
			}
		}

		public static bool modifyUserExWithXml(int userId, string data,string checkString)
		{
			model.UserEx obj = (model.UserEx)org.quanora.helper.XmlObjectHelper.xmlToObject(data, objClass);
			return modifyUserEx(userId, obj,checkString);
		}

		/// <summary>
		/// 删除一个对象
		/// </summary>
		/// <param name="obj">obj</param>
		/// <returns>true,false</returns>
		public static bool deleteUserEx(int userId, model.UserEx obj, string checkString)
		{
			try
			{
				bool result = ComService.deleteObjectEx(obj, dbSourceName);
				return result;
			}
			catch (Exception exce)
			{
				return false;
			}
		}

		public static bool deleteUserExWithXml(int userId, string data,string checkString)
		{
			model.UserEx obj = (model.UserEx)org.quanora.helper.XmlObjectHelper.xmlToObject(data, objClass);
			return deleteUserEx(userId, obj,checkString);
		}

		/// <summary>
		/// 根据ID查找指定对象
		/// </summary>
		/// <param name="id">id</param>
		/// <returns>对象，null</returns>
		public static model.UserEx getUserExById(int id)
		{
			try
			{
				// A lookup exception or a failed cast both fall through to the null return below.
				return (model.UserEx)ComService.findObjectByIdEx(objType, id, dbSourceName);
			}
			catch (Exception exce)
			{
			}
			return null;
		}

		public static string getUserExByIdWithXml(int id)
		{
			model.UserEx obj = getUserExById(id);
			// Defaults to an empty string, so both a failed lookup and a failed serialization
			// return "" rather than null.
			string ret = "";
			try
			{
				ret = org.quanora.helper.XmlObjectHelper.objectToXml(obj);
			}
			catch (Exception exce)
			{
			}
			return ret;
		}

		/// <summary>
		/// 得到所有数据表格中的对象
		/// </summary>
		/// <returns>对象数组，null</returns>
		public static model.UserEx[] getAllUserEx()
		{
			try
			{
				object[] result = ComService.getAllObjectEx(objType, dbSourceName);
				// The object[] is copied element by element into a typed array. If ComService
				// returns null, result.Length throws and the catch leads to a null return.
				model.UserEx[] info = new model.UserEx[result.Length];
				for (int i = 0; i < result.Length; i ++)
				{
					info[i] = (model.UserEx)result[i];
				}
				return info;
			}
			catch (Exception exce)
			{
			}
			return null;
		}

		public static string getAllUserExWithXml()
		{
			model.UserEx[] obj = getAllUserEx();
			string ret = "";
			try
			{
				ret = org.quanora.helper.XmlObjectHelper.objectsToXml(obj);
			}
			catch (Exception exce)
			{
			}
			return ret;
		}

			
		/// <summary>
		/// 通过指定参数查找对象
		/// </summary>
		/// <param name="condition">condition</param>
		/// <returns>对象数组，null</returns>
		public static model.UserEx[] getUserExByCondition(string condition)
		{
			try
			{
				object[] result = ComService.findObjectByConditionEx(objType, condition, dbSourceName);
				model.UserEx[] info = new model.UserEx[result.Length];
				for (int i = 0; i < result.Length; i ++)
				{
					info[i] = (model.UserEx)result[i];
				}
				return info;
			}
			catch (Exception exce)
			{
			}
			// Null here means the query failed, while an empty array means no rows matched.
			return null;
		}

		public static string getUserExByConditionWithXml(string condition)
		{
			model.UserEx[] obj = getUserExByCondition(condition);
			string ret = "";
			try
			{
				ret = org.quanora.helper.XmlObjectHelper.objectsToXml(obj);
			}
			catch (Exception exce)
			{
			}
			return ret;
		}		

		/// <summary>
		/// 获取数据库指定对象数目
		/// </summary>
		/// <param name="condition">condition</param>
		/// <returns>数据对象数目，-1</returns>
		public static int getUserExCountByCondition(string condition)
		{
			// There is no try block here, so exceptions from ComService reach the caller.
			int result = ComService.getObjectCountByConditionEx(objType, condition, dbSourceName);
			return result;
		}

		/// <summary>
		/// 更新数据库指定对象的属性，同时可以通过condition指定对象更新条件
		/// </summary>
		/// <param name="setString">setString</param>
		/// <param name="condition">condition</param>
		/// <returns>true，false</returns>
		public static bool updateUserExByCondition(int userId, string setString, string condition,string checkString)
		{
			try
			{
				// setString and condition go to ComService unchanged.
				return ComService.updateObjectByConditionEx(objType, setString, condition, dbSourceName);
			}
			catch (Exception exce)
			{
			}
			return false;
		}



	

		#endregion UserEx Methods

		#region Accessory Method

		/// <summary>
		/// 该对象是否已经存在相同的数据记录，主要验证唯一索引
		/// </summary>
		/// <param name="obj">新增对象</param>
		/// <returns>true,false</returns>
		private static bool isUserExExists(model.UserEx obj)
		{
			return false;
		}

		/// <summary>
		/// 该对象是否已经存在相同的数据记录，主要验证唯一索引,不包括ID相等的对象
		/// </summary>
		/// <param name="obj">新增对象</param>
		/// <param name="id">非法ID</param>
		/// <returns>true,false</returns>
		private static bool isUserExExistsExceptId(model.UserEx obj, int id)
		{
			string condition;
			int result;
			// With objType "UserEx", obj.id 5 and id 5, this builds " [%UserEx.Id%]='5' and
			// [%UserEx.Id%]<>5".
			condition=" [%"+objType+".Id%]='"+obj.id+"' and [%"+objType+".Id%]<>"+id.ToString();
			result=ComService.getObjectCountByConditionEx(objType,condition, dbSourceName);
			// Any count above zero counts as a clash, and modifyUserEx then refuses the update.
			return result > 0;
		}


		/// <summary>
		/// 获取最大的ID
		/// </summary>
		/// <returns>大于0:有最大值，-1，失败</returns>
		public static int getMaxUserExId()
		{
			int maxId=ComService.getMaxIdEx(objType, dbSourceName);
			return maxId;
		}
		
		/// <summary>
		/// 删除数据库指定对象，通过condition指定对象更新条件
		/// </summary>
		/// <param name="condition">condition</param>
		/// <returns>true,false</returns>
		public static bool deleteUserExByCondition(int userId,string condition,string checkString)
		{
			try
			{
				return ComService.deleteObjectByConditionEx(objType, condition, dbSourceName);
			}
			catch (Exception exce)
			{
				return false;
			}
		}
		#endregion Accessory Method

		public static model.User GetUser(int userId,model.User[] users)
		{
			User theUser = null;
			// An empty array returns null at once. A null array throws NullReferenceException on
			// Length.
			if(users.Length<1)
			{
				return theUser;
			}
			for(int i=0;i<users.Length;i++)
			{
				// A linear scan matches on User.id, and the first match wins.
				if(userId==users[i].id)
				{
					theUser = users[i];
					break;
				}
			}
			return theUser;
		}

		public static model.UserEx GetUserEx(int userId,model.UserEx[] users)
		{
			UserEx theUser = null;
			if(users.Length<1)
			{
				return theUser;
			}
			for(int i=0;i<users.Length;i++)
			{
				// UserEx entries are matched on userId, not on their own id, and the first match
				// wins when several share a userId.
				if(userId==users[i].userId)
				{
					theUser = users[i];
					break;
				}
			}
			return theUser;
		}
	}
}
