/*
 * Reads and writes public fields and properties of any object by reflection, finding members by
 * name with optional case-insensitive matching. Name-based overloads first resolve a FieldInfo or
 * PropertyInfo through getObjectField or getObjectProperty, then pass it to the member-based
 * overload. The WithString variants run text through stringValueToObject so a string can be stored
 * into a typed member. Errors are swallowed throughout: getters return null or "" and setters just
 * return, so a missing member, an unreadable value and a failed conversion look the same to the
 * caller.
 */
using System;
using System.Reflection;
using System.Collections;

namespace org.quanora.helper
{
	/// <summary>
	/// ObjectHelper:对象辅助类，用于处理对象有关的问题
	/// </summary>
	public class ObjectHelper
	{
		// 对象 ...		
		public static FieldInfo getObjectField(Type objType, string fieldName) //获取对象的指定字段
		{
			// 区分大小写
			return getObjectField(objType, fieldName, false);
		}
			
		/// <summary>
		/// Scans the public instance and static fields from GetFields and returns the first whose
		/// name matches. With ignoreCase both names are lowered, so "userName" matches "UserName".
		/// A null type, a null or empty name, or no match gives null.
		/// </summary>
		public static FieldInfo getObjectField(Type objType, string fieldName, bool ignoreCase)//获取对象的指定字段
		{
			if (objType==null)
			{
				return null;
			}
            
			if (fieldName==null)
			{
				return null;
			}
				
			if (fieldName.Length<=0)
			{
				return null;
			}
            
			FieldInfo re=null;
			FieldInfo[] fields=null;
			FieldInfo oneField=null;
            
			try
			{
				fields=objType.GetFields();    
                   
				for (int i=0; i < fields.Length; i++)
				{
					oneField=null;
					oneField=fields[i];            
					bool isEqual=false;
					string myName=oneField.Name;                
					if (ignoreCase)
					{
						// ToLower uses the current culture, so case-insensitive matching follows
						// that culture's casing rules.
						isEqual=myName.ToLower().Equals(fieldName.ToLower());	 
					}
					else
					{
						isEqual=myName.Equals(fieldName);	 
					}
				
					if (isEqual)
					{
						re=oneField;
						// Stopping at the first hit means that when two fields differ only in case
						// and ignoreCase is set, the one earlier in the GetFields array is
						// returned.
						break;
					}
				}
           
			}
			catch (Exception exx)
			{
				// Any exception leaves re null, so a reflection failure is indistinguishable from
				// no match.
				string msg=exx.Message;
			}	
			finally
			{
				fields=null;
				oneField=null;
			}
			return re;
		}
                

		public static PropertyInfo getObjectProperty(Type objType, string propertyName) //获取对象的指定属性
		{
			return getObjectProperty(objType ,propertyName,false);
		}
		
		/// <summary>
		/// Same lookup as getObjectField, but over the public properties from GetProperties; the
		/// same null, empty and first-match rules apply.
		/// </summary>
		public static PropertyInfo getObjectProperty(Type objType, string propertyName, bool ignoreCase) //获取对象的指定属性
		{
			if (objType==null)
			{
				return null;
			}
            
			if (propertyName==null)
			{
				return null;
			}
				
			if (propertyName.Length<=0)
			{
				return null;
			}
            
			PropertyInfo re=null;
			PropertyInfo[] propertys=null;
			PropertyInfo oneProperty=null;
            
			try
			{
				propertys=objType.GetProperties();    
                   
				for (int i=0; i < propertys.Length; i++)
				{
					oneProperty=null;
					oneProperty=propertys[i];            

					bool isEqual=false;
					string myName=oneProperty.Name;                
					if (ignoreCase)
					{
						isEqual=myName.ToLower().Equals(propertyName.ToLower());	 
					}
					else
					{
						isEqual=myName.Equals(propertyName);	 
					}

					if (isEqual)
					{
						re=oneProperty;
						break;
					}
				}            
			}
			catch (Exception exx)
			{
				string msg=exx.Message;
			}	
			finally
			{
				oneProperty=null;
				propertys=null;
			}
            
			return re;
		}


		/// <summary>
		/// For a static field the obj argument is not used for the read. An obj whose type does not
		/// own the field makes GetValue throw, which is caught and gives null.
		/// </summary>
		public static object getObjectFieldValue(object obj, FieldInfo field) // 获得对象指定字段的值
		{
			if (obj==null)
			{
				return null;
			}
			
