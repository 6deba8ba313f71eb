/*
 * Represents one line of a shopping cart, keyed by a book id, with a name, unit price, discount
 * percentage, quantity and stock flag. Only Quantity and InStock can change after construction.
 * Subtotal is computed on each read instead of being stored.
 */
using System;

namespace model
{
	[Serializable()]
	public class CartItemInfo
	{
		private const string YES = "Yes";
		private const string NO = "No";
		
		/// <summary>
		/// Sets only the id; quantity starts at 1, stock at false and discount at 1.
		/// </summary>
		public CartItemInfo(string itemId)
		{
			_bookId = itemId;
		}

		public CartItemInfo(string itemId, string name, bool inStock, int qty, decimal price,decimal discount,string sale)
		{
			_bookId = itemId;
			_name = name;
			_quantity = qty;
			_price = price;
            _discount = discount;
			_inStock =inStock;
            _sale = sale;
		}

		public int Quantity 
		{
			get{ return _quantity; }
			set{ _quantity = value; }
		}

		public bool InStock 
		{
			get{ return _inStock; }
			set{ _inStock = value; }
		}

		public decimal Subtotal
		{
            // Discount is treated as a percentage: quantity 2, price 30.00 and discount 80 give 2
            // * 30.00 * 80 / 100 = 48.00.
            get { return _quantity * _price*_discount/100; }
		}

		public string BookId
		{
			get{ return _bookId; }
		}

		public string Name
		{
			get{ return _name; }
		}

		public decimal Price
		{
			get{ return _price; }
		}

        public decimal Discount
        {
            get { return _discount; }
        }

        public string Sale
        {
            get { return _sale; }
        }
		
		private string _name;
		private decimal _price;
		private int _quantity = 1;
		private bool _inStock = false;
		private string _bookId = null;
        private decimal _discount = 1;
        private string _sale = String.Empty;
	}
}
