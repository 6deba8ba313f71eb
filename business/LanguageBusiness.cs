/*
 * Static helpers that store and query Language rows through ComService. The object methods use
 * type Language and data source System, wrap each ComService call in a try block, and turn
 * failures into false, null or an empty string. The WithXml variants deserialize input with
 * XmlObjectHelper before delegating, or serialize typed results afterwards. Add and modify first
 * count rows with the same name, with quotes doubled by EscapeSqlText, to keep names unique. The
 * LanguageInfo part supplies per-language spacing data, falling back to two built-in entries.
 */
using System;
using System.Collections;
using org.quanora.comservice;
using org.quanora.helper;

namespace business
{
	/// <summary>
	/// LanguageBusiness 的摘要说明。
	/// </summary>
	public class LanguageBusiness
	{
		public LanguageBusiness()
		{
		}
		private static string objType = "Language";  // eg. Customer
		/// <summary>
		/// Resolved by name when the class loads and passed to xmlToObject as the target type for
		/// the WithXml methods.
		/// </summary>
		private static Type objClass = Type.GetType("model.Language") ; // eg. typeof(model.Customer)
		private static string dbSourceName = "System";  // eg. Customer / TCustomer
		#region object

		/// <summary>
		/// Returns false without writing when another row already has this name, and also when
		/// anything inside the try throws.
		/// </summary>
		public static bool addLanguage(int userId, model.Language obj, string checkString)
		{
			// 资源是否已经存在
			try
			{
				if (isLanguageExists(obj))
				{
					return false;
				}
				else
				{
					return ComService.addObjectEx(obj, dbSourceName);
				}
			}
			catch( Exception ex )
			{
			}
			return false ;
		}
		/// <summary>
		/// xmlToObject and the cast run outside any try block, so their exceptions reach the caller
		/// instead of becoming false.
		/// </summary>
		public static bool addLanguageWithXml(int userId, string data, string checkString)
		{
			model.Language obj = (model.Language)(XmlObjectHelper.xmlToObject(data, objClass));
			return addLanguage(userId, obj, checkString);
		}

		/// <summary>
		/// The duplicate test excludes the row's own id, so saving a language under its unchanged
		/// name still succeeds.
		/// </summary>
		public static bool modifyLanguage(int userId, model.Language obj, string checkString)
		{
			// 资源是否已经存在除了本对象之外
			try
			{
				if (isLanguageExistsExceptId(obj, obj.id))
				{
					return false;
				}
				else
				{
					return ComService.modifyObjectEx(obj, dbSourceName);
				}
			}
			catch( Exception ex )
			{
			}
			return false ;
		}
		public static bool modifyLanguageWithXml(int userId, string data, string checkString)
		{
			model.Language obj = (model.Language)(XmlObjectHelper.xmlToObject(data, objClass));
			return modifyLanguage(userId, obj, checkString);
		}

		public static bool deleteLanguage(int userId, model.Language obj, string checkString)
		{
			try
			{
				return ComService.deleteObjectEx(obj, dbSourceName);
			}
			catch( Exception ex )
			{
			}
			return false ;
		}
		public static bool deleteLanguageWithXml(int userId, string data, string checkString)
		{
			model.Language obj = (model.Language)(XmlObjectHelper.xmlToObject(data, objClass));
			return deleteLanguage(userId, obj, checkString);
		}

		public static model.Language getLanguageById(int id)
		{
			try
			{
				return (model.Language)(ComService.findObjectByIdEx(objType, id, dbSourceName));
			}
			catch( Exception ex )
			{
			}
			return null ;
		}
		public static string getLanguageByIdWithXml(int id)
		{
			model.Language obj = getLanguageById(id);
			string result = "";
			try
			{
				result = XmlObjectHelper.objectToXml(obj);
			}
			catch( Exception ex )
			{
			}
			return result ;
		}

		/// <summary>
		/// "1=1" matches every row, which lets the ORDER BY clause ride along in the condition
		/// parameter.
		/// </summary>
		public static model.Language[] getAllLanguage()
		{
			return getLanguageByCondition("1=1 order by orderno");
		}
		public static string getAllLanguageWithXml()
		{
			model.Language[] objs = getAllLanguage() ;
			string result = "" ;
			try
			{
				result = XmlObjectHelper.objectsToXml( objs ) ;
			}
			catch( Exception ex )
			{
			}
			return result ;
		}
	
		/// <summary>
		/// Returns null, not an empty array, when the query or a cast throws.
		/// </summary>
		public static model.Language[] getLanguageByCondition( string condition )
		{
			try
			{
				object[ ] objects = ComService.findObjectByConditionEx( objType , condition, dbSourceName );
				model.Language[] p = new model.Language[ objects.Length ] ;
				for( int i = 0 ; i < objects.Length ; i ++ )
				{
					p[i] = (model.Language)( objects[i] ) ;
				}
				return p ;
			}
			catch( Exception ex )
			{
			}
			return null ;
		}
		public static string getLanguageByConditionWithXml( string condition )
		{
			model.Language[] objs = getLanguageByCondition( condition ) ;
			string result = "" ;
			try
			{
				result = XmlObjectHelper.objectsToXml( objs ) ;
			}
			catch( Exception ex )
			{
			}
			return result ;
		}