			if (field==null)
			{
				return null;
			}
			

			object re=null;            
            
			try
			{
				re=field.GetValue(obj);         
			}
			catch (Exception exx)
			{
				string msg=exx.Message;
			}	
			
			return re;
		}


		public static object getObjectFieldValue(object obj, string fieldName) // 获得对象指定字段的值
		{
			//区分大小写
			return getObjectFieldValue(obj, fieldName, false);
		}

		/// <summary>
		/// Resolves the field on the runtime type of obj, then reads it. A null result can mean a
		/// missing field, a failed read, or a field that really holds null.
		/// </summary>
		public static object getObjectFieldValue(object obj, string fieldName, bool ignoreCase) // 获得对象指定字段的值
		{
			if (obj==null)
			{
				return null;
			}
			
			if (fieldName==null)
			{
				return null;
			}
				
			if (fieldName.Length<=0)
			{
				return null;
			}
			
			FieldInfo field=null;

			object re=null;

			try
			{
				field=getObjectField(obj.GetType(), fieldName, ignoreCase); 
				if (field!=null)
				{                
                    
					re=getObjectFieldValue(obj, field);
				}            
			}
			catch (Exception exx)
			{
				string msg=exx.Message;
			}	
			finally
			{
				field=null;
			}
			
			return re;
		}



		/// <summary>
		/// Converts the field value with ToString. A null value and a failed read both give "", so
		/// a null field and an empty string field look the same.
		/// </summary>
		public static string getObjectFieldValueWithString(object obj, FieldInfo field) // 获得对象指定字段的值字符串
		{
			if (obj==null)
			{
				return "";
			}
			
			if (field==null)
			{
				return "";
			}
			

			string re="";
			
			object o=null;
            
			try
			{
				if (field!=null)
				{                
					o=getObjectFieldValue(obj, field);
					if (o!=null)
					{
						re=o.ToString();
					}
				}            
			}
			catch (Exception exx)
			{
				string msg=exx.Message;
			}	
			finally
			{
				field=null;
			}
			
			return re;
		}


		public static string getObjectFieldValueWithString(object obj, string fieldName) // 获得对象指定字段的值字符串
		{
			//区分大小写
			return getObjectFieldValueWithString(obj, fieldName, false);
		}

		/// <summary>
		/// When the lookup finds no field, the FieldInfo overload receives null and returns "" for
		/// it.
		/// </summary>
		public static string getObjectFieldValueWithString(object obj, string fieldName, bool ignoreCase) // 获得对象指定字段的值字符串
		{
			if (obj==null)
			{
				return "";
			}
			
			if (fieldName==null)
			{
				return "";
			}
				
			if (fieldName.Length<=0)
			{
				return "";
			}
			
			string re="";

			FieldInfo field=null;

			try
			{
				field=getObjectField(obj.GetType(), fieldName, ignoreCase); 
                
				re=getObjectFieldValueWithString(obj, field);
                 
			}
			catch (Exception exx)
			{
				string msg=exx.Message;
			}	
			finally
			{
				field=null;
			}
			
			return re;
		}




		public static void setObjectFieldValue(object obj, string fieldName, object fieldValue)// 设置对象指定字段的值
		{
			// 区分大小写
			setObjectFieldValue(obj, fieldName, false, fieldValue);
		}
			
		/// <summary>
		/// Does nothing when obj, the name or the field is missing. The value is passed as object,
		/// so it must already be assignable to the field type; otherwise SetValue throws and the
		/// exception is swallowed.
		/// </summary>
		public static void setObjectFieldValue(object obj, string fieldName, bool ignoreCase, object fieldValue)// 设置对象指定字段的值
		{
			if (obj==null)
			{
				return;
			}
			
			if (fieldName==null)
			{
				return;
			}
				
			if (fieldName.Length<=0)
			{
				return;
			}
			
			FieldInfo field=null;

			try
			{
				field=getObjectField(obj.GetType(), fieldName, ignoreCase); 
				if (field!=null)
				{               
					setObjectFieldValue(obj, field, fieldValue);
				}
			}
			catch (Exception exx)
			{
				string msg=exx.Message;
			}	
			finally
			{
				field=null;
			}
			
		}

