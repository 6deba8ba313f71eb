/*
 * Provides static add, delete, query and modify operations for project marks in the Project data
 * source, handing storage to ComService and XML conversion to XmlObjectHelper. The XML variants
 * convert their data and then call the typed methods, so the checks sit in the typed methods.
 * Adding rejects a mark whose id already exists, while modifying writes without any prior check.
 * Most methods turn exceptions into false, null or an empty string, but the count and max-id
 * lookups let exceptions reach the caller.
 */
namespace business
{
    using System;

    public class ProMarkBusiness
    {
        private static string objType = "ProMark";
        /// <summary>
        /// Resolved by name when the class loads; xmlToObject uses it to pick the type to build.
        /// </summary>
        private static Type objClass = Type.GetType("model.ProMark");
        private static string dbSourceName = "Project";

        public static bool addProMark(int userId, model.ProMark obj, string checkString)
        {
            try
            {
                // The existence test goes by id, so an object whose id matches a stored mark is
                // refused; any exception also gives false.
                if (isProMarkExists(obj))
                {
                    return false;
                }
                return org.quanora.comservice.ComService.addObjectEx(obj, dbSourceName);
            }
            catch(Exception){
                return false;
            }
        }

        public static bool addProMarkWithXml(int userId, string data, string checkString)
        {
            // There is no catch around the conversion, so malformed XML or a wrong type throws to
            // the caller.
            model.ProMark obj = (model.ProMark) org.quanora.helper.XmlObjectHelper.xmlToObject(data, objClass);
            return addProMark(userId, obj, checkString);
        }

        public static bool deleteProMark(int userId, model.ProMark obj, string checkString)
        {
            try
            {
                return org.quanora.comservice.ComService.deleteObjectEx(obj, dbSourceName);
            }
            catch(Exception){
                return false;
            }
        }

        public static bool deleteProMarkByCondition(int userId, string condition, string checkString)
        {
            try
            {
                // condition is passed on as given, and any failure returns false.
                return org.quanora.comservice.ComService.deleteObjectByConditionEx(objType, condition, dbSourceName);
            }
            catch(Exception){
                return false;
            }
        }

        public static bool deleteProMarkWithXml(int userId, string data, string checkString)
        {
            model.ProMark obj = (model.ProMark) org.quanora.helper.XmlObjectHelper.xmlToObject(data, objClass);
            return deleteProMark(userId, obj, checkString);
        }

        public static model.ProMark[] getAllProMark()
        {
            try
            {
                object[] objectEx = org.quanora.comservice.ComService.getAllObjectEx(objType, dbSourceName);
                // Each returned element is cast. Any failure, including a bad cast, makes the
                // method return null rather than a partial array.
                model.ProMark[] markArray = new model.ProMark[objectEx.Length];
                for (int i = 0; i < objectEx.Length; i++)
                {
                    markArray[i] = (model.ProMark) objectEx[i];
                }
                return markArray;
            }
            catch(Exception){
                return null;
            }
        }

        public static string getAllProMarkWithXml()
        {
            // A null from a failed query is still handed to objectsToXml; an exception there
            // leaves an empty string.
            model.ProMark[] allProMark = getAllProMark();
            string xml = "";
            try
            {
                xml = org.quanora.helper.XmlObjectHelper.objectsToXml(allProMark);
            }
            catch(Exception){
            }
            return xml;
        }

        public static model.ProMark[] getProMarkByCondition(string condition)
        {
            try
            {
                object[] objectByConditionEx = org.quanora.comservice.ComService.findObjectByConditionEx(objType, condition, dbSourceName);
                model.ProMark[] markArray = new model.ProMark[objectByConditionEx.Length];
                for (int i = 0; i < objectByConditionEx.Length; i++)
                {
                    markArray[i] = (model.ProMark) objectByConditionEx[i];
                }
                return markArray;
            }
            catch(Exception){
                return null;
            }
        }

        public static int getProMarkCountByCondition(string condition)
        {
            // Not wrapped in try, so a bad condition or a storage error throws to the caller.
            int num = org.quanora.comservice.ComService.getObjectCountByConditionEx(objType, condition, dbSourceName);
            return num;
        }

        public static string getProMarkByConditionWithXml(string condition)
        {
            model.ProMark[] proMarkByCondition = getProMarkByCondition(condition);
            string xml = "";
            try
            {
                xml = org.quanora.helper.XmlObjectHelper.objectsToXml(proMarkByCondition);
            }
            catch(Exception){
            }
            return xml;
        }

        public static model.ProMark getProMarkById(int id)
        {
            try
            {
                // A failed lookup or cast returns null, and getProMarkByIdWithXml passes that null
                // on to objectToXml.
                return (model.ProMark) org.quanora.comservice.ComService.findObjectByIdEx(objType, id, dbSourceName);
            }
            catch(Exception){
                return null;
            }
        }

        public static string getProMarkByIdWithXml(int id)
        {
            model.ProMark obj = getProMarkById(id);
            string xml = "";
            try
            {
                xml = org.quanora.helper.XmlObjectHelper.objectToXml(obj);
            }
            catch(Exception){
            }
            return xml;
        }

        public static int getMaxProMarkId()
        {
            // Exceptions reach the caller; there is no fallback value.
            int num = org.quanora.comservice.ComService.getMaxIdEx(objType, dbSourceName);
            return num;
        }

        private static bool isProMarkExists(model.ProMark obj)
        {
            // The numeric id is written into the condition as a quoted literal; being an int, it
            // needs no escaping.
            string condition = "[%" + objType + ".id%]='" + obj.id + "'";
            int num = org.quanora.comservice.ComService.getObjectCountByConditionEx(objType, condition, dbSourceName);
            return (num > 0);
        }

        private static bool isProMarkExistsExceptId(model.ProMark obj, int id)
        {
            // Counts marks with the same project id other than the one with the given id.
            string condition = " [%" + objType + ".ProjectId%]='" + obj.projectId + "' and [%" + objType + ".Id%]<>" + id;
            int num = org.quanora.comservice.ComService.getObjectCountByConditionEx(objType, condition, dbSourceName);
            return (num > 0);
        }

        public static bool modifyProMark(int userId, model.ProMark obj, string checkString)
        {
            try
            {
                // No duplicate check runs before the update; exceptions become false.
                return org.quanora.comservice.ComService.modifyObjectEx(obj, dbSourceName);
            }
            catch(Exception){
                return false;
            }
        }

        public static bool modifyProMarkWithXml(int userId, string data, string checkString)
        {
            model.ProMark obj = (model.ProMark) org.quanora.helper.XmlObjectHelper.xmlToObject(data, objClass);
            return modifyProMark(userId, obj, checkString);
        }

        public static bool updateProMarkByCondition(int userId, string setString, string condition, string checkString)
        {
            try
            {
                // setString and condition are passed on as given, with no escaping here.
                return org.quanora.comservice.ComService.updateObjectByConditionEx(objType, setString, condition, dbSourceName);
            }
            catch(Exception){
                return false;
            }
        }
    }
}
