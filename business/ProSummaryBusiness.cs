/*
 * Stores, changes, deletes and queries ProSummary records in the ProSummary data source through
 * ComService, with XML wrappers that convert through XmlObjectHelper. Its duplicate checks return
 * false for every object, so add and modify always go on to the ComService write. Alongside the
 * per-record calls, it offers update and delete by a caller-supplied condition. Exceptions inside
 * the try blocks become false or null, and the XML readers turn a serialization failure into an
 * empty string. The count and max-id methods let exceptions through.
 */
using System;
using model;
using org.quanora.comservice;
using org.quanora.helper;


namespace business
{
    public class ProSummaryBusiness
    {
        //object data....
        private static string objType = "ProSummary";
        /// <summary>
        /// Target type for xmlToObject, resolved from model.ProSummary once when the class is first
        /// used.
        /// </summary>
        private static System.Type objClass = System.Type.GetType("model."+objType);
        /// <summary>
        /// Data source name passed to every ComService call; here it equals objType.
        /// </summary>
        private static string dbSourceName = "ProSummary";

        //business object function...
        #region
        public static bool addProSummary(int userId,ProSummary obj, string checkString)
        {
            try
            {
                // isProSummaryExists returns false for every input, so this branch never returns
                // early. The result is whatever addObjectEx reports, or false if it throws.
                if (isProSummaryExists(obj))
                    return false;

                return ComService.addObjectEx(obj,dbSourceName);
            }
            catch (System.Exception e)
            {
                return false;
            }
        }
    	public static bool addProSummaryWithXml(int userId,string data, string checkString)
		{
            // Parsing and the cast run outside the try, so their exceptions reach the caller
            // rather than becoming false.
            ProSummary obj = (ProSummary)(XmlObjectHelper.xmlToObject(data,objClass));
            return addProSummary(userId,obj, checkString);
		}

        public static bool modifyProSummary(int userId,ProSummary obj, string checkString)
        {
            try
            {
                // obj.id is read before the call, so a null obj throws here and is caught as
                // false, even though the check itself always returns false.
                if (isProSummaryExistsExceptId(obj, obj.id))
                    return false;

                return ComService.modifyObjectEx(obj,dbSourceName);
            }
            catch (System.Exception e)
            {
                return false;
            }
        }
		public static bool modifyProSummaryWithXml(int userId,string data, string checkString)
		{
		    // As with the add wrapper, deserialization errors are not caught here.
		    ProSummary obj = (ProSummary)(XmlObjectHelper.xmlToObject(data, objClass));
            return modifyProSummary(userId,obj, checkString);
        }

        public static bool deleteProSummary(int userId,ProSummary obj, string checkString)
        {
            try
            {

                // The result is held in ret and returned unchanged; no existence check precedes
                // the delete.
                bool ret = ComService.deleteObjectEx(obj,dbSourceName);

                    return ret;
            }
            catch (System.Exception e)
            {
                return false;
            }
        }
		public static bool deleteProSummaryWithXml(int userId,string data, string checkString)
		{
            ProSummary obj = (ProSummary)(XmlObjectHelper.xmlToObject(data, objClass));
            return deleteProSummary(userId, obj, checkString);
        }

        //方法名：getProSummaryById
        //用　途：根据ID得到对象数据资料<Public Class>
        //参　数：int id:对象的数据ID
        //返回值：ProSummary:返回该对象的数据结构
        public static ProSummary getProSummaryById(int id)
        {
            try
            {
                return (ProSummary)ComService.findObjectByIdEx(objType,id,dbSourceName);
            }
            catch (System.Exception e)
            {
                return null;
            }
        }
        
        //方法名：getProSummaryByIdWithXml
        //用　途：根据ID得到对象数据资料（返回XMl数据格式字符串）<Class>
        //参　数：int id:对象的数据ID
        //返回值：string:返回XMl数据格式字符串
        public static string getProSummaryByIdWithXml(int id)
        {
            // A missing record gives null from getProSummaryById, which is then serialized; an
            // exception during serialization leaves the empty string.
            ProSummary obj=getProSummaryById(id);
            
            string rets="";
            try {
                rets=XmlObjectHelper.objectToXml(obj);
            }
	        catch (System.Exception e)
	        {
	        }
            return rets;
        }
        
