/*
 * Forwards customer, customer-group, contacter, record and payment operations to the static
 * business classes. Init stores a host, port and sub-path and marks the engine initialised and
 * enabled, and Destroy clears both flags. The caller must set UserId and CheckString first,
 * because most methods pass them to UserBusiness.CheckUser2 and return a failure value (-1, false
 * or an empty array) without reaching the business layer when the check fails. Lookups by id,
 * counts, max ids and group-member reads skip that check and call straight through.
 */
using System;

namespace LocalService.engine
{
	/// <summary>
	/// CustomerEngine 的摘要说明。
	/// </summary>
	public class CustomerEngine
	{
		public CustomerEngine()
		{
			
		}

		#region parameter
		/// <summary>
		/// Set true only at the end of a successful Init and cleared by Destroy; IsInited exposes
		/// it read-only.
		/// </summary>
		private bool _isInited = false;
		/// <summary>
		/// Turned on by Init and off by Destroy; callers can also set it directly through IsEnable.
		/// </summary>
		private bool _isEnable = false;
		/// <summary>
		/// Default connection settings used until Init replaces them.
		/// </summary>
		private string _address = "localhost" ;
		private int _port = 80 ;
		private string _subAddress = "TServer" ;
		private string _serviceSubAddress = "Service/CustomerService.asmx" ;
		/// <summary>
		/// -1 and an empty checkString are what CheckUser2 receives until the caller supplies
		/// credentials.
		/// </summary>
		private int _userId = -1 ;
		private string _checkString = "" ;
		#endregion

		#region property
		public bool IsInited
		{
			get{ return _isInited ; }
		}
		public bool IsEnable
		{
			get{ return _isEnable; }
			set{ _isEnable = value ; }
		}
		public string Address
		{
			get{ return _address ; }
		}
		public int Port
		{
			get{ return _port ; }
		}
		public string SubAddress
		{
			get{ return _subAddress ; }
		}
		/// <summary>
		/// userId/UserId and checkString/CheckString are two spellings over the same backing
		/// fields, so setting either one affects every call.
		/// </summary>
		public int userId
		{
			get{ return _userId ; }
			set{ _userId = value ; }
		}
		public string checkString
		{
			get{ return _checkString ; }
			set{ _checkString = value ; }
		}
		public int UserId
		{
			get{ return _userId ; }
			set{ _userId = value ; }
		}
		public string CheckString
		{
			get{ return _checkString ; }
			set{ _checkString = value ; }
		}
		#endregion

		/// <summary>
		/// _isInited is cleared first, so if Trim or ToLower throws, for example on a null address
		/// or subAddress, the engine stays marked not initialised; the catch discards the exception
		/// and Init returns normally. The throwing calls all run before any field is assigned, so a
		/// failed Init leaves address, port, sub-path and _isEnable as they were.
		/// </summary>
		public void Init( string address, int port , string subAddress )
		{
			// setting TServer engine info
			_isInited = false ;
			try
			{
				address = address.Trim() ;
				subAddress = subAddress.Trim() ;
				if( address.ToLower() .StartsWith("http://") )
				{
					address = address .Substring(7) ;
				}
				_address = address ;
				_port = port ;
				_subAddress = subAddress ;
				string serviceAddress = "" ;
				if( subAddress.Length > 0 )
				{
					serviceAddress = subAddress + "/" ;
				}
				// A successful Init also re-enables the engine, even if IsEnable had been set
				// false before.
				_isInited = true ;
				_isEnable = true ;
			}
			catch( Exception ex )
			{
			}
		}

		/// <summary>
		/// Clears both flags but keeps address, port and credentials, so a later Init only has to
		/// supply connection settings again.
		/// </summary>
		public void Destroy()
		{
			_isInited = false ;
			_isEnable = false ;
		}

		#region Customer

