/*
 * Handles word records through the default ComService data source, keyed by the type name "Word".
 * Add and modify first count the records with the same Name, using a [%Word.Name%] placeholder
 * condition with single quotes doubled, and refuse the change when one exists; modify excludes the
 * record's own Id. Each XML variant deserializes its string with XmlObjectHelper into a Word and
 * delegates to the plain method. The read variants serialize the results back and return an empty
 * string on failure. Most errors in changes and reads become false or null.
 */
namespace business
{
    #region 使用的命名空间
    using System;
    using System.Data.SqlClient;
    using org.quanora.comservice;
    using org.quanora.helper;
    using model;
    #endregion

    /// <summary>
    /// 业务类 字词 的业务逻辑方法
    /// </summary>
    public class WordBusiness
    {
        #region 静态变量定义
        /// <summary>
        /// Used both as the ComService type key and inside placeholder conditions, giving text such
        /// as [%Word.Name%].
        /// </summary>
        private static string objType = "Word";
        /// <summary>
        /// Type handed to XmlObjectHelper.xmlToObject so the XML variants can rebuild a Word.
        /// </summary>
        private static Type objClass = Type.GetType("model.Word");
        #endregion
        #region 字词业务方法
        /// <summary>
        /// 增加字词
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <param name="obj">字词信息</param>
        /// <param name="checkString">权限验证串</param>
        /// <returns>成功失败标志</returns>
        public static bool addWord(int userId, Word obj, string checkString)
        {
            try
            {
                // A name that already exists makes this return false. The count query runs inside
                // the try, so its failure also becomes false.
                if (isWordExists(obj))
                {
                    return false;
                }

                return ComService.addObject(obj);
            }
            catch (System.Exception ex)
            {
                return false;
            }

        }

        /// <summary>
        /// 通过xml字符串增加字词信息
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <param name="data">字词信息</param>
        /// <param name="checkString">权限验证串</param>
        /// <returns>成功失败标志</returns>
        public static bool addWordWithXml(int userId, string data, string checkString)
        {
            // Deserialization and the cast happen outside any try. Malformed XML, or XML that
            // yields another type, throws to the caller instead of returning false.
            Word obj = (Word)XmlObjectHelper.xmlToObject(data, objClass);
            return addWord(userId, obj,checkString);
        }

