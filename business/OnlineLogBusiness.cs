/*
 * Wraps ComService to add, modify, delete, look up, count and bulk-update OnlineLog objects. The
 * XML variants deserialize through XmlObjectHelper before calling the typed method, or serialize
 * the typed result back. All reads go through ComService, and each returned object[] is cast
 * element by element into an OnlineLog[]. Writes report failure as false, lookups as null and XML
 * reads as an empty string, while the count and max-id calls let exceptions propagate.
 */
using System;
using System.Data.OleDb;


using org.quanora.comservice;
using org.quanora.db;
using org.quanora.helper;

using WelteTia;

using model;

namespace business
{
    public class OnlineLogBusiness
    {
	    private static string objType="OnlineLog";		
	    private static Type objClass=Type.GetType("model.OnlineLog");
	    /// <summary>
	    /// The data source name here is Online, not the OnlineLog type name.
	    /// </summary>
	    private static string dbSourceName="Online";

        /// <summary>
        /// The insert runs only when isOnlineLogExists returns false, and any exception becomes
        /// false.
        /// </summary>
        public static bool addOnlineLog(int userId, OnlineLog obj, string checkString)
	    {

		    try
		    {
                if (isOnlineLogExists(obj))
                {
                    return false;
                }
                bool success = ComService.addObjectEx(obj, dbSourceName);
                return success;
		    }
		    catch (Exception)
		    {
			    return false;
		    }		

	    }
	
        /// <summary>
        /// Deserialization runs outside any try, so malformed XML throws to the caller.
        /// </summary>
        public static bool addOnlineLogWithXml(int userId, string data, string checkString)
	    {
            OnlineLog obj = (OnlineLog)XmlObjectHelper.xmlToObject(data, objClass);
		    return addOnlineLog(userId, obj, checkString);
	    }

        /// <summary>
        /// The save is refused when isOnlineLogExistsExceptId counts any match. That count query
        /// runs inside this try, so its failures also become false.
        /// </summary>
        public static bool modifyOnlineLog(int userId, OnlineLog obj, string checkString)
	    {

		    try
		    {
			    if(isOnlineLogExistsExceptId(obj, obj.id)) {
				    return false;
			    }
                bool success = ComService.modifyObjectEx(obj, dbSourceName);
                return success;
            
		    }
		    catch (Exception)
		    {
			    return false;
		    }
	    }

        public static bool modifyOnlineLogWithXml(int userId, string data, string checkString)
	    {
            OnlineLog obj = (OnlineLog)XmlObjectHelper.xmlToObject(data, objClass);
		    return modifyOnlineLog(userId, obj, checkString);	
	    }

        public static bool deleteOnlineLog(int userId, OnlineLog obj, string checkString)
	    {

		    try
		    {
                bool success = ComService.deleteObjectEx(obj, dbSourceName);
                return success;
		    }
		    catch (Exception)
		    {
			    return false;
		    }		

	    }

        public static bool deleteOnlineLogWithXml(int userId, string data, string checkString)
	    {
            OnlineLog obj = (OnlineLog)XmlObjectHelper.xmlToObject(data, objClass);
		    return deleteOnlineLog(userId, obj, checkString);
	    }


        /// <summary>
        /// Any exception from ComService or from the cast gives null.
        /// </summary>
        public static OnlineLog getOnlineLogById(int id)
	    {

		    try
		    {
            
			    return (OnlineLog)ComService.findObjectByIdEx(objType, id,dbSourceName);
            
		    }
		    catch (Exception)
		    {
			    return null;
		    }
		
	    }

        public static string getOnlineLogByIdWithXml(int id)
	    {
            OnlineLog obj = getOnlineLogById(id);
		    string result="";
		    try
		    {
				result = XmlObjectHelper.objectToXml(obj);
		    }
		    catch (Exception)
		    {
		    }
		    return result;
	    }


