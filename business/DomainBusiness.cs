/*
 * Wraps the shared ComService object store for Domain records in the data source named "System",
 * offering add, modify, delete, lookup, listing, counting and bulk update. Each typed method calls
 * the matching ComService ...Ex method. Each ...WithXml method converts between XML and
 * model.Domain through XmlObjectHelper before or after calling its typed twin. Add and modify
 * first run a name count query, so a name can't be added twice or changed to one another record
 * holds. Most store failures come back as false, null or an empty string rather than exceptions.
 */
using System;
using business;
using org.quanora.db;
using org.quanora.helper;
using org.quanora.comservice;

namespace business
{
	/// <summary>
	/// Summary description for DomainBusiness.
	/// </summary>
	public class DomainBusiness
	{
		/// <summary>
		/// Type name passed to ComService lookups, and used inside the bracketed [%...%] column
		/// tokens of the duplicate checks.
		/// </summary>
		private static string objType = "Domain";
		/// <summary>
		/// Type.GetType with a bare namespace-qualified name searches only this assembly and
		/// mscorlib; the result is the type xmlToObject deserializes into.
		/// </summary>
		private static Type objClass = Type.GetType("model.Domain");
		private static string dbSourceName = "System";

		public static bool addDomain(int userId,model.Domain obj,string checkString)
        {
			try
			{
				// Counts records with the same name, and any count above zero rejects the add with
				// false before anything is written.
				if (isDomainExists(obj))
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
		public static bool addDomainWithXml(int userId,string data,string checkString)
		{
			// Deserialization sits outside any try, so malformed XML throws to the caller instead
			// of returning false.
			model.Domain obj = (model.Domain)XmlObjectHelper.xmlToObject(data,objClass);
			return addDomain(userId,obj,checkString);
		}
		public static bool modifyDomain(int userId,model.Domain obj,string checkString)
		{
			try
			{
				// Passing obj.id excludes the record being edited, so saving a Domain without
				// renaming it does not clash with itself.
				if (isDomainExistsExceptId(obj,obj.id))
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
		public static bool modifyDomainWithXml(int userId,string data,string checkString)
		{
			model.Domain obj = (model.Domain)XmlObjectHelper.xmlToObject(data,objClass);	
			return modifyDomain(userId,obj,checkString);
		}
		public static bool deleteDomain(int userId,model.Domain obj,string checkString)
		{
			try
			{
				return org.quanora.comservice.ComService.deleteObjectEx(obj,dbSourceName);
			}
			catch(Exception ex)
			{
				return false;
			}
		}
		public static bool deleteDomainWithXml(int userId,string data,string checkString)
		{
			model.Domain obj = (model.Domain)XmlObjectHelper.xmlToObject(data,objClass);
			return deleteDomain(userId,obj,checkString);
		}
		public static model.Domain getDomainById(int id)
		{
			try
			{
				// Any exception from the lookup is returned as null.
				return (model.Domain)org.quanora.comservice.ComService.findObjectByIdEx(objType,id,dbSourceName);
			}
			catch(Exception ex)
			{
				return null;
			}
		}
		public static string getDomainByIdWithXml(int id)
		{
			// obj may be null here; if serializing throws, the method returns the empty string.
			model.Domain obj = getDomainById(id);		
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
		public static model.Domain[] getAllDomain()
		{
			try
			{
				Object[] objects = org.quanora.comservice.ComService.getAllObjectEx(objType,dbSourceName);
				// Copies into a typed array one cast at a time; a failed query or a non-Domain
				// element lands in the catch and yields null, so callers must handle null as well
				// as an empty array.
				model.Domain[] objs = new model.Domain[objects.Length];
				for(int i=0;i<objects.Length;i++)
				{
					objs[i] = (model.Domain)objects[i];
				}
				return objs;
			}
			catch(Exception ex)
			{
				return null;
			}
		}
		public static string getAllDomainWithXml()
		{
			model.Domain[] objs = getAllDomain();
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
		public static model.Domain[] getDomainByCondition(string condition)
		{
			try
			{
				Object[] objects = org.quanora.comservice.ComService.findObjectByConditionEx(objType,condition,dbSourceName);
				model.Domain[] objs = new model.Domain[objects.Length];
				for(int i=0;i<objects.Length;i++)
				{
					objs[i] = (model.Domain)objects[i];
				}
				return objs;
			}
			catch(Exception ex)
			{
				return null;
			}
		}
		public static string getDomainByConditionWithXml(string condition)
		{
			model.Domain[] objs = getDomainByCondition(condition);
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
		public static int getDomainCountByCondition(string condition)
		{
			// Not wrapped in try, so exceptions from the count query reach the caller.
			int count = org.quanora.comservice.ComService.getObjectCountByConditionEx(objType,condition,dbSourceName);
			return count;
		}
		public static bool updateDomainByCondition(int userId,string setString,string condition,string checkString)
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
		private static bool isDomainExists(model.Domain obj)
		{
			string tmp = "";
			// Doubles single quotes so the name stays inside the SQL literal, and treats a null
			// name as empty; for example, name a'b gives [%Domain.Name%]='a''b'.
			tmp = "[%" + objType + ".Name%]='" + (obj.name ?? "").Replace("'", "''") + "'";
			int rs = org.quanora.comservice.ComService.getObjectCountByConditionEx(objType, tmp,dbSourceName);
			return (rs>0);
		}
		private static bool isDomainExistsExceptId(model.Domain obj,int id)
		{
			string tmp = "";
			// Adds an id filter: for name x and id 7 the condition is [%Domain.Name%]='x' and
			// [%Domain.Id%]<>7.
			tmp = " [%" + objType + ".Name%]='" + (obj.name ?? "").Replace("'", "''") + "' and [%" + objType + ".Id%]<>" + id.ToString();
			int rs = org.quanora.comservice.ComService.getObjectCountByConditionEx(objType, tmp,dbSourceName);
			return (rs>0);
		}
	}
}
