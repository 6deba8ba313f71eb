/*
 * Reads entity mapping documents and answers questions about them: the mapped class and table, the
 * identity property with its column, type, generator and start value, and the column, type, insert
 * and update settings of ordinary properties. Each method that takes an entity name loads the
 * document through getXmlDoc and hands it to the matching FromXml method. Callers that already
 * hold a document can call the FromXml methods directly and avoid loading it again. The code
 * expects a class element with name and table attributes and an id element with name, column,
 * type, generator and start attributes. It also expects a first property element whose child
 * elements are named after the properties and carry column, type, insert and update attributes.
 * The string-returning wrappers that take an entity name catch every exception and then return an
 * empty string.
 */
using System;

using System.Xml;
using org.quanora.helper;

namespace org.quanora.mapping
{
    /// <summary>
    /// 映射操作帮助类,通过本类可以读取映射文件相应的信息
    /// </summary>
    public class MappingHelper
    {
        /// <summary>
        /// 根据实体名称返回相应的映射信息
        /// </summary>
        /// <param name="entityName">实体名</param>
        /// <returns> XmlDocument 映射文档</returns>
        public static XmlDocument getXmlDoc(String entityName)
        {
           // The mapping document name is the entity name plus a fixed suffix, so "User" is looked
           // up as "User.map.xml".
           string entityMappingName = entityName + ".map.xml";
           // Every lookup goes through the MappingConfig instance; the null checks in the FromXml
           // methods let callers pass this result straight through when no document comes back.
           return MappingConfig.getInstance().getMappingInfoByName(entityMappingName);
        }

        /// <summary>
        /// 根据实体名称返回对应映射文件中配置的实体类名称
        /// </summary>
        /// <param name="entityName">实体名称</param>
        /// <returns> String 映射文件中,该映射文件对应的实体类名称</returns>
         public static String getClassName(String entityName)
         {
             XmlDocument xml = null;
             String className = "";
             try
             {
                 xml = getXmlDoc(entityName);
                 className = getClassNameFromXml(xml);
             }
             catch
             {}
             finally{
                 xml = null;
             }

             // Stays "" when the document is missing, because getClassNameFromXml returns "" for
             // null, or when any step throws.
             return className;
         }

         /// <summary>
         /// 从实体类的名称提取实体的名称,实体类的名称 通过实体名称,加上包名和命名空间前缀构成,在本方法中是该操作的反向操作
         /// </summary>
         /// <param name="className">实体类的全称</param>
         /// <returns></returns>
         public static string getEntityNameFromClassName(string className)
         {
             // With no dot in the name, the whole name is returned unchanged.
             string entityName = className;
             int i = className.LastIndexOf('.');
             if (i >= 0)
             {
                 // For "org.app.User" the last dot is at index 7, so Substring(8, 12 - 1 - 7 = 4)
                 // yields "User", the part after the last dot.
                 entityName = className.Substring(i+1, className.Length-1 - i);
             }

             return entityName;	     
         }

         /// <summary>
         ///  根据映射配置文档 返回其对应的实体类的名称
         /// </summary>
         /// <param name="xml">XmlDocument 实体映射文档 </param>
         /// <returns> String 对应的实体类名称</returns>
         public static String getClassNameFromXml(XmlDocument xml)
         {
             // The null guard lets wrappers pass getXmlDoc's result without checking it
             // themselves; the same guard opens every FromXml method below.
             if (xml == null)
             {
                 return "";
             }
             // The class name comes from the name attribute of the class element, read through
             // XmlHelper.
             return XmlHelper.getXmlNodeAttributeValue(xml, "class", "name");
         }

         /// <summary>
         /// 根据实体名称返回对应映射文件配置中的数据表名称
         /// </summary>
         /// <param name="entityName">String 实体名称</param>
         /// <returns>数据表名称</returns>
         public static String getTableName(String entityName)
         {
            XmlDocument xml = null;
            String tableName = "";
            try
            {
              xml = getXmlDoc(entityName);
              tableName = getTableNameFromXml(xml);
            }
            catch
            {}
            finally{
                xml = null;
            }

            // An empty string means either no mapping document or a failure while reading it;
            // callers cannot tell the two apart.
            return tableName;
         }

