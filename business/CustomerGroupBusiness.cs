/*
 * Provides static add, delete, query and modify operations for customer groups in the Customer
 * data source, handing storage to ComService and XML conversion to XmlObjectHelper. Each XML
 * variant converts its input or output and reuses the typed method, so the checks live in one
 * place. Adds and modifications reject a group whose name another record already holds. Most
 * methods turn exceptions into false, null or an empty string. A group's members are kept as one
 * comma-separated text column: setGroupCustomers writes it, and getGroupCustomers turns it into a
 * name list matched against customers.
 */
namespace business
{
    using System;

    public class CustomerGroupBusiness
    {
        /// <summary>
        /// Entity name used in ComService calls and inside the bracketed placeholders of hand-built
        /// conditions.
        /// </summary>
        private static string objType = "CustomerGroup";
        /// <summary>
        /// Resolved by name when the class loads; xmlToObject uses it to choose the type to build.
        /// </summary>
        private static Type objClass = Type.GetType("model.CustomerGroup");
        private static string dbSourceName = "Customer";

        public static bool addCustomerGroup(int userId, model.CustomerGroup obj, string checkString)
        {
            try
            {
                // Duplicate names are rejected before insertion. A false result cannot be told
                // apart from a storage failure, because exceptions also return false.
                if (isCustomerGroupExists(obj))
                {
                    return false;
                }
                return org.quanora.comservice.ComService.addObjectEx(obj, dbSourceName);
            }
            catch(Exception){
                return false;
            }
        }

        public static bool addCustomerGroupWithXml(int userId, string data, string checkString)
        {
            // There is no try here: a deserialisation or cast failure reaches the caller, while
            // failures inside addCustomerGroup become false.
            model.CustomerGroup obj = (model.CustomerGroup) org.quanora.helper.XmlObjectHelper.xmlToObject(data, objClass);
            return addCustomerGroup(userId, obj, checkString);
        }

        public static bool deleteCustomerGroup(int userId, model.CustomerGroup obj, string checkString)
        {
            try
            {
                return org.quanora.comservice.ComService.deleteObjectEx(obj, dbSourceName);
            }
            catch(Exception){
                return false;
            }
        }

        public static bool deleteCustomerGroupByCondition(int userId, string condition, string checkString)
        {
            try
            {
                return org.quanora.comservice.ComService.deleteObjectByConditionEx(objType, condition, dbSourceName);
            }
            catch(Exception){
                return false;
            }
        }

        public static bool deleteCustomerGroupWithXml(int userId, string data, string checkString)
        {
            model.CustomerGroup obj = (model.CustomerGroup) org.quanora.helper.XmlObjectHelper.xmlToObject(data, objClass);
            return deleteCustomerGroup(userId, obj, checkString);
        }

        public static model.CustomerGroup[] getAllCustomerGroup()
        {
            try
            {
                object[] objectEx = org.quanora.comservice.ComService.getAllObjectEx(objType, dbSourceName);
                // Each returned object is cast to CustomerGroup. A non-matching element throws,
                // and the catch turns that, or any query failure, into null rather than an empty
                // array.
                model.CustomerGroup[] groupArray = new model.CustomerGroup[objectEx.Length];
                for (int i = 0; i < objectEx.Length; i++)
                {
                    groupArray[i] = (model.CustomerGroup) objectEx[i];
                }
                return groupArray;
            }
            catch(Exception){
                return null;
            }
        }

        public static string getAllCustomerGroupWithXml()
        {
            // A null array from a failed query is still passed to objectsToXml; any exception
            // there leaves the result as an empty string.
            model.CustomerGroup[] allCustomerGroup = getAllCustomerGroup();
            string xml = "";
            try
            {
                xml = org.quanora.helper.XmlObjectHelper.objectsToXml(allCustomerGroup);
            }
            catch(Exception){
            }
            return xml;
        }

        public static model.CustomerGroup[] getCustomerGroupByCondition(string condition)
        {
            try
            {
                object[] objectByConditionEx = org.quanora.comservice.ComService.findObjectByConditionEx(objType, condition, dbSourceName);
                model.CustomerGroup[] groupArray = new model.CustomerGroup[objectByConditionEx.Length];
                for (int i = 0; i < objectByConditionEx.Length; i++)
                {
                    groupArray[i] = (model.CustomerGroup) objectByConditionEx[i];
                }
                return groupArray;
            }
            catch(Exception){
                return null;
            }
        }

        public static int getCustomerGroupCountByCondition(string condition)
        {
            // No catch: exceptions from ComService reach the caller, as in getMaxCustomerGroupId.
            int num = org.quanora.comservice.ComService.getObjectCountByConditionEx(objType, condition, dbSourceName);
            return num;
        }

