/*
 * Static facade in which each data-handling method opens a Session from SessionFactory for one
 * data source name, takes its EntityManager, Query or Executer, makes exactly one call, and closes
 * the session in a finally block. Methods without the Ex suffix forward to their Ex twin,
 * supplying DBUtil.getDBSourceName(0). Exceptions from the wrapped call are caught and discarded,
 * so callers see a fixed default instead: false, -1, an empty string, null or an empty array. Only
 * executeEQLsEx runs its work inside a transaction. The methods from getDBType onward open no
 * session and pass straight through to DBUtil, EqlParser, SqlGenerator and MappingHelper.
 */
using System;
using System.Data;

using org.quanora.db;
using org.quanora.mapping;
using org.quanora.persister.sql;

namespace org.quanora.persister
{
    /// <summary>
    /// 与持久层交互的工具类，屏蔽持久层实现细节。
    /// </summary>
    public class PersisterUtil
    {
        /// <summary>
        /// 添加。
        /// </summary>
        /// <param name="obj">对象</param>
        /// <returns>正确为true，否则为false</returns>
        public static bool add(Object obj)
        {
            // Every method here that takes no data source name uses index 0 of
            // DBUtil.getDBSourceName, so all of them reach the same data source; call the Ex
            // variant to pick another.
            return addEx(obj, DBUtil.getDBSourceName(0));
        }