		public static void setObjectFieldValue(object obj, FieldInfo field, object fieldValue)// 设置对象指定字段的值
		{
			if (obj==null)
			{
				return;
			}
			if (field==null)
			{
				return;
			}
			
			try
			{                
				field.SetValue(obj, fieldValue);
			}
			catch (Exception exx)
			{
				string msg=exx.Message;
			}	
		}


			
		public static void setObjectFieldValueWithString(object obj, string fieldName, string fieldValue)// 设置对象指定字段的值
		{
			// 区分大小写
			setObjectFieldValueWithString(obj, fieldName, false, fieldValue);
		}

		public static void setObjectFieldValueWithString(object obj, string fieldName, bool ignoreCase, string fieldValue)// 设置对象指定字段的值
		{
			if (obj==null)
			{
				return;
			}
			
			if (fieldName==null)
			{
				return;
			}
				
			if (fieldName.Length<=0)
			{
				return;
			}
			
			FieldInfo field=null;

			try
			{
				field=getObjectField(obj.GetType(), fieldName, ignoreCase); 
				if (field!=null)
				{               
					setObjectFieldValueWithString(obj, field, fieldValue);
				}
			}
			catch (Exception exx)
			{
				string msg=exx.Message;
			}	
			finally
			{
				field=null;
			}
			
		}


		/// <summary>
		/// The text is converted to the field's declared type first. When conversion fails,
		/// stringValueToObject returns the original string, SetValue then throws for a non-string
		/// field, and the field keeps its old value; for example, "abc" into an int field changes
		/// nothing.
		/// </summary>
		public static void setObjectFieldValueWithString(object obj, FieldInfo field, string fieldValue)// 设置对象指定字段的值
		{
			if (obj==null)
			{
				return;
			}
			if (field==null)
			{
				return;
			}
			
			object o=null;

			try
			{                
				o=stringValueToObject(fieldValue, field.FieldType); 
				field.SetValue(obj, o);
			}
			catch (Exception exx)
			{
				string msg=exx.Message;
			}	
			finally
			{
				o=null;
			}
			
		}





		//属性

		public static object getObjectPropertyValue(object obj, PropertyInfo property) // 获得对象指定属性的值
		{
			if (obj==null)
			{
				return null;
			}
			
			if (property==null)
			{
				return null;
			}
			

			object re=null;            

			try
			{
				// A write-only property gives null without throwing. GetValue is called with no
				// index arguments, so reading an indexer throws, is caught, and also gives null.
				if (property.CanRead)
				{
					re=property.GetValue(obj, null);                    
				}                
			}
			catch (Exception exx)
			{
				string msg=exx.Message;
			}	
			
			return re;
		}


		public static object getObjectPropertyValue(object obj, string propertyName) // 获得对象指定属性的值
		{
			//区分大小写
			return getObjectPropertyValue(obj, propertyName, false);
		}

		public static object getObjectPropertyValue(object obj, string propertyName, bool ignoreCase) // 获得对象指定属性的值
		{
			if (obj==null)
			{
				return null;
			}
			
			if (propertyName==null)
			{
				return null;
			}
				
			if (propertyName.Length<=0)
			{
				return null;
			}
			
			PropertyInfo property=null;

			object re=null;

			try
			{
				property=getObjectProperty(obj.GetType(), propertyName, ignoreCase); 
				// Both the inner and the outer handler leave re null, so a failed read returns
				// null either way.
				if (property!=null)
				{                
                    
					//2005-03-05 增加异常捕捉
					try
					{
						re=getObjectPropertyValue(obj, property);
					}
					catch
					{
					}
				}            
			}
			catch (Exception exx)
			{
				string msg=exx.Message;
			}	
			finally
			{
				property=null;
			}
			
			return re;
		}

		
		

		/// <summary>
		/// Uses ToString of the property value; a null value, an unreadable property and a failed
		/// read all give "".
		/// </summary>
		public static string getObjectPropertyValueWithString(object obj, PropertyInfo property) // 获得对象指定属性的值字符串
		{
			if (obj==null)
			{
				return "";
			}
			
			if (property==null)
			{
				return "";
			}
			

			string re="";

			if (property!=null)
			{
				object o=null;
                
				try
				{                
					o=getObjectPropertyValue(obj, property);
					if (o!=null)
					{
						re=o.ToString();
					}
				}
				catch (Exception exx)
				{
					string msg=exx.Message;
				}	
				finally
				{
					o=null;
				}
			}
			
			return re;
		}


