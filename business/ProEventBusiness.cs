/*
 * Provides add, modify, delete and query operations for ProEvent records on the ComService store,
 * with object type and data source both "ProEvent". Each plain method catches store exceptions and
 * reports false or null. Each XML reader deserializes outside any try and then hands off to its
 * plain counterpart. Each XML writer serializes the plain result and falls back to an empty
 * string. The count and maximum-id queries have no try and let exceptions through.
 */
using System;
using System.Web;
using org.quanora.comservice;
using org.quanora.helper;

namespace business
{
	/// <summary>
	/// Business 对象业务实现ProEventBusiness的摘要说明。
	/// </summary>
	public class ProEventBusiness
	{
		private static string objType="ProEvent";
		private static Type objClass=Type.GetType("model.ProEvent");
		private static string dbSourceName="ProEvent";
		
		public static bool addProEvent(int userId,model.ProEvent obj,string checkString)
		{
			try
			{
				if(isProEventExists(obj))
				{
					return false;
				}
			
				return ComService.addObjectEx((object)obj,dbSourceName);
			}
			catch(Exception e)
			{
				return false;
			}
		}
		public static bool addProEventWithXml(int userId,string data,string checkString)
		{
			model.ProEvent obj=(model.ProEvent)XmlObjectHelper.xmlToObject(data,objClass);
			return addProEvent(userId,obj,checkString);
		}
		
		public static bool modifyProEvent(int userId,model.ProEvent obj,string checkString)
		{
			try
			{
				// Excluding the record's own id means an update is compared only against other
				// records. A null obj throws when its id is read and is reported as false.
				if(isProEventExistsExceptId(obj,obj.id))
				{
					return false;
				}

				return ComService.modifyObjectEx((object)obj,dbSourceName);
			}
			catch(Exception e)
			{
				return false;
			}
		}

		public static bool modifyProEventWithXml(int userId,string data,string checkString)
		{
			model.ProEvent obj=(model.ProEvent)XmlObjectHelper.xmlToObject(data,objClass);
			return modifyProEvent(userId,obj,checkString);
		}

		
		public static bool deleteProEvent(int userId,model.ProEvent obj,string checkString)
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
		
		public static bool deleteProEventWithXml(int userId,string data,string checkString)
		{
			model.ProEvent obj=(model.ProEvent)XmlObjectHelper.xmlToObject(data,objClass);
			return deleteProEvent(userId,obj,checkString);
		}

		
		public static model.ProEvent getProEventById(int id)
		{
			try
			{
				return (model.ProEvent)ComService.findObjectByIdEx(objType,id,dbSourceName);
			}
			catch(Exception e)
			{
				return null;
			}
		}
		
		public static string getProEventByIdWithXml(int id)
		{			
			model.ProEvent obj=getProEventById(id);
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

		public static model.ProEvent[] getAllProEvent()
		{
			try
			{
				Object[] objs=ComService.getAllObjectEx(objType,dbSourceName);
				// Each element is cast to ProEvent; one element of another type makes the call
				// return null.
				model.ProEvent[] sModel=new model.ProEvent[objs.Length];
				for(int i=0;i<objs.Length;i++)
				{
					sModel[i]=(model.ProEvent)objs[i];
				}
				return sModel;
			}
			catch(Exception e)
			{
				return null;
			}
		}

		public static string getAllProEventWithXml()
		{			
			model.ProEvent[] objs=getAllProEvent();
			string data="";
			
			try
			{
				// A null array from a failed lookup is passed on to objectsToXml; any exception
				// there leaves the empty string.
				data=XmlObjectHelper.objectsToXml(objs);
			}
			catch(Exception e)
			{
			}
			return data;
		}
		
		
		public static model.ProEvent[] getProEventByCondition(string condition)
		{
			try
			{
				Object[] objs=ComService.findObjectByConditionEx(objType,condition,dbSourceName);
				model.ProEvent[] sModel=new model.ProEvent[objs.Length];
				for(int i=0;i<objs.Length;i++)
				{
					sModel[i]=(model.ProEvent)objs[i];
				}
				return sModel;
			}
			catch(Exception e)
			{
				return null;
			}
		}

		public static string getProEventByConditionWithXml(string condition)
		{			
			model.ProEvent[] objs=getProEventByCondition(condition);
			string data="";
			
			try
			{
				data=XmlObjectHelper.objectsToXml(objs);
			}
			catch(Exception e)
			{
			}
			return data;
		}
		
		public static int getProEventCountByCondition(string condition) 
		{
			int num=ComService.getObjectCountByConditionEx(objType,condition,dbSourceName);
			return num;
		}
		
		/// <summary>
		/// setString and condition are passed to ComService unchanged, and any failure gives false.
		/// </summary>
		public static bool updateProEventByCondition(int userId,string setString,string condition,string checkString)
		{
			try
			{
				return ComService.updateObjectByConditionEx(objType,setString,condition,dbSourceName);
			}
			catch(Exception e)
			{
				return false;
			}
		}

		
		private static bool isProEventExists(model.ProEvent obj)
		{
			return false;
		}
		
		private static bool isProEventExistsExceptId(model.ProEvent obj,int id) 
		{
			return false;
		}

		public static int getMaxProEventId()
		{
			// Returns whatever ComService reports as the highest ProEvent id; exceptions are not
			// caught.
			int id = ComService.getMaxIdEx(objType,dbSourceName);
			return id;
		}

		
		public static bool deleteProEventByCondition(int userId,string condition,string checkString)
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
