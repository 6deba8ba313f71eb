/*
 * Writes the first table of a DataSet as an XML string: a result root, one value element per row,
 * and one child element per column named after that column. A null or empty DataSet gives an empty
 * string rather than an empty result element. Any failure while building also gives an empty
 * string.
 */
using System.Text;
using System.Data;

namespace org.quanora.persister.helper
{
    public class DataSetXmlHelper
    {
        /// <summary>
        /// 转换数据集为xml字符串
        /// </summary>
        /// <param name="ds">DataSet</param>
        /// <returns></returns>
         public static string datasetToToXml(DataSet ds)
        {
            string sHead = "<?xml version=\"1.0\" encoding=\"utf-8\"?><result>";
            string sFoot = "</result>";

            string sRowHead = "<value>";
            string sRowFoot = "</value>";

            int recordCount = DataSetHelper.getDataSetRecordCount(ds);

            if (recordCount == 0)
            {
                return "";
            }

            System.Text.StringBuilder sb = null;
            try
            {
                sb = new System.Text.StringBuilder("");
                sb.Append(sHead);

                string fieldName = "";
                string fieldValue = "";

                int cols = 0;
                try
                {
                    // If table 0 cannot be read, the whole result is "".
                    cols = ds.Tables[0].Columns.Count;
                }
                catch
                {
                    return "";
                }

                for (int i = 0; i < recordCount; i++)
                {
                    sb.Append(sRowHead);
                    for (int j = 0; j < cols; j++)
                    {
                        fieldValue = "";
                        try
                        {
                            fieldName = ds.Tables[0].Columns[j].ColumnName;
                            fieldValue = ds.Tables[0].Rows[i][j].ToString();
                        }
                        catch
                        {
                            // A cell that cannot be read is left out of that row's element.
                            continue;
                        }

                        if (fieldValue == null)
                        {
                            fieldValue = "";
                        }

                        if (fieldValue.Length > 0)
                        {
                            // SecurityElement.Escape replaces XML special characters in the value,
                            // so "a<b" is written as "a&lt;b".
                            sb.Append("<" + fieldName + ">" + System.Security.SecurityElement.Escape(fieldValue) + "</" + fieldName + ">");
                        }
                        else
                        {
                            // An empty value, including a database null whose ToString() is "", is
                            // written as a self-closing element such as <NAME/>.
                            sb.Append(("<" + fieldName + "/>"));
                        }
                    }
                    sb.Append(sRowFoot);
                }

                sb.Append(sFoot);
                return (sb.ToString());
            }
            catch
            {
                return "";
            }
            finally
            {
                sb = null;
            }

        }
    }
}
