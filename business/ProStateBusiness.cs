/*
 * Persists ProState records in the "Project" data source, either directly as objects or by
 * converting from and to XML. Writes and single-id lookups go through the generic ComService
 * helpers keyed by objType. Condition-based reads build their own SELECT over the ProState table
 * and map each DataRow to a ProState by hand. Each XML variant deserializes with objClass,
 * delegates to the matching object method, and serializes the result, returning an empty string
 * when serialization throws. Most failures are swallowed: writes return false, single reads return
 * null and list reads return an empty array.
 */
using System;
using System.Data;
using model;
using org.quanora.comservice;
using org.quanora.db;

namespace business
{   
	public class ProStateBusiness
	{
        /// <summary>
        /// Type key passed to ComService for the by-id, count, max-id and
        /// update/delete-by-condition calls; the condition SELECT uses its own literal table name
        /// instead.
        /// </summary>
        private static string objType = "ProState";
        /// <summary>
        /// Resolved once when the class is loaded and handed to the XML helper as the type to
        /// build. Type.GetType returns null if this name cannot be resolved.
        /// </summary>
        private static Type objClass = Type.GetType("model.ProState");
        /// <summary>
        /// Named data source for every ComService call here; GetProStatesByCondition declares a
        /// local with the same value that shadows this field.
        /// </summary>
        private static string dbSourceName = "Project";


        #region public function
        /// <summary>
        /// Returns false without inserting when the existence check reports a match or when any
        /// step throws; otherwise returns the result of ComService.addObjectEx.
        /// </summary>
        public static bool addProState(int userId, ProState obj, string checkString)
        {
            try{
                if (isProStateExists(obj)) return false;
				
                // A record added at a finishRate of exactly 100 gets endDate stamped with the
                // current local time, replacing any value supplied. Any other rate leaves endDate
                // as given.
                if( obj.finishRate == 100){
					obj.endDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
				}
                return ComService.addObjectEx(obj, dbSourceName);
            }catch(Exception ){
                return false;
            }
        }

        /// <summary>
        /// Any exception from xmlToObject or the cast is not caught here and reaches the caller,
        /// unlike failures inside addProState, which become false.
        /// </summary>
        public static bool addProStateWithXml(int userId, string data, string checkString)
        {
		    ProState obj = (ProState)org.quanora.helper.XmlObjectHelper.xmlToObject(data, objClass);
            return addProState(userId, obj, checkString);
        }

        public static bool modifyProState(int userId, ProState obj, string checkString)
        {
            try{
                // The check excludes the record's own id, so a record is not treated as a
                // duplicate of itself.
                if (isProStateExistsExceptId(obj, obj.id )) return false;
                return ComService.modifyObjectEx(obj, dbSourceName);
            }catch(Exception ){
                return false;
            }
        }

        public static bool modifyProStateWithXml(int userId, string data, string checkString)
        {
		    ProState obj = (ProState)org.quanora.helper.XmlObjectHelper.xmlToObject(data, objClass);
            return modifyProState(userId, obj, checkString);
        }

        /// <summary>
        /// Passes the whole object to ComService.deleteObjectEx; any exception becomes false.
        /// </summary>
        public static bool deleteProState(int userId, ProState obj, string checkString)
        {
            try{
                return ComService.deleteObjectEx(obj, dbSourceName);
            }catch(Exception ){
                return false;
            }
        }

        public static bool deleteProStateWithXml(int userId, string data, string checkString)
        {
		    ProState obj = (ProState)org.quanora.helper.XmlObjectHelper.xmlToObject(data, objClass);
            return deleteProState(userId, obj, checkString);
        }

        /// <summary>
        /// Returns null when the lookup throws and whenever ComService yields null. A result of
        /// another type fails the cast with InvalidCastException, which is also caught and gives
        /// null.
        /// </summary>
        public static model.ProState getProStateById(int id)
        {
            try{
                ProState obj = (ProState)ComService.findObjectByIdEx(objType,id, dbSourceName);
                return obj;
            }catch(Exception ){
                return null;
            }
        }
        /// <summary>
        /// Serializes whatever getProStateById returned, null included; a serialization exception
        /// leaves the result as an empty string.
        /// </summary>
        public static string getProStateByIdWithXml(int id)
        {
            ProState obj = getProStateById(id);
            string xml = "";

		    try{
		        xml = org.quanora.helper.XmlObjectHelper.objectToXml(obj);
		    }catch(Exception){
		    }

		    return xml;
        }

