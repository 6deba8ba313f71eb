/*
 * Same Payment helpers as PaymentBusiness, but every ComService call targets the data source named
 * TPayment. Writes and list or id reads wrap ComService in try blocks and report false, null or an
 * empty string on failure, while count and max-id calls let exceptions through. The WithXml
 * methods deserialize with XmlObjectHelper outside any try block and then delegate to the typed
 * methods. Both duplicate checks return false for every input, so add and modify go on to
 * ComService unless it throws.
 */
using System;
using org.quanora.comservice;
using org.quanora.helper;

namespace business
{
	/// <summary>
	/// TPaymentBusiness 的摘要说明。
	/// </summary>
	public class TPaymentBusiness
	{
		private static string objType = "Payment";
		private static Type objClass = Type.GetType("model.Payment") ;
		/// <summary>
		/// The only difference from PaymentBusiness: rows are read from and written to the TPayment
		/// source.
		/// </summary>
		private static string dbSourceName = "TPayment" ;

		#region object

		/// <summary>
		/// Returns false if ComService throws; otherwise it passes on addObjectEx's result for the
		/// TPayment source.
		/// </summary>
		public static	bool addPayment( int userId , model.Payment obj , string checkString )
		{
			// 资源是否已经存在
			try
			{
				if( isPaymentExists( obj ) )
				{
					return false ;
				}
				else
				{
					return ComService.addObjectEx( obj, dbSourceName ) ;
				}
			}
			catch( Exception ex )
			{
			}
			return false ;
		}
		/// <summary>
		/// Malformed input surfaces as an exception from xmlToObject, not as a false result.
		/// </summary>
		public static	bool addPaymentWithXml( int userId , string data, string checkString )
		{
			model.Payment obj = (model.Payment)( XmlObjectHelper.xmlToObject( data , objClass ) ) ;
			return addPayment( userId , obj , checkString );
		}

		/// <summary>
		/// Reading obj.id happens inside the try, so a null obj yields false rather than an
		/// exception.
		/// </summary>
		public static	bool modifyPayment( int userId , model.Payment obj , string checkString )
		{
			// 资源是否已经存在除了本对象之外
			try
			{
				if( isPaymentExistsExceptId( obj , obj.id ) )
				{
					return false ;
				}
				else
				{
					return ComService.modifyObjectEx( obj, dbSourceName ) ;
				}
			}
			catch( Exception ex )
			{
			}
			return false ;
		}
		public static	bool modifyPaymentWithXml( int userId , string data, string checkString )
		{
			model.Payment obj = (model.Payment)( XmlObjectHelper.xmlToObject( data , objClass ) ) ;
			return modifyPayment( userId , obj , checkString );
		}

		public static	bool deletePayment( int userId , model.Payment obj , string checkString )
		{
			try
			{
				return ComService.deleteObjectEx( obj, dbSourceName ) ;
			}
			catch( Exception ex )
			{
			}
			return false ;
		}
		public static	bool deletePaymentWithXml( int userId , string data, string checkString )
		{
			model.Payment obj = (model.Payment)( XmlObjectHelper.xmlToObject( data , objClass ) ) ;
			return deletePayment( userId , obj , checkString );
		}

		/// <summary>
		/// A failed lookup or a cast to the wrong type returns null.
		/// </summary>
		public static	model.Payment getPaymentById( int id ) 
		{
			try
			{
				return (model.Payment)( ComService.findObjectByIdEx( objType , id, dbSourceName ) );
			}
			catch( Exception ex )
			{
			}
			return null ;
		}
		public static string getPaymentByIdWithXml(  int id  ) 
		{
			model.Payment obj = getPaymentById( id );
			string result = "" ;
			try
			{
				result = XmlObjectHelper.objectToXml( obj ) ;
			}
			catch( Exception ex )
			{
			}
			return result ;
		}

		/// <summary>
		/// Reads the whole TPayment source; a failure anywhere returns null, not an empty array.
		/// </summary>
		public static model.Payment[] getAllPayment()
		{
			try
			{
				object[ ] objects = ComService.getAllObjectEx( objType, dbSourceName );
				model.Payment[] p = new model.Payment[ objects.Length ] ;
				for( int i = 0 ; i < objects.Length ; i ++ )
				{
					p[i] = (model.Payment)( objects[i] ) ;
				}
				return p ;
			}
			catch( Exception ex )
			{
			}
			return null ;
		}
		public static	string getAllPaymentWithXml()
		{
			model.Payment[] objs = getAllPayment() ;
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
		/// Casts each element, so a foreign object in the result makes the whole call return null.
		/// </summary>
		public static model.Payment[] getPaymentByCondition( string condition )
		{
			try
			{
			    object[ ] objects = ComService.findObjectByConditionEx( objType , condition, dbSourceName );
				model.Payment[] p = new model.Payment[ objects.Length ] ;
				for( int i = 0 ; i < objects.Length ; i ++ )
				{
					p[i] = (model.Payment)( objects[i] ) ;
				}
				return p ;
			}
			catch( Exception ex )
			{
			}
			return null ;
		}
		/// <summary>
		/// Serialization errors become an empty string.
		/// </summary>
		public static	string getPaymentByConditionWithXml( string condition )
		{
			model.Payment[] objs = getPaymentByCondition( condition ) ;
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
		/// Unguarded count; exceptions reach the caller.
		/// </summary>
		public static	int getPaymentCountByCondition( string condition )
		{
			int count = ComService.getObjectCountByConditionEx( objType , condition, dbSourceName );
			return count ;
		}

		public static	bool updatePaymentByCondition( int userId , string setString , string condition , string checkString )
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
		
		/// <summary>
		/// Unguarded max-id lookup for Payment objects in TPayment.
		/// </summary>
		public static	int getMaxPaymentId( )
		{
			int maxId = ComService.getMaxIdEx( objType, dbSourceName );
			return maxId ;
		}


		#endregion object

		#region member

		/// <summary>
		/// Returns false for every input, so no TPayment add is refused as a duplicate.
		/// </summary>
		private static	bool isPaymentExists( model.Payment obj )
		{
			return false ;
		}

		/// <summary>
		/// Returns false for every input, so every modify call reaches modifyObjectEx.
		/// </summary>
		private static	bool isPaymentExistsExceptId( model.Payment obj , int id )
		{
			return false ;
		}

		#endregion member

	}
}