		public static string getObjectPropertyValueWithString(object obj, string propertyName) // 获得对象指定属性的值字符串
		{
			//区分大小写
			return getObjectPropertyValueWithString(obj , propertyName , false);
		}
		
		public static string getObjectPropertyValueWithString(object obj, string propertyName, bool ignoreCase) // 获得对象指定属性的值字符串
		{
			if (obj==null)
			{
				return "";
			}
			
			if (propertyName==null)
			{
				return "";
			}
				
			if (propertyName.Length<=0)
			{
				return "";
			}
			
			string re="";

			PropertyInfo property=null;

			try
			{      

				property=getObjectProperty(obj.GetType(), propertyName, ignoreCase); 

				if (property!=null)
				{
					re=getObjectPropertyValueWithString(obj, property);
				}
			}
			catch (Exception exx)
			{
				string msg=exx.Message;
			}	
			finally
			{
				property=null;
			}
			
			return re;
		}




		public static void setObjectPropertyValue(object obj, PropertyInfo property, object propertyValue) // 设置对象指定属性的值
		{
			if (obj==null)
			{
				return;
			}

			if (property==null)
			{
				return;
			}
			
			try
			{
				//属性只有可写，才允许写
				if (property.CanWrite)
				{
					property.SetValue(obj, propertyValue, null);                    
				}
                
			}
			catch (Exception exx)
			{
				string msg=exx.Message;
			}	
		}


		public static void setObjectPropertyValue(object obj, string propertyName, object propertyValue)// 设置对象指定属性的值
		{
			// 区分大小写
			setObjectPropertyValue(obj, propertyName, false, propertyValue);
		}
			
		public static void setObjectPropertyValue(object obj, string propertyName, bool ignoreCase, object propertyValue)// 设置对象指定属性的值
		{
			if (obj==null)
			{
				return;
			}
			
			if (propertyName==null)
			{
				return;
			}
				
			if (propertyName.Length<=0)
			{
				return;
			}
			
			PropertyInfo property=null;

			try
			{
				property=getObjectProperty(obj.GetType(), propertyName, ignoreCase); 
				if (property!=null)
				{               
					//2005-03-05 增加异常捕捉
					try
					{
						setObjectPropertyValue(obj, property, propertyValue);
					}
					catch
					{
					}
				}
			}
			catch (Exception exx)
			{
				string msg=exx.Message;
			}	
			finally
			{
				property=null;
			}
			
		}




		public static void setObjectPropertyValueWithString(object obj, PropertyInfo property, string propertyValue)// 设置对象指定属性的值
		{
			if (obj==null)
			{
				return;
			}
			if (property==null)
			{
				return;
			}
			
			object o=null;

			try
			{
				//属性只有可写，才允许写
				if (property.CanWrite)
				{
					// Conversion happens only after CanWrite passes, so a read-only property is
					// never converted or touched; a failed conversion behaves as in
					// setObjectFieldValueWithString.
					o=stringValueToObject(propertyValue, property.PropertyType);                     

					property.SetValue(obj, o, null);                    
				}
                
			}
			catch (Exception exx)
			{
				string msg=exx.Message;
			}	
			finally
			{
				o=null;
			}
			
		}

			
		public static void setObjectPropertyValueWithString(object obj, string propertyName, string propertyValue)// 设置对象指定属性的值
		{
			// 区分大小写
			setObjectPropertyValueWithString(obj, propertyName, false, propertyValue);
		}

		public static void setObjectPropertyValueWithString(object obj, string propertyName, bool ignoreCase, string propertyValue)// 设置对象指定属性的值
		{
			if (obj==null)
			{
				return;
			}
			
			if (propertyName==null)
			{
				return;
			}
				
			if (propertyName.Length<=0)
			{
				return;
			}
			
			PropertyInfo property=null;

			try
			{
				property=getObjectProperty(obj.GetType(), propertyName, ignoreCase); 
				if (property!=null)
				{               
					setObjectPropertyValueWithString(obj, property, propertyValue);
				}
			}
			catch (Exception exx)
			{
				string msg=exx.Message;
			}	
			finally
			{
				property=null;
			}
			
		}


		