        public static string getCustomerGroupByConditionWithXml(string condition)
        {
            model.CustomerGroup[] customerGroupByCondition = getCustomerGroupByCondition(condition);
            string xml = "";
            try
            {
                xml = org.quanora.helper.XmlObjectHelper.objectsToXml(customerGroupByCondition);
            }
            catch(Exception){
            }
            return xml;
        }

        public static model.CustomerGroup getCustomerGroupById(int id)
        {
            try
            {
                return (model.CustomerGroup) org.quanora.comservice.ComService.findObjectByIdEx(objType, id, dbSourceName);
            }
            catch(Exception){
                return null;
            }
        }

        public static string getCustomerGroupByIdWithXml(int id)
        {
            model.CustomerGroup obj = getCustomerGroupById(id);
            string xml = "";
            try
            {
                xml = org.quanora.helper.XmlObjectHelper.objectToXml(obj);
            }
            catch(Exception){
            }
            return xml;
        }

        public static int getMaxCustomerGroupId()
        {
            int num = org.quanora.comservice.ComService.getMaxIdEx(objType, dbSourceName);
            return num;
        }

        public static string getGroupCustomersId(int groupId)
        {
            // Reads the Members column of the row with the given id. The result is trimmed, and
            // exceptions from the query reach the caller.
            string sql = string.Format("select [%{0}.Members%] from [%{1}%] where id={2}", new object[] { objType, objType, groupId });
            string members = org.quanora.comservice.ComService.findForStringEx(sql, dbSourceName).Trim();
            return members;
        }

        public static model.Customer[] getGroupCustomers(int groupId)
        {
            string str = getGroupCustomersId(groupId);
            // An empty member list returns an empty array without querying customers.
            if (str.Length < 1)
            {
                return new model.Customer[0];
            }
            // Quotes are doubled before the list is split, then each comma becomes quote, comma,
            // quote. Example: Members "ann,o'neil" becomes name in('ann','o''neil').
            str = escapeValue(str);
            str = str.Replace(",", "','");
            str = "'" + str + "'";
            string condition = string.Format("name in({0})", str);
            // Spaces next to commas are kept, so "ann, bob" looks for the name " bob" with a
            // leading space.
            model.Customer[] customerArray = CustomerBusiness.getCustomerByCondition(condition);
            return customerArray;
        }

        public static bool setGroupCustomers(int groupId, string projectsId)
        {
            // Overwrites the whole Members column of the group with the given id; single quotes in
            // the value are doubled so they stay inside the quoted literal.
            bool flag = org.quanora.comservice.ComService.updateObjectByConditionEx(objType, string.Format("Members='{0}'", escapeValue(projectsId)), string.Format("id={0}", groupId), dbSourceName);
            return flag;
        }

        private static string escapeValue(string value)
        {
            // Doubles each single quote, e.g. o'k becomes o''k, and maps null to an empty string.
            return (value == null) ? "" : value.Replace("'", "''");
        }

        private static bool isCustomerGroupExists(model.CustomerGroup obj)
        {
            // Counts groups with exactly this name; the name goes through escapeValue so a quote
            // in it cannot end the literal.
            string condition = "[%" + objType + ".Name%]='" + escapeValue(obj.name) + "'";
            int num = org.quanora.comservice.ComService.getObjectCountByConditionEx(objType, condition, dbSourceName);
            return (num > 0);
        }

        private static bool isCustomerGroupExistsExceptId(model.CustomerGroup obj, int id)
        {
            // Same name test but skipping the record with the given id, so a group saved under its
            // unchanged name does not collide with itself.
            string condition = " [%" + objType + ".Name%]='" + escapeValue(obj.name) + "' and [%" + objType + ".Id%]<>" + id;
            int num = org.quanora.comservice.ComService.getObjectCountByConditionEx(objType, condition, dbSourceName);
            return (num > 0);
        }

        public static bool modifyCustomerGroup(int userId, model.CustomerGroup obj, string checkString)
        {
            try
            {
                // Passes the object's own id as the exclusion; returns false when a different
                // group already has the name.
                if (isCustomerGroupExistsExceptId(obj, obj.id))
                {
                    return false;
                }
                return org.quanora.comservice.ComService.modifyObjectEx(obj, dbSourceName);
            }
            catch(Exception){
                return false;
            }
        }

        public static bool modifyCustomerGroupWithXml(int userId, string data, string checkString)
        {
            model.CustomerGroup obj = (model.CustomerGroup) org.quanora.helper.XmlObjectHelper.xmlToObject(data, objClass);
            return modifyCustomerGroup(userId, obj, checkString);
        }

        public static bool updateCustomerGroupByCondition(int userId, string setString, string condition, string checkString)
        {
            try
            {
                // setString and condition are passed on as given; unlike setGroupCustomers,
                // nothing is escaped here.
                return org.quanora.comservice.ComService.updateObjectByConditionEx(objType, setString, condition, dbSourceName);
            }
            catch(Exception){
                return false;
            }
        }
    }
}
