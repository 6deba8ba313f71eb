using System;

namespace org.quanora.persister
{
    /// <summary>
    /// 持久化操作执行eql的接口.
    /// </summary>
    public interface Executer
    {
        /// <summary>
        /// 执行以eql表示的SQL语句
        /// </summary>
        /// <param name="eql">以eql表示的语句</param>
        /// <returns>成功为true，否则为false</returns>
        bool executeEQL(String eql);

        /// <summary>
        /// 执行多条以eql表示的SQL语句
        /// </summary>
        /// <param name="eqls">字符串数组，字符串数组中的元素对应操作的有序关系</param>
        /// <returns>成功为true，否则为false</returns>
        bool executeEQLs(String[] eqls);
    }
}