        /// <summary>
        /// 修改字词
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <param name="obj">字词信息</param>
        /// <param name="checkString">权限验证串</param>
        /// <returns>成功失败标志</returns>
        public static bool modifyWord(int userId, Word obj, string checkString)
        {
            try
            {
                // Passing obj.Id excludes the record being edited, so saving it with an unchanged
                // name is not treated as a duplicate.
                if (isWordExistsExceptId(obj, obj.Id))
                {
                    return false;
                }

                return ComService.modifyObject(obj);
            }
            catch (System.Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 通过xml字符串修改字词信息
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <param name="data">字词信息</param>
        /// <param name="checkString">权限验证串</param>
        /// <returns>成功失败标志</returns>
        public static bool modifyWordWithXml(int userId, string data, string checkString)
        {
            // Deserialized without a guard, as in addWordWithXml.
            Word obj = (Word)XmlObjectHelper.xmlToObject(data, objClass);
            return modifyWord(userId, obj, checkString);
        }

        /// <summary>
        /// 删除字词
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <param name="obj">字词信息</param>
        /// <param name="checkString">权限验证串</param>
        /// <returns>成功失败标志</returns>
        public static bool deleteWord(int userId, Word obj, string checkString)
        {
            try
            {
                return ComService.deleteObject(obj);
            }
            catch (System.Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 通过xml字符串删除字词信息
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <param name="data">字词信息</param>
        /// <param name="checkString">权限验证串</param>
        /// <returns>成功失败标志</returns>
        public static bool deleteWordWithXml(int userId, string data, string checkString)
        {
            Word obj = (Word)XmlObjectHelper.xmlToObject(data, objClass);
            return deleteWord(userId, obj, checkString);
        }

        /// <summary>
        /// 根据Id 获取字词信息
        /// </summary>
        /// <param name="id">字词Id</param>
        /// <returns>字词信息</returns>
        public static Word getWordById(int id)
        {
            try
            {
                // Null is returned for any exception, including a failed cast.
                return (Word)ComService.findObjectById(objType, id);
            }
            catch (System.Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// 按Id 获取字词信息，打包成xml数据
        /// </summary>
        /// <param name="id">字词Id </param>
        /// <returns>Xml数据</returns>
        public static string getWordByIdWithXml(int id)
        {
            Word objUser = getWordById(id);
            string xmlString ="";
            try
            {
                // objUser may be null after a failed lookup. If objectToXml throws, the method
                // returns the empty string.
                xmlString = XmlObjectHelper.objectToXml(objUser);
            }
            catch (System.Exception ex)
            {
            }
            return xmlString;
        }

        /// <summary>
        /// 根据条件获取字词信息
        /// </summary>
        /// <param name="condition">条件字符串</param>
        /// <returns>字词信息数组</returns>
        public static Word[] getWordByCondition(string condition)
        {
            try
            {
                // Each element is cast one by one, so an element that is not a Word throws and the
                // method returns null. This differs from an empty array for no matches.
                object[] objs = ComService.findObjectByCondition(objType, condition);
                Word[] data = new Word[objs.Length];
                for (int i = 0; i < objs.Length; i++)
                {
                    data[i] = (Word)objs[i];
                }
                return data;
            }
            catch (System.Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// 根据条件获取字词信息,打包成xml数据
        /// </summary>
        /// <param name="condition">条件字符串</param>
        /// <returns>字词信息，xml数据</returns>
        public static string getWordByConditionWithXml(string condition)
        {
            Word[] datas = getWordByCondition(condition);
            string xmlString = "";
            try
            {
               // datas is null when the lookup failed. Any serialization exception leaves the
               // empty string.
               xmlString = XmlObjectHelper.objectsToXml(datas);
            }
            catch (System.Exception ex)
            {
            }
            return xmlString;
        }

        /// <summary>
        /// 根据查询条件获取记录条数
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns>符合条件的记录条数</returns>
        public static int getWordCountByCondition(string condition)
        {
            // Unguarded, so an exception from the count propagates.
            int count = ComService.getObjectCountByCondition(objType, condition);
            return count;
        }

        /// <summary>
        /// 判断字词信息是否已经存在
        /// </summary>
        /// <param name="obj">字词信息</param>
        /// <returns>true 存在 false 不存在</returns>
        /// <remarks>判断条件为：名称相同</remarks>
        private static bool isWordExists(Word obj)
        {
            // For the name it's, the condition is [%Word.Name%]='it''s'. A null name makes
            // EscapeSqlText return null, which concatenates as nothing, giving [%Word.Name%]=''.
            string condition = "[%" +objType +".Name%]=" + "'" + EscapeSqlText(obj.Name) + "'";
            int count = ComService.getObjectCountByCondition(objType, condition);
            return count>0;
        }

        /// <summary>
        /// 判断字词信息是否已经存在,排除指定Id的记录
        /// </summary>
        /// <param name="obj">字词信息</param>
        /// <param name="id">要排除的Id</param>
        /// <returns>true 存在 false 不存在</returns>
        /// <remarks>判断条件为：名称相同</remarks>
        private static bool isWordExistsExceptId(Word obj, int id)
        {
            // For Name a and id 7, the condition is [%Word.Name%]='a' and [%Word.Id%]<>7.
            string condition = " [%" +objType +".Name%]=" + "'" + EscapeSqlText(obj.Name) + "' and [%" +objType +".Id%]<>" + id.ToString();
            int count = ComService.getObjectCountByCondition(objType, condition);
            return count>0;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="text">原始文本</param>
        /// <returns>转义后的文本</returns>
        private static string EscapeSqlText(string text)
        {
            // Only single quotes are doubled. Null is passed through unchanged.
            return text == null ? null : text.Replace("'", "''");
        }
        #endregion
    }//end class
}//end namespace
