/*
 * Stores and reads project price records in the ProjectEx data source. Adding, modifying,
 * deleting, lookup by id, counting, bulk update and delete, and the max id all go through the
 * ComService Ex methods with the "ProPrice" type key. Condition queries build their own SQL and
 * map the rows by hand. Most operations report a failure as false or null instead of throwing;
 * some calls sit outside a try, so their exceptions reach the caller. GetProPricesByCondition
 * opens a DBUtil connection, fills a DataSet, converts it through DataSetToProPrices and
 * RowToProPrice, and frees the data and closes the connection in its finally block. RowToProPrice
 * copies each column in its own guarded step, so a bad or absent column leaves only that field
 * unset.
 */
namespace business
{
    #region 使用的命名空间
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using WelteTia;
    using org.quanora.comservice;
    using model;
    using org.quanora.db;
    #endregion

    /// <summary>
    /// 业务类 项目价格 的业务逻辑方法
    /// </summary>
    public class ProPriceBusiness
    {
        #region 静态变量定义
        /// <summary>
        /// Type key passed to the ComService calls that take no object: lookup by id, count, update
        /// by condition, delete by condition and max id. It matches the table name written out in
        /// GetProPricesByCondition.
        /// </summary>
        private static string objType = "ProPrice";
        private static Type objClass = Type.GetType("model.ProPrice");
        /// <summary>
        /// Data source name given as the last argument to each ComService Ex call.
        /// GetProPricesByCondition repeats the same name as a literal, so the two must be changed
        /// together.
        /// </summary>
        private static string dbSourceName = "ProjectEx";
        #endregion

