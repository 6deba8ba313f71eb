/*
 * Holds one saved revision of an entry as private fields behind pass-through get/set properties.
 * The entry and category ids are plain ints with no link checked here, and the editor, date,
 * address and reason are free strings. Remark, exStringA through exStringE and exDate start as
 * empty strings, while the other strings start as null and the ints as 0, so callers reading a
 * partly filled record must handle both.
 */
namespace model
{
	public class WikiItemHistory
	{
		 	//历史ID
		private int _id;
		 	//词条ID
		private int _itemId;
		 	//分类ID
		private int _classId;
		 	//词条内容
		private string _content;
		 	//更新者
		private string _updateUser;
		 	//更新日期
		private string _updateDate;
		 	//用户IP
		private string _userAddress;
		 	//更新原因
		private string _updateReason;
        /// <summary>
        /// 备注信息
        /// </summary>		
        private string _remark = "";
		 	//状态
		private int _state;
		 	//备用整型
		private int _exInt;
		 	//备用字符串
		private string _exString;
		 	//备用可变整型
		private int _varInt;
		 	//备用可变字符
		private string _varString;

		/// <summary>
		/// Five spare ints with no initializer, each reading 0 until assigned.
		/// </summary>
		private int _exIntA;
		private int _exIntB;
		private int _exIntC;
		private int _exIntD;
		private int _exIntE;
        /// <summary>
        /// These spare strings and exDate start as "", so they read empty rather than null on a new
        /// instance.
        /// </summary>
        private string _exStringA = "";
        private string _exStringB = "";
        private string _exStringC = "";
        private string _exStringD = "";
        private string _exStringE = "";
        private string _exDate = "";
		 	//历史ID
		public int id
		{
			get{ return _id; }
			set{ _id = value; }
		}
		 	//词条ID
		public int itemId
		{
			// Points at the entry by id only. Nothing here checks that the entry exists or that
			// its category matches classId.
			get{ return _itemId; }
			set{ _itemId = value; }
		}
		 	//分类ID
		public int classId
		{
			// Stored separately from the entry's own category id, so the value keeps whatever was
			// assigned even if the entry later moves.
			get{ return _classId; }
			set{ _classId = value; }
		}
		 	//词条内容
		public string content
		{
			// A full copy of the body text as one string; no diff or compression is applied here.
			get{ return _content; }
			set{ _content = value; }
		}
		 	//更新者
		public string updateUser
		{
			get{ return _updateUser; }
			set{ _updateUser = value; }
		}
		 	//更新日期
		public string updateDate
		{
			// A string, not a DateTime, so ordering revisions by this value works only if callers
			// write a sortable fixed-width format.
			get{ return _updateDate; }
			set{ _updateDate = value; }
		}
		 	//用户IP
		public string userAddress
		{
			get{ return _userAddress; }
			set{ _userAddress = value; }
		}
		 	//更新原因
		public string updateReason
		{
			// Free text with no length or empty check here, so an empty reason is accepted.
			get{ return _updateReason; }
			set{ _updateReason = value; }
		}
        /// <summary>
        /// 备注信息
        /// </summary>		
        public string remark
        {
            // Starts as "", unlike content or updateReason, which start null.
            get { return _remark; }
            set { _remark = value; }
        }
		 	//状态
		public int state
		{
			get{ return _state; }
			set{ _state = value; }
		}
		 	//备用整型
		public int exInt
		{
			get{ return _exInt; }
			set{ _exInt = value; }
		}
		 	//备用字符串
		public string exString
		{
			// This backing field has no initializer, so it reads null while exStringA through
			// exStringE read "".
			get{ return _exString; }
			set{ _exString = value; }
		}
		 	//备用可变整型
		public int varInt
		{
			get{ return _varInt; }
			set{ _varInt = value; }
		}
		 	//备用可变字符
		public string varString
		{
			get{ return _varString; }
			set{ _varString = value; }
		}
		public int exIntA
		{
			get{ return _exIntA; }
			set{ _exIntA = value; }
		}
		public int exIntB
		{
			get{ return _exIntB; }
			set{ _exIntB = value; }
		}
		public int exIntC
		{
			get{ return _exIntC; }
			set{ _exIntC = value; }
		}
		public int exIntD
		{
			get{ return _exIntD; }
			set{ _exIntD = value; }
		}
		public int exIntE
		{
			get{ return _exIntE; }
			set{ _exIntE = value; }
		}
        public string exStringA
        {
            get { return _exStringA; }
            set { _exStringA = value; }
        }
        public string exStringB
        {
            get { return _exStringB; }
            set { _exStringB = value; }
        }
        public string exStringC
        {
            get { return _exStringC; }
            set { _exStringC = value; }
        }
        public string exStringD
        {
            get { return _exStringD; }
            set { _exStringD = value; }
        }
        public string exStringE
        {
            get { return _exStringE; }
            set { _exStringE = value; }
        }
        public string exDate
        {
            // A string defaulting to empty with no parsing, so callers choose and keep its format.
            get { return _exDate; }
            set { _exDate = value; }
        }
	}
}
