/*
 * Wraps the shared ComService object store for ProFeedback records in the data source named
 * "ProFeedback". Typed methods call the matching ...Ex methods, and ...WithXml methods convert
 * through XmlObjectHelper around their typed twins. Its duplicate checks report no duplicates, so
 * add and modify pass straight to the store. Errors in the wrapped calls become false, null or an
 * empty string, while the count and max-id calls let exceptions through. It also offers the
 * largest stored id and deletion by condition.
 */
using System;
using business;
using org.quanora.db;
using org.quanora.helper;
using org.quanora.comservice;

namespace business
{
	/// <summary>
	/// Summary description for ProFeedbackBusiness.
	/// </summary>
	public class ProFeedbackBusiness
	{
		private static string objType = "ProFeedback";
		private static Type objClass = Type.GetType("model.ProFeedback");
		/// <summary>
		/// Data source name handed to every ...Ex call in this class.
		/// </summary>
		private static string dbSourceName = "ProFeedback";

		public static bool addProFeedback(int userId,model.ProFeedback obj,string checkString)
        {
			try
			{
				// isProFeedbackExists returns false for any input, so this branch never rejects
				// and the record always goes to addObjectEx.
				if (isProFeedbackExists(obj))
				{
					return false;
				}
				else
				{
					return org.quanora.comservice.ComService.addObjectEx(obj,dbSourceName);
				}
			}
			catch(Exception ex)
			{
				return false;
			}
		}
		public static bool addProFeedbackWithXml(int userId,string data,string checkString)
		{
			// Deserialization happens before addProFeedback's try, so malformed XML throws to the
			// caller.
			model.ProFeedback obj = (model.ProFeedback)XmlObjectHelper.xmlToObject(data,objClass);
			return addProFeedback(userId,obj,checkString);
		}
		public static bool modifyProFeedback(int userId,model.ProFeedback obj,string checkString)
		{
			try
			{
				// Because isProFeedbackExistsExceptId returns false, modify fails only when
				// modifyObjectEx returns false or throws.
				if (isProFeedbackExistsExceptId(obj,obj.id))
				{
					return false;
				}
				else
				{
					return org.quanora.comservice.ComService.modifyObjectEx(obj,dbSourceName);
				}
			}
			catch(Exception ex)
			{
				return false;
			}
		}
		public static bool modifyProFeedbackWithXml(int userId,string data,string checkString)
		{
			model.ProFeedback obj = (model.ProFeedback)XmlObjectHelper.xmlToObject(data,objClass);	
			return modifyProFeedback(userId,obj,checkString);
		}
		public static bool deleteProFeedback(int userId,model.ProFeedback obj,string checkString)
		{
			try
			{
				// Deletes by the object passed in; any exception from the store is returned as
				// false.
				bool rs = org.quanora.comservice.ComService.deleteObjectEx(obj,dbSourceName);
				return rs;
			}
			catch(Exception ex)
			{
				return false;
			}
		}
		public static bool deleteProFeedbackWithXml(int userId,string data,string checkString)
		{
			model.ProFeedback obj = (model.ProFeedback)XmlObjectHelper.xmlToObject(data,objClass);
			return deleteProFeedback(userId,obj,checkString);
		}
		public static model.ProFeedback getProFeedbackById(int id)
		{
			try
			{
				return (model.ProFeedback)org.quanora.comservice.ComService.findObjectByIdEx(objType,id,dbSourceName);
			}
			catch(Exception ex)
			{
				return null;
			}
		}
		public static string getProFeedbackByIdWithXml(int id)
		{
			model.ProFeedback obj = getProFeedbackById(id);		
			string str = "";
			try
			{
				str = XmlObjectHelper.objectToXml(obj);
			}
			catch(Exception ex)
			{

			}
			return str;
		}
		public static model.ProFeedback[] getAllProFeedback()
		{
			try
			{
				Object[] objects = org.quanora.comservice.ComService.getAllObjectEx(objType,dbSourceName);
				// A failing query or a non-ProFeedback element sends control to the catch, so the
				// method returns null rather than a partial array.
				model.ProFeedback[] objs = new model.ProFeedback[objects.Length];
				for(int i=0;i<objects.Length;i++)
				{
					objs[i] = (model.ProFeedback)objects[i];
				}
				return objs;
			}
			catch(Exception ex)
			{
				return null;
			}
		}
		public static string getAllProFeedbackWithXml()
		{
			model.ProFeedback[] objs = getAllProFeedback();
			string str = "";
			try
			{
				// objs may be null if the listing failed; any serialization exception leaves the
				// result as the empty string.
				str = XmlObjectHelper.objectsToXml(objs);
			}
			catch(Exception ex)
			{

			}
			return str;
		}
		public static model.ProFeedback[] getProFeedbackByCondition(string condition)
		{
			try
			{
				Object[] objects = org.quanora.comservice.ComService.findObjectByConditionEx(objType,condition,dbSourceName);
				model.ProFeedback[] objs = new model.ProFeedback[objects.Length];
				for(int i=0;i<objects.Length;i++)
				{
					objs[i] = (model.ProFeedback)objects[i];
				}
				return objs;
			}
			catch(Exception ex)
			{
				return null;
			}
		}
		public static string getProFeedbackByConditionWithXml(string condition)
		{
			model.ProFeedback[] objs = getProFeedbackByCondition(condition);
			string str = "";
			try
			{
				str = XmlObjectHelper.objectsToXml(objs);
			}
			catch(Exception ex)
			{

			}
			return str;
		}
		public static int getProFeedbackCountByCondition(string condition)
		{
			// Not wrapped in try, so count errors propagate to the caller.
			int count = org.quanora.comservice.ComService.getObjectCountByConditionEx(objType,condition,dbSourceName);
			return count;
		}
		public static bool updateProFeedbackByCondition(int userId,string setString,string condition,string checkString)
		{
			try
			{
				return org.quanora.comservice.ComService.updateObjectByConditionEx(objType,setString,condition,dbSourceName);
			}
			catch(Exception ex)
			{
				return false;
			}
		}
		private static bool isProFeedbackExists(model.ProFeedback obj)
		{
			// No duplicate rule applies to adds: every record is accepted here.
			return false;
		}
		private static bool isProFeedbackExistsExceptId(model.ProFeedback obj,int id)
		{
			return false;
		}
        public static int getMaxProFeedbackId()
        {
            // Not wrapped in try, so store errors reach the caller; the result for an empty table
            // is whatever getMaxIdEx returns.
            int maxId = org.quanora.comservice.ComService.getMaxIdEx(objType,dbSourceName);
            return maxId;
        }
		public static bool deleteProFeedbackByCondition(int userId,string condition,string checkString)
		{
			try
			{
				// condition is passed unchanged as the filter, so every matching record is removed
				// in one call; exceptions become false.
				return org.quanora.comservice.ComService.deleteObjectByConditionEx(objType,condition,dbSourceName);
			}
			catch(Exception ex)
			{
				return false;
			}
		}
	}
}
