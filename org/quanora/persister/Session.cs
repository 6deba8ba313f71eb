using System;
using System.Data;

namespace org.quanora.persister
{
    /// <summary>
    /// 会话接口,与持久层交互的会话.
    /// </summary>
    public interface Session
    {
        /// <summary>
        /// 设置数据源配置信息
        /// </summary>
        /// <param name="config">数据源配置信息</param>
        void setConfig(String config);

        /// <summary>
        /// 开始事务
        /// </summary>
        /// <returns>事务对象</returns>
        Translation beginTranslation();

        /// <summary>
        /// 开始事务
        /// </summary>
        /// <param name="param">预留参数</param>
        /// <returns>事务对象</returns>
        Translation beginTranslation(String param);

        /// <summary>
        /// 取得数据库连接
        /// </summary>
        /// <returns>数据库连接</returns>
        IDbConnection connection();

        /// <summary>
        /// 取得数据库类型。
        /// </summary>
        /// <returns>数据库类型</returns>
        String dbType();

        /// <summary>
        /// 创建实体管理器
        /// </summary>
        /// <returns>实体管理器</returns>
        EntityManager entityManager();

        /// <summary>
        /// 创建查询器
        /// </summary>
        /// <returns>查询器</returns>
        Query createQuery();

        /// <summary>
        /// 创建执行器
        /// </summary>
        /// <returns>执行器</returns>
        Executer createExecuter();

        /// <summary>
        /// 关闭会话
        /// </summary>
        void close();

    }
}
