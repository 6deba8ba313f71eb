/*
 * Stores, changes, deletes and queries CustomerContacter records in the Customer data source
 * through ComService, with XML variants that convert through XmlObjectHelper. Before writing, add
 * and modify build a count condition on trueName and customerId and refuse the write when a
 * matching row exists; modify also excludes the record's own id. Most methods catch exceptions and
 * turn them into false, null or an empty string. The count and max-id methods, and the XML parsing
 * in the WithXml writers, let exceptions reach the caller.
 */
using System;
using model;
using org.quanora.comservice;
using org.quanora.helper;

namespace business
{
    public class CustomerContacterBusiness
    {
        //object data....
        private static string objType = "CustomerContacter";
        /// <summary>
        /// Resolved once at type initialization from the bare name model.CustomerContacter.
        /// Type.GetType with no assembly name searches only the calling assembly and the core
        /// library, and returns null otherwise.
        /// </summary>
        private static System.Type objClass = System.Type.GetType("model."+objType);
        /// <summary>
        /// Every ComService call in this class passes this name to select the data source.
        /// </summary>
        private static string dbSourceName = "Customer";

        //business object function...
        #region
        public static bool addCustomerContacter(int userId,CustomerContacter obj, string checkString)
        {
            try
            {
                // A null obj throws inside the check and ends as false from the catch, the same
                // result as a duplicate.
                if (isCustomerContacterExists(obj))
                    return false;

                return ComService.addObjectEx(obj,dbSourceName);
            }
            catch (System.Exception e)
            {
                return false;
            }
        }
    	public static bool addCustomerContacterWithXml(int userId,string data, string checkString)
		{
            // Parsing and the cast run outside any try. A malformed document or a result of
            // another type throws to the caller, while a null result reaches addCustomerContacter
            // and becomes false there.
            CustomerContacter obj = (CustomerContacter)(XmlObjectHelper.xmlToObject(data,objClass));
            return addCustomerContacter(userId,obj, checkString);
		}

        public static bool modifyCustomerContacter(int userId,CustomerContacter obj, string checkString)
        {
            try
            {
                // Passing obj.id excludes the record being edited, so saving it with its own
                // current name and customer still succeeds.
                if (isCustomerContacterExistsExceptId(obj, obj.id))
                    return false;

                return ComService.modifyObjectEx(obj,dbSourceName);
            }
            catch (System.Exception e)
            {
                return false;
            }
        }
		public static bool modifyCustomerContacterWithXml(int userId,string data, string checkString)
		{
		    CustomerContacter obj = (CustomerContacter)(XmlObjectHelper.xmlToObject(data, objClass));
            return modifyCustomerContacter(userId,obj, checkString);
        }

        public static bool deleteCustomerContacter(int userId,CustomerContacter obj, string checkString)
        {
            try
            {
                // No existence check precedes the delete; the outcome is whatever deleteObjectEx
                // reports, or false on an exception.
                return ComService.deleteObjectEx(obj,dbSourceName);
            }
            catch (System.Exception e)
            {
                return false;
            }
        }
		public static bool deleteCustomerContacterWithXml(int userId,string data, string checkString)
		{
            CustomerContacter obj = (CustomerContacter)(XmlObjectHelper.xmlToObject(data, objClass));
            return deleteCustomerContacter(userId, obj, checkString);
        }

        //方法名：getCustomerContacterById
        //用　途：根据ID得到对象数据资料<Public Class>
        //参　数：int id:对象的数据ID
        //返回值：CustomerContacter:返回该对象的数据结构
        public static CustomerContacter getCustomerContacterById(int id)
        {
            try
            {
                return (CustomerContacter)ComService.findObjectByIdEx(objType,id,dbSourceName);
            }
            catch (System.Exception e)
            {
                return null;
            }
        }
        
        //方法名：getCustomerContacterByIdWithXml
        //用　途：根据ID得到对象数据资料（返回XMl数据格式字符串）<Class>
        //参　数：int id:对象的数据ID
        //返回值：string:返回XMl数据格式字符串
        public static string getCustomerContacterByIdWithXml(int id)
        {
            // A failed lookup gives null, which is still handed to objectToXml; if that throws,
            // the result is the empty string.
            CustomerContacter obj=getCustomerContacterById(id);
            
            string rets="";
            try {
                rets=XmlObjectHelper.objectToXml(obj);
            }
	        catch (System.Exception e)
	        {
	        }
            return rets;
        }
        
        //方法名：getAllCustomerContacter
        //用　途：得到所有对象数据资料（返回CustomerContacter数组）<Class>
        //参　数：无
        //返回值：CustomerContacter[]:所有对象的信息
        public static CustomerContacter[] getAllCustomerContacter()
        {
            try
            {
                // The untyped object[] is copied element by element into a typed array. A null
                // list or an element of another type throws, and the whole call returns null
                // rather than a partial array.
                object []list=ComService.getAllObjectEx(objType,dbSourceName);
        
                CustomerContacter[] newList=new CustomerContacter[list.Length];
                for(int i=0;i<list.Length;i++)
                {
                    newList[i]=(CustomerContacter)list[i];
                }
    
                return newList;
            }
            catch (System.Exception e)
            {
                return null;
            }
        }
        
