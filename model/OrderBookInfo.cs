/*
 * Serializable line item of an order: order and book IDs, order number, book name, a sale text,
 * list price, sale price, quantity and spare strings. SubTotal is the only computed member, and it
 * is worked out on each read from Quantity and SalePrice.
 */
using System;

namespace model

{

	[Serializable]
	public class OrderBookInfo
	{
		private int _orderID;
		private int _bookID;
		private string _orderNO =string.Empty ;
		private string _bookName=string.Empty;
		private string _sale=string.Empty;
		private decimal _price;
		private decimal _salePrice;
		private int _quantity;
		private string _reserve1 =string.Empty ;
		private string _reserve2 =string.Empty ;
		private string _reserve3 =string.Empty ;
		private string _remark =string.Empty ;
		
		public OrderBookInfo()
		{}
		/// <summary>
		/// OrderNO, BookName and Sale are not parameters, so after this constructor they remain
		/// empty strings until they are set through their properties.
		/// </summary>
		public OrderBookInfo(int orderID,int bookID,decimal price,decimal salePrice,int quantity,string reserve1,string reserve2,string reserve3,string remark)
		{
			_orderID=orderID;
			_bookID=bookID;
			_price=price;
			_salePrice=salePrice;
			_quantity=quantity;
			_reserve1=reserve1;
			_reserve2=reserve2;
			_reserve3=reserve3;
			_remark=remark;
		}
		public int OrderID
		{
			get{ return _orderID;} 
			set{ _orderID=value;}
		}
		public int BookID
		{
			get{ return _bookID;} 
			set{ _bookID=value;}
		}
		
		public string BookName
		{
			get{ return _bookName;} 
			set{ _bookName=value;}
		}
		public string Sale
		{
			get{ return _sale;} 
			set{ _sale=value;}
		}
		public decimal Price
		{
			get{ return _price;} 
			set{ _price=value;}
		}
		public decimal SalePrice
		{
			get{ return _salePrice;} 
			set{ _salePrice=value;}
		}
		public int Quantity
		{
			get{ return _quantity;} 
			set{ _quantity=value;}
		}
		public decimal SubTotal
		{
			// Recomputed on every read and never stored. Quantity is widened to decimal before the
			// multiply, and Price plays no part, so 3 copies at SalePrice 12.50 give 37.50
			// whatever Price holds.
			get{ return this.Quantity*this.SalePrice;} 
		}
		public string Reserve1
		{
			get{ return _reserve1;} 
			set{ _reserve1=value;}
		}
		public string Reserve2
		{
			get{ return _reserve2;} 
			set{ _reserve2=value;}
		}
		public string Reserve3
		{
			get{ return _reserve3;} 
			set{ _reserve3=value;}
		}
		public string Remark
		{
			get{ return _remark;} 
			set{ _remark=value;}
		}

		public string OrderNO
		{
			get{ return _orderNO;} 
			set{ _orderNO=value;}
		}
		/// <summary>
		/// 生成新实例。
		/// </summary>
		public static OrderBookInfo GetOrderBookInfo()
		{
			return new OrderBookInfo();
		}
	}
}