        /**
         * 根据映射配置文档 返回其对应数据表名称
         * @param xml XmlDocument 对应的映射文件
         * @return String 对应的数据表名称
         */
         public static String getTableNameFromXml(XmlDocument xml)
         {
            if (xml == null)
            {
               return "";
            }
            // The table name is the table attribute of the same class element that supplies the
            // class name.
            return XmlHelper.getXmlNodeAttributeValue(xml, "class", "table");
         }

         /// <summary>
         /// 根据实体名称,返回对应的映射设置文档中的 主键列名,也即数据表的主键,在数据表中就是与实体的标识属性对应的列名
         /// </summary>
         /// <param name="entityName">string 实体名称</param>
         /// <returns>主键列名,读取失败时为空字符串</returns>
         public static String getPKeyColumnName(String entityName)
         {
            XmlDocument xml = null;
            String pKeyColumnName = "";
            try
            {
              xml = getXmlDoc(entityName);
              pKeyColumnName = getPKeyColumnNameFromXml(xml);
            }
            catch
            {}
            finally{
                xml = null;
            }

            // Returns "" on any failure, like the other wrappers.
            return pKeyColumnName;
         }

         /// <summary>
         /// 在映射配置文档中,返回设置为id 的节点的 column 属性值,	 也即返回表中主键列名
         /// </summary>
         /// <param name="xml">XmlDocument</param>
         /// <returns>表中主键列名</returns>
         public static String getPKeyColumnNameFromXml(XmlDocument xml)
         {
            if (xml == null)
            {
              return "";
            }
            // The key column is the column attribute of the id element, not of any property child.
            return  XmlHelper.getXmlNodeAttributeValue(xml, "id", "column");
         }

         /// <summary>
         /// 根据实体名称,返回对应的映射设置文档中的 主键属性名称 ,也即返回实体类的标识属性的名称
         /// </summary>
         /// <param name="entityName">实体名称</param>
         /// <returns></returns>
         public static String getPKeyPropertyName(String entityName)
         {
            XmlDocument xml = null;
            String pKeyPropertyName = "";
            try{
              xml = getXmlDoc(entityName);
              pKeyPropertyName = getPKeyPropertyNameFromXml(xml);
            }catch{
            }
            finally
            {
                xml = null;
            }

            // The identity property name is read from the id element; getPropertyStrFromXml puts
            // this name first in its list.
            return pKeyPropertyName;
         }

        /**
         * 在映射配置文档中,返回设置为id 的节点的 name 属性值,
         * 也即返回实体类的标识属性的名称
         * @param xml XmlDocument
         * @return 实体类的标识属性名称
         */
         public static String getPKeyPropertyNameFromXml(XmlDocument xml)
         {
            if (xml == null)
            {
               return "";
            }
            // The name attribute of the id element is compared case-insensitively against property
            // names in the lookups below.
            return  XmlHelper.getXmlNodeAttributeValue(xml, "id", "name");
         }

        
        /**
          * 根据实体名称,返回对应的映射设置文档中的 主键属性类型 , 也即返回实体类的标识属性类型
          * @param entityName
          * @return 类型名称
          */
         public static String getPKeyType(String entityName)
         {
            XmlDocument xml = null;
            String pKeyType = "";
            try
            {
              xml = getXmlDoc(entityName);
              pKeyType = getPKeyTypeFromXml(xml);
            }
            catch
            {}
            finally
            {
               xml = null;
            }
            // Yields the trimmed type text, or "" if the document is missing or reading fails.
            return pKeyType;
         }

         /// <summary>
        /// 在映射配置文档中,返回设置为id 的节点的 type 属性值,
        /// 也即返回实体类的标识属性的类型
        /// </summary>
        /// <param name="xml">XmlDocument</param>
        /// <returns>去掉两边空格的标识属性类型名称</returns>
         public static String getPKeyTypeFromXml(XmlDocument xml)
         {
            if (xml == null)
            {
               return "";
            }
            // Surrounding whitespace is removed, so " int " becomes "int" and type names compare
            // cleanly.
            return XmlHelper.getXmlNodeAttributeValue(xml, "id", "type").Trim();
         }

