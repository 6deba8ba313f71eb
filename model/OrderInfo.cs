/*
 * Serializable order record: order ID, order and send times, a total amount held as a string,
 * integer pay-type and status codes, the user ID, and the receiver's contact fields. Every member
 * is a plain property with no checks and no derived values. When the parameterless constructor or
 * the factory is used, both DateTime fields start at DateTime.MinValue and every string starts
 * empty.
 */
using System;

namespace model

{
	[Serializable]
	public class OrderInfo
	{
		private int _orderID;
		private DateTime _orderTime;
		/// <summary>
		/// Kept as a string rather than a number, so any text is accepted and arithmetic on it
		/// needs parsing by the caller.
		/// </summary>
		private string _totalMoney =string.Empty ;
		/// <summary>
		/// An integer code; the meaning of each value is not defined in this class.
		/// </summary>
		private int _payType;
		private string _payInfo =string.Empty ;
		private DateTime _sendTime;
		/// <summary>
		/// An integer status code, unlike OrderBillInfo, which stores its status as a string.
		/// </summary>
		private int _orderStatus;
		private int _userID;
		private string _receivor =string.Empty ;
		private string _recAddr =string.Empty ;
		private string _zipcode =string.Empty ;
		private string _tel =string.Empty ;
		private string _mobile =string.Empty ;
		private string _email =string.Empty ;
		private string _remark =string.Empty ;

		public OrderInfo()
		{}
		/// <summary>
		/// Fifteen arguments in field declaration order, stored unchecked.
		/// </summary>
		public OrderInfo(int orderID,DateTime orderTime,string totalMoney,int payType,string payInfo,DateTime sendTime,int orderStatus,int userID,string receivor,string recAddr,string zipcode,string tel,string mobile,string email,string remark)
		{
			_orderID=orderID;
			_orderTime=orderTime;
			_totalMoney=totalMoney;
			_payType=payType;
			_payInfo=payInfo;
			_sendTime=sendTime;
			_orderStatus=orderStatus;
			_userID=userID;
			_receivor=receivor;
			_recAddr=recAddr;
			_zipcode=zipcode;
			_tel=tel;
			_mobile=mobile;
			_email=email;
			_remark=remark;
		}
		public int OrderID
		{
			get{ return _orderID;} 
			set{ _orderID=value;}
		}
		public DateTime OrderTime
		{
			get{ return _orderTime;} 
			set{ _orderTime=value;}
		}
		public string TotalMoney
		{
			get{ return _totalMoney;} 
			set{ _totalMoney=value;}
		}
		public int PayType
		{
			get{ return _payType;} 
			set{ _payType=value;}
		}
		public string PayInfo
		{
			get{ return _payInfo;} 
			set{ _payInfo=value;}
		}
		public DateTime SendTime
		{
			get{ return _sendTime;} 
			set{ _sendTime=value;}
		}
		public int OrderStatus
		{
			get{ return _orderStatus;} 
			set{ _orderStatus=value;}
		}
		public int UserID
		{
			get{ return _userID;} 
			set{ _userID=value;}
		}
		public string Receivor
		{
			get{ return _receivor;} 
			set{ _receivor=value;}
		}
		public string RecAddr
		{
			get{ return _recAddr;} 
			set{ _recAddr=value;}
		}
		public string Zipcode
		{
			get{ return _zipcode;} 
			set{ _zipcode=value;}
		}
		public string Tel
		{
			get{ return _tel;} 
			set{ _tel=value;}
		}
		public string Mobile
		{
			get{ return _mobile;} 
			set{ _mobile=value;}
		}
		public string Email
		{
			get{ return _email;} 
			set{ _email=value;}
		}
		public string Remark
		{
			get{ return _remark;} 
			set{ _remark=value;}
		}

		/// <summary>
		/// 生成新实例。
		/// </summary>
		public static OrderInfo GetOrderInfo()
		{
			return new OrderInfo();
		}
	}
}
