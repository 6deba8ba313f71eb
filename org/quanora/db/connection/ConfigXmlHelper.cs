/*
 * Wraps System.Xml loading, saving and lookups so that failures come back as a null document,
 * false or an empty string instead of an exception. The two loaders turn a string or a file into
 * an XmlDocument. The getters then query that document by tag name, by position among tag-name
 * matches, or by XPath. Every getter returns "" for a null document, so a failed load can pass
 * straight into a lookup without throwing. All methods are static and no state is kept.
 */
using System.Text;
using System.Xml;
using System.IO;

namespace org.quanora.db.connection
{
    public class ConfigXmlHelper
    {
        /*根据接口或配置信息得到xml对象*/
        /// <summary>
        /// 根据XML字符串得到XmlDocument
        /// </summary>
        /// <param name="xmlStr"></param>
        /// <returns></returns>
        public static XmlDocument getXmlDocumentFromXmlStr(string xmlStr)
        {
            // Only the exact empty string is checked here; any exception LoadXml raises for other
            // bad input, malformed text included, is swallowed below and also yields null.
            if (xmlStr == "")
            {
                return null;
            }

            XmlDocument xml = new XmlDocument();
            try
            {
                xml.LoadXml(xmlStr);
            }
            catch
            {
                return null;
            }
            return xml;
        }

        /// <summary>
        /// 得到XmlDocument的内容
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static string getXmlDocumentString(XmlDocument xml)
        {
            if (xml == null)
            {
                return "";
            }

            // The saved text collects in sb through sw; on any save error the caller gets ""
            // rather than partial text.
            StringBuilder sb = new StringBuilder("");
            StringWriter sw = new StringWriter(sb);
            try
            {
                xml.Save(sw);
                return sb.ToString();
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// 根据文件名得到XML
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static XmlDocument loadXmlFromFile(string fileName)
        {
            // A missing file returns null before any load is tried, and a parse error also returns
            // null, so callers cannot tell the two cases apart.
            if (!File.Exists(fileName))
            {
                return null;
            }

            XmlDocument xml = new XmlDocument();
            try
            {
                xml.Load(fileName);
            }
            catch
            {
                return null;
            }
            return xml;
        }

        public static bool saveXmlToFile(XmlDocument xml, string fileName)
        {
            // Returns false for a null document or any write error, and true only when Save
            // completes.
            if (xml == null)
            {
                return false;
            }

            try
            {
                xml.Save(fileName);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /*根据配置信息得到信息*/
        /// <summary>
        /// 得到父节点下第itemIndex个的节点名
        /// </summary>
        /// <param name="xml"></param>
        /// <param name="parentNodeName"></param>
        /// <param name="itemIndex"></param>
        /// <returns></returns>
        public static string getXmlNodeName(XmlDocument xml, string parentNodeName, int itemIndex)
        {
            if (xml == null)
            {
                return "";
            }

            string nodeName = "";
            try
            {
                // Only the first element named parentNodeName is used, and ChildNodes holds every
                // child node, not just elements, so text and comment children take an index too (a
                // text node's Name is "#text"); for <a>hi<b/></a>, index 1 gives "b".
                XmlNodeList nodeList = xml.GetElementsByTagName(parentNodeName).Item(0).ChildNodes;
                // An out-of-range index makes Item return null, so node.Name throws and the catch
                // leaves ""; a missing parent element fails the same way one line earlier.
                XmlNode node = nodeList.Item(itemIndex);

                nodeName = node.Name;
            }
            catch
            {

            }

            return nodeName;
        }

        /// <summary>
        /// 根据XML，得到节点名所对应的值（第一个该名节点值）
        /// </summary>
        /// <param name="xml"></param>
        /// <param name="nodeName"></param>
        /// <returns></returns>
        public static string getXmlNodeValue(XmlDocument xml, string nodeName)
        {
            if (xml == null)
            {
                return "";
            }

            string nodeValue = "";
            try
            {
                XmlNodeList nodeList = xml.GetElementsByTagName(nodeName);
                XmlNode node = nodeList.Item(0);

                // InnerText joins the text of all descendants, so an element with child elements
                // yields their combined text; a tag that is not found gives "" through the catch.
                nodeValue = node.InnerText;
            }
            catch
            {

            }

            return nodeValue;
        }

        public static string getXmlNodeAttributeValue(XmlDocument xml, string nodeName, string attributeName)
        {
            if (xml == null)
            {
                return "";
            }

            string attributeValue = "";
            try
            {
                XmlNodeList nodeList = xml.GetElementsByTagName(nodeName);
                XmlNode node = nodeList.Item(0);

                // If the element lacks the named attribute, GetNamedItem returns null and .Value
                // throws, which the catch turns into "".
                attributeValue = ((XmlNode)node.Attributes.GetNamedItem(attributeName)).Value;
            }
            catch
            {

            }

            return attributeValue;
        }

        /// <summary>
        /// 根据XML，得到节点名所对应的值（根据第几个位置）
        /// </summary>
        /// <param name="xml"></param>
        /// <param name="nodeName"></param>
        /// <param name="itemIndex">索引号从0开始</param>
        /// <returns></returns>
        public static string getXmlNodeValue(XmlDocument xml, string nodeName, int itemIndex)
        {
            if (xml == null)
            {
                return "";
            }

            string nodeValue = "";
            try
            {
                XmlNodeList nodeList = xml.GetElementsByTagName(nodeName);
                // itemIndex is zero-based over all matching elements at any depth in document
                // order; with two <name> elements, index 1 reads the second.
                XmlNode node = nodeList.Item(itemIndex);

                nodeValue = node.InnerText;
            }
            catch
            {

            }

            return nodeValue;
        }

        public static string getXmlNodeAttributeValue(XmlDocument xml, string nodeName, int itemIndex, string attributeName)
        {
            if (xml == null)
            {
                return "";
            }

            string attributeValue = "";
            try
            {
                XmlNodeList nodeList = xml.GetElementsByTagName(nodeName);
                XmlNode node = nodeList.Item(itemIndex);

                attributeValue = ((XmlNode)node.Attributes.GetNamedItem(attributeName)).Value;
            }
            catch
            {

            }

            return attributeValue;
        }

        /// <summary>
        /// 根据XML，得到节点名所对应的值（根据xpath）
        /// </summary>
        /// <param name="xml"></param>
        /// <param name="xpath"></param>
        /// <returns></returns>
        public static string getXmlNodeValueByXpath(XmlDocument xml, string xpath)
        {
            if (xml == null)
            {
                return "";
            }

            string nodeValue = "";
            try
            {
                // SelectSingleNode gives the first match or null; both no match and an invalid
                // XPath expression end in "" through the catch.
                XmlNode node = xml.SelectSingleNode(xpath);

                nodeValue = node.InnerText;
            }
            catch
            {

            }

            return nodeValue;
        }

        public static string getXmlNodeAttributeValueByXpath(XmlDocument xml, string xpath, string attributeName)
        {
            if (xml == null)
            {
                return "";
            }

            string attributeValue = "";
            try
            {
                // Same lookup as getXmlNodeValueByXpath, but it reads an attribute of the matched
                // node, and a missing node or missing attribute gives "".
                XmlNode node = xml.SelectSingleNode(xpath);

                attributeValue = ((XmlNode)node.Attributes.GetNamedItem(attributeName)).Value;
            }
            catch
            {

            }

            return attributeValue;
        }
    }
}
