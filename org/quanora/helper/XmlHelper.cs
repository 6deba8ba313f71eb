using System;
using System.Xml;
using System.Text;
using System.IO;

namespace org.quanora.helper
{
	/// <summary>
	/// XmlHelper:xml辅助类，用于处理和xml有关的问题
	/// </summary>
	public class XmlHelper
	{
		
		/// <summary>
		/// A null xmlStr passes the "" check and makes LoadXml throw, which gives null. Any parse
		/// error also gives null and not an exception.
		/// </summary>
		public static	XmlDocument getXmlDocumentFromXmlStr(string xmlStr)
		{
			if (xmlStr=="")
			{
				return null;
			}

			XmlDocument re=null;

			try
			{
				re=new XmlDocument();
				// With the resolver set to null, external DTDs and entities are not fetched while
				// loading.
				re.XmlResolver=null;

				re.LoadXml(xmlStr);
			}
			catch
			{
				return null;
			}

			return re;
		}


		/// <summary>
		/// 获得xml document的xml字符串
		/// </summary>
		/// <param name="xml">指定的xml document</param>
		/// <returns>xml字符串</returns>
		public static string getXmlDocumentString(XmlDocument xml)
		{
			if (xml==null)
			{
				return "";
			}

			StringBuilder sb=null;
			StringWriter sw=null;

			try
			{
				sb=new StringBuilder("");
				sw=new StringWriter(sb);                
				// Saving through a StringWriter writes the UTF-16 encoding into the declaration,
				// whatever the document declared.
				xml.Save(sw);
                
				return sb.ToString();
			}
			catch
			{
				return "";
			}
			finally
			{
				sb=null;
				// sw is created first thing in the try. If the StringBuilder or StringWriter
				// constructor threw, sw would still be null here and Close would throw out of
				// finally.
				sw.Close();
				sw=null;
			}
		}


		/// <summary>
		/// 从xml文件中得到xml document： 路径可以直接指定，也可以指定为 名称+相对路径
		/// </summary>
		/// <param name="fileName">xml文件名称</param>
		/// <returns>XmlDocument对象</returns>
		public static XmlDocument loadXmlFromFile(string fileName)
		{
			// A null fileName throws here, before the try, so this method does not return null for
			// it.
			fileName=fileName.Trim();

			string f=fileName;

			// Probing order is the path as given, then BaseDirectory plus the name, then
			// BaseDirectory plus RelativeSearchPath plus the name, then BaseDirectory plus "bin\"
			// plus the name. When none exists, the original name is used, and Load fails, which
			// gives null.
			if (!File.Exists(fileName))
			{
				// 这种基于baseDirectory的方式还是“强相对路径”，虽能保证程序的正常执行，但是不利于程序的修改和分摊，
				// 主武变化之后需要改程序和编译

				f=AppDomain.CurrentDomain.BaseDirectory+fileName;
				if (!File.Exists(f))
				{
					string rp=AppDomain.CurrentDomain.RelativeSearchPath;
					// RelativeSearchPath can be null, and string concatenation then treats it as
					// empty.
					f=AppDomain.CurrentDomain.BaseDirectory+rp+fileName;
					if (!File.Exists(f))
					{
						f=AppDomain.CurrentDomain.BaseDirectory+"bin\\"+fileName;
						if (!File.Exists(f))
						{
							f=fileName;
						}
					}
				}
				
			}

			XmlDocument re=new XmlDocument();
			
			try
			{
				re.Load(f);
			}	
			catch
			{
				return null;
			}			

			return re;
		}

