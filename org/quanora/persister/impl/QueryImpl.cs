using System;
using System.Data;
using org.quanora.db;
using org.quanora.helper;

using org.quanora.persister.helper;
using org.quanora.persister.sql;
using org.quanora.mapping;

namespace org.quanora.persister.impl
{
    /// <summary>
    /// query
    /// </summary>
    public class QueryImpl : Query
    {

        #region property and construction function

        private IDbConnection con=null;		//db connection

        private string dbType = "MSSQL";    // Default to SQL server

        public QueryImpl()
        {
        }

        #endregion



        #region for select sql
        /// <summary>
        /// find for int value like select count(1) from tablename
        /// </summary>
        /// <param name="eql">eql language</param>
        /// <returns>int value </returns>
        public int findForInt(string eql)
        {
            int i=-1;
            DataSet ds=null;
            try
            {

                string sql=EqlParser.eqlToSQL(eql,dbType);

                ds=DBUtil.getDataSet(con,sql);
                if(DBUtil.getDataSetRecordCount(ds)>0)
                {
                    try
                    {
                        i=int.Parse(ds.Tables[0].Rows[0][0].ToString());
                    }
                    catch 
                    {
                    }
                }				
                DBUtil.freeData(ds);
            
            }
            catch
            {

            }
            finally
            {
                if (ds != null)
                {
                    ds.Clear();
                    ds.Dispose();
                }
                ds = null;
            }
            return i;
        }

        /// <summary>
        /// find for string value like select top 1 columname from tablename where
        /// </summary>
        /// <param name="eql">eql language</param>
        /// <returns>string value </returns>
        public string findForString(string eql)
        {
            string strValue="";
            DataSet ds=null;
            try
            {

                string sql=EqlParser.eqlToSQL(eql,dbType);

                ds=DBUtil.getDataSet(con,sql);
                if(DBUtil.getDataSetRecordCount(ds)>0)
                {
                    try
                    {
                        strValue=ds.Tables[0].Rows[0][0].ToString();
                    }
                    catch 
                    {
                    }
                }				
                DBUtil.freeData(ds);
                
            }
            catch
            {
                throw;
            }
            finally
            {
                if (ds != null)
                {
                    ds.Clear();
                    ds.Dispose();
                }
                ds = null;
            }
            return strValue;
        }

        /// <summary>
        /// find sql query results with xml string format by eql language
        /// </summary>
        /// <param name="eql">eql language</param>
        /// <returns>xml string with [results] root element and [result] child element and property element</returns>
        public string findForXml(string eql)
        {
            string strXml="";
            DataSet ds=null;
            try
            {
                string sql=EqlParser.eqlToSQL(eql,dbType);

                ds=DBUtil.getDataSet(con,sql);
                strXml=DataSetXmlHelper.datasetToToXml(ds);
                DBUtil.freeData(ds);
            }
            catch
            {
            }
            finally
            {
                if (ds != null)
                {
                    ds.Clear();
                    ds.Dispose();
                }
                ds = null;
            }
            return strXml;
        }

        /// <summary>
        /// find sql query results with dataset by eql language
        /// </summary>
        /// <param name="eql">eql language</param>
        /// <returns>dataset object</returns>
        public DataSet findForDataSet(string eql)
        {
            DataSet objDataSet=null;

            try
            {
                string sql=EqlParser.eqlToSQL(eql,dbType);

                objDataSet=DBUtil.getDataSet(con,sql);
            }
            catch
            {
            }

            return objDataSet;
        }

        /// <summary>
        /// find sql query results with knowned entity by eql language
        /// </summary>
        /// <param name="eql">eql language</param>
        /// <returns>Array entity of single result in sql results</returns>
        public object findForSingleObject(Type type,string eql)
        {
            object[] objs=findForObject(type,eql);
            if(objs.Length>0)
            {
                return objs[0];
            }
            return null;
        }

        /// <summary>
        /// find sql query results with array of knowned entityin by eql language
        /// </summary>
        /// <param name="eql">eql language</param>
        /// <returns>Array entity of all results in sql results</returns>
        public object[] findForObject(Type type,string eql)
        {
            string sql=EqlParser.eqlToSQL(eql,dbType);
            DataSet ds=null;
            object[] resObjs=null;

            try
            {
                ds=DBUtil.getDataSet(con,sql);

                resObjs=DataSetObjectHelper.datasetToToObjects(ds,type);

                DBUtil.freeData(ds);
            }
            catch
            {
                throw;
            }
            finally
            {
                if (ds != null)
                {
                    ds.Clear();
                    ds.Dispose();
                }
                ds = null;
            }
            return resObjs;
        }

        /// <summary>
        /// find sql query results with knowned entity convertted xml string by eql language
        /// </summary>
        /// <param name="eql">eql language</param>
        /// <returns>Single xml string of single result in sql results</returns>
        public string findForSingleObjectWithXml(Type type,string eql)
        {
            object[] objs=findForObject(type,eql);
            string strXml="";

            try
            {
                if(objs.Length>0)
                {
                    strXml=XmlObjectHelper.objectToXml(objs[0]);
                }
                else
                {
                    return "";
                }
            }
            catch
            {

            }
            finally
            {
                objs=null;
            }
            return strXml;

        }

        /// <summary>
        /// find sql query results with knowned entity convertted xml string by eql language
        /// </summary>
        /// <param name="eql">eql language</param>
        /// <returns>xml string with [objs] root element and [obj] child element and property element</returns>
        public string findForObjectWithXml(Type type,string eql)
        {
            string strXml="";

            object[] objs=findForObject(type,eql);
            try
            {
                strXml=XmlObjectHelper.objectsToXml(objs);
            }
            catch
            {

            }
            finally
            {
                objs=null;
            }
            return strXml;
        }


        /// <summary>
        /// set database connection
        /// </summary>
        /// <param name="con">an open ado connection</param>
        public void setConnection(IDbConnection con)
        {
            this.con=con;
        }

        public void setDBType(string dbType)
        {
            this.dbType = dbType;
        }

        #endregion
    }
}
