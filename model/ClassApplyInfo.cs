/*
 * Holds one application record linking a user id to a class id, with dates, counters, payment
 * state and display fields such as class and user names. The long constructor fills the ids,
 * dates, fee, counters, Other and Remark. The display fields, Price, Type, Source and the reserved
 * fields are left for setters. FeeName turns the stored fee flag into HTML text for display.
 */
using System;

namespace model
{
	/// <summary>
	/// Object that represents the Table : ClassApply.
	/// </summary>
	[Serializable()]
    public class ClassApplyInfo
    {
        #region Member Variables
        private int _applyID;
        private int _classID;
        private int _userID;
        /// <summary>
        /// DateTime fields that are never assigned hold DateTime.MinValue.
        /// </summary>
        private DateTime _applyDate;
        /// <summary>
        /// Unlike most text fields here, _price starts as null, and the constructor does not set
        /// it.
        /// </summary>
        private string _price;
        /// <summary>
        /// Counts stored as plain ints with no range checks; they start at 0.
        /// </summary>
        private int _studyTimes;
        private int _testTimes;
        private DateTime _endDate;
        private int _invalidation;
        private string _type=String.Empty;
        private string _className = String.Empty;
        private string _classCode = String.Empty;
        private string _userName = String.Empty;
        /// <summary>
        /// Payment flag stored as text; FeeName compares it with exactly "1".
        /// </summary>
        private string _fee=String.Empty;
        private string _source = String.Empty;
        private string _reserved1 = String.Empty;
        private string _reserved2 = String.Empty;
        private string _reserved3 = String.Empty;
        private string _other = String.Empty;
        private string _remark = String.Empty;
        private string _loginName = String.Empty;
        #endregion

        #region Constructors

    	public ClassApplyInfo() {}

        /// <summary>
        /// Takes eleven values. Passing null for fee makes FeeName take its second branch.
        /// </summary>
        public ClassApplyInfo(int applyID, int classID, int userID, System.DateTime applyDate, string fee, int studyTimes, int testTimes, System.DateTime endDate, int invalidation, string other, string remark)
		{
			_applyID = applyID;
			_classID = classID;
			_userID = userID;
			_applyDate = applyDate;
			_fee = fee;
			_studyTimes = studyTimes;
			_testTimes = testTimes;
			_endDate = endDate;
			_invalidation = invalidation;
			_other = other;
			_remark = remark;
		}

		#endregion

		#region Methods

		public int ApplyID
		{
			get{ return _applyID; }
			set{ _applyID = value; }
		}

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

		public int ClassID
		{
			get{ return _classID; }
			set{ _classID = value; }
		}

        public string ClassName
        {
            get { return _className; }
            set { _className = value; }
        }

        public string ClassCode
        {
            get { return _classCode; }
            set { _classCode = value; }
        }

		public int UserID
		{
			get{ return _userID; }
			set{ _userID = value; }
		}

        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        public string LoginName
        {
            get { return _loginName; }
            set { _loginName = value; }
        }

		public DateTime ApplyDate
		{
			get{ return _applyDate; }
			set{ _applyDate = value; }
		}

		public string Fee
		{
			get{ return _fee; }
			set{ _fee = value; }
		}

		public string FeeName
		{
            get { 
                // Only the exact string "1" selects the first text; null, empty, " 1" or any other
                // value falls through.
                if (_fee != null && _fee.Equals("1"))
                {
                    return "是"; 
                }
                // The returned text contains an HTML anchor to Pay.aspx that opens in a new
                // window, so it only renders as a link when written into a page unencoded.
                return "否&nbsp;<a href='Pay.aspx' target='_blank'>交费</a>";
            }
		}

        public string Price
        {
            get { return _price; }
            set { _price = value; }
        }

		public int StudyTimes
		{
			get{ return _studyTimes; }
			set{ _studyTimes = value; }
		}

		public int TestTimes
		{
			get{ return _testTimes; }
			set{ _testTimes = value; }
		}

		public DateTime EndDate
		{
			get{ return _endDate; }
			set{ _endDate = value; }
		}

		public int Invalidation
		{
			get{ return _invalidation; }
			set{ _invalidation = value; }
		}

        public string Source
        {
            get { return _source; }
            set { _source = value; }
        }

		public string Reserved1
		{
			get{ return _reserved1; }
			set{ _reserved1 = value; }
		}

		public string Reserved2
		{
			get{ return _reserved2; }
			set{ _reserved2 = value; }
		}

		public string Reserved3
		{
			get{ return _reserved3; }
			set{ _reserved3 = value; }
		}

		public string Other
		{
			get{ return _other; }
			set{ _other = value; }
		}

		public string Remark
		{
			get{ return _remark; }
			set{ _remark = value; }
		}
		#endregion

        /// <summary>
        /// Returns a new empty instance on every call.
        /// </summary>
        public static ClassApplyInfo GetClassApplyInfo()
        {
            return new ClassApplyInfo();
        }
    }
}
