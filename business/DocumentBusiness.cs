/*
 * Provides static create, read, update and delete operations for document records, each taking a
 * model.Document directly or as an XML string that is parsed and handed to the plain variant.
 * Writes go through ComService with the shared type name and data source, after a count query
 * refuses a second record with the same position and name. Condition reads build their own select
 * on the Document table through DBUtil and map each row to an object field by field. Most methods
 * catch failures and report them as false, null, an empty string or an empty array.
 */
using System;
using System.Data;
using business;
using org.quanora.db;
using org.quanora.helper;
using org.quanora.comservice;
using org.quanora;

namespace business
{
	/// <summary>
	/// Summary description for DocumentBusiness.
	/// </summary>
	public class DocumentBusiness
	{
		/// <summary>
		/// Type name passed to ComService calls and used to build the id column placeholder in
		/// isDocumentExistsExceptId.
		/// </summary>
		private static string objType = "Document";
		/// <summary>
		/// Runtime type given to XmlObjectHelper so XML input is parsed as model.Document;
		/// Type.GetType returns null if the name cannot be resolved.
		/// </summary>
		private static Type objClass = Type.GetType("model.Document");
		/// <summary>
		/// Data source name given to every ComService call in this class.
		/// </summary>
		private static string dbSourceName = "Document";

