/*
 * Data-access wrapper for model.Right records. Add and delete go through the generic ComService
 * object calls; the XML variants first rebuild a Right from XML with XmlObjectHelper and objClass.
 * Lookup by id and the count go to ComService by the type name in objType. Condition queries
 * instead build SQL against the [Right] table on the "AppMain" connection and map each row field
 * by field. Most methods turn failures into false, null, "" or an empty array, but the XML
 * decoding and the count let exceptions through.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using org.quanora.db;
using model;

namespace business
{
	/// <summary>
	/// Right对象的业务层封装
	/// </summary>
	public class RightBusiness
	{
		/// <summary>
		/// Type name used both for the ComService lookups and as the SQL table name.
		/// </summary>
		private static string objType="Right";
		/// <summary>
		/// Resolved by name once, when the class is first used, and passed to XmlObjectHelper so it
		/// knows which type to build from XML.
		/// </summary>
		private static Type objClass=Type.GetType("model.Right");

		/// <summary>
		/// 添加Right
		/// </summary>
        /// <param name="userId">添加的用户id</param>
		/// <param name="obj">新添加Right</param>
        /// <param name="checkString">用户检验代码</param>
		/// <returns>操作是否成功:true(成功),false(失败)</returns>
		public static bool addRight(int userId,model.Right obj,string checkString)
		{
			try
			{
				return org.quanora.comservice.ComService.addObject(obj);
			}
			catch (Exception)
			{
				return false;
			}
		}
		/// <summary>
        /// 通过XML编辑Right对象，并添加Right
        /// </summary>
        /// <param name="userId">添加的用户id</param>
		/// <param name="data">新添加Right的Xml编码</param>
        /// <param name="checkString">用户检验代码</param>
		/// <returns>操作是否成功:true(成功),false(失败)</returns>
		public static bool addRightWithXml(int userId,string data,string checkString)
		{
			// The XML is decoded outside addRight's try, so malformed XML raises an exception to
			// the caller instead of returning false.
			model.Right obj=(model.Right)org.quanora.helper.XmlObjectHelper.xmlToObject(data,objClass);
			return addRight(userId,obj,checkString);
		}
		/// <summary>
		/// 删除一个已存在的Right
		/// </summary>
        /// <param name="userId">操作的用户id</param>
		/// <param name="obj">删除的Right</param>
        /// <param name="checkString">用户检验代码</param>
		/// <returns>操作是否成功:true(成功),false(失败)</returns>
		public static bool deleteRight(int userId,model.Right obj,string checkString)
		{
			try
			{
				return org.quanora.comservice.ComService.deleteObject(obj);
			}
			catch (Exception)
			{
				return false;
			}
		}
		/// <summary>
		/// 通过XML编码编辑Right对象,并删除一个已存在的Right
		/// </summary>
        /// <param name="userId">操作的用户id</param>
		/// <param name="data">删除的Right的XML编码</param>
        /// <param name="checkString">用户检验代码</param>
		/// <returns>操作是否成功:true(成功),false(失败)</returns>
		public static bool deleteRightWithXml(int userId,string data,string checkString)
		{
			// The same decoding rule as addRightWithXml applies here before the delete.
			model.Right obj=(model.Right)org.quanora.helper.XmlObjectHelper.xmlToObject(data,objClass);
			return deleteRight(userId,obj,checkString);
		}
		/// <summary>
		/// 通过ID获得Right的对象
		/// </summary>
		/// <param name="id">Right的ID</param>
		/// <returns>相应的Right对象</returns>
		public static model.Right getRightById(int id)
		{
			try
			{
				// A lookup failure becomes null. The ComService result is cast to Right.
				return (model.Right)org.quanora.comservice.ComService.findObjectById(objType,id);
			}
			catch (Exception)
			{
				return null;
			}
		}
		/// <summary>
		/// 通过ID获得Right的对象XML编码
		/// </summary>
		/// <param name="id">Right的ID</param>
		/// <returns>相应的Right对象的XML编码</returns>
		public static string getRightByIdWithXml(int id)
		{
			// A null from the lookup is still passed to objectToXml. Any exception there leaves
			// "".
			model.Right obj=getRightById(id);
			string result="";
			try
			{
				result=org.quanora.helper.XmlObjectHelper.objectToXml(obj);
			}
			catch (Exception)
			{
			}
			return result;
		}
		/// <summary>
		/// 通过条件(如Id>2 and Id<7\llh='dfg') 获得Right数组对象
		/// </summary>
		/// <param name="condition">条件</param>
		/// <returns>相应的Right对象数组</returns>
		public static model.Right[] getRightByCondition(string condition)
		{
			return GetRightsByCondition(condition);
		}
		/// <summary>
		/// 通过条件(如Id>2 and Id<7\llh='dfg') 获得Right数组对象编码
		/// </summary>
		/// <param name="condition">条件</param>
		/// <returns>相应的Right对象数组的XML编码</returns>
		public static string getRightByConditionWithXml(string condition)
		{
			// Serializes whatever array GetRightsByCondition returns, including an empty one.
			// Conversion errors give "".
			model.Right[] objs=getRightByCondition(condition);
			string result="";
			try
			{
				result=org.quanora.helper.XmlObjectHelper.objectsToXml(objs);
			}
			catch (Exception)
			{
			}
			return result;
		}
		/// <summary>
		/// 通过条件(如Id>2 and Id<7\llh='dfg') 获得Right数量
		/// </summary>
		/// <param name="condition">条件</param>
		/// <returns>相应的Right数量</returns>
		public static int getRightCountByCondition(string condition)
		{
			// Not wrapped in a try, so ComService exceptions propagate to the caller.
			int result=org.quanora.comservice.ComService.getObjectCountByCondition(objType,condition);
			return result;
		}
		/// <summary>
		/// 通过条件(如Id>2 and Id<7\llh='dfg') 删除Right数组对象
		/// 由于大量删除常伴随与外表数据的不一致性为了，外表数据一致性的优先等级较高，须确保调用此
		/// 方法前外表数据已经删除完毕
		/// </summary>
		/// <param name="userId">操作的用户id</param>
		/// <param name="condition">条件</param>
		/// <param name="checkString">用户检验代码</param>
		/// <returns>操作是否成功:true(成功),false(失败)</returns>
		public static bool deleteRightByCondition(int userId,string condition,string checkString)
		{
			try
			{
				return org.quanora.comservice.ComService.deleteObjectByCondition(objType,condition);
			}
			catch (Exception)
			{
				return false;
			}
		}
		/// <summary>
		/// 通过条件得到 Right 数组
		/// </summary>
		/// <param name="condition">条件</param>
		/// <returns>Right 对象数组</returns>
		public static model.Right[] GetRightsByCondition(string condition)
		{
			// A null or empty condition returns an empty array without touching the database.
			if(condition==null) return new model.Right[0];
			if(condition.Length<1) return new model.Right[0];
			string tableName="["+objType+"]";
			string sql="select * from {0} where 1=1 and {1}";
			// The condition text is inserted as given: "userId=3" produces "select * from [Right]
			// where 1=1 and userId=3".
			sql=string.Format(sql,tableName,condition);
			string connName="AppMain";
			// The connection is obtained before the try. The finally block frees the DataSet and
			// closes the connection even when the query fails, and a failure leaves the empty
			// array.
			IDbConnection connDB=DBUtil.getConnection(connName);
			DataSet ds=null;
			model.Right[] result=new model.Right[0];
			try
			{
				ds=DBUtil.getDataSet(connDB,sql);
				result=DataSetToRights(ds);
			}
			catch
			{
			}
			finally
			{
				DBUtil.freeData(ds);
				DBUtil.closeConnection(connDB);
			}
			return result;
		}
		private static model.Right[] DataSetToRights(DataSet ds)
		{
			if(ds==null) return new model.Right[0];
			int recordCount=DBUtil.getDataSetRecordCount(ds);
			// One Right is built per record of the first table. RowToRight never returns null, so
			// every slot is filled.
			model.Right[] result=new model.Right[recordCount];
			for(int i=0;i<recordCount;i++)
			{
				DataRow r=ds.Tables[0].Rows[i];
				result[i]=RowToRight(r);
			}
			return result;
		}
		private static model.Right RowToRight(DataRow row)
		{
			model.Right obj=new model.Right();
			try
			{
				// Each column is read in its own try. A missing or non-numeric column leaves only
				// that field at its default, while the other fields are still filled.
				try
				{
					obj.id=int.Parse(row["id"].ToString());
				}
				catch
				{
				}
				try
				{
					obj.userId=int.Parse(row["userId"].ToString());
				}
				catch
				{
				}
				try
				{
					obj.rightCode=row["rightCode"].ToString();
				}
				catch
				{
				}
				try
				{
					obj.rightValue=int.Parse(row["rightValue"].ToString());
				}
				catch
				{
				}
				try
				{
					obj.exInt=int.Parse(row["exInt"].ToString());
				}
				catch
				{
				}
				try
				{
					obj.exString=row["exString"].ToString();
				}
				catch
				{
				}
				try
				{
					obj.varInt=int.Parse(row["varInt"].ToString());
				}
				catch
				{
				}
				try
				{
					obj.varString=row["varString"].ToString();
				}
				catch
				{
				}
			}
			catch
			{
			}
			return obj;
		}
	}
}
