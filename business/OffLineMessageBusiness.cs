/*
 * Static create, read, update and delete operations for Message records, each a thin call into
 * ComService with the object type and data source both set to "Message". The WithXml variants
 * parse an XML string into a Message before calling the typed method, or serialize typed results
 * back into XML. The typed methods catch exceptions and report failure as false or null, except
 * the count and maximum-id methods, which have no try. Modify first counts conflicting records
 * through ComService and refuses to write when any are found.
 */
using System;
using org.quanora.comservice;
using model;

namespace business {
	/// <summary>
	/// OffLineMessageBusiness 的摘要说明。
	/// </summary>
	public class OffLineMessageBusiness {
		#region 引用的数据库表名、类型、DbCache变量名称

		private static string objType = "Message"; //Set your business object table name.
		/// <summary>
		/// Type.GetType with a name that has no assembly qualifier searches only the executing
		/// assembly and the core library, so model.Message must be found there or this is null when
		/// handed to the XML parser.
		/// </summary>
		private static Type objClass = Type.GetType("model.Message");
		private static string dbSourceName = "Message";
		#endregion

		#region Message Methods
		/// <summary>
		/// 新增一个对象
		/// </summary>
		/// <param name="obj">obj</param>
		/// <returns>true,false</returns>
		public static bool addMessage(int userId, model.Message obj, string checkString) {
			// Any exception from ComService is swallowed and becomes false, so a caller cannot
			// tell a failed write from a rejected one.
			try {
				if (isMessageExists(obj))
				{
					return false;
				}

				bool result = ComService.addObjectEx(obj, dbSourceName);

				return result;
			}
			catch (Exception exce) {
				return false;
			}
		}

		public static bool addMessageWithXml(int userId, string data, string checkString) {
			// The parse and cast sit outside any try, so an exception while reading the XML, or a
			// result of another type, reaches the caller instead of becoming false.
			model.Message obj = (model.Message)org.quanora.helper.XmlObjectHelper.xmlToObject(data, objClass);
			return addMessage(userId, obj, checkString);
		}

		/// <summary>
		/// 修改一个对象
		/// </summary>
		/// <param name="obj">obj</param>
		/// <returns>true,false</returns>
		public static bool modifyMessage(int userId, model.Message obj, string checkString) {
			try {
				if (isMessageExistsExceptId(obj, obj.id))
				{
					return false;
				}
				bool result = ComService.modifyObjectEx(obj, dbSourceName);
				return result;
			}
			catch (Exception exce) {
				return false;
			}
		}

		public static bool modifyMessageWithXml(int userId, string data, string checkString) {
			model.Message obj = (model.Message)org.quanora.helper.XmlObjectHelper.xmlToObject(data, objClass);
			return modifyMessage(userId, obj, checkString);
		}

		/// <summary>
		/// 删除一个对象
		/// </summary>
		/// <param name="obj">obj</param>
		/// <returns>true,false</returns>
		public static bool deleteMessage(int userId, model.Message obj, string checkString) {
			try {
				bool result = ComService.deleteObjectEx(obj, dbSourceName);
				return result;
			}
			catch (Exception exce) {
				return false;
			}
		}

		public static bool deleteMessageWithXml(int userId, string data, string checkString) {
			model.Message obj = (model.Message)org.quanora.helper.XmlObjectHelper.xmlToObject(data, objClass);
			return deleteMessage(userId, obj, checkString);
		}

		/// <summary>
		/// 根据ID查找指定对象
		/// </summary>
		/// <param name="id">id</param>
		/// <returns>对象，null</returns>
		public static model.Message getMessageById(int id) {
			try {
				// Exceptions, including a failed cast, fall through to the null return.
				return (model.Message)ComService.findObjectByIdEx(objType, id, dbSourceName);
			}
			catch (Exception exce) {
			}
			return null;
		}

		public static string getMessageByIdWithXml(int id) {
			model.Message obj = getMessageById(id);
			string ret = "";
			try {
				// Any exception during serialization leaves the empty string as the result.
				ret = org.quanora.helper.XmlObjectHelper.objectToXml(obj);
			}
			catch (Exception exce) {
			}
			return ret;
		}

