/*
 * Holds an entity's mapping data: names, primary key details, and parallel comma-separated column,
 * column-type and property lists, defaulting to a single int ID column mapped to Id.
 */
using System.Xml;


namespace org.quanora.persister.sql
{
    /// <summary>
    /// Mapping object and table information
    /// </summary>
    public class MappingInfo
    {
        public string className = "";
        public string entityName = "";
        public XmlDocument xml = null;
        public string tableName = "";
        public string pKeyColumnName = "ID";
        public string pKeyPropertyName = "Id";
        public string pKeyType = "int";

        public string columnStr = "ID";
        public string columnTypeStr = "int";
        public string propertyStr = "Id";
    }
}