        //方法名：getAllProSummary
        //用　途：得到所有对象数据资料（返回ProSummary数组）<Class>
        //参　数：无
        //返回值：ProSummary[]:所有对象的信息
        public static ProSummary[] getAllProSummary()
        {
            try
            {
                // Each element is cast to ProSummary. One element of another type, or a null list,
                // makes the whole call return null.
                object []list=ComService.getAllObjectEx(objType,dbSourceName);
        
                ProSummary[] newList=new ProSummary[list.Length];
                for(int i=0;i<list.Length;i++)
                {
                    newList[i]=(ProSummary)list[i];
                }
    
                return newList;
            }
            catch (System.Exception e)
            {
                return null;
            }
        }
        
        //方法名：getAllProSummaryWithXml
        //用　途：得到所有对象数据资料（返回XMl数据格式字符串）<Class>
        //参　数：无
        //返回值：string:返回XMl数据格式字符串
        public static string getAllProSummaryWithXml()
        {
            // A null array from a failed read still goes to objectsToXml; an exception there
            // leaves the empty string.
            ProSummary[] list=getAllProSummary();
                    
            string rets="";
            try {
                rets=XmlObjectHelper.objectsToXml(list);
            }
	        catch (System.Exception e)
	        {
	        }
            return rets;
        }
        
        //方法名：getProSummaryByCondition
        //用　途：根据条件得到对象数据资料（返回ProSummary数组）<Public Class>
        //参　数：string condition:得到对象的条件
        //返回值：ProSummary[]:对象的信息
        public static ProSummary[] getProSummaryByCondition(string condition)
        {
            try
            {
                // The condition text is passed to ComService unchanged, and the cast loop behaves
                // as in getAllProSummary.
                object []list=ComService.findObjectByConditionEx(objType,condition,dbSourceName);
        
                ProSummary[] newList=new ProSummary[list.Length];
                for(int i=0;i<list.Length;i++)
                {
                    newList[i]=(ProSummary)list[i];
                }
    
                return newList;
            }
            catch (System.Exception e)
            {
                return null;
            }
        }
        
        //方法名：getProSummaryByConditionWithXml
        //用　途：根据条件得到对象数据资料（返回XMl数据格式字符串）<Public Class>
        //参　数：string condition:得到对象的条件
        //返回值：string:返回XMl数据格式字符串
        public static string getProSummaryByConditionWithXml(string condition)
        {
            ProSummary[] list=getProSummaryByCondition(condition);
        
            string rets="";
            try
            {
                rets=XmlObjectHelper.objectsToXml(list);
            }
	        catch (System.Exception e)
	        {
            }
        
            return rets;
        }

        //方法名：getProSummaryCountByCondition
        //用　途：根据条件得到对象数据资料数量<Public Class>
        //参　数：string condition:得到对象的条件
        //返回值：int:对象的数量信息
        public static int getProSummaryCountByCondition(string condition)
        {
            // No try, so ComService exceptions propagate to the caller.
            int count=ComService.getObjectCountByConditionEx(objType,condition,dbSourceName);
            return count;
        }

        //方法名：updateProSummaryByCondition
        //用　途：根据条件更新对象<Public Class>
        //参　数：string setString:需要更新的内容,string condition:更新对象的条件
        //返回值：bool:成功返回true,失败返回false
        public static bool updateProSummaryByCondition(int userId, string setString, string condition, string checkString)
        {
            try
            {
                // setString and condition are forwarded as given; an exception becomes false.
                return ComService.updateObjectByConditionEx(objType,setString,condition,dbSourceName);
            }
            catch (System.Exception e)
            {
                return false;
            }
        }
                
        //用于判断是否复数据存在
        private static bool isProSummaryExists(ProSummary obj)
        {
            // Always false, which turns the duplicate guard in addProSummary into a pass-through.
            return false;
        }
        
        private static bool isProSummaryExistsExceptId(ProSummary obj,int id)
        {
            // Always false, so modifyProSummary never rejects a change as a duplicate.
            return false;
        }
        
        //方法名：getMaxProSummaryId
        //用　途：读取对象最大ID<Class>
        //参　数：
        //返回值：int:返回该表的最大ID值
        public static int getMaxProSummaryId()
        {
            // No try; on failure the exception reaches the caller.
            int ret=ComService.getMaxIdEx(objType,dbSourceName);
            return ret;
        }
        
            //方法名：deleteProSummaryByCondition
            //用　途：根据条件删除对象信息<Public Class>
            //参　数：string condition:删除对象的条件
            //返回值：bool:删除对象的结果
        public static bool deleteProSummaryByCondition(int userId, string condition, string checkString)
        {
            try
            {
                // Removes by condition in a single ComService call, and an exception becomes
                // false.
                return ComService.deleteObjectByConditionEx(objType, condition, dbSourceName);
            }
            catch (System.Exception e)
            {
                return false;
            }
        }

        #endregion
    }
}
