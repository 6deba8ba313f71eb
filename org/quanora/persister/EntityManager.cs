using System;

namespace org.quanora.persister
{
    /// <summary>
    /// 持久化操作与实体交互的接口.
    /// </summary>
    public interface EntityManager
    {
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="obj">需要添加的对象</param>
        /// <returns>成功为true，否则为false</returns>
        bool add(Object obj);

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="obj">需要添加的对象</param>
        /// <param name="tableName">表名</param>
        /// <returns>成功为true，否则为false</returns>
        bool addToTable(Object obj, String tableName);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="obj">需要修改的对象</param>
        /// <returns>成功为true，否则为false</returns>
        bool modify(Object obj);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="obj">需要修改的对象</param>
        /// <param name="tableName">表明</param>
        /// <returns>成功为true，否则为false</returns>
        bool modifyFromTable(Object obj, String tableName);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="obj">需要删除的对象</param>
        /// <returns>成功为true，否则为false</returns>
        bool delete(Object obj);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="obj">需要删除的对象</param>
        /// <param name="tableName">表名</param>
        /// <returns>成功为true，否则为false</returns>
        bool deleteFromTable(Object obj, String tableName);

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="data">需要添加的xml串</param>
        /// <param name="type">对象类型</param>
        /// <returns>成功为true，否则为false</returns>
        bool addWithXml(String data, Type type);

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="data">需要添加的xml串</param>
        /// <param name="type">对象类型</param>
        /// <param name="tableName">表名</param>
        /// <returns>成功为true，否则为false</returns>
        bool addWithXmlToTable(String data, Type type, String tableName);


        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="data">需要修改的xml串</param>
        /// <param name="type">对象类型</param>
        /// <returns>成功为true，否则为false</returns>
        bool modifyWithXml(String data, Type type);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="data">需要修改的xml串</param>
        /// <param name="type">对象类型</param>
        /// <param name="tableName">表名</param>
        /// <returns>成功为true，否则为false</returns>
        bool modifyWithXmlFromTable(String data, Type type, String tableName);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="data">需要删除的xml串</param>
        /// <param name="type">对象类型</param>
        /// <returns>成功为true，否则为false</returns>
        bool deleteWithXml(String data, Type type);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="data">需要删除的xml串</param>
        /// <param name="type">对象类型</param>
        /// <param name="tableName">表名</param>
        /// <returns>成功为true，否则为false</returns>
        bool deleteWithXmlFromTable(String data, Type type, String tableName);
    }
}
