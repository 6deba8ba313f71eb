/*
 * Persists entity objects by generating SQL for them and running it on a connection held by the
 * instance. Each add, modify and delete variant first rejects null through check. It then asks
 * SqlGenerator for a statement built for the current dbType, using a given table name in the table
 * variants, and returns DBUtil.executeSQL's result. The XML variants turn a string into an entity
 * of the given type with XmlObjectHelper, then reuse the object methods. setConnection and
 * setDBType supply the shared state and should be called before persisting.
 */
using System;

using System.Data;
using org.quanora.persister;
using org.quanora.db;
using org.quanora.helper;
using org.quanora.persister.sql;

namespace org.quanora.persister.impl
{
    /// <summary>
    /// 数据实体管理器实现类
    /// </summary>
    public class EntityManagerImpl : EntityManager
    {
        /// <summary>
        /// This class never opens, closes or disposes the connection; it only passes it to DBUtil
        /// and, for adds, to SqlGenerator.
        /// </summary>
        private IDbConnection con = null;
        /// <summary>
        /// Passed to every SqlGenerator call; "MSSQL" applies until setDBType replaces it.
        /// </summary>
        private string dbType = "MSSQL";

        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="obj">object</param>
        public bool add(Object obj)
        {
            if (!check(obj))
            {
                return false;
            }
            // Only the add paths also give the connection to the SQL generator.
            string sql = SqlGenerator.getAddSQL(obj, dbType,con);
            return DBUtil.executeSQL(con, sql);
        }

        /// <summary>
        /// 添加对象到指定的数据表,之前必须初始化数据库持久化者
        /// </summary>
        /// <param name="obj">Object</param>
        /// <param name="tableName">string</param>
        public bool addToTable(Object obj, String tableName)
        {
            if (!check(obj))
            {
                return false;
            }
            // Same as add, except the statement targets tableName instead of the entity's mapped
            // table.
            string sql = SqlGenerator.getAddSQLGivenTableName(obj, dbType, con, tableName);
            return DBUtil.executeSQL(con, sql);
        }

        /// <summary>
        /// 修改对象 
        /// </summary>
        /// <param name="obj">Object</param>
        public bool modify(Object obj)
        {
            if (!check(obj))
            {
                return false;
            }

            // The modify and delete generators receive no connection, only the object and dbType.
            string sql = SqlGenerator.getModifySQL(obj, dbType);
            return DBUtil.executeSQL(con, sql);
        }

         /// <summary>
         /// 修改某个数据表中的指定对象,之前必须初始化数据库持久化者
         /// </summary>
         /// <param name="obj">object</param>
         /// <param name="tableName">string</param>
        public bool modifyFromTable(Object obj, String tableName)
        {
            if (!check(obj))
            {
                return false;
            }

            // tableName overrides the mapped table for this update.
            string sql = SqlGenerator.getModifySQLGivenTableName(obj, dbType, tableName);
            return DBUtil.executeSQL(con, sql);
        }

        /// <summary>
        /// 删除数据对象
        /// </summary>
        /// <param name="obj">object</param>
        public bool delete(Object obj)
        {
            if (!check(obj))
            {
                return false;
            }

            // The delete statement is built from the object and dbType alone.
            string sql = SqlGenerator.getDeleteSQL(obj, dbType);
            return DBUtil.executeSQL(con, sql);
        }

        /// <summary>
        /// 删除某个数据表中的指定对象,之前必须初始化数据库持久化者
        /// </summary>
        /// <param name="obj">object</param>
        /// <param name="tableName">string</param>
        public bool deleteFromTable(Object obj, String tableName)
        {
            if (!check(obj))
            {
                return false;
            }
            // tableName overrides the mapped table for this delete.
            string sql = SqlGenerator.getDeleteSQLGivenTableName(obj, dbType, tableName);
            return DBUtil.executeSQL(con, sql);
        }