		/// <summary>
		/// Returns false without inserting when a record with the same position and name already
		/// exists, and also when any step throws; userId and checkString are not used.
		/// </summary>
		public static bool addDocument(int userId,model.Document obj,string checkString)
        {
			try
			{
                #region 表格单引号问题
                // Doubles single quotes in the name so it can sit inside a quoted SQL literal,
                // e.g. O'Neil becomes O''Neil; the object itself is changed, so the escaped name
                // is what the duplicate check and addObjectEx receive. A null name throws here and
                // is ignored.
                try
                {
                    obj.docName = obj.docName.Replace("'", "''");
                }
                catch { }
                #endregion

                // isDocumentExists does not escape the name again, so it relies on the replacement
                // above having run first.
                if (isDocumentExists(obj))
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
		/// <summary>
		/// The XML is parsed outside any try, so malformed input throws to the caller instead of
		/// returning false.
		/// </summary>
		public static bool addDocumentWithXml(int userId,string data,string checkString)
		{
			model.Document obj = (model.Document)XmlObjectHelper.xmlToObject(data,objClass);
			return addDocument(userId,obj,checkString);
		}
		/// <summary>
		/// Same flow as addDocument, but the duplicate check leaves out the record's own id so
		/// saving a document under its current position and name is not refused.
		/// </summary>
		public static bool modifyDocument(int userId,model.Document obj,string checkString)
		{
			try
			{
                #region 表格单引号问题
                try
                {
                    obj.docName = obj.docName.Replace("'", "''");
                }
                catch { }
                #endregion

				if (isDocumentExistsExceptId(obj,obj.id))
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
		public static bool modifyDocumentWithXml(int userId,string data,string checkString)
		{
			model.Document obj = (model.Document)XmlObjectHelper.xmlToObject(data,objClass);	
			return modifyDocument(userId,obj,checkString);
		}
		/// <summary>
		/// Deletes the record first and removes the file on disk only if that succeeded; errors
		/// while building the path or deleting the file are swallowed and the record delete result
		/// is still returned.
		/// </summary>
		public static bool deleteDocument(int userId,model.Document obj,string checkString)
		{
			try
			{
				bool rs = org.quanora.comservice.ComService.deleteObjectEx(obj,dbSourceName);
				//删除文件
				if(rs)
                {
					try
					{
                        // Backslashes in the stored position become the platform separator, e.g.
                        // position docs\2 and name a.txt give the app path, then docs/2, then
                        // a.txt, joined by / on a system using forward slashes.
                        string sPath = WelteTia.Global.CurrentAppPath + System.IO.Path.DirectorySeparatorChar + obj.docPosition.Replace('\\', System.IO.Path.DirectorySeparatorChar);
                        string sFile = sPath + System.IO.Path.DirectorySeparatorChar + obj.docName;
                        WelteTia.Share.DeleteFile(sFile);
					}
					catch{ }
				}
				return rs;
			}
			catch(Exception ex)
			{
				return false;
			}
		}
		public static bool deleteDocumentWithXml(int userId,string data,string checkString)
		{
			model.Document obj = (model.Document)XmlObjectHelper.xmlToObject(data,objClass);
			return deleteDocument(userId,obj,checkString);
		}
		public static model.Document getDocumentById(int id)
		{
			try
			{
				// Any failure in the lookup or the cast yields null.
				return (model.Document)org.quanora.comservice.ComService.findObjectByIdEx(objType,id,dbSourceName);
			}
			catch(Exception ex)
			{
				return null;
			}
		}
		/// <summary>
		/// Returns an empty string when serialization throws.
		/// </summary>
		public static string getDocumentByIdWithXml(int id)
		{
			model.Document obj = getDocumentById(id);		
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
		public static model.Document[] getAllDocument()
		{
            // The always-true condition passes the empty-condition check in
            // GetDocumentsByCondition and selects every row.
            return GetDocumentsByCondition("1=1");
		}
		public static string getAllDocumentWithXml()
		{
			model.Document[] objs = getAllDocument();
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
		public static model.Document[] getDocumentByCondition(string condition)
		{
			return GetDocumentsByCondition(condition);
		}
		public static string getDocumentByConditionWithXml(string condition)
		{
			model.Document[] objs = getDocumentByCondition(condition);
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
		/// <summary>
		/// Not wrapped in a try, so exceptions from ComService reach the caller.
		/// </summary>
		public static int getDocumentCountByCondition(string condition)
		{
			int count = org.quanora.comservice.ComService.getObjectCountByConditionEx(objType,condition,dbSourceName);
			return count;
		}
		/// <summary>
		/// setString and condition are passed unchanged to ComService.
		/// </summary>
		public static bool updateDocumentByCondition(int userId,string setString,string condition,string checkString)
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
		private static bool isDocumentExists(model.Document obj)
		{
			// Only the position is escaped here and a null position is treated as empty; the name
			// is expected to arrive already escaped by the caller.
			string condition = string.Format("(DocPosition='{0}') and (DocName='{1}')",(obj.docPosition ?? "").Replace("'", "''"),obj.docName);
			int count = org.quanora.comservice.ComService.getObjectCountByConditionEx(objType,condition,dbSourceName);
			return (count>0);
		}
		private static bool isDocumentExistsExceptId(model.Document obj,int id)
		{
			string tmp = "";
			// Appends an id exclusion in the bracketed placeholder form, e.g. id 7 adds and
			// [%Document.Id%]<>7, so the record being modified does not count as its own
			// duplicate.
			tmp = string.Format("(DocPosition='{0}') and (DocName='{1}')",(obj.docPosition ?? "").Replace("'", "''"),obj.docName) + " and [%" + objType + ".Id%]<>" + id.ToString();
			int rs = org.quanora.comservice.ComService.getObjectCountByConditionEx(objType, tmp,dbSourceName);
			return (rs>0);
		}
        public static int getMaxDocumentId()
        {
            int maxId = org.quanora.comservice.ComService.getMaxIdEx(objType,dbSourceName);
            return maxId;
        }
		public static bool deleteDocumentByCondition(int userId,string condition,string checkString)
		{
			try
			{
				return org.quanora.comservice.ComService.deleteObjectByConditionEx(objType,condition,dbSourceName);
			}
			catch(Exception ex)
			{
				return false;
			}
		}

        /// <summary>
        /// 通过条件获取文档信息
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public static model.Document[] GetDocumentsByCondition(string condition)
        {
            IDbConnection conn = null;
            DataSet ds = null;
            model.Document[] objs = new model.Document[] { };
            // A null or empty condition returns an empty array without querying, so callers get an
            // array rather than null.
            if (condition == null)
            {
                return new model.Document[] { };
            }
            if (condition.Length < 1)
            {
                return new model.Document[] { };
            }
            string tName = "Document";
            // The condition is inserted verbatim after 1=1 and, e.g. DocType=2 gives select * from
            // Document where 1=1 and DocType=2.
            string loadSql = "select * from {0} where 1=1 and {1}";
            loadSql = string.Format(loadSql, tName, condition);


            string DBName = "Document";

            conn = null;
            // The connection is opened outside the try, so a failure here propagates; once it is
            // open, query and mapping errors are swallowed and the empty array is returned.
            conn = DBUtil.getConnection(DBName);
            ds = null;
            try
            {
                //加载树
                ds = DBUtil.getDataSet(conn, loadSql);
                //转换数据集为定点对象
                objs = DataSetToDocuments(ds);
            }
            catch
            {
            }
            finally
            {
                // The data set and connection are released whether or not the query and mapping
                // succeeded.
                DBUtil.freeData(ds);
                DBUtil.closeConnection(conn);
            }
            return objs;
        }


        /// <summary>
        /// 数据集转换为文档数据对象数组
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        private static model.Document[] DataSetToDocuments(DataSet ds)
        {
            if (ds == null)
            {
                return new model.Document[] { };
            }
            //返回值初始化
            int count = DBUtil.getDataSetRecordCount(ds);
            // The array is sized from DBUtil's record count and filled from the first table's rows
            // in order, one object per row.
            model.Document[] objs = new model.Document[count];

            //转换
            for (int i = 0; i < count; i++)
            {
                //每条数据行
                System.Data.DataRow row = ds.Tables[0].Rows[i];

                objs[i] = RowToDocument(row);
            }
            return objs;
        }

        /// <summary>
        /// 数据行转换为文档对象
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private static model.Document RowToDocument(DataRow row)
        {
            // Most columns are read in their own try, so a missing column or unparsable number
            // leaves just that field at its default; docName, userName and projectCode have no
            // inner try, and a failure there skips every later field through the outer catch.
            model.Document obj = new model.Document();
            try
            {
                try
                {
                    //id;
                    obj.id = int.Parse(row["id"].ToString());
                }
                catch { }
                //文件名
                obj.docName = row["docName"].ToString();
                //用户名
                obj.userName = row["userName"].ToString();
                //任务编号
                obj.projectCode = row["projectCode"].ToString();
                try
                {
                    //用户id
                    obj.userId = int.Parse(row["userId"].ToString());
                }
                catch { }
                try
                {
                    //任务id
                    obj.projectId = int.Parse(row["projectId"].ToString());
                }
                catch { }
                try
                {
                    //保存路径
                    obj.docPosition = row["docPosition"].ToString();
                }
                catch { }
                try
                {
                    //文件大小
                    obj.docSize = int.Parse(row["docSize"].ToString());
                }
                catch { }
                try
                {
                    //字数
                    obj.docWordsCount = int.Parse(row["docWordsCount"].ToString());
                }
                catch { }
                try
                {
                    //类型
                    obj.docType = int.Parse(row["docType"].ToString());
                }
                catch { }
                try
                {
                    //上传人
                    obj.docAddUser = row["docAddUser"].ToString();
                }
                catch { }
                // The date is trimmed, parsed and rewritten in the application's date format; if
                // parsing fails the raw trimmed text stays in the field.
                try
                {
                    //上传时间
                    obj.docAddDate = row["docAddDate"].ToString().Trim();
                    //统一时间格式
                    obj.docAddDate = DateTime.Parse(obj.docAddDate).ToString(WelteTia.Global.DateTimeFormat);
                }
                catch { }
                try
                {
                    //备注
                    obj.remark = row["remark"].ToString();
                }
                catch { }

                try
                {
                    //扩展整数1;
                    obj.exInt = int.Parse(row["exInt"].ToString());
                }
                catch { }

                try
                {
                    //扩展字符1;
                    obj.exString = row["exString"].ToString();
                }
                catch { }
                try
                {
                    //扩展信息
                    obj.exInfo = row["exInfo"].ToString();
                }
                catch { }

                try
                {
                    //临时变量整数;
                    obj.varInt = int.Parse(row["varInt"].ToString());
                }
                catch { }
                try
                {
                    //临时变量字符串;
                    obj.varString = row["varString"].ToString();
                }
                catch { }


            }
            catch
            {

            }
            // Returns the object even when some fields could not be read.
            return obj;
        }
	}
}