        #region 项目价格业务方法
        /// <summary>
        /// 增加项目价格
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <param name="obj">项目价格信息</param>
        /// <param name="checkString">权限验证串</param>
        /// <returns>成功失败标志</returns>
        public static bool addProPrice(int userId, ProPrice obj, string checkString)
        {
            // Only the duplicate check is guarded here. An exception from that check becomes
            // false.
            try
            {
                // isProPriceExists returns false for every input, so this branch never rejects a
                // record.
                if (isProPriceExists(obj))
                {
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                return false;
            }
            // Runs outside the try above, so an exception raised by addObjectEx propagates to the
            // caller instead of becoming false.
            return ComService.addObjectEx(obj, dbSourceName);
        }
        
        /// <summary>
        /// 修改项目价格
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <param name="obj">项目价格信息</param>
        /// <param name="checkString">权限验证串</param>
        /// <returns>成功失败标志</returns>
        public static bool modifyProPrice(int userId, ProPrice obj, string checkString)
        {
            // The check and the update share one try, so an exception from either one is reported
            // as false.
            try
            {
                // obj.id is passed as the id to exclude, so the record is not counted as its own
                // duplicate. The check returns false for every input, so control always goes on to
                // modifyObjectEx.
                if (isProPriceExistsExceptId(obj, obj.id))
                {
                    return false;
                }

                return ComService.modifyObjectEx(obj,dbSourceName);
            }
            catch (System.Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 删除项目价格
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <param name="obj">项目价格信息</param>
        /// <param name="checkString">权限验证串</param>
        /// <returns>成功失败标志</returns>
        public static bool deleteProPrice(int userId, ProPrice obj, string checkString)
        {
            try
            {
                // Deletion is driven by the object passed in. Any exception from deleteObjectEx is
                // reported as false rather than thrown.
                return ComService.deleteObjectEx(obj, dbSourceName);
            }
            catch (System.Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 根据Id 获取项目价格信息
        /// </summary>
        /// <param name="id">项目价格Id</param>
        /// <returns>项目价格信息</returns>
        public static ProPrice getProPriceById(int id)
        {
            try
            {
                // Any exception, including an InvalidCastException from this cast, yields null.
                // Callers must therefore treat null as a possible error as well as a missing
                // record.
                return (ProPrice)ComService.findObjectByIdEx(objType, id, dbSourceName);
            }
            catch (System.Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// 根据条件获取项目价格信息
        /// </summary>
        /// <param name="condition">条件字符串</param>
        /// <returns>项目价格信息数组</returns>
        public static ProPrice[]  getProPriceByCondition(string condition)
        {
            // Delegates to the hand-built SQL query rather than a ComService lookup. The condition
            // must be plain SQL over the ProPrice table, and a null or empty condition gives an
            // empty array.
            return GetProPricesByCondition(condition);
        }

        /// <summary>
        /// 根据查询条件获取记录条数
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns>符合条件的记录条数</returns>
        public static int getProPriceCountByCondition(string condition)
        {
            // Not wrapped in a try, so a failing count throws to the caller rather than returning
            // a sentinel value.
            int count = ComService.getObjectCountByConditionEx(objType, condition,dbSourceName);
            return count;
        }



        /// <summary>
        /// 修改符合SQL条件的项目价格
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <param name="setString">修改条件，注意符合SQL语法</param>
        /// <param name="condition">条件</param>
        /// <param name="checkString">权限验证串</param>
        /// <returns>成功失败标志</returns>
        public static bool updateProPriceByCondition(int userId, string setString, string condition,string checkString)
        {
            try
            {
                // setString and condition are passed to ComService unchanged. For example,
                // setString "state=1" with condition "projectId=5" asks it to set state on every
                // price of that project. An exception becomes false.
                return ComService.updateObjectByConditionEx(objType, setString, condition,dbSourceName);
            }
            catch (System.Exception ex)
            {
                return false;
            }
        }
        

        /// <summary>
        /// 判断项目价格信息是否已经存在
        /// </summary>
        /// <param name="obj">项目价格信息</param>
        /// <returns>始终返回 false</returns>
        private static bool isProPriceExists(ProPrice obj)
        {
            // Always false, so addProPrice never rejects a record as a duplicate.
            return false;
        }

        /// <summary>
        /// 判断项目价格信息是否已经存在,排除指定Id的记录
        /// </summary>
        /// <param name="obj">项目价格信息</param>
        /// <param name="id">要排除的Id</param>
        /// <returns>始终返回 false</returns>
        private static bool isProPriceExistsExceptId(ProPrice obj, int id)
        {
            // Always false, whatever the object or id, so modifyProPrice always goes on to
            // modifyObjectEx.
            return false;
        }


        /// <summary>
        /// 获取项目价格的最大Id
        /// </summary>
        /// <returns>最大的Id</returns>
        public static int getMaxProPriceId()
        {
            int maxId = 0;
            // The result comes straight from getMaxIdEx, and any exception propagates. The initial
            // 0 is overwritten on every path that returns.
            maxId = ComService.getMaxIdEx(objType,dbSourceName);
            return maxId;
        }
        #endregion


        #region 项目价格批量业务方法

        /// <summary>
        /// 删除项目价格,根据条件删除
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <param name="condition">条件</param>
        /// <param name="checkString">权限验证串</param>
        /// <returns>成功失败标志</returns>
        public static bool deleteProPriceByCondition(int userId, string condition, string checkString)
        {
            try
            {
                // Removes every row that matches the condition in a single call. An exception
                // becomes false.
                return ComService.deleteObjectByConditionEx(objType , condition,dbSourceName);
            }
            catch (System.Exception ex)
            {
                return false;
            }
        }
        #endregion
        /// <summary>
        /// 使用自定义SQL语句查询项目价格
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>项目价格数组</returns>
        public static ProPrice[] GetProPricesByCondition(string condition)
        {
            // A null condition returns before any connection is opened. To fetch every row, pass a
            // condition such as 1=1.
            if (condition == null)
            {
                return new ProPrice[0];
            }
            // Only the empty string stops here. A condition of a single space passes, produces
            // "where 1=1 and  ", fails as SQL, and ends up as an empty array through the catch
            // below.
            if (condition.Length < 1)
            {
                return new ProPrice[0];
            }
            string tableName = "ProPrice"; //表名
            // The leading 1=1 lets the caller's condition be joined with "and". For example, the
            // condition "projectId=5" gives select * from ProPrice where 1=1 and projectId=5.
            string query = "select * from {0} where 1=1 and {1}"; //查询语句
            // The condition text is inserted verbatim. No [%...%] placeholder translation happens
            // in this method, so the condition must use the table's real column names.
            query = string.Format(query, tableName, condition);
            // Same name as dbSourceName, written out again here.
            string db_ConnectionName = "ProjectEx";
            // Obtained outside the try, so a failure to get the connection throws to the caller
            // rather than giving an empty array.
            IDbConnection con = DBUtil.getConnection(db_ConnectionName);
            DataSet ds = null;
            // Pre-set to an empty array, so an error swallowed in the try returns empty rather
            // than null.
            ProPrice[] prices = new ProPrice[0];
            try
            {
                // An exception from either the query or the conversion is swallowed by the empty
                // catch. A partly filled array is then discarded and the empty one is returned.
                ds = DBUtil.getDataSet(con, query);
                prices = DataSetToProPrices(ds);
            }
            catch
            {

            }
            finally
            {
                // Runs after success or a swallowed error. ds is still null here if getDataSet
                // threw.
                DBUtil.freeData(ds);
                DBUtil.closeConnection(con);
            }
            return prices;
        }

        /// <summary>
        /// DataSet转换成项目价格实例列表
        /// </summary>
        /// <param name="ds">包含项目价格行的DataSet</param>
        /// <returns>项目价格数组</returns>
        private static ProPrice[] DataSetToProPrices(DataSet ds)
        {
            // A null DataSet maps to an empty array, the same as the error result of
            // GetProPricesByCondition.
            if (ds == null)
            {
                return new ProPrice[0];
            }
            // The count comes from DBUtil, but the rows are read from the first table. An index
            // past that table's rows would throw, and the caller's catch turns that into an empty
            // result.
            int rowCount = DBUtil.getDataSetRecordCount(ds);
            ProPrice[] prices = new ProPrice[rowCount];
            for (int i = 0; i < rowCount; i++)
            {
                DataRow row = ds.Tables[0].Rows[i];
                // Each row becomes a new ProPrice, so the array keeps the order of the rows in the
                // DataSet.
                prices[i] = RowToProPrice(row);
            }
            return prices;
        }

        /// <summary>
        /// 将记录行转换为项目价格实例
        /// </summary>
        /// <param name="row">记录行</param>
        /// <returns>项目价格实例</returns>
        private static ProPrice RowToProPrice(DataRow row)
        {
            // Fields start with whatever values the ProPrice constructor gives them. Each column
            // below is copied in its own try, so an absent column (the indexer throws) or a value
            // that fails to parse leaves only that field unchanged.
            ProPrice _price = new ProPrice();
            try
            {
                // DBNull.ToString() yields an empty string, which int.Parse rejects. A null id
                // therefore keeps its initial value, and the other columns still load.
                _price.id = int.Parse(row["id"].ToString());
            }
            catch { }

            try
            {
                // Same int pattern as id: only whole-number text loads.
                _price.projectId = int.Parse(row["projectId"].ToString());
            }
            catch { }

            try
            {
                // String columns cannot fail on null, because a DBNull value becomes the empty
                // string.
                _price.projectCode = row["projectCode"].ToString();
            }
            catch { }

            try
            {
                _price.projectName = row["projectName"].ToString();
            }
            catch { }

            try
            {
                // The raw text is stored first and reformatted second. If DateTime.Parse fails,
                // createDate keeps the trimmed raw text; for example, a null column leaves it as
                // an empty string.
                _price.createDate = row["createDate"].ToString().Trim();
                // DateTime.Parse reads the text with the current culture, so a value in an
                // unrecognised format leaves the raw text in place.
                _price.createDate = DateTime.Parse(_price.createDate).ToString(Global.DateTimeFormat);
            }
            catch { }

            try
            {
                _price.priceType = row["priceType"].ToString();
            }
            catch { }

            try
            {
                _price.priceUnit = row["priceUnit"].ToString();
            }
            catch { }

            try
            {
                // A column holding 3.00 formats as "3.00", which int.Parse rejects, so workCount
                // is left unset. Only whole-number text loads.
                _price.workCount = int.Parse(row["workCount"].ToString());
            }
            catch { }

            try
            {
                // float.Parse uses the current culture's decimal separator, so the same column
                // text can load under one culture and fail under another.
                _price.price = float.Parse(row["price"].ToString());
            }
            catch { }

            try
            {
                // totalPrice is read as stored. It is not computed from price and workCount here.
                _price.totalPrice = float.Parse(row["totalPrice"].ToString());
            }
            catch { }

            try
            {
                // The desc field is filled from the description column; the two names differ.
                _price.desc = row["description"].ToString();
            }
            catch { }

            try
            {
                // state, like the other int fields, stays at its initial value when the column is
                // null.
                _price.state = int.Parse(row["state"].ToString());
            }
            catch { }

            try
            {
                _price.remark = row["remark"].ToString();
            }
            catch { }

            try
            {
                _price.exInt = int.Parse(row["exInt"].ToString());
            }
            catch { }

            try
            {
                _price.exString = row["exString"].ToString();
            }
            catch { }

            try
            {
                _price.exInfo = row["exInfo"].ToString();
            }
            catch { }

            try
            {
                _price.varInt = int.Parse(row["varInt"].ToString());
            }
            catch { }

            try
            {
                _price.varString = row["varString"].ToString();
            }
            catch { }
            #region 2009年-10-9 新增字段
            try
            {
                // createUser is trimmed, unlike the other plain string columns, which keep any
                // padding from the database.
                _price.createUser = row["createUser"].ToString().Trim();
            }
            catch { }

            try
            {
                // payState is kept as text rather than parsed into a number.
                _price.payState = row["payState"].ToString();
            }
            catch { }

            try
            {
                // paidPrice follows the float pattern and is not checked against totalPrice.
                _price.paidPrice = float.Parse(row["paidPrice"].ToString());
            }
            catch { }

            try
            {
                _price.payStyle = row["payStyle"].ToString();
            }
            catch { }

            try
            {
                _price.payRemark = row["payRemark"].ToString();
            }
            catch { }
            #endregion

            #region 2009-10-14 新增
            // Ten price groups follow, suffixed A to J. Each has the same eight columns: name,
            // type and unit as strings, a work count as int, price, rate and total as floats, and
            // a remark string.
            try
            {
                _price.priceNameA = row["priceNameA"].ToString();
            }
            catch { }

            try
            {
                _price.priceTypeA = row["priceTypeA"].ToString();
            }
            catch { }

            try
            {
                _price.priceUnitA = row["priceUnitA"].ToString();
            }
            catch { }

            try
            {
                // Parsed as int like workCount, so fractional text leaves workCountA unset.
                _price.workCountA = int.Parse(row["workCountA"].ToString());
            }
            catch { }

            try
            {
                _price.priceA = float.Parse(row["priceA"].ToString());
            }
            catch { }

            try
            {
                // The rate and the total are loaded independently. Nothing here checks the total
                // against the price, rate or count.
                _price.priceRateA = float.Parse(row["priceRateA"].ToString());
            }
            catch { }

            try
            {
                _price.totalPriceA = float.Parse(row["totalPriceA"].ToString());
            }
            catch { }

            try
            {
                _price.priceRemarkA = row["priceRemarkA"].ToString();
            }
            catch { }

            try
            {
                // Group B repeats the A layout. When a group is edited, the suffix must change in
                // both the column name and the field, or a field silently keeps its initial value.
                _price.priceNameB = row["priceNameB"].ToString();
            }
            catch { }

            try
            {
                _price.priceTypeB = row["priceTypeB"].ToString();
            }
            catch { }

            try
            {
                _price.priceUnitB = row["priceUnitB"].ToString();
            }
            catch { }

            try
            {
                _price.workCountB = int.Parse(row["workCountB"].ToString());
            }
            catch { }

            try
            {
                _price.priceB = float.Parse(row["priceB"].ToString());
            }
            catch { }

            try
            {
                _price.priceRateB = float.Parse(row["priceRateB"].ToString());
            }
            catch { }

            try
            {
                _price.totalPriceB = float.Parse(row["totalPriceB"].ToString());
            }
            catch { }

            try
            {
                _price.priceRemarkB = row["priceRemarkB"].ToString();
            }
            catch { }

            try
            {
                _price.priceNameC = row["priceNameC"].ToString();
            }
            catch { }

            try
            {
                _price.priceTypeC = row["priceTypeC"].ToString();
            }
            catch { }

            try
            {
                _price.priceUnitC = row["priceUnitC"].ToString();
            }
            catch { }

            try
            {
                _price.workCountC = int.Parse(row["workCountC"].ToString());
            }
            catch { }

            try
            {
                _price.priceC = float.Parse(row["priceC"].ToString());
            }
            catch { }

            try
            {
                _price.priceRateC = float.Parse(row["priceRateC"].ToString());
            }
            catch { }

            try
            {
                _price.totalPriceC = float.Parse(row["totalPriceC"].ToString());
            }
            catch { }

            try
            {
                _price.priceRemarkC = row["priceRemarkC"].ToString();
            }
            catch { }

            try
            {
                // Group D repeats the same eight-column layout.
                _price.priceNameD = row["priceNameD"].ToString();
            }
            catch { }

            try
            {
                _price.priceTypeD = row["priceTypeD"].ToString();
            }
            catch { }

            try
            {
                _price.priceUnitD = row["priceUnitD"].ToString();
            }
            catch { }

            try
            {
                _price.workCountD = int.Parse(row["workCountD"].ToString());
            }
            catch { }

            try
            {
                _price.priceD = float.Parse(row["priceD"].ToString());
            }
            catch { }

            try
            {
                _price.priceRateD = float.Parse(row["priceRateD"].ToString());
            }
            catch { }

            try
            {
                _price.totalPriceD = float.Parse(row["totalPriceD"].ToString());
            }
            catch { }

            try
            {
                _price.priceRemarkD = row["priceRemarkD"].ToString();
            }
            catch { }

            try
            {
                _price.priceNameE = row["priceNameE"].ToString();
            }
            catch { }

            try
            {
                _price.priceTypeE = row["priceTypeE"].ToString();
            }
            catch { }

            try
            {
                _price.priceUnitE = row["priceUnitE"].ToString();
            }
            catch { }

            try
            {
                _price.workCountE = int.Parse(row["workCountE"].ToString());
            }
            catch { }

            try
            {
                _price.priceE = float.Parse(row["priceE"].ToString());
            }
            catch { }

            try
            {
                _price.priceRateE = float.Parse(row["priceRateE"].ToString());
            }
            catch { }

            try
            {
                _price.totalPriceE = float.Parse(row["totalPriceE"].ToString());
            }
            catch { }

            try
            {
                _price.priceRemarkE = row["priceRemarkE"].ToString();
            }
            catch { }

            try
            {
                // Group F repeats the same eight-column layout.
                _price.priceNameF = row["priceNameF"].ToString();
            }
            catch { }

            try
            {
                _price.priceTypeF = row["priceTypeF"].ToString();
            }
            catch { }

            try
            {
                _price.priceUnitF = row["priceUnitF"].ToString();
            }
            catch { }

            try
            {
                _price.workCountF = int.Parse(row["workCountF"].ToString());
            }
            catch { }

            try
            {
                _price.priceF = float.Parse(row["priceF"].ToString());
            }
            catch { }

            try
            {
                _price.priceRateF = float.Parse(row["priceRateF"].ToString());
            }
            catch { }

            try
            {
                _price.totalPriceF = float.Parse(row["totalPriceF"].ToString());
            }
            catch { }

            try
            {
                _price.priceRemarkF = row["priceRemarkF"].ToString();
            }
            catch { }

            try
            {
                _price.priceNameG = row["priceNameG"].ToString();
            }
            catch { }

            try
            {
                _price.priceTypeG = row["priceTypeG"].ToString();
            }
            catch { }

            try
            {
                _price.priceUnitG = row["priceUnitG"].ToString();
            }
            catch { }

            try
            {
                _price.workCountG = int.Parse(row["workCountG"].ToString());
            }
            catch { }

            try
            {
                _price.priceG = float.Parse(row["priceG"].ToString());
            }
            catch { }

            try
            {
                _price.priceRateG = float.Parse(row["priceRateG"].ToString());
            }
            catch { }

            try
            {
                _price.totalPriceG = float.Parse(row["totalPriceG"].ToString());
            }
            catch { }

            try
            {
                _price.priceRemarkG = row["priceRemarkG"].ToString();
            }
            catch { }

            try
            {
                // Group H repeats the same eight-column layout.
                _price.priceNameH = row["priceNameH"].ToString();
            }
            catch { }

            try
            {
                _price.priceTypeH = row["priceTypeH"].ToString();
            }
            catch { }

            try
            {
                _price.priceUnitH = row["priceUnitH"].ToString();
            }
            catch { }

            try
            {
                _price.workCountH = int.Parse(row["workCountH"].ToString());
            }
            catch { }

            try
            {
                _price.priceH = float.Parse(row["priceH"].ToString());
            }
            catch { }

            try
            {
                _price.priceRateH = float.Parse(row["priceRateH"].ToString());
            }
            catch { }

            try
            {
                _price.totalPriceH = float.Parse(row["totalPriceH"].ToString());
            }
            catch { }

            try
            {
                _price.priceRemarkH = row["priceRemarkH"].ToString();
            }
            catch { }

            try
            {
                _price.priceNameI = row["priceNameI"].ToString();
            }
            catch { }

            try
            {
                _price.priceTypeI = row["priceTypeI"].ToString();
            }
            catch { }

            try
            {
                _price.priceUnitI = row["priceUnitI"].ToString();
            }
            catch { }

            try
            {
                _price.workCountI = int.Parse(row["workCountI"].ToString());
            }
            catch { }

            try
            {
                _price.priceI = float.Parse(row["priceI"].ToString());
            }
            catch { }

            try
            {
                _price.priceRateI = float.Parse(row["priceRateI"].ToString());
            }
            catch { }

            try
            {
                _price.totalPriceI = float.Parse(row["totalPriceI"].ToString());
            }
            catch { }

            try
            {
                _price.priceRemarkI = row["priceRemarkI"].ToString();
            }
            catch { }

            try
            {
                // Group J is the last of the ten price groups.
                _price.priceNameJ = row["priceNameJ"].ToString();
            }
            catch { }

            try
            {
                _price.priceTypeJ = row["priceTypeJ"].ToString();
            }
            catch { }

            try
            {
                _price.priceUnitJ = row["priceUnitJ"].ToString();
            }
            catch { }

            try
            {
                _price.workCountJ = int.Parse(row["workCountJ"].ToString());
            }
            catch { }

            try
            {
                _price.priceJ = float.Parse(row["priceJ"].ToString());
            }
            catch { }

            try
            {
                _price.priceRateJ = float.Parse(row["priceRateJ"].ToString());
            }
            catch { }

            try
            {
                _price.totalPriceJ = float.Parse(row["totalPriceJ"].ToString());
            }
            catch { }

            try
            {
                _price.priceRemarkJ = row["priceRemarkJ"].ToString();
            }
            catch { }

            try
            {
                // Ten int slots, exIntA to exIntJ, are read with the same guarded int pattern.
                _price.exIntA = int.Parse(row["exIntA"].ToString());
            }
            catch { }

            try
            {
                _price.exIntB = int.Parse(row["exIntB"].ToString());
            }
            catch { }

            try
            {
                _price.exIntC = int.Parse(row["exIntC"].ToString());
            }
            catch { }

            try
            {
                _price.exIntD = int.Parse(row["exIntD"].ToString());
            }
            catch { }

            try
            {
                _price.exIntE = int.Parse(row["exIntE"].ToString());
            }
            catch { }

            try
            {
                _price.exIntF = int.Parse(row["exIntF"].ToString());
            }
            catch { }

            try
            {
                _price.exIntG = int.Parse(row["exIntG"].ToString());
            }
            catch { }

            try
            {
                _price.exIntH = int.Parse(row["exIntH"].ToString());
            }
            catch { }

            try
            {
                _price.exIntI = int.Parse(row["exIntI"].ToString());
            }
            catch { }

            try
            {
                _price.exIntJ = int.Parse(row["exIntJ"].ToString());
            }
            catch { }

            try
            {
                // The exIntPrice slots are also parsed as int, so a fractional value in these
                // columns leaves the field unset.
                _price.exIntPriceA = int.Parse(row["exIntPriceA"].ToString());
            }
            catch { }

            try
            {
                _price.exIntPriceB = int.Parse(row["exIntPriceB"].ToString());
            }
            catch { }

            try
            {
                _price.exIntPriceC = int.Parse(row["exIntPriceC"].ToString());
            }
            catch { }

            try
            {
                _price.exIntPriceD = int.Parse(row["exIntPriceD"].ToString());
            }
            catch { }

            try
            {
                _price.exIntPriceE = int.Parse(row["exIntPriceE"].ToString());
            }
            catch { }

            try
            {
                _price.exIntPriceF = int.Parse(row["exIntPriceF"].ToString());
            }
            catch { }

            try
            {
                _price.exIntPriceG = int.Parse(row["exIntPriceG"].ToString());
            }
            catch { }

            try
            {
                _price.exIntPriceH = int.Parse(row["exIntPriceH"].ToString());
            }
            catch { }

            try
            {
                _price.exIntPriceI = int.Parse(row["exIntPriceI"].ToString());
            }
            catch { }

            try
            {
                _price.exIntPriceJ = int.Parse(row["exIntPriceJ"].ToString());
            }
            catch { }

            try
            {
                // Ten float slots, exFloatA to exFloatJ, follow the culture-dependent float
                // pattern.
                _price.exFloatA = float.Parse(row["exFloatA"].ToString());
            }
            catch { }

            try
            {
                _price.exFloatB = float.Parse(row["exFloatB"].ToString());
            }
            catch { }

            try
            {
                _price.exFloatC = float.Parse(row["exFloatC"].ToString());
            }
            catch { }

            try
            {
                _price.exFloatD = float.Parse(row["exFloatD"].ToString());
            }
            catch { }

            try
            {
                _price.exFloatE = float.Parse(row["exFloatE"].ToString());
            }
            catch { }

            try
            {
                _price.exFloatF = float.Parse(row["exFloatF"].ToString());
            }
            catch { }

            try
            {
                _price.exFloatG = float.Parse(row["exFloatG"].ToString());
            }
            catch { }

            try
            {
                _price.exFloatH = float.Parse(row["exFloatH"].ToString());
            }
            catch { }

            try
            {
                _price.exFloatI = float.Parse(row["exFloatI"].ToString());
            }
            catch { }

            try
            {
                _price.exFloatJ = float.Parse(row["exFloatJ"].ToString());
            }
            catch { }

            try
            {
                // Ten string slots, exStringA to exStringJ, copied untrimmed.
                _price.exStringA = row["exStringA"].ToString();
            }
            catch { }

            try
            {
                _price.exStringB = row["exStringB"].ToString();
            }
            catch { }

            try
            {
                _price.exStringC = row["exStringC"].ToString();
            }
            catch { }

            try
            {
                _price.exStringD = row["exStringD"].ToString();
            }
            catch { }

            try
            {
                _price.exStringE = row["exStringE"].ToString();
            }
            catch { }

            try
            {
                _price.exStringF = row["exStringF"].ToString();
            }
            catch { }

            try
            {
                _price.exStringG = row["exStringG"].ToString();
            }
            catch { }

            try
            {
                _price.exStringH = row["exStringH"].ToString();
            }
            catch { }

            try
            {
                _price.exStringI = row["exStringI"].ToString();
            }
            catch { }

            try
            {
                _price.exStringJ = row["exStringJ"].ToString();
            }
            catch { }

            try
            {
                // The five exDate columns follow the createDate pattern: trimmed raw text first,
                // then reformatted with Global.DateTimeFormat if it parses.
                _price.exDateA = row["exDateA"].ToString().Trim();
                _price.exDateA = DateTime.Parse(_price.exDateA).ToString(Global.DateTimeFormat);
            }
            catch { }

            try
            {
                _price.exDateB = row["exDateB"].ToString().Trim();
                _price.exDateB = DateTime.Parse(_price.exDateB).ToString(Global.DateTimeFormat);
            }
            catch { }

            try
            {
                _price.exDateC = row["exDateC"].ToString().Trim();
                _price.exDateC = DateTime.Parse(_price.exDateC).ToString(Global.DateTimeFormat);
            }
            catch { }

            try
            {
                _price.exDateD = row["exDateD"].ToString().Trim();
                _price.exDateD = DateTime.Parse(_price.exDateD).ToString(Global.DateTimeFormat);
            }
            catch { }

            try
            {
                _price.exDateE = row["exDateE"].ToString().Trim();
                _price.exDateE = DateTime.Parse(_price.exDateE).ToString(Global.DateTimeFormat);
            }
            catch { }
            #endregion
            // Returns a ProPrice even when no column could be read, so callers cannot detect a
            // failed mapping from the result.
            return _price;
        }
    }//end class
}//end namespace
