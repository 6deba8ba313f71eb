/*
 * Maps log operations onto the generic ComService object store, using object type "Log" and data
 * source "Log". XML variants convert through XmlObjectHelper. Store failures are caught and turned
 * into false or null, so the plain methods throw nothing except the count query. The userId and
 * checkString arguments are not checked here; LogEngine does its credential check before calling.
 */
using System;
using System.Web;
using org.quanora.comservice;
using org.quanora.helper;

namespace business
{
	/// <summary>
	/// Business 对象业务实现LogBusiness的摘要说明。
	/// </summary>
	public class LogBusiness
	{
		private static string objType="Log";
		/// <summary>
		/// Resolved by name once when the class loads; the XML readers hand it to xmlToObject as
		/// the target type.
		/// </summary>
		private static Type objClass=Type.GetType("model.Log");
		private static string dbSourceName="Log";
		
		public static bool addLog(int userId,model.Log obj,string checkString)
		{
			try
			{
				return ComService.addObjectEx((object)obj,dbSourceName);
			}
			catch(Exception e)
			{
				return false;
			}
		}
		public static bool addLogWithXml(int userId,string data,string checkString)
		{
			// Deserialization sits outside any try, so malformed XML throws to the caller instead
			// of returning false.
			model.Log obj=(model.Log)XmlObjectHelper.xmlToObject(data,objClass);
			return addLog(userId,obj,checkString);
		}
		
		public static bool deleteLog(int userId,model.Log obj,string checkString)
		{
			try
			{
				return ComService.deleteObjectEx((object)obj,dbSourceName);
			}
			catch(Exception e)
			{
				return false;
			}
		}
		
		public static bool deleteLogWithXml(int userId,string data,string checkString)
		{
			model.Log obj=(model.Log)XmlObjectHelper.xmlToObject(data,objClass);
			return deleteLog(userId,obj,checkString);
		}

		
		public static model.Log getLogById(int id)
		{
			try
			{
				return (model.Log)ComService.findObjectByIdEx(objType,id,dbSourceName);
			}
			catch(Exception e)
			{
				return null;
			}
		}
		
		public static string getLogByIdWithXml(int id)
		{			
			model.Log obj=getLogById(id);
			string data="";
			
			try
			{
				data=XmlObjectHelper.objectToXml(obj);
			}
			catch(Exception e)
			{
			}
			return data;
		}

		public static model.Log[] getLogByCondition(string condition)
		{
			try
			{
				Object[] objs=ComService.findObjectByConditionEx(objType,condition,dbSourceName);
				// Copies the untyped results into a Log array. A failed query or an element that
				// is not a Log makes the whole call return null, not a partial array.
				model.Log[] sModel=new model.Log[objs.Length];
				for(int i=0;i<objs.Length;i++)
				{
					sModel[i]=(model.Log)objs[i];
				}
				return sModel;
			}
			catch(Exception e)
			{
				return null;
			}
		}

		public static string getLogByConditionWithXml(string condition)
		{			
			model.Log[] objs=getLogByCondition(condition);
			string data="";
			
			try
			{
				// A null array from a failed query still reaches objectsToXml; any exception there
				// leaves the empty string as the result.
				data=XmlObjectHelper.objectsToXml(objs);
			}
			catch(Exception e)
			{
			}
			return data;
		}
		
		public static int getLogCountByCondition(string condition) 
		{
			int num=ComService.getObjectCountByConditionEx(objType,condition,dbSourceName);
			return num;
		}
		

		
		public static bool deleteLogByCondition(int userId,string condition,string checkString)
		{
			try
			{
				return ComService.deleteObjectByConditionEx(objType,condition,dbSourceName);
			}
			catch(Exception e)
			{
				return false;
			}
		}
	}
}
