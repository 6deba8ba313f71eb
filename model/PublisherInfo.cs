/*
 * Holds the details of one publisher: an int PublisherID and eleven strings for names, a contact,
 * an address, a zip code, phone numbers, email, web address, a reserve value and a remark. An
 * instance is built empty through the parameterless constructor or GetPublisherInfo, or in one
 * step through the twelve-argument constructor. Every string field is initialized to string.Empty,
 * so an object built empty never returns null text; the full constructor, however, stores whatever
 * it is given, including null.
 */
using System;


namespace model
{
	/// <summary>
	/// Model Class - PublisherInfo
	/// </summary>	
	[Serializable]
	public class PublisherInfo
	{		

		//-----------------------------------------
		//	Constructors
		//-----------------------------------------
		public PublisherInfo()
		{
		}

		/// <summary>
		/// Copies each argument into the matching field. Field initializers run before this body,
		/// so, for example, passing null for email makes Email return null, not string.Empty.
		/// </summary>
		public PublisherInfo(
			int publisherID,
			string nameCh,
			string nameEn,
			string linkman,
			string addr,
			string zipcode,
			string tel,
			string fox,
			string email,
			string wWW,
			string reserve,
			string remark)
		{
			_publisherID = publisherID;
			_nameCh = nameCh;
			_nameEn = nameEn;
			_linkman = linkman;
			_addr = addr;
			_zipcode = zipcode;
			_tel = tel;
			_fox = fox;
			_email = email;
			_wWW = wWW;
			_reserve = reserve;
			_remark = remark;
		}

		//-----------------------------------------
		//	Methods
		//-----------------------------------------

        /// <summary>
        /// 获取空的PublisherInfo对像
        /// </summary>
        /// <returns>空的PublisherInfo对像</returns>
        public static PublisherInfo GetPublisherInfo()
        {
            // Returns a fresh object on each call, with PublisherID at 0 and every string at
            // string.Empty.
            return new PublisherInfo();
        }


		//-----------------------------------------
		//	Properties
		//-----------------------------------------		

		public int PublisherID
		{
			get{ return _publisherID; }
			set{ _publisherID = value; }
		}

        /// <summary>
        /// NameCh and NameEn are stored independently, and neither is required to be non-empty.
        /// </summary>
        private string _nameCh = string.Empty;

        /// <summary>
        /// 出版社中文名称
        /// </summary>
        public string NameCh
        {
            get { return _nameCh; }
            set { _nameCh = value; }
        }

 
        private string _nameEn = string.Empty;

 
		/// <summary>
		/// 出版社英文名称
		/// </summary>
		public string NameEn
		{
			get{ return _nameEn; }
			set{ _nameEn = value; }
		}

        private string _linkman = string.Empty;

 
		/// <summary>
		/// 联系人
		/// </summary>
		public string Linkman
		{
			get{ return _linkman; }
			set{ _linkman = value; }
		}

        private string _addr = string.Empty;

 
		/// <summary>
		/// 地址
		/// </summary>
		public string Addr
		{
			get{ return _addr; }
			set{ _addr = value; }
		}

        private string _zipcode = string.Empty;

 
		/// <summary>
		/// 邮编
		/// </summary>
		public string Zipcode
		{
			get{ return _zipcode; }
			set{ _zipcode = value; }
		}

        private string _tel = string.Empty;

 
		/// <summary>
		/// 电话
		/// </summary>
		public string Tel
		{
			get{ return _tel; }
			set{ _tel = value; }
		}

        /// <summary>
        /// The spelling Fox is used for the parameter, the field and the property alike, so all
        /// three must be renamed together.
        /// </summary>
        private string _fox = string.Empty;

 
		/// <summary>
		/// 传真
		/// </summary>
		public string Fox
		{
			get{ return _fox; }
			set{ _fox = value; }
		}

        private string _email = string.Empty;

 
		/// <summary>
		/// EMAIL
		/// </summary>
		public string Email
		{
			get{ return _email; }
			set{ _email = value; }
		}

        /// <summary>
        /// The constructor parameter is wWW, and it maps to this field and to the WWW property.
        /// </summary>
        private string _wWW = string.Empty;

 
		/// <summary>
		/// 网址
		/// </summary>
		public string WWW
		{
			get{ return _wWW; }
			set{ _wWW = value; }
		}

        private string _reserve = string.Empty;

 
		/// <summary>
		/// Reserve holds free text, and no format is applied when it is set or read.
		/// </summary>
		public string Reserve
		{
			get{ return _reserve; }
			set{ _reserve = value; }
		}

        private string _remark = string.Empty;

 
		public string Remark
		{
			get{ return _remark; }
			set{ _remark = value; }
		}

		#region Private Variable
		//-----------------------------------------
		//	Private Variables
		//-----------------------------------------
		private int _publisherID;
  

		#endregion


	}
}
