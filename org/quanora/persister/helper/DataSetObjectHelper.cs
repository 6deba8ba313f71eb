/*
 * Turns the rows of the first table in a DataSet into entity objects, guided by the entity's
 * mapping document. datasetToToObjects derives the entity name from the type's full name and loads
 * the mapping once. It then passes that mapping to rowToObject for each row. rowToObject creates
 * an instance and assigns each mapped member the text of its mapped column. Values mapped with
 * type "date" can be reformatted according to the two static settings, which are shared by every
 * caller in the process.
 */
using System;
using System.Data;
using System.Reflection;
using System.Xml;

using org.quanora.mapping;
using org.quanora.helper;

namespace org.quanora.persister.helper
{
    /// <summary>
    /// 操作数据表记录集为实体对象的操作
    /// </summary>
    public class DataSetObjectHelper
    {
        /// <summary>
        /// When true, column values whose mapped type is "date" are parsed and rewritten with
        /// DateTimeFormat before they are assigned.
        /// </summary>
        public static bool IsTransDateTimeFormat = true;
        public static string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// 将数据表中的记录集转换为实体模型的对象数组
        /// </summary>
        /// <param name="ds">DataSet 设置DataSet中第一个表为操作的表数据</param>
        /// <param name="type">System.Type 实体类的类型</param>
        /// <returns>object[]</returns>
         public static object[] datasetToToObjects(DataSet ds, Type type)
         {
             object[] objs = null;

             objs = new object[0];

             // The count covers only table 0, and a null DataSet also counts as zero, so the
             // method returns an empty array, never null.
             int rows = DataSetHelper.getDataSetRecordCount(ds);

             if (rows == 0)
             {
                 return objs;
             }
             String entityTypeName = type.FullName;
             String entityName = MappingHelper.getEntityNameFromClassName(entityTypeName);
             XmlDocument mapXml = MappingHelper.getXmlDoc(entityName);
             if (mapXml == null)
             {
                // With no mapping document the result is an empty array even when rows exist.
                return objs;
             }

             objs = new object[rows];
             for (int i = 0; i < rows; i++)
             {
                 // The mapping is loaded once and shared by all rows. A row whose instance cannot
                 // be created is stored as null in the array.
                 objs[i] = rowToObject(ds, i, type, mapXml);
             }
             mapXml = null;
             return objs;
         }

         /// <summary>
         /// 转换数据行为实体对象
         /// </summary>
         /// <param name="ds">DataSet 对应数据集</param>
         /// <param name="rowNo">int 对应的行号</param>
         /// <param name="type">Type 实体类型</param>
         /// <param name="mapXml">XmlDocument 映射文件可以为 null</param>
         /// <returns></returns>
         public static object rowToObject(DataSet ds, int rowNo, Type type, XmlDocument mapXml)
         {
             String entityTypeName = type.FullName;
             String entityName = MappingHelper.getEntityNameFromClassName(entityTypeName);
             if (mapXml == null)
             {
                // Loading here lets direct callers pass null, at the cost of a load on every call.
                mapXml = MappingHelper.getXmlDoc(entityName); 
             }

             if(mapXml == null){
                return null;
             }
             object entity = null;
             try
             {
                 // Activator.CreateInstance(Type) needs a public parameterless constructor; a
                 // failure yields null.
                 entity = Activator.CreateInstance(type);
             }
             catch
             {
                 entity = null;
             }

             if (entity == null)
             {
                 return null;
             }

             String propertyStr = MappingHelper.getPropertyStrFromXml(mapXml);

             // The identity property comes first, followed by the property children in mapping
             // order.
             String[] propertys = propertyStr.Split(',');

             FieldInfo fi = null;
             for(int i = 0;i < propertys.Length;i ++){

                 string propertyName = propertys[i];

                 string columnName = MappingHelper.getColumnNameByPropertyFromXml(mapXml, propertyName);
                 string columnValue = "";
                 try
                 {
                     // If the column is missing or rowNo is out of range, the exception is caught.
                     // columnValue then stays "" and is still assigned below.
                     columnValue = ds.Tables[0].Rows[rowNo][columnName].ToString();
                     if (IsTransDateTimeFormat)
                     {
                         string columnType = MappingHelper.getColumnTypeByPropertyFromXml(mapXml, propertyName);
                         if (columnType.Trim().ToLower().Equals("date"))
                         {
                             try
                             {
                                 // A value that does not parse as a date is left as the original
                                 // text.
                                 columnValue = DateTime.Parse(columnValue.Trim()).ToString(DateTimeFormat);
                             }
                             catch
                             { }
                         }
                     }
                 }
                 catch
                 { 
                 }

                 try{
                     fi = null;
                     // A matching field is set first; otherwise the named property is set.
                     // Failures are ignored, and the loop moves to the next member.
                     fi = ObjectHelper.getObjectField(type, propertyName, true);
                     if (fi != null)
                     {
                         ObjectHelper.setObjectFieldValueWithString(entity, fi, columnValue);
                     }
                     else
                     {
                         ObjectHelper.setObjectPropertyValueWithString(entity, propertyName, true, columnValue);
                     }
                 }catch{
                 }
                 finally{
                     fi = null;
                 }
             }

             return entity;
         }
    }
}
