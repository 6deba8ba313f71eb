/*
 * Serializable account balance record for a user: decimal Total and Available amounts, a pay
 * password string, a suspension flag, five reserved strings and a display UserName. Nothing here
 * keeps Available within Total or acts on the suspension flag; the values are stored exactly as
 * set.
 */
using System;

namespace model

{
	[Serializable]
	public class Pay_AccountInfo
	{
		private int _userID;
		private decimal _total;
		private decimal _available;
		/// <summary>
		/// Holds whatever string is assigned; no hashing or comparison happens in this class.
		/// </summary>
		private string _payPassword =string.Empty ;
		private bool _isSuspended;
		private string _reserved1 =string.Empty ;
		private string _reserved2 =string.Empty ;
		private string _reserved3 =string.Empty ;
		private string _reserved4 =string.Empty ;
		private string _reserved5 =string.Empty ;
		//用户名称
		private string _userName;

		public Pay_AccountInfo()
		{}
		/// <summary>
		/// Arguments are stored unchecked, so a negative Available, or one above Total, is kept as
		/// given.
		/// </summary>
		public Pay_AccountInfo(int userID,decimal total,decimal available,string payPassword,bool isSuspended,string reserved1,string reserved2,string reserved3,string reserved4,string reserved5)
		{
			_userID=userID;
			_total=total;
			_available=available;
			_payPassword=payPassword;
			_isSuspended=isSuspended;
			_reserved1=reserved1;
			_reserved2=reserved2;
			_reserved3=reserved3;
			_reserved4=reserved4;
			_reserved5=reserved5;
		}

	    /// <summary>
	    /// Unlike the other strings, it has no empty default and is not a constructor parameter, so
	    /// it reads null until it is assigned.
	    /// </summary>
	    public string UserName
		{
			get{ return _userName;} 
			set{ _userName=value;}
		}

		public int UserID
		{
			get{ return _userID;} 
			set{ _userID=value;}
		}
		public decimal Total
		{
			get{ return _total;} 
			set{ _total=value;}
		}
		public decimal Available
		{
			get{ return _available;} 
			set{ _available=value;}
		}
		public string PayPassword
		{
			get{ return _payPassword;} 
			set{ _payPassword=value;}
		}
		public bool IsSuspended
		{
			get{ return _isSuspended;} 
			set{ _isSuspended=value;}
		}
		public string Reserved1
		{
			get{ return _reserved1;} 
			set{ _reserved1=value;}
		}
		public string Reserved2
		{
			get{ return _reserved2;} 
			set{ _reserved2=value;}
		}
		public string Reserved3
		{
			get{ return _reserved3;} 
			set{ _reserved3=value;}
		}
		public string Reserved4
		{
			get{ return _reserved4;} 
			set{ _reserved4=value;}
		}
		public string Reserved5
		{
			get{ return _reserved5;} 
			set{ _reserved5=value;}
		}

		/// <summary>
		/// 生成新实例。
		/// </summary>
		public static Pay_AccountInfo GetPay_AccountInfo()
		{
			return new Pay_AccountInfo();
		}
	}
}
