/*
 * Serializable header of an order bill: identity and dates, receiver contact details, payment
 * type, three decimal fee amounts, invoice details, the handling user and a status string. It only
 * stores values. TotalFee is a separate field and is not derived from MailFee and BookFee, so
 * whoever fills the object decides how they relate; with MailFee 10 and BookFee 45.5, TotalFee
 * stays 0 unless it is set to 55.5. Callers either fill it property by property after the
 * parameterless constructor or factory, or pass all 22 values to the full constructor.
 */
using System;

namespace model

{
	[Serializable]
	public class OrderBillInfo
	{
		private int _orderID;
		private string _orderNO =string.Empty ;
		private DateTime _orderDate;
		private string _receiver =string.Empty ;
		private string _phone =string.Empty ;
		private string _address =string.Empty ;
		private string _zipcode =string.Empty ;
		private string _email =string.Empty ;
		private string _backPhone =string.Empty ;
		private string _message =string.Empty ;
		private string _payType =string.Empty ;
		/// <summary>
		/// Fees are decimal, which keeps base-ten amounts such as 0.1 exact, unlike float.
		/// </summary>
		private decimal _mailFee;
		private decimal _bookFee;
		private decimal _totalFee;
		private int _userID;
		private string _recerptID =string.Empty ;
		private string _invoice =string.Empty ;
		private string _invoiceID =string.Empty ;
		private string _invoiceAddr =string.Empty ;
		/// <summary>
		/// Starts at DateTime.MinValue until assigned, as does OrderDate.
		/// </summary>
		private DateTime _dealDate;
		/// <summary>
		/// An integer user ID separate from UserID; both default to 0.
		/// </summary>
		private int _dealUserID;
		/// <summary>
		/// Status is free text; no set of allowed values is enforced here.
		/// </summary>
		private string _orderStatus =string.Empty ;

		public OrderBillInfo()
		{}
		/// <summary>
		/// Arguments follow the field declaration order exactly. Each is stored without checks, so
		/// null strings and negative fees are kept as given.
		/// </summary>
		public OrderBillInfo(int orderID,string orderNO,DateTime orderDate,string receiver,string phone,string address,string zipcode,string email,string backPhone,string message,string payType,decimal mailFee,decimal bookFee,decimal totalFee,int userID,string recerptID,string invoice,string invoiceID,string invoiceAddr,DateTime dealDate,int dealUserID,string orderStatus)
		{
			_orderID=orderID;
			_orderNO=orderNO;
			_orderDate=orderDate;
			_receiver=receiver;
			_phone=phone;
			_address=address;
			_zipcode=zipcode;
			_email=email;
			_backPhone=backPhone;
			_message=message;
			_payType=payType;
			_mailFee=mailFee;
			_bookFee=bookFee;
			_totalFee=totalFee;
			_userID=userID;
			_recerptID=recerptID;
			_invoice=invoice;
			_invoiceID=invoiceID;
			_invoiceAddr=invoiceAddr;
			_dealDate=dealDate;
			_dealUserID=dealUserID;
			_orderStatus=orderStatus;
		}
		public int OrderID
		{
			get{ return _orderID;} 
			set{ _orderID=value;}
		}
		public string OrderNO
		{
			get{ return _orderNO;} 
			set{ _orderNO=value;}
		}
		public DateTime OrderDate
		{
			get{ return _orderDate;} 
			set{ _orderDate=value;}
		}
		public string Receiver
		{
			get{ return _receiver;} 
			set{ _receiver=value;}
		}
		public string Phone
		{
			get{ return _phone;} 
			set{ _phone=value;}
		}
		public string Address
		{
			get{ return _address;} 
			set{ _address=value;}
		}
		public string Zipcode
		{
			get{ return _zipcode;} 
			set{ _zipcode=value;}
		}
		public string Email
		{
			get{ return _email;} 
			set{ _email=value;}
		}
		public string BackPhone
		{
			get{ return _backPhone;} 
			set{ _backPhone=value;}
		}
		public string Message
		{
			get{ return _message;} 
			set{ _message=value;}
		}
		public string PayType
		{
			get{ return _payType;} 
			set{ _payType=value;}
		}
		public decimal MailFee
		{
			get{ return _mailFee;} 
			set{ _mailFee=value;}
		}
		public decimal BookFee
		{
			get{ return _bookFee;} 
			set{ _bookFee=value;}
		}
		public decimal TotalFee
		{
			get{ return _totalFee;} 
			set{ _totalFee=value;}
		}
		public int UserID
		{
			get{ return _userID;} 
			set{ _userID=value;}
		}
		public string RecerptID
		{
			get{ return _recerptID;} 
			set{ _recerptID=value;}
		}
		public string Invoice
		{
			get{ return _invoice;} 
			set{ _invoice=value;}
		}
		public string InvoiceID
		{
			get{ return _invoiceID;} 
			set{ _invoiceID=value;}
		}
		public string InvoiceAddr
		{
			get{ return _invoiceAddr;} 
			set{ _invoiceAddr=value;}
		}
		public DateTime DealDate
		{
			get{ return _dealDate;} 
			set{ _dealDate=value;}
		}
		public int DealUserID
		{
			get{ return _dealUserID;} 
			set{ _dealUserID=value;}
		}
		public string OrderStatus
		{
			get{ return _orderStatus;} 
			set{ _orderStatus=value;}
		}

		/// <summary>
		/// 生成新实例。
		/// </summary>
		public static OrderBillInfo GetOrderBillInfo()
		{
			return new OrderBillInfo();
		}
	}
}
