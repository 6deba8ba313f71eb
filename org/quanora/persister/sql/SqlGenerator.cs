/*
 * Builds insert, update and delete statements for an entity object by reading its XML mapping
 * through loadMappingInfo, pulling member values by reflection, and turning each value into a SQL
 * literal with getColumnValueByStrValue. Each public builder has a short form that passes an empty
 * table name and a GivenTableName form that replaces the mapped table when the name is not blank.
 * Table names are bracketed for ACCESS and MSSQL. Inserts with an increment id generator first
 * query the table through the given connection to assign the next key. A failure while building a
 * statement yields an empty string instead of an exception.
 */
using System;
using System.Data;
using System.Reflection;
using System.Xml;

using org.quanora.mapping;
using org.quanora.db;
using org.quanora.helper;


namespace org.quanora.persister.sql
{
    /// <summary>
    /// object entity sql generator
    /// </summary>
    public class SqlGenerator
    {
        /// <summary>
        /// load mapping info from db configuration file
        /// </summary>
        /// <param name="type">class type</param>
        /// <returns>mapping information object</returns>
        private static MappingInfo loadMappingInfo(Type type)
        {
            // Starts from the MappingInfo defaults; if a MappingHelper call throws, the fields
            // filled before it are kept, the rest keep their defaults, and the partly filled
            // object is still returned.
            MappingInfo mapInfo = new MappingInfo();
            XmlDocument mapXml = null;

            try
            {
                // The entity name is derived from the full class name, and that entity's XML
                // mapping document supplies every other field below.
                string className = type.FullName;
                string entityName = MappingHelper.getEntityNameFromClassName(className);
                mapXml = MappingHelper.getXmlDoc(entityName);
                mapInfo.className = className;
                mapInfo.entityName = entityName;
                mapInfo.xml = mapXml;

                mapInfo.tableName = MappingHelper.getTableNameFromXml(mapXml);

                mapInfo.pKeyColumnName = MappingHelper.getPKeyColumnNameFromXml(mapXml);
                mapInfo.pKeyPropertyName = MappingHelper.getPKeyPropertyNameFromXml(mapXml);
                mapInfo.pKeyType = MappingHelper.getPKeyTypeFromXml(mapXml);

                // These three comma-separated lists are parallel: the n-th column, column type and
                // property describe the same mapped member, and the generators index them
                // together.
                mapInfo.columnStr = MappingHelper.getColumnStrFromXml(mapXml);
                mapInfo.propertyStr = MappingHelper.getPropertyStrFromXml(mapXml);
                mapInfo.columnTypeStr = MappingHelper.getColumnTypeStrFromXml(mapXml);
            }
            catch
            {
                mapXml = null;
            }

            return mapInfo;
        }


        /// <summary>
        /// get add sql string
        /// </summary>
        /// <param name="obj">object bean</param>
        /// <returns>sql string</returns>
        public static string getAddSQL(object obj, string dbType, IDbConnection con)
        {
            // An empty table name means the table from the mapping is used.
            return getAddSQLGivenTableName(obj, dbType, con, "");
        }