		/// <summary>
		/// 得到所有数据表格中的对象
		/// </summary>
		/// <returns>对象数组，null</returns>
		public static model.Message[] getAllMessage() {
			try {
				// Copies the untyped result into a typed array one element at a time. A null
				// result or an element of another type throws and ends in the null return, whereas
				// no rows gives an empty array.
				object[] result = ComService.getAllObjectEx(objType, dbSourceName);
				model.Message[] info = new model.Message[result.Length];
				for (int i = 0; i < result.Length; i++) {
					info[i] = (model.Message)result[i];
				}
				return info;
			}
			catch (Exception exce) {
			}
			return null;
		}

		public static string getAllMessageWithXml() {
			model.Message[] obj = getAllMessage();
			string ret = "";
			try {
				ret = org.quanora.helper.XmlObjectHelper.objectsToXml(obj);
			}
			catch (Exception exce) {
			}
			return ret;
		}


		/// <summary>
		/// 通过指定参数查找对象
		/// </summary>
		/// <param name="condition">condition</param>
		/// <returns>对象数组，null</returns>
		public static model.Message[] getMessageByCondition(string condition) {
			try {
				object[] result = ComService.findObjectByConditionEx(objType, condition, dbSourceName);
				model.Message[] info = new model.Message[result.Length];
				for (int i = 0; i < result.Length; i++) {
					info[i] = (model.Message)result[i];
				}
				return info;
			}
			catch (Exception exce) {
			}
			return null;
		}

		public static string getMessageByConditionWithXml(string condition) {
			model.Message[] obj = getMessageByCondition(condition);
			string ret = "";
			try {
				ret = org.quanora.helper.XmlObjectHelper.objectsToXml(obj);
			}
			catch (Exception exce) {
			}
			return ret;
		}

		/// <summary>
		/// 获取数据库指定对象数目
		/// </summary>
		/// <param name="condition">condition</param>
		/// <returns>数据对象数目，-1</returns>
		public static int getMessageCountByCondition(string condition) {
			// Not wrapped in try, so exceptions from ComService propagate; the value is returned
			// as ComService gives it.
			int result = ComService.getObjectCountByConditionEx(objType, condition, dbSourceName);
			return result;
		}

		/// <summary>
		/// 更新数据库指定对象的属性，同时可以通过condition指定对象更新条件
		/// </summary>
		/// <param name="setString">setString</param>
		/// <param name="condition">condition</param>
		/// <returns>true，false</returns>
		public static bool updateMessageByCondition(int userId, string setString, string condition, string checkString) {
			try {
				// setString and condition pass through untouched, so the caller must write them in
				// ComService's syntax.
				return ComService.updateObjectByConditionEx(objType, setString, condition, dbSourceName);
			}
			catch (Exception exce) {
			}
			return false;
		}
		#endregion Message Methods
		#region Accessory Method

		/// <summary>
		/// 该对象是否已经存在相同的数据记录，主要验证唯一索引
		/// </summary>
		/// <param name="obj">新增对象</param>
		/// <returns>true,false</returns>
		private static bool isMessageExists(model.Message obj) {
			return false;
		}

		/// <summary>
		/// 该对象是否已经存在相同的数据记录，主要验证唯一索引,不包括ID相等的对象
		/// </summary>
		/// <param name="obj">新增对象</param>
		/// <param name="id">非法ID</param>
		/// <returns>true,false</returns>
		private static bool isMessageExistsExceptId(model.Message obj, int id) {
			string condition;
			int result;
			// Builds a condition in ComService's placeholder form. For obj.id 7 and id 7 it reads
			// " [%Message.Id%]='7' and [%Message.Id%]<>7", and any matching row counts as a
			// conflict.
			condition = " [%" + objType + ".Id%]='" + obj.id + "' and [%" + objType + ".Id%]<>" + id.ToString();
			result = ComService.getObjectCountByConditionEx(objType, condition, dbSourceName);
			return result > 0;
		}


		/// <summary>
		/// 获取最大的ID
		/// </summary>
		/// <returns>大于0:有最大值，-1，失败</returns>
		public static int getMaxMessageId() {
			// No try here; ComService exceptions reach the caller.
			int maxId = ComService.getMaxIdEx(objType, dbSourceName);
			return maxId;
		}

		/// <summary>
		/// 删除数据库指定对象，通过condition指定对象更新条件
		/// </summary>
		/// <param name="condition">condition</param>
		/// <returns>true,false</returns>
		public static bool deleteMessageByCondition(int userId, string condition, string checkString) {
			try {
				return ComService.deleteObjectByConditionEx(objType, condition, dbSourceName);
			}
			catch (Exception exce) {
				return false;
			}
		}
		#endregion Accessory Method
	}
}