		/// <summary>
		/// Returns an int rather than a bool: -1 when the credential check fails, otherwise
		/// whatever CustomerBusiness.addCustomer returns.
		/// </summary>
		public int AddCustomer( model.Customer data )
		{
			int success = -1 ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return success ;
			}
			return business.CustomerBusiness.addCustomer( userId , data , checkString ) ;
		}
		public bool ModifyCustomer( model.Customer data )
		{
			bool success = false ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return success ;
			}
			return business.CustomerBusiness.modifyCustomer( userId , data , checkString ) ;
		}
		public bool DeleteCustomer( model.Customer data )
		{
			bool success = false ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return success ;
			}
			return business.CustomerBusiness.deleteCustomer( userId , data , checkString ) ;
		}
		/// <summary>
		/// Goes straight to the business layer without CheckUser2, so it works even before
		/// credentials are set.
		/// </summary>
		public model.Customer GetCustomerById( int id )
		{
			return business.CustomerBusiness.getCustomerById( id ) ;
		}
		public int GetMaxCustomerId()
		{
			return business.CustomerBusiness.getMaxCustomerId() ;
		}
		/// <summary>
		/// A new zero-length array is the rejection result, so callers can loop over it without a
		/// null test; on success the business layer's array is returned as-is.
		/// </summary>
		public model.Customer[] GetAllCustomer()
		{
			model.Customer[] _default = new model.Customer[0] ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return _default ;
			}
			return business.CustomerBusiness.getAllCustomer() ;
		}
		/// <summary>
		/// Pairs with LoadAllCustomerToCatch below; both use the same credential gate, and the
		/// engine holds no customer data of its own.
		/// </summary>
		public model.Customer[] GetAllCustomerFromCatch()
		{
			model.Customer[] _default = new model.Customer[0] ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return _default ;
			}
			return business.CustomerBusiness.getAllCustomerFromCatch() ;
		}
		public void LoadAllCustomerToCatch()
		{
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return ;
			}
			business.CustomerBusiness.LoadAllCustomerToCatch() ;
		}
		/// <summary>
		/// The condition text is handed to the business layer unchanged; the engine neither
		/// validates nor escapes it.
		/// </summary>
		public model.Customer[] GetCustomerByCondition( string condition )
		{
			model.Customer[] _default = new model.Customer[0] ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return _default ;
			}
			return business.CustomerBusiness.getCustomerByCondition( condition ) ;
		}
		public int GetCustomerCountByCondition( string condition )
		{
			return business.CustomerBusiness.getCustomerCountByCondition( condition ) ;
		}
		/// <summary>
		/// setString and condition travel as raw text together with userId and checkString.
		/// </summary>
		public bool UpdateCustomerByCondition(string setString, string condition)
		{
			bool success = false ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return success ;
			}
			return business.CustomerBusiness.updateCustomerByCondition( userId , setString, condition, checkString ) ;
		}
		/// <summary>
		/// Same gate-then-forward pattern as ModifyCustomer, with the whole Customer object passed
		/// through.
		/// </summary>
		public bool DisableCustomer( model.Customer data )
		{
			bool success = false ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return success ;
			}
			return business.CustomerBusiness.disableCustomer( userId , data , checkString ) ;
		}
		public bool EnableCustomer( model.Customer data )
		{
			bool success = false ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return success ;
			}
			return business.CustomerBusiness.enableCustomer( userId , data , checkString ) ;
		}

		#endregion

		#region CustomerGroup

		/// <summary>
		/// Returns bool, unlike AddCustomer, so a rejected check and a failed add both show as
		/// false.
		/// </summary>
		public bool AddCustomerGroup( model.CustomerGroup data )
		{
			bool success = false ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return success ;
			}
			return business.CustomerGroupBusiness.addCustomerGroup( userId , data , checkString ) ;
		}
		public bool ModifyCustomerGroup( model.CustomerGroup data )
		{
			bool success = false ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return success ;
			}
			return business.CustomerGroupBusiness.modifyCustomerGroup( userId , data , checkString ) ;
		}
		public bool DeleteCustomerGroup( model.CustomerGroup data )
		{
			bool success = false ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return success ;
			}
			return business.CustomerGroupBusiness.deleteCustomerGroup( userId , data , checkString ) ;
		}
		public model.CustomerGroup GetCustomerGroupById( int id )
		{
			return business.CustomerGroupBusiness.getCustomerGroupById( id ) ;
		}
		public model.CustomerGroup[] GetAllCustomerGroup()
		{
			model.CustomerGroup[] _default = new model.CustomerGroup[0] ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return _default ;
			}
			return business.CustomerGroupBusiness.getAllCustomerGroup() ;
		}
		public model.CustomerGroup[] GetCustomerGroupByCondition( string condition )
		{
			model.CustomerGroup[] _default = new model.CustomerGroup[0] ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return _default ;
			}
			return business.CustomerGroupBusiness.getCustomerGroupByCondition( condition ) ;
		}
		public int GetCustomerGroupCountByCondition( string condition )
		{
			return business.CustomerGroupBusiness.getCustomerGroupCountByCondition( condition ) ;
		}
		public bool UpdateCustomerGroupByCondition(string setString, string condition)
		{
			bool success = false ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return success ;
			}
			return business.CustomerGroupBusiness.updateCustomerGroupByCondition( userId , setString, condition, checkString ) ;
		}
		public int GetMaxCustomerGroupId()
		{
			return business.CustomerGroupBusiness.getMaxCustomerGroupId() ;
		}
		/// <summary>
		/// No credential check; the id string comes straight from CustomerGroupBusiness.
		/// </summary>
		public string GetGroupCustomersId( int groupId )
		{
			return business.CustomerGroupBusiness.getGroupCustomersId( groupId ) ;
		}
		public model.Customer[] GetGroupCustomers( int groupId )
		{
			return business.CustomerGroupBusiness.getGroupCustomers( groupId ) ;
		}
		/// <summary>
		/// Unlike the other gated calls, only groupId and projectsId are forwarded; the credentials
		/// are used for the check alone.
		/// </summary>
		public bool SetGroupCustomers( int groupId , string projectsId)
		{
			bool success = false ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return success ;
			}
			return business.CustomerGroupBusiness.setGroupCustomers( groupId , projectsId ) ;
		}
		#endregion

		#region CustomerContacter

		/// <summary>
		/// Contacter calls follow the same shape: writes and list reads are gated, single lookups,
		/// counts and max id are not.
		/// </summary>
		public bool AddCustomerContacter( model.CustomerContacter data )
		{
			bool success = false ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return success ;
			}
			return business.CustomerContacterBusiness.addCustomerContacter( userId , data , checkString ) ;
		}
		public bool ModifyCustomerContacter( model.CustomerContacter data )
		{
			bool success = false ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return success ;
			}
			return business.CustomerContacterBusiness.modifyCustomerContacter( userId , data , checkString ) ;
		}
		public bool DeleteCustomerContacter( model.CustomerContacter data )
		{
			bool success = false ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return success ;
			}
			return business.CustomerContacterBusiness.deleteCustomerContacter( userId , data , checkString ) ;
		}
		/// <summary>
		/// No credential check, so this returns whatever the business layer finds for the id.
		/// </summary>
		public model.CustomerContacter GetCustomerContacterById( int id )
		{
			return business.CustomerContacterBusiness.getCustomerContacterById( id ) ;
		}
		public model.CustomerContacter[] GetAllCustomerContacter()
		{
			model.CustomerContacter[] _default = new model.CustomerContacter[0] ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return _default ;
			}
			return business.CustomerContacterBusiness.getAllCustomerContacter() ;
		}
		public model.CustomerContacter[] GetCustomerContacterByCondition( string condition )
		{
			model.CustomerContacter[] _default = new model.CustomerContacter[0] ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return _default ;
			}
			return business.CustomerContacterBusiness.getCustomerContacterByCondition( condition ) ;
		}
		public int GetCustomerContacterCountByCondition( string condition )
		{
			return business.CustomerContacterBusiness.getCustomerContacterCountByCondition( condition ) ;
		}
		public bool UpdateCustomerContacterByCondition(string setString, string condition)
		{
			bool success = false ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return success ;
			}
			return business.CustomerContacterBusiness.updateCustomerContacterByCondition( userId , setString, condition, checkString ) ;
		}
		public int GetMaxCustomerContacterId()
		{
			return business.CustomerContacterBusiness.getMaxCustomerContacterId() ;
		}
		#endregion

		#region Record

		/// <summary>
		/// Record writes pass the credentials on to RecordBusiness after the check succeeds.
		/// </summary>
		public bool AddRecord( model.Record data )
		{
			bool success = false ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return success ;
			}
			return business.RecordBusiness.addRecord( userId , data , checkString ) ;
		}
		public bool ModifyRecord( model.Record data )
		{
			bool success = false ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return success ;
			}
			return business.RecordBusiness.modifyRecord( userId , data , checkString ) ;
		}
		public bool DeleteRecord( model.Record data )
		{
			bool success = false ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return success ;
			}
			return business.RecordBusiness.deleteRecord( userId , data , checkString ) ;
		}
		public model.Record GetRecordById( int id )
		{
			return business.RecordBusiness.getRecordById( id ) ;
		}
		/// <summary>
		/// A rejected check yields an empty array; a business-layer failure yields whatever
		/// RecordBusiness returns.
		/// </summary>
		public model.Record[] GetRecordByCondition( string condition )
		{
			model.Record[] _default = new model.Record[0] ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return _default ;
			}
			return business.RecordBusiness.getRecordByCondition( condition ) ;
		}
		public int GetRecordCountByCondition( string condition )
		{
			return business.RecordBusiness.getRecordCountByCondition( condition ) ;
		}
		public bool UpdateRecordByCondition(string setString, string condition)
		{
			bool success = false ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return success ;
			}
			return business.RecordBusiness.updateRecordByCondition( userId , setString, condition, checkString ) ;
		}
		public int GetMaxRecordId()
		{
			return business.RecordBusiness.getMaxRecordId() ;
		}
		#endregion

		#region Payment

		/// <summary>
		/// Payment calls go to PaymentBusiness, whose data source is named Payment rather than
		/// TPayment.
		/// </summary>
		public bool AddPayment( model.Payment data )
		{
			bool success = false ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return success ;
			}
			return business.PaymentBusiness.addPayment( userId , data , checkString ) ;
		}
		public bool ModifyPayment( model.Payment data )
		{
			bool success = false ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return success ;
			}
			return business.PaymentBusiness.modifyPayment( userId , data , checkString ) ;
		}
		public bool DeletePayment( model.Payment data )
		{
			bool success = false ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return success ;
			}
			return business.PaymentBusiness.deletePayment( userId , data , checkString ) ;
		}
		public model.Payment GetPaymentById( int id )
		{
			return business.PaymentBusiness.getPaymentById( id ) ;
		}
		/// <summary>
		/// PaymentBusiness.getPaymentByCondition returns null when its query throws, so callers can
		/// get null here as well as an empty array.
		/// </summary>
		public model.Payment[] GetPaymentByCondition( string condition )
		{
			model.Payment[] _default = new model.Payment[0] ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return _default ;
			}
			return business.PaymentBusiness.getPaymentByCondition( condition ) ;
		}
		public int GetPaymentCountByCondition( string condition )
		{
			return business.PaymentBusiness.getPaymentCountByCondition( condition ) ;
		}
		public bool UpdatePaymentByCondition(string setString, string condition)
		{
			bool success = false ;
			if( !business.UserBusiness.CheckUser2( userId, checkString) )
			{
				return success ;
			}
			return business.PaymentBusiness.updatePaymentByCondition( userId , setString, condition, checkString ) ;
		}
		/// <summary>
		/// No check and no exception handling on this path; PaymentBusiness.getMaxPaymentId has no
		/// try block either, so ComService errors reach the caller.
		/// </summary>
		public int GetMaxPaymentId()
		{
			return business.PaymentBusiness.getMaxPaymentId() ;
		}
		#endregion
	}
}