		/// <summary>
		/// 从xml document保存到xml文件
		/// </summary>
		/// <param name="xml">xml document对象</param>
		/// <param name="fileName">xml文件名称</param>
		/// <returns>是否成功的布尔值</returns>
		public static bool saveXmlToFile(XmlDocument xml, string fileName)
		{
			if (xml==null)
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







		/// <summary>
		/// 得到Xml document 指定节点下的某序号的子节点的名称
		/// </summary>
		/// <param name="xml">指定xml document</param>
		/// <param name="parentNodeName">父节点的名称</param>
		/// <param name="itemIndex">子节点的序号,根据0开始</param>
		/// <returns>得到的名称</returns>
		public static string getXmlNodeName(XmlDocument xml, string parentNodeName, int itemIndex)
		{
			// Only the first element named parentNodeName is used. ChildNodes also counts text and
			// comment nodes, so itemIndex counts those too. Any miss gives "".
			if (xml==null)
			{
				return "";
			}

			string re="";            
            
			XmlNodeList xnList=null;
			XmlNode xn=null;

			try
			{
				// Item(0) gives null when nothing matches, and the NullReferenceException that
				// follows is swallowed into "".
				xnList=xml.SelectNodes("//"+parentNodeName).Item(0).ChildNodes;
				xn=xnList.Item(itemIndex);
				re=xn.Name ; 
			}
			catch
			{
			}
			finally
			{
				xnList=null;
				xn=null;
			}

			return re;
		}


		/// <summary>
		///  得到Xml document 指定节点的值
		/// </summary>
		/// <param name="xml">指定xml document</param>
		/// <param name="nodeName">节点名称, 满足第一个</param>
		/// <returns>结果</returns>
		public static string getXmlNodeValue(XmlDocument xml, string nodeName)
		{
			// This and the lookups below return "" for a missing node, a missing attribute or a
			// bad index. That cannot be told apart from a node that is really empty.
			if (xml==null)
			{
				return "";
			}
			
			string re="";
			
			XmlNodeList xnList=null;
			XmlNode xn=null;

			try
			{
				xnList=xml.SelectNodes("//"+nodeName) ; 
				xn=xnList.Item(0);
				re=xn.InnerText;
			}
			catch
			{
			}
			finally
			{
				xnList=null;
				xn=null;
			}

			return re;
		}


		/// <summary>
		/// 得到Xml document 指定节点的属性值
		/// </summary>
		/// <param name="xml">指定xml document</param>
		/// <param name="nodeName">节点名称, 满足第一个</param>
		/// <param name="attributeName">属性名称</param>
		/// <returns>结果</returns>
		public static string getXmlNodeAttributeValue(XmlDocument xml, string nodeName, string attributeName)
		{
			if (xml==null)
			{
				return "";
			}

			string re="";
			
			XmlNodeList xnList=null;
			XmlNode xn=null;

			try
			{
				xnList=xml.SelectNodes("//"+nodeName) ; 
				xn=xnList.Item(0);
				// GetNamedItem gives null for a missing attribute. The .Value access then throws,
				// and the catch turns it into "".
				re=xn.Attributes.GetNamedItem(attributeName).Value;
			}
			catch
			{
			}
			finally
			{
				xnList=null;
				xn=null;
			}
			return re;
		}

		/// <summary>
		/// 得到Xml document 指定节点下的某序号的子节点的值
		/// </summary>
		/// <param name="xml">指定xml document</param>
		/// <param name="nodeName">节点名称, 满足第一个</param>
		/// <param name="itemIndex">子节点序号,0开始</param>
		/// <returns>结果</returns>
		public static string getXmlNodeValue(XmlDocument xml, string nodeName, int itemIndex)
		{
			if (xml==null)
			{
				return "";
			}

			string re="";
			
			XmlNodeList xnList=null;
			XmlNode xn=null;

			try
			{
				xnList=xml.SelectNodes("//"+nodeName) ; 
				// itemIndex counts across every element with this tag name in document order, not
				// among one parent's children.
				xn=xnList.Item(itemIndex);
				re=xn.InnerText;
			}
			catch
			{
			}
			finally
			{
				xnList=null;
				xn=null;
			}

			return re;
		}

		/// <summary>
		/// 得到Xml document 指定节点下的某序号的子节点的属性值
		/// </summary>
		/// <param name="xml">指定xml document</param>
		/// <param name="nodeName">节点名称, 满足第一个</param>		
		/// <param name="itemIndex">子节点序号,0开始</param>
		/// <param name="attributeName">属性名称</param>
		/// <returns>结果</returns>
		public static string getXmlNodeAttributeValue(XmlDocument xml, string nodeName, int itemIndex, string attributeName)
		{
			if (xml==null)
			{
				return "";
			}
			//  得到属性的时候，ItemIndex必须大于-1,如果小于0就出错了
			string re="";
			// A negative itemIndex makes Item give null, so the result is "".
			XmlNodeList xnList=null;
			XmlNode xn=null;

			try
			{
				xnList=xml.SelectNodes("//"+nodeName) ; 
				xn=xnList.Item(itemIndex);                                
				re=xn.Attributes.GetNamedItem(attributeName).Value;
			}
			catch
			{
			}
			finally
			{
				xnList=null;
				xn=null;
			}	
			return re;
		}


		/// <summary>
		/// 得到Xml document XPATH指定节点的值
		/// </summary>
		/// <param name="xml">指定xml document</param>
		/// <param name="xpath">节点XPATH</param>
		/// <returns>结果</returns>
		public static string getXmlNodeValueByXpath(XmlDocument xml, string xpath)
		{		
			if (xml==null)
			{
				return "";
			}

			string re="";
			
			XmlNode xn=null;

			try
			{
				// SelectSingleNode gives the first match in document order. An invalid XPath
				// throws, and the catch swallows it into "".
				xn=xml.SelectSingleNode(xpath);
				re=xn.InnerText;
			}
			catch
			{
			}
			finally
			{
				xn=null;
			}

			return re;
		}


		/// <summary>
		/// 得到Xml document XPATH指定节点的属性值
		/// </summary>
		/// <param name="xml">指定xml document</param>
		/// <param name="xpath">节点XPATH</param>
		/// <param name="attributeName">属性名称</param>
		/// <returns>结果</returns>		
		public static string getXmlNodeAttributeValueByXpath(XmlDocument xml, string xpath, string attributeName)
		{
			if (xml==null)
			{
				return "";
			}
			
			string re="";

			XmlNode xn=null;

			try
			{
				xn=xml.SelectSingleNode(xpath);
				re=xn.Attributes.GetNamedItem(attributeName).Value;
			}
			catch
			{
			}
			finally
			{
				xn=null;
			}

			return re;
		}
        
        
		/// <summary>
		/// 得到Xml document 指定节点的列表
		/// </summary>
		/// <param name="xml">指定xml document</param>
		/// <param name="nodeName">节点名称</param>
		/// <returns>结果XmlNodeList</returns>
		public static XmlNodeList getXmlNodeList(XmlDocument xml, string nodeName)
		{
			// A null nodeName makes SelectNodes throw, and null is returned. A valid name
			// with no matches gives an empty list, not null.
			if (xml==null)
			{
				return null;
			}            
			XmlNodeList re=null;
        
			try
			{
				re=xml.SelectNodes("//"+nodeName);                   
			}
			catch
			{
			}

			return re;
		}

        
		/// <summary>
		/// 得到Xml document 指定节点的个数
		/// </summary>
		/// <param name="xml">指定xml document</param>
		/// <param name="nodeName">节点名称</param>
		/// <returns>个数</returns>
		public static int getXmlNodeCount(XmlDocument xml, string nodeName)
		{
			// Returns 0 both when nothing matches and when the lookup fails.
			if (xml==null)
			{
				return 0;
			}
			
			int re=0;

			XmlNodeList xnList=null;

			try
			{
				xnList=xml.SelectNodes("//"+nodeName) ; 
				re=xnList.Count;                
			}
			catch
			{
			}
			finally
			{
				xnList=null;
			}
			
			return re;
		}


		/// <summary>
		/// 得到Xml document 指定XPATH节点集合下的某序号的节点值
		/// </summary>
		/// <param name="xml">指定xml document</param>
		/// <param name="xpath">节点XPATH</param>
		/// <param name="nodeIndex">子节点序号,0开始</param>
		/// <returns>结果</returns>		
		public static string getXmlNodeValueByXpath(XmlDocument xml, string xpath, int nodeIndex)
		{
			if (xml==null)
			{
				return "";
			}
			
			string re="";
			
			XmlNodeList xnList=null;
			XmlNode xn=null;

			try
			{
				xnList=xml.SelectNodes(xpath) ; 
				xn=xnList.Item(nodeIndex);
				re=xn.InnerText;
			}
			catch
			{
			}
			finally
			{
				xnList=null;
				xn=null;
			}

			return re;
		}

		/// <summary>
		/// 得到Xml document 指定XPATH节点集合下的某序号的节点的属性值
		/// </summary>
		/// <param name="xml">指定xml document</param>
		/// <param name="xpath">节点XPATH</param>
		/// <param name="nodeIndex">子节点序号,0开始</param>
		/// <param name="attributeName">属性名称</param>
		/// <returns>结果</returns>
		public static string getXmlNodeAttributeValueByXpath(XmlDocument xml, string xpath, int nodeIndex, string attributeName)
		{
			if (xml==null)
			{
				return "";
			}

			string re="";
			
			XmlNodeList xnList=null;
			XmlNode xn=null;

			try
			{
				xnList=xml.SelectNodes(xpath) ; 
				xn=xnList.Item(nodeIndex);                                
				re=xn.Attributes.GetNamedItem(attributeName).Value;
			}
			catch
			{
			}
			finally
			{
				xnList=null;
				xn=null;
			}
			
			return re;
		}





		/// <summary>
		/// 从指定节点出发得到XmlNodeList
		/// </summary>
		/// <param name="node">指定的xml节点</param>
		/// <param name="xPath">子节点的xpath</param>
		/// <returns>指定的节点列表</returns>
		public static XmlNodeList getXmlNodeList(XmlNode node, string xPath)
		{
			if (node==null)
			{
				return null;
			}
			XmlNodeList re=null;

			try
			{
				// The XPath is evaluated relative to node, so a path that starts with "/" still
				// searches from the document root.
				re=node.SelectNodes(xPath);
			}
			catch
			{
			}

			return re;
		}

		/// <summary>
		/// 从指定节点出发得到指定节点相对路径下的节点个数
		/// </summary>
		/// <param name="node">指定的xml节点</param>
		/// <param name="xPath">子节点的xpath</param>
		/// <returns>指定的xpath节点的个数</returns>
		public static int getXmlNodeCount(XmlNode node, string xPath)
		{
			if (node==null)
			{
				return 0;
			}
			int re=0;
			XmlNodeList xnList=null;

			try
			{
				xnList=node.SelectNodes(xPath);
				re=xnList.Count ; 
			}
			catch
			{
			}
			finally
			{
				xnList=null;
			}	
			return re;		
		}


		
		/// <summary>
		/// 从指定节点出发得到指定节点相对路径下的节点某序号的值
		/// </summary>
		/// <param name="node">指定的xml节点</param>
		/// <param name="xpath">子节点的xpath</param>		
		/// <param name="nodeIndex">子节点的序号,0开始</param>
		/// <returns>指定位置的节点的值</returns>
		public static string getXmlNodeValueByXpath(XmlNode node, string xpath, int nodeIndex)
		{
			if (node==null)
			{
				return "";
			}

			string re="";
			
			XmlNodeList xnList=null;
			XmlNode xn=null;

			try
			{
				xnList=node.SelectNodes(xpath) ; 
				xn=xnList.Item(nodeIndex);
				re=xn.InnerText;
			}
			catch
			{
			}
			finally
			{
				xnList=null;				
				// Nulling the parameter changes only the local copy, and the caller's reference
				// stays as it was.
				node=null;
			}
				
			return re;
		}

		/// <summary>
		/// 从指定节点出发得到指定节点相对路径下的节点某序号的属性值
		/// </summary>
		/// <param name="node">指定的xml节点</param>
		/// <param name="xpath">子节点的xpath</param>		
		/// <param name="nodeIndex">子节点的序号,0开始</param>		
		/// <param name="attributeName">属性名称</param>
		/// <returns>指定位置的节点的属性的值</returns>
		public static string getXmlNodeAttributeValueByXpath(XmlNode node, string xpath, int nodeIndex, string attributeName)
		{
			if (node==null)
			{
				return "";
			}
			
			string re="";
			
			XmlNodeList xnList=null;
			XmlNode xn=null;

			try
			{
				xnList=node.SelectNodes(xpath) ; 
				xn=xnList.Item(nodeIndex);                                
				re=xn.Attributes.GetNamedItem(attributeName).Value;
			}
			catch
			{
			}
			finally
			{
				xnList=null;
				xn=null;				
				node=null;
			}
				
			return re;
		}
	}
}
