/*
 * Holds one book record as a serializable set of fields, mostly text, filled either by the long
 * constructor or by property setters after the empty constructor. Most properties pass straight
 * through to their field, but a few compute on read. Price reformats the stored number,
 * DiscountPrice and SavePrice derive amounts from Price and Discount, and Cover and Content
 * substitute defaults when their field is blank. Because DiscountPrice and SavePrice parse the
 * formatted Price, the stored price text must be numeric before either is read.
 */
using System;

namespace model
{
	/// <summary>
	/// Object that represents the Table : BookInfo.
	/// </summary>
	[Serializable()]
    public class BookInfo
    {
        #region Member Variables
        private int _bookID;
        private string _bookNO = string.Empty;
        private string _publisherBookNO = string.Empty;
        private string _publisher = string.Empty;
        private string _iSBN = string.Empty;
        private string _nameCh = string.Empty;
        private string _nameEn = string.Empty;
        private string _author = string.Empty;
        /// <summary>
        /// Left null by default, unlike most text fields, and not set by the long constructor; the
        /// same holds for _subjectName.
        /// </summary>
        private string _subject;
        private string _subjectName;
        private int _publisherID;
        private string _publishDate = string.Empty;
        private string _price = string.Empty;
        /// <summary>
        /// Percentage of the price charged, where "100" means no reduction. It is stored as text
        /// and parsed with int.Parse in DiscountPrice, so it must be a whole number.
        /// </summary>
        private string _discount = "100";
        private string _size = string.Empty;
        private string _decorate = string.Empty;
        private string _cover = string.Empty;
        private string _content = string.Empty;
        private int _click;
        private int _recommend;
        private string _show = string.Empty;
        private string _reserve1 = string.Empty;
        private string _reserve2 = string.Empty;
        private string _reserve3 = string.Empty;
        private string _remark = string.Empty;
        #endregion

        #region Constructors

    	public BookInfo() {}

        /// <summary>
        /// Sets every field except _publisher and _subjectName, which keep their defaults until
        /// PublisherName and SubjectName are assigned.
        /// </summary>
        public BookInfo(int bookID, string bookNO, string publisherBookNO, string iSBN, string nameCh, string nameEn, string author, string subject, int publisherID, string publishDate, string price, string discount, string size, string decorate, string cover, string content, int click, int recommend, string show, string reserve1, string reserve2, string reserve3, string remark)
		{
			_bookID = bookID;
			_bookNO = bookNO;
			_publisherBookNO = publisherBookNO;
			_iSBN = iSBN;
			_nameCh = nameCh;
			_nameEn = nameEn;
			_author = author;
			_subject = subject;
			_publisherID = publisherID;
			_publishDate = publishDate;
			_price = price;
			_discount = discount;
			_size = size;
			_decorate = decorate;
			_cover = cover;
			_content = content;
			_click = click;
			_recommend = recommend;
			_show = show;
			_reserve1 = reserve1;
			_reserve2 = reserve2;
			_reserve3 = reserve3;
			_remark = remark;
		}

		#endregion

		#region Methods

        public string SubjectName
        {
            get { return _subjectName; }
            set { _subjectName = value; }
        }

        /// <summary>
        /// Backed by _publisher, whose name differs from the property's.
        /// </summary>
        public string PublisherName
        {
            get { return _publisher; }
            set { _publisher = value; }
        }

        public int BookID
        {
			get{ return _bookID; }
			set{ _bookID = value; }
		}

		public string BookNO
		{
			get{ return _bookNO; }
			set{ _bookNO = value; }
		}

		public string PublisherBookNO
		{
			get{ return _publisherBookNO; }
			set{ _publisherBookNO = value; }
		}

		public string ISBN
		{
			get{ return _iSBN; }
			set{ _iSBN = value; }
		}

		public string NameCh
		{
			get{ return _nameCh; }
			set{ _nameCh = value; }
		}

		public string NameEn
		{
			get{ return _nameEn; }
			set{ _nameEn = value; }
		}

		public string Author
		{
			get{ return _author; }
			set{ _author = value; }
		}

		public string Subject
		{
			get{ return _subject; }
			set{ _subject = value; }
		}

		public int PublisherID
		{
			get{ return _publisherID; }
			set{ _publisherID = value; }
		}

		public string PublishDate
		{
			get{ return _publishDate; }
			set{ _publishDate = value; }
		}

		public string Price
		{
            get { return Convert.ToDouble(_price).ToString("n"); }
			set{ _price = value; }
		}

		public string Discount
		{
			get{ return _discount; }
			set{ _discount = value; }
		}

        public decimal DiscountPrice
        {
            get
            {
                // A blank or whitespace-only Discount yields 0 instead of being parsed.
                if (Discount != null && Price != null && Discount.Trim().Length != 0)
                {
                    // decimal.Parse accepts the group separators that the Price getter adds in the
                    // same culture. Example: price "50" and discount "80" give 50.00 * 80 / 100 =
                    // 40.00.
                    decimal price = decimal.Parse(Price);
                    int discount = int.Parse(Discount);
                    return price * discount / 100;
                }
                else
                {
                    return 0;
                }
            }
        }

        public decimal SavePrice
        {
            get
            {
                // Full price minus DiscountPrice, so the example above gives 50.00 - 40.00 =
                // 10.00. When Discount is blank, DiscountPrice is 0 and the whole price is
                // returned.
                decimal price = decimal.Parse(Price);
                return price - DiscountPrice;
            }
        }

		public string Size
		{
			get{ return _size; }
			set{ _size = value; }
		}

		public string Decorate
		{
			get{ return _decorate; }
			set{ _decorate = value; }
		}

        public string Cover
        {
            get { 
                if ( _cover == null || _cover.Trim().Length==0) 
                { 
                    // Writes the fallback image name back through the setter, so later reads
                    // return the stored "book.gif" without repeating the check.
                    Cover = "book.gif"; 
                }

                return _cover; 
            }
            set { _cover = value; }
        }

		public string Content
		{
            get
            {
                if (_content == null || _content.Trim().Length < 1)
                {
                    // A fixed placeholder message is returned for null or whitespace-only content,
                    // and the field itself is left unchanged.
                    return "目前该书的资料正在收集中……";
                }
                return _content;
            }
			set { _content = value; }
		}

		public int Click
		{
			get{ return _click; }
			set{ _click = value; }
		}

        public int Recommend
        {
            get { return _recommend; }
            set { _recommend = value; }
        }

		public string Show
		{
			get{ return _show; }
			set{ _show = value; }
		}

		public string Reserve1
		{
			get{ return _reserve1; }
			set{ _reserve1 = value; }
		}

		public string Reserve2
		{
			get{ return _reserve2; }
			set{ _reserve2 = value; }
		}

		public string Reserve3
		{
			get{ return _reserve3; }
			set{ _reserve3 = value; }
		}

		public string Remark
		{
			get{ return _remark; }
			set{ _remark = value; }
		}
		#endregion

        /// <summary>
        /// Returns a new empty instance on every call, with all defaults as declared above.
        /// </summary>
        public static BookInfo GetBookInfo()
        {
            return new BookInfo();
        }
    }
}