        /// <summary>
        /// 添加。
        /// </summary>
        /// <param name="obj">对象</param>
        /// <param name="dbSourceName">数据源名称</param>
        /// <returns>正确为true，否则为false</returns>
        public static bool addEx(Object obj, String dbSourceName)
        {
            // A new session is fetched per call and closed before returning, so no session is
            // shared between two calls to this class, even back to back.
            Session session = SessionFactory.getSession(dbSourceName) as Session;
            // Starts false so that if the call below throws, the method still returns false.
            bool flag = false;
            try
            {
                // The entity manager's true/false result is returned unchanged; any exception it
                // raises lands in the empty catch and the method then returns false.
                flag = session.entityManager().add(obj);
            }
            catch (Exception exception)
            {
            }
            finally
            {
                // Runs whether the call succeeded, returned false or threw, so the session is
                // closed before any result leaves the method.
                session.close();
            }
            // flag is read after finally, so its value is whatever the try block left: the
            // manager's result, or false.
            return flag;
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="obj">对象</param>
        /// <param name="tableName">表名</param>
        /// <returns>正确为true，否则为false</returns>
        public static bool addToTable(Object obj, String tableName)
        {
            // Same routing as add: the table name is passed through untouched and the default data
            // source is supplied.
            return addToTableEx(obj, tableName, DBUtil.getDBSourceName(0));
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="obj">对象</param>
        /// <param name="tableName">表名</param>
        /// <param name="dbSourceName">数据源名称</param>
        /// <returns>正确为true，否则为false</returns>
        public static bool addToTableEx(Object obj, String tableName, String dbSourceName)
        {
            // Same open-call-close pattern as addEx; only the entity manager call differs.
            Session session = SessionFactory.getSession(dbSourceName) as Session;
            bool flag = false;
            try
            {
                // tableName goes to the entity manager as given; no check for null or empty is
                // made here, so how those cases behave is decided by the implementation.
                flag = session.entityManager().addToTable(obj, tableName);
            }
            catch (Exception exception)
            {
            }
            finally
            {
                session.close();
            }
            return flag;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="obj">对象</param>
        /// <returns>正确为true，否则为false</returns>
        public static bool modify(Object obj)
        {
            // Like every non-Ex method, this holds no logic beyond choosing the default data
            // source.
            return modifyEx(obj, DBUtil.getDBSourceName(0));
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="obj">对象</param>
        /// <param name="dbSourceName">数据源名称</param>
        /// <returns>正确为true，否则为false</returns>
        public static bool modifyEx(Object obj, String dbSourceName)
        {
            Session session = SessionFactory.getSession(dbSourceName) as Session;
            bool flag = false;
            try
            {
                // Returns the entity manager's verdict directly; false means either that modify
                // reported failure or that it threw, and the caller cannot tell the two apart.
                flag = session.entityManager().modify(obj);
            }
            catch (Exception exception)
            {
            }
            finally
            {
                session.close();
            }
            return flag;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="obj">对象</param>
        /// <param name="tableName">表名</param>
        /// <returns>正确为true，否则为false</returns>
        public static bool modifyFromTable(Object obj, String tableName)
        {
            // Argument order is object, table, then data source, matching addToTableEx and
            // deleteFromTableEx.
            return modifyFromTableEx(obj, tableName, DBUtil.getDBSourceName(0));
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="obj">对象</param>
        /// <param name="tableName">表名</param>
        /// <param name="dbSourceName">数据源名称</param>
        /// <returns>正确为true，否则为false</returns>
        public static bool modifyFromTableEx(Object obj, String tableName, String dbSourceName)
        {
            Session session = SessionFactory.getSession(dbSourceName) as Session;
            bool flag = false;
            try
            {
                // Table-specific update; like modifyEx, a thrown exception and a false return both
                // come back as false.
                flag = session.entityManager().modifyFromTable(obj, tableName);
            }
            catch (Exception exception)
            {
            }
            finally
            {
                session.close();
            }
            return flag;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="obj">对象</param>
        /// <returns>正确为true，否则为false</returns>
        public static bool delete(Object obj)
        {
            return deleteEx(obj, DBUtil.getDBSourceName(0));
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="obj">对象</param>
        /// <param name="dbSourceName">数据源名称</param>
        /// <returns>正确为true，否则为false</returns>
        public static bool deleteEx(Object obj, String dbSourceName)
        {
            Session session = SessionFactory.getSession(dbSourceName) as Session;
            bool flag = false;
            try
            {
                // Delete by object; the result is the entity manager's, or false if it threw.
                flag = session.entityManager().delete(obj);
            }
            catch (Exception exception)
            {
            }
            finally
            {
                session.close();
            }
            return flag;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="obj">对象</param>
        /// <param name="tableName">表名</param>
        /// <returns>正确为true，否则为false</returns>
        public static bool deleteFromTable(Object obj, String tableName)
        {
            return deleteFromTableEx(obj, tableName, DBUtil.getDBSourceName(0));
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="obj">对象</param>
        /// <param name="tableName">表名</param>
        /// <param name="dbSourceName">数据源名称</param>
        /// <returns>正确为true，否则为false</returns>
        public static bool deleteFromTableEx(Object obj, String tableName, String dbSourceName)
        {
            Session session = SessionFactory.getSession(dbSourceName) as Session;
            bool flag = false;
            try
            {
                // Delete from the named table; the session is closed in finally even when this
                // call throws.
                flag = session.entityManager().deleteFromTable(obj, tableName);
            }
            catch (Exception exception)
            {
            }
            finally
            {
                session.close();
            }
            return flag;
        }

        /// <summary>
        /// 添加。
        /// </summary>
        /// <param name="data">xml序列化串</param>
        /// <param name="type">对象类型</param>
        /// <returns>正确为true，否则为false</returns>
        public static bool addWithXml(String data, Type type)
        {
            return addWithXmlEx(data, type, DBUtil.getDBSourceName(0));
        }

        /// <summary>
        /// 添加。
        /// </summary>
        /// <param name="data">xml序列化串</param>
        /// <param name="type">对象类型</param>
        /// <param name="dbSourceName">数据源名称</param>
        /// <returns>正确为true，否则为false</returns>
        public static bool addWithXmlEx(String data, Type type, String dbSourceName)
        {
            Session session = SessionFactory.getSession(dbSourceName) as Session;
            bool flag = false;
            try
            {
                // This class neither parses data nor checks it against type; both go to the entity
                // manager as given, and anything it throws comes back as false.
                flag = session.entityManager().addWithXml(data, type);
            }
            catch (Exception exception)
            {
            }
            finally
            {
                session.close();
            }
            return flag;
        }

        /// <summary>
        /// 添加。
        /// </summary>
        /// <param name="data">xml序列化串</param>
        /// <param name="type">对象类型</param>
        /// <param name="tableName">表名</param>
        /// <returns>正确为true，否则为false</returns>
        public static bool addWithXmlToTable(String data, Type type, String tableName)
        {
            // Forwards with DBUtil.getDBSourceName(0) as the fourth argument, after data, type and
            // tableName.
            return addWithXmlToTableEx(data, type, tableName, DBUtil.getDBSourceName(0));
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="data">xml序列化串</param>
        /// <param name="type">对象类型</param>
        /// <param name="tableName">表名</param>
        /// <param name="dbSourceName">数据源名称</param>
        /// <returns>正确为true，否则为false</returns>
        public static bool addWithXmlToTableEx(String data, Type type, String tableName, String dbSourceName)
        {
            Session session = SessionFactory.getSession(dbSourceName) as Session;
            bool flag = false;
            try
            {
                // Same as addWithXmlEx except that the target table is named explicitly.
                flag = session.entityManager().addWithXmlToTable(data, type, tableName);
            }
            catch (Exception exception)
            {
            }
            finally
            {
                session.close();
            }
            return flag;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="data">xml序列化串</param>
        /// <param name="type">对象类型</param>
        /// <returns>正确为true，否则为false</returns>
        public static bool modifyWithXml(String data, Type type)
        {
            return modifyWithXmlEx(data, type, DBUtil.getDBSourceName(0));
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="data">xml序列化串</param>
        /// <param name="type">对象类型</param>
        /// <param name="dbSourceName">数据源名称</param>
        /// <returns>正确为true，否则为false</returns>
        public static bool modifyWithXmlEx(String data, Type type, String dbSourceName)
        {
            Session session = SessionFactory.getSession(dbSourceName) as Session;
            bool flag = false;
            try
            {
                // XML-driven update; data and type reach the entity manager untouched, and the
                // boolean it returns is passed back.
                flag = session.entityManager().modifyWithXml(data, type);
            }
            catch (Exception exception)
            {
            }
            finally
            {
                session.close();
            }
            return flag;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="data">xml序列化串</param>
        /// <param name="type">对象类型</param>
        /// <param name="tableName">表名</param>
        /// <returns>正确为true，否则为false</returns>
        public static bool modifyWithXmlFromTable(String data, Type type, String tableName)
        {
            return modifyWithXmlFromTableEx(data, type, tableName, DBUtil.getDBSourceName(0));
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="data">xml序列化串</param>
        /// <param name="type">对象类型</param>
        /// <param name="tableName">表名</param>
        /// <param name="dbSourceName">数据源名称</param>
        /// <returns>正确为true，否则为false</returns>
        public static bool modifyWithXmlFromTableEx(String data, Type type, String tableName, String dbSourceName)
        {
            Session session = SessionFactory.getSession(dbSourceName) as Session;
            bool flag = false;
            try
            {
                // XML-driven update against a named table; exceptions collapse to false like every
                // other write in this class.
                flag = session.entityManager().modifyWithXmlFromTable(data, type, tableName);
            }
            catch (Exception exception)
            {
            }
            finally
            {
                session.close();
            }
            return flag;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="data">xml序列化串</param>
        /// <param name="type">对象类型</param>
        /// <returns>正确为true，否则为false</returns>
        public static bool deleteWithXml(String data, Type type)
        {
            return deleteWithXmlEx(data, type, DBUtil.getDBSourceName(0));
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="data">xml序列化串</param>
        /// <param name="type">对象类型</param>
        /// <param name="dbSourceName">数据源名称</param>
        /// <returns>正确为true，否则为false</returns>
        public static bool deleteWithXmlEx(String data, Type type, String dbSourceName)
        {
            Session session = SessionFactory.getSession(dbSourceName) as Session;
            bool flag = false;
            try
            {
                // XML-driven delete; returns false both when the entity manager reports failure
                // and when it throws.
                flag = session.entityManager().deleteWithXml(data, type);
            }
            catch (Exception exception)
            {
            }
            finally
            {
                session.close();
            }
            return flag;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="data">xml序列化串</param>
        /// <param name="type">对象类型</param>
        /// <param name="tableName">表名</param>
        /// <returns>正确为true，否则为false</returns>
        public static bool deleteWithXmlFromTable(String data, Type type, String tableName)
        {
            return deleteWithXmlFromTableEx(data, type, tableName, DBUtil.getDBSourceName(0));
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="data">xml序列化串</param>
        /// <param name="type">对象类型</param>
        /// <param name="tableName">表名</param>
        /// <param name="dbSourceName">数据源名称</param>
        /// <returns>正确为true，否则为false</returns>
        public static bool deleteWithXmlFromTableEx(String data, Type type, String tableName, String dbSourceName)
        {
            Session session = SessionFactory.getSession(dbSourceName) as Session;
            bool flag = false;
            try
            {
                // XML-driven delete from a named table, the last of the twelve entity-manager
                // wrappers; each of them follows this same open, call, close shape.
                flag = session.entityManager().deleteWithXmlFromTable(data, type, tableName);
            }
            catch (Exception exception)
            {
            }
            finally
            {
                session.close();
            }
            return flag;
        }

        /// <summary>
        /// 查询带整型结果的eql语句
        /// </summary>
        /// <param name="eql">以eql表示的查询语句，如：“select count(age) from person”</param>
        /// <returns>查询有结果为结果，否则为-1</returns>
        public static int findForInt(String eql)
        {
            // Forwards to findForIntEx with the default data source; the example count query would
            // return the counted number, or -1 on failure.
            return findForIntEx(eql, DBUtil.getDBSourceName(0));
        }

        /// <summary>
        /// 此方法一般用于查询带整形结果的sql语句.
        /// </summary>
        /// <param name="eql">以eql表示的查询语句，如：“select count(age) from person”</param>
        /// <param name="dbSourceName">数据源名称</param>
        /// <returns>查询有结果为结果，否则为-1</returns>
        public static int findForIntEx(String eql, String dbSourceName)
        {
            Session session = SessionFactory.getSession(dbSourceName) as Session;
            // -1 is the failure value: if findForInt throws, retInt keeps it. A query whose real
            // answer is -1 returns the same value, so callers reading -1 cannot tell a genuine
            // result from an error.
            int retInt = -1;
            try
            {
                // Queries go through createQuery rather than the entity manager; the Query result
                // is returned as is when no exception occurs.
                retInt = session.createQuery().findForInt(eql);
            }
            catch (Exception exception)
            {
            }
            finally
            {
                // The session is closed after the value has been read into retInt, so the returned
                // int does not depend on the open session.
                session.close();
            }
            return retInt;
        }

        /// <summary>
        /// 此方法一般用于查询带字符串结果的sql语句.
        /// </summary>
        /// <param name="eql">以eql表示的查询语句，如：“select count(name) from person”</param>
        /// <returns>查询有结果为结果，否则为""</returns>
        public static String findForString(String eql)
        {
            // Default data source; the example counts names but the result is delivered as text.
            return findForStringEx(eql, DBUtil.getDBSourceName(0));
        }

        /// <summary>
        /// 此方法一般用于查询带字符串结果的sql语句.
        /// </summary>
        /// <param name="eql">以eql表示的查询语句，如：“select count(name) from person”</param>
        /// <param name="dbSourceName">数据源名称</param>
        /// <returns>查询有结果为结果，否则为""</returns>
        public static String findForStringEx(String eql, String dbSourceName)
        {
            Session session = SessionFactory.getSession(dbSourceName) as Session;
            // An empty string is the failure default; a query that genuinely yields an empty
            // string returns the same thing.
            String tmpStr = "";
            try
            {
                // Whatever findForString returns, including null if the implementation returns it,
                // is passed back; only an exception leaves the empty default.
                tmpStr = session.createQuery().findForString(eql);
            }
            catch (Exception exception)
            {
            }
            finally
            {
                session.close();
            }
            return tmpStr;
        }

        /// <summary>
        /// 此方法以xml序列化字符串形式返回查询结果
        /// </summary>
        /// <param name="eql">以eql表示的查询语句，如：“select * from person where age = 12”</param>
        /// <returns>查询有结果以xml序列化字符串形式为结果，否则为""</returns>
        public static String findForXml(String eql)
        {
            // Forwards to findForXmlEx; both return the empty string when the query throws.
            return findForXmlEx(eql, DBUtil.getDBSourceName(0));
        }

        /// <summary>
        /// 此方法以xml序列化字符串形式返回查询结果
        /// </summary>
        /// <param name="eql">以eql表示的查询语句，如：“select * from person where age = 12”</param>
        /// <param name="dbSourceName">数据源名称</param>
        /// <returns>查询有结果以xml序列化字符串形式为结果，否则为""</returns>
        public static String findForXmlEx(String eql, String dbSourceName)
        {
            Session session = SessionFactory.getSession(dbSourceName) as Session;
            // Empty string again marks failure; on success retStr holds the XML text produced by
            // the Query implementation.
            String retStr = "";
            try
            {
                retStr = session.createQuery().findForXml(eql);
            }
            catch (Exception exception)
            {
            }
            finally
            {
                session.close();
            }
            return retStr;
        }

        /// <summary>
        /// 此方法一般用于查询带一个对象结果的eql语句.
        /// </summary>
        /// <param name="type">查询返回对象的类型</param>
        /// <param name="eql">以eql表示的查询语句，如：“select * from person where age = 12”</param>
        /// <returns>查询有结果为结果，否则为null</returns>
        public static Object findForSingleObject(Type type, String eql)
        {
            // Argument order here is type first, then eql, matching the Query interface; the Ex
            // variant adds the data source last.
            return findForSingleObjectEx(type, eql, DBUtil.getDBSourceName(0));
        }

        /// <summary>
        /// 此方法一般用于查询带一个对象结果的eql语句.
        /// </summary>
        /// <param name="type">查询返回对象的类型</param>
        /// <param name="eql">以eql表示的查询语句，如：“select * from person where age = 12”</param>
        /// <param name="dbSourceName">数据源名称</param>
        /// <returns>查询有结果为结果，否则为null</returns>
        public static Object findForSingleObjectEx(Type type, String eql, String dbSourceName)
        {
            Session session = SessionFactory.getSession(dbSourceName) as Session;
            // null is returned both when no row matches, per the Query contract, and when
            // findForSingleObject throws.
            Object retObj = null;
            try
            {
                // The returned object is whatever the Query built for type; this method does not
                // cast it, so callers cast the Object themselves.
                retObj = session.createQuery().findForSingleObject(type, eql);
            }
            catch (Exception exception)
            {
            }
            finally
            {
                session.close();
            }
            return retObj;
        }

        /// <summary>
        /// 此方法一般用于查询带多个对象结果的eql语句.
        /// </summary>
        /// <param name="type">查询返回对象数组的类型</param>
        /// <param name="eql">以eql表示的查询语句，如：“select * from person where age = 13”</param>
        /// <returns>查询有结果为结果对象数组，否则为new Object[0]</returns>
        public static Object[] findForObject(Type type, String eql)
        {
            // Returns an array rather than null when the query throws, because findForObjectEx
            // starts from an empty one.
            return findForObjectEx(type, eql, DBUtil.getDBSourceName(0));
        }

        /// <summary>
        /// 此方法一般用于查询带多个对象结果的eql语句.
        /// </summary>
        /// <param name="type">查询返回对象数组的类型</param>
        /// <param name="eql">以eql表示的查询语句，如：“select * from person where age = 13”</param>
        /// <param name="dbSourceName">数据源名称</param>
        /// <returns>查询有结果为结果对象数组，否则为new Object[0]</returns>
        public static Object[] findForObjectEx(Type type, String eql, String dbSourceName)
        {
            Session session = SessionFactory.getSession(dbSourceName) as Session;
            // Starts as a zero-length array so that, on an exception, callers get Length 0 and can
            // loop over the result without a null check.
            Object[] retObjs = new Object[0];
            try
            {
                // On success the array from the Query replaces the empty default; its element type
                // depends on type and the Query implementation.
                retObjs = session.createQuery().findForObject(type, eql);
            }
            catch (Exception exception)
            {
            }
            finally
            {
                session.close();
                // Clears only this local reference after close; it has no effect on the returned
                // array or on callers.
                session = null;
            }
            return retObjs;
        }

        /// <summary>
        /// 此方法一般用于返回带单个对象结果的eql语句.
        /// </summary>
        /// <param name="type">查询返回对象的类型</param>
        /// <param name="eql">以eql表示的查询语句，如：“select * from person where age = 12”</param>
        /// <returns>查询有结果为结果，否则为""</returns>
        public static String findForSingleObjectWithXml(Type type, String eql)
        {
            // Same lookup as findForSingleObject, but the result stays serialized as XML.
            return findForSingleObjectWithXmlEx(type, eql, DBUtil.getDBSourceName(0));
        }

        /// <summary>
        /// 此方法一般用于返回带单个对象结果的eql语句.
        /// </summary>
        /// <param name="type">查询返回对象的类型</param>
        /// <param name="eql">以eql表示的查询语句，如：“select * from person where age = 12”</param>
        /// <param name="dbSourceName">数据源名称</param>
        /// <returns>查询有结果为结果，否则为""</returns>
        public static String findForSingleObjectWithXmlEx(Type type, String eql, String dbSourceName)
        {
            Session session = SessionFactory.getSession(dbSourceName) as Session;
            // Empty string is returned when the single-object XML query throws.
            String retStr = "";
            try
            {
                // The single-object result is returned in XML form directly from the Query, so no
                // object is built or serialized in this class.
                retStr = session.createQuery().findForSingleObjectWithXml(type, eql);
            }
            catch (Exception exception)
            {
            }
            finally
            {
                session.close();
            }
            return retStr;
        }

        /// <summary>
        /// 此方法一般用于返回带多个对象结果的eql语句.
        /// </summary>
        /// <param name="type">查询返回对象的类型</param>
        /// <param name="eql">以eql表示的查询语句，如：“select * from person where age = 12”</param>
        /// <returns>查询有结果,为xml格式字符串，否则为""</returns>
        public static String findForObjectWithXml(Type type, String eql)
        {
            // Multi-row counterpart of findForSingleObjectWithXml on the default data source.
            return findForObjectWithXmlEx(type, eql, DBUtil.getDBSourceName(0));
        }

        /// <summary>
        /// 此方法一般用于返回带多个对象结果的eql语句.
        /// </summary>
        /// <param name="type">查询返回对象的类型</param>
        /// <param name="eql">以eql表示的查询语句，如：“select * from person where age = 12”</param>
        /// <param name="dbSourceName">数据源名称</param>
        /// <returns>查询有结果为结果，否则为""</returns>
        public static String findForObjectWithXmlEx(Type type, String eql, String dbSourceName)
        {
            Session session = SessionFactory.getSession(dbSourceName) as Session;
            String retStr = "";
            try
            {
                // Multi-object variant of the XML query; on an exception the caller gets the empty
                // string set above.
                retStr = session.createQuery().findForObjectWithXml(type, eql);
            }
            catch (Exception exception)
            {
            }
            finally
            {
                session.close();
            }
            return retStr;
        }

        /// <summary>
        /// 此方法一般用于执行执行一条修改操作的eql语句.
        /// </summary>
        /// <param name="eql">以eql表示的查询语句，如：“update person set age = 13 where name = 'wang'”</param>
        /// <returns>执行成功为true，否则为false</returns>
        public static bool executeEQL(String eql)
        {
            // Single-statement execution on the default data source, with no transaction opened in
            // this class; contrast executeEQLs.
            return executeEQLEx(eql, DBUtil.getDBSourceName(0));
        }

        /// <summary>
        /// 此方法一般用于执行执行一条修改操作的eql语句.
        /// </summary>
        /// <param name="eql">以eql表示的查询语句，如：“update person set age = 13 where name = 'wang'”</param>
        /// <param name="dbSourceName">数据源名称</param>
        /// <returns>执行成功为true，否则为false</returns>
        public static bool executeEQLEx(String eql, String dbSourceName)
        {
            Session session = SessionFactory.getSession(dbSourceName) as Session;
            bool flag = false;
            try
            {
                // Executes through createExecuter outside any transaction started here; the
                // executer's boolean is returned, or false if it throws.
                flag = session.createExecuter().executeEQL(eql);
            }
            catch (Exception exception)
            {
            }
            finally
            {
                session.close();
            }
            return flag;
        }

        /// <summary>
        /// 此方法一般用于执行多条以eql表示的对象修改语句
        /// </summary>
        /// <param name="eqls">以eql表示字符串数组，字符串数组中的元素对应操作的有序关系</param>
        /// <returns>执行成功为true，否则为false</returns>
        public static bool executeEQLs(String[] eqls)
        {
            // Forwards the whole array to executeEQLsEx, which begins one transaction before
            // running the statements.
            return executeEQLsEx(eqls, DBUtil.getDBSourceName(0));
        }

        /// <summary>
        /// 此方法一般用于执行多条以eql表示的对象修改语句
        /// </summary>
        /// <param name="eqls">以eql表示字符串数组，字符串数组中的元素对应操作的有序关系</param>
        /// <param name="dbSourceName">数据源名称</param>
        /// <returns>执行成功为true，否则为false</returns>
        public static bool executeEQLsEx(String[] eqls, String dbSourceName)
        {
            Session session = SessionFactory.getSession(dbSourceName) as Session;
            bool flag = false;
            // Declared outside try so the catch block can tell whether a transaction was obtained:
            // it stays null if beginTranslation threw.
            Translation trans = null;
            try
            {
                // The transaction is begun on the same session before the statements run; commit
                // and rollback below are decided by the executer's result.
                trans = session.beginTranslation();
                // executeEQLs returns one boolean for the whole array; a single false means the
                // batch is treated as failed.
                flag = session.createExecuter().executeEQLs(eqls);
                // Commit is attempted only if the batch reported success; a false from commit
                // turns flag false.
                if (flag)
                    flag = trans.commit();
                // Reached in two cases: the batch failed, so commit was skipped, or commit itself
                // returned false. Example: batch true, commit false gives a rollback and a false
                // return.
                if (!flag)
                    trans.rollback();
            }
            catch (Exception exception)
            {
                // Any exception, from beginTranslation, executeEQLs, commit or rollback, makes the
                // method report failure.
                flag = false;
                // trans is null only when beginTranslation threw or returned null; then there is
                // nothing to roll back.
                if (trans != null)
                {
                    // Rollback errors are swallowed so they cannot replace the original outcome;
                    // the session is still closed in finally.
                    try
                    {
                        trans.rollback();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            finally
            {
                // Closed last, after commit or rollback has run, so the transaction is settled
                // before the session ends.
                session.close();
            }
            return flag;
        }

        /// <summary>
        /// 取得数据库类型。
        /// </summary>
        /// <returns>数据库类型</returns>
        public static String getDBType()
        {
            // No session is opened; the type string comes straight from DBUtil for the default
            // data source, and exceptions from DBUtil are not caught here, unlike the
            // session-based methods.
            return getDBTypeEx(DBUtil.getDBSourceName(0));
        }

        /// <summary>
        /// 取得数据库类型。
        /// </summary>
        /// <param name="dbSourceName">数据源名称</param>
        /// <returns>数据库类型</returns>
        public static String getDBTypeEx(String dbSourceName)
        {
            // Same call as getDBTypeByDBSourceName below; the two methods differ only in name.
            return DBUtil.getDBType(dbSourceName);
        }

        /// <summary>
        /// 根据数据源名称，取的数据库类型。
        /// </summary>
        /// <param name="dbSoueceName">数据源名称</param>
        /// <returns>数据库类型</returns>
        public static String getDBTypeByDBSourceName(String dbSoueceName)
        {
            // Passes dbSoueceName through to DBUtil; any exception DBUtil throws reaches the
            // caller.
            return DBUtil.getDBType(dbSoueceName);
        }

        /// <summary>
        /// 将eql转换为SQL。
        /// </summary>
        /// <param name="eql">以eql表示的查询语句</param>
        /// <param name="dbType">数据库类型</param>
        /// <returns>SQL语句</returns>
        public static String eqlToSQL(String eql, String dbType)
        {
            // Pure translation with no session or connection; dbType is passed on to EqlParser,
            // and getDBType above can supply a matching value.
            return EqlParser.eqlToSQL(eql, dbType);
        }

        /// <summary>
        /// 取得添加对象数据的SQL。
        /// </summary>
        /// <param name="obj">需要添加的对象</param>
        /// <param name="dbType">数据库类型</param>
        /// <param name="con">数据库连接</param>
        /// <returns>添加对象数据的SQL</returns>
        public static String getAddSQL(Object obj, String dbType, IDbConnection con)
        {
            // The caller supplies and owns con; this class neither opens nor closes it. The add
            // variants take a connection while the modify and delete ones do not.
            return SqlGenerator.getAddSQL(obj, dbType, con);
        }

        /// <summary>
        /// 取得添加对象数据的SQL。
        /// </summary>
        /// <param name="obj">需要添加的对象</param>
        /// <param name="dbType">数据库类型</param>
        /// <param name="con">数据库连接</param>
        /// <param name="tableName">表名</param>
        /// <returns>添加对象数据的SQL</returns>
        public static String getAddSQLGivenTableName(Object obj, String dbType, IDbConnection con, String tableName)
        {
            // Table-specific add SQL; tableName is forwarded as the fourth argument to
            // SqlGenerator.
            return SqlGenerator.getAddSQLGivenTableName(obj, dbType, con, tableName);
        }


        /// <summary>
        /// 取得修改对象数据的SQL。
        /// </summary>
        /// <param name="obj">需要修改的对象</param>
        /// <param name="dbType">数据库类型</param>
        /// <returns>修改对象数据的SQL</returns>
        public static String getModifySQL(Object obj, String dbType)
        {
            // Unlike getAddSQL, no connection is passed; only the object and dbType reach
            // SqlGenerator.
            return SqlGenerator.getModifySQL(obj, dbType);
        }

        /// <summary>
        /// 取得修改对象数据的SQL。
        /// </summary>
        /// <param name="obj">需要修改的对象</param>
        /// <param name="dbType">数据库类型</param>
        /// <param name="tableName">表名</param>
        /// <returns>修改对象数据的SQL</returns>
        public static String getModifySQLGivenTableName(Object obj, String dbType, String tableName)
        {
            // Update SQL for an explicit table; like getModifySQL it needs no connection.
            return SqlGenerator.getModifySQLGivenTableName(obj, dbType, tableName);
        }

        /// <summary>
        /// 取得删除对象数据的SQL。
        /// </summary>
        /// <param name="obj">需要删除的对象</param>
        /// <param name="dbType">数据库类型</param>
        /// <returns>删除对象数据的SQL</returns>
        public static String getDeleteSQL(Object obj, String dbType)
        {
            // Returns SQL text without running it; executing it is left to the caller.
            return SqlGenerator.getDeleteSQL(obj, dbType);
        }

        /// <summary>
        /// 取得删除对象数据的SQL。
        /// </summary>
        /// <param name="obj">需要删除的对象</param>
        /// <param name="dbType">数据库类型</param>
        /// <param name="tableName">表名</param>
        /// <returns>删除对象数据的SQL</returns>
        public static String getDeleteSQLGivenTableName(Object obj, String dbType, String tableName)
        {
            // Delete SQL for an explicit table, forwarded with the same argument order as its
            // modify counterpart.
            return SqlGenerator.getDeleteSQLGivenTableName(obj, dbType, tableName);
        }


        /// <summary>
        /// 设置指定实体的表名(运行时中起作用)。
        /// </summary>
        /// <param name="entityName">实体名称</param>
        /// <param name="tableName">设置的表名</param>
        public static void setMappingTableName(String entityName, String tableName)
        {
            // Writes through MappingHelper; getMappingTableName reads through the same helper with
            // the same entity name as key.
            MappingHelper.setTableName(entityName, tableName);
        }

        /// <summary>
        /// 获得指定实体的表名(单纯获得)。
        /// </summary>
        /// <param name="entityName">实体名称</param>
        /// <returns>指定实体的表名</returns>
        public static String getMappingTableName(String entityName)
        {
            return MappingHelper.getTableName(entityName);
        }
        /// <summary>
        /// 获得指定实体的Id起始值。
        /// </summary>
        /// <param name="entityName">实体名称</param>
        /// <returns>指定实体的Id起始值</returns>
        public static String getEntityIdStart(String entityName)
        {
            // The start value comes back as a String from MappingHelper and is not converted to a
            // number here.
            return MappingHelper.getIdStart(entityName);
        }
    }
}