        //方法名：getAllCustomerContacterWithXml
        //用　途：得到所有对象数据资料（返回XMl数据格式字符串）<Class>
        //参　数：无
        //返回值：string:返回XMl数据格式字符串
        public static string getAllCustomerContacterWithXml()
        {
            // Null from a failed read is still passed to objectsToXml; an exception there leaves
            // the empty string.
            CustomerContacter[] list=getAllCustomerContacter();
                    
            string rets="";
            try {
                rets=XmlObjectHelper.objectsToXml(list);
            }
	        catch (System.Exception e)
	        {
	        }
            return rets;
        }
        
        //方法名：getCustomerContacterByCondition
        //用　途：根据条件得到对象数据资料（返回CustomerContacter数组）<Public Class>
        //参　数：string condition:得到对象的条件
        //返回值：CustomerContacter[]:对象的信息
        public static CustomerContacter[] getCustomerContacterByCondition(string condition)
        {
            try
            {
                object []list=ComService.findObjectByConditionEx(objType,condition,dbSourceName);
        
                CustomerContacter[] newList=new CustomerContacter[list.Length];
                for(int i=0;i<list.Length;i++)
                {
                    newList[i]=(CustomerContacter)list[i];
                }
    
                return newList;
            }
            catch (System.Exception e)
            {
                return null;
            }
        }
        
        //方法名：getCustomerContacterByConditionWithXml
        //用　途：根据条件得到对象数据资料（返回XMl数据格式字符串）<Public Class>
        //参　数：string condition:得到对象的条件
        //返回值：string:返回XMl数据格式字符串
        public static string getCustomerContacterByConditionWithXml(string condition)
        {
            CustomerContacter[] list=getCustomerContacterByCondition(condition);
        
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

        //方法名：getCustomerContacterCountByCondition
        //用　途：根据条件得到对象数据资料数量<Public Class>
        //参　数：string condition:得到对象的条件
        //返回值：int:对象的数量信息
        public static int getCustomerContacterCountByCondition(string condition)
        {
            // No try block, so a ComService exception here propagates to the caller instead of
            // becoming a value.
            int count=ComService.getObjectCountByConditionEx(objType,condition,dbSourceName);
            return count;
        }

        //方法名：updateCustomerContacterByCondition
        //用　途：根据条件更新对象<Public Class>
        //参　数：string setString:需要更新的内容,string condition:更新对象的条件
        //返回值：bool:成功返回true,失败返回false
        public static bool updateCustomerContacterByCondition(int userId, string setString, string condition, string checkString)
        {
            try
            {
                // setString and condition are forwarded unchanged; the bool comes from ComService,
                // or is false on an exception.
                return ComService.updateObjectByConditionEx(objType,setString,condition,dbSourceName);
            }
            catch (System.Exception e)
            {
                return false;
            }
        }
                
        //方法名：getMaxCustomerContacterId
        //用　途：读取对象最大ID<Class>
        //参　数：
        //返回值：int:返回该表的最大ID值
        public static int getMaxCustomerContacterId()
        {
            // Like the count method, this has no try, so failures surface as exceptions.
            int ret=ComService.getMaxIdEx(objType,dbSourceName);
            return ret;
        }


        #endregion


        //extends function...
        #region
        private static bool isCustomerContacterExists(CustomerContacter obj)//根据姓名和客户判断是否已经存在
        {
            // For trueName a'b and customerId 5, the condition is
            // [%CustomerContacter.TrueName%]='a''b' and [%CustomerContacter.customerId%]=5. A null
            // trueName concatenates as nothing, so it matches an empty name.
            string condition="[%"+objType+".TrueName%]='"+escapeSqlText(obj.trueName)+"'" +" and [%"+objType+".customerId%]="+obj.customerId.ToString();

            int count=ComService.getObjectCountByConditionEx(objType,condition,dbSourceName);

            return (count>0);
        }
        
        private static bool isCustomerContacterExistsExceptId(CustomerContacter obj,int id)//根据姓名判断是否已经存在
        {
            // Same test plus [%CustomerContacter.Id%]<>id: with id 7, a row whose id is 7 is not
            // counted.
            string condition=" [%"+objType+".TrueName%]='"+escapeSqlText(obj.trueName)+"' and [%"+objType+".customerId%]="+obj.customerId.ToString()+" and [%"+objType+".Id%]<>"+id.ToString();

            int count=ComService.getObjectCountByConditionEx(objType,condition,dbSourceName);

            return (count>0);
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside the quoted literal: a'b becomes
        /// a''b. Null passes through as null.
        /// </summary>
        private static string escapeSqlText(string text)
        {
            if (text == null)
                return null;
            return text.Replace("'", "''");
        }

        #endregion
    }
}