		/// <summary> 
		/// 从带命名空间的class完整名称中得到类名，步骤是，得到最后一个.后面的字符串；
		/// 如果没有，则原样返回
		/// </summary>
		/// <param name="fullClassName">带命名空间的class完整名称</param>
		/// <returns>得到的类名</returns>
		public static string getEntityNameFromFullClassName(string fullClassName)
		{
			if (fullClassName==null)
			{
				// A null name gives "" rather than null.
				return "";				
			}
			
			string className=fullClassName;			
			
			// Example: "org.quanora.helper.ObjectHelper" gives "ObjectHelper". A name with no dot
			// is returned unchanged, and a nested type name such as "a.Outer+Inner" gives
			// "Outer+Inner", because nested types are separated by '+'.
			int last=fullClassName.LastIndexOf('.');
			if (last>=0)
			{
				className=fullClassName.Substring(last+1);				
			}						
			
			return className;
		}




		/// <summary>
		/// 获得对象类型的公共变量的字符串数组
		/// </summary>
		/// <param name="objType"></param>
		/// <returns></returns>
		public static string[] getPublicFieldNames(Type objType)
		{
			if (objType==null)
			{
				return new string[0];
			}
			
			FieldInfo[] fields=null;
			
			// GetFields with no binding flags returns public static fields as well as instance
			// fields, so both appear in the list.
			fields=objType.GetFields();

			string[] re=new string[fields.Length];
			
			for (int i=0;i<fields.Length;i++)
			{
				re[i]=fields[i].Name;
			}
				
			fields=null;
			return re;
		}

		
		/// <summary>
		/// 获得对象类型的属性的字符串数组
		/// </summary>
		/// <param name="objType"></param>
		/// <returns></returns>
		public static string[] getPropertyNames(Type objType)
		{
			if (objType==null)
			{
				return new string[0];
			}
			
			PropertyInfo[] propertys=null;
			
			// Includes public static properties too, and indexers appear under their property
			// name.
			propertys=objType.GetProperties();

			string[] re=new string[propertys.Length];
			
			for (int i=0;i<propertys.Length;i++)
			{
				re[i]=propertys[i].Name;
			}
				
			propertys=null;
			return re;
		}




		/// <summary>
		/// 设置Hashtable中的对象，如果有同名的公共变量，则设置变量的值，否则设置属性的值
		/// 区分大小写
		/// </summary>
		/// <param name="obj"></param>
		/// <param name="values"></param>
		public static void setObjectValues(object obj, Hashtable values)
		{
			setObjectValues(obj, values, false);
		}



		/// <summary>
		/// 设置Hashtable中的对象，如果有同名的公共变量，则设置变量的值，否则设置属性的值
		/// Values中为null的值按空字符串处理
		/// </summary>
		/// <param name="obj"></param>
		/// <param name="values"></param>
		/// <param name="ignorePropertyCase">忽略大小写</param>
		public static void setObjectValues(object obj, Hashtable values, bool ignorePropertyCase)
		{
			if (obj==null)
			{
				return;
			}

			if (values==null)
			{
				return;
			}

			if (values.Count<1)
			{
				return;
			}

			// Each key, taken by its ToString form, is tried first as a public field and only if
			// no field matches as a property, so a field wins over a property of the same name.
			// Values are always stored through their string form.
			IEnumerator myEnumerator = values.Keys.GetEnumerator();


			string pname="";
			object pval="";

			myEnumerator.Reset();
			FieldInfo pf=null;

			// Hashtable enumeration order is not fixed. So when ignorePropertyCase lets keys such
			// as "name" and "Name" hit the same member, which value ends up stored is not fixed
			// either.
			while (myEnumerator.MoveNext()) 
			{
				pname=myEnumerator.Current.ToString();
				// Keys whose text is empty are skipped.
				if (pname.Length>=1)
				{
					pval=values[pname];
                      
					// A null value becomes "". That stores an empty string into string members but
					// fails conversion for numeric members, which stay unchanged; for example,
					// {"Age": null} on an int Age field does nothing.
					if (pval==null)
					{
						pval="";
					}
					
					pf=null;
					
					pf=ObjectHelper.getObjectField(obj.GetType(), pname, ignorePropertyCase);
					if (pf!=null)
					{
						ObjectHelper.setObjectFieldValueWithString(obj, pf, pval.ToString());                         
					}
					else
					{
						ObjectHelper.setObjectPropertyValueWithString(obj, pname, ignorePropertyCase,  pval.ToString());                         
					}

                    
				}
			}
            
			pf=null;

		}





