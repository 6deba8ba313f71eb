/*
 * Holds connection settings and a caller identity for the log service, and passes log operations
 * on to business.LogBusiness. Init normalizes and stores the address, port and sub path, then
 * raises the IsInited and IsEnable flags; Destroy lowers them. The changing calls (AddLog,
 * DeleteLog, DeleteLogByCondition) first check the stored user id and check string with
 * UserBusiness.CheckUser2. If it rejects them they return false; reads go straight through. The
 * lower-case and Pascal-case identity properties are backed by the same two fields.
 */
using System;
using model;

namespace LocalService.engine
{
	/// <summary>
	/// LogEngine日志功能的代码实现。
	/// </summary>
	public class LogEngine
	{
		private string _address="localhost";
		private int _port=80;
		private string _subAddress="TServer";

		private bool _isInited=false;
		private bool _isEnable=false;
		public bool IsInited
		{
			get{return _isInited;}
		}
		public bool IsEnable
		{
			get{return _isEnable;}
			set{_isEnable=value;}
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


		private string _serviceSubAddress="Service/UserService.asmx";

		private int _userId=-1;
		private string _checkString="";
		/// <summary>
		/// The lower-case and upper-case properties share _userId and _checkString, so setting
		/// either form changes what the gated calls send.
		/// </summary>
		public int userId
		{
			get { return _userId; }
			set { _userId = value; }
		}
		public string checkString
		{
			get { return _checkString; }
			set { _checkString = value; }
		}

		public int UserId
		{
			get { return _userId; }
			set { _userId = value; }
		}
		public string CheckString
		{
			get { return _checkString; }
			set { _checkString = value; }
		}


		public void Init(string address,int port,string subAddress)
		{			
			// Cleared first so that a failed call leaves the engine reported as not initialized
			// and its stored fields unchanged; for example, a null address makes Trim throw, and
			// the exception is swallowed.
			_isInited=false;
			try
			{
				address=address.Trim();
				subAddress=subAddress.Trim();
				if(address.ToLower().StartsWith("http://"))
				{
					address=address.Substring(7);
				}

				_address=address;
				_port=port;
				_subAddress=subAddress;

				string str="";
				
				if(subAddress.Length>0)
				{
					str=subAddress+"/";
				}

				
				string s=string.Format("http://{0}:{1}/{2}{3}",_address,_port.ToString(),str,_serviceSubAddress);

				_isInited=true;
				_isEnable=true;
			}
			catch
			{

			}
		}
		public void Destroy()
		{
			_isInited=false;
			_isEnable=false;
		}


		public bool AddLog(Log data)
		{
			bool isSucceed=false;
			// Rejected credentials return false without touching the log store.
			if(!business.UserBusiness.CheckUser2(this.userId,this.checkString))
			{
				return isSucceed;
			}
			return business.LogBusiness.addLog(this.userId,data,this.checkString);
		}
		public bool DeleteLog(Log data)
		{
			bool isSucceed=false;
			if(!business.UserBusiness.CheckUser2(this.userId,this.checkString))
			{
				return isSucceed;
			}
			return business.LogBusiness.deleteLog(this.userId,data,this.checkString);
		}
		public Log GetLogById(int id)
		{
			return business.LogBusiness.getLogById(id);
		}
		
		public Log[] GetLogByCondition(string condition)
		{
			return business.LogBusiness.getLogByCondition(condition);
		}
		public int GetLogCountByCondition(string condition)
		{
			return business.LogBusiness.getLogCountByCondition(condition);
		}
		public bool DeleteLogByCondition(string condition)
		{
			bool isSucceed=false;
			if(!business.UserBusiness.CheckUser2(this.userId,this.checkString))
			{
				return isSucceed;
			}
			return business.LogBusiness.deleteLogByCondition(this.userId,condition,this.checkString);
		}
	}
}