        /// <summary>
        /// Copies ComService's object[] into a typed array. A non-OnlineLog element or a null array
        /// throws inside the try, so the method returns null rather than an empty array.
        /// </summary>
        public static OnlineLog[] getAllOnlineLog()
	    {
            try {

                object[] objs = ComService.getAllObjectEx(objType, dbSourceName);
                OnlineLog[] arrObjs = new OnlineLog[objs.Length];
                for (int i = 0; i < objs.Length; i++)
                {
                    arrObjs[i] = (OnlineLog)objs[i];
                }
                return arrObjs;

            } catch (Exception) {
                return null;
            }
		
	    }

        /// <summary>
        /// A null from getAllOnlineLog is still passed to objectsToXml. If that throws, the result
        /// is an empty string.
        /// </summary>
        public static string getAllOnlineLogWithXml()
	    {
            OnlineLog[] objs = getAllOnlineLog();
		
		    string result="";
		    try
		    {
                result = XmlObjectHelper.objectsToXml(objs);
		    }
		    catch (Exception)
		    {
		    }
		    return result;
	    }


        /// <summary>
        /// Uses the same copy-and-cast as getAllOnlineLog, with the condition passed to ComService
        /// unchanged. Any failure returns null.
        /// </summary>
        public static OnlineLog[] getOnlineLogByCondition(string condition)
	    {
            try {

                object[] objs = ComService.findObjectByConditionEx(objType, condition, dbSourceName);
                OnlineLog[] arrObjs = new OnlineLog[objs.Length];
                for (int i = 0; i < objs.Length; i++)
                {
                    arrObjs[i] = (OnlineLog)objs[i];
                }
                return arrObjs;

            } catch (Exception) {
                return null;
            }

	    }

        public static string getOnlineLogByConditionWithXml(string condition)
	    {
            OnlineLog[] objs = getOnlineLogByCondition(condition);
		
		    string result="";
		    try
		    {
                result = XmlObjectHelper.objectsToXml(objs);
		    }
		    catch (Exception)
		    {
		    }
		    return result;
	    }

        /// <summary>
        /// There is no try here, so ComService exceptions reach the caller.
        /// </summary>
        public static int getOnlineLogCountByCondition(string condition)
	    {

            int count = ComService.getObjectCountByConditionEx(objType, condition,dbSourceName);
		    return count;
	    }

        public static bool updateOnlineLogByCondition(int userId, string setString, string condition, string checkString)
	    {

		    try
		    {
                bool success = ComService.updateObjectByConditionEx(objType, setString, condition, dbSourceName);
                return success;
		    }
		    catch (Exception)
		    {
			    return false;
		    }		

	    }

        private static bool isOnlineLogExists(OnlineLog obj)
	    {

		    return false;

	    }

        private static bool isOnlineLogExistsExceptId(OnlineLog obj, int id)
	    {

		    // The condition uses [%OnlineLog.Id%] tokens rather than a column name. With obj.id 7
		    // and id 7, the string becomes [%OnlineLog.Id%]='7' and [%OnlineLog.Id%]<>7.
		    string condition=" [%"+objType+".Id%]='"+obj.id+"' and [%"+objType+".Id%]<>"+id.ToString();
		    int count=ComService.getObjectCountByConditionEx(objType,condition,dbSourceName);
            // Any positive count blocks modifyOnlineLog.
            return count > 0;

	    }

        public static int getMaxOnlineLogId()
	    {
		    int maxId=ComService.getMaxIdEx(objType,dbSourceName);
		    return maxId;
	    }

        /// <summary>
        /// Deletes every row matching condition through ComService, and any exception becomes
        /// false.
        /// </summary>
        public static bool deleteOnlineLogByCondition(int userId, string condition, string checkString)
	    {

		    try
		    {
                bool success = ComService.deleteObjectByConditionEx(objType, condition, dbSourceName);
                return success;
		    }
		    catch (Exception)
		    {
			    return false;
		    }		

	    }

    }
}
