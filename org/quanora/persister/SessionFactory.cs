/*
 * Builds Session objects: getSession creates a SessionImpl configured with a data source name, and
 * getExSession always returns null.
 */
using System;

using org.quanora.persister;
using org.quanora.persister.impl;

namespace org.quanora.persister
{
    /// <summary>
    /// 此类用于创建与持久层交互的Session.
    /// </summary>
    public class SessionFactory
    {

        /// <summary>
        /// 获得与持久层交互的Session.
        /// </summary>
        /// <param name="dbSourceName">数据源名称</param>
        /// <returns>会话类对象</returns>
        public static Session getSession(String dbSourceName)
        {
            SessionImpl session = null;
            try
            {
                session = new SessionImpl();
                // If the constructor throws, null is returned; if setConfig throws, the instance
                // is still returned even though setConfig did not complete.
                session.setConfig(dbSourceName);
            }
            catch
            {
            }
            return session;
        }

        /// <summary>
        /// 获得与持久层交互的Session.
        /// </summary>
        /// <param name="param">预留参数</param>
        /// <returns>会话类对象</returns>
        public static Session getExSession(String param)
        {
            return null;
        }

    }
}