        /**
         * 根据映射设置文档中的配置,返回某实体属性名,对应的数据表的列名,两个名称。
         * @param entityName 实体名称
         * @param propertyName 实体名称对应的类的属性名称
         * @return 数据表列名
         */
         public static String getColumnNameByProperty(String entityName, String propertyName)
         {
            XmlDocument xml = null;
            String columnName = "";
            try{
            xml = getXmlDoc(entityName);
            columnName = getColumnNameByPropertyFromXml(xml, propertyName);
            }
            catch
            {
            }
            finally
            {
                xml = null;
            }

            // Returns "" when the property is unknown, the document is missing, or reading throws.
            return columnName;
         }

        /// <summary>
        /// Maps a property name to its column. The identity property is checked first; otherwise
        /// the children of the first property element are scanned by element name,
        /// case-insensitively. For example, "Name" matches a child &lt;name column="NAME"/&gt; and
        /// returns "NAME". An unknown name returns "".
        /// </summary>
        public static String getColumnNameByPropertyFromXml(XmlDocument xml, String propertyName)
        {
            if (xml == null)
            {
                return "";
            }
            // The identity is not a child of the property element, so it needs this separate
            // check. A null propertyName throws here, outside the try block, and reaches the
            // caller.
            if (getPKeyPropertyNameFromXml(xml).ToLower().Equals(propertyName.ToLower()))
            {
                return getPKeyColumnNameFromXml(xml);
            }

            String value = "";

            XmlNodeList nodeList = null;
            XmlNode node = null;
            try
            {
                nodeList = xml.SelectNodes("//property");
                // Only the first property element in the document is read; any later property
                // elements are ignored.
                node = nodeList.Item(0);

                int len = node.ChildNodes.Count;

                if (len > 0)
                {
                    String thisPropertyName = null;
                    for (int i = 0; i < len; i++)
                    {
                        thisPropertyName = "";
                        thisPropertyName = node.ChildNodes.Item(i).Name;
                        // Element names and the requested name are lowered before comparing, so
                        // "userName" and "USERNAME" match.
                        if (propertyName.ToLower().Equals(thisPropertyName.ToLower()))
                        {
                            // A matched child without a column attribute makes GetNamedItem return
                            // null, so reading Value throws; the catch block then leaves the
                            // result as "".
                            return node.ChildNodes.Item(i).Attributes.GetNamedItem("column").Value;
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
               nodeList = null;
               node = null;
            }

            // Reached when no child matched or the scan threw.
            return value;
        }

        /**
         * 根据映射设置文档中的配置,返回某实体属性名,对应的数据表的列类型类型。
         * @param entityName 实体名称
         * @param propertyName 实体名称对应的类的属性名称
         * @return 数据表列类型
         */
         public static String getColumnTypeByProperty(String entityName, String propertyName)
         {
            XmlDocument xml = null;
            String columnType = "";
            try
            {
              xml = getXmlDoc(entityName);
              // Returns "" on any failure.
              columnType = getColumnTypeByPropertyFromXml(xml, propertyName);
            }
            catch
            {
            }
            finally
            {
               xml = null;
            }

            return columnType;
         }

        /// <summary>
        /// Maps a property name to its mapped type, using the same lookup order as
        /// getColumnNameByPropertyFromXml: identity first, then property children by element name.
        /// </summary>
        public static String getColumnTypeByPropertyFromXml(XmlDocument xml, String propertyName)
        {
            if (xml == null)
            {
               return "";
            }
            if (getPKeyPropertyNameFromXml(xml).ToLower().Equals(propertyName.ToLower()))
            {
               // For the identity property the type is taken from the id element, already trimmed.
               return getPKeyTypeFromXml(xml);
            }
            String value = "";

            XmlNodeList nodeList = null;
            XmlNode node = null;
            try
            {
                nodeList = xml.SelectNodes("//property");
                node = nodeList.Item(0);
                int len = node.ChildNodes.Count;

                if (len > 0)
                {
                    for (int i = 0; i < len; i++)
                    {
                        String thisPropertyName = node.ChildNodes.Item(i).Name;
                        if (propertyName.ToLower().Equals(thisPropertyName.ToLower()))
                        {
                            // The type attribute is trimmed, so callers such as rowToObject can
                            // compare it with "date".
                            return node.ChildNodes.Item(i).Attributes.GetNamedItem("type").Value.Trim();
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
               nodeList = null;
               node = null;
            }

            // An unknown property, or a matched child lacking a type attribute, gives "".
            return value;
        }

        /**
         * 根据映射设置文档中的配置,返回某数据表列名对应的实体属性名。
         * @param entityName 实体名称
         * @param columnName 实体名称对应的数据表列属性名称
         * @return 实体属性名
         */
        public static String getPropertyNameByColumn(String entityName, String columnName)
        {
            XmlDocument xml = null;
            String propertyName = "";
            try
            {
              xml = getXmlDoc(entityName);
              propertyName = getPropertyNameByColumnFromXml(xml, columnName);
            }
            catch
            {
            }
            finally
            {
               xml = null;
            }

            return propertyName;
         }

        /// <summary>
        /// Does the reverse lookup, from a column name to a property name. The identity column is
        /// matched first, then the column attribute of each property child.
        /// </summary>
        public static String getPropertyNameByColumnFromXml(XmlDocument xml, String columnName)
        {
            if (xml == null)
            {
               return "";
            }
            // Column names compare case-insensitively, so "pk_id" finds an id column "PK_ID".
            if (getPKeyColumnNameFromXml(xml).ToLower().Equals(columnName.ToLower()))
            {
               return getPKeyPropertyNameFromXml(xml);
            }
            String value = "";

            XmlNodeList nodeList = null;
            XmlNode node = null;
            try
            {
              nodeList = xml.SelectNodes("//property");
              node = nodeList.Item(0);
              int len = node.ChildNodes.Count;

              if (len > 0)
              {
                  for (int i = 0; i < len; i++)
                  {
                      // Every child is read for its column attribute before being compared. A
                      // child with no column attribute throws, the catch ends the scan, and later
                      // children are never checked, so the result is "".
                      String thisName = node.ChildNodes.Item(i).Attributes.GetNamedItem("column").Value;
                      if (columnName.ToLower().Equals(thisName.ToLower()))
                      {
                          // The element name itself is the property name returned.
                          return node.ChildNodes.Item(i).Name;
                      }
                  }
              }
            }
            catch
            {
            }
            finally
            {
               nodeList = null;
               node = null;
            }

            // Empty when no child's column matches.
            return value;
        }

       

        /**
         * 根据映射设置文档中的配置,返回某数据表列名对应的实体属性类型
         * @param entityName 实体名称
         * @param columnName 实体名称对应的数据表列属性名称
         * @return 实体属性名对应的属性类型
         */
        public static String getPropertyTypeByColumn(String entityName, String columnName)
        {
            XmlDocument xml = null;
            String value = "";
            try
            {
              xml =xml = getXmlDoc(entityName);
              value = getPropertyTypeByColumnFromXml(xml, columnName);
            }
            catch
            {
            }
            finally
            {
               xml = null;
            }

            return value;
        }

        /// <summary>
        /// Maps a column name to the mapped type of its property, with the identity column checked
        /// first, as in getPropertyNameByColumnFromXml.
        /// </summary>
        public static String getPropertyTypeByColumnFromXml(XmlDocument xml, String columnName)
        {
            if (xml == null)
            {
                return "";
            }
            if (getPKeyColumnNameFromXml(xml).ToLower().Equals(columnName.ToLower()))
            {
               // The identity column's type comes from the id element.
               return getPKeyTypeFromXml(xml);
            }

            String value = "";

            XmlNodeList nodeList = null;
            XmlNode node = null;
            try
            {
                nodeList = xml.SelectNodes("//property");
                node = nodeList.Item(0);
                int len = node.ChildNodes.Count;

                if (len > 0)
                {
                    for (int i = 0; i < len; i++)
                    {
                        String thisName = node.ChildNodes.Item(i).Attributes.GetNamedItem("column").Value;
                        if (columnName.ToLower().Equals(thisName.ToLower()))
                        {
                            // The matched child's type attribute is returned trimmed; a missing
                            // attribute throws and is caught, giving "".
                            return node.ChildNodes.Item(i).Attributes.GetNamedItem("type").Value.Trim();
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
               nodeList = null;
               node = null;
            }

            return value;
        }

       

        /**
         * 根据映射的实体类名称,返回对应数据表的列名列表,
         * @param entityName 实体名称
         * @return 对应数据表列名列表使用英文逗号分隔开,形如"PK_ID,NAME,PASSWORD"
         * 
         * 此为查询所有列使用
         */
        public static String getColumnStr(String entityName)
        { 
            XmlDocument xml = null;
            String value = "";
            try
            {
               xml = getXmlDoc(entityName);
               // Returns the comma-separated list from getColumnStrFromXml, or "" on failure.
               value =  getColumnStrFromXml(xml);
            }
            catch
            {
            }
            finally
            {
               xml = null;
            }

            return value;
        }

        /// <summary>
        /// Lists the identity column first, then each property child's column in document order,
        /// joined by commas. With id column PK_ID and children mapped to NAME and PASSWORD, the
        /// result is "PK_ID,NAME,PASSWORD".
        /// </summary>
        public static String getColumnStrFromXml(XmlDocument xml)
        {
            if (xml == null)
           {
              return "";
           }
           String columnStr = "";

           XmlNodeList idNodeList = null;
           XmlNode idNode = null;

           XmlNodeList propertyNodeList = null;
           XmlNode propertyNode = null;

           try
           {
               idNodeList = xml.SelectNodes("//id");
               idNode = idNodeList.Item(0);
               // A missing id element or id column attribute throws before anything is gathered,
               // so the result stays "".
               String idColumnName = idNode.Attributes.GetNamedItem("column").Value;
               columnStr = idColumnName;

               propertyNodeList = xml.SelectNodes("//property");
               propertyNode = propertyNodeList.Item(0);
               int len = propertyNode.ChildNodes.Count;
               if (len > 0)
               {
                   String thisColumnName = "";
                   for (int i = 0; i < len; i++)
                   {
                       // Every child node is read, and each needs a column attribute.
                       thisColumnName = propertyNode.ChildNodes.Item(i).Attributes.GetNamedItem("column").Value;
                       // If reading a child throws, the catch stops the loop and the columns
                       // gathered so far are returned, so the list can be partial.
                       columnStr = columnStr + "," + thisColumnName;
                   }
               }
           }
           catch
           {
           }
           finally
           {
              idNodeList = null;
              idNode = null;

              propertyNodeList = null;
              propertyNode = null;
           }

           return columnStr;

        }

         /**
         * 根据映射的实体类名称,返回对应数据表的列名列表,并且该列名对应的映射文件中的 insert 属性值不等于 false ,
         * @param entityName 实体名称
         * @return 对应数据表列名列表使用英文逗号分隔开,形如"PK_ID,NAME,PASSWORD"
         * 
         * 此为插入数据使用
         */
        public static String getInsertColumnStr(String entityName, String dbType)
        { 
            XmlDocument xml = null;
            String value = "";
            try
            {
              xml =xml = getXmlDoc(entityName);
              // dbType is passed through unchanged and controls bracket quoting in
              // getInsertColumnStrFromXml.
              value = getInsertColumnStrFromXml(xml, dbType);
            }
            catch
            {
            }
            finally
            {
               xml = null;
            }

            return value;
        }

        /// <summary>
        /// Builds the column list for inserts. It works like getColumnStrFromXml but leaves out
        /// properties marked insert="false" and brackets names for some database types. The
        /// identity column is always included.
        /// </summary>
        public static String getInsertColumnStrFromXml(XmlDocument xml, String dbType)
        {
            if (xml == null)
            {
               return "";
            }
            String columnStr = "";

            XmlNodeList idNodeList = null;
            XmlNode idNode = null;

            XmlNodeList propertyNodeList = null;
            XmlNode propertyNode = null;
            try
            {
               idNodeList = xml.SelectNodes("//id");
               idNode = idNodeList.Item(0);
               String idColumnName = idNode.Attributes.GetNamedItem("column").Value;
               // columnStr is set before dbType is read. A null dbType therefore throws on the
               // next line, and the catch returns just the unbracketed identity column.
               columnStr = idColumnName;
               // The dbType comparison ignores case, so "mssql" and "Access" both cause names to
               // be wrapped in square brackets.
               if (dbType.ToUpper() == "ACCESS" || dbType.ToUpper() == "MSSQL")
               {
                   columnStr = "[" + (idColumnName) + "]";
               }

               propertyNodeList = xml.SelectNodes("//property");
               propertyNode = propertyNodeList.Item(0);
               int len = propertyNode.ChildNodes.Count;
               if (len > 0)
               {
                   String thisColumnName = "";
                   for (int i = 0; i < len; i++)
                   {
                       thisColumnName = propertyNode.ChildNodes.Item(i).Attributes.GetNamedItem("column").Value;
                       if (dbType.ToUpper() == "ACCESS" || dbType.ToUpper() == "MSSQL")
                       {
                           // For MSSQL, a child column NAME becomes "[NAME]", matching the
                           // bracketed identity column.
                           thisColumnName = "[" + (thisColumnName) + "]";
                       }

                       bool isPropertyCanBeInsert = true;
                       // A child with no insert attribute stays included.
                       XmlNode insertAttr = propertyNode.ChildNodes.Item(i).Attributes.GetNamedItem("insert");
                       if( insertAttr != null )
                       {
                           // Only the text "false", in any letter case, excludes the column; any
                           // other value keeps it.
                           isPropertyCanBeInsert = insertAttr.Value.ToLower() != "false";
                       }
                       if (isPropertyCanBeInsert)
                       {
                          // With PASSWORD marked insert="false" under MSSQL, the result is
                          // "[PK_ID],[NAME]".
                          columnStr = columnStr + "," + thisColumnName;
                       }
                   }
               }

            }
            catch
            {
            }
            finally
            {
               idNodeList = null;
               idNode = null;

               propertyNodeList = null;
               propertyNode = null;
            }

            

           // As in getColumnStrFromXml, a failure partway through returns the columns gathered so
           // far.
           return columnStr;
        }

        /**
         * 根据映射的实体类名称,返回对应数据表的列名的类型列表,
         * @param entityName 实体名称
         * @return 对应数据表列名列表使用英文逗号分隔开,形如"INT,VARCHAR2,VARCHAR2"
         * 
         * 此为查询所有列使用
         */
        public static String getColumnTypeStr(String entityName)
        { 
            XmlDocument xml = null;
            try
            {
                xml = getXmlDoc(entityName);
                String columnStr = ""; 
                columnStr = getColumnTypeStrFromXml(xml);
                // The result is returned from inside the try block; on any exception control falls
                // through to the final return of "".
                return columnStr;  
            }
            catch
            {
            }
            finally
            {
               xml = null;
            }

            return "";
        }

        /// <summary>
        /// Lists the identity type first, then each property child's type, trimmed and
        /// comma-separated, for example "int,varchar,varchar". This method has no try block, so a
        /// missing id element, property element or type attribute throws to the caller;
        /// getColumnTypeStr catches that and returns "".
        /// </summary>
        public static String getColumnTypeStrFromXml(XmlDocument xml)
        {
            if (xml == null)
            {
                return "";
            }

            XmlNodeList idNodeList = xml.SelectNodes("//id");
            XmlNode idNode = idNodeList.Item(0);
            // A type attribute is required on the id element and on every property child.
            String idColumnType = idNode.Attributes.GetNamedItem("type").Value.Trim();

            String columnStr = idColumnType;

            XmlNodeList propertyNodeList = xml.SelectNodes("//property");
            XmlNode propertyNode = propertyNodeList.Item(0);
            int len = propertyNode.ChildNodes.Count;
            if (len > 0)
            {
                String thisColumnType = "";
                for (int i = 0; i < len; i++)
                {
                    thisColumnType = propertyNode.ChildNodes.Item(i).Attributes.GetNamedItem("type").Value.Trim();
                    columnStr = columnStr + "," + thisColumnType;
                }
            }

            idNodeList = null;
            propertyNodeList = null;

            idNode = null;
            propertyNode = null;

            // Its entries follow the same order as getColumnStrFromXml, so the two lists can be
            // read position by position.
            return columnStr;
        }

	    /**
         * 根据映射的实体类名称,返回对应实体类的属性名列表,
         * @param entityName 实体名称
         * @return 实体属性名列表使用英文逗号分隔开,第一个为标识属性名
         */
        public static String getPropertyStr(String entityName)
        { 
            XmlDocument xml = null;
            try
            {
              xml = getXmlDoc(entityName);
              // Returns the list directly from inside the try block, or "" after any exception.
              return getPropertyStrFromXml(xml);
            }
            catch
            {
            }
            finally
            {
               xml = null;
            }

            return "";
        }

        /// <summary>
        /// Lists the identity property name first, then the element name of each property child,
        /// joined by commas. rowToObject splits this string on ',' to decide which members to fill.
        /// Missing id or property elements throw to the caller.
        /// </summary>
        public static String getPropertyStrFromXml(XmlDocument xml)
        {
            if (xml == null)
            {
               return "";
            }

            XmlNodeList idNodeList = xml.SelectNodes("//id");
            XmlNode idNode = idNodeList.Item(0); 
            string idPropertyName = idNode.Attributes.GetNamedItem("name").Value;

            String propertyStr = idPropertyName;

            XmlNodeList propertyNodeList = xml.SelectNodes("//property");
            XmlNode propertyNode = propertyNodeList.Item(0);
            int len = propertyNode.ChildNodes.Count;
            if (len > 0)
            {
                String thisPropertyName = "";
                for (int i = 0; i < len; i++)
                {
                    // Element names are used as property names with their original casing.
                    thisPropertyName = propertyNode.ChildNodes.Item(i).Name;
                    propertyStr = propertyStr + "," + thisPropertyName;
                }
            }

            idNodeList = null;
            propertyNodeList = null;

            idNode = null;
            propertyNode = null;

            return propertyStr;
        }

         /// <summary>
         /// 在映射文件中的某属性是否可以插入
         /// </summary>
         /// <param name="xml">XmlDocument</param>
         /// <param name="propertyName">string</param>
         /// <returns></returns>
        public static bool isPropertyInsert(XmlDocument xml, string propertyName)
        {
            // Decides whether a property may be inserted. A null document gives false, the
            // identity property gives true, and otherwise the first matching property child
            // decides by its insert attribute.
            if (xml == null)
            {
                return false;
            }

            XmlNodeList idNodeList = xml.SelectNodes("//id");
            XmlNode idNode = idNodeList.Item(0);
            String idPropertyName = idNode.Attributes.GetNamedItem("name").Value;
            // The identity property is always treated as insertable, whatever its attributes say.
            if (idPropertyName.ToLower().Equals(propertyName.ToLower()))
            {
                return true;
            }

            XmlNodeList propertyNodeList = xml.SelectNodes("//property");
            XmlNode propertyNode = propertyNodeList.Item(0);
            bool isInsert = false;
            int len = propertyNode.ChildNodes.Count;
            if (len > 0)
            {
                String thisPropertyName = "";
                for (int i = 0; i < len; i++)
                {
                    thisPropertyName = propertyNode.ChildNodes.Item(i).Name;
                    if (thisPropertyName.ToLower().Equals(propertyName.ToLower()))
                    {
                        XmlNode insertAttr = propertyNode.ChildNodes.Item(i).Attributes.GetNamedItem("insert");
                        // Without an insert attribute the property is insertable, and the method
                        // returns at once.
                        if (insertAttr == null)
                        {
                            return true;
                        }
                        else
                        {
                            // Only "false", in any letter case, blocks insertion.
                            isInsert = insertAttr.Value.ToLower() != "false";
                        }
                        break;
                    }
                }
            }

            idNodeList = null;
            propertyNodeList = null;

            idNode = null;
            propertyNode = null;

            // Stays false when no property child has the requested name, so unknown properties
            // count as not insertable. A missing id or property element throws rather than
            // returning.
            return isInsert;
        }

         /// <summary>
         /// 在映射文件中的某属性是否可以更新
         /// </summary>
         /// <param name="xml">XmlDocument</param>
         /// <param name="propertyName">string</param>
         /// <returns></returns>
        public static bool isPropertyUpdate(XmlDocument xml, string propertyName)
        {
            // Mirrors isPropertyInsert with the update attribute: null document gives false, the
            // identity gives true, and a matching child with no update attribute gives true.
            if (xml == null)
            {
                return false;
            }
            XmlNodeList idNodeList = xml.SelectNodes("//id");
            XmlNode idNode = idNodeList.Item(0);
            String idPropertyName = idNode.Attributes.GetNamedItem("name").Value;
            if (idPropertyName.ToLower().Equals(propertyName.ToLower()))
            {
                return true;
            }

            XmlNodeList propertyNodeList = xml.SelectNodes("//property");
            XmlNode propertyNode = propertyNodeList.Item(0);
            bool isUpdate = false;
            int len = propertyNode.ChildNodes.Count;
            if (len > 0)
            {
                String thisPropertyName = "";
                for (int i = 0; i < len; i++)
                {
                    thisPropertyName = propertyNode.ChildNodes.Item(i).Name;
                    if (thisPropertyName.ToLower().Equals(propertyName.ToLower()))
                    {
                        XmlNode updateAttr = propertyNode.ChildNodes.Item(i).Attributes.GetNamedItem("update");
                        if (updateAttr == null)
                        {
                            return true;
                        }
                        else
                        {
                            // Only "false", in any letter case, blocks updating.
                            isUpdate = updateAttr.Value.ToLower() != "false";
                        }
                        break;
                    }
                }
            }

            idNodeList = null;
            propertyNodeList = null;

            idNode = null;
            propertyNode = null;

            // Unknown property names give false.
            return isUpdate;
        }

        /// <summary>
        /// 设置实体对应的配置文件的数据库表名
        /// </summary>
        /// <param name="entityName">string</param>
        /// <param name="tableName">tableName</param>
        public static void setTableName(String entityName, String tableName)
        {
            // This method has no try block around loading, so an exception from getXmlDoc reaches
            // the caller.
            XmlDocument xml = getXmlDoc(entityName);

            if (xml == null)
            {
                return;
            }

            String thisTableName = getTableNameFromXml(xml);
            // This comparison is case-sensitive, unlike the lookups above, so "users" and "USERS"
            // still cause a rewrite.
            if (thisTableName.Equals(tableName))
            {
                return;
            }
            XmlNodeList nodeList = null;
            XmlNode node = null;
            try
            {
             nodeList = xml.SelectNodes("//class");
             node = nodeList.Item(0);
            
             // Only the loaded XmlDocument's table attribute changes; nothing here saves it to a
             // file. If the class element has no table attribute, the exception is caught and
             // nothing changes.
             node.Attributes.GetNamedItem("table").Value = tableName;
            }
            catch
            {
            }
            finally
            {
               xml = null;
               nodeList = null;
               node = null;
            }
        }

        /// <summary>
        /// 返回相应实体类配置文档的 xml 字符串
        /// </summary>
        /// <param name="entityName">string</param>
        /// <returns></returns>
        public static String getMappingXmlString(String entityName)
        {
            XmlDocument xml = null;
            String value = "";
            try
            {
               xml = getXmlDoc(entityName);
               // The document is turned into text by XmlHelper; a missing document or any failure
               // gives "".
               value = XmlHelper.getXmlDocumentString(xml);
            }
            catch
            {
            }
            finally
            {
               xml = null;
            }
            return value;
        }

    /**
     * 根据实体名返回这个实体对应的主键的生成方式
     * @param entityName
     */
        public static String getIdGenerator(String entityName)
        {
            XmlDocument xml = null;
            String value = "";
            try
            {
              xml = getXmlDoc(entityName);
              // Returns "" on any failure.
              value = getIdGeneratorFromXml(xml);
            }
            catch
            {
            }
            finally
            {
               xml = null;
            }

            return value;
        }

        public static String getIdGeneratorFromXml(XmlDocument xml)
        {
            if (xml == null)
            {
                return "";
            }
            // The generator setting is read from the id element's generator attribute, untrimmed.
            return XmlHelper.getXmlNodeAttributeValue(xml, "id", "generator");
        }

        /// <summary>
        /// Returns the id element's start setting, trimmed, or "" if the document cannot be loaded
        /// or read.
        /// </summary>
        public static String getIdStart(String entityName)
        {
            XmlDocument xml = null;
            String value = "";
            try
            {
              xml = getXmlDoc(entityName);
              value = getIdStartFromXml(xml);
            }
            catch
            {
            }
            finally
            {
               xml = null;
            }

            return value;
        }

        public static String getIdStartFromXml(XmlDocument xml)
        {
            String idStart = "";
            if (xml == null)
            {
                return idStart;
            }
            try
            {
                // Unlike getIdGeneratorFromXml, this value is trimmed. If reading or trimming
                // throws, the catch leaves idStart as "".
                String idstart = XmlHelper.getXmlNodeAttributeValue(xml, "id", "start");
                idstart = idstart.Trim();
                idStart = idstart;
            }
            catch
            {
            }

            return idStart;
        }
   }
}