        /// <summary>
        /// get add sql string
        /// </summary>
        /// <param name="obj">object bean</param>
        /// <param name="tableName">Table name which will be instert into</param>
        /// <returns>sql string</returns>
        public static string getAddSQLGivenTableName(object obj, string dbType, IDbConnection con, string tableName)
        {
            // A null entity gives an empty statement without loading any mapping.
            if (obj == null)
            {
                return "";
            }

            MappingInfo mapInfo = SqlGenerator.loadMappingInfo(obj.GetType());
            // A non-blank table name replaces the mapped one for this statement only; a
            // whitespace-only name counts as blank.
            if (tableName != null && !tableName.Trim().Equals(""))
            {
                mapInfo.tableName = tableName;
            }

            string strSQL = "";

            // Any exception below, including one from the max-id or row-count query, is swallowed
            // and leaves strSQL empty.
            try
            {
                string columnStr = mapInfo.columnStr;
                string[] columns = null;

                string columnTypeStr = mapInfo.columnTypeStr;
                string[] columnTypes = null;

                string propertyStr = mapInfo.propertyStr;
                string[] properties = null;

                columns = columnStr.Split(new char[] { ',' });
                columnTypes = columnTypeStr.Split(new char[] { ',' });
                properties = propertyStr.Split(new char[] { ',' });

                string columnValue = "";
                string columnType = "";
                string propertyName = "";
                string propertyValue = "";
                string valuePair = "";

                Type t = obj.GetType();

                //setting PrimaryKeyProperty Value
                //For  increment entityName which generate automatic , such sqlserver's identiy 
                string strIdGenerate = MappingHelper.getIdGeneratorFromXml(mapInfo.xml).ToLower();
                // Key assignment needs both an increment generator and a connection; otherwise the
                // object's current key value is inserted as it is, if the key is among the
                // insertable properties.
                if (strIdGenerate.ToLower().Equals("increment") && con!=null)
                {
                    FieldInfo fInfo = null;
                    // getMaxId returns -1 when the max query yields nothing parseable, such as the
                    // null max of an empty table.
                    int iMaxId = SqlGenerator.getMaxId(con, mapInfo.pKeyColumnName, mapInfo.tableName, dbType);

                    // The key is looked up as a field first, falling back to a property of the
                    // same name below when no field is found.
                    fInfo = ObjectHelper.getObjectField(t, mapInfo.pKeyPropertyName, true);

                    // Example: a max id of 41 gives 42; a result of -1 gives 0 unless the id-start
                    // rule below replaces it.
                    int iNewId = iMaxId + 1;

                    //get IDstart from cnofig file
                    if (iMaxId == -1)
                    {
                        //if table have record
                        string strInitIDValue = MappingHelper.getIdStartFromXml(mapInfo.xml);
                        // A configured start value is used only when the table really has no rows,
                        // e.g. start 1000 on an empty table gives key 1000; an unparseable start
                        // leaves the key at 0.
                        if (strInitIDValue.Length > 0)
                        {
                            // Counting rows separates an empty table from one whose max could not
                            // be parsed as an integer; with rows present, the key stays at 0.
                            int iTotalRecord = SqlGenerator.getTableRecordNum(con, mapInfo.tableName, dbType);

                            if (iTotalRecord == 0)
                            {
                                try
                                {
                                    iNewId = int.Parse(strInitIDValue);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }

                    //FieldInfo
                    if (fInfo != null)
                    {
                        // The new key is written back into the object, so the insert loop below
                        // reads it and the caller's object holds the assigned key afterwards.
                        ObjectHelper.setObjectFieldValueWithString(obj, fInfo, "" + iNewId);
                    }
                    else
                    {
                        ObjectHelper.setObjectPropertyValueWithString(obj, mapInfo.pKeyPropertyName, true, "" + iNewId);
                    }

                }



                FieldInfo fieldInfo = null;
                // Builds the comma-separated value list only for properties the mapping marks
                // insertable, in mapping order.
                for (int i = 0; i < columns.Length; i++)
                {
                    // properties and columnTypes are indexed by the column position, so the three
                    // mapping lists must have the same length.
                    propertyName=properties[i];
                    columnType = columnTypes[i].ToLower();

                    //Add Sql if isPropertyInsert is true
                    if (MappingHelper.isPropertyInsert(mapInfo.xml, propertyName))
                    {
                        fieldInfo = null;
                        fieldInfo = ObjectHelper.getObjectField(t, propertyName, true);

                        if (fieldInfo != null)
                        {
                            propertyValue = ObjectHelper.getObjectFieldValueWithString(obj, fieldInfo);
                        }
                        else
                        {
                            propertyValue = ObjectHelper.getObjectPropertyValueWithString(obj, propertyName, true);
                        }

                        // Converts the member's string form into a literal that matches the mapped
                        // column type and the database type.
                        columnValue = getColumnValueByStrValue(propertyValue, columnType, dbType);
                        if (i < columns.Length - 1)
                        {
                            valuePair = valuePair + columnValue + ",";
                        }
                        else
                        {
                            valuePair = valuePair + columnValue;
                        }
                    }
                }//----End for---------------------------------
                // Needed when the last mapped property is not insertable, because the previous
                // value was then written with a trailing comma.
                valuePair = valuePair.TrimEnd(',');

                // The column list comes separately from the mapping, so it must name the
                // insertable columns in the same order as the values built above.
                string insertColumnStr = MappingHelper.getInsertColumnStrFromXml(mapInfo.xml, dbType);
                string tbName = mapInfo.tableName;

                if (dbType.ToUpper() == "ACCESS" || dbType.ToUpper() == "MSSQL")
                {
                    tbName = "[" + tbName + "]";
                }

                // The result has the form insert into [T](cols)values(v1,v2) on ACCESS or MSSQL,
                // and the same form without brackets on other databases.
                strSQL = "insert into " + tbName + "(" + insertColumnStr + ")values(" + valuePair + ")";

            }
            catch
            {

            }
            finally
            {
                mapInfo = null;
            }

            return strSQL;
        }

        /// <summary>
        /// get modify sql
        /// </summary>
        /// <param name="obj">The Entity object which will be modified</param>
        /// <returns>modify sql string</returns>
        public static string getModifySQL(object obj, string dbType)
        {
            // An empty table name keeps the mapped table.
            return getModifySQLGivenTableName(obj, dbType, "");
        }

        /// <summary>
        /// get modify sql and given table name
        /// </summary>
        /// <param name="obj">The Entity object which will be modified</param>
        /// <param name="tableName">The table name is going to modify</param>
        /// <returns>modify sql string</returns>
        public static string getModifySQLGivenTableName(object obj, string dbType, string tableName)
        {
            if (obj == null)
            {
                return "";
            }

            // Uses the same mapping lookup and table override as the insert path.
            MappingInfo mapInfo = SqlGenerator.loadMappingInfo(obj.GetType());
            if (tableName != null && !tableName.Trim().Equals(""))
            {
                mapInfo.tableName = tableName;
            }

            string strSQL = "";

            try
            {
                string columnStr = mapInfo.columnStr;
                string[] columns = null;

                string columnTypeStr = mapInfo.columnTypeStr;
                string[] columnTypes = null;

                string propertyStr = mapInfo.propertyStr;
                string[] properties = null;

                columns = columnStr.Split(new char[] { ',' });
                columnTypes = columnTypeStr.Split(new char[] { ',' });
                properties = propertyStr.Split(new char[] { ',' });

                string columnValue = "";
                string columnType = "";
                string propertyName = "";
                string propertyValue = "";
                string valuePair = "";

                Type t = obj.GetType();


                FieldInfo fieldInfo = null;

                // Builds column=value pairs only for properties the mapping marks updatable.
                for (int i = 0; i < columns.Length; i++)
                {
                    propertyName=properties[i];
                    columnType = columnTypes[i].ToLower();
                    //Add Sql if isPropertyUpdate is true
                    if (MappingHelper.isPropertyUpdate(mapInfo.xml, propertyName))
                    {
                        fieldInfo = null;
                        fieldInfo = ObjectHelper.getObjectField(t, propertyName, true);

                        if (fieldInfo != null)
                        {
                            propertyValue = ObjectHelper.getObjectFieldValueWithString(obj, fieldInfo);
                        }
                        else
                        {
                            propertyValue = ObjectHelper.getObjectPropertyValueWithString(obj, propertyName, true);
                        }

                        columnValue = getColumnValueByStrValue(propertyValue, columnType, dbType);
                        string tempColName = columns[i];

                        // ACCESS qualifies each set column with the table name, while MSSQL
                        // brackets it; other databases use the bare column name. Example on MSSQL:
                        // [Name]='Ann'.
                        if (dbType.ToUpper() == "ACCESS")
                        {
                            tempColName = mapInfo.tableName + "." + tempColName;
                        }

                        if (dbType.ToUpper() == "MSSQL")
                        {
                            tempColName = "[" + tempColName + "]";
                        }

                        if (i < columns.Length - 1)
                        {
                            valuePair = valuePair + tempColName + "=" + columnValue + ",";
                        }
                        else
                        {
                            valuePair = valuePair + tempColName + "=" + columnValue;
                        }
                    }
                }//----End for---------------------------------
                // Removes the trailing comma that is left when the last mapped property is
                // skipped.
                valuePair = valuePair.TrimEnd(',');

                //Based field info and type info , get primary key value from object through Reflection
                string strPKeyValue = "";
                // The key value is read like the other members: field first, then property.
                FieldInfo pKetFieldInfo = ObjectHelper.getObjectField(t, mapInfo.pKeyPropertyName, true);

                if (pKetFieldInfo != null)
                {
                    strPKeyValue = ObjectHelper.getObjectFieldValueWithString(obj, pKetFieldInfo);
                }
                else
                {
                    strPKeyValue = ObjectHelper.getObjectPropertyValueWithString(obj, mapInfo.pKeyPropertyName, true);
                }

                string pKeyStr = "";//primary key value string

                string strWhere = "";
                // Int keys are reparsed so that only a number reaches the where clause; an
                // unparseable value such as an empty string becomes 0, and the statement then
                // targets key 0. Other key types are quoted, with embedded quotes doubled.
                if (mapInfo.pKeyType.ToLower().Equals("int"))
                {
                    try
                    {
                        pKeyStr = int.Parse(strPKeyValue).ToString();
                    }
                    catch
                    {
                        pKeyStr = "0";
                    }
                }
                else
                {
                    pKeyStr = "'" + escapeSqlString(strPKeyValue) + "'";
                }


                string strTableName = mapInfo.tableName;

                if (dbType.ToUpper() == "ACCESS" || dbType.ToUpper()=="MSSQL")
                {
                    strTableName = "[" + strTableName + "]";
                }

                // The key column is written without brackets or a table prefix for every database.
                strWhere = "update " + strTableName
                    + " set " + valuePair + " where " + mapInfo.pKeyColumnName + "=" + pKeyStr;

                strSQL = strWhere;

            }
            catch
            {

            }
            finally
            {
                mapInfo = null;
            }

            return strSQL;
        }

        /// <summary>
        /// get delete sql
        /// </summary>
        /// <param name="obj">The entity object will be delete</param>
        /// <returns>delete sql string</returns>
        public static string getDeleteSQL(object obj, string dbType)
        {
            // An empty table name keeps the mapped table.
            return getDeleteSQLGivenTableName(obj, dbType, "");
        }

        /// <summary>
        /// get delete sql with given table name
        /// </summary>
        /// <param name="obj">The entity object will be delete</param>
        /// <param name="tableName">The table name will be delete</param>
        /// <returns>delete sql string</returns>
        public static string getDeleteSQLGivenTableName(object obj, string dbType, string tableName)
        {
            if (obj == null)
            {
                return "";
            }

            MappingInfo mapInfo = SqlGenerator.loadMappingInfo(obj.GetType());
            if (tableName != null && !tableName.Trim().Equals(""))
            {
                mapInfo.tableName = tableName;
            }

            string strSQL = "";
            string pKeyValue = "";

            try
            {
                Type t = obj.GetType();
                string strPropertyName = mapInfo.pKeyPropertyName;
                FieldInfo fInfo = null;
                // The key is read as a field first, then as a property of the same name.
                fInfo = ObjectHelper.getObjectField(t, strPropertyName, true);
                if (fInfo != null)
                {
                    pKeyValue = ObjectHelper.getObjectFieldValueWithString(obj, fInfo);
                }
                else
                {
                    pKeyValue = ObjectHelper.getObjectPropertyValueWithString(obj, strPropertyName, true);
                }


                string strTableName = mapInfo.tableName;

                if (dbType.ToUpper() == "ACCESS" || dbType.ToUpper()=="MSSQL")
                {
                    strTableName = "[" + strTableName + "]";
                }

                string strWhere = "";

                // Example: int key "7" gives delete from [T] where <key column>=7 on MSSQL; string
                // key O'Neil gives where <key column>='O''Neil'.
                if (mapInfo.pKeyType.ToLower().Equals("int"))
                {
                    string pKeyStr = "";
                    try
                    {
                        pKeyStr = int.Parse(pKeyValue).ToString();
                    }
                    catch
                    {
                        pKeyStr = "0";
                    }
                    strWhere = "delete from " + strTableName
                        + " where " + mapInfo.pKeyColumnName + "=" + pKeyStr;
                }
                else
                {
                    strWhere = "delete from " + strTableName
                        + " where " + mapInfo.pKeyColumnName + "='" + escapeSqlString(pKeyValue) + "'";
                }

                strSQL = strWhere;

            }
            catch
            {
            }
            finally
            {
                mapInfo = null;
            }

            return strSQL;
        }

        /// <summary>
        /// Returns the largest key value in the table, or -1 when the result is empty, null or not
        /// an integer; a failure of the query itself is not caught here and reaches the caller.
        /// </summary>
        private static int getMaxId(IDbConnection con, string idColumnName, string tableName, string dbType)
        {
            string strTableName = tableName;
            if (dbType.ToUpper() == "ACCESS" || dbType.ToUpper() == "MSSQL")
            {
                strTableName = "[" + strTableName + "]";
            }

            string sql = "select max(" + idColumnName + ") from " + strTableName;
            int iMaxId = -1;
            DataSet ds = DBUtil.getDataSet(con, sql);

            try
            {
                int dsNum = DBUtil.getDataSetRecordCount(ds);
                if (dsNum > 0)
                {
                    iMaxId = int.Parse(ds.Tables[0].Rows[0][0].ToString());
                }
            }
            catch
            {
                iMaxId = -1;
            }
            finally
            {
                // freeData runs on every path, after the value has been read.
                DBUtil.freeData(ds);
                ds = null;
            }

            return iMaxId;

        }

        /// <summary>
        /// Returns the table's row count, or 0 when the count cannot be read; as in getMaxId, a
        /// failing query propagates to the caller.
        /// </summary>
        private static int getTableRecordNum(IDbConnection con, string tableName, string dbType)
        {
            string strTableName = tableName;
            if (dbType.ToUpper() == "ACCESS" || dbType.ToUpper() == "MSSQL")
            {
                strTableName = "[" + strTableName + "]";
            }

            string sql = "select count(*) from " + strTableName;
            int iRecordNum = 0;
            DataSet ds = DBUtil.getDataSet(con, sql);

            try
            {
                int dsNum = DBUtil.getDataSetRecordCount(ds);
                if (dsNum > 0)
                {
                    iRecordNum = int.Parse(ds.Tables[0].Rows[0][0].ToString());
                }
            }
            catch
            {
                iRecordNum = 0;
            }
            finally
            {
                DBUtil.freeData(ds);
                ds = null;
            }

            return iRecordNum;

        }

        /// <summary>
        /// double single quotes so a value can sit inside a sql string literal
        /// </summary>
        private static string escapeSqlString(string value)
        {
            // Null passes through; when callers put it between quotes, the concatenation yields
            // the empty literal ''.
            if (value == null)
            {
                return value;
            }
            // Example: it's becomes it''s, which the database reads back as it's.
            return value.Replace("'", "''");
        }


        /// <summary>
        /// convert property value string into sql language string of value
        /// </summary>
        private static string getColumnValueByStrValue(string propertyValue, string colomnType, string dbType)
        {
            // Column types are compared case-insensitively; types other than int, string, nstring,
            // date and boolean keep the raw value, unquoted and unescaped.
            string strColumnValue = propertyValue;

            if (colomnType.ToLower().Equals("int"))
            {
                try
                {
                    // Reparsing drops anything non-numeric: "042" becomes 42, and "abc", empty or
                    // null becomes 0.
                    strColumnValue = int.Parse(propertyValue).ToString();
                }
                catch (Exception ex)
                {
                    strColumnValue = "0";
                }
            }
            else if (colomnType.ToLower().Equals("string"))
            {
                strColumnValue = "'" + escapeSqlString(propertyValue) + "'";
            }

            else if (colomnType.ToLower().Equals("nstring"))
            {
                // The N prefix marks a Unicode literal and is used only for MSSQL and ORACLE; on
                // other databases, nstring is quoted like string.
                if (dbType.ToUpper().Equals("MSSQL") || dbType.ToUpper().Equals("ORACLE"))
                {
                    strColumnValue = "N'" + escapeSqlString(propertyValue) + "'";
                }
                else
                {
                    strColumnValue = "'" + escapeSqlString(propertyValue) + "'";
                }
            }

            else if (colomnType.ToLower().Equals("date"))
            {
                // A blank date means the current time: the server function on MSSQL and ORACLE,
                // otherwise the local machine's time as a quoted yyyy-MM-dd HH:mm:ss literal.
                // Non-blank dates pass through quoted as given.
                if (propertyValue.Trim().Equals(""))
                {
                    if (dbType.ToUpper().Equals("MSSQL"))
                    {
                        strColumnValue = "getdate()";
                    }
                    else if (dbType.ToUpper().Equals("ORACLE"))
                    {
                        strColumnValue = "sysdate";
                    }
                    else
                    {
                        strColumnValue = "'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                    }
                }
                else
                {
                    strColumnValue = "'" + escapeSqlString(propertyValue) + "'";
                }

            }
            else if (colomnType.ToLower().Equals("boolean"))
            {
                // Only a case-insensitive "true" counts as true; anything else, including empty,
                // is false. MSSQL and ORACLE get 1 or 0, and other databases get the bare words
                // true and false.
                if (propertyValue.ToLower().Equals("true"))
                {
                    strColumnValue = "true";

                    if (dbType.ToUpper().Equals("MSSQL"))
                    {
                        strColumnValue = "1";
                    }
                    if (dbType.ToUpper().Equals("ORACLE"))
                    {
                        strColumnValue = "1";
                    }

                }
                else
                {
                    strColumnValue = "false";
                    if (dbType.ToUpper().Equals("MSSQL"))
                    {
                        strColumnValue = "0";
                    }
                    if (dbType.ToUpper().Equals("ORACLE"))
                    {
                        strColumnValue = "0";
                    }
                }
            }
            return strColumnValue;
        }

    }//end SqlGneratror class
}