		/// <summary>
		/// No try block here, so a ComService failure propagates to the caller.
		/// </summary>
		public static int getLanguageCountByCondition( string condition )
		{
			int count = ComService.getObjectCountByConditionEx( objType , condition, dbSourceName );
			return count ;
		}

		public static bool updateLanguageByCondition(int userId, string setString, string condition, string checkString)
		{
			try
			{
				return ComService.updateObjectByConditionEx( objType , setString , condition, dbSourceName );
			}
			catch( Exception ex )
			{
			}
			return false ;
		}

		#endregion object

		#region member

		private static bool isLanguageExists(model.Language obj)
		{
			// For the name O'Neil the condition becomes [%Language.Name%]='O''Neil'.
			string condition = "[%" + objType + ".Name%]='" + EscapeSqlText( obj.name ) + "'" ;
			int count = ComService.getObjectCountByConditionEx( objType , condition, dbSourceName );
			return (count > 0) ;
		}

		private static bool isLanguageExistsExceptId(model.Language obj, int id)
		{
			// Adds an id test; for id 5 the text ends with [%Language.Id%]<>5.
			string condition = " [%" + objType + ".Name%]='" + EscapeSqlText( obj.name ) + "' and [%" + objType + ".Id%]<>"+id ;
			int count = ComService.getObjectCountByConditionEx( objType , condition, dbSourceName );
			return (count > 0) ;
		}

		/// <summary>
		/// Doubles each single quote so it stays inside the quoted literal; a null name comes back
		/// as null.
		/// </summary>
		private static string EscapeSqlText( string text )
		{
			if( text == null )
			{
				return text ;
			}
			return text.Replace( "'", "''" ) ;
		}

		#endregion member

		public static model.LanguageInfo[] getAllLanguageInfo()
		{
			model.LanguageInfo[] defaultArr = new model.LanguageInfo[0];
			try
			{
				object[] objs = ComService.getAllObjectEx( "LanguageInfo", dbSourceName );
				model.LanguageInfo[] lans = new model.LanguageInfo[objs.Length];
				for( int i = 0 ; i < objs.Length ; i ++ )
				{
					lans[i] = (model.LanguageInfo)(objs[i]) ;
				}
				defaultArr = lans ;
			}
			catch
			{
			}
			// A failed fetch and an empty result both end here and are replaced by the two
			// built-in entries.
			if( defaultArr.Length == 0 )
			{
				ArrayList al = GetDefaultLanguageInfos();
				defaultArr = new model.LanguageInfo[al.Count];
				for( int i = 0; i < al.Count; i ++)
				{
					defaultArr[i] = (model.LanguageInfo)( al[i] ) ;
				}
			}
			return defaultArr;
		}
		/// <summary>
		/// Language id 1 is marked spaced and id 2 not spaced, both with empty split patterns;
		/// IsLanguageSpaced uses the same split when LanuageInfoList is empty.
		/// </summary>
		public static ArrayList GetDefaultLanguageInfos()
		{
			ArrayList _default = new ArrayList() ;
			model.LanguageInfo lan = new model.LanguageInfo();
			lan.Id = 1;
			lan.IsSpacedLanguage = true;
			lan.WordSplitPatten = "" ;
			lan.SentSplitPatten = "" ;
			_default.Add( lan );
			model.LanguageInfo lan2 = new model.LanguageInfo();
			lan2.Id = 2;
			lan2.IsSpacedLanguage = false ;
			lan2.WordSplitPatten = "" ;
			lan2.SentSplitPatten = "" ;
			_default.Add( lan2 );
			return _default;
		}
		/// <summary>
		/// Shared static list for the whole process; nothing in this class adds entries to it.
		/// </summary>
		public static ArrayList LanuageInfoList = new ArrayList();
		/// <summary>
		/// With an empty list, id 1 gives true, id 2 false and any other id the default true.
		/// Otherwise the whole list is scanned and the last entry with a matching Id decides, and
		/// no match also yields true.
		/// </summary>
		public static bool IsLanguageSpaced( int lanId )
		{
			bool space = true ;
			if( LanuageInfoList.Count < 1 )
			{
				if( lanId == 1 )
				{
					return true ;
				}
				else if ( lanId == 2 )
				{
					return false ;
				}
			}
			else
			{
				model.LanguageInfo li = null ;
				for( int i = 0; i < LanuageInfoList.Count ; i ++)
				{
					li = (model.LanguageInfo)( LanuageInfoList[i] ) ;
					if( li.Id == lanId )
					{
						space = li.IsSpacedLanguage ;
					}
				}
			}
			return space ;
		}

	}
}