        /// <summary>
        /// 基本验证
        /// </summary>
        /// <param name="obj">object</param>
        /// <returns></returns>
        public bool check(object obj)
        {
            // Null is the only case rejected; any non-null object passes.
            if (obj == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 按Xml添加
        /// </summary>
        /// <param name="data">string</param>
        /// <param name="type">Type</param>
        public bool addWithXml(string data, Type type)
        {
            // checkWithXml returns true for every input, so conversion always runs.
            if (!checkWithXml(data, type))
            {
                return false;
            }

            Object entity = XmlObjectHelper.xmlToObject(data, type);
            // If conversion yields null, add's check refuses it and false is returned.
            return add(entity);
        }

        /// <summary>
        /// 按Xml添加到指定数据表
        /// </summary>
        /// <param name="data">string</param>
        /// <param name="type">Type</param>
        /// <param name="tableName">string</param>
        public bool addWithXmlToTable(string data, Type type, string tableName)
        {
            if (!checkWithXml(data, type))
            {
                return false;
            }

            Object entity = XmlObjectHelper.xmlToObject(data, type);
            // The converted entity goes through the same null check and table override as
            // addToTable.
            return addToTable(entity, tableName);
        }

        /// <summary>
        /// 按Xml修改
        /// </summary>
        /// <param name="data">string</param>
        /// <param name="type">Type</param>
        public bool modifyWithXml(string data, Type type)
        {
            if (!checkWithXml(data, type))
            {
                return false;
            }

            Object entity = XmlObjectHelper.xmlToObject(data, type);
            // A null entity from conversion gives false through modify's check.
            return modify(entity);
        }

        /// <summary>
        /// 修改指定数据表中的数据 Type参照类 string xml格式字符串
        /// </summary>
        /// <param name="data">string</param>
        /// <param name="type">Type</param>
        /// <param name="tableName">string</param>
        public bool modifyWithXmlFromTable(string data, Type type, string tableName)
        {
            if (!checkWithXml(data, type))
            {
                return false;
            }

            Object entity = XmlObjectHelper.xmlToObject(data, type);
            // Delegates to modifyFromTable with the converted entity.
            return modifyFromTable(entity, tableName);
        }

        /// <summary>
        /// 按Xml删除
        /// </summary>
        /// <param name="data">string</param>
        /// <param name="type">Type</param>
        public bool deleteWithXml(string data, Type type)
        {
            if (!checkWithXml(data, type))
            {
                return false;
            }

            Object entity = XmlObjectHelper.xmlToObject(data, type);
            // A null entity from conversion gives false through delete's check.
            return delete(entity);
        }

        /// <summary>
        /// 删除指定数据表中的数据 Type参照类 string xml格式字符串
        /// </summary>
        /// <param name="data">string</param>
        /// <param name="type">Type</param>
        /// <param name="tableName">string</param>
        public bool deleteWithXmlFromTable(string data, Type type, string tableName)
        {
            if (!checkWithXml(data, type))
            {
                return false;
            }

            Object entity = XmlObjectHelper.xmlToObject(data, type);
            // Delegates to deleteFromTable with the converted entity.
            return deleteFromTable(entity, tableName);
        }

        /// <summary>
        /// Xml数据验证
        /// </summary>
        /// <param name="data">string</param>
        /// <param name="type">Type</param>
        /// <returns></returns>
        public bool checkWithXml(string data, Type type)
        {
            // Every combination of data and type, including nulls, is accepted here.
            return true;
        }

        /// <summary>
        /// 设置数据库连接
        /// </summary>
        /// <param name="con">System.Data.IDbConnection</param>
        public void setConnection(System.Data.IDbConnection con)
        {
            // Replaces the connection used by all later calls on this instance.
            this.con = con;
        }

        /// <summary>
        /// 设置数据库类型
        /// </summary>
        /// <param name="dbType">string dbType</param>
        public void setDBType(string dbType)
        {
            // Affects only statements generated after this call.
            this.dbType = dbType;
        }
    }
}
