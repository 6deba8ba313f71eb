/*
 * Converts objects to and from a flat XML form: each object is an element named by its short type
 * name, with one child element per public field or property holding its string value. Writing goes
 * through getObjectBodyXml and reading through getObjectFromXmlNode, and both use ObjectHelper for
 * member lookup, ToString and string-to-type conversion. Only one level is handled, because values
 * are read back only from the first child node of each member element.
 */
using System;
using System.Xml;
using System.Text;

namespace org.quanora.helper
{
	/// <summary>
	/// XmlObjectHelper:xml对象转换辅助类,
	/// 用于把对象转换成xml字符串，或者把xml字符串转换对象
	/// 可以处理多个对象
	/// </summary>
	public class XmlObjectHelper
	{


        
		/// <summary>
		/// Output from objectToXml and objectsToXml always begins and ends with these, giving a
		/// single &lt;class&gt; root.
		/// </summary>
		private static string xmlHeader="<?xml version=\"1.0\" encoding=\"utf-8\"?><class>";
		private static string xmlFooter="</class>";






        



		/// <summary>
		/// 把xml格式的字符解析成对象数组，对应的类型是T，节点名称是T的类名，只有一层
		/// </summary>
		/// <param name="xml">xml字符串</param>
		/// <param name="type">类型</param>
		/// <returns>解析出来的对象</returns>
		public static object[] xmlToObjects(string xml, Type type)
		{
			object[] result=new object[0];

			// xml must be non-null. An empty string, a null type, or text that fails to parse
			// gives an empty array.
			if (xml.Equals(""))
			{
				return result;
			}
            
			if (type==null)
			{
				return result;
			}

			XmlDocument xmlDoc=XmlHelper.getXmlDocumentFromXmlStr(xml);
			if (xmlDoc==null)
			{
				return result;
			}

			string fullClassName=type.FullName ;
			string className=ObjectHelper.getEntityNameFromFullClassName(fullClassName) ;

			// GetElementsByTagName finds every element with the short type name at any depth, in
			// document order, so the <class> wrapper is not required for reading.
			XmlNodeList xmlNodes=xmlDoc.GetElementsByTagName(className);

			int xmlNodeCount=xmlNodes.Count;

			result=new object[xmlNodeCount];

			for (int i=0;i<xmlNodeCount;i++)
			{
				// An entry is null where no instance could be created.
				result[i]=getObjectFromXmlNode(type, xmlNodes.Item(i));
			}

			return result;
		}


		/// <summary>
		/// 把xml格式的字符解析成指定类型的对象，只有一层
		/// </summary>
		/// <param name="xml">xml字符串</param>
		/// <param name="type">指定类型</param>
		/// <returns>解析成功的对象，否则为null</returns>
		public static object xmlToObject(string xml, Type type)
		{
			if (xml.Equals(""))
			{
				return null;
			}

			if (type==null)
			{
				return null;
			}

			XmlDocument xmlDoc=XmlHelper.getXmlDocumentFromXmlStr(xml);
			if (xmlDoc==null)
			{
				return null;
			}

			string fullClassName=type.FullName ;
			string className=ObjectHelper.getEntityNameFromFullClassName(fullClassName) ;

			XmlNodeList xmlNodes=xmlDoc.GetElementsByTagName(className);

			// Only the first matching element is used; any later ones are ignored.
			XmlNode node=xmlNodes.Item(0);            

			if (node==null)
			{
				return null;
			}

			return getObjectFromXmlNode(type, node);
		}


		private static object getObjectFromXmlNode(Type type, XmlNode node)
		{
			object re=null;
			
			try
			{
				// CreateInstance needs a parameterless constructor; without one the exception is
				// swallowed and null is returned.
				re=Activator.CreateInstance(type);
			}
			catch
			{
			}
			
			
			if (re==null)
			{
				return null;
			}

			try
			{
				string elementName;				
				string elementValue;


				XmlNode childNode;
				int childNodeCount=node.ChildNodes.Count;
				for (int i=0;i<childNodeCount;i++)
				{
					childNode=node.ChildNodes.Item(i);

					// Text directly under the object element is skipped, and every other child is
					// treated as a member element.
					if (childNode.NodeType!=XmlNodeType.Text)
					{                        
						elementName=childNode.Name ;                        


						try
						{
							// A self-closing element has no children, so Item(0) is null and the
							// caught exception sets "". This is how a <Name/> written for an empty
							// value reads back as an empty string.
							elementValue=childNode.ChildNodes.Item(0).Value;
						}
						catch
						{
							elementValue="";
						}

						// Member names match case-insensitively, fields first and then properties.
						// The property setter skips read-only properties, so read-only values
						// written out are not restored.
						System.Reflection.FieldInfo fi=ObjectHelper.getObjectField(type, elementName, true);                 
                        
						if (fi!=null)
						{                   
							ObjectHelper.setObjectFieldValueWithString(re, fi, elementValue);
						}
						else
						{

							ObjectHelper.setObjectPropertyValueWithString(re, elementName, true, elementValue);

						}
					}
				}
			}
			catch
			{
			}
			