		/// <summary>
		/// 根据string值及类型获得某种类型的值
		/// </summary>
		/// <param name="strValue"></param>
		/// <param name="objType"></param>
		/// <returns></returns>
		public static object stringValueToObject(string strValue, Type objType)
		{
			object re=strValue;

			try
			{
				// Dispatches on the type's full name. Any type not listed, such as an enum or a
				// nullable type, gets the string back unchanged.
				string tn=objType.FullName;

				if (tn.Equals("System.Int32"))
				{
					re=Convert.ToInt32(strValue);
				}


				if (tn.Equals("System.String"))
				{
					re=strValue;
				}				
				else if (tn.Equals("System.Single"))
				{
					re=Convert.ToSingle(strValue);
				}							
				else if (tn.Equals("System.Boolean"))
				{
					// Any casing of "true", "1" or "-1" gives true; every other string, including
					// "yes" and "", gives false.
					bool b=strValue.ToLower().Equals("true")||strValue.ToLower().Equals("1")||strValue.ToLower().Equals("-1");
					re=b;				
				}				
				else if (tn.Equals("System.SByte"))
				{
					re=Convert.ToSByte(strValue);
				}				
				else if (tn.Equals("System.Byte"))
				{
					re=Convert.ToByte(strValue);					
				}				
				else if (tn.Equals("System.Int16"))
				{
					re=Convert.ToInt16(strValue);					
				}								                
				else if (tn.Equals("System.Int32"))
				{
					re=Convert.ToInt32(strValue);					
				}				
				else if (tn.Equals("System.Int64"))
				{
					re=Convert.ToInt64(strValue);
				}				
				else if (tn.Equals("System.UInt16"))
				{
					re=Convert.ToUInt16(strValue);
				}				
				else if (tn.Equals("System.UInt32"))
				{
					re=Convert.ToUInt32(strValue);					
				}				
				else if (tn.Equals("System.UInt64"))
				{
					re=Convert.ToUInt64(strValue);					
				}								
				else if (tn.Equals("System.Double"))
				{
					// The Convert calls parse with the current culture, so whether "1.5" or "1,5"
					// is accepted depends on it.
					re=Convert.ToDouble(strValue);					
				}				
				else if (tn.Equals("System.Decimal"))
				{
					re=Convert.ToDecimal(strValue);					
				}
				else if (tn.Equals("System.Char"))
				{
					// Convert.ToChar requires a string of exactly one character.
					re=Convert.ToChar(strValue);					
				}				
				else 
				{
					re=strValue;					
				}
				
			}
			catch (Exception ex)
			{
				// On any conversion failure re still holds its first value, the original strValue,
				// so the caller gets a string instead of the typed value; for example, "300" for
				// System.Byte overflows and "300" is returned.
				string mes=ex.Message;
			}

			return re;
		}



		/// <summary>
		///	根据类名获得类型
		/// </summary>
		/// <param name="className"></param>
		/// <returns></returns>
		public static Type getClassTypeByClassName(string className)
		{
			if (className==null)
			{
				return null;
			}

			// An empty name gives null without searching.
			if (className.Equals(""))
			{
				return null;
			}

			// 直接用系统的尝试搜索
			Type re=System.Type.GetType(className, false, true);

			// Type.GetType with a bare name searches only the calling assembly and the core
			// library. On a miss, each loaded assembly is tried with the same non-throwing,
			// case-insensitive lookup, and the first one in GetAssemblies order wins. A type in an
			// assembly that is not loaded yet gives null.
			if (re==null)
			{
				//找到已加载的程序集
				Assembly[] asb=System.AppDomain.CurrentDomain.GetAssemblies(); 


				foreach (Assembly myAssem in asb)           
				{               
					//在每个程序集中试图根据类名得到类型
					re=myAssem.GetType(className, false, true); 
					if (re!=null)
					{
						break; 
					}
				}
			}	

			return re;
		}








	}
}
