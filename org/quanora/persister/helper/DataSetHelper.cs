using System.Data;

namespace org.quanora.persister.helper
{
    // DataSet相关的操作
    public class DataSetHelper
    {
        /// <summary>
        /// 取得 DataSet 的记录数
        /// </summary>
        /// <param name="ds">DataSet</param>
        /// <returns></returns>
        public static int getDataSetRecordCount(DataSet ds)
        {
            // Only the first table is counted, so a DataSet with no tables gives 0.
            return getDataSetRecordCount(ds, 0);
        }

        /// <summary>
        /// 取得指定dataset中的数据表的记录数
        /// </summary>
        /// <param name="ds">DataSet</param>
        /// <param name="tableIndex">int 表格的索引号，从0开始</param>
        /// <returns>int 对应的记录数，为0表示数据集为null，或索引超界</returns>
        public static int getDataSetRecordCount(DataSet ds, int tableIndex)
        {
            // A null set, a negative index or an index past the last table gives 0 (index 2 with 2
            // tables gives 0), so 0 does not tell an empty table from a missing one.
            if (ds == null |tableIndex < 0)
            {
                return 0;
            }
            else if (ds.Tables.Count > tableIndex)
            {
                return ds.Tables[tableIndex].Rows.Count;
            }

            return 0;
        }
    }
}
