/*
 * Wraps ComService to add, modify, delete, look up, count and bulk-update Record objects under the
 * Record type and data source. XML variants deserialize input through XmlObjectHelper and pass it
 * to the typed method, or serialize typed results back. List reads cast each element of
 * ComService's object[] into a Record[]. Writes report failure as false, lookups as null and XML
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
    public class RecordBusiness
    {
	    private static string objType="Record";		
	    /// <summary>
	    /// Type.GetType with an unqualified name gives null unless model.Record is in the calling
	    /// assembly or mscorlib.
	    /// </summary>
	    private static Type objClass=Type.GetType("model.Record");
	    private static string dbSourceName="Record";

        /// <summary>
        /// The insert runs only after isRecordExists returns false, and any exception becomes
        /// false.
        /// </summary>
        public static bool addRecord(int userId, Record obj, string checkString)
	    {

		    try
		    {
                if (isRecordExists(obj))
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
        /// Malformed XML throws here, because deserialization is outside any try.
        /// </summary>
        public static bool addRecordWithXml(int userId, string data, string checkString)
	    {
            Record obj = (Record)XmlObjectHelper.xmlToObject(data, objClass);
		    return addRecord(userId, obj, checkString);
	    }

        /// <summary>
        /// A null obj throws at obj.id inside the try and gives false.
        /// </summary>
        public static bool modifyRecord(int userId, Record obj, string checkString)
	    {

		    try
		    {
			    if(isRecordExistsExceptId(obj, obj.id)) {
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

        public static bool modifyRecordWithXml(int userId, string data, string checkString)
	    {
            Record obj = (Record)XmlObjectHelper.xmlToObject(data, objClass);
		    return modifyRecord(userId, obj, checkString);	
	    }

        public static bool deleteRecord(int userId, Record obj, string checkString)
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

        public static bool deleteRecordWithXml(int userId, string data, string checkString)
	    {
            Record obj = (Record)XmlObjectHelper.xmlToObject(data, objClass);
		    return deleteRecord(userId, obj, checkString);
	    }


        /// <summary>
        /// Both a ComService exception and a failed cast give null.
        /// </summary>
        public static Record getRecordById(int id)
	    {

		    try
		    {
            
			    return (Record)ComService.findObjectByIdEx(objType, id,dbSourceName);
            
		    }
		    catch (Exception)
		    {
			    return null;
		    }
		
	    }

        /// <summary>
        /// If serialization of the possibly null lookup result throws, an empty string is returned.
        /// </summary>
        public static string getRecordByIdWithXml(int id)
	    {
            Record obj = getRecordById(id);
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
        /// A non-Record element or a null array throws inside the try, so the method returns null
        /// rather than an empty array.
        /// </summary>
        public static Record[] getAllRecord()
	    {
            try {

                object[] objs = ComService.getAllObjectEx(objType, dbSourceName);
                Record[] arrObjs = new Record[objs.Length];
                for (int i = 0; i < objs.Length; i++)
                {
                    arrObjs[i] = (Record)objs[i];
                }
                return arrObjs;

            } catch (Exception) {
                return null;
            }
		
	    }

        public static string getAllRecordWithXml()
	    {
            Record[] objs = getAllRecord();
		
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
        /// The condition goes to ComService unchanged, and failures return null.
        /// </summary>
        public static Record[] getRecordByCondition(string condition)
	    {
            try {

                object[] objs = ComService.findObjectByConditionEx(objType, condition, dbSourceName);
                Record[] arrObjs = new Record[objs.Length];
                for (int i = 0; i < objs.Length; i++)
                {
                    arrObjs[i] = (Record)objs[i];
                }
                return arrObjs;

            } catch (Exception) {
                return null;
            }

	    }

        public static string getRecordByConditionWithXml(string condition)
	    {
            Record[] objs = getRecordByCondition(condition);
		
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
        /// ComService exceptions propagate because there is no try.
        /// </summary>
        public static int getRecordCountByCondition(string condition)
	    {

            int count = ComService.getObjectCountByConditionEx(objType, condition,dbSourceName);
		    return count;
	    }

        /// <summary>
        /// setString and condition go unchanged to ComService, and any exception becomes false.
        /// </summary>
        public static bool updateRecordByCondition(int userId, string setString, string condition, string checkString)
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

        /// <summary>
        /// There is no try here, so ComService failures reach the caller.
        /// </summary>
        public static int getMaxRecordId()
	    {
		    int maxId=ComService.getMaxIdEx(objType,dbSourceName);
		    return maxId;
	    }

        private static bool isRecordExists(Record obj)
	    {

		    return false;

	    }

        private static bool isRecordExistsExceptId(Record obj, int id)
	    {

		    return false;

	    }

    }
}