        public static model.ProState[] getAllProState()
        {
            // The always-true condition makes the query "select * from ProState where 1=1 and
            // 1=1", which returns every row.
            return GetProStatesByCondition("1=1");
        }
        public static string getAllProStateWithXml()
        {
            ProState[] objs = getAllProState();
            string xml = "";

		    try{
		        xml = org.quanora.helper.XmlObjectHelper.objectsToXml(objs);
		    }catch(Exception){
		    }

		    return xml;
        }

        /// <summary>
        /// Alias of GetProStatesByCondition, so a null or empty condition yields an empty array,
        /// not every row.
        /// </summary>
        public static ProState[] getProStateByCondition(string condition)
        {
            return GetProStatesByCondition(condition);
        }
        public static string getProStateByConditionWithXml(string condition)
        {
            ProState[] objs = getProStateByCondition(condition);
            string xml = "";

		    try{
		        xml = org.quanora.helper.XmlObjectHelper.objectsToXml(objs);
		    }catch(Exception){
		    }

		    return xml;
        }

        /// <summary>
        /// Has no try/catch, so an exception from ComService reaches the caller.
        /// </summary>
        public static int getProStateCountByCondition(string condition)
        {
            int count =  ComService.getObjectCountByConditionEx(objType, condition,dbSourceName);
		    return count;
        }

        /// <summary>
        /// setString and condition are handed to ComService unchanged; the result is its success
        /// flag, or false if it throws.
        /// </summary>
        public static bool updateProStateByCondition(int userId,  string setString, string condition, string checkString)
        {
            try{
                return ComService.updateObjectByConditionEx(objType, setString, condition, dbSourceName);
            }catch(Exception ){
                return false;
            }
        }

        private static bool isProStateExists(ProState obj)
        {
            return false;
        }
        private static bool isProStateExistsExceptId(ProState obj, int id)
        {
            return false;
        }

        /// <summary>
        /// Returns ComService's maximum id for ProState; exceptions are not caught.
        /// </summary>
        public static int  getMaxProStateId()
        {
            int count =  ComService.getMaxIdEx(objType,dbSourceName);
		    return count;
        }

        /// <summary>
        /// The condition goes to ComService unchanged; any exception becomes false.
        /// </summary>
        public static bool deleteProStateByCondition(int userId, string condition, string checkString)
        {
            try{
                return ComService.deleteObjectByConditionEx(objType, condition,dbSourceName);
            }catch(Exception ){
                return false;
            }
        }
        /// <summary>
        /// The condition is inserted verbatim after "where 1=1 and", so it must be a boolean SQL
        /// expression over the table's real column names. For example, "projectId=5" gives "select
        /// * from ProState where 1=1 and projectId=5".
        /// </summary>
        public static model.ProState[] GetProStatesByCondition(string condition)
        {
            // A null or empty condition returns an empty array before any connection is opened.
            if( condition == null ) return new ProState[0];
		    if( condition.Length < 1 ) return new ProState[0];
            string tableName = "ProState";
     	    string sqlString = "select * from {0} where 1=1 and {1}";
		    sqlString = string.Format(sqlString, tableName,condition);
		    string dbSourceName = "Project";
		    // Opened before the try so the finally block closes it whether the query and mapping
		    // succeed or fail.
		    IDbConnection conn = DBUtil.getConnection(dbSourceName);
		
		    DataSet ds=null;
		    ProState[] objs = new ProState[0];
		    // A failure in the query or in the mapping leaves objs as the empty array assigned
		    // above, so callers get the same result for an error as for no matching rows.
		    try{
		        ds = DBUtil.getDataSet(conn, sqlString);
		        objs = DataSetToProStates(ds);
		    }catch{
		    }finally{
		        // Releases the data set and the connection in every case; ds is still null here if
		        // getDataSet threw.
		        DBUtil.freeData(ds);
			    DBUtil.closeConnection(conn);
		    }

		    return objs;
        }

