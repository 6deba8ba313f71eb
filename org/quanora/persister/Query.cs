using System;
using System.Data;

namespace org.quanora.persister
{
    /// <summary>
    /// 持久化操作查询的接口.
    /// </summary>
    public interface Query
    {
        /// <summary>
        /// 查询带整型结果的eql语句.
        /// </summary>
        /// <param name="eql">以eql表示的查询语句，如：“select count(age) from person”</param>
        /// <returns>查询有结果为结果，否则为-1</returns>
        int findForInt(String eql);

        /// <summary>
        /// 查询带字符串结果的eql语句.
        /// </summary>
        /// <param name="eql">以eql表示的查询语句，如：“select count(name) from person”</param>
        /// <returns>查询有结果为结果，否则为""</returns>
        String findForString(String eql);

        /// <summary>
        /// 查询带字符串结果的eql语句.
        /// </summary>
        /// <param name="eql">以eql表示的查询语句，如：“select count(name) from person”</param>
        /// <returns>查询有结果为结果，否则为""</returns>
        String findForXml(String eql);


        /// <summary>
        /// 查询带结果集的eql语句.
        /// </summary>
        /// <param name="eql">以eql表示的查询语句，如：“select * from person where age = 12”</param>
        /// <returns>查询有结果为结果</returns>
        DataSet findForDataSet(String eql);

        /// <summary>
        /// 查询带单个对象结果的eql语句.
        /// </summary>
        /// <param name="type">对象类型</param>
        /// <param name="eql">以eql表示的查询语句，如：“select * from person where age = 12”</param>
        /// <returns>查询有结果为结果，否则为null</returns>
        Object findForSingleObject(Type type, String eql);

        /// <summary>
        /// 查询带多个对象结果的eql语句.
        /// </summary>
        /// <param name="type">对象类型</param>
        /// <param name="eql">以eql表示的查询语句，如：“select * from person where age = 12”</param>
        /// <returns>查询有结果为结果，否则为new Object[0]</returns>
        Object[] findForObject(Type type, String eql);

        /// <summary>
        /// 查询带单个对象结果的eql语句.
        /// </summary>
        /// <param name="type">对象类型</param>
        /// <param name="eql">以eql表示的查询语句，如：“select * from person where age = 12”</param>
        /// <returns>查询有结果为结果，否则为""</returns>
        String findForSingleObjectWithXml(Type type, String eql);

        /// <summary>
        /// 查询带多个对象结果的eql语句.
        /// </summary>
        /// <param name="type">对象类型</param>
        /// <param name="eql">以eql表示的查询语句，如：“select * from person where age = 12”</param>
        /// <returns>查询有结果为结果，否则为""</returns>
        String findForObjectWithXml(Type type, String eql);
    }
}