			return re;
		}








		/// <summary>
		/// 把对象转换为xml字符串，可以处理只有一层的对象
		/// </summary>
		/// <param name="obj">指定对象</param>
		/// <returns>对于把对象生成的xml字符串，如果失败则为“”</returns>
		public static string objectToXml(object obj)
		{
			if (obj==null)
			{
				return "";
			}

			StringBuilder ret=new StringBuilder("");

			ret.Append(xmlHeader);
            
			string sb=getObjectBodyXml(obj);

			ret.Append(sb);
            
			ret.Append(xmlFooter);
            
			return ret.ToString();
		}


		/// <summary>
		/// 把对象数组转换为xml字符串，可以处理只有一层的对象数组
		/// </summary>
		/// <param name="objs">指定对象数组</param>
		/// <returns>对于把对象生成的xml字符串，如果失败则为“”</returns>
		public static string objectsToXml(object[] objs)
		{
			if (objs==null)
			{
				return "";
			}

			if (objs.Length<=0)
			{
				return "";
			}

			StringBuilder ret=new StringBuilder("");

			ret.Append(xmlHeader);
            
			string sb;

			for (int i=0;i<objs.Length;i++)
			{
				// A null entry produces no element, so the output can hold fewer objects than the
				// array.
				sb=getObjectBodyXml(objs[i]);
				ret.Append(sb);
			}
            
			ret.Append(xmlFooter);
            
			return ret.ToString();
		}

		private static string getObjectBodyXml(object obj)
		{
			if (obj==null)
			{
				return "";
			}

            
			string fullClassName=obj.GetType().FullName ;
            
			string className=ObjectHelper.getEntityNameFromFullClassName(fullClassName) ;

			//开始文档
			StringBuilder osb=new StringBuilder("");
			osb.Append("<"+className+">");

			string name;
			string val;
			string xml;
			
			string[] fieldNames=ObjectHelper.getPublicFieldNames(obj.GetType()) ;


			// 先处理公共变量
			for (int i=0;i<fieldNames.Length;i++)
			{
				name=fieldNames[i];
				val=ObjectHelper.getObjectFieldValueWithString(obj, name, true);

				// An empty value, including one from a null member, is written as a self-closing
				// tag.
				if (!val.Equals(""))
				{
					// SecurityElement.Escape turns <, >, &, quote and apostrophe into entities so
					// the value text stays well-formed.
					xml="<"+name+">"+System.Security.SecurityElement.Escape(val)+"</"+name+">";
				}
				else
				{
					xml="<"+name+"/>";
				}

				osb.Append(xml);
			}


			string[] propertyNames=ObjectHelper.getPropertyNames(obj.GetType());

			// 处理与公共变量不同名的属性
			foreach (string pname in propertyNames)
			{
				name=pname;
				// A property whose name equals a field name, ignoring case, is skipped, so each
				// name is written once, with the field's value.
				if (!isStringInStringArray(name, fieldNames, true))
				{                 
					val=ObjectHelper.getObjectPropertyValueWithString(obj, name, true);

					if (!val.Equals(""))
					{
						xml="<"+name+">"+System.Security.SecurityElement.Escape(val)+"</"+name+">";
					}
					else
					{
						xml="<"+name+"/>";
					}

					osb.Append(xml);
				}
                
			}




			//结束文档
			osb.Append("</"+className+">");

			return osb.ToString();
		}



		/// <summary>
		/// Returns true when str equals some element of strArray. A null or empty str, or a null
		/// array, gives false.
		/// </summary>
		private static bool isStringInStringArray(string str, string[] strArray, bool ignoreCase)
		{

			if (str==null)
			{
				return false;
			}

			if (strArray==null)
			{
				return false;
			}

			if (str.Length<1)
			{
				return false;
			}

			bool re=false;

			for (int i=0;i<strArray.Length;i++)
			{
				bool isEqual=false;
				
				
				
				if (ignoreCase)
				{
					isEqual=str.ToLower().Equals(strArray[i].ToLower());	 
				}
				else
				{
					isEqual=str.Equals(strArray[i]);	 
				}


				if (isEqual)
				{
					re=true;
					break;
				}
			}
			
			return re;
		}




















		


	}

}