        /// <summary>
        /// Builds one ProState per row of the first table, with the count taken from
        /// DBUtil.getDataSetRecordCount; a null DataSet yields an empty array.
        /// </summary>
        private static ProState[] DataSetToProStates(DataSet ds)
        {
            if( ds == null ) return new ProState[0];
            int iCount = DBUtil.getDataSetRecordCount(ds);
		    ProState[] objs = new ProState[iCount];

		    for( int i=0; i<iCount; i++){
                DataRow row = ds.Tables[0].Rows[i];
                objs[i] = RowToProState(row);
            }
		    return objs;	
	    }

		/// <summary>
		/// Most columns are copied in their own try block, so a missing column or an unparsable
		/// value leaves only that field at its default and the remaining fields still load.
		/// </summary>
		private static ProState RowToProState(DataRow row)
		{
            ProState obj = new ProState();

		    try{
                try{
                    // A NULL column's ToString gives an empty string, which Int32.Parse rejects,
                    // so a NULL id leaves obj.id at its default.
                    obj.id = Int32.Parse(row["id"].ToString());
                }catch{
                }
                // This line has no try block of its own. If the column is absent, control jumps to
                // the outer catch and every later field keeps its default.
                obj.projectCode = row["projectCode"].ToString();
                try{
                     obj.projectId= Int32.Parse(row["projectId"].ToString());
                }catch{
                }
                try{
                     obj.userId= Int32.Parse(row["userId"].ToString());
                }catch{
                }
                obj.userName = row["userName"].ToString();
                try{
				    // The value is trimmed, parsed and then reformatted with
				    // WelteTia.Global.DateTimeFormat. If parsing fails, the field keeps the
				    // trimmed raw text from the first assignment, for example an empty string for
				    // a NULL column.
				    obj.createDate = row["createDate"].ToString().Trim();
				    obj.createDate = DateTime.Parse(obj.createDate).ToString(WelteTia.Global.DateTimeFormat);
                }catch{
				}
                try{
				    obj.proBeginDate = row["proBeginDate"].ToString().Trim();
				    obj.proBeginDate = DateTime.Parse(obj.proBeginDate).ToString(WelteTia.Global.DateTimeFormat);
                }catch{
				}
                try{
				    obj.proEndDate = row["proEndDate"].ToString().Trim();
				    obj.proEndDate = DateTime.Parse(obj.proEndDate).ToString(WelteTia.Global.DateTimeFormat);
                }catch{
				}
                try{
				    obj.beginDate = row["beginDate"].ToString().Trim();
				    obj.beginDate = DateTime.Parse(obj.beginDate).ToString(WelteTia.Global.DateTimeFormat);
                }catch{
				}
                try{
				    obj.endDate = row["endDate"].ToString().Trim();
				    obj.endDate = DateTime.Parse(obj.endDate).ToString(WelteTia.Global.DateTimeFormat);
                }catch{
				}
                try{
				    obj.selfProEndDate = row["selfProEndDate"].ToString().Trim();
				    obj.selfProEndDate = DateTime.Parse(obj.selfProEndDate).ToString(WelteTia.Global.DateTimeFormat);
                }catch{
				}
                try{
                    obj.workType = row["workType"].ToString();
                }catch{
                }
                try{
                     obj.workCount= Int32.Parse(row["workCount"].ToString());
                }catch{
                }
                try{
                    // The model's desc field is filled from the column named description.
                    obj.desc = row["description"].ToString();
                }catch{
                }
                try{
                     obj.finishRate= Int32.Parse(row["finishRate"].ToString());
                }catch{
                }
                try{
                    obj.docName = row["docName"].ToString();
                }catch{
                }
                try{
                     obj.state= Int32.Parse(row["state"].ToString());
                }catch{
                }
                try{
                    obj.remark = row["remark"].ToString();
                }catch{
                }
                try{
                     obj.exInt= Int32.Parse(row["exInt"].ToString());
                }catch{
                }
                try{
                    obj.exString = row["exString"].ToString();
                }catch{
                }
                try{
                    obj.exInfo = row["exInfo"].ToString();
                }catch{
                }
                try{
                     obj.varInt= Int32.Parse(row["varInt"].ToString());
                }catch{
                }
                try{
                    obj.varString = row["varString"].ToString();
                }catch{
                }
                try{
				    // Only trimmed, not parsed as a date, so the stored text is kept as is.
				    obj.createUser = row["createUser"].ToString().Trim();
                }catch{
				}
                try{
                     // float.Parse uses the current culture, so the decimal separator in the
                     // stored text must match it or the field stays at its default.
                     obj.price= float.Parse(row["price"].ToString());
                }catch{
                }
                try{
                     obj.calcTotalPrice= float.Parse(row["calcTotalPrice"].ToString());
                }catch{
                }
                try{
                     obj.totalPrice= float.Parse(row["totalPrice"].ToString());
                }catch{
                }
                try{
                    obj.payState = row["payState"].ToString();
                }catch{
                }
                try{
                     obj.paidPrice= float.Parse(row["paidPrice"].ToString());
                }catch{
                }
                try{
                    obj.payStyle = row["payStyle"].ToString();
                }catch{
                }
                try{
                     obj.exIntA= Int32.Parse(row["exIntA"].ToString());
                }catch{
                }
                try{
                     obj.exIntB= Int32.Parse(row["exIntB"].ToString());
                }catch{
                }
                try{
                     obj.exIntC= Int32.Parse(row["exIntC"].ToString());
                }catch{
                }
                try{
                     obj.exIntD= Int32.Parse(row["exIntD"].ToString());
                }catch{
                }
                try{
                     obj.exIntE= Int32.Parse(row["exIntE"].ToString());
                }catch{
                }
                try{
                     obj.exIntF= Int32.Parse(row["exIntF"].ToString());
                }catch{
                }
                try{
                     obj.exIntG= Int32.Parse(row["exIntG"].ToString());
                }catch{
                }
                try{
                     obj.exIntH= Int32.Parse(row["exIntH"].ToString());
                }catch{
                }
                try{
                     obj.exIntI= Int32.Parse(row["exIntI"].ToString());
                }catch{
                }
                try{
                     obj.exIntJ= Int32.Parse(row["exIntJ"].ToString());
                }catch{
                }
                try{
                    obj.exStringA = row["exStringA"].ToString();
                }catch{
                }
                try{
                    obj.exStringB = row["exStringB"].ToString();
                }catch{
                }
                try{
                    obj.exStringC = row["exStringC"].ToString();
                }catch{
                }
                try{
                    obj.exStringD = row["exStringD"].ToString();
                }catch{
                }
                try{
                    obj.exStringE = row["exStringE"].ToString();
                }catch{
                }
                try{
                    obj.exStringF = row["exStringF"].ToString();
                }catch{
                }
                try{
                    obj.exStringG = row["exStringG"].ToString();
                }catch{
                }
                try{
                    obj.exStringH = row["exStringH"].ToString();
                }catch{
                }
                try{
                    obj.exStringI = row["exStringI"].ToString();
                }catch{
                }
                try{
                    obj.exStringJ = row["exStringJ"].ToString();
                }catch{
                }
                try{
				    obj.exDateA = row["exDateA"].ToString().Trim();
				    obj.exDateA = DateTime.Parse(obj.exDateA).ToString(WelteTia.Global.DateTimeFormat);
                }catch{
				}
                try{
				    obj.exDateB = row["exDateB"].ToString().Trim();
				    obj.exDateB = DateTime.Parse(obj.exDateB).ToString(WelteTia.Global.DateTimeFormat);
                }catch{
				}
                try{
				    obj.exDateC = row["exDateC"].ToString().Trim();
				    obj.exDateC = DateTime.Parse(obj.exDateC).ToString(WelteTia.Global.DateTimeFormat);
                }catch{
				}
                try{
				    obj.exDateD = row["exDateD"].ToString().Trim();
				    obj.exDateD = DateTime.Parse(obj.exDateD).ToString(WelteTia.Global.DateTimeFormat);
                }catch{
				}
                try{
				    obj.exDateE = row["exDateE"].ToString().Trim();
				    obj.exDateE = DateTime.Parse(obj.exDateE).ToString(WelteTia.Global.DateTimeFormat);
                }catch{
				}
            }catch{
            }

		    // Returns an object even when every field failed, so each row always maps to a
		    // non-null ProState.
		    return obj;
        }
		#endregion
	}
}
