/*
 * Wraps a web-service proxy for customers, customer groups, contacters, records and payments
 * behind a single object. Init builds the service URL from an address, a port and a sub-path, and
 * marks the engine ready. Every public wrapper checks that Init has succeeded and that the engine
 * is enabled. Each wrapper then forwards the call with the shared UserId and CheckString and
 * returns the service's answer. If a guard fails or the call throws, the wrapper returns a fixed
 * default, so a failure cannot be told apart from that default value. Destroy drops the proxy and
 * clears both flags.
 */
using System;
using model;
using NetCustomerEngine.CustomerWebService;

namespace NetCustomerEngine
{
	public class NetCustomerEngine
	{
		
		#region 字段
		/// <summary>
		/// Set to true only at the end of a successful Init and cleared by Destroy. Together with
		/// _isEnable it gates every remote call.
		/// </summary>
		private bool _isInited=false;
		private bool _isEnable=false;
		/// <summary>
		/// Stays null until Init runs and is reset to null by Destroy, so the guards must be
		/// checked before it is used.
		/// </summary>
		private CustomerWebService.CustomerService _netService=null;
		private string _address="localhost";
		private int _port=80;
		/// <summary>
		/// Remembers the sub-path passed to Init. The fixed _serviceSubAddress below is always
		/// appended after it in the URL.
		/// </summary>
		private string _subAddress="TransServer";
		private string _serviceSubAddress="Service/CustomerService.asmx";
		/// <summary>
		/// Sent as the first argument of every remote call. It stays -1 until a caller sets UserId.
		/// </summary>
		private int _userId=-1;
		/// <summary>
		/// Sent as the last argument of every remote call.
		/// </summary>
		private string _checkString="";
		#endregion
		#region 属性
		public bool IsInited
		{
			get{return _isInited;}
		}
		public bool IsEnable
		{
			get{return _isEnable;}
			// Lets a caller pause all remote calls without dropping the proxy. A later Init sets
			// it back to true.
			set{_isEnable=value;}
		}
		private CustomerService NetService
		{
			get{return _netService;}
		}
		public string Address
		{
			get{return _address;}
		}
		public int Port
		{
			get{return _port;}
		}
		public string SubAddress
		{
			get{return _subAddress;}
		}
		public int UserId
		{
			get
			{
				return _userId;
			}
			set
			{
				_userId=value;
			}
		}
		public string CheckString
		{
			get
			{
				return _checkString;
			}
			set
			{
				_checkString=value;
			}
		}
		#endregion
		#region 公共方法
		public void Init(string address,int port,string subAddress)
		{
			// Both fields are cleared before the attempt, so the engine is left not initialised if
			// any step below throws.
			_netService=null;
			_isInited=false;
			try
			{
				_netService=new CustomerService();
				// The same timeout value applies to every call made through this proxy.
				_netService.Timeout=30000;
				// A null address or subAddress throws here. The exception is swallowed by the
				// catch below, leaving _isInited false even though the proxy object was already
				// created.
				address=address.Trim();
				subAddress=subAddress.Trim();
				if(address.ToLower().StartsWith("http://"))
					address=address.Substring(7);
				_address=address;
				_port=port;
				_subAddress=subAddress;
				string subAddress2="";
				// The slash is added only when a sub-path exists, so an empty sub-path does not
				// give a double slash.
				if(subAddress.Length>0)
					subAddress2=subAddress+"/";
				string url=string.Format("http://{0}:{1}/{2}{3}",_address,_port.ToString(),subAddress2,_serviceSubAddress);
				_netService.Url=url;
				_isInited=true;
				// A successful Init always re-enables the engine, overriding any earlier
				// IsEnable=false.
				_isEnable=true;
			}
			catch
			{
			}
		}
		public void Destroy()
		{
			// After Destroy, every wrapper returns its default until Init is called again.
			_netService=null;
			_isInited=false;
			_isEnable=false;
		}
		//CustomerService
		public Customer[] GetAllCustomer()
		{
			// Each wrapper below follows the same steps. It starts from a default value, returns
			// it if the engine is not initialised or not enabled, makes the remote call, and keeps
			// the default if the call throws. Here the default is an empty array, so a caller
			// cannot tell "no customers" from "call failed".
			Customer[] ret=new Customer[0];
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				// Any exception from the service, including network errors and timeouts, is caught
				// and discarded.
				ret=NetService.getAllCustomer(UserId,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public Customer GetCustomerById(int id)
		{
			// A null result means the engine was not ready, the call failed, or the service itself
			// returned null.
			Customer ret=null;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.getCustomerById(UserId,id,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public Customer[] GetCustomerByCondition(string condition)
		{
			Customer[] ret=new Customer[0];
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.getCustomerByCondition(UserId,condition,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public int GetCustomerCountByCondition(string condition)
		{
			// The default is -1 rather than 0, so a real count of zero can be told apart from a
			// failure.
			int ret=-1;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.getCustomerCountByCondition(UserId,condition,CheckString);
			}
			catch
			{
			}
			return ret;
		}		
		public Customer[] GetAllCustomerFromCatch()
		{
			Customer[] ret=new Customer[0];
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				// This differs from GetAllCustomer only in which remote method it calls. The shape
				// of the result and the failure handling are the same.
				ret=NetService.getAllCustomerFromCatch(UserId,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public int GetMaxCustomerId()
		{
			// Failure here returns -1, unlike the group, contacter, record and payment max-id
			// methods, which return 0.
			int ret=-1;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.getMaxCustomerId(UserId,CheckString);
			}
			catch
			{
			}
			return ret;
		}		
		public int AddCustomer(Customer data)
		{
			// Returns whatever integer the service gives back, or -1 when the engine is not ready
			// or the call throws.
			int ret=-1;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.addCustomer(UserId,data,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public bool ModifyCustomer(Customer data)
		{
			bool ret=false;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.modifyCustomer(UserId,data,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public bool DeleteCustomer(Customer data)
		{
			bool ret=false;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.deleteCustomer(UserId,data,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public bool UpdateCustomerByCondition(string setString,string condition)
		{
			bool ret=false;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				// setString and condition are passed on unchanged. Any format rules for them are
				// set by the service, not by this class.
				ret=NetService.updateCustomerByCondition(UserId,setString,condition,CheckString);
			}
			catch
			{
			}
			return ret;
		}		
		public void LoadAllCustomerToCatch()
		{
			// There is no return value, so a skipped or failed call gives the caller no sign at
			// all.
			if(!IsInited)
				return;
			if(!IsEnable)
				return;
			try
			{
				NetService.LoadAllCustomerToCatch(UserId,CheckString);
			}
			catch
			{
			}
		}
		public bool EnableCustomer(Customer data)
		{
			bool ret=false;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.enableCustomer(UserId,data,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public bool DisableCustomer(Customer data)
		{
			bool ret=false;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.disableCustomer(UserId,data,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		//CustomerGroupService
		public bool AddCustomerGroup(CustomerGroup data)
		{
			// Unlike AddCustomer, the add methods for groups, contacters, records and payments
			// return a bool, with false meaning not ready, failed, or rejected by the service.
			bool ret=false;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.addCustomerGroup(UserId,data,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public bool ModifyCustomerGroup(CustomerGroup data)
		{
			bool ret=false;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.modifyCustomerGroup(UserId,data,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public bool DeleteCustomerGroup(CustomerGroup data)
		{
			bool ret=false;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.deleteCustomerGroup(UserId,data,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public bool UpdateCustomerGroupByCondition(string setString,string condition)
		{
			bool ret=false;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.updateCustomerGroupByCondition(UserId,setString,condition,CheckString);
			}
			catch
			{
			}
			return ret;
		}		
		public CustomerGroup[] GetAllCustomerGroup()
		{
			CustomerGroup[] ret=new CustomerGroup[0];
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.getAllCustomerGroup(UserId,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public CustomerGroup GetCustomerGroupById(int id)
		{
			CustomerGroup ret=null;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.getCustomerGroupById(UserId,id,CheckString);
			}
			catch
			{
			}
			return ret;
		}		
		public int GetMaxCustomerGroupId()
		{
			// The default here is 0, so a result of 0 may mean either no groups or a failed call.
			int ret=0;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.getMaxCustomerGroupId(UserId,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public CustomerGroup[] GetCustomerGroupByCondition(string condition)
		{
			CustomerGroup[] ret=new CustomerGroup[0];
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.getCustomerGroupByCondition(UserId,condition,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public int GetCustomerGroupCountByCondition(string condition)
		{
			// A result of -1 signals that the engine was not ready or the call failed.
			int ret=-1;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.getCustomerGroupCountByCondition(UserId,condition,CheckString);
			}
			catch
			{
			}
			return ret;
		}		
		//CustomerContacterService
		public bool AddCustomerContacter(CustomerContacter data)
		{
			// The contacter wrappers follow the same pattern as the group wrappers, with the same
			// defaults.
			bool ret=false;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.addCustomerContacter(UserId,data,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public bool ModifyCustomerContacter(CustomerContacter data)
		{
			bool ret=false;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.modifyCustomerContacter(UserId,data,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public bool DeleteCustomerContacter(CustomerContacter data)
		{
			bool ret=false;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.deleteCustomerContacter(UserId,data,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public bool UpdateCustomerContacterByCondition(string setString,string condition)
		{
			bool ret=false;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.updateCustomerContacterByCondition(UserId,setString,condition,CheckString);
			}
			catch
			{
			}
			return ret;
		}		
		public CustomerContacter[] GetAllCustomerContacter()
		{
			CustomerContacter[] ret=new CustomerContacter[0];
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.getAllCustomerContacter(UserId,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public CustomerContacter GetCustomerContacterById(int id)
		{
			CustomerContacter ret=null;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.getCustomerContacterById(UserId,id,CheckString);
			}
			catch
			{
			}
			return ret;
		}	
		public int GetMaxCustomerContacterId()
		{
			// As with groups, 0 is returned when the engine is not ready or the call fails.
			int ret=0;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.getMaxCustomerContacterId(UserId,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public CustomerContacter[] GetCustomerContacterByCondition(string condition)
		{
			CustomerContacter[] ret=new CustomerContacter[0];
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.getCustomerContacterByCondition(UserId,condition,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public int GetCustomerContacterCountByCondition(string condition)
		{
			int ret=-1;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.getCustomerContacterCountByCondition(UserId,condition,CheckString);
			}
			catch
			{
			}
			return ret;
		}		
		//RecordService
		public bool AddRecord(Record data)
		{
			// The record section has no get-all wrapper, so records are read through GetRecordById
			// or GetRecordByCondition.
			bool ret=false;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.addRecord(UserId,data,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public bool ModifyRecord(Record data)
		{
			bool ret=false;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.modifyRecord(UserId,data,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public bool DeleteRecord(Record data)
		{
			bool ret=false;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.deleteRecord(UserId,data,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public bool UpdateRecordByCondition(string setString,string condition)
		{
			bool ret=false;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.updateRecordByCondition(UserId,setString,condition,CheckString);
			}
			catch
			{
			}
			return ret;
		}		
		public Record GetRecordById(int id)
		{
			Record ret=null;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.getRecordById(UserId,id,CheckString);
			}
			catch
			{
			}
			return ret;
		}	
		public int GetMaxRecordId()
		{
			// This returns 0 on failure, the same value as an empty record set.
			int ret=0;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.getMaxRecordId(UserId,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public Record[] GetRecordByCondition(string condition)
		{
			Record[] ret=new Record[0];
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.getRecordByCondition(UserId,condition,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public int GetRecordCountByCondition(string condition)
		{
			int ret=-1;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.getRecordCountByCondition(UserId,condition,CheckString);
			}
			catch
			{
			}
			return ret;
		}		
		//PaymentService
		public bool AddPayment(Payment data)
		{
			// The payment wrappers follow the record wrappers exactly, including a 0 default for
			// the max id and -1 for counts.
			bool ret=false;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.addPayment(UserId,data,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public bool ModifyPayment(Payment data)
		{
			bool ret=false;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.modifyPayment(UserId,data,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public bool DeletePayment(Payment data)
		{
			bool ret=false;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.deletePayment(UserId,data,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public bool UpdatePaymentByCondition(string setString,string condition)
		{
			bool ret=false;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.updatePaymentByCondition(UserId,setString,condition,CheckString);
			}
			catch
			{
			}
			return ret;
		}		
		public Payment GetPaymentById(int id)
		{
			Payment ret=null;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.getPaymentById(UserId,id,CheckString);
			}
			catch
			{
			}
			return ret;
		}	
		public int GetMaxPaymentId()
		{
			int ret=0;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.getMaxPaymentId(UserId,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public Payment[] GetPaymentByCondition(string condition)
		{
			Payment[] ret=new Payment[0];
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.getPaymentByCondition(UserId,condition,CheckString);
			}
			catch
			{
			}
			return ret;
		}
		public int GetPaymentCountByCondition(string condition)
		{
			int ret=-1;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			try
			{
				ret=NetService.getPaymentCountByCondition(UserId,condition,CheckString);
			}
			catch
			{
			}
			return ret;
		}		
		//系统权限
		public bool GetIsManagerCanManageOtherCustomer()
		{
			// No remote call is made. Both guards return the same value as the final line, so each
			// of these three permission methods returns true in every path.
			bool ret=true;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			return ret;
		}
		public bool GetIsManagerCanManageOtherCustomerGroup()
		{
			bool ret=true;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			return ret;
		}
		public bool GetIsManagerCanViewOtherCustomer()
		{
			bool ret=true;
			if(!IsInited)
				return ret;
			if(!IsEnable)
				return ret;
			return ret;
		}
		#endregion
	}
}
